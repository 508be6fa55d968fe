/*
 * Runs an event that offers to remove one item from _アイテムスロット whose name contains "特殊-呪われし". Start
 * only acts when the parent is named "ゲーム画面". It pauses every tween and gathers the matching slot
 * items. If there are none, it replaces itself with event 1 of its own tier. Otherwise it picks
 * one item at random, shows a clone of its info entry, and clamps the price. _除去する pays the price
 * and destroys the chosen slot item; _やめておく grants 1 coin. Both set _選択終了 and finish through
 * _イベント終了, which resumes tweens, fades, saves and destroys the event.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Localization.Settings;

public class 除霊師が現れた : MonoBehaviour
{
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private セーブとロードの処理 _セーブとロードの処理;
    [SerializeField] private GameObject _背景;
    [SerializeField] private Text _表示テキスト;
    [SerializeField] private スキルの生成 _スキルの生成;
    [SerializeField] private int _価格;
    [SerializeField] private Text _価格テキスト;
    [SerializeField] private Transform _アイテム一覧;
    [SerializeField] private Transform _アイテム情報一覧;
    [SerializeField] private Transform _アイテムスロット;
    [SerializeField] private Transform _呪いアイテムの場所;
    [SerializeField] private Transform _イベント一覧;
    [SerializeField] private Transform _ゲーム画面;
    private bool _選択終了;
    private Transform _呪いアイテム;
    private Transform _呪いアイテム情報;

    /// <summary>
    /// イベントを表示/非表示にするボタン
    /// </summary>
    public void _イベント非表示()
    {
        _ゲームマネジャー._サウンド呼び出し(6);
        // The exact-scale comparisons make this a two-state toggle; a click during the 0.1 s tween
        // only plays the sound.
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
            if (ゲームマネジャー._処理中 == false || ゲームマネジャー._スキル発動中 == true)
            {
                _背景.transform.DOScale(new Vector3(1, 1, 1), 0.1f);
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

    // フェードアウト後にイベントを終了
    private void _イベント終了()
    {
        DOTween.PlayAll();
        // This static flag blocks the button handlers of any event until the fade callback clears
        // it.
        ゲームマネジャー._イベント終了中 = true;
        if (ゲームマネジャー._効果によるイベント呼び出し == true)
        {
            ゲームマネジャー._処理中 = true;
        }
        else
        {
            _スキルの生成._スキル準備();
        }
        // After the 0.5 s fade, the callback reads _効果によるイベント呼び出し to decide on saving, and only
        // then resets it, so the order inside the callback matters.
        var S = DOTween.Sequence().Play();
        S.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f));
        S.AppendCallback(() =>
        {
            if (ゲームマネジャー._効果によるイベント呼び出し == false)
            {
                _セーブとロードの処理._セーブ();
            }
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;
            Destroy(gameObject);
        });
    }

    private void Start()
    {
        // ゲーム画面内に生成されていなければ、処理を終了する。
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);
            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();
            // Only items whose names contain the substring are collected, in slot order.
            List<Transform> 使用済み = new List<Transform>();
            if (_アイテムスロット.childCount > 0)
            {
                foreach (Transform child in _アイテムスロット)
                {
                    if (child.name.Contains("特殊-呪われし"))
                    {
                        使用済み.Add(child);
                    }
                }
            }
            // Any name other than the first three, not only レジェンドイベント25, falls to the last branch
            // and uses レジェンドイベント1 as its fallback.
            if (name == "コモンイベント25")
            {
                if (使用済み.Count == 0)
                {
                    GameObject S = Instantiate(_イベント一覧.Find("コモンイベント1").gameObject, _ゲーム画面, false);
                    S.name = S.name.Replace("(Clone)", "");
                    S.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    // A uniform random pick from the collected items. The info entry is then found
                    // by the slot item's exact name, so the two names must match.
                    _呪いアイテム = 使用済み[Random.Range(0, 使用済み.Count)];
                    _呪いアイテム情報 = Instantiate(_アイテム情報一覧.Find(_呪いアイテム.name), _呪いアイテムの場所, false);
                    _呪いアイテム情報.name = _呪いアイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (name == "アンコイベント25")
            {
                if (使用済み.Count == 0)
                {
                    GameObject S = Instantiate(_イベント一覧.Find("アンコイベント1").gameObject, _ゲーム画面, false);
                    S.name = S.name.Replace("(Clone)", "");
                    S.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    _呪いアイテム = 使用済み[Random.Range(0, 使用済み.Count)];
                    _呪いアイテム情報 = Instantiate(_アイテム情報一覧.Find(_呪いアイテム.name), _呪いアイテムの場所, false);
                    _呪いアイテム情報.name = _呪いアイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (name == "レアイベント25")
            {
                if (使用済み.Count == 0)
                {
                    GameObject S = Instantiate(_イベント一覧.Find("レアイベント1").gameObject, _ゲーム画面, false);
                    S.name = S.name.Replace("(Clone)", "");
                    S.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    _呪いアイテム = 使用済み[Random.Range(0, 使用済み.Count)];
                    _呪いアイテム情報 = Instantiate(_アイテム情報一覧.Find(_呪いアイテム.name), _呪いアイテムの場所, false);
                    _呪いアイテム情報.name = _呪いアイテム情報.name.Replace("(Clone)", "");
                }
            }
            else
            {
                if (使用済み.Count == 0)
                {
                    GameObject S = Instantiate(_イベント一覧.Find("レジェンドイベント1").gameObject, _ゲーム画面, false);
                    S.name = S.name.Replace("(Clone)", "");
                    S.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    _呪いアイテム = 使用済み[Random.Range(0, 使用済み.Count)];
                    _呪いアイテム情報 = Instantiate(_アイテム情報一覧.Find(_呪いアイテム.name), _呪いアイテムの場所, false);
                    _呪いアイテム情報.name = _呪いアイテム情報.name.Replace("(Clone)", "");
                }
            }
            // As in the shop event, the price is reduced by the discount and clamped: for example,
            // a price of 6 with a discount of 2 and 3 coins gives 4 and then 3. This keeps the
            // coins from going negative in _除去する.
            _価格 -= ゲームマネジャー._コイン割引;
            if (_価格 < 0)
            {
                _価格 = 0;
            }
            if (_価格 > ゲームマネジャー._所持コイン)
            {
                _価格 = ゲームマネジャー._所持コイン;
            }
            // For レジェンドイベント25 the price is still clamped and charged, but the text keeps whatever
            // it showed before.
            if (name != "レジェンドイベント25")
            {
                _価格テキスト.text = _価格.ToString();
            }
        }
    }

    /// <summary>
    /// 除去するボタン
    /// </summary>
    public void _除去する()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(20);
            _選択終了 = true;
            // This tween waits, paused, until _イベント終了 calls DOTween.PlayAll.
            _呪いアイテム情報.DOScale(2.1f, 0.5f);
            ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン - _価格;
            // This removes the actual slot item chosen in Start, not the info clone; the clone
            // goes away when the event object is destroyed.
            Destroy(_呪いアイテム.gameObject);
            _イベント終了();
        }
    }

    /// <summary>
    /// やめておくボタン
    /// </summary>
    public void _やめておく()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(12);
            _選択終了 = true;
            // Declining grants a flat 1 coin, whatever the tier.
            ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン + 1;
            _イベント終了();
        }
    }

    /// <summary>
    /// 呪いアイテムにポインタが乗った時の処理
    /// </summary>
    public void _呪いアイテムズームイン()
    {
        if (_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            // The hover scale of 1.25 and the rest scale of 1.15 are only applied before a choice,
            // so they cannot override the 2.1 tween started by _除去する.
            _呪いアイテムの場所.DOScale(1.25f, 0.05f);
        }
    }

    /// <summary>
    /// 呪いアイテムからポインタが外れた時の処理
    /// </summary>
    public void _呪いアイテムズームアウト()
    {
        if (_選択終了 == false)
        {
            _呪いアイテムの場所.DOScale(1.15f, 0.05f);
        }
    }
}
