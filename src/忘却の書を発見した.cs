/*
 * Runs a choice popup that shows up to four of the player's skills; the player may forget one of
 * them or decline. Start pauses every DOTween tween and sets the shared ゲームマネジャー selection flag.
 * It then gathers candidates from the skill slot, the unused list and the used list, and copies up
 * to four distinct random ones into the display slots, recording where each came from. Each click
 * handler calls _忘却 on the matching live skill, adds coins based on this popup's name and calls
 * _イベント終了, which resumes tweens, fades the popup out, saves, clears the shared flags and destroys
 * it. _選択終了 lets exactly one choice through, and once it is set the hover handlers stop rescaling
 * the displays.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class 忘却の書を発見した : MonoBehaviour
{
    /// <summary>
    /// Instance reference, used here only for _サウンド呼び出し; the flags and coin count are read through
    /// the ゲームマネジャー type itself, so that state is shared with the rest of the game.
    /// </summary>
    [SerializeField] private ゲームマネジャー _ゲームマネジャー = default;
    /// <summary>
    /// Its _セーブ is called from the fade-out callback in _イベント終了, and only when the event was not
    /// started by an effect.
    /// </summary>
    [SerializeField] private セーブとロードの処理 _セーブとロードの処理 = default;
    /// <summary>
    /// Background whose scale _イベント非表示 toggles between 1 and 0.1425; those two exact scales are the
    /// only states the toggle recognises.
    /// </summary>
    [SerializeField] private GameObject _背景 = default;
    /// <summary>
    /// Label of the toggle button, rewritten to name the action the next click will perform, in
    /// Japanese or English depending on the selected locale.
    /// </summary>
    [SerializeField] private Text _表示テキスト = default;

    /// <summary>
    /// _スキル準備 is called on it when an event that was not started by an effect ends.
    /// </summary>
    [SerializeField] private スキルの生成 _スキルの生成 = default;
    /// <summary>
    /// Parents of the four display copies; they are also what the hover and selection handlers
    /// scale (0.9 at rest, 1 while hovered, 2 when chosen).
    /// </summary>
    [SerializeField] private Transform _選択スキル0 = default;
    [SerializeField] private Transform _選択スキル1 = default;
    [SerializeField] private Transform _選択スキル2 = default;
    [SerializeField] private Transform _選択スキル3 = default;
    /// <summary>
    /// Text components that show where each displayed skill lives; each is enabled only when Start
    /// fills its display, so unfilled displays show no place text.
    /// </summary>
    [SerializeField] private Transform _1つ目の場所 = default;
    [SerializeField] private Transform _2つ目の場所 = default;
    [SerializeField] private Transform _3つ目の場所 = default;
    [SerializeField] private Transform _4つ目の場所 = default;
    /// <summary>
    /// Live skill slot; its children carry a CanvasGroup and a スキルの処理 component, and a child's
    /// sibling index is the slot position shown to the player.
    /// </summary>
    [SerializeField] private Transform _スキルスロット = default;
    /// <summary>
    /// Catalogue of display prefabs looked up by name, so every candidate skill's name must match a
    /// child here or Find returns null and Instantiate fails.
    /// </summary>
    [SerializeField] private Transform _スキル情報一覧 = default;
    /// <summary>
    /// Unused and used skill lists; candidates taken from them are later found again by name, which
    /// is why the clone names are stripped of "(Clone)".
    /// </summary>
    [SerializeField] private Transform _未使用スキル一覧 = default;
    [SerializeField] private Transform _使用済みスキル一覧 = default;
    /// <summary>
    /// Holds the template events that are instantiated when the player has no skills at all.
    /// </summary>
    [SerializeField] private Transform _イベント一覧 = default;
    /// <summary>
    /// Parent for the replacement event; Start also requires this popup's own parent to be named
    /// "ゲーム画面" before doing anything.
    /// </summary>
    [SerializeField] private Transform _ゲーム画面 = default;
    /// <summary>
    /// Clones shown in the four displays, filled in order by Start; a display left unfilled keeps
    /// null here.
    /// </summary>
    private GameObject _1つ目のスキル = default;
    private GameObject _2つ目のスキル = default;
    private GameObject _3つ目のスキル = default;
    private GameObject _4つ目のスキル = default;
    /// <summary>
    /// Name of the container each displayed skill was taken from; it stays null for an unfilled
    /// display, so no branch in the matching forget handler fires.
    /// </summary>
    private string _1つ目の親の名前 = default;
    private string _2つ目の親の名前 = default;
    private string _3つ目の親の名前 = default;
    private string _4つ目の親の名前 = default;
    /// <summary>
    /// Sibling index in the skill slot captured in Start, and 0 for skills taken from the lists;
    /// the forget handlers rely on the slot's child order not changing while the popup is open.
    /// </summary>
    private int _1つ目のスキルスロット番号 = default;
    private int _2つ目のスキルスロット番号 = default;
    private int _3つ目のスキルスロット番号 = default;
    private int _4つ目のスキルスロット番号 = default;
    /// <summary>
    /// Set by the first forget or decline click; it blocks any further choice and freezes the hover
    /// scaling so the 2x selection tween is not overridden.
    /// </summary>
    private bool _選択終了 = default;

    /// <summary>
    /// Toggles the background between full size and the minimised 0.1425 scale over 0.1 seconds.
    /// While the tween runs the scale matches neither branch, so clicks made mid-tween do nothing.
    /// </summary>
    public void _イベント非表示()//[イベントの背景の大きさを切り替えるメソッド]
    {
        _ゲームマネジャー._サウンド呼び出し(6);
        //[ゲームシーンの背景を非表示]
        if (_背景.transform.localScale == Vector3.one)
        {
            // Shrinking is always allowed; the label then offers the action that restores the
            // background.
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _表示テキスト.text = "表示";
            }
            else
            {
                _表示テキスト.text = "Maximize";
            }
        }
        //[非表示になったゲームシーンの背景を再表示]
        else if (_背景.transform.localScale == new Vector3(0.1425f, 0.1425f, 0.1425f))
        {
            // Restoring is blocked only while _処理中 is true and _スキル発動中 is false; it is allowed
            // when nothing is processing or while a skill is firing.
            if (!(ゲームマネジャー._処理中 && !ゲームマネジャー._スキル発動中))
            {
                _背景.transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f);
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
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
    /// Shared ending for both the forget handlers and the decline handler. _イベント終了中 is set
    /// immediately so that any other handler click during the 0.55 second fade is rejected.
    /// </summary>
    private void _イベント終了()//[イベントを終了するメソッド]
    {
        // Undoes the DOTween.PauseAll from Start, so game tweens move again during the fade-out.
        DOTween.PlayAll();

        ゲームマネジャー._イベント終了中 = true;

        // An event started by an effect hands control back by setting _処理中; otherwise the next
        // skills are prepared through _スキル準備.
        if (ゲームマネジャー._効果によるイベント呼び出し)//[効果でイベントが呼び出された場合]
        {
            ゲームマネジャー._処理中 = true;
        }
        else//[それ以外の場合]
        {
            _スキルの生成._スキル準備();
        }

        //[徐々に消えながらイベントを終了する]
        Sequence s = DOTween.Sequence();
        // The CanvasGroup alpha fades to 0 over 0.55 seconds, and the callback runs only after the
        // fade completes.
        s.Play()
        .Append(gameObject.GetComponent<CanvasGroup>().DOFade(0f, 0.55f))
        .AppendCallback(() =>
        {
            // This reads the effect flag before it is cleared three lines below; reordering those
            // lines would make every event save.
            if (!ゲームマネジャー._効果によるイベント呼び出し)
            {
                _セーブとロードの処理._セーブ();
            }
            // Clearing _選択中 and _イベント終了中 here, after the fade, keeps the game treating the event
            // as active until the popup is gone.
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;
            // The popup destroys itself, so every field above lives only for one event.
            Destroy(gameObject);
        });
    }
    /// <summary>
    /// All setup runs only when the popup sits under an object named "ゲーム画面"; elsewhere it stays
    /// inert and the handlers read unset fields.
    /// </summary>
    private void Start()
    {
        //[ゲーム進行中にイベント発生時]
        if (transform.parent.name == "ゲーム画面")
        {            
            // A sound plays and every tween freezes while the player chooses; _イベント終了 resumes them
            // with PlayAll.
            _ゲームマネジャー._サウンド呼び出し(34);

            //[選択中一時ストップ]
            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();

            //[スキルスロット、未使用、使用済みの中からランダムでスキルを最大4つ選んで上にコピーし、テキストを差し替える]
            List<Transform> _種類 = new List<Transform>();
            // When the slot and both lists are empty there is nothing to forget, so the tier's "1"
            // event replaces this one: a name ending in 2 for common, uncommon or rare maps to the
            // matching 1, and any other name gets the legend event.
            if (_スキルスロット.childCount == 0 && _未使用スキル一覧.childCount == 0 && _使用済みスキル一覧.childCount == 0)
            {
                GameObject _何もかもない場合 =
                    name == "コモンイベント2" ? Instantiate(_イベント一覧.Find("コモンイベント1").gameObject, _ゲーム画面, false) :
                    name == "アンコイベント2" ? Instantiate(_イベント一覧.Find("アンコイベント1").gameObject, _ゲーム画面, false) :
                    name == "レアイベント2" ? Instantiate(_イベント一覧.Find("レアイベント1").gameObject, _ゲーム画面, false) :
                    Instantiate(_イベント一覧.Find("レジェンドイベント1").gameObject, _ゲーム画面, false);
                // The clone is renamed without "(Clone)" and centred, so later code that checks
                // event names sees the template's name.
                _何もかもない場合.name = _何もかもない場合.name.Replace("(Clone)", "");
                _何もかもない場合.transform.localPosition = Vector3.zero;
                // Destroy takes effect at the end of the frame, so the rest of Start still runs;
                // with all three containers empty the candidate list stays empty and no display is
                // filled.
                Destroy(gameObject);
            }
            // Only slot skills that are fully visible (alpha exactly 1) and not currently firing
            // become candidates, while every child of the unused and used lists is included.
            for (int i = 0; i < _スキルスロット.childCount; i++)
            {
                if (_スキルスロット.GetChild(i).GetComponent<CanvasGroup>().alpha == 1f && !_スキルスロット.GetChild(i).GetComponent<スキルの処理>()._このスキル発動中)
                {
                    _種類.Add(_スキルスロット.GetChild(i));
                }
            }
            for (int i = 0; i < _未使用スキル一覧.childCount; i++)
            {
                _種類.Add(_未使用スキル一覧.GetChild(i));
            }
            for (int i = 0; i < _使用済みスキル一覧.childCount; i++)
            {
                _種類.Add(_使用済みスキル一覧.GetChild(i));
            }

            // The first of four identical pick blocks. Each picks a random index in [0, Count),
            // fills one display and removes the pick from the list, so the four displays never
            // repeat a skill. For example, 2 slot and 3 list candidates give 5, four are shown and
            // one remains; with only 2 candidates the third and fourth displays stay empty.
            if (_種類.Count > 0)
            {
                int _大枠 = Random.Range(0, _種類.Count);
                // The display is built from the catalogue prefab with the same name as the live
                // skill, not copied from the live object itself.
                _1つ目のスキル = Instantiate(_スキル情報一覧.Find(_種類[_大枠].name).gameObject, _選択スキル0, false);
                // Removing "(Clone)" makes the clone's name equal to the live skill's name, which
                // the forget handlers use to Find it in the unused or used list.
                _1つ目のスキル.name = _1つ目のスキル.name.Replace("(Clone)", "");
                _1つ目の場所.GetComponent<Text>().enabled = true;
                // The source is decided by its parent's name, so the three containers must keep
                // exactly these object names.
                _1つ目の親の名前 = _種類[_大枠].parent.name;
                if (_種類[_大枠].parent.name == "スキルスロット")
                {
                    // A zero-based sibling index; the texts below show it plus one, so index 0
                    // reads "スキルスロット1番目" or "1st".
                    _1つ目のスキルスロット番号 = _種類[_大枠].GetSiblingIndex();
                    if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _1つ目の場所.GetComponent<Text>().text = "場所：スキルスロット" + (_1つ目のスキルスロット番号 + 1).ToString() + ("番目").ToString();
                    }
                    else
                    {
                        // English ordinal suffix: 1 gives "st", 2 "nd", 3 "rd" and everything else
                        // "th", so sibling index 3 becomes "Place：4th in the skill slot".
                        if (_1つ目のスキルスロット番号 + 1 == 1)
                        {
                            _1つ目の場所.GetComponent<Text>().text = "Place：" + (_1つ目のスキルスロット番号 + 1).ToString() + ("st in the skill slot").ToString();
                        }
                        else if (_1つ目のスキルスロット番号 + 1 == 2)
                        {
                            _1つ目の場所.GetComponent<Text>().text = "Place：" + (_1つ目のスキルスロット番号 + 1).ToString() + ("nd in the skill slot").ToString();
                        }
                        else if (_1つ目のスキルスロット番号 + 1 == 3)
                        {
                            _1つ目の場所.GetComponent<Text>().text = "Place：" + (_1つ目のスキルスロット番号 + 1).ToString() + ("rd in the skill slot").ToString();
                        }
                        else
                        {
                            _1つ目の場所.GetComponent<Text>().text = "Place：" + (_1つ目のスキルスロット番号 + 1).ToString() + ("th in the skill slot").ToString();
                        }
                    }
                }
                else if (_種類[_大枠].parent.name == "未使用スキル一覧")
                {
                    // For skills outside the slot the index is set to 0 but never used, because
                    // those skills are found again by name rather than by position.
                    _1つ目のスキルスロット番号 = 0;
                    if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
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
                    // Reached for children of the used list, which get the same "outside the slot"
                    // text as unused ones.
                    _1つ目のスキルスロット番号 = 0;
                    if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _1つ目の場所.GetComponent<Text>().text = "場所：スキルスロット外";
                    }
                    else
                    {
                        _1つ目の場所.GetComponent<Text>().text = "Place：Outside of the skill slot";
                    }
                }
                // The live skill's name, effect text and font sizes replace the catalogue
                // defaults, so the display matches the skill's current in-game text.
                Text _1Sn1 = _種類[_大枠].transform.Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
                Text _1Sn2 = _1つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
                _1Sn2.text = _1Sn1.text;
                _1Sn2.fontSize = _1Sn1.fontSize;
                Text _1Se1 = _種類[_大枠].transform.Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
                Text _1Se2 = _1つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
                _1Se2.text = _1Se1.text;
                _1Se2.fontSize = _1Se1.fontSize;
                Text _1CPt1 = _種類[_大枠].transform.Find("フレーム/テキスト（チャージポイント）").GetComponent<Text>();
                Text _1CPt2 = _1つ目のスキル.transform.Find("テキスト（チャージポイント）").GetComponent<Text>();
                // The charge point text is copied only when it is shown on both the live skill and
                // the display; otherwise the display keeps its catalogue text.
                if (_1CPt1.enabled && _1CPt2.enabled)
                {
                    _1CPt2.text = _1CPt1.text;
                }
                // Removing the pick keeps the next block from choosing the same candidate.
                _種類.RemoveAt(_大枠);
            }

            // The second pick is drawn from the candidates that remain and fills display 1, using
            // the same logic as the first.
            if (_種類.Count > 0)
            {
                int _中枠 = Random.Range(0, _種類.Count);
                _2つ目のスキル = Instantiate(_スキル情報一覧.Find(_種類[_中枠].name).gameObject, _選択スキル1, false);
                _2つ目のスキル.name = _2つ目のスキル.name.Replace("(Clone)", "");
                _2つ目の場所.GetComponent<Text>().enabled = true;
                _2つ目の親の名前 = _種類[_中枠].parent.name;
                if (_種類[_中枠].parent.name == "スキルスロット")
                {
                    _2つ目のスキルスロット番号 = _種類[_中枠].GetSiblingIndex();
                    if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _2つ目の場所.GetComponent<Text>().text = "場所：スキルスロット" + (_2つ目のスキルスロット番号 + 1).ToString() + ("番目").ToString();
                    }
                    else
                    {
                        if (_2つ目のスキルスロット番号 + 1 == 1)
                        {
                            _2つ目の場所.GetComponent<Text>().text = "Place：" + (_2つ目のスキルスロット番号 + 1).ToString() + ("st in the skill slot").ToString();
                        }
                        else if (_2つ目のスキルスロット番号 + 1 == 2)
                        {
                            _2つ目の場所.GetComponent<Text>().text = "Place：" + (_2つ目のスキルスロット番号 + 1).ToString() + ("nd in the skill slot").ToString();
                        }
                        else if (_2つ目のスキルスロット番号 + 1 == 3)
                        {
                            _2つ目の場所.GetComponent<Text>().text = "Place：" + (_2つ目のスキルスロット番号 + 1).ToString() + ("rd in the skill slot").ToString();
                        }
                        else
                        {
                            _2つ目の場所.GetComponent<Text>().text = "Place：" + (_2つ目のスキルスロット番号 + 1).ToString() + ("th in the skill slot").ToString();
                        }
                    }
                }
                else if (_種類[_中枠].parent.name == "未使用スキル一覧")
                {
                    _2つ目のスキルスロット番号 = 0;
                    if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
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
                    if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _2つ目の場所.GetComponent<Text>().text = "場所：スキルスロット外";
                    }
                    else
                    {
                        _2つ目の場所.GetComponent<Text>().text = "Place：Outside of the skill slot";
                    }
                }
                Text _2Sn1 = _種類[_中枠].transform.Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
                Text _2Sn2 = _2つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
                _2Sn2.text = _2Sn1.text;
                _2Sn2.fontSize = _2Sn1.fontSize;
                Text _2Se1 = _種類[_中枠].transform.Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
                Text _2Se2 = _2つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
                _2Se2.text = _2Se1.text;
                _2Se2.fontSize = _2Se1.fontSize;
                Text _2CPt1 = _種類[_中枠].transform.Find("フレーム/テキスト（チャージポイント）").GetComponent<Text>();
                Text _2CPt2 = _2つ目のスキル.transform.Find("テキスト（チャージポイント）").GetComponent<Text>();
                if (_2CPt1.enabled && _2CPt2.enabled)
                {
                    _2CPt2.text = _2CPt1.text;
                }
                _種類.RemoveAt(_中枠);
            }

            // The third pick fills display 2; it runs only if at least three candidates existed.
            if (_種類.Count > 0)
            {
                int _小枠 = Random.Range(0, _種類.Count);
                _3つ目のスキル = Instantiate(_スキル情報一覧.Find(_種類[_小枠].name).gameObject, _選択スキル2, false);
                _3つ目のスキル.name = _3つ目のスキル.name.Replace("(Clone)", "");
                _3つ目の場所.GetComponent<Text>().enabled = true;
                _3つ目の親の名前 = _種類[_小枠].parent.name;
                if (_種類[_小枠].parent.name == "スキルスロット")
                {
                    _3つ目のスキルスロット番号 = _種類[_小枠].GetSiblingIndex();
                    if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _3つ目の場所.GetComponent<Text>().text = "場所：スキルスロット" + (_3つ目のスキルスロット番号 + 1).ToString() + ("番目").ToString();
                    }
                    else
                    {
                        if (_3つ目のスキルスロット番号 + 1 == 1)
                        {
                            _3つ目の場所.GetComponent<Text>().text = "Place：" + (_3つ目のスキルスロット番号 + 1).ToString() + ("st in the skill slot").ToString();
                        }
                        else if (_3つ目のスキルスロット番号 + 1 == 2)
                        {
                            _3つ目の場所.GetComponent<Text>().text = "Place：" + (_3つ目のスキルスロット番号 + 1).ToString() + ("nd in the skill slot").ToString();
                        }
                        else if (_3つ目のスキルスロット番号 + 1 == 3)
                        {
                            _3つ目の場所.GetComponent<Text>().text = "Place：" + (_3つ目のスキルスロット番号 + 1).ToString() + ("rd in the skill slot").ToString();
                        }
                        else
                        {
                            _3つ目の場所.GetComponent<Text>().text = "Place：" + (_3つ目のスキルスロット番号 + 1).ToString() + ("th in the skill slot").ToString();
                        }
                    }
                }
                else if (_種類[_小枠].parent.name == "未使用スキル一覧")
                {
                    _3つ目のスキルスロット番号 = 0;
                    if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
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
                    if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _3つ目の場所.GetComponent<Text>().text = "場所：スキルスロット外";
                    }
                    else
                    {
                        _3つ目の場所.GetComponent<Text>().text = "Place：Outside of the skill slot";
                    }
                }
                Text _3Sn1 = _種類[_小枠].transform.Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
                Text _3Sn2 = _3つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
                _3Sn2.text = _3Sn1.text;
                _3Sn2.fontSize = _3Sn1.fontSize;
                Text _3Se1 = _種類[_小枠].transform.Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
                Text _3Se2 = _3つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
                _3Se2.text = _3Se1.text;
                _3Se2.fontSize = _3Se1.fontSize;
                Text _3CPt1 = _種類[_小枠].transform.Find("フレーム/テキスト（チャージポイント）").GetComponent<Text>();
                Text _3CPt2 = _3つ目のスキル.transform.Find("テキスト（チャージポイント）").GetComponent<Text>();
                if (_3CPt1.enabled && _3CPt2.enabled)
                {
                    _3CPt2.text = _3CPt1.text;
                }
                _種類.RemoveAt(_小枠);
            }

            // The fourth pick fills display 3; candidates beyond four are never shown.
            if (_種類.Count > 0)
            {
                int _極小枠 = Random.Range(0, _種類.Count);
                _4つ目のスキル = Instantiate(_スキル情報一覧.Find(_種類[_極小枠].name).gameObject, _選択スキル3, false);
                _4つ目のスキル.name = _4つ目のスキル.name.Replace("(Clone)", "");
                _4つ目の場所.GetComponent<Text>().enabled = true;
                _4つ目の親の名前 = _種類[_極小枠].parent.name;
                if (_種類[_極小枠].parent.name == "スキルスロット")
                {
                    _4つ目のスキルスロット番号 = _種類[_極小枠].GetSiblingIndex();
                    if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _4つ目の場所.GetComponent<Text>().text = "場所：スキルスロット" + (_4つ目のスキルスロット番号 + 1).ToString() + ("番目").ToString();
                    }
                    else
                    {
                        if (_4つ目のスキルスロット番号 + 1 == 1)
                        {
                            _4つ目の場所.GetComponent<Text>().text = "Place：" + (_4つ目のスキルスロット番号 + 1).ToString() + ("st in the skill slot").ToString();
                        }
                        else if (_4つ目のスキルスロット番号 + 1 == 2)
                        {
                            _4つ目の場所.GetComponent<Text>().text = "Place：" + (_4つ目のスキルスロット番号 + 1).ToString() + ("nd in the skill slot").ToString();
                        }
                        else if (_4つ目のスキルスロット番号 + 1 == 3)
                        {
                            _4つ目の場所.GetComponent<Text>().text = "Place：" + (_4つ目のスキルスロット番号 + 1).ToString() + ("rd in the skill slot").ToString();
                        }
                        else
                        {
                            _4つ目の場所.GetComponent<Text>().text = "Place：" + (_4つ目のスキルスロット番号 + 1).ToString() + ("th in the skill slot").ToString();
                        }
                    }
                }
                else if (_種類[_極小枠].parent.name == "未使用スキル一覧")
                {
                    _4つ目のスキルスロット番号 = 0;
                    if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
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
                    if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _4つ目の場所.GetComponent<Text>().text = "場所：スキルスロット外";
                    }
                    else
                    {
                        _4つ目の場所.GetComponent<Text>().text = "Place：Outside of the skill slot";
                    }
                }
                Text _4Sn1 = _種類[_極小枠].transform.Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
                Text _4Sn2 = _4つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
                _4Sn2.text = _4Sn1.text;
                _4Sn2.fontSize = _4Sn1.fontSize;
                Text _4Se1 = _種類[_極小枠].transform.Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
                Text _4Se2 = _4つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
                _4Se2.text = _4Se1.text;
                _4Se2.fontSize = _4Se1.fontSize;
                Text _4CPt1 = _種類[_極小枠].transform.Find("フレーム/テキスト（チャージポイント）").GetComponent<Text>();
                Text _4CPt2 = _4つ目のスキル.transform.Find("テキスト（チャージポイント）").GetComponent<Text>();
                if (_4CPt1.enabled && _4CPt2.enabled)
                {
                    _4CPt2.text = _4CPt1.text;
                }
                _種類.RemoveAt(_極小枠);
            }
        }
    }

    /// <summary>
    /// Adds the reward for forgetting a skill, chosen by this popup's name: uncommon gives 2, rare
    /// 4 and legend 6. Common and any other name give nothing.
    /// </summary>
    private void _コイン獲得()
    {
        // The names are compared exactly, so only the tier-2 variants of these events pay out
        // here.
        if(name == "アンコイベント2")
        {
            ゲームマネジャー._所持コイン += 2;
        }
        else if(name == "レアイベント2")
        {
            ゲームマネジャー._所持コイン += 4;
        }
        else if(name == "レジェンドイベント2")
        {
            ゲームマネジャー._所持コイン += 6;
        }
    }
    /// <summary>
    /// Handles the choice of display 0. It runs at most once and never while an ending fade is in
    /// progress, and it always finishes with coins and _イベント終了.
    /// </summary>
    public void _1つ目を忘却() //[イベントで]
    {
        //[1回しか選べない]
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(12);
            // The flag is set before anything else, so a repeated click in the same frame finds it
            // already true.
            _選択終了 = true;
            // The chosen display grows to 2x over 0.5 seconds while the popup fades out over 0.55
            // seconds.
            _選択スキル0.DOScale(2f, 0.5f);
            //[選んだスキルがスキルスロットにあった場合、そのスキルを消す]
            if (_1つ目の親の名前 == "スキルスロット")
            {
                // The slot skill is located by the index stored in Start, so this relies on the
                // slot's children keeping their order while tweens are paused.
                _スキルスロット.GetChild(_1つ目のスキルスロット番号).GetComponent<スキルの処理>()._忘却();
            }
            //[選んだスキルが未使用にあった場合、そのスキルを忘却化]
            else if (_1つ目の親の名前 == "未使用スキル一覧" && _未使用スキル一覧.Find(_1つ目のスキル.name) != null)
            {
                // List skills are found by name; if two list entries share a name, Find returns
                // the first one.
                _未使用スキル一覧.Find(_1つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            //[選んだスキルが使用済みにあった場合、そのスキルを忘却化]
            else if (_1つ目の親の名前 == "使用済みスキル一覧" && _使用済みスキル一覧.Find(_1つ目のスキル.name).gameObject != null)
            {
                _使用済みスキル一覧.Find(_1つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            // Coins are added whether or not a matching skill was found, and even for a display
            // that Start left unfilled.
            _コイン獲得();
            _イベント終了();
        }
    }
    /// <summary>
    /// Same as the first forget handler, but for display 1; its slot branch also checks the child
    /// before calling _忘却.
    /// </summary>
    public void _2つ目を忘却() //[イベントで]
    {
        //[1回しか選べない]
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(12);
            _選択終了 = true;
            _選択スキル1.DOScale(2f, 0.5f);
            //[選んだスキルがスキルスロットにあった場合、そのスキルを消す]
            if (_2つ目の親の名前 == "スキルスロット" && _スキルスロット.GetChild(_2つ目のスキルスロット番号) != null)
            {
                // _忘却 on スキルの処理 removes or converts the live skill; this popup only chooses which
                // object receives the call.
                _スキルスロット.GetChild(_2つ目のスキルスロット番号).GetComponent<スキルの処理>()._忘却();
            }
            //[選んだスキルが未使用にあった場合、そのスキルを忘却化]
            else if (_2つ目の親の名前 == "未使用スキル一覧" && _未使用スキル一覧.Find(_2つ目のスキル.name) != null)
            {
                _未使用スキル一覧.Find(_2つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            //[選んだスキルが使用済みにあった場合、そのスキルを忘却化]
            else if (_2つ目の親の名前 == "使用済みスキル一覧" && _使用済みスキル一覧.Find(_2つ目のスキル.name).gameObject != null)
            {
                _使用済みスキル一覧.Find(_2つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            _コイン獲得();
            _イベント終了();
        }
    }
    /// <summary>
    /// Forget handler for display 2, with the same once-only guard and ending.
    /// </summary>
    public void _3つ目を忘却() //[イベントで]
    {
        //[1回しか選べない]
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(12);
            _選択終了 = true;
            _選択スキル2.DOScale(2f, 0.5f);
            //[選んだスキルがスキルスロットにあった場合、そのスキルを消す]
            if (_3つ目の親の名前 == "スキルスロット" && _スキルスロット.GetChild(_3つ目のスキルスロット番号) != null)
            {
                _スキルスロット.GetChild(_3つ目のスキルスロット番号).GetComponent<スキルの処理>()._忘却();
            }
            //[選んだスキルが未使用にあった場合、そのスキルを忘却化]
            else if (_3つ目の親の名前 == "未使用スキル一覧" && _未使用スキル一覧.Find(_3つ目のスキル.name) != null)
            {
                _未使用スキル一覧.Find(_3つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            //[選んだスキルが使用済みにあった場合、そのスキルを忘却化]
            else if (_3つ目の親の名前 == "使用済みスキル一覧" && _使用済みスキル一覧.Find(_3つ目のスキル.name).gameObject != null)
            {
                _使用済みスキル一覧.Find(_3つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            _コイン獲得();
            _イベント終了();
        }
    }
    /// <summary>
    /// Forget handler for display 3, the last display Start can fill.
    /// </summary>
    public void _4つ目を忘却() //[イベントで]
    {
        //[1回しか選べない]
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(12);
            _選択終了 = true;
            _選択スキル3.DOScale(2f, 0.5f);
            //[選んだスキルがスキルスロットにあった場合、そのスキルを消す]
            if (_4つ目の親の名前 == "スキルスロット" && _スキルスロット.GetChild(_4つ目のスキルスロット番号) != null)
            {
                _スキルスロット.GetChild(_4つ目のスキルスロット番号).GetComponent<スキルの処理>()._忘却();
            }
            //[選んだスキルが未使用にあった場合、そのスキルを忘却化]
            else if (_4つ目の親の名前 == "未使用スキル一覧" && _未使用スキル一覧.Find(_4つ目のスキル.name) != null)
            {
                _未使用スキル一覧.Find(_4つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            //[選んだスキルが使用済みにあった場合、そのスキルを忘却化]
            else if (_4つ目の親の名前 == "使用済みスキル一覧" && _使用済みスキル一覧.Find(_4つ目のスキル.name).gameObject != null)
            {
                _使用済みスキル一覧.Find(_4つ目のスキル.name).GetComponent<スキルの処理>()._忘却();
            }
            _コイン獲得();
            _イベント終了();
        }
    }
    /// <summary>
    /// Hover enlarge for display 0: it plays a sound and scales to 1 over 0.05 seconds, and is
    /// ignored once a choice has been made.
    /// </summary>
    public void _1つ目ズームイン()//[マウスがスキルの上にあった場合]
    {
        //[選択スキルを大きくする処理（選択後は無視）]
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル0.DOScale(1f, 0.05f);
        }
    }
    /// <summary>
    /// Restores display 0 to its 0.9 resting scale when the pointer leaves, unless a choice has
    /// been made.
    /// </summary>
    public void _1つ目ズームアウト()//[マウスがスキルの上から離れた時]
    {
        //[マウスが外れた時に選択スキルの大きさを戻す処理（選択後は無視）]
        if (!_選択終了)
        {
            _選択スキル0.DOScale(0.9f, 0.05f);
        }
    }
    /// <summary>
    /// Hover handlers for displays 1 to 3 repeat the display 0 pair: scale 1 on enter with a sound,
    /// 0.9 on leave.
    /// </summary>
    public void _2つ目ズームイン()//[マウスがスキルの上にあった場合]
    {
        //[選択スキルを大きくする処理（選択後は無視）]
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル1.DOScale(1f, 0.05f);
        }
    }
    public void _2つ目ズームアウト()//[マウスがスキルの上から離れた時]
    {
        //[マウスが外れた時に選択スキルの大きさを戻す処理（選択後は無視）]
        if (!_選択終了)
        {
            _選択スキル1.DOScale(0.9f, 0.05f);
        }
    }
    public void _3つ目ズームイン()//[マウスがスキルの上にあった場合]
    {
        //[選択スキルを大きくする処理（選択後は無視）]
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル2.DOScale(1f, 0.05f);
        }
    }
    public void _3つ目ズームアウト()//[マウスがスキルの上から離れた時]
    {
        //[マウスが外れた時に選択スキルの大きさを戻す処理（選択後は無視）]
        if (!_選択終了)
        {
            _選択スキル2.DOScale(0.9f, 0.05f);
        }
    }
    public void _4つ目ズームイン()//[マウスがスキルの上にあった場合]
    {
        //[選択スキルを大きくする処理（選択後は無視）]
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル3.DOScale(1f, 0.05f);
        }
    }
    public void _4つ目ズームアウト()//[マウスがスキルの上から離れた時]
    {
        //[マウスが外れた時に選択スキルの大きさを戻す処理（選択後は無視）]
        if (!_選択終了)
        {
            _選択スキル3.DOScale(0.9f, 0.05f);
        }
    }
    /// <summary>
    /// Declines the offer: no skill is touched, a flat 1 coin is granted for every tier, and the
    /// popup ends. Declining a rare event therefore gives 1 coin, while forgetting gives 4.
    /// </summary>
    public void _忘れない() //[イベントで]
    {
        //[1回しか選べない]
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(12);
            _選択終了 = true;
            // This bypasses _コイン獲得, so a common event, which pays nothing for forgetting, still
            // pays 1 for declining.
            ゲームマネジャー._所持コイン += 1;
            _イベント終了();
        }
    }
}
