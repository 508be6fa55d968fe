/*
 * Runs the card level-up presentation: enabling it plays sound 3 through メニューマネジャー, hides the card
 * check and menu screens and spawns the particle effect, and disabling it destroys the first child
 * under the effect point. クリック spends one remaining level-up, then either ends the level-up flow
 * or reopens the level-up screen with newly generated cards, before hiding itself and destroying
 * the displayed card.
 */
using UnityEngine;

public class レベルアップ演出 : MonoBehaviour
{
    //メニュー画面のゲームオブジェクト
    [SerializeField] GameObject _メニュー画面;

    //カードのレベルアップ画面のゲームオブジェクト
    [SerializeField] GameObject _カードのレベルアップ;

    //全てのカードをレベルアップを解除できるようにするゲームオブジェクト
    [SerializeField] GameObject _カードのレベルアップ解除解放;

    //メニューマネジャーのスクリプト
    [SerializeField] メニューマネジャー _メニューマネジャー;

    //カード演出の場所を格納
    [SerializeField] Transform _演出場所;

    //演出用エフェクト
    [SerializeField] ParticleSystem _エフェクト;

    //演出のエフェクトの作成場所
    [SerializeField] Transform _エフェクト生成場所;

    //カード確認画像
    [SerializeField] GameObject _カード確認;

    [SerializeField] GameObject _全カードのレベルアップを解除;

    [SerializeField] GameObject _全カードのレベルアップを復元;

    void OnEnable()
    {
        //サウンド呼び出し
        _メニューマネジャー._サウンド呼び出し(3);

        //確認画像を表示する時でのみ消すぞ
        if (_カード確認.activeSelf)
        {
            _カード確認.SetActive(false);
        }

        _メニュー画面.SetActive(false);

        //エフェクトを生成
        Instantiate(_エフェクト, _エフェクト生成場所, false);

    }

    private void OnDisable()
    {
        // The check keeps GetChild from throwing when nothing has been spawned under that point.
        if( _エフェクト生成場所.childCount > 0)
        {
            Destroy( _エフェクト生成場所.GetChild(0).gameObject) ;
        }
    }

    public void クリック()
    {
        //カードボタンを押した時の音を流す
        _メニューマネジャー._サウンド呼び出し(2);

        // Decremented before the test, so 1 remaining becomes 0 and ends the flow.
        _カードのレベルアップ.GetComponent<カードのレベルアップ>()._残りレベルアップ回数--;


        //レベルアップ演出後（このスクリプトやからクリックの演出後）
        //残りレベルアップ回数が0だったら_レベルアップ演出を非表示にして、最初の画面に戻る
        if (_カードのレベルアップ.GetComponent<カードのレベルアップ>()._残りレベルアップ回数 <= 0
            || カードのグレード._レベルアップしたカード数 == 104)
        {
            //演出が終わり次第レベルアップできないにする
            ゲームマネジャー._カードのアップグレード可能数 = 0;

            //レベルアップ解除タイミング
            if (カードのグレード._レベルアップしたカード数 == 104)
            {
                //メニューの処理を画面を閉じる命令まで封印する
                _メニューマネジャー._処理中 = true;

                //全カードのレベルアップの解除と復元を表示
                _全カードのレベルアップを解除.SetActive(true);
                _全カードのレベルアップを復元.SetActive(true);

                //こっちでカードレベルアップの解禁を表示する処理もしてまう
                _カードのレベルアップ解除解放.SetActive(true);

                _メニューマネジャー._メニュー画面の処理();

                _メニューマネジャー._処理中 = false;
            }
            else
            {
                //メニュー画面に戻る
                _メニューマネジャー._メニュー画面を表示();
            }

        }
        else
        {
            //そうでないなら_カードのレベルアップを表示し、レベルアップしていないカードの生成を呼び出す
            _カードのレベルアップ.SetActive(true);
            _カードのレベルアップ.GetComponent<カードのレベルアップ>()._レベルアップしていないカードの生成();
        }

        //レベルアップ演出自身を非表示にし
        this.gameObject.SetActive(false);

        //カードを消す
        Destroy(_演出場所.GetChild(0).gameObject);

    }
}
