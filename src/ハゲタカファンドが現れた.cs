/*
 * Runs a popup event that offers to buy one of the player's items. When it is spawned under the
 * game screen, it pauses all tweens and marks a choice as pending. For its three recognised names,
 * it either picks a random held item and shows a copy of its info entry, or, when no items are
 * held, swaps itself for a randomly chosen other event. Selling adds the serialized _売却価格 to the
 * coins and destroys the item, while declining adds credit points instead. Both paths finish in
 * _イベント終了, which resumes tweens, fades the popup out, saves unless the event came from an effect,
 * resets the shared flags and destroys the popup.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Localization.Settings;
using DG.Tweening;

public class ハゲタカファンドが現れた : MonoBehaviour
{
    //ゲームマネジャーを含むオブジェクト
    [SerializeField] private ゲームマネジャー _ゲームマネジャー = default;
    //セーブとロードを含むオブジェクト
    [SerializeField] private セーブとロードの処理 _セーブとロードの処理 = default;

    //背景オブジェクト
    [SerializeField] private GameObject _背景 = default;
    //モードボタン内のテキスト
    [SerializeField] private Text _表示テキスト = default;

    //スキル生成のスクリプト
    [SerializeField] private スキルの生成 _スキルの生成 = default;

    //売却価格テキスト
    [SerializeField] private Text _価格テキスト = default;

    //アイテム一覧のTrans
    [SerializeField] private Transform _アイテム一覧 = default;
    //アイテム情報一覧のTrans
    [SerializeField] private Transform _アイテム情報一覧 = default;

    //所持アイテムのTrans
    [SerializeField] private Transform _アイテムスロット = default;
    //売却するアイテムの表示場所
    [SerializeField] private Transform _売却アイテムの場所 = default;

    //イベント一覧のTrans
    [SerializeField] private Transform _イベント一覧 = default;

    //ゲーム画面のTrans
    [SerializeField] private Transform _ゲーム画面 = default;

    //売却価格
    [SerializeField] private int _売却価格 = default;

    /// <summary>
    /// Latches on the first accepted choice. It also stops the zoom handlers, so the item display
    /// no longer changes scale afterwards.
    /// </summary>
    private bool _選択終了;

    //アイテムスロットから選ばれたアイテム
    private Transform _売却アイテム;
    //販売アイテム情報
    private Transform _売却アイテム情報;

    //クリックイベント//

    //背景最小化
    public void _イベント非表示()
    {
        // Switches the background between scale 1 and 0.1425 in 0.1 s and updates the button label
        // for the current locale. A click during the tween matches neither branch and does nothing
        // beyond the sound.
        _ゲームマネジャー._サウンド呼び出し(6);
        if (_背景.transform.localScale == Vector3.one)
        {
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _表示テキスト.text = "表示";
            }
            else
            {
                _表示テキスト.text = "Maximize";
            }
        }
        else if (_背景.transform.localScale == new Vector3(0.1425f, 0.1425f, 0.1425f))
        {
            // Expanding again is refused while processing runs, unless a skill is active.
            if (ゲームマネジャー._処理中 == false || ゲームマネジャー._スキル発動中 == true)
            {
                _背景.transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f);
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _表示テキスト.text = "非表示";
                }
                else
                {
                    _表示テキスト.text = "Minimize";
                }
            }
        }
    }


    //処理//
    //処理終了
    private void _イベント終了()
    {
        // Resumes what Start paused and sets _イベント終了中, so the sell and decline guards reject
        // clicks during the fade.
        DOTween.PlayAll();
        ゲームマネジャー._イベント終了中 = true;
        // Effect-triggered events only set _処理中; others call _スキル準備 straight away.
        if (ゲームマネジャー._効果によるイベント呼び出し == true)
        {
            ゲームマネジャー._処理中 = true;
        }
        else
        {
            _スキルの生成._スキル準備();
        }

        Sequence s = DOTween.Sequence();
        //盤面を戻す
        s.Play()
            .Append(GetComponent<CanvasGroup>().DOFade(0f, 0.5f));

        // After the 0.5 s fade, saves unless the event was effect-triggered, reading that flag
        // before it is cleared. It then resets the three shared flags and destroys the popup.
        s.AppendCallback(() =>
        {
            if (ゲームマネジャー._効果によるイベント呼び出し == false)
            {
                _セーブとロードの処理._セーブ();
            }
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;
            Destroy(this.gameObject);
        });
    }

    private void Start()
    {
        //ダイスの使用によるイベント表示か
        if (this.transform.parent.name == "ゲーム画面")
        {
            // Setup runs only under ゲーム画面, and only the three names below choose an item; in every
            // other case _売却アイテム stays unset.
            _ゲームマネジャー._サウンド呼び出し(34);
            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();

            if (this.name == "コモンイベント20")
            {
                // With no held items there is nothing to sell, so a 50/50 roll replaces the popup
                // with コモンイベント3 or コモンイベント4. The clone loses its "(Clone)" suffix before this
                // popup is destroyed.
                if (_アイテムスロット.childCount == 0)
                {
                    GameObject オブジェクト;
                    int _確率 = UnityEngine.Random.Range(0, 2);
                    if (_確率 == 0)
                    {
                        オブジェクト = Instantiate(_イベント一覧.Find("コモンイベント3").gameObject, _ゲーム画面, false);
                    }
                    else
                    {
                        オブジェクト = Instantiate(_イベント一覧.Find("コモンイベント4").gameObject, _ゲーム画面, false);
                    }
                    オブジェクト.name = オブジェクト.name.Replace("(Clone)", "");
                    オブジェクト.transform.localPosition = Vector3.zero;
                    Destroy(this.gameObject);
                }
                else
                {
                    //ランダムでアイテムを選択
                    _売却アイテム = _アイテムスロット.GetChild(UnityEngine.Random.Range(0, _アイテムスロット.childCount));
                    //アイテムの情報を売却アイテムの場所に生成
                    _売却アイテム情報 = Instantiate(_アイテム情報一覧.Find(_売却アイテム.name), _売却アイテムの場所, false);
                    // The copy is found by the held item's name, so each item in _アイテムスロット needs a
                    // same-named entry in _アイテム情報一覧. Stripping "(Clone)" keeps the copy's name
                    // equal to that entry.
                    _売却アイテム情報.name = _売却アイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (this.name == "アンコイベント22")
            {
                // Three replacements here, each with a 1 in 3 chance from Range(0, 3): アンコイベント3, 4
                // or 5.
                if (_アイテムスロット.childCount == 0)
                {
                    GameObject オブジェクト;
                    int _確率 = UnityEngine.Random.Range(0, 3);
                    if (_確率 == 0)
                    {
                        オブジェクト = Instantiate(_イベント一覧.Find("アンコイベント3").gameObject, _ゲーム画面, false);
                    }
                    else if (_確率 == 1)
                    {
                        オブジェクト = Instantiate(_イベント一覧.Find("アンコイベント4").gameObject, _ゲーム画面, false);
                    }
                    else
                    {
                        オブジェクト = Instantiate(_イベント一覧.Find("アンコイベント5").gameObject, _ゲーム画面, false);
                    }
                    オブジェクト.name = オブジェクト.name.Replace("(Clone)", "");
                    オブジェクト.transform.localPosition = Vector3.zero;
                    Destroy(this.gameObject);
                }
                else
                {
                    //ランダムでアイテムを選択
                    _売却アイテム = _アイテムスロット.GetChild(UnityEngine.Random.Range(0, _アイテムスロット.childCount));
                    //アイテムの情報を売却アイテムの場所に生成
                    _売却アイテム情報 = Instantiate(_アイテム情報一覧.Find(_売却アイテム.name), _売却アイテムの場所, false);
                    _売却アイテム情報.name = _売却アイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (this.name == "レアイベント20")
            {
                // When no item is held, this popup is replaced by レアイベント3, 4 or 5 with equal odds.
                if (_アイテムスロット.childCount == 0)
                {
                    GameObject オブジェクト;
                    int _確率 = UnityEngine.Random.Range(0, 3);
                    if (_確率 == 0)
                    {
                        オブジェクト = Instantiate(_イベント一覧.Find("レアイベント3").gameObject, _ゲーム画面, false);
                    }
                    else if (_確率 == 1)
                    {
                        オブジェクト = Instantiate(_イベント一覧.Find("レアイベント4").gameObject, _ゲーム画面, false);
                    }
                    else
                    {
                        オブジェクト = Instantiate(_イベント一覧.Find("レアイベント5").gameObject, _ゲーム画面, false);
                    }
                    オブジェクト.name = オブジェクト.name.Replace("(Clone)", "");
                    オブジェクト.transform.localPosition = Vector3.zero;
                    Destroy(this.gameObject);
                }
                else
                {
                    //ランダムでアイテムを選択
                    _売却アイテム = _アイテムスロット.GetChild(UnityEngine.Random.Range(0, _アイテムスロット.childCount));
                    //アイテムの情報を売却アイテムの場所に生成
                    _売却アイテム情報 = Instantiate(_アイテム情報一覧.Find(_売却アイテム.name), _売却アイテムの場所, false);
                    _売却アイテム情報.name = _売却アイテム情報.name.Replace("(Clone)", "");
                }
            }
        }
    }

    //売却する
    public void _売却する()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            // The price comes from the fixed serialized value, not from the chosen item. Destroy
            // removes the item from _アイテムスロット at the end of the frame.
            _ゲームマネジャー._サウンド呼び出し(12);
            _選択終了 = true;
            ゲームマネジャー._所持コイン += _売却価格;
            Destroy(_売却アイテム.gameObject);
            _イベント終了();
        }
    }

    //やめておく
    public void _やめておく()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(15);
            // Credit points by name: 2 for コモンイベント20, 3 for アンコイベント22 and 4 for any other name.
            if (this.name == "コモンイベント20")
            {
                ゲームマネジャー._信用ポイント += 2;
            }
            else if (this.name == "アンコイベント22")
            {
                ゲームマネジャー._信用ポイント += 3;
            }
            else
            {
                ゲームマネジャー._信用ポイント += 4;
            }

            _選択終了 = true;
            _イベント終了();
        }
    }

    //販売アイテムを拡大
    public void _販売アイテムズームイン()
    {
        if (_選択終了 == false)
        {
            // Enlarges the item display to 1.25 over 0.05 s with a sound, only before a choice is
            // made.
            _ゲームマネジャー._サウンド呼び出し(8);
            _売却アイテムの場所.DOScale(1.25f, 0.05f);
        }
    }
    //販売アイテムを縮小
    public void _販売アイテムズームアウト()
    {
        if (_選択終了 == false)
        {
            // Shrinks the display back to 1.15 without a sound, under the same guard.
            _売却アイテムの場所.DOScale(1.15f, 0.05f);
        }
    }
}
