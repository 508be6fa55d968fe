/*
 * Runs a shop event in which one randomly chosen item is offered for sale, gated by the static
 * ゲームマネジャー._信用ポイント counter. Start only acts when the parent is named "ゲーム画面". It pauses every
 * tween and checks the points against a threshold of 2 or 4 that depends on the object's name. If
 * the points are too low, it replaces itself with コモンイベント3 or コモンイベント4. Otherwise it clones a
 * random entry from _アイテム情報一覧 whose name contains a tier substring, and clamps the price. _獲得 and
 * _やめておく each set _選択終了 and then go through _イベント終了, which resumes tweens, fades the panel out,
 * saves, clears the shared flags and destroys the event.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Localization.Settings;

public class 闇商人が現れた : MonoBehaviour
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
    [SerializeField] private Transform _販売アイテム;
    [SerializeField] private Transform _イベント一覧;
    [SerializeField] private Transform _ゲーム画面;
    private bool _選択終了;
    private Transform _アイテム情報;
    private List<Transform> _アイテム情報リスト = new List<Transform>();

    /// <summary>
    /// イベントを表示/非表示にするボタン
    /// </summary>
    public void _イベント非表示()
    {
        _ゲームマネジャー._サウンド呼び出し(6);
        // The exact-scale comparisons make this a two-state toggle; during the 0.1 s tween the
        // scale matches neither value, so a click in mid-animation only plays the sound.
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
            // The panel is only restored while nothing else is being processed, or while a skill
            // is active.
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
        // Resumes the tweens that Start paused with DOTween.PauseAll, including the _販売アイテム
        // scale-up started just before this call.
        DOTween.PlayAll();
        // While this flag is true, the purchase and decline handlers of every event refuse input,
        // because they check the same static flag.
        ゲームマネジャー._イベント終了中 = true;
        // When the event was triggered by an effect, _処理中 is set instead of preparing skills, and
        // the save below is skipped.
        if (ゲームマネジャー._効果によるイベント呼び出し == true)
        {
            ゲームマネジャー._処理中 = true;
        }
        else
        {
            _スキルの生成._スキル準備();
        }
        // Fades the CanvasGroup to 0 over 0.5 s, then runs the cleanup callback; the component
        // must have a CanvasGroup, or GetComponent returns null and the fade call fails.
        var S = DOTween.Sequence().Play();
        S.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f));
        S.AppendCallback(() =>
        {
            // The flag is read here, before it is reset two lines below, so the save decision
            // reflects how this event was invoked.
            if (ゲームマネジャー._効果によるイベント呼び出し == false)
            {
                _セーブとロードの処理._セーブ();
            }
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;
            // Destroying the event at the end of the fade means the buttons stay visible but inert
            // (guarded by _選択終了) for the 0.5 s fade.
            Destroy(gameObject);
        });
    }

    private void Start()
    {

        // ゲーム画面内に生成されていなければ、処理を終了する。
        if (transform.parent.name == "ゲーム画面")
        {
            // Ends the caller's choice phase: _選択中 stays true until the callback in _イベント終了 clears
            // it.
            _ゲームマネジャー._サウンド呼び出し(34);
            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();
            // Each branch pairs a required point count with an item tier. The names ending
            // 13/14/14/15/12/13/8 require 2, 4, 2, 4, 2, 4 and 2 points, and offer the コモン, アンコ,
            // アンコ, レア, レア, レジェンド and レジェンド tiers respectively. For example, アンコイベント15 with 3
            // points has 3 < 4, so it is replaced; with 5 points it offers a "レア" item.
            if (name == "コモンイベント13")
            {
                if (ゲームマネジャー._信用ポイント < 2)
                {
                    GameObject イベント;
                    // Random.Range(0, 2) with int arguments returns 0 or 1, so each replacement
                    // event is picked with a 50% chance.
                    if (Random.Range(0, 2) == 0)
                    {
                        イベント = Instantiate(_イベント一覧.Find("コモンイベント3").gameObject, _ゲーム画面, false);
                    }
                    else
                    {
                        イベント = Instantiate(_イベント一覧.Find("コモンイベント4").gameObject, _ゲーム画面, false);
                    }
                    // Stripping "(Clone)" keeps the instance name equal to the template name,
                    // because these events are dispatched by exact name comparisons in Start.
                    イベント.name = イベント.name.Replace("(Clone)", "");
                    イベント.transform.localPosition = Vector3.zero;
                    // Destroy takes effect at the end of the frame, so the price code after this
                    // if-chain still runs on the discarded object.
                    Destroy(gameObject);
                }
                else
                {
                    // Selection is by substring of the child name, so every info entry whose name
                    // contains "コモン" joins the pool, in hierarchy order.
                    foreach (Transform child in _アイテム情報一覧)
                    {
                        if (child.name.Contains("コモン"))
                        {
                            _アイテム情報リスト.Add(child);
                        }
                    }
                    // With int arguments the upper bound of Random.Range is exclusive, so every
                    // pooled entry has an equal chance. The clone's name is later used by _獲得 to
                    // find the matching item in _アイテム一覧.
                    _アイテム情報 = Instantiate(_アイテム情報リスト[Random.Range(0, _アイテム情報リスト.Count)], _販売アイテム, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (name == "コモンイベント14")
            {
                if (ゲームマネジャー._信用ポイント < 4)
                {
                    GameObject イベント;
                    if (Random.Range(0, 2) == 0)
                    {
                        イベント = Instantiate(_イベント一覧.Find("コモンイベント3").gameObject, _ゲーム画面, false);
                    }
                    else
                    {
                        イベント = Instantiate(_イベント一覧.Find("コモンイベント4").gameObject, _ゲーム画面, false);
                    }
                    イベント.name = イベント.name.Replace("(Clone)", "");
                    イベント.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    foreach (Transform child in _アイテム情報一覧)
                    {
                        if (child.name.Contains("アンコ"))
                        {
                            _アイテム情報リスト.Add(child);
                        }
                    }
                    _アイテム情報 = Instantiate(_アイテム情報リスト[Random.Range(0, _アイテム情報リスト.Count)], _販売アイテム, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (name == "アンコイベント14")
            {
                if (ゲームマネジャー._信用ポイント < 2)
                {
                    GameObject イベント;
                    if (Random.Range(0, 2) == 0)
                    {
                        イベント = Instantiate(_イベント一覧.Find("コモンイベント3").gameObject, _ゲーム画面, false);
                    }
                    else
                    {
                        イベント = Instantiate(_イベント一覧.Find("コモンイベント4").gameObject, _ゲーム画面, false);
                    }
                    イベント.name = イベント.name.Replace("(Clone)", "");
                    イベント.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    foreach (Transform child in _アイテム情報一覧)
                    {
                        if (child.name.Contains("アンコ"))
                        {
                            _アイテム情報リスト.Add(child);
                        }
                    }
                    _アイテム情報 = Instantiate(_アイテム情報リスト[Random.Range(0, _アイテム情報リスト.Count)], _販売アイテム, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (name == "アンコイベント15")
            {
                if (ゲームマネジャー._信用ポイント < 4)
                {
                    GameObject イベント;
                    if (Random.Range(0, 2) == 0)
                    {
                        イベント = Instantiate(_イベント一覧.Find("コモンイベント3").gameObject, _ゲーム画面, false);
                    }
                    else
                    {
                        イベント = Instantiate(_イベント一覧.Find("コモンイベント4").gameObject, _ゲーム画面, false);
                    }
                    イベント.name = イベント.name.Replace("(Clone)", "");
                    イベント.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    foreach (Transform child in _アイテム情報一覧)
                    {
                        if (child.name.Contains("レア"))
                        {
                            _アイテム情報リスト.Add(child);
                        }
                    }
                    _アイテム情報 = Instantiate(_アイテム情報リスト[Random.Range(0, _アイテム情報リスト.Count)], _販売アイテム, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (name == "レアイベント12")
            {
                if (ゲームマネジャー._信用ポイント < 2)
                {
                    GameObject イベント;
                    if (Random.Range(0, 2) == 0)
                    {
                        イベント = Instantiate(_イベント一覧.Find("コモンイベント3").gameObject, _ゲーム画面, false);
                    }
                    else
                    {
                        イベント = Instantiate(_イベント一覧.Find("コモンイベント4").gameObject, _ゲーム画面, false);
                    }
                    イベント.name = イベント.name.Replace("(Clone)", "");
                    イベント.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    foreach (Transform child in _アイテム情報一覧)
                    {
                        if (child.name.Contains("レア"))
                        {
                            _アイテム情報リスト.Add(child);
                        }
                    }
                    _アイテム情報 = Instantiate(_アイテム情報リスト[Random.Range(0, _アイテム情報リスト.Count)], _販売アイテム, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (name == "レアイベント13")
            {
                if (ゲームマネジャー._信用ポイント < 4)
                {
                    GameObject イベント;
                    if (Random.Range(0, 2) == 0)
                    {
                        イベント = Instantiate(_イベント一覧.Find("コモンイベント3").gameObject, _ゲーム画面, false);
                    }
                    else
                    {
                        イベント = Instantiate(_イベント一覧.Find("コモンイベント4").gameObject, _ゲーム画面, false);
                    }
                    イベント.name = イベント.name.Replace("(Clone)", "");
                    イベント.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    foreach (Transform child in _アイテム情報一覧)
                    {
                        if (child.name.Contains("レジェンド"))
                        {
                            _アイテム情報リスト.Add(child);
                        }
                    }
                    _アイテム情報 = Instantiate(_アイテム情報リスト[Random.Range(0, _アイテム情報リスト.Count)], _販売アイテム, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (name == "レジェンドイベント8")
            {
                if (ゲームマネジャー._信用ポイント < 2)
                {
                    GameObject イベント;
                    if (Random.Range(0, 2) == 0)
                    {
                        イベント = Instantiate(_イベント一覧.Find("コモンイベント3").gameObject, _ゲーム画面, false);
                    }
                    else
                    {
                        イベント = Instantiate(_イベント一覧.Find("コモンイベント4").gameObject, _ゲーム画面, false);
                    }
                    イベント.name = イベント.name.Replace("(Clone)", "");
                    イベント.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    foreach (Transform child in _アイテム情報一覧)
                    {
                        if (child.name.Contains("レジェンド"))
                        {
                            _アイテム情報リスト.Add(child);
                        }
                    }
                    _アイテム情報 = Instantiate(_アイテム情報リスト[Random.Range(0, _アイテム情報リスト.Count)], _販売アイテム, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
            // The price is reduced by the discount and clamped to the range from 0 to the current
            // coins. For example, a price of 10 with a discount of 3 gives 7, and with 5 coins it
            // becomes 5; a discount of 12 gives -2, which becomes 0.
            _価格 -= ゲームマネジャー._コイン割引;
            if (_価格 < 0)
            {
                _価格 = 0;
            }
            // Because of this clamp, the subtraction in _獲得 cannot take the coins below zero, as
            // long as the coins do not drop between Start and the click.
            if (_価格 > ゲームマネジャー._所持コイン)
            {
                _価格 = ゲームマネジャー._所持コイン;
            }
            _価格テキスト.text = _価格.ToString();
        }
    }

    /// <summary>
    /// お買い上げするボタン
    /// </summary>
    public void _獲得()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(10);
            // Setting _選択終了 first makes repeated clicks and the hover handlers no-ops for the rest
            // of the event's life.
            _選択終了 = true;
            ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン - _価格;
            // This scale tween is created while tweens are still paused from Start; it runs once
            // _イベント終了 calls DOTween.PlayAll.
            _販売アイテム.DOScale(2.2f, 0.5f);
            // The points spent equal the threshold checked in Start for the same name, so a
            // purchase made with exactly the required points leaves 0. A name missing from both
            // lists costs no points.
            if (name == "コモンイベント13" || name == "アンコイベント14" || name == "レアイベント12" || name == "レジェンドイベント8")
            {
                ゲームマネジャー._信用ポイント = ゲームマネジャー._信用ポイント - 2;
            }
            else if (name == "コモンイベント14" || name == "アンコイベント15" || name == "レアイベント13")
            {
                ゲームマネジャー._信用ポイント = ゲームマネジャー._信用ポイント - 4;
            }
            GameObject S;
            // The item is found by the exact name of the info clone, which is why its "(Clone)"
            // suffix was removed in Start. SetAsFirstSibling puts the new item at the front of the
            // slot's child order.
            S = Instantiate(_アイテム一覧.Find(_アイテム情報.name).gameObject, _アイテムスロット, false);
            S.name = S.name.Replace("(Clone)", "");
            S.transform.SetAsFirstSibling();
            _イベント終了();
        }
    }

    /// <summary>
    /// お買い上げしないボタン
    /// </summary>
    public void _やめておく()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(15);
            _選択終了 = true;
            // The checks run in order on substrings of the event name: コモン gives +2, アンコ +3, レア
            // +4, and any other name, such as レジェンドイベント8, gives +5.
            if (name.Contains("コモン"))
            {
                ゲームマネジャー._信用ポイント = ゲームマネジャー._信用ポイント + 2;
            }
            else if (name.Contains("アンコ"))
            {
                ゲームマネジャー._信用ポイント = ゲームマネジャー._信用ポイント + 3;
            }
            else if (name.Contains("レア"))
            {
                ゲームマネジャー._信用ポイント = ゲームマネジャー._信用ポイント + 4;
            }
            else
            {
                ゲームマネジャー._信用ポイント = ゲームマネジャー._信用ポイント + 5;
            }
            _イベント終了();
        }
    }

    /// <summary>
    /// 販売アイテムのサムネイルにポインタを乗せた時の処理
    /// </summary>
    public void _販売アイテムズームイン()
    {
        if (_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            // The hover scale of 1.25 and the rest scale of 1.15 are only applied before a choice,
            // so they cannot override the 2.2 tween started by _獲得.
            _販売アイテム.DOScale(1.25f, 0.05f);
        }
    }

    /// <summary>
    /// 販売アイテムのサムネイルからポインタを外した時の処理
    /// </summary>
    public void _販売アイテムズームアウト()
    {
        if (_選択終了 == false)
        {
            _販売アイテム.DOScale(1.15f, 0.05f);
        }
    }
}
