/*
 * Watches the static life points every frame and runs the game-over sequence once when they reach
 * 0 or below. The trigger clamps life to 0, marks processing, stops this behaviour's coroutines
 * and every DOTween tween, and applies the same trial check and stage/turn upgrade table as the
 * give-up path. After 0.25 s, _ゲームオーバー処理 moves this object under _ゲーム画面, stops the BGM, saves and
 * fades the overlay in. _クリック returns to the メニュー scene.
 */
using Steamworks;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class ゲームオーバー : MonoBehaviour
{
    //ゲーム画面オブジェクト
    [SerializeField] Transform _ゲーム画面;

    //エフェクト
    [SerializeField] CanvasGroup _ゲームオーバー;

    //ボタン
    [SerializeField] Button _ボタン;

    [SerializeField] ゲームマネジャー _ゲームマネジャー;

    [SerializeField] セーブとロードの処理 _セーブとロードの処理;
    [SerializeField] GameObject _終了画面;
    [SerializeField] GameObject _ロード中画面;

    /// <summary>
    /// This is the once-only guard for the trigger. Because it is static, every instance shares it,
    /// and loading another scene does not reset it.
    /// </summary>
    public static bool _終了中 = false;
    AsyncOperation async;

    void Update()
    {
        // The check is skipped while _スタート処理中 is set, so a life value of 0 during start-up does
        // not end the game.
        if(ゲームマネジャー._ライフポイント <= 0 && !_終了中 && !ゲームマネジャー._スタート処理中)
        {
            _終了中 = true;
            // Clamping means later reads see 0 rather than a negative total. For example, -2
            // becomes 0.
            ゲームマネジャー._ライフポイント = 0;
            ゲームマネジャー._処理中 = true;
            // StopAllCoroutines stops only coroutines started on this MonoBehaviour.
            // DOTween.KillAll removes every active tween in the scene, leaving animated objects at
            // their current values.
            StopAllCoroutines();
            DOTween.KillAll();

            // The table below matches the give-up path. For example, stage 5 gives 9 with more
            // than 3 turns and 8 otherwise.
            if (!メニューマネジャー._体験版)
            {
                //クリアステージ数によるアリゲイツ解禁
                if(_ゲームマネジャー._ステージ番号 > 3)
                {
                    メニューマネジャー._アリゲイツ解禁 = true;
                }

                //パネルアップグレードによるタックルレベルアップ
                if (_ゲームマネジャー._ステージ番号 == 1)
                {
                    if (_ゲームマネジャー._ターン数 > 3)
                    {
                        ゲームマネジャー._カードのアップグレード可能数 = 1;
                    }
                }
                else if(_ゲームマネジャー._ステージ番号 == 2)
                {
                    if (_ゲームマネジャー._ターン数 > 3)
                    {
                        ゲームマネジャー._カードのアップグレード可能数 = 3;
                    }
                    else
                    {
                        ゲームマネジャー._カードのアップグレード可能数 = 2;
                    }
                }
                else if (_ゲームマネジャー._ステージ番号 == 3)
                {
                    if (_ゲームマネジャー._ターン数 > 3)
                    {
                        ゲームマネジャー._カードのアップグレード可能数 = 5;
                    }
                    else
                    {
                        ゲームマネジャー._カードのアップグレード可能数 = 4;
                    }
                }
                else if (_ゲームマネジャー._ステージ番号 == 4)
                {
                    if (_ゲームマネジャー._ターン数 > 3)
                    {
                        ゲームマネジャー._カードのアップグレード可能数 = 7;
                    }
                    else
                    {
                        ゲームマネジャー._カードのアップグレード可能数 = 6;
                    }
                }
                else if (_ゲームマネジャー._ステージ番号 == 5)
                {
                    if (_ゲームマネジャー._ターン数 > 3)
                    {
                        ゲームマネジャー._カードのアップグレード可能数 = 9;
                    }
                    else
                    {
                        ゲームマネジャー._カードのアップグレード可能数 = 8;
                    }
                }
                else if(_ゲームマネジャー._ステージ番号 == 6)
                {
                    ゲームマネジャー._カードのアップグレード可能数 = 10;
                }
            }
            else
            {
                ゲームマネジャー._カードのアップグレード可能数 = 0;
                メニューマネジャー._体験版終了 = true;
            }
            
            //ゲームオーバー時の処理
            Invoke("_ゲームオーバー処理", 0.25f);
        }
    }

    void _ゲームオーバー処理()
    {
        メニューマネジャー._タイトル表示しない = true;

        //移動する
        transform.SetParent(_ゲーム画面);
        // SetParent keeps the world position by default, so the local position and scale are reset
        // to sit centred and unscaled inside the new parent.
        transform.localPosition = Vector3.zero;
        transform.localScale = Vector3.one;

        _ゲームオーバー.alpha = 0f;

        // After the reparenting this is true only if _ゲーム画面 is itself named ゲーム画面. _BGM停止 receives
        // the stage number, or 0 when _環境音 is on.
        if(transform.parent.name == "ゲーム画面")
        {
            if (!音量調整._環境音)
            {
                _ゲームマネジャー._BGM停止(_ゲームマネジャー._ステージ番号);
            }
            else
            {
                _ゲームマネジャー._BGM停止(0);
            }

            _ゲームマネジャー._サウンド呼び出し(130);
        }

        //ゲームオーバー時保存
        _セーブとロードの処理._ゲームオーバー時セーブ();

        //ゲームオーバー演出
        _ゲームオーバー.DOFade(1f, 2.5f).OnComplete(() =>
        {
            // The button is switched on only when the 2.5 s fade has finished.
            _ボタン.enabled = true;
        });
    }

    public void _クリック()
    {
        _ゲームマネジャー._サウンド呼び出し(7);
        _ロード中画面.SetActive(true);
        SceneManager.LoadScene("メニュー");
    }
}
