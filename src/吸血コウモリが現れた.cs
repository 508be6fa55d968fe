/*
 * Runs a one-off choice panel: when placed under "ゲーム画面", Start pauses all tweens, marks a choice
 * as in progress, and either swaps itself for another event prefab when _ライフポイント is exactly 1 or
 * shows one random item-info entry of a tier picked by the panel's name. _吸わせる spends one _ライフポイント
 * to copy the matching item into the slot row, while _やめておく gives one coin instead. Both choices
 * close through _イベント終了, which resumes tweens, fades the panel, saves when needed and clears the
 * shared static flags on ゲームマネジャー. _イベント非表示 shrinks or restores the panel in the meantime.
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

public class 吸血コウモリが現れた : MonoBehaviour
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
    /// Set by whichever choice runs first, so every later choice or zoom call is ignored while the
    /// panel fades out.
    /// </summary>
    bool _選択終了;
    /// <summary>
    /// Filled in Start with the item-info children whose names contain the tier text; one of them
    /// is then copied for display.
    /// </summary>
    List<Transform> _アイテム情報リスト = new List<Transform>();
    Transform _アイテム情報;
    /// <summary>
    /// Toggles the panel between full scale and 0.1425. Only those exact scales match, so a press
    /// during the 0.1 s tween falls through both branches and only plays the sound.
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
            // Restoring is allowed only when nothing is processing, or while a skill is active.
            if (ゲームマネジャー._処理中 == false || ゲームマネジャー._スキル発動中 == true)
            {
                _背景.transform.DOScale(new Vector3(1, 1, 1), 0.1f);
                if (LocalizationSettings.SelectedLocale.Identifier == "ja") { _表示テキスト.text = "非表示"; }
                else { _表示テキスト.text = "Minimize"; }
            }
        }
    }
    /// <summary>
    /// Must run after a choice. It resumes the tweens Start paused and raises _イベント終了中 so neither
    /// choice method can run again. It then hands control back either by marking processing
    /// (effect-triggered events) or by preparing skills.
    /// </summary>
    void _イベント終了()
    {
        DOTween.PlayAll();
        ゲームマネジャー._イベント終了中 = true;
        if (ゲームマネジャー._効果によるイベント呼び出し == true) { ゲームマネジャー._処理中 = true; }
        else { _スキルの生成._スキル準備(); }
        var _イベント終了 = DOTween.Sequence();
        _イベント終了.Play();
        // Fade over 0.5 s. The callback runs only after it, so the flags stay set until the panel
        // is invisible.
        _イベント終了.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f));
        _イベント終了.AppendCallback(() =>
        {
            // Reads _効果によるイベント呼び出し before it is cleared three lines below. Moving the reset
            // earlier would make every event save.
            if (ゲームマネジャー._効果によるイベント呼び出し == false) { _セーブとロードの処理._セーブ(); }
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;
            Destroy(gameObject);
        });
    }
    /// <summary>
    /// Copies parented anywhere other than "ゲーム画面" skip all setup.
    /// </summary>
    void Start()
    {
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);
            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();
            // Each name maps to a substitute event and an item tier. For example, "コモンイベント23" with
            // _ライフポイント 1 spawns "コモンイベント26" in its place and destroys itself; otherwise it offers
            // an item whose name contains "アンコ".
            if (name == "コモンイベント23")
            {
                if (ゲームマネジャー._ライフポイント == 1)
                {
                    var _生成 = Instantiate(_イベント一覧.Find("コモンイベント26").gameObject, _ゲーム画面, false);
                    // Stripping "(Clone)" keeps the spawned event's name equal to the one its own
                    // Start compares against.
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
                    // The int overload of Random.Range excludes the max, so with 4 candidates the
                    // index is 0–3. The name is stripped so _吸わせる can find the same name in
                    // _アイテム一覧.
                    _アイテム情報 = Instantiate(_アイテム情報リスト[UnityEngine.Random.Range(0, _アイテム情報リスト.Count)], _アイテム情報の場所, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (name == "アンコイベント24")
            {
                if (ゲームマネジャー._ライフポイント == 1)
                {
                    var _生成 = Instantiate(_イベント一覧.Find("アンコイベント26").gameObject, _ゲーム画面, false);
                    _生成.name = _生成.name.Replace("(Clone)", "");
                    _生成.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    foreach (Transform i in _アイテム情報一覧)
                    {
                        if (i.name.Contains("レア")) { _アイテム情報リスト.Add(i); }
                    }
                    _アイテム情報 = Instantiate(_アイテム情報リスト[UnityEngine.Random.Range(0, _アイテム情報リスト.Count)], _アイテム情報の場所, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (name == "レアイベント23")
            {
                if (ゲームマネジャー._ライフポイント == 1)
                {
                    var _生成 = Instantiate(_イベント一覧.Find("レアイベント26").gameObject, _ゲーム画面, false);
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
    public void _吸わせる()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(10);
            _選択終了 = true;
            _アイテム情報.DOScale(2.2f, 0.5f);
            // Start offers this choice only when _ライフポイント is not 1, so a value of 3 ends at 2.
            ゲームマネジャー._ライフポイント--;
            var _スロットに生成 = Instantiate(_アイテム一覧.Find(_アイテム情報.name).gameObject, _アイテムスロット, false);
            _スロットに生成.name = _スロットに生成.name.Replace("(Clone)", "");
            // Puts the new item first in the slot row.
            _スロットに生成.transform.SetAsFirstSibling();
            if (メニューマネジャー._体験版 == false)
            {
                if (SteamManager.Initialized)
                {
                    if (SteamUserStats.RequestCurrentStats())
                    {
                        // Skipped in the trial build, when Steam is not initialized, or when the
                        // stats request fails. The stat is set to 1 rather than incremented.
                        SteamUserStats.SetStat("_献血マニア", 1);
                        SteamUserStats.StoreStats();
                    }
                }
            }
            _イベント終了();
        }
    }
    public void _やめておく()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(12);
            _選択終了 = true;
            // Declining adds one coin and no _ライフポイント is spent.
            ゲームマネジャー._所持コイン++;
            _イベント終了();
        }
    }
    /// <summary>
    /// Hover feedback scales the item area to 1.25, and _アイテムズームアウト returns it to 1.15. Both are
    /// ignored after a choice.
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
