/*
 * Runs a one-shot event panel that offers up to four of the player's skills at random and lets the
 * player forget one of them or decline. Start gathers candidates from the visible, idle skill-slot
 * children and from every child of the unused and used skill lists. It then fills up to four
 * display anchors with copies from the skill info list and records where each original lives. A
 * forget handler finds the original again by that recorded parent name and slot index or name, and
 * calls its _忘却. Both that path and _忘れない end in _イベント終了, which resumes tweens, clears the shared
 * ゲームマネジャー flags and destroys the panel, while _選択終了 and ゲームマネジャー._イベント終了中 stop a second click
 * from running any of it again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;

/// <summary>
/// Needs a CanvasGroup on the same GameObject, because _イベント終了 fades it out before destroying the
/// panel.
/// </summary>
public class 特殊10 : MonoBehaviour
{
    /// <summary>
    /// This instance reference is used only to play sounds. The event-state flags (_処理中, _選択中,
    /// _イベント終了中 and the others) are read and written through the type ゲームマネジャー itself, so they are
    /// shared state, not per-instance state.
    /// </summary>
    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー = default;
    [SerializeField]
    private GameObject _背景 = default;
    [SerializeField]
    private Text _表示テキスト = default;
    [SerializeField]
    private スキルの生成 _スキルの生成 = default;
    /// <summary>
    /// These are the four anchors that the chosen skill copies are parented under, in order. Each
    /// one is also the transform scaled by the matching zoom and forget handlers.
    /// </summary>
    [SerializeField]
    private Transform _選択スキル0 = default;
    [SerializeField]
    private Transform _選択スキル1 = default;
    [SerializeField]
    private Transform _選択スキル2 = default;
    [SerializeField]
    private Transform _選択スキル3 = default;
    /// <summary>
    /// These text labels show where each original skill sits. Start enables a label only when it
    /// fills that card, so with fewer than four candidates the labels for the missing cards stay
    /// hidden.
    /// </summary>
    [SerializeField]
    private Transform _1つ目の場所 = default;
    [SerializeField]
    private Transform _2つ目の場所 = default;
    [SerializeField]
    private Transform _3つ目の場所 = default;
    [SerializeField]
    private Transform _4つ目の場所 = default;
    /// <summary>
    /// This is the parent of the equipped skills. A child's sibling index is its slot position,
    /// which Start records and the forget handlers use to reach that child again.
    /// </summary>
    [SerializeField]
    private Transform _スキルスロット = default;
    /// <summary>
    /// Holds one template per skill, looked up by the candidate's name. Every candidate name must
    /// match a child here, or Find returns null and the .gameObject access in Start throws.
    /// </summary>
    [SerializeField]
    private Transform _スキル情報一覧 = default;
    /// <summary>
    /// Every child of this list becomes a candidate, with no visibility or activation check.
    /// </summary>
    [SerializeField]
    private Transform _未使用スキル一覧 = default;
    [SerializeField]
    private Transform _使用済みスキル一覧 = default;
    [SerializeField]
    private Transform _ゲーム画面 = default;
    /// <summary>
    /// These hold the instantiated display copies. With (Clone) stripped, their names equal the
    /// originals' names, and the list lookups in the forget handlers search by those names.
    /// </summary>
    private GameObject _1つ目のスキル;
    private GameObject _2つ目のスキル;
    private GameObject _3つ目のスキル;
    private GameObject _4つ目のスキル;
    /// <summary>
    /// Holds the original's parent name at selection time, which the forget handlers compare to
    /// pick where to look. It stays null for an unfilled card, which matches no branch, so
    /// forgetting that card only ends the event.
    /// </summary>
    private string _1つ目の親の名前;
    private string _2つ目の親の名前;
    private string _3つ目の親の名前;
    private string _4つ目の親の名前;
    /// <summary>
    /// Holds the sibling index in the skill slot when the original was equipped, and 0 otherwise.
    /// It is read only when the parent name is スキルスロット.
    /// </summary>
    private int _1つ目のスキルスロット番号;
    private int _2つ目のスキルスロット番号;
    private int _3つ目のスキルスロット番号;
    private int _4つ目のスキルスロット番号;
    /// <summary>
    /// Set once a choice is made. After that, the forget, decline and zoom handlers do nothing for
    /// this panel.
    /// </summary>
    private bool _選択終了;

    /// <summary>
    /// Toggles the panel between full size and a scale of 0.1425 over 0.1 seconds, and relabels the
    /// button in Japanese or English. The sound plays on every call. Both branches compare the
    /// current scale, so a click while a scale tween is still running matches neither branch and
    /// changes nothing.
    /// </summary>
    public void _イベント非表示()
    {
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
            // Restoring to full size is refused while the game is processing, unless that
            // processing is a skill activation.
            if (!ゲームマネジャー._処理中 || ゲームマネジャー._スキル発動中)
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

    /// <summary>
    /// This is the shared exit path for every forget handler and for _忘れない. It resumes the tweens
    /// that Start paused and marks the event as ending so further clicks are ignored. It then fades
    /// this panel's CanvasGroup to zero over 0.5 seconds, and only after that resets the shared
    /// flags and destroys the panel.
    /// </summary>
    private void _イベント終了()
    {
        DOTween.PlayAll();
        ゲームマネジャー._イベント終了中 = true;
        // When the event was called by an effect, _処理中 is set true for the fade. Skill preparation
        // is also skipped in the callback for that case.
        if (ゲームマネジャー._効果によるイベント呼び出し)
        {
            ゲームマネジャー._処理中 = true;
        }
        Sequence s = DOTween.Sequence();
        s.Play();
        s.Append(GetComponent<CanvasGroup>().DOFade(0f, 0.5f));
        // The callback runs only after the fade completes, so the ending flag stays set and the
        // panel stays on screen until then. The effect flag is read before it is cleared.
        s.AppendCallback(() =>
        {
            // スキル準備
            if (!ゲームマネジャー._効果によるイベント呼び出し)
            {
                _スキルの生成._スキル準備();
            }
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;
            Destroy(gameObject);
        });
    }

    /// <summary>
    /// Builds the offer once, and only when the panel's parent is named ゲーム画面. Under any other
    /// parent, all per-card fields stay at their defaults.
    /// </summary>
    private void Start()
    {
        if (transform.parent.name == "ゲーム画面")
        {
            // Marks a selection as in progress and pauses every running tween until _イベント終了 calls
            // PlayAll.
            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();
            List<Transform> _候補 = new List<Transform>();
            for (int i = 0; i < _スキルスロット.childCount; i++)
            {
                // Equipped skills qualify only when fully opaque (alpha exactly 1) and not
                // mid-activation. Candidates are added in order: slot, then unused list, then used
                // list. The random picks draw from the whole list.
                if (_スキルスロット.GetChild(i).GetComponent<CanvasGroup>().alpha == 1 && !_スキルスロット.GetChild(i).GetComponent<スキルの処理>()._このスキル発動中)
                {
                    _候補.Add(_スキルスロット.GetChild(i));
                }
            }
            for (int i = 0; i < _未使用スキル一覧.childCount; i++)
            {
                _候補.Add(_未使用スキル一覧.GetChild(i));
            }
            for (int i = 0; i < _使用済みスキル一覧.childCount; i++)
            {
                _候補.Add(_使用済みスキル一覧.GetChild(i));
            }
            // Each of the four blocks below draws one random candidate and removes it, so no skill
            // appears on two cards. For example, with 6 candidates the draws use Range(0,6),
            // Range(0,5), Range(0,4) and Range(0,3). With 3 candidates, the fourth block is
            // skipped and that card stays empty.
            if (_候補.Count > 0)
            {
                int _番号 = UnityEngine.Random.Range(0, _候補.Count);
                // The copy is made from the info template, not from the candidate itself. It is
                // parented with worldPositionStays false, so it keeps the template's local layout
                // under the anchor.
                _1つ目のスキル = Instantiate(_スキル情報一覧.Find(_候補[_番号].name).gameObject, _選択スキル0, false);
                // Stripping the (Clone) suffix makes the copy's name equal the original's, which
                // the forget handlers rely on when they search the lists by name.
                _1つ目のスキル.name = _1つ目のスキル.name.Replace("(Clone)", "");
                _1つ目の場所.GetComponent<Text>().enabled = true;
                _1つ目の親の名前 = _候補[_番号].parent.name;
                if (_候補[_番号].parent.name == "スキルスロット")
                {
                    // Worked example: sibling index 0 shows as slot 1, or 1st in English; index 2
                    // shows as 3rd; index 4 falls to the last branch and shows as 5th.
                    _1つ目のスキルスロット番号 = _候補[_番号].GetSiblingIndex();
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _1つ目の場所.GetComponent<Text>().text = "場所：スキルスロット" + (_1つ目のスキルスロット番号 + 1).ToString() + "番目";
                    }
                    else if (_1つ目のスキルスロット番号 + 1 == 1)
                    {
                        _1つ目の場所.GetComponent<Text>().text = "Place：" + (_1つ目のスキルスロット番号 + 1).ToString() + "st in the skill slot";
                    }
                    else if (_1つ目のスキルスロット番号 + 1 == 2)
                    {
                        _1つ目の場所.GetComponent<Text>().text = "Place：" + (_1つ目のスキルスロット番号 + 1).ToString() + "nd in the skill slot";
                    }
                    else if (_1つ目のスキルスロット番号 + 1 == 3)
                    {
                        _1つ目の場所.GetComponent<Text>().text = "Place：" + (_1つ目のスキルスロット番号 + 1).ToString() + "rd in the skill slot";
                    }
                    else
                    {
                        _1つ目の場所.GetComponent<Text>().text = "Place：" + (_1つ目のスキルスロット番号 + 1).ToString() + "th in the skill slot";
                    }
                }
                else if (_候補[_番号].parent.name == "未使用スキル一覧")
                {
                    // Outside the slot the index is set to 0 and not used later; the forget
                    // handler finds these originals by name instead.
                    _1つ目のスキルスロット番号 = 0;
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _1つ目の場所.GetComponent<Text>().text = "場所：スキルスロット外";
                    }
                    else
                    {
                        _1つ目の場所.GetComponent<Text>().text = "Place：Outside of the skill slot";
                    }
                }
                else
                {
                    // This branch catches every other parent, including the used list. The
                    // recorded parent name is the real one, so the handler still searches the used
                    // list.
                    _1つ目のスキルスロット番号 = 0;
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _1つ目の場所.GetComponent<Text>().text = "場所：スキルスロット外";
                    }
                    else
                    {
                        _1つ目の場所.GetComponent<Text>().text = "Place：Outside of the skill slot";
                    }
                }
                // Copies the live text and font size from the original's frame rather than from
                // the template, so the card shows the skill as it currently is.
                Text _元の名前 = _候補[_番号].transform.Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
                Text _表示名 = _1つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
                _表示名.text = _元の名前.text;
                _表示名.fontSize = _元の名前.fontSize;
                Text _元の効果 = _候補[_番号].transform.Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
                Text _表示効果 = _1つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
                _表示効果.text = _元の効果.text;
                _表示効果.fontSize = _元の効果.fontSize;
                Text _元のチャージ = _候補[_番号].transform.Find("フレーム/テキスト（チャージポイント）").GetComponent<Text>();
                Text _表示チャージ = _1つ目のスキル.transform.Find("テキスト（チャージポイント）").GetComponent<Text>();
                // The charge value is copied only when both texts are enabled; otherwise the
                // template's own charge text is left unchanged.
                if (_元のチャージ.enabled && _表示チャージ.enabled)
                {
                    _表示チャージ.text = _元のチャージ.text;
                }
                _候補.RemoveAt(_番号);
            }
            // Fills the second card with the same steps as the first, writing to the second
            // anchor, label and fields.
            if (_候補.Count > 0)
            {
                int _番号 = UnityEngine.Random.Range(0, _候補.Count);
                _2つ目のスキル = Instantiate(_スキル情報一覧.Find(_候補[_番号].name).gameObject, _選択スキル1, false);
                _2つ目のスキル.name = _2つ目のスキル.name.Replace("(Clone)", "");
                _2つ目の場所.GetComponent<Text>().enabled = true;
                _2つ目の親の名前 = _候補[_番号].parent.name;
                if (_候補[_番号].parent.name == "スキルスロット")
                {
                    _2つ目のスキルスロット番号 = _候補[_番号].GetSiblingIndex();
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _2つ目の場所.GetComponent<Text>().text = "場所：スキルスロット" + (_2つ目のスキルスロット番号 + 1).ToString() + "番目";
                    }
                    else if (_2つ目のスキルスロット番号 + 1 == 1)
                    {
                        _2つ目の場所.GetComponent<Text>().text = "Place：" + (_2つ目のスキルスロット番号 + 1).ToString() + "st in the skill slot";
                    }
                    else if (_2つ目のスキルスロット番号 + 1 == 2)
                    {
                        _2つ目の場所.GetComponent<Text>().text = "Place：" + (_2つ目のスキルスロット番号 + 1).ToString() + "nd in the skill slot";
                    }
                    else if (_2つ目のスキルスロット番号 + 1 == 3)
                    {
                        _2つ目の場所.GetComponent<Text>().text = "Place：" + (_2つ目のスキルスロット番号 + 1).ToString() + "rd in the skill slot";
                    }
                    else
                    {
                        _2つ目の場所.GetComponent<Text>().text = "Place：" + (_2つ目のスキルスロット番号 + 1).ToString() + "th in the skill slot";
                    }
                }
                else if (_候補[_番号].parent.name == "未使用スキル一覧")
                {
                    _2つ目のスキルスロット番号 = 0;
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _2つ目の場所.GetComponent<Text>().text = "場所：スキルスロット外";
                    }
                    else
                    {
                        _2つ目の場所.GetComponent<Text>().text = "Place：Outside of the skill slot";
                    }
                }
                else
                {
                    _2つ目のスキルスロット番号 = 0;
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _2つ目の場所.GetComponent<Text>().text = "場所：スキルスロット外";
                    }
                    else
                    {
                        _2つ目の場所.GetComponent<Text>().text = "Place：Outside of the skill slot";
                    }
                }
                Text _元の名前 = _候補[_番号].transform.Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
                Text _表示名 = _2つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
                _表示名.text = _元の名前.text;
                _表示名.fontSize = _元の名前.fontSize;
                Text _元の効果 = _候補[_番号].transform.Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
                Text _表示効果 = _2つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
                _表示効果.text = _元の効果.text;
                _表示効果.fontSize = _元の効果.fontSize;
                Text _元のチャージ = _候補[_番号].transform.Find("フレーム/テキスト（チャージポイント）").GetComponent<Text>();
                Text _表示チャージ = _2つ目のスキル.transform.Find("テキスト（チャージポイント）").GetComponent<Text>();
                if (_元のチャージ.enabled && _表示チャージ.enabled)
                {
                    _表示チャージ.text = _元のチャージ.text;
                }
                _候補.RemoveAt(_番号);
            }
            // Fills the third card the same way, from whatever candidates remain after two
            // removals.
            if (_候補.Count > 0)
            {
                int _番号 = UnityEngine.Random.Range(0, _候補.Count);
                _3つ目のスキル = Instantiate(_スキル情報一覧.Find(_候補[_番号].name).gameObject, _選択スキル2, false);
                _3つ目のスキル.name = _3つ目のスキル.name.Replace("(Clone)", "");
                _3つ目の場所.GetComponent<Text>().enabled = true;
                _3つ目の親の名前 = _候補[_番号].parent.name;
                if (_候補[_番号].parent.name == "スキルスロット")
                {
                    _3つ目のスキルスロット番号 = _候補[_番号].GetSiblingIndex();
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _3つ目の場所.GetComponent<Text>().text = "場所：スキルスロット" + (_3つ目のスキルスロット番号 + 1).ToString() + "番目";
                    }
                    else if (_3つ目のスキルスロット番号 + 1 == 1)
                    {
                        _3つ目の場所.GetComponent<Text>().text = "Place：" + (_3つ目のスキルスロット番号 + 1).ToString() + "st in the skill slot";
                    }
                    else if (_3つ目のスキルスロット番号 + 1 == 2)
                    {
                        _3つ目の場所.GetComponent<Text>().text = "Place：" + (_3つ目のスキルスロット番号 + 1).ToString() + "nd in the skill slot";
                    }
                    else if (_3つ目のスキルスロット番号 + 1 == 3)
                    {
                        _3つ目の場所.GetComponent<Text>().text = "Place：" + (_3つ目のスキルスロット番号 + 1).ToString() + "rd in the skill slot";
                    }
                    else
                    {
                        _3つ目の場所.GetComponent<Text>().text = "Place：" + (_3つ目のスキルスロット番号 + 1).ToString() + "th in the skill slot";
                    }
                }
                else if (_候補[_番号].parent.name == "未使用スキル一覧")
                {
                    _3つ目のスキルスロット番号 = 0;
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _3つ目の場所.GetComponent<Text>().text = "場所：スキルスロット外";
                    }
                    else
                    {
                        _3つ目の場所.GetComponent<Text>().text = "Place：Outside of the skill slot";
                    }
                }
                else
                {
                    _3つ目のスキルスロット番号 = 0;
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _3つ目の場所.GetComponent<Text>().text = "場所：スキルスロット外";
                    }
                    else
                    {
                        _3つ目の場所.GetComponent<Text>().text = "Place：Outside of the skill slot";
                    }
                }
                Text _元の名前 = _候補[_番号].transform.Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
                Text _表示名 = _3つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
                _表示名.text = _元の名前.text;
                _表示名.fontSize = _元の名前.fontSize;
                Text _元の効果 = _候補[_番号].transform.Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
                Text _表示効果 = _3つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
                _表示効果.text = _元の効果.text;
                _表示効果.fontSize = _元の効果.fontSize;
                Text _元のチャージ = _候補[_番号].transform.Find("フレーム/テキスト（チャージポイント）").GetComponent<Text>();
                Text _表示チャージ = _3つ目のスキル.transform.Find("テキスト（チャージポイント）").GetComponent<Text>();
                if (_元のチャージ.enabled && _表示チャージ.enabled)
                {
                    _表示チャージ.text = _元のチャージ.text;
                }
                _候補.RemoveAt(_番号);
            }
            // Fills the fourth card the same way. The last removal leaves the list unused
            // afterwards.
            if (_候補.Count > 0)
            {
                int _番号 = UnityEngine.Random.Range(0, _候補.Count);
                _4つ目のスキル = Instantiate(_スキル情報一覧.Find(_候補[_番号].name).gameObject, _選択スキル3, false);
                _4つ目のスキル.name = _4つ目のスキル.name.Replace("(Clone)", "");
                _4つ目の場所.GetComponent<Text>().enabled = true;
                _4つ目の親の名前 = _候補[_番号].parent.name;
                if (_候補[_番号].parent.name == "スキルスロット")
                {
                    _4つ目のスキルスロット番号 = _候補[_番号].GetSiblingIndex();
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _4つ目の場所.GetComponent<Text>().text = "場所：スキルスロット" + (_4つ目のスキルスロット番号 + 1).ToString() + "番目";
                    }
                    else if (_4つ目のスキルスロット番号 + 1 == 1)
                    {
                        _4つ目の場所.GetComponent<Text>().text = "Place：" + (_4つ目のスキルスロット番号 + 1).ToString() + "st in the skill slot";
                    }
                    else if (_4つ目のスキルスロット番号 + 1 == 2)
                    {
                        _4つ目の場所.GetComponent<Text>().text = "Place：" + (_4つ目のスキルスロット番号 + 1).ToString() + "nd in the skill slot";
                    }
                    else if (_4つ目のスキルスロット番号 + 1 == 3)
                    {
                        _4つ目の場所.GetComponent<Text>().text = "Place：" + (_4つ目のスキルスロット番号 + 1).ToString() + "rd in the skill slot";
                    }
                    else
                    {
                        _4つ目の場所.GetComponent<Text>().text = "Place：" + (_4つ目のスキルスロット番号 + 1).ToString() + "th in the skill slot";
                    }
                }
                else if (_候補[_番号].parent.name == "未使用スキル一覧")
                {
                    _4つ目のスキルスロット番号 = 0;
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _4つ目の場所.GetComponent<Text>().text = "場所：スキルスロット外";
                    }
                    else
                    {
                        _4つ目の場所.GetComponent<Text>().text = "Place：Outside of the skill slot";
                    }
                }
                else
                {
                    _4つ目のスキルスロット番号 = 0;
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _4つ目の場所.GetComponent<Text>().text = "場所：スキルスロット外";
                    }
                    else
                    {
                        _4つ目の場所.GetComponent<Text>().text = "Place：Outside of the skill slot";
                    }
                }
                Text _元の名前 = _候補[_番号].transform.Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
                Text _表示名 = _4つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
                _表示名.text = _元の名前.text;
                _表示名.fontSize = _元の名前.fontSize;
                Text _元の効果 = _候補[_番号].transform.Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
                Text _表示効果 = _4つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
                _表示効果.text = _元の効果.text;
                _表示効果.fontSize = _元の効果.fontSize;
                Text _元のチャージ = _候補[_番号].transform.Find("フレーム/テキスト（チャージポイント）").GetComponent<Text>();
                Text _表示チャージ = _4つ目のスキル.transform.Find("テキスト（チャージポイント）").GetComponent<Text>();
                if (_元のチャージ.enabled && _表示チャージ.enabled)
                {
                    _表示チャージ.text = _元のチャージ.text;
                }
                _候補.RemoveAt(_番号);
            }
        }
    }

    /// <summary>
    /// Forgets the skill shown on the first card. It plays the sound, locks out further choices,
    /// and scales the card to twice its size over 0.5 seconds. It then calls _忘却 on the original
    /// found through the recorded parent name, and ends the event.
    /// </summary>
    public void _1つ目を忘却()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(48);
            _選択終了 = true;
            _選択スキル0.DOScale(2f, 0.5f);
            // The slot lookup uses the index recorded in Start, so it reaches the intended skill
            // only if the slot's children keep their order until the click. The list lookups go by
            // name and are skipped when that name is no longer found.
            if (_1つ目の親の名前 == "スキルスロット")
            {
                _スキルスロット.GetChild(_1つ目のスキルスロット番号).GetComponent<スキルの処理>()._忘却();
            }
            else if (_1つ目の親の名前 == "未使用スキル一覧" && _未使用スキル一覧.Find(_1つ目のスキル.name) != null)
            {
                _未使用スキル一覧.Find(_1つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            else if (_1つ目の親の名前 == "使用済みスキル一覧" && _使用済みスキル一覧.Find(_1つ目のスキル.name) != null)
            {
                _使用済みスキル一覧.Find(_1つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            _イベント終了();
        }
    }

    /// <summary>
    /// Works like the first-card handler, for the second card; the slot branch also requires
    /// GetChild to return a child.
    /// </summary>
    public void _2つ目を忘却()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(48);
            _選択終了 = true;
            _選択スキル1.DOScale(2f, 0.5f);
            if (_2つ目の親の名前 == "スキルスロット" && _スキルスロット.GetChild(_2つ目のスキルスロット番号) != null)
            {
                _スキルスロット.GetChild(_2つ目のスキルスロット番号).GetComponent<スキルの処理>()._忘却();
            }
            else if (_2つ目の親の名前 == "未使用スキル一覧" && _未使用スキル一覧.Find(_2つ目のスキル.name) != null)
            {
                _未使用スキル一覧.Find(_2つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            else if (_2つ目の親の名前 == "使用済みスキル一覧" && _使用済みスキル一覧.Find(_2つ目のスキル.name) != null)
            {
                _使用済みスキル一覧.Find(_2つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            _イベント終了();
        }
    }

    /// <summary>
    /// Works like the first-card handler, for the third card.
    /// </summary>
    public void _3つ目を忘却()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(48);
            _選択終了 = true;
            _選択スキル2.DOScale(2f, 0.5f);
            if (_3つ目の親の名前 == "スキルスロット" && _スキルスロット.GetChild(_3つ目のスキルスロット番号) != null)
            {
                _スキルスロット.GetChild(_3つ目のスキルスロット番号).GetComponent<スキルの処理>()._忘却();
            }
            else if (_3つ目の親の名前 == "未使用スキル一覧" && _未使用スキル一覧.Find(_3つ目のスキル.name) != null)
            {
                _未使用スキル一覧.Find(_3つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            else if (_3つ目の親の名前 == "使用済みスキル一覧" && _使用済みスキル一覧.Find(_3つ目のスキル.name) != null)
            {
                _使用済みスキル一覧.Find(_3つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            _イベント終了();
        }
    }

    /// <summary>
    /// Works like the first-card handler, for the fourth card.
    /// </summary>
    public void _4つ目を忘却()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(48);
            _選択終了 = true;
            _選択スキル3.DOScale(2f, 0.5f);
            if (_4つ目の親の名前 == "スキルスロット" && _スキルスロット.GetChild(_4つ目のスキルスロット番号) != null)
            {
                _スキルスロット.GetChild(_4つ目のスキルスロット番号).GetComponent<スキルの処理>()._忘却();
            }
            else if (_4つ目の親の名前 == "未使用スキル一覧" && _未使用スキル一覧.Find(_4つ目のスキル.name) != null)
            {
                _未使用スキル一覧.Find(_4つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            else if (_4つ目の親の名前 == "使用済みスキル一覧" && _使用済みスキル一覧.Find(_4つ目のスキル.name) != null)
            {
                _使用済みスキル一覧.Find(_4つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            _イベント終了();
        }
    }

    /// <summary>
    /// Hover feedback: scales the first card to 1 over 0.05 seconds with a sound, and the matching
    /// zoom-out returns it to 0.9. Both stop once a choice is made, so they cannot override the 2x
    /// enlargement of the chosen card.
    /// </summary>
    public void _1つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル0.DOScale(1f, 0.05f);
        }
    }

    public void _1つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択スキル0.DOScale(0.9f, 0.05f);
        }
    }

    /// <summary>
    /// The same hover pair, for the second card.
    /// </summary>
    public void _2つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル1.DOScale(1f, 0.05f);
        }
    }

    public void _2つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択スキル1.DOScale(0.9f, 0.05f);
        }
    }

    /// <summary>
    /// The same hover pair, for the third card.
    /// </summary>
    public void _3つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル2.DOScale(1f, 0.05f);
        }
    }

    public void _3つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択スキル2.DOScale(0.9f, 0.05f);
        }
    }

    /// <summary>
    /// The same hover pair, for the fourth card.
    /// </summary>
    public void _4つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル3.DOScale(1f, 0.05f);
        }
    }

    public void _4つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択スキル3.DOScale(0.9f, 0.05f);
        }
    }

    /// <summary>
    /// Declines to forget anything. It plays a different sound, applies the same lock-out and uses
    /// the same exit through _イベント終了, but scales no card and touches no skill.
    /// </summary>
    public void _忘れない()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(7);
            _選択終了 = true;
            _イベント終了();
        }
    }
}
