/*
 * Runs a one-off choice panel gated on _信用ポイント: when placed under "ゲーム画面", Start pauses all tweens
 * and marks a choice as in progress. If _信用ポイント is below 6, it swaps itself for a randomly picked
 * alternative event; otherwise it shows one random item-info entry of the tier named in the
 * panel's own name. _盗む spends 6 _信用ポイント to copy the displayed item into the slot row, while
 * _やめておく instead adds 2 to 5 points depending on the panel's tier. Either choice closes through
 * _イベント終了, which resumes tweens, fades the panel, saves when needed and clears the static flags
 * shared through ゲームマネジャー.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Steamworks;

public class 商店の鍵が開いていた : MonoBehaviour
{
    [SerializeField]
    ゲームマネジャー _ゲームマネジャー;
    [SerializeField]
    セーブとロードの処理 _セーブとロードの処理;
    [SerializeField]
    GameObject _背景;
    [SerializeField]
    Text _表示テキスト;
    [SerializeField]
    スキルの生成 _スキルの生成;
    [SerializeField]
    Transform _アイテム一覧;
    [SerializeField]
    Transform _アイテム情報一覧;
    [SerializeField]
    Transform _アイテムスロット;
    [SerializeField]
    Transform _アイテム情報の場所;
    [SerializeField]
    Transform _イベント一覧;
    [SerializeField]
    Transform _ゲーム画面;
    /// <summary>
    /// Set by whichever choice runs first, so later choices and zoom calls do nothing while the
    /// panel fades.
    /// </summary>
    bool _選択終了;
    /// <summary>
    /// Candidates for the displayed item, collected in Start by a name substring.
    /// </summary>
    List<Transform> _アイテム情報リスト = new List<Transform>();
    Transform _アイテム情報;
    /// <summary>
    /// Toggles the panel between full scale and 0.1425. During the 0.1 s tween neither exact scale
    /// matches, so only the sound plays. Restoring needs processing to be idle or a skill to be
    /// active.
    /// </summary>
    public void _イベント非表示()
    {
        _ゲームマネジャー._サウンド呼び出し(6);
        if (_背景.transform.localScale == Vector3.one)
        {
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);
            if (LocalizationSettings.SelectedLocale.Identifier == "ja") { _表示テキスト.text = "表示"; }
            else { _表示テキスト.text = "Maximize"; }
        }
        else if (_背景.transform.localScale == new Vector3(0.1425f, 0.1425f, 0.1425f))
        {
            if (ゲームマネジャー._処理中 == false || ゲームマネジャー._スキル発動中 == true)
            {
                _背景.transform.DOScale(new Vector3(1, 1, 1), 0.1f);
                if (LocalizationSettings.SelectedLocale.Identifier == "ja") { _表示テキスト.text = "非表示"; }
                else { _表示テキスト.text = "Minimize"; }
            }
        }
    }
    /// <summary>
    /// Resumes tweens paused in Start and raises _イベント終了中, which blocks both choice methods.
    /// Effect-triggered events get _処理中 set; others prepare skills instead.
    /// </summary>
    void _イベント終了()
    {
        DOTween.PlayAll();
        ゲームマネジャー._イベント終了中 = true;
        if (ゲームマネジャー._効果によるイベント呼び出し == true) { ゲームマネジャー._処理中 = true; }
        else { _スキルの生成._スキル準備(); }
        var _イベント終了 = DOTween.Sequence();
        _イベント終了.Play();
        _イベント終了.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f));
        // Runs after the 0.5 s fade. It saves only for events not triggered by an effect, so it
        // must read that flag before clearing it. It then clears the shared flags and destroys the
        // panel.
        _イベント終了.AppendCallback(() =>
        {
            if (ゲームマネジャー._効果によるイベント呼び出し == false) { _セーブとロードの処理._セーブ(); }
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;
            Destroy(gameObject);
        });
    }
    void Start()
    {
        // Only a copy parented to "ゲーム画面" does any setup.
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);
            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();
            if (name == "コモンイベント22")
            {
                // With _信用ポイント below 6 the panel replaces itself with a substitute event, so _盗む
                // is only reachable at 6 or more.
                if (ゲームマネジャー._信用ポイント < 6)
                {
                    GameObject _生成;
                    // Random.Range(0, 2) yields 0 or 1, giving "コモンイベント3" and "コモンイベント4" even
                    // odds.
                    if (UnityEngine.Random.Range(0, 2) == 0) { _生成 = Instantiate(_イベント一覧.Find("コモンイベント3").gameObject, _ゲーム画面, false); }
                    else { _生成 = Instantiate(_イベント一覧.Find("コモンイベント4").gameObject, _ゲーム画面, false); }
                    // Stripping "(Clone)" keeps the spawned event's name matching the names
                    // compared in Start.
                    _生成.name = _生成.name.Replace("(Clone)", "");
                    _生成.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    foreach (Transform i in _アイテム情報一覧)
                    {
                        if (i.name.Contains("コモン")) { _アイテム情報リスト.Add(i); }
                    }
                    // The int Random.Range excludes the max, so any index from 0 to Count − 1 can
                    // be picked. The stripped name lets _盗む find the matching entry in _アイテム一覧.
                    _アイテム情報 = Instantiate(_アイテム情報リスト[UnityEngine.Random.Range(0, _アイテム情報リスト.Count)], _アイテム情報の場所, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (name == "アンコイベント23")
            {
                if (ゲームマネジャー._信用ポイント < 6)
                {
                    // Range(0, 4) yields 0–3. 0 picks "アンコイベント3", 1 picks "アンコイベント4", and both 2
                    // and 3 fall to the else branch, so "アンコイベント5" comes up half the time.
                    int _生成乱数 = UnityEngine.Random.Range(0, 4);
                    GameObject _生成;
                    if (_生成乱数 == 0) { _生成 = Instantiate(_イベント一覧.Find("アンコイベント3").gameObject, _ゲーム画面, false); }
                    else if (_生成乱数 == 1) { _生成 = Instantiate(_イベント一覧.Find("アンコイベント4").gameObject, _ゲーム画面, false); }
                    else { _生成 = Instantiate(_イベント一覧.Find("アンコイベント5").gameObject, _ゲーム画面, false); }
                    _生成.name = _生成.name.Replace("(Clone)", "");
                    _生成.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    foreach (Transform i in _アイテム情報一覧)
                    {
                        if (i.name.Contains("アンコ")) { _アイテム情報リスト.Add(i); }
                    }
                    _アイテム情報 = Instantiate(_アイテム情報リスト[UnityEngine.Random.Range(0, _アイテム情報リスト.Count)], _アイテム情報の場所, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (name == "レアイベント22")
            {
                if (ゲームマネジャー._信用ポイント < 6)
                {
                    // Range(0, 3) yields 0–2, one outcome per branch, so each substitute has a
                    // one-in-three chance.
                    int _生成乱数 = UnityEngine.Random.Range(0, 3);
                    GameObject _生成;
                    if (_生成乱数 == 0) { _生成 = Instantiate(_イベント一覧.Find("レアイベント3").gameObject, _ゲーム画面, false); }
                    else if (_生成乱数 == 1) { _生成 = Instantiate(_イベント一覧.Find("レアイベント4").gameObject, _ゲーム画面, false); }
                    else { _生成 = Instantiate(_イベント一覧.Find("レアイベント5").gameObject, _ゲーム画面, false); }
                    _生成.name = _生成.name.Replace("(Clone)", "");
                    _生成.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    foreach (Transform i in _アイテム情報一覧)
                    {
                        // "レジェンド" does not contain "レア", so this filter keeps only entries named
                        // with "レア".
                        if (i.name.Contains("レア")) { _アイテム情報リスト.Add(i); }
                    }
                    _アイテム情報 = Instantiate(_アイテム情報リスト[UnityEngine.Random.Range(0, _アイテム情報リスト.Count)], _アイテム情報の場所, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (name == "レジェンドイベント15")
            {
                if (ゲームマネジャー._信用ポイント < 6)
                {
                    GameObject _生成;
                    // As with the common case, this is an even split between "レジェンドイベント3" and
                    // "レジェンドイベント4".
                    if (UnityEngine.Random.Range(0, 2) == 0) { _生成 = Instantiate(_イベント一覧.Find("レジェンドイベント3").gameObject, _ゲーム画面, false); }
                    else { _生成 = Instantiate(_イベント一覧.Find("レジェンドイベント4").gameObject, _ゲーム画面, false); }
                    _生成.name = _生成.name.Replace("(Clone)", "");
                    _生成.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    foreach (Transform i in _アイテム情報一覧)
                    {
                        if (i.name.Contains("レジェンド")) { _アイテム情報リスト.Add(i); }
                    }
                    _アイテム情報 = Instantiate(_アイテム情報リスト[UnityEngine.Random.Range(0, _アイテム情報リスト.Count)], _アイテム情報の場所, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
        }
    }
    public void _盗む()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(10);
            _選択終了 = true;
            _アイテム情報.DOScale(2.2f, 0.5f);
            // Because Start shows this choice only at 6 or more, the result is never negative
            // here; for example, 8 becomes 2.
            ゲームマネジャー._信用ポイント -= 6;
            var _スロットに生成 = Instantiate(_アイテム一覧.Find(_アイテム情報.name).gameObject, _アイテムスロット, false);
            _スロットに生成.name = _スロットに生成.name.Replace("(Clone)", "");
            // Puts the copied item first in the slot row.
            _スロットに生成.transform.SetAsFirstSibling();
            _イベント終了();
        }
    }
    public void _やめておく()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(15);
            _選択終了 = true;
            // The reward comes from the panel's own name: "コモン" gives +2, "アンコ" +3 and "レア" +4.
            // Anything else, such as "レジェンドイベント15", gives +5. With 4 points, declining a "レア"
            // panel leaves 8.
            if (name.Contains("コモン")) { ゲームマネジャー._信用ポイント += 2; }
            else if (name.Contains("アンコ")) { ゲームマネジャー._信用ポイント += 3; }
            else if (name.Contains("レア")) { ゲームマネジャー._信用ポイント += 4; }
            else { ゲームマネジャー._信用ポイント += 5; }
            _イベント終了();
        }
    }
    /// <summary>
    /// Hover feedback scales the item area to 1.25, and _アイテムズームアウト brings it back to 1.15. Neither
    /// runs once a choice is made.
    /// </summary>
    public void _アイテムズームイン()
    {
        if (_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _アイテム情報の場所.DOScale(1.25f, 0.05f);
        }
    }
    public void _アイテムズームアウト()
    {
        if (_選択終了 == false)
        {
            _アイテム情報の場所.DOScale(1.15f, 0.05f);
        }
    }
}
