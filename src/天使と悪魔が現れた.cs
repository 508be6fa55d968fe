/*
 * Runs one legendary event panel that offers an angel choice, a devil choice or a skip. The effect
 * of each button is picked by comparing the GameObject's name with a fixed set of event names.
 * When the panel sits under the game screen, Start pauses every DOTween tween and marks a choice
 * as in progress. For some events it also swaps the panel for the レアイベント24 prefab when the player
 * cannot meet that event's condition. Each button handler changes coins, life, credit, trap and
 * poison counts, card power texts or flags, mostly through static members of ゲームマネジャー. It then
 * calls _イベント終了, which resumes tweens, fades and saves, clears the shared flags and destroys the
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Localization.Settings;
using DG.Tweening;

/// <summary>
/// Sits on the event panel prefab; a CanvasGroup on the same GameObject is required, because
/// _イベント終了 fades it with GetComponent and would throw without one.
/// </summary>
public class 天使と悪魔が現れた : MonoBehaviour
{
    /// <summary>
    /// Instance reference used for sound playback and for the turn count; almost all other game
    /// state is read and written through static members of the ゲームマネジャー type itself.
    /// </summary>
    [SerializeField] private ゲームマネジャー _ゲームマネジャー; // ゲームマネージャー
    /// <summary>
    /// Its _セーブ runs once the fade-out ends, but not when the event was opened by a card or skill
    /// effect.
    /// </summary>
    [SerializeField] private セーブとロードの処理 _セーブとロードの処理; // セーブとロードの処理

    /// <summary>
    /// Panel body whose scale _イベント非表示 switches between 1 and 0.1425.
    /// </summary>
    [SerializeField] private GameObject _背景; // 背景
    /// <summary>
    /// Label of the show/hide button, rewritten in Japanese or English according to the selected
    /// locale.
    /// </summary>
    [SerializeField] private Text _表示テキスト;
    /// <summary>
    /// Its _スキル準備 is called at the start of _イベント終了 for events not opened by an effect.
    /// </summary>
    [SerializeField] private スキルの生成 _スキルの生成; // スキルの生成
    [SerializeField] private Transform _選択肢1; // 選択肢1
    [SerializeField] private Transform _選択肢2; // 選択肢2
    /// <summary>
    /// Reserve columns: handlers only touch child 0, the card sitting in the column, and test
    /// childCount first so an empty column is skipped.
    /// </summary>
    [SerializeField] private Transform _控え1列目; // 控え1列目
    [SerializeField] private Transform _控え2列目; // 控え2列目
    [SerializeField] private Transform _控え3列目; // 控え3列目
    [SerializeField] private Transform _控え4列目; // 控え4列目
    [SerializeField] private Transform _控え5列目; // 控え5列目
    /// <summary>
    /// Ally columns: whether a card is present is read from the column's first child having
    /// children, while power is changed on the column's own カードプレイ時の処理 component.
    /// </summary>
    [SerializeField] private Transform _味方1列目; // 味方1列目
    [SerializeField] private Transform _味方2列目; // 味方2列目
    [SerializeField] private Transform _味方3列目; // 味方3列目
    [SerializeField] private Transform _味方4列目; // 味方4列目
    [SerializeField] private Transform _味方5列目; // 味方5列目
    /// <summary>
    /// Enemy columns: child 0 carries the 敵の処理 component whose _敵のパワー is lowered by event 17.
    /// </summary>
    [SerializeField] private Transform _敵1列目; // 敵1列目
    [SerializeField] private Transform _敵2列目; // 敵2列目
    [SerializeField] private Transform _敵3列目; // 敵3列目
    [SerializeField] private Transform _敵4列目; // 敵4列目
    [SerializeField] private Transform _敵5列目; // 敵5列目
    /// <summary>
    /// Placement columns: child 0 is the trap marker and child 1 the poison marker, each with a
    /// Text as its own first child; a marker is shown with SetActive after its count rises.
    /// </summary>
    [SerializeField] private Transform _設置場所1列目; // 設置場所1列目
    [SerializeField] private Transform _設置場所2列目; // 設置場所2列目
    [SerializeField] private Transform _設置場所3列目; // 設置場所3列目
    [SerializeField] private Transform _設置場所4列目; // 設置場所4列目
    [SerializeField] private Transform _設置場所5列目; // 設置場所5列目

    /// <summary>
    /// Card lists whose children get their power text raised by event 20; each child must contain
    /// objects named テキスト（パワー） and テキスト（効果）.
    /// </summary>
    [SerializeField] private Transform _カード一覧; // カード一覧
    [SerializeField] private Transform _特殊カード一覧; // 特殊カード一覧
    /// <summary>
    /// Item slots: the child count is the condition Start checks for event 24, and that event's
    /// devil choice destroys every child.
    /// </summary>
    [SerializeField] private Transform _アイテムスロット; // アイテムスロット
    /// <summary>
    /// Holds the event prefabs; Start looks up レアイベント24 here by name as the replacement panel.
    /// </summary>
    [SerializeField] private Transform _イベント一覧; // イベント一覧
    [SerializeField] private Transform _ゲーム画面; // ゲーム画面

    /// <summary>
    /// Shows the coin cost of events 18 and 21 after the discount.
    /// </summary>
    [SerializeField] private Text _価格;

    /// <summary>
    /// Set by the first accepted button press, so a second click on any of the three buttons cannot
    /// apply another effect while the panel is fading out.
    /// </summary>
    private bool _選択終了;
    /// <summary>
    /// Switches the panel between full size and a 0.1425 minimised size with a 0.1 s tween. Sizes
    /// are compared exactly, so a press while the tween is still running matches neither branch and
    /// only plays the sound.
    /// </summary>
    public void _イベント非表示()
    {
        _ゲームマネジャー._サウンド呼び出し(6);
        if (_背景.transform.localScale == Vector3.one)
        {
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);
            // Any locale whose identifier is not ja gets the English labels.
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
            // Restoring is allowed when nothing is being processed, or when a skill is being
            // activated; otherwise the panel stays minimised.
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

    /// <summary>
    /// Closes the panel after a choice. Tweens paused in Start are resumed first. _イベント終了中 then
    /// blocks further presses on this and any other panel. _効果によるイベント呼び出し is read here and again in
    /// the fade callback, so it must not be cleared before the callback runs.
    /// </summary>
    private void _イベント終了()
    {
        DOTween.PlayAll();
        ゲームマネジャー._イベント終了中 = true;
        // An effect-opened event hands control back by setting _処理中; a normal event prepares the
        // next skills instead.
        if (ゲームマネジャー._効果によるイベント呼び出し == true)
        {
            ゲームマネジャー._処理中 = true;
        }
        else
        {
            _スキルの生成._スキル準備();
        }

        var s = DOTween.Sequence();

        s.Play();

        // Fades this object's CanvasGroup to transparent over 0.5 s; none of the state below
        // changes until the fade ends.
        s.Append(this.GetComponent<CanvasGroup>().DOFade(0.0f, 0.5f));
        // Runs after the fade: save first, then set the shared selection and ending flags back to
        // false for the next event, and remove the panel last.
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

    /// <summary>
    /// Does the setup only when the direct parent is named ゲーム画面, so a copy kept elsewhere, such as
    /// inside the event list, stays idle. All tweens are paused until _イベント終了 resumes them, and
    /// _選択中 stays true for the duration of the choice.
    /// </summary>
    private void Start()
    {
        if (this.transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);

            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();

            // Events 18 and 21 need at least 6 coins. The check uses the full 6, not the
            // discounted price shown on the label.
            if (this.name == "レジェンドイベント18")
            {
                if (ゲームマネジャー._所持コイン < 6)
                {
                    // Replacement: the prefab is cloned under the game screen, and its (Clone)
                    // suffix is stripped so name comparisons like the ones in this class match.
                    // The clone is centred and this panel is destroyed. Destroy takes effect at
                    // the end of the frame, so the lines after it still run on the replaced panel.
                    GameObject x = Instantiate(_イベント一覧.Find("レアイベント24").gameObject, _ゲーム画面, false);
                    x.name = x.name.Replace("(Clone)", "");
                    x.transform.localPosition = Vector3.zero;
                    Destroy(this.gameObject);
                }
                // Price is 6 minus the coin discount, floored at 0: a discount of 2 shows 4, and a
                // discount of 8 shows 0 instead of -2.
                int y = 6 - ゲームマネジャー._コイン割引;
                if (y < 0)
                {
                    y = 0;
                }
                _価格.text = y.ToString();
            }
            else if (this.name == "レジェンドイベント19")
            {
                // Event 19 is replaced on turn 1; the turn count is read from the manager
                // instance, not a static member.
                if (_ゲームマネジャー._ターン数 == 1)
                {
                    GameObject o = Instantiate(_イベント一覧.Find("レアイベント24").gameObject, _ゲーム画面, false);
                    o.name = o.name.Replace("(Clone)", "");
                    o.transform.localPosition = Vector3.zero;
                    Destroy(this.gameObject);
                }
            }
            else if (this.name == "レジェンドイベント20")
            {
                // Event 20 is replaced when life is exactly 1; its devil choice subtracts 1 life.
                if (ゲームマネジャー._ライフポイント == 1)
                {
                    GameObject o = Instantiate(_イベント一覧.Find("レアイベント24").gameObject, _ゲーム画面, false);
                    o.name = o.name.Replace("(Clone)", "");
                    o.transform.localPosition = Vector3.zero;
                    Destroy(this.gameObject);
                }
            }
            else if (this.name == "レジェンドイベント21")
            {
                if (ゲームマネジャー._所持コイン < 6)
                {
                    GameObject o = Instantiate(_イベント一覧.Find("レアイベント24").gameObject, _ゲーム画面, false);
                    o.name = o.name.Replace("(Clone)", "");
                    o.transform.localPosition = Vector3.zero;
                    Destroy(this.gameObject);
                }
                int y = 6 - ゲームマネジャー._コイン割引;
                if (y < 0)
                {
                    y = 0;
                }
                _価格.text = y.ToString();
            }
            else if (this.name == "レジェンドイベント22")
            {
                // Event 22 needs at least 8 credit, the amount its devil choice takes away.
                if (ゲームマネジャー._信用ポイント < 8)
                {
                    GameObject o = Instantiate(_イベント一覧.Find("レアイベント24").gameObject, _ゲーム画面, false);
                    o.name = o.name.Replace("(Clone)", "");
                    o.transform.localPosition = Vector3.zero;
                    Destroy(this.gameObject);
                }
            }
            else if (this.name == "レジェンドイベント23")
            {
                // Event 23 needs at least 81 credit; its devil choice sets credit to 0.
                if (ゲームマネジャー._信用ポイント < 81)
                {
                    GameObject o = Instantiate(_イベント一覧.Find("レアイベント24").gameObject, _ゲーム画面, false);
                    o.name = o.name.Replace("(Clone)", "");
                    o.transform.localPosition = Vector3.zero;
                    Destroy(this.gameObject);
                }
            }
            else if (this.name == "レジェンドイベント24")
            {
                // Event 24 needs 6 or more filled item slots; its devil choice destroys them all.
                if (_アイテムスロット.childCount < 6)
                {
                    GameObject o = Instantiate(_イベント一覧.Find("レアイベント24").gameObject, _ゲーム画面, false);
                    o.name = o.name.Replace("(Clone)", "");
                    o.transform.localPosition = Vector3.zero;
                    Destroy(this.gameObject);
                }
            }

        }
    }

    /// <summary>
    /// Applies the angel option of the event named by this GameObject. The guard lets one press
    /// through per panel and none while any panel is closing. A name matching no branch still sets
    /// _選択終了 and leaves the panel open with no effect.
    /// </summary>
    public void _天使の提案を受ける()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _選択終了 = true;
            if (this.name == "レジェンドイベント16")
            {
                _ゲームマネジャー._サウンド呼び出し(12);
                // Three coins with no cost.
                ゲームマネジャー._所持コイン += 3;

                _イベント終了();
            }
            else if (this.name == "レジェンドイベント17")
            {
                _ゲームマネジャー._サウンド呼び出し(22);
                // Lowers by 3 the power of the front enemy in each column that has one; allies are
                // untouched, unlike the devil choice.
                if (_敵1列目.childCount > 0)
                {
                    _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 3;
                }
                if (_敵2列目.childCount > 0)
                {
                    _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 3;
                }
                if (_敵3列目.childCount > 0)
                {
                    _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 3;
                }
                if (_敵4列目.childCount > 0)
                {
                    _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 3;
                }
                if (_敵5列目.childCount > 0)
                {
                    _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 3;
                }

                _イベント終了();
            }
            else if (this.name == "レジェンドイベント18")
            {
                _ゲームマネジャー._サウンド呼び出し(91);
                // One coin now and one more coin at the start of each later turn.
                ゲームマネジャー._所持コイン += 1;
                ゲームマネジャー._ターン開始時のコイン += 1;

                _イベント終了();
            }
            else if (this.name == "レジェンドイベント19")
            {
                _ゲームマネジャー._サウンド呼び出し(63);
                if (_控え1列目.childCount > 0)
                {
                    // Power exists here only as the card's text. TryParse leaves 0 on failure, so
                    // 5 becomes 7 and unreadable text becomes 2.
                    int.TryParse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _変化値);
                    int _変化後 = 2 + _変化値;
                    _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _変化後.ToString();
                }
                if (_控え2列目.childCount > 0)
                {
                    int.TryParse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _変化値);
                    int _変化後 = 2 + _変化値;
                    _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _変化後.ToString();
                }
                if (_控え3列目.childCount > 0)
                {
                    int.TryParse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _変化値);
                    int _変化後 = 2 + _変化値;
                    _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _変化後.ToString();
                }
                if (_控え4列目.childCount > 0)
                {
                    int.TryParse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _変化値);
                    int _変化後 = 2 + _変化値;
                    _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _変化後.ToString();
                }
                if (_控え5列目.childCount > 0)
                {
                    int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _変化値);
                    int _変化後 = 2 + _変化値;
                    _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _変化後.ToString();
                }
                _イベント終了();
            }
            else if (this.name == "レジェンドイベント20")
            {
                _ゲームマネジャー._サウンド呼び出し(63);
                for (int i = 0; i < _カード一覧.childCount; i++)
                {
                    // Only cards whose effect text object is tagged 効果なし gain 1 power, across the
                    // card list, the special card list and the five reserve columns.
                    if (_カード一覧.GetChild(i).Find("テキスト（効果）").tag == "効果なし")
                    {
                        Text test = _カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int.TryParse(test.text, out int _変化値);
                        _変化値++;
                        test.text = _変化値.ToString();
                    }
                }
                for (int i = 0; i < _特殊カード一覧.childCount; i++)
                {
                    if (_特殊カード一覧.GetChild(i).Find("テキスト（効果）").tag == "効果なし")
                    {
                        Text test = _特殊カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int.TryParse(test.text, out int _変化値);
                        _変化値++;
                        test.text = _変化値.ToString();
                    }
                }
                // The childCount test comes first, and && skips the Find call on an empty column.
                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    Text test = _控え1列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int.TryParse(test.text, out int _変化値);
                    _変化値++;
                    test.text = _変化値.ToString();
                }
                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    Text test = _控え2列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int.TryParse(test.text, out int _変化値);
                    _変化値++;
                    test.text = _変化値.ToString();
                }
                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    Text test = _控え3列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int.TryParse(test.text, out int _変化値);
                    _変化値++;
                    test.text = _変化値.ToString();
                }
                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    Text test = _控え4列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int.TryParse(test.text, out int _変化値);
                    _変化値++;
                    test.text = _変化値.ToString();
                }
                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    Text test = _控え5列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int.TryParse(test.text, out int _変化値);
                    _変化値++;
                    test.text = _変化値.ToString();
                }

                _イベント終了();
            }
            else if (this.name == "レジェンドイベント21")
            {
                _ゲームマネジャー._サウンド呼び出し(25);
                // Random.Range with ints excludes the upper bound, so x runs from 1 to 5 and
                // exactly one column gets one trap.
                int x = Random.Range(1, 6);
                if (x == 1)
                {
                    ゲームマネジャー._1列目の罠数++;
                    // The counter text is refreshed from the static count before the marker is
                    // shown, so a marker first shown here already reads the new number.
                    _設置場所1列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の罠数.ToString();
                    _設置場所1列目.transform.GetChild(0).gameObject.SetActive(true);
                }
                else if (x == 2)
                {
                    ゲームマネジャー._2列目の罠数++;
                    _設置場所2列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の罠数.ToString();
                    _設置場所2列目.transform.GetChild(0).gameObject.SetActive(true);
                }
                else if (x == 3)
                {
                    ゲームマネジャー._3列目の罠数++;
                    _設置場所3列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の罠数.ToString();
                    _設置場所3列目.transform.GetChild(0).gameObject.SetActive(true);
                }
                else if (x == 4)
                {
                    ゲームマネジャー._4列目の罠数++;
                    _設置場所4列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の罠数.ToString();
                    _設置場所4列目.transform.GetChild(0).gameObject.SetActive(true);
                }
                else if (x == 5)
                {
                    ゲームマネジャー._5列目の罠数++;
                    _設置場所5列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の罠数.ToString();
                    _設置場所5列目.transform.GetChild(0).gameObject.SetActive(true);
                }
                _イベント終了();
            }
            else if (this.name == "レジェンドイベント22")
            {
                _ゲームマネジャー._サウンド呼び出し(26);
                // One poison on every column; child 1 of each placement is the poison marker.
                ゲームマネジャー._1列目の毒数++;
                _設置場所1列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の毒数.ToString();
                _設置場所1列目.transform.GetChild(1).gameObject.SetActive(true);
                ゲームマネジャー._2列目の毒数++;
                _設置場所2列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の毒数.ToString();
                _設置場所2列目.transform.GetChild(1).gameObject.SetActive(true);
                ゲームマネジャー._3列目の毒数++;
                _設置場所3列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の毒数.ToString();
                _設置場所3列目.transform.GetChild(1).gameObject.SetActive(true);
                ゲームマネジャー._4列目の毒数++;
                _設置場所4列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の毒数.ToString();
                _設置場所4列目.transform.GetChild(1).gameObject.SetActive(true);
                ゲームマネジャー._5列目の毒数++;
                _設置場所5列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の毒数.ToString();
                _設置場所5列目.transform.GetChild(1).gameObject.SetActive(true);
                _イベント終了();
            }
            else if (this.name == "レジェンドイベント23")
            {
                _ゲームマネジャー._サウンド呼び出し(28);
                // Sets _次のスキル2回発動; the devil choice sets the other flag, _スキル2回発動.
                ゲームマネジャー._次のスキル2回発動 = true;
                _イベント終了();
            }
            else if (this.name == "レジェンドイベント24")
            {
                _ゲームマネジャー._サウンド呼び出し(28);
                // Sets _次のカード効果2回発動; the devil choice sets _カード効果2回発動 instead.
                ゲームマネジャー._次のカード効果2回発動 = true;
                _イベント終了();
            }
            else if (this.name == "レジェンドイベント26")
            {
                _ゲームマネジャー._サウンド呼び出し(19);
                // One extra life point with no cost.
                ゲームマネジャー._ライフポイント += 1;
                _イベント終了();
            }
        }
    }

    /// <summary>
    /// Applies the devil option of the named event, which pairs a larger gain with a cost. The
    /// guard and the name dispatch are the same as in _天使の提案を受ける.
    /// </summary>
    public void _悪魔の提案を受ける()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _選択終了 = true;
            if (this.name == "レジェンドイベント16")
            {
                _ゲームマネジャー._サウンド呼び出し(21);
                // Seven coins, paid for by setting each reserve card's power text to 1.
                ゲームマネジャー._所持コイン += 7;
                if (_控え1列目.childCount > 0)
                {
                    _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = 1.ToString();
                }
                if (_控え2列目.childCount > 0)
                {
                    _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = 1.ToString();
                }
                if (_控え3列目.childCount > 0)
                {
                    _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = 1.ToString();
                }
                if (_控え4列目.childCount > 0)
                {
                    _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = 1.ToString();
                }
                if (_控え5列目.childCount > 0)
                {
                    _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = 1.ToString();
                }

                _イベント終了();
            }
            else if (this.name == "レジェンドイベント17")
            {
                _ゲームマネジャー._サウンド呼び出し(22);
                if (_敵1列目.childCount > 0)
                {
                    // Twelve power is taken from every front enemy and from every occupied ally
                    // column alike.
                    _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 12;
                }
                if (_敵2列目.childCount > 0)
                {
                    _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 12;
                }
                if (_敵3列目.childCount > 0)
                {
                    _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 12;
                }
                if (_敵4列目.childCount > 0)
                {
                    _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 12;
                }
                if (_敵5列目.childCount > 0)
                {
                    _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 12;
                }
                // Occupancy is read from the column's first child, but the power value sits on the
                // column's own カードプレイ時の処理 component.
                if (_味方1列目.GetChild(0).childCount > 0)
                {
                    _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= 12;
                }
                if (_味方2列目.GetChild(0).childCount > 0)
                {
                    _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= 12;
                }
                if (_味方3列目.GetChild(0).childCount > 0)
                {
                    _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= 12;
                }
                if (_味方4列目.GetChild(0).childCount > 0)
                {
                    _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= 12;
                }
                if (_味方5列目.GetChild(0).childCount > 0)
                {
                    _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= 12;
                }

                _イベント終了();
            }
            else if (this.name == "レジェンドイベント18")
            {
                // Pays the discounted price and adds 2 to turn-start coins; with a discount of 1
                // the player pays 5. Start required at least 6 coins, so with no change since then
                // the balance cannot go below 0.
                int y = 6 - ゲームマネジャー._コイン割引;
                if (y < 0)
                {
                    y = 0;
                }
                _ゲームマネジャー._サウンド呼び出し(91);
                ゲームマネジャー._所持コイン -= y;
                ゲームマネジャー._ターン開始時のコイン += 2;

                _イベント終了();
            }
            else if (this.name == "レジェンドイベント19")
            {
                _ゲームマネジャー._サウンド呼び出し(63);
                if (_控え1列目.childCount > 0)
                {
                    int.TryParse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _変化値);
                    // Each reserve card gains 12 power in its text, while the power of every
                    // occupied ally column is set to 0 below.
                    int _変化後 = 12 + _変化値;
                    _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _変化後.ToString();
                }
                if (_控え2列目.childCount > 0)
                {
                    int.TryParse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _変化値);
                    int _変化後 = 12 + _変化値;
                    _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _変化後.ToString();
                }
                if (_控え3列目.childCount > 0)
                {
                    int.TryParse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _変化値);
                    int _変化後 = 12 + _変化値;
                    _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _変化後.ToString();
                }
                if (_控え4列目.childCount > 0)
                {
                    int.TryParse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _変化値);
                    int _変化後 = 12 + _変化値;
                    _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _変化後.ToString();
                }
                if (_控え5列目.childCount > 0)
                {
                    int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _変化値);
                    int _変化後 = 12 + _変化値;
                    _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _変化後.ToString();
                }
                if (_味方1列目.GetChild(0).childCount > 0)
                {
                    _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
                if (_味方2列目.GetChild(0).childCount > 0)
                {
                    _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
                if (_味方3列目.GetChild(0).childCount > 0)
                {
                    _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
                if (_味方4列目.GetChild(0).childCount > 0)
                {
                    _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
                if (_味方5列目.GetChild(0).childCount > 0)
                {
                    _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
                _イベント終了();
            }
            else if (this.name == "レジェンドイベント20")
            {
                _ゲームマネジャー._サウンド呼び出し(63);
                // Costs one life point; every card gains 1 power with no tag check, unlike the
                // angel choice.
                ゲームマネジャー._ライフポイント -= 1;
                for (int i = 0; i < _カード一覧.childCount; i++)
                {
                    Text test = _カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int.TryParse(test.text, out int _変化値);
                    _変化値++;
                    test.text = _変化値.ToString();
                }
                for (int i = 0; i < _特殊カード一覧.childCount; i++)
                {
                    Text test = _特殊カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int.TryParse(test.text, out int _変化値);
                    _変化値++;
                    test.text = _変化値.ToString();
                }
                if (_控え1列目.childCount > 0)
                {
                    Text test = _控え1列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int.TryParse(test.text, out int _変化値);
                    _変化値++;
                    test.text = _変化値.ToString();
                }
                if (_控え2列目.childCount > 0)
                {
                    Text test = _控え2列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int.TryParse(test.text, out int _変化値);
                    _変化値++;
                    test.text = _変化値.ToString();
                }
                if (_控え3列目.childCount > 0)
                {
                    Text test = _控え3列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int.TryParse(test.text, out int _変化値);
                    _変化値++;
                    test.text = _変化値.ToString();
                }
                if (_控え4列目.childCount > 0)
                {
                    Text test = _控え4列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int.TryParse(test.text, out int _変化値);
                    _変化値++;
                    test.text = _変化値.ToString();
                }
                if (_控え5列目.childCount > 0)
                {
                    Text test = _控え5列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int.TryParse(test.text, out int _変化値);
                    _変化値++;
                    test.text = _変化値.ToString();
                }

                _イベント終了();
            }
            else if (this.name == "レジェンドイベント21")
            {
                _ゲームマネジャー._サウンド呼び出し(25);
                // Pays the same discounted price as event 18, then adds a trap to all five columns
                // rather than one random column.
                int y = 6 - ゲームマネジャー._コイン割引;
                if (y < 0)
                {
                    y = 0;
                }
                ゲームマネジャー._所持コイン -= y;
                ゲームマネジャー._1列目の罠数++;
                _設置場所1列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の罠数.ToString();
                _設置場所1列目.transform.GetChild(0).gameObject.SetActive(true);
                ゲームマネジャー._2列目の罠数++;
                _設置場所2列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の罠数.ToString();
                _設置場所2列目.transform.GetChild(0).gameObject.SetActive(true);
                ゲームマネジャー._3列目の罠数++;
                _設置場所3列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の罠数.ToString();
                _設置場所3列目.transform.GetChild(0).gameObject.SetActive(true);
                ゲームマネジャー._4列目の罠数++;
                _設置場所4列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の罠数.ToString();
                _設置場所4列目.transform.GetChild(0).gameObject.SetActive(true);
                ゲームマネジャー._5列目の罠数++;
                _設置場所5列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の罠数.ToString();
                _設置場所5列目.transform.GetChild(0).gameObject.SetActive(true);

                _イベント終了();
            }
            else if (this.name == "レジェンドイベント22")
            {
                _ゲームマネジャー._サウンド呼び出し(26);
                // Three poison on each column, three times the angel amount.
                ゲームマネジャー._1列目の毒数 += 3;
                _設置場所1列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の毒数.ToString();
                _設置場所1列目.transform.GetChild(1).gameObject.SetActive(true);
                ゲームマネジャー._2列目の毒数 += 3;
                _設置場所2列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の毒数.ToString();
                _設置場所2列目.transform.GetChild(1).gameObject.SetActive(true);
                ゲームマネジャー._3列目の毒数 += 3;
                _設置場所3列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の毒数.ToString();
                _設置場所3列目.transform.GetChild(1).gameObject.SetActive(true);
                ゲームマネジャー._4列目の毒数 += 3;
                _設置場所4列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の毒数.ToString();
                _設置場所4列目.transform.GetChild(1).gameObject.SetActive(true);
                ゲームマネジャー._5列目の毒数 += 3;
                _設置場所5列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の毒数.ToString();
                _設置場所5列目.transform.GetChild(1).gameObject.SetActive(true);

                // Credit drops by 8 but never below 0: 10 becomes 2, and 5 becomes 0.
                if (ゲームマネジャー._信用ポイント >= 8)
                {
                    ゲームマネジャー._信用ポイント -= 8;
                }
                else
                {
                    ゲームマネジャー._信用ポイント = 0;
                }
                _イベント終了();
            }
            else if (this.name == "レジェンドイベント23")
            {
                _ゲームマネジャー._サウンド呼び出し(28);
                // Sets _スキル2回発動 and clears all credit, which Start required to be at least 81.
                ゲームマネジャー._スキル2回発動 = true;
                ゲームマネジャー._信用ポイント = 0;

                _イベント終了();
            }
            else if (this.name == "レジェンドイベント24")
            {
                _ゲームマネジャー._サウンド呼び出し(28);
                // Sets _カード効果2回発動 and destroys every item in the slots.
                ゲームマネジャー._カード効果2回発動 = true;
                // Destroy is deferred to the end of the frame, so the children stay in place while
                // this loop walks them.
                foreach (Transform アイテムスロット1 in _アイテムスロット)
                {
                    Destroy(アイテムスロット1.gameObject);
                }

                _イベント終了();
            }
            else if (this.name == "レジェンドイベント26")
            {
                _ゲームマネジャー._サウンド呼び出し(19);
                // Reserve cards and occupied ally columns all go to power 1 in exchange for two
                // life points.
                if (_控え1列目.childCount > 0)
                {
                    _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = 1.ToString();
                }
                if (_控え2列目.childCount > 0)
                {
                    _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = 1.ToString();
                }
                if (_控え3列目.childCount > 0)
                {
                    _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = 1.ToString();
                }
                if (_控え4列目.childCount > 0)
                {
                    _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = 1.ToString();
                }
                if (_控え5列目.childCount > 0)
                {
                    _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = 1.ToString();
                }
                if (_味方1列目.GetChild(0).childCount > 0)
                {
                    _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 1;
                }
                if (_味方2列目.GetChild(0).childCount > 0)
                {
                    _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 1;
                }
                if (_味方3列目.GetChild(0).childCount > 0)
                {
                    _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 1;
                }
                if (_味方4列目.GetChild(0).childCount > 0)
                {
                    _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 1;
                }
                if (_味方5列目.GetChild(0).childCount > 0)
                {
                    _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 1;
                }
                ゲームマネジャー._ライフポイント += 2;

                _イベント終了();
            }
        }
    }

    /// <summary>
    /// Declines both offers for a flat one coin, with the same guard and closing path as the choice
    /// handlers. It also saves, because _効果によるイベント呼び出し is left as it was.
    /// </summary>
    public void _スキップする()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(12);
            _選択終了 = true;
            ゲームマネジャー._所持コイン++;
            _イベント終了();
        }
    }
}
