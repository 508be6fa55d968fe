/*
 * A skill card for a Unity game: it shows five fruit icons, one per column, and fires its skill
 * once every ally column has shown a matching fruit. _果物の生成 rolls the icons. While the card sits
 * in the skill slot, Update rebuilds each ally column's fruit images every frame, latches a
 * per-column flag and lamp on the first match, and highlights a column panel when one of the five
 * fruits in カードコントローラー matches that column's icon. With all five flags latched and no shared busy
 * flag raised, the card raises the busy flags and runs _スキル発動. Its callback clears the processing
 * flag, destroys the queued cards and then the card itself. Start restores the charge counter from
 * its label, and cards resting in any of the three skill lists only refresh their text each frame.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// Five icons, one per column; index 0 is compared against ally column 1 and index 4 against
    /// column 5, so their order must follow the column order.
    /// </summary>
    [SerializeField] private GameObject _発動アイコン0;
    [SerializeField] private GameObject _発動アイコン1;
    [SerializeField] private GameObject _発動アイコン2;
    [SerializeField] private GameObject _発動アイコン3;
    [SerializeField] private GameObject _発動アイコン4;
    [SerializeField] private Transform _敵1列目;
    [SerializeField] private Transform _敵2列目;
    [SerializeField] private Transform _敵3列目;
    [SerializeField] private Transform _敵4列目;
    [SerializeField] private Transform _敵5列目;
    [SerializeField] private Transform _控え1列目;
    [SerializeField] private Transform _控え2列目;
    [SerializeField] private Transform _控え3列目;
    [SerializeField] private Transform _控え4列目;
    [SerializeField] private Transform _控え5列目;
    /// <summary>
    /// Each ally column's second child (GetChild(1)) holds the fruit images that Update compares
    /// against the icons.
    /// </summary>
    [SerializeField] private GameObject _味方1列目;
    [SerializeField] private GameObject _味方2列目;
    [SerializeField] private GameObject _味方3列目;
    [SerializeField] private GameObject _味方4列目;
    [SerializeField] private GameObject _味方5列目;
    /// <summary>
    /// Lamps are switched on when their column first matches and are never switched off in this
    /// code.
    /// </summary>
    [SerializeField] private GameObject _1列目ランプ;
    [SerializeField] private GameObject _2列目ランプ;
    [SerializeField] private GameObject _3列目ランプ;
    [SerializeField] private GameObject _4列目ランプ;
    [SerializeField] private GameObject _5列目ランプ;
    /// <summary>
    /// Column panels whose Image is turned on or off every frame to follow the fruits currently
    /// held in カードコントローラー.
    /// </summary>
    [SerializeField] private Transform _パネル1列目;
    [SerializeField] private Transform _パネル2列目;
    [SerializeField] private Transform _パネル3列目;
    [SerializeField] private Transform _パネル4列目;
    [SerializeField] private Transform _パネル5列目;
    [SerializeField] private Transform _スキル一覧;
    [SerializeField] private Transform _使用済みスキル一覧;
    [SerializeField] private Transform _未使用スキル一覧;
    /// <summary>
    /// The first five children of this transform are the positions from which a card can fire; a
    /// card at any other index never fires.
    /// </summary>
    [SerializeField] private Transform _スキルスロット;
    [SerializeField] private Transform _カード一覧;
    [SerializeField] private Transform _特殊カード一覧;
    [SerializeField] private Transform _アイテム一覧;
    [SerializeField] private Transform _アイテムスロット;
    [SerializeField] private Transform _イベント一覧;
    [SerializeField] private Transform _特殊イベント一覧;
    [SerializeField] private Transform _設置場所1列目;
    [SerializeField] private Transform _設置場所2列目;
    [SerializeField] private Transform _設置場所3列目;
    [SerializeField] private Transform _設置場所4列目;
    [SerializeField] private Transform _設置場所5列目;
    [SerializeField] private Transform _ゲーム画面;
    [SerializeField] private GameObject _ゲームマネジャー;
    [SerializeField] private Transform _ボススキル;
    /// <summary>
    /// Copied in Start from the same-named card under _スキル一覧 for the listed skills, so slot copies
    /// share that card's column.
    /// </summary>
    [SerializeField] public int _このターンの対象列;
    [SerializeField] public Text _チャージポイントテキスト;
    [SerializeField] private Text _スキル効果テキスト;
    [SerializeField] private int _元のチャージポイント;
    [SerializeField] private エフェクトの処理 _エフェクトの処理;
    [SerializeField] private チュートリアルマネジャー _チュートリアルマネジャー;

    /// <summary>
    /// These hold the Image[] returned by GetComponentsInChildren and are refilled every frame
    /// while the card is in the slot.
    /// </summary>
    Array _1列目果物;
    Array _2列目果物;
    Array _3列目果物;
    Array _4列目果物;
    Array _5列目果物;
    /// <summary>
    /// Latched to true by Update and never reset in this code; the skill fires only when all five
    /// are true.
    /// </summary>
    bool _1列目果物判定;
    bool _2列目果物判定;
    bool _3列目果物判定;
    bool _4列目果物判定;
    bool _5列目果物判定;
    public bool _忘却トリガー;
    /// <summary>
    /// Set in Start from the charge label's text, or forced to 0 when the label shows the spent
    /// marker.
    /// </summary>
    [SerializeField] int _チャージポイント;
    public int _このスキルの追加パワー;
    public int _このスキルの追加ダメージ;
    public bool _このスキル発動中;
    public bool _具体的な数値のある強化スキル;

    /// <summary>
    /// All of Start is skipped when a mid-game save exists, so the charge value and target column
    /// keep whatever they already hold.
    /// </summary>
    void Start()
    {
        if (!セーブとロードの処理._途中再開用セーブデータあり)
        {
            // Only cards outside スキル一覧 with a visible charge label read their charge from the
            // text.
            if (transform.parent.name != "スキル一覧" && _チャージポイントテキスト.enabled == true)
            {
                if (_チャージポイントテキスト.text != "済" && _チャージポイントテキスト.text != "OK")
                {
                    // TryParse sets the out value to 0 when parsing fails, so a label of "3" gives
                    // 3, while a blank or non-numeric label gives 0.
                    int.TryParse(_チャージポイントテキスト.text, out _チャージポイント);
                }
                else
                {
                    // "済" and "OK" both mark a spent charge. The label is rewritten for the
                    // current locale, so a card saved showing "OK" reads "済" once the Japanese
                    // locale is selected.
                    _チャージポイント = 0;
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _チャージポイントテキスト.text = "済";
                    }
                    else
                    {
                        _チャージポイントテキスト.text = "OK";
                    }
                }
            }
            // Only these ten skills refresh their turn text or take their target column here;
            // every other card skips this step.
            if (name == "Aコモン-馬の加護" || name == "Aコモン-鹿の加護" || name == "Aコモン-魔力の糸" || name == "Aアンコ-亀の加護" || name == "Aアンコ-兎の加護" || name == "Aレア-溢れ出す闘志" || name == "Bレア-電磁パルス" || name == "Aレア-光の導き" || name == "Dレア-アブない実験" || name == "Aコモン-魔力共鳴")
            {
                if (transform.parent.name == "スキル一覧")
                {
                    _ターン開始時テキストアップデート();
                }
                else if (transform.parent.name != "使用済みスキル一覧")
                {
                    // Find looks up a child of _スキル一覧 with exactly this object's name, so a
                    // renamed or missing list entry makes GetComponent fail here.
                    _このターンの対象列 = _スキル一覧.transform.Find(name).GetComponent<スキルの処理>()._このターンの対象列;
                }
            }
        }
    }
    /// <summary>
    /// Gives each of the five icons its own random fruit sprite, so the same fruit can appear in
    /// several columns. It must run before the slot check in Update, because matching reads these
    /// sprites' names.
    /// </summary>
    public void _果物の生成()
    {
        // The integer overload of Random.Range excludes the upper bound, so the roll is 0 to 6,
        // one value for each of the seven fruit sprites below.
        int _発動アイコン = UnityEngine.Random.Range(0, 7);
        if (_発動アイコン == 0)
        {
            // Sprites are loaded from Resources by path. Update compares sprite names, so each
            // asset's name must match the name the ally fruit images use.
            _発動アイコン0.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/いちご");
        }
        if (_発動アイコン == 1)
        {
            _発動アイコン0.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/ぶどう");
        }
        if (_発動アイコン == 2)
        {
            _発動アイコン0.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/もも");
        }
        if (_発動アイコン == 3)
        {
            _発動アイコン0.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/りんご");
        }
        if (_発動アイコン == 4)
        {
            _発動アイコン0.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/キウイ");
        }
        if (_発動アイコン == 5)
        {
            _発動アイコン0.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/スイカ");
        }
        if (_発動アイコン == 6)
        {
            _発動アイコン0.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/バナナ");
        }
        // Same seven-way roll, made on its own for icon 1, so a repeat of icon 0's fruit is
        // possible.
        int _発動アイコン1の果物 = UnityEngine.Random.Range(0, 7);
        if (_発動アイコン1の果物 == 0)
        {
            _発動アイコン1.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/いちご");
        }
        if (_発動アイコン1の果物 == 1)
        {
            _発動アイコン1.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/ぶどう");
        }
        if (_発動アイコン1の果物 == 2)
        {
            _発動アイコン1.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/もも");
        }
        if (_発動アイコン1の果物 == 3)
        {
            _発動アイコン1.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/りんご");
        }
        if (_発動アイコン1の果物 == 4)
        {
            _発動アイコン1.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/キウイ");
        }
        if (_発動アイコン1の果物 == 5)
        {
            _発動アイコン1.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/スイカ");
        }
        if (_発動アイコン1の果物 == 6)
        {
            _発動アイコン1.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/バナナ");
        }
        // Independent roll for icon 2.
        int _発動アイコン2の果物 = UnityEngine.Random.Range(0, 7);
        if (_発動アイコン2の果物 == 0)
        {
            _発動アイコン2.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/いちご");
        }
        if (_発動アイコン2の果物 == 1)
        {
            _発動アイコン2.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/ぶどう");
        }
        if (_発動アイコン2の果物 == 2)
        {
            _発動アイコン2.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/もも");
        }
        if (_発動アイコン2の果物 == 3)
        {
            _発動アイコン2.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/りんご");
        }
        if (_発動アイコン2の果物 == 4)
        {
            _発動アイコン2.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/キウイ");
        }
        if (_発動アイコン2の果物 == 5)
        {
            _発動アイコン2.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/スイカ");
        }
        if (_発動アイコン2の果物 == 6)
        {
            _発動アイコン2.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/バナナ");
        }
        // Independent roll for icon 3.
        int _発動アイコン3の果物 = UnityEngine.Random.Range(0, 7);
        if (_発動アイコン3の果物 == 0)
        {
            _発動アイコン3.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/いちご");
        }
        if (_発動アイコン3の果物 == 1)
        {
            _発動アイコン3.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/ぶどう");
        }
        if (_発動アイコン3の果物 == 2)
        {
            _発動アイコン3.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/もも");
        }
        if (_発動アイコン3の果物 == 3)
        {
            _発動アイコン3.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/りんご");
        }
        if (_発動アイコン3の果物 == 4)
        {
            _発動アイコン3.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/キウイ");
        }
        if (_発動アイコン3の果物 == 5)
        {
            _発動アイコン3.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/スイカ");
        }
        if (_発動アイコン3の果物 == 6)
        {
            _発動アイコン3.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/バナナ");
        }
        // Independent roll for icon 4, the last column.
        int _発動アイコン4の果物 = UnityEngine.Random.Range(0, 7);
        if (_発動アイコン4の果物 == 0)
        {
            _発動アイコン4.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/いちご");
        }
        if (_発動アイコン4の果物 == 1)
        {
            _発動アイコン4.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/ぶどう");
        }
        if (_発動アイコン4の果物 == 2)
        {
            _発動アイコン4.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/もも");
        }
        if (_発動アイコン4の果物 == 3)
        {
            _発動アイコン4.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/りんご");
        }
        if (_発動アイコン4の果物 == 4)
        {
            _発動アイコン4.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/キウイ");
        }
        if (_発動アイコン4の果物 == 5)
        {
            _発動アイコン4.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/スイカ");
        }
        if (_発動アイコン4の果物 == 6)
        {
            _発動アイコン4.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/バナナ");
        }
    }

    /// <summary>
    /// Behaviour depends on which parent the card is under: a list parent only refreshes text, and
    /// the slot parent runs the match and fire logic.
    /// </summary>
    void Update()
    {
        if (transform.parent.name == "スキル一覧" || transform.parent.name == "未使用スキル一覧" || transform.parent.name == "使用済みスキル一覧")
        {
            _テキストアップデート();
        }
        else if (transform.parent.name == "スキルスロット" && !セーブとロードの処理._途中再開用セーブデータあり)
        {
            // Rebuilt every frame so fruit added to a column is seen. GetComponentsInChildren also
            // returns the child's own Image, and by default it skips inactive objects.
            _1列目果物 = _味方1列目.transform.GetChild(1).GetComponentsInChildren<Image>();
            _2列目果物 = _味方2列目.transform.GetChild(1).GetComponentsInChildren<Image>();
            _3列目果物 = _味方3列目.transform.GetChild(1).GetComponentsInChildren<Image>();
            _4列目果物 = _味方4列目.transform.GetChild(1).GetComponentsInChildren<Image>();
            _5列目果物 = _味方5列目.transform.GetChild(1).GetComponentsInChildren<Image>();
            _テキストアップデート();
            // Stops at the first matching fruit. For example, icon 0 showing りんご and column 1
            // holding りんご latches flag 1 and lights lamp 1, and later frames keep both even if
            // that fruit leaves.
            foreach (Image _味方果物 in _1列目果物)
            {
                if (_味方果物.sprite.name == _発動アイコン0.GetComponent<Image>().sprite.name)
                {
                    _1列目果物判定 = true;
                    _1列目ランプ.SetActive(true);
                    break;
                }
            }
            // Column 2 is checked against icon 1; the same latching rule applies.
            foreach (Image _味方果物 in _2列目果物)
            {
                if (_味方果物.sprite.name == _発動アイコン1.GetComponent<Image>().sprite.name)
                {
                    _2列目果物判定 = true;
                    _2列目ランプ.SetActive(true);
                    break;
                }
            }
            // Column 3 is checked against icon 2.
            foreach (Image _味方果物 in _3列目果物)
            {
                if (_味方果物.sprite.name == _発動アイコン2.GetComponent<Image>().sprite.name)
                {
                    _3列目果物判定 = true;
                    _3列目ランプ.SetActive(true);
                    break;
                }
            }
            // Column 4 is checked against icon 3.
            foreach (Image _味方果物 in _4列目果物)
            {
                if (_味方果物.sprite.name == _発動アイコン3.GetComponent<Image>().sprite.name)
                {
                    _4列目果物判定 = true;
                    _4列目ランプ.SetActive(true);
                    break;
                }
            }
            // Column 5 is checked against icon 4.
            foreach (Image _味方果物 in _5列目果物)
            {
                if (_味方果物.sprite.name == _発動アイコン4.GetComponent<Image>().sprite.name)
                {
                    _5列目果物判定 = true;
                    _5列目ランプ.SetActive(true);
                    break;
                }
            }
            // Unlike the lamps, each panel is recomputed every frame: it is on when any of the
            // five play-fruit names equals this column's icon name, and off otherwise.
            if (カードコントローラー._プレイする果物の名前0 == _発動アイコン0.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前1 == _発動アイコン0.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前2 == _発動アイコン0.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前3 == _発動アイコン0.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前4 == _発動アイコン0.GetComponent<Image>().sprite.name)
            {
                _パネル1列目.GetComponent<Image>().enabled = true;
            }
            else
            {
                _パネル1列目.GetComponent<Image>().enabled = false;
            }
            // Same highlight test for column 2, against icon 1.
            if (カードコントローラー._プレイする果物の名前0 == _発動アイコン1.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前1 == _発動アイコン1.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前2 == _発動アイコン1.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前3 == _発動アイコン1.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前4 == _発動アイコン1.GetComponent<Image>().sprite.name)
            {
                _パネル2列目.GetComponent<Image>().enabled = true;
            }
            else
            {
                _パネル2列目.GetComponent<Image>().enabled = false;
            }
            // Same highlight test for column 3, against icon 2.
            if (カードコントローラー._プレイする果物の名前0 == _発動アイコン2.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前1 == _発動アイコン2.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前2 == _発動アイコン2.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前3 == _発動アイコン2.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前4 == _発動アイコン2.GetComponent<Image>().sprite.name)
            {
                _パネル3列目.GetComponent<Image>().enabled = true;
            }
            else
            {
                _パネル3列目.GetComponent<Image>().enabled = false;
            }
            // Same highlight test for column 4, against icon 3.
            if (カードコントローラー._プレイする果物の名前0 == _発動アイコン3.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前1 == _発動アイコン3.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前2 == _発動アイコン3.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前3 == _発動アイコン3.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前4 == _発動アイコン3.GetComponent<Image>().sprite.name)
            {
                _パネル4列目.GetComponent<Image>().enabled = true;
            }
            else
            {
                _パネル4列目.GetComponent<Image>().enabled = false;
            }
            // Same highlight test for column 5, against icon 4.
            if (カードコントローラー._プレイする果物の名前0 == _発動アイコン4.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前1 == _発動アイコン4.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前2 == _発動アイコン4.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前3 == _発動アイコン4.GetComponent<Image>().sprite.name || カードコントローラー._プレイする果物の名前4 == _発動アイコン4.GetComponent<Image>().sprite.name)
            {
                _パネル5列目.GetComponent<Image>().enabled = true;
            }
            else
            {
                _パネル5列目.GetComponent<Image>().enabled = false;
            }
            // Fires only when no other skill, selection, game-over or processing step is running
            // and all five columns have latched.
            if (!ゲームマネジャー._スキル発動中 && !ゲームマネジャー._選択中 && !ゲームオーバー._終了中 && !ゲームマネジャー._処理中 && _1列目果物判定 && _2列目果物判定 && _3列目果物判定 && _4列目果物判定 && _5列目果物判定)
            {
                // The five branches below differ only in the slot index they test, so they all
                // fire in the same way.
                if (this.transform == _スキルスロット.GetChild(0))
                {
                    // The shared flags are raised before _スキル発動 is called, so other slot cards
                    // that run Update later in this frame fail the check above and wait.
                    ゲームマネジャー._スキル発動中 = true;
                    ゲームマネジャー._処理中 = true;
                    // The callback runs when _スキル発動 completes; it lowers only the processing flag,
                    // and _スキル発動中 keeps whatever value it holds at that point.
                    _スキル発動(() =>
                    {
                        ゲームマネジャー._処理中 = false;
                        // Destroys the cards queued by other code in ゲームマネジャー's list, then
                        // replaces the list.
                        if (ゲームマネジャー._金の雨で削除するスキルリスト.Count > 0)
                        {
                            foreach (GameObject _カード in ゲームマネジャー._金の雨で削除するスキルリスト)
                            {
                                Destroy(_カード);
                            }
                            // A new list is assigned instead of clearing the old one, so any code
                            // still holding the old list keeps its destroyed entries.
                            ゲームマネジャー._金の雨で削除するスキルリスト = new List<GameObject>();
                        }
                        // This card is destroyed last, after the queued cards, so it is still
                        // alive for the whole callback.
                        // 破棄はフレームの終わり：それまでのこのフレームの Update で（フラグが下りた後に）もう一度発動しないように止める
                        enabled = false;
                        Destroy(this.gameObject);
                    });
                }
                else if (this.transform == _スキルスロット.GetChild(1))
                {
                    // Same firing sequence for the card at slot position 1.
                    ゲームマネジャー._スキル発動中 = true;
                    ゲームマネジャー._処理中 = true;
                    _スキル発動(() =>
                    {
                        ゲームマネジャー._処理中 = false;
                        if (ゲームマネジャー._金の雨で削除するスキルリスト.Count > 0)
                        {
                            foreach (GameObject _カード in ゲームマネジャー._金の雨で削除するスキルリスト)
                            {
                                Destroy(_カード);
                            }
                            ゲームマネジャー._金の雨で削除するスキルリスト = new List<GameObject>();
                        }
                        // The card is disabled before its deferred destruction, as in the first
                        // branch.
                        enabled = false;
                        Destroy(this.gameObject);
                    });
                }
                else if (this.transform == _スキルスロット.GetChild(2))
                {
                    // Same firing sequence for slot position 2.
                    ゲームマネジャー._スキル発動中 = true;
                    ゲームマネジャー._処理中 = true;
                    _スキル発動(() =>
                    {
                        ゲームマネジャー._処理中 = false;
                        if (ゲームマネジャー._金の雨で削除するスキルリスト.Count > 0)
                        {
                            foreach (GameObject _カード in ゲームマネジャー._金の雨で削除するスキルリスト)
                            {
                                Destroy(_カード);
                            }
                            ゲームマネジャー._金の雨で削除するスキルリスト = new List<GameObject>();
                        }
                        // Disabled, then destroyed, like the other branches.
                        enabled = false;
                        Destroy(this.gameObject);
                    });
                }
                else if (this.transform == _スキルスロット.GetChild(3))
                {
                    // Same firing sequence for slot position 3.
                    ゲームマネジャー._スキル発動中 = true;
                    ゲームマネジャー._処理中 = true;
                    _スキル発動(() =>
                    {
                        ゲームマネジャー._処理中 = false;
                        if (ゲームマネジャー._金の雨で削除するスキルリスト.Count > 0)
                        {
                            foreach (GameObject _カード in ゲームマネジャー._金の雨で削除するスキルリスト)
                            {
                                Destroy(_カード);
                            }
                            ゲームマネジャー._金の雨で削除するスキルリスト = new List<GameObject>();
                        }
                        // Disabled, then destroyed, like the other branches.
                        enabled = false;
                        Destroy(this.gameObject);
                    });
                }
                else if (this.transform == _スキルスロット.GetChild(4))
                {
                    // Same firing sequence for slot position 4, the last position that can fire.
                    ゲームマネジャー._スキル発動中 = true;
                    ゲームマネジャー._処理中 = true;
                    _スキル発動(() =>
                    {
                        ゲームマネジャー._処理中 = false;
                        if (ゲームマネジャー._金の雨で削除するスキルリスト.Count > 0)
                        {
                            foreach (GameObject _カード in ゲームマネジャー._金の雨で削除するスキルリスト)
                            {
                                Destroy(_カード);
                            }
                            ゲームマネジャー._金の雨で削除するスキルリスト = new List<GameObject>();
                        }
                        // Disabled, then destroyed, like the other branches.
                        enabled = false;
                        Destroy(this.gameObject);
                    });
                }
            }
        }
    }
}
