/*
 * Lets a hand card be pressed and dragged. Pressing lifts and enlarges it and fades in its term
 * description; dragging moves it with the pointer. Both actions light each of the five ally rows
 * as playable or unplayable and show a swap panel. OnPointerDown and OnBeginDrag run the same
 * checks: usability, fruit comparison, name rules and coin rules. OnEndDrag and OnPointerUp switch
 * the highlights and panels off and clear the recorded fruit names. Cards share state through
 * static fields here and on ゲームマネジャー, 敵の処理 and チュートリアルマネジャー, and a slot's parent name stands for
 * card identity.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

// ゲーム内カード（ドラッグ＆ドロップ・説明UI の表示制御を含む）
public class カードコントローラー : MonoBehaviour , IDragHandler, IBeginDragHandler, IEndDragHandler, IPointerDownHandler, IPointerUpHandler
{
    /// <summary>
    /// Used only to reach its ゲームマネジャー component for _サウンド呼び出し(5) on press and release. The flags
    /// such as _ドラッグ中 and _所持コイン are read as statics on the ゲームマネジャー class itself, not through this
    /// object.
    /// </summary>
    [SerializeField] private GameObject _ゲームマネジャー;
    // 初期位置
    public Transform _親;
    // プレイ可能の列
    private GameObject _1列目;
    /// <summary>
    /// Like _1列目, rows two to five are looked up by name in Start. A row's child 0 holds the card
    /// placed there, so a child 0 with no children counts as an empty row in every rule below.
    /// </summary>
    private GameObject _2列目;
    private GameObject _3列目;
    private GameObject _4列目;
    private GameObject _5列目;
    // プレイ可能色
    private Image _1列目プレイ可能;
    /// <summary>
    /// Each row's playable image is its child 2 and its unplayable image is its child 3. Outside
    /// the tutorial, a row step lights one of the pair only while both are off.
    /// </summary>
    private Image _1列目プレイ不可能;
    private Image _2列目プレイ可能;
    private Image _2列目プレイ不可能;
    private Image _3列目プレイ可能;
    private Image _3列目プレイ不可能;
    private Image _4列目プレイ可能;
    private Image _4列目プレイ不可能;
    private Image _5列目プレイ可能;
    private Image _5列目プレイ不可能;
    // 交代可能パネル
    private GameObject _交代可能パネル;
    // 交代不可パネル
    private GameObject _交代不可パネル;
    // 用語説明
    private GameObject _用語説明;
    // 用語説明左
    [SerializeField] private GameObject _用語説明左;
    // 用語説明右
    [SerializeField] private GameObject _用語説明右;
    // フィールド上のカードと果物が一致しているか
    private bool _1列目果物一致;
    /// <summary>
    /// A flag becomes true when any active, non-blank fruit image of this card shares a sprite name
    /// with one on that row. The press and drag-begin handlers only ever set the flags to true.
    /// Start, OnEndDrag and OnPointerUp reset them to false.
    /// </summary>
    private bool _2列目果物一致;
    private bool _3列目果物一致;
    private bool _4列目果物一致;
    private bool _5列目果物一致;
    // フィールド上の果物
    [SerializeField] private Transform _果物;
    /// <summary>
    /// Only _果物0's sprite name decides the ロボット/カミサマ exemption in the row rules. All five sprite
    /// names are copied into the static fields below.
    /// </summary>
    public Image _果物0;
    public Image _果物1;
    public Image _果物2;
    public Image _果物3;
    public Image _果物4;
    // プレイ前の手元の果物の名前
    public static string _プレイする果物の名前0;
    /// <summary>
    /// Static, so only one set of names exists for all cards. A card fills it on an accepted press
    /// or drag start, and it stays filled until OnEndDrag or OnPointerUp sets every entry back to
    /// null.
    /// </summary>
    public static string _プレイする果物の名前1;
    public static string _プレイする果物の名前2;
    public static string _プレイする果物の名前3;
    public static string _プレイする果物の名前4;
    // プレイするカードの列
    public static int _プレイするカードの列番号;
    // ドラッグ中の親オブジェクト
    public static string _ドラッグ中の親;
    // カードを拡大中の親オブジェクト
    public static string _拡大中のカードの親;

    /// <summary>
    /// Only a card whose grandparent is named 控え caches the rows, panels, description and _親. A
    /// card under プレイ済みカード disables this component, so its Update no longer runs, and a card under
    /// any other parent does neither. The handlers depend on the references set here, so hand cards
    /// must already sit in a 控え場所 slot when Start runs.
    /// </summary>
    void Start()
    {
        // プレイ前のカードの場合
        if (transform.parent.parent.name == "控え")
        {
            // Snaps the card onto its slot's origin. Update keeps doing the same each frame unless
            // this card is the one being dragged or enlarged.
            this.transform.localPosition = Vector3.zero;

            // プレイ可能の列
            _1列目 = GameObject.Find("味方配置場所0");
            // GetChild(2) and GetChild(3) are fixed indices, so every 味方配置場所 object must keep its
            // playable and unplayable images at those child positions.
            _1列目プレイ可能 = _1列目.transform.GetChild(2).GetComponent<Image>();
            _1列目プレイ不可能 = _1列目.transform.GetChild(3).GetComponent<Image>();
            _2列目 = GameObject.Find("味方配置場所1");
            _2列目プレイ可能 = _2列目.transform.GetChild(2).GetComponent<Image>();
            _2列目プレイ不可能 = _2列目.transform.GetChild(3).GetComponent<Image>();
            _3列目 = GameObject.Find("味方配置場所2");
            _3列目プレイ可能 = _3列目.transform.GetChild(2).GetComponent<Image>();
            _3列目プレイ不可能 = _3列目.transform.GetChild(3).GetComponent<Image>();
            _4列目 = GameObject.Find("味方配置場所3");
            _4列目プレイ可能 = _4列目.transform.GetChild(2).GetComponent<Image>();
            _4列目プレイ不可能 = _4列目.transform.GetChild(3).GetComponent<Image>();
            _5列目 = GameObject.Find("味方配置場所4");
            _5列目プレイ可能 = _5列目.transform.GetChild(2).GetComponent<Image>();
            _5列目プレイ不可能 = _5列目.transform.GetChild(3).GetComponent<Image>();

            // フィールド上のカードに果物が一致しているか
            _1列目果物一致 = false;
            _2列目果物一致 = false;
            _3列目果物一致 = false;
            _4列目果物一致 = false;
            _5列目果物一致 = false;

            // _親 remembers the 控え場所 slot. OnBeginDrag lifts the card two levels above it, and
            // OnDrag and OnEndDrag reparent the card back to it.
            _親 = transform.parent;

            // 交代可パネル
            _交代可能パネル = GameObject.Find("ボタン・ステータス/交代可能パネル");
            // 交代不可パネル
            _交代不可パネル = GameObject.Find("ボタン・ステータス/交代不可パネル");

            // 説明パネル（カードの親から参照先を決める）
            if (transform.parent.name == "控え場所0" || transform.parent.name == "控え場所1" || transform.parent.name == "控え場所2")
            {
                // Slots 0 to 2 use the right-hand description panel and slots 3 and 4 the
                // left-hand one. The press, drag and release handlers all read _用語説明.activeSelf,
                // so a hand card must sit in one of these five slots.
                _用語説明 = _用語説明右;
            }
            if (transform.parent.name == "控え場所3" || transform.parent.name == "控え場所4")
            {
                // The panel is chosen by slot position, not by the card, so a card moved to
                // another slot after Start keeps the side picked here.
                _用語説明 = _用語説明左;
            }
        }
        // プレイ済みのカード
        else if (transform.parent.name == "プレイ済みカード")
        {
            // ドラッグ無効
            GetComponent<カードコントローラー>().enabled = false;
        }
    }

    /// <summary>
    /// 毎フレーム呼び出し、ドラッグ中・拡大中でなければカードの位置を戻す
    /// </summary>
	void Update()
    {
        // A card escapes the reset only while the global drag flag is set and its current parent
        // name equals the recorded drag parent. Every other card falls through to the enlarge
        // check below.
        if (ゲームマネジャー._ドラッグ中 == false || _ドラッグ中の親 != this.transform.parent.name)
        {
            // In the same way, only the enlarged card, matched by parent name, keeps its offset.
            // Example: a press on the card in 控え場所1 sets _拡大中 and _拡大中のカードの親 to 控え場所1. Its lift
            // survives while the cards in 控え場所0 and 控え場所2 to 4 stay pinned.
            if (ゲームマネジャー._拡大中 == false || _拡大中のカードの親 != this.transform.parent.name)
            {
                // This runs every frame, so once the drag and enlarge flags are cleared, any
                // offset left by a tween or a drag is pulled back to the slot origin.
                this.transform.localPosition = Vector3.zero;
            }
        }
    }

    /// <summary>
    /// ドラッグ開始時に呼び出し、カードがプレイできる配置場所をハイライト
    /// </summary>
    public void OnBeginDrag(PointerEventData eventData)
    {
        // 右クリック、処理中、選択中、ドラッグ中はできないように
        if (eventData.button == PointerEventData.InputButton.Left && ゲームマネジャー._処理中 == false && ゲームマネジャー._選択中 == false && ゲームマネジャー._ドラッグ中 == false)
        {
            // カード拡大中で違うカードでなければ
            if (ゲームマネジャー._拡大中 == false || _拡大中のカードの親 == this.transform.parent.name)
            {
                // 現在選択中のオブジェクトと親オブジェクトを記録
                ゲームマネジャー._ドラッグ中 = true;
                // Records the slot name before the SetParent below changes the parent. OnDrag and
                // Update compare the card's current parent name against this recorded value.
                _ドラッグ中の親 = transform.parent.name;

                // フィールドのカード番号記録
                if (transform.parent.name == "控え場所0")
                {
                    // Slot index plus one: 控え場所0 gives row number 1 and 控え場所4 gives 5. Any other
                    // parent name leaves the previous static value in place, and the end handlers
                    // do not reset it.
                    _プレイするカードの列番号 = 1;
                }
                else if (transform.parent.name == "控え場所1")
                {
                    _プレイするカードの列番号 = 2;
                }
                else if (transform.parent.name == "控え場所2")
                {
                    _プレイするカードの列番号 = 3;
                }
                else if (transform.parent.name == "控え場所3")
                {
                    _プレイするカードの列番号 = 4;
                }
                else if (transform.parent.name == "控え場所4")
                {
                    _プレイするカードの列番号 = 5;
                }

                // overrideSorting makes the card's own Canvas use its own sorting order instead of
                // inheriting the parent canvas order while it is lifted out of its slot.
                transform.GetComponent<Canvas>().overrideSorting = true;
                // Moves the card under its slot's grandparent. With worldPositionStays set to
                // false, its local position, rotation and scale values are kept as they are under
                // the new parent.
                this.transform.SetParent(_親.parent.parent, false);
                // With raycasts off, pointer hits pass through the dragged card to whatever lies
                // beneath it. OnEndDrag and OnPointerUp turn raycasts back on.
                GetComponent<CanvasGroup>().blocksRaycasts = false;

                // 使用可能判定
                bool 使用可 = true;
                // The per-type bans count only while 敵の処理._キモイラ is above zero. The card's Unity
                // tag selects which counter is checked, and a tag outside these eight leaves the
                // card usable. Example: _キモイラ 1, tag オタク and _オタク使用不可 2 give 使用可 false. Outside
                // the tutorial and with no selection active, every unlit row then gets its
                // unplayable image.
                if (敵の処理._キモイラ > 0)
                {
                    if (this.tag == "ノウキン" && 敵の処理._ノウキン使用不可 > 0)
                    {
                        使用可 = false;
                    }
                    else if (this.tag == "インテリ" && 敵の処理._インテリ使用不可 > 0)
                    {
                        使用可 = false;
                    }
                    else if (this.tag == "オタク" && 敵の処理._オタク使用不可 > 0)
                    {
                        使用可 = false;
                    }
                    else if (this.tag == "メンヘラ" && 敵の処理._メンヘラ使用不可 > 0)
                    {
                        使用可 = false;
                    }
                    else if (this.tag == "カリスマ" && 敵の処理._カリスマ使用不可 > 0)
                    {
                        使用可 = false;
                    }
                    else if (this.tag == "ハンシャ" && 敵の処理._ハンシャ使用不可 > 0)
                    {
                        使用可 = false;
                    }
                    else if (this.tag == "ヘンタイ" && 敵の処理._ヘンタイ使用不可 > 0)
                    {
                        使用可 = false;
                    }
                    else if (this.tag == "ロボット" && 敵の処理._ロボット使用不可 > 0)
                    {
                        使用可 = false;
                    }
                }

                // チュートリアル時
                if (チュートリアルマネジャー._チュートリアル中 == true)
                {
                    // The tutorial lights only fixed playable rows for progress values 4, 10, 12,
                    // 14 and 42. It ignores usability, coins, fruit and _選択中, and it never lights
                    // an unplayable image. At any other progress value no row is lit.
                    if (チュートリアルマネジャー._進行度 == 4)
                    {
                        _3列目プレイ可能.enabled = true;
                    }
                    else if (チュートリアルマネジャー._進行度 == 10)
                    {
                        _3列目プレイ可能.enabled = true;
                    }
                    else if (チュートリアルマネジャー._進行度 == 12)
                    {
                        _3列目プレイ可能.enabled = true;
                    }
                    else if (チュートリアルマネジャー._進行度 == 14)
                    {
                        _1列目プレイ可能.enabled = true;
                    }
                    else if (チュートリアルマネジャー._進行度 == 42)
                    {
                        // At progress 42 the card's GameObject name picks the row: アルチュウ gives row
                        // 2, カメ仙人 row 4 and ドンビキガエル row 5. Any other card lights nothing.
                        if (this.name == "コモン-アルチュウ")
                        {
                            _2列目プレイ可能.enabled = true;
                        }
                        else if (this.name == "コモン-カメ仙人")
                        {
                            _4列目プレイ可能.enabled = true;
                        }
                        else if (this.name == "コモン-ドンビキガエル")
                        {
                            _5列目プレイ可能.enabled = true;
                        }
                    }
                }
                // チュートリアル中以外
                else
                {
                    // 果物が一致しているか（1列目）
                    if (_1列目.transform.GetChild(0).transform.childCount > 0)
                    {
                        // Runs only when the row's child 0 holds a card. Every active Image under
                        // this card's _果物 is compared with every active Image under the row's 果物
                        // child. The break leaves only the inner loop, so the outer loop keeps
                        // scanning, but the flag can no longer return to false.
                        foreach (var 果物0 in _果物.GetComponentsInChildren<Image>())
                        {
                            foreach (var 果物1 in _1列目.transform.Find("果物").GetComponentsInChildren<Image>())
                            {
                                // Example: this card has fruits X and blank, and the row has blank
                                // and X. The X pair sets the flag. A blank image never counts,
                                // even against another blank.
                                if (果物0.sprite.name != "blank" && 果物1.sprite.name != "blank" && 果物0.sprite.name == 果物1.sprite.name)
                                {
                                    _1列目果物一致 = true;
                                    break;
                                }
                            }
                        }
                    }

                    // 色判定
                    if (_1列目プレイ可能.enabled == false && _1列目プレイ不可能.enabled == false)
                    {
                        // A row is decided only if neither of its images is lit yet. So when
                        // OnPointerDown already coloured this row in the same press, OnBeginDrag
                        // keeps that colour. The whole step is also skipped while _選択中 is set.
                        if (ゲームマネジャー._選択中 == false)
                        {
                            // An unusable card, as decided by 使用可 above, is unplayable on every
                            // row before any name or coin rule is tried.
                            if (使用可 == false)
                            {
                                _1列目プレイ不可能.enabled = true;
                            }
                            else
                            {
                                // Names containing 謎の, or equal to exactly 特殊レジェンド-ツル太郎, need no
                                // coins. They are playable on a matching row, an empty row, or a
                                // row whose first fruit is inactive or has the blank sprite. The
                                // Find calls run only for an occupied, non-matching row, because
                                // the earlier tests short-circuit.
                                if ((this.name.Contains("謎の") || this.name == "特殊レジェンド-ツル太郎")
                                    && (_1列目果物一致 || _1列目.transform.GetChild(0).transform.childCount == 0
                                    || _1列目.transform.Find("果物/0").gameObject.activeSelf == false
                                    || (_1列目.transform.Find("果物/0").gameObject.activeSelf
                                    && _1列目.transform.Find("果物/0").GetComponent<Image>().sprite.name == "blank")))
                                {
                                    _1列目プレイ可能.enabled = true;
                                }
                                else if (ゲームマネジャー._所持コイン >= 1 && this.name.Contains("特殊アンコ-エージェント")
                                    && (_1列目果物一致 || _1列目.transform.GetChild(0).transform.childCount == 0))
                                {
                                    // A name containing 特殊アンコ-エージェント needs at least one coin and a
                                    // matching or empty row. With zero coins, or an occupied
                                    // non-matching row, it drops to the coin and general rules
                                    // below like any other card.
                                    _1列目プレイ可能.enabled = true;
                                }
                                else if (ゲームマネジャー._所持コイン < 2)
                                {
                                    // Every card not accepted above needs at least two coins, so 0
                                    // or 1 coin makes the row unplayable whatever it holds.
                                    // Example: an ordinary card with 1 coin is unplayable even on
                                    // an empty row, while the same card with 2 coins would be
                                    // playable there.
                                    _1列目プレイ不可能.enabled = true;
                                }
                                else if (_1列目.transform.GetChild(0).transform.childCount == 0 || _果物0.sprite.name == "ロボット"
                                    || _果物0.sprite.name == "カミサマ" || _1列目.transform.Find("果物/0").gameObject.activeSelf == false
                                    || _1列目果物一致)
                                {
                                    // With two or more coins, a row is playable when any of these
                                    // holds: it is empty, this card's first fruit sprite is ロボット
                                    // or カミサマ, the row's first fruit object is inactive, or a
                                    // fruit matches. Unlike the first rule, a blank first fruit on
                                    // the row is not enough here.
                                    _1列目プレイ可能.enabled = true;
                                }
                                else
                                {
                                    // Example: 3 coins and an occupied row whose first fruit is
                                    // active. No fruit is shared, and this card's first fruit is
                                    // neither ロボット nor カミサマ. The row is unplayable.
                                    _1列目プレイ不可能.enabled = true;
                                }
                            }
                        }
                    }

                    // 果物が一致しているか（2列目）
                    if (_2列目.transform.GetChild(0).transform.childCount > 0)
                    {
                        // Rows 2 to 5 repeat the same match scan and rule chain against their own
                        // row object, images and flag. A rule change for one row has to be made in
                        // all five, both here and in OnPointerDown.
                        foreach (var 果物0 in _果物.GetComponentsInChildren<Image>())
                        {
                            foreach (var 果物1 in _2列目.transform.Find("果物").GetComponentsInChildren<Image>())
                            {
                                if (果物0.sprite.name != "blank" && 果物1.sprite.name != "blank" && 果物0.sprite.name == 果物1.sprite.name)
                                {
                                    _2列目果物一致 = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (_2列目プレイ可能.enabled == false && _2列目プレイ不可能.enabled == false)
                    {
                        if (ゲームマネジャー._選択中 == false)
                        {
                            if (使用可 == false)
                            {
                                _2列目プレイ不可能.enabled = true;
                            }
                            else
                            {
                                if ((this.name.Contains("謎の") || this.name == "特殊レジェンド-ツル太郎")
                                    && (_2列目果物一致 || _2列目.transform.GetChild(0).transform.childCount == 0
                                    || _2列目.transform.Find("果物/0").gameObject.activeSelf == false
                                    || (_2列目.transform.Find("果物/0").gameObject.activeSelf
                                    && _2列目.transform.Find("果物/0").GetComponent<Image>().sprite.name == "blank")))
                                {
                                    // Example: 特殊レジェンド-ツル太郎 facing an occupied row 2 whose 果物/0
                                    // object is inactive is playable here with any coin count,
                                    // including 0.
                                    _2列目プレイ可能.enabled = true;
                                }
                                else if (ゲームマネジャー._所持コイン >= 1 && this.name.Contains("特殊アンコ-エージェント")
                                    && (_2列目果物一致 || _2列目.transform.GetChild(0).transform.childCount == 0))
                                {
                                    _2列目プレイ可能.enabled = true;
                                }
                                else if (ゲームマネジャー._所持コイン < 2)
                                {
                                    _2列目プレイ不可能.enabled = true;
                                }
                                else if (_2列目.transform.GetChild(0).transform.childCount == 0
                                    || _果物0.sprite.name == "ロボット"
                                    || _果物0.sprite.name == "カミサマ"
                                    || _2列目.transform.Find("果物/0").gameObject.activeSelf == false
                                    || _2列目果物一致)
                                {
                                    // Example: 2 coins and an occupied row 2 whose 果物/0 object is
                                    // inactive make the row playable even without a fruit match.
                                    _2列目プレイ可能.enabled = true;
                                }
                                else
                                {
                                    _2列目プレイ不可能.enabled = true;
                                }
                            }
                        }
                    }

                    // 果物が一致しているか（3列目）
                    if (_3列目.transform.GetChild(0).transform.childCount > 0)
                    {
                        foreach (var 果物0 in _果物.GetComponentsInChildren<Image>())
                        {
                            foreach (var 果物1 in _3列目.transform.Find("果物").GetComponentsInChildren<Image>())
                            {
                                if (果物0.sprite.name != "blank" && 果物1.sprite.name != "blank" && 果物0.sprite.name == 果物1.sprite.name)
                                {
                                    _3列目果物一致 = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (_3列目プレイ可能.enabled == false && _3列目プレイ不可能.enabled == false)
                    {
                        if (ゲームマネジャー._選択中 == false)
                        {
                            if (使用可 == false)
                            {
                                _3列目プレイ不可能.enabled = true;
                            }
                            else
                            {
                                // Example: a 謎の card with 0 coins facing an occupied row 3 whose
                                // first fruit sprite is blank lights row 3 as playable. The coin
                                // rule is never reached for it.
                                if ((this.name.Contains("謎の") || this.name == "特殊レジェンド-ツル太郎")
                                    && (_3列目果物一致 || _3列目.transform.GetChild(0).transform.childCount == 0
                                    || _3列目.transform.Find("果物/0").gameObject.activeSelf == false
                                    || (_3列目.transform.Find("果物/0").gameObject.activeSelf
                                    && _3列目.transform.Find("果物/0").GetComponent<Image>().sprite.name == "blank")))
                                {
                                    _3列目プレイ可能.enabled = true;
                                }
                                else if (ゲームマネジャー._所持コイン >= 1 && this.name.Contains("特殊アンコ-エージェント")
                                    && (_3列目果物一致 || _3列目.transform.GetChild(0).transform.childCount == 0))
                                {
                                    // Example: 特殊アンコ-エージェント with 1 coin and an empty row 3 is
                                    // playable. With the same coin count and an occupied,
                                    // non-matching row, it reaches the coin rule and is
                                    // unplayable.
                                    _3列目プレイ可能.enabled = true;
                                }
                                else if (ゲームマネジャー._所持コイン < 2)
                                {
                                    _3列目プレイ不可能.enabled = true;
                                }
                                else if (_3列目.transform.GetChild(0).transform.childCount == 0
                                    || _果物0.sprite.name == "ロボット"
                                    || _果物0.sprite.name == "カミサマ"
                                    || _3列目.transform.Find("果物/0").gameObject.activeSelf == false
                                    || _3列目果物一致)
                                {
                                    _3列目プレイ可能.enabled = true;
                                }
                                else
                                {
                                    _3列目プレイ不可能.enabled = true;
                                }
                            }
                        }
                    }

                    // 果物が一致しているか（4列目）
                    if (_4列目.transform.GetChild(0).transform.childCount > 0)
                    {
                        foreach (var 果物0 in _果物.GetComponentsInChildren<Image>())
                        {
                            foreach (var 果物1 in _4列目.transform.Find("果物").GetComponentsInChildren<Image>())
                            {
                                if (果物0.sprite.name != "blank" && 果物1.sprite.name != "blank" && 果物0.sprite.name == 果物1.sprite.name)
                                {
                                    _4列目果物一致 = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (_4列目プレイ可能.enabled == false && _4列目プレイ不可能.enabled == false)
                    {
                        if (ゲームマネジャー._選択中 == false)
                        {
                            if (使用可 == false)
                            {
                                _4列目プレイ不可能.enabled = true;
                            }
                            else
                            {
                                if ((this.name.Contains("謎の") || this.name == "特殊レジェンド-ツル太郎")
                                    && (_4列目果物一致 || _4列目.transform.GetChild(0).transform.childCount == 0
                                    || _4列目.transform.Find("果物/0").gameObject.activeSelf == false
                                    || (_4列目.transform.Find("果物/0").gameObject.activeSelf
                                    && _4列目.transform.Find("果物/0").GetComponent<Image>().sprite.name == "blank")))
                                {
                                    // The name test differs between the two special names: 謎の may
                                    // appear anywhere in the name (Contains), while ツル太郎 must
                                    // equal the full name exactly.
                                    _4列目プレイ可能.enabled = true;
                                }
                                else if (ゲームマネジャー._所持コイン >= 1 && this.name.Contains("特殊アンコ-エージェント")
                                    && (_4列目果物一致 || _4列目.transform.GetChild(0).transform.childCount == 0))
                                {
                                    _4列目プレイ可能.enabled = true;
                                }
                                else if (ゲームマネジャー._所持コイン < 2)
                                {
                                    _4列目プレイ不可能.enabled = true;
                                }
                                else if (_4列目.transform.GetChild(0).transform.childCount == 0
                                    || _果物0.sprite.name == "ロボット"
                                    || _果物0.sprite.name == "カミサマ"
                                    || _4列目.transform.Find("果物/0").gameObject.activeSelf == false
                                    || _4列目果物一致)
                                {
                                    // Example: an ordinary card with 2 coins whose _果物0 sprite is
                                    // カミサマ is playable on an occupied row 4 even if none of its
                                    // fruits match the row's.
                                    _4列目プレイ可能.enabled = true;
                                }
                                else
                                {
                                    _4列目プレイ不可能.enabled = true;
                                }
                            }
                        }
                    }

                    // 果物が一致しているか（5列目）
                    if (_5列目.transform.GetChild(0).transform.childCount > 0)
                    {
                        foreach (var 果物0 in _果物.GetComponentsInChildren<Image>())
                        {
                            foreach (var 果物1 in _5列目.transform.Find("果物").GetComponentsInChildren<Image>())
                            {
                                if (果物0.sprite.name != "blank" && 果物1.sprite.name != "blank" && 果物0.sprite.name == 果物1.sprite.name)
                                {
                                    _5列目果物一致 = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (_5列目プレイ可能.enabled == false && _5列目プレイ不可能.enabled == false)
                    {
                        if (ゲームマネジャー._選択中 == false)
                        {
                            if (使用可 == false)
                            {
                                _5列目プレイ不可能.enabled = true;
                            }
                            else
                            {
                                // For this first rule, only the row's own fruits and occupancy
                                // decide; this card's _果物0 sprite is not looked at.
                                if ((this.name.Contains("謎の") || this.name == "特殊レジェンド-ツル太郎")
                                    && (_5列目果物一致 || _5列目.transform.GetChild(0).transform.childCount == 0
                                    || _5列目.transform.Find("果物/0").gameObject.activeSelf == false
                                    || (_5列目.transform.Find("果物/0").gameObject.activeSelf
                                    && _5列目.transform.Find("果物/0").GetComponent<Image>().sprite.name == "blank")))
                                {
                                    _5列目プレイ可能.enabled = true;
                                }
                                else if (ゲームマネジャー._所持コイン >= 1 && this.name.Contains("特殊アンコ-エージェント")
                                    && (_5列目果物一致 || _5列目.transform.GetChild(0).transform.childCount == 0))
                                {
                                    _5列目プレイ可能.enabled = true;
                                }
                                else if (ゲームマネジャー._所持コイン < 2)
                                {
                                    _5列目プレイ不可能.enabled = true;
                                }
                                else if (_5列目.transform.GetChild(0).transform.childCount == 0
                                    || _果物0.sprite.name == "ロボット"
                                    || _果物0.sprite.name == "カミサマ"
                                    || _5列目.transform.Find("果物/0").gameObject.activeSelf == false
                                    || _5列目果物一致)
                                {
                                    // Example: 2 coins and row 5 occupied with an active first
                                    // fruit. If this card shares one non-blank sprite name with
                                    // the row's fruits, the match flag set above makes the row
                                    // playable.
                                    _5列目プレイ可能.enabled = true;
                                }
                                else
                                {
                                    _5列目プレイ不可能.enabled = true;
                                }
                            }
                        }
                    }
                }

                // プレイするカードの果物を記録
                _プレイする果物の名前0 = _果物0.sprite.name;
                // The names are copied after all row decisions and before the swap panel is
                // chosen. They stay set for the rest of the drag.
                _プレイする果物の名前1 = _果物1.sprite.name;
                _プレイする果物の名前2 = _果物2.sprite.name;
                _プレイする果物の名前3 = _果物3.sprite.name;
                _プレイする果物の名前4 = _果物4.sprite.name;
                // ロビットが出ていない時・ロビットが出ているが所持コインがない時・特殊コモン-失敗作使用時・お邪魔を扱う時
                if ((敵の処理._ロビット == 0 && ゲームマネジャー._所持コイン <= 0)
                    || (敵の処理._ロビット > 0 && ゲームマネジャー._所持コイン <= 1)
                    || this.name == "特殊コモン-失敗作" || this.name.Contains("お邪魔ロボ"))
                {
                    // A ロビット on the field raises the coin threshold for swapping by one. Example:
                    // no ロビット with 1 coin shows the swap-possible panel, but a ロビット with 1 coin
                    // shows the swap-impossible one. 特殊コモン-失敗作 and any card named with お邪魔ロボ
                    // always show the impossible panel.
                    _交代不可パネル.GetComponent<Image>().enabled = true;
                }
                else
                {
                    // This handler switches on one of the two panels. OnEndDrag and OnPointerUp
                    // switch both off.
                    _交代可能パネル.GetComponent<Image>().enabled = true;
                }
            }
        }
    }

    /// <summary>
    /// ドラッグ中に呼び出し、カードを動かす
    /// </summary>
    public void OnDrag(PointerEventData eventData)
    {
        // 右クリック、処理中、選択中はできないように
        // ドラッグ中の親オブジェクトと違うなら動かせないように
        if (eventData.button == PointerEventData.InputButton.Left && ゲームマネジャー._処理中 == false && ゲームマネジャー._選択中 == false && _ドラッグ中の親 == transform.parent.name)
        {
            // カード拡大中で違うカードでなければ
            if (ゲームマネジャー._拡大中 == false || _拡大中のカードの親 == this.transform.parent.name)
            {
                // マウス位置に基づいてUIオブジェクトを操作
                Vector3 screenPos = Camera.main.ScreenToWorldPoint(eventData.position);
                // The pointer position is passed with z 0. Forcing the result's z back to 0 keeps
                // the card on the z=0 plane.
                screenPos.z = 0;
                transform.position = screenPos;

                // カード操作時に用語説明下を非表示
                if (_用語説明.activeSelf)
                {
                    // The description is hidden piece by piece (image, text, an optional second
                    // child, and alpha) but not deactivated. Its activeSelf test therefore still
                    // passes on the next press.
                    _用語説明.transform.GetComponent<Image>().enabled = false;
                    _用語説明.transform.GetChild(0).GetComponent<Text>().enabled = false;
                    if (_用語説明.transform.childCount >= 2)
                    {
                        _用語説明.transform.GetChild(1).gameObject.SetActive(false);
                    }
                    _用語説明.transform.GetComponent<CanvasGroup>().alpha = 0f;
                }

                transform.GetComponent<Canvas>().overrideSorting = true;
                // This runs on every drag event, so each call starts a new 0.1 s tween toward
                // scale 0.3. OnEndDrag then sets the scale to 0.34 directly.
                transform.DOScale(Vector3.one * 0.3f, 0.1f);
                // Returning here skips the reparent below. Only a blocked move, or a card whose
                // parent name no longer matches the drag record, is put back under _親.
                return;
            }
        }
        // 動かせない場合は初期位置に戻す
        this.transform.SetParent(_親, false);
    }

    /// <summary>
    /// ドラッグ終了時に呼び出し、カードを初期位置に戻し描画状態をリセット
    /// </summary>
    public void OnEndDrag(PointerEventData eventData)
    {
        // 右クリック、処理中、選択中でなければ
        if (eventData.button == PointerEventData.InputButton.Left && ゲームマネジャー._処理中 == false && ゲームマネジャー._選択中 == false)
        {
            // The card returns to _親 only for a left-button end outside processing and selection.
            // Everything after this block resets regardless of button or state.
            this.transform.SetParent(_親, false);
        }
        // Raycasts are restored here so the card can be pressed and dragged again.
        GetComponent<CanvasGroup>().blocksRaycasts = true;

        // プレイ可能の非表示
        // 1列目
        if (_1列目プレイ可能.enabled == true)
        {
            // The rows record no owner, so these lines switch off every highlight, whichever
            // handler lit it.
            _1列目プレイ可能.enabled = false;
        }
        if (_1列目プレイ不可能.enabled == true)
        {
            _1列目プレイ不可能.enabled = false;
        }
        // 2列目
        if (_2列目プレイ可能.enabled == true)
        {
            _2列目プレイ可能.enabled = false;
        }
        if (_2列目プレイ不可能.enabled == true)
        {
            _2列目プレイ不可能.enabled = false;
        }
        // 3列目
        if (_3列目プレイ可能.enabled == true)
        {
            _3列目プレイ可能.enabled = false;
        }
        if (_3列目プレイ不可能.enabled == true)
        {
            _3列目プレイ不可能.enabled = false;
        }
        // 4列目
        if (_4列目プレイ可能.enabled == true)
        {
            _4列目プレイ可能.enabled = false;
        }
        if (_4列目プレイ不可能.enabled == true)
        {
            _4列目プレイ不可能.enabled = false;
        }
        // 5列目
        if (_5列目プレイ可能.enabled == true)
        {
            _5列目プレイ可能.enabled = false;
        }
        if (_5列目プレイ不可能.enabled == true)
        {
            _5列目プレイ不可能.enabled = false;
        }
        // 記録したプレイする果物の名前を消す
        _プレイする果物の名前0 = null;
        _プレイする果物の名前1 = null;
        _プレイする果物の名前2 = null;
        _プレイする果物の名前3 = null;
        _プレイする果物の名前4 = null;
        // 交代可パネルの非表示
        _交代可能パネル.GetComponent<Image>().enabled = false;
        _交代不可パネル.GetComponent<Image>().enabled = false;

        // Clearing the drag flag lets Update pin the card to its slot origin from the next frame,
        // unless it is still the enlarged card.
        ゲームマネジャー._ドラッグ中 = false;
        transform.GetComponent<Canvas>().overrideSorting = false;
        // Sets the fixed resting scale directly, the same value OnPointerUp tweens back to.
        transform.localScale = Vector3.one * 0.34f;
        GetComponent<CanvasGroup>().alpha = 1;

        // The flags are cleared so the next press starts with all rows unmatched, because the
        // press and drag-begin handlers never set them to false.
        _1列目果物一致 = false;
        _2列目果物一致 = false;
        _3列目果物一致 = false;
        _4列目果物一致 = false;
        _5列目果物一致 = false;
    }

    /// <summary>
    /// カード押下時に呼び出し、説明表示・拡大・色判定を行う
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        // 処理中・ドラッグ中・拡大中でなかったら
        if (ゲームマネジャー._処理中 == false && ゲームマネジャー._ドラッグ中 == false && ゲームマネジャー._拡大中 == false && eventData.button == PointerEventData.InputButton.Left)
        {
            // A press is ignored while anything is being dragged or any card is enlarged, so a
            // second card cannot be enlarged on top of the first. This guard does not test _選択中;
            // only the per-row steps do.
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(5);

            // The enlarge flag and parent name let Update leave this card's lifted position alone.
            // They also let OnBeginDrag accept a drag of this same card while it is enlarged.
            ゲームマネジャー._拡大中 = true;
            _拡大中のカードの親 = transform.parent.name;
            // Raycasts stay off while the card is enlarged and are restored in OnPointerUp.
            GetComponent<CanvasGroup>().blocksRaycasts = false;

            // A zero-duration relative move lifts the card 2.55 world units up. On completion, a
            // 0.1 s tween grows it to scale 0.975. SetRelative applies to the move tween, so the
            // vector is an offset, not a target. OnPointerUp applies the opposite offset and
            // shrinks the card back to 0.34.
            this.transform.DOMove(new Vector3(0.0f, 2.55f, 0.0f), 0.0f).OnComplete(() => this.transform.DOScale(Vector3.one * 0.975f, 0.1f)).SetRelative(true);
            transform.GetComponent<Canvas>().overrideSorting = true;

            // カード描画時に説明があれば描画
            if (_用語説明.activeSelf)
            {
                // The description is switched on at alpha 0, then fades to 1 over 0.5 s after a
                // 0.25 s delay.
                _用語説明.transform.GetComponent<CanvasGroup>().alpha = 0f;
                _用語説明.transform.GetComponent<Image>().enabled = true;
                _用語説明.transform.GetChild(0).GetComponent<Text>().enabled = true;
                if (_用語説明.transform.childCount >= 2)
                {
                    _用語説明.transform.GetChild(1).gameObject.SetActive(true);
                }
                _用語説明.transform.GetComponent<CanvasGroup>().DOFade(1, 0.5f).SetDelay(0.25f);
            }

            // 使用可能判定
            bool 使用可 = true;
            // The same usability, tutorial, row and swap-panel logic as in OnBeginDrag runs here,
            // so rows are coloured as soon as the card is pressed. A drag that follows keeps these
            // colours because each row step skips a row that is already lit.
            if (敵の処理._キモイラ > 0)
            {
                if (this.tag == "ノウキン" && 敵の処理._ノウキン使用不可 > 0)
                {
                    使用可 = false;
                }
                else if (this.tag == "インテリ" && 敵の処理._インテリ使用不可 > 0)
                {
                    使用可 = false;
                }
                else if (this.tag == "オタク" && 敵の処理._オタク使用不可 > 0)
                {
                    使用可 = false;
                }
                else if (this.tag == "メンヘラ" && 敵の処理._メンヘラ使用不可 > 0)
                {
                    使用可 = false;
                }
                else if (this.tag == "カリスマ" && 敵の処理._カリスマ使用不可 > 0)
                {
                    使用可 = false;
                }
                else if (this.tag == "ハンシャ" && 敵の処理._ハンシャ使用不可 > 0)
                {
                    使用可 = false;
                }
                else if (this.tag == "ヘンタイ" && 敵の処理._ヘンタイ使用不可 > 0)
                {
                    使用可 = false;
                }
                else if (this.tag == "ロボット" && 敵の処理._ロボット使用不可 > 0)
                {
                    使用可 = false;
                }
            }

            // チュートリアル中
            if (チュートリアルマネジャー._チュートリアル中 == true)
            {
                // These are the same fixed tutorial rows and progress values as in OnBeginDrag;
                // this branch also lights rows while a selection is active.
                if (チュートリアルマネジャー._進行度 == 4)
                {
                    _3列目プレイ可能.enabled = true;
                }
                else if (チュートリアルマネジャー._進行度 == 10)
                {
                    _3列目プレイ可能.enabled = true;
                }
                else if (チュートリアルマネジャー._進行度 == 12)
                {
                    _3列目プレイ可能.enabled = true;
                }
                else if (チュートリアルマネジャー._進行度 == 14)
                {
                    _1列目プレイ可能.enabled = true;
                }
                else if (チュートリアルマネジャー._進行度 == 42)
                {
                    if (this.name == "コモン-アルチュウ")
                    {
                        _2列目プレイ可能.enabled = true;
                    }
                    else if (this.name == "コモン-カメ仙人")
                    {
                        _4列目プレイ可能.enabled = true;
                    }
                    else if (this.name == "コモン-ドンビキガエル")
                    {
                        _5列目プレイ可能.enabled = true;
                    }
                }
            }
            // チュートリアル中以外
            else
            {
                // 果物が一致しているか（1列目）
                if (_1列目.transform.GetChild(0).transform.childCount > 0)
                {
                    // The match flags were reset by the last OnEndDrag or OnPointerUp, so this
                    // scan starts from false on every row.
                    foreach (var 果物0 in _果物.GetComponentsInChildren<Image>())
                    {
                        foreach (var 果物1 in _1列目.transform.Find("果物").GetComponentsInChildren<Image>())
                        {
                            if (果物0.sprite.name != "blank" && 果物1.sprite.name != "blank" && 果物0.sprite.name == 果物1.sprite.name)
                            {
                                _1列目果物一致 = true;
                                break;
                            }
                        }
                    }
                }

                // 色判定
                if (_1列目プレイ可能.enabled == false && _1列目プレイ不可能.enabled == false)
                {
                    // Unlike the tutorial branch, each row step here does nothing while _選択中 is
                    // set, so a press during a selection leaves the rows unlit.
                    if (ゲームマネジャー._選択中 == false)
                    {
                        if (使用可 == false)
                        {
                            _1列目プレイ不可能.enabled = true;
                        }
                        else
                        {
                            // Order matters: the 謎の/ツル太郎 branch comes before any coin check, so
                            // those cards can be lit playable with 0 coins. Every later branch
                            // needs at least one coin to light a row as playable.
                            if ((this.name.Contains("謎の") || this.name == "特殊レジェンド-ツル太郎")
                                && (_1列目果物一致 || _1列目.transform.GetChild(0).transform.childCount == 0
                                || _1列目.transform.Find("果物/0").gameObject.activeSelf == false
                                || (_1列目.transform.Find("果物/0").gameObject.activeSelf
                                && _1列目.transform.Find("果物/0").GetComponent<Image>().sprite.name == "blank")))
                            {
                                _1列目プレイ可能.enabled = true;
                            }
                            else if (ゲームマネジャー._所持コイン >= 1 && this.name.Contains("特殊アンコ-エージェント")
                                && (_1列目果物一致 || _1列目.transform.GetChild(0).transform.childCount == 0))
                            {
                                _1列目プレイ可能.enabled = true;
                            }
                            else if (ゲームマネジャー._所持コイン < 2)
                            {
                                // Because this check sits before the general playable rule, an
                                // ordinary card with 0 or 1 coin always ends here, even on an
                                // empty row.
                                _1列目プレイ不可能.enabled = true;
                            }
                            else if (_1列目.transform.GetChild(0).transform.childCount == 0 || _果物0.sprite.name == "ロボット"
                                || _果物0.sprite.name == "カミサマ" || _1列目.transform.Find("果物/0").gameObject.activeSelf == false
                                || _1列目果物一致)
                            {
                                _1列目プレイ可能.enabled = true;
                            }
                            else
                            {
                                _1列目プレイ不可能.enabled = true;
                            }
                        }
                    }
                }

                // 果物が一致しているか（2列目）
                if (_2列目.transform.GetChild(0).transform.childCount > 0)
                {
                    foreach (var 果物0 in _果物.GetComponentsInChildren<Image>())
                    {
                        foreach (var 果物1 in _2列目.transform.Find("果物").GetComponentsInChildren<Image>())
                        {
                            if (果物0.sprite.name != "blank" && 果物1.sprite.name != "blank" && 果物0.sprite.name == 果物1.sprite.name)
                            {
                                _2列目果物一致 = true;
                                break;
                            }
                        }
                    }
                }

                if (_2列目プレイ可能.enabled == false && _2列目プレイ不可能.enabled == false)
                {
                    if (ゲームマネジャー._選択中 == false)
                    {
                        if (使用可 == false)
                        {
                            _2列目プレイ不可能.enabled = true;
                        }
                        else
                        {
                            if ((this.name.Contains("謎の") || this.name == "特殊レジェンド-ツル太郎")
                                && (_2列目果物一致 || _2列目.transform.GetChild(0).transform.childCount == 0
                                || _2列目.transform.Find("果物/0").gameObject.activeSelf == false
                                || (_2列目.transform.Find("果物/0").gameObject.activeSelf
                                && _2列目.transform.Find("果物/0").GetComponent<Image>().sprite.name == "blank")))
                            {
                                _2列目プレイ可能.enabled = true;
                            }
                            else if (ゲームマネジャー._所持コイン >= 1 && this.name.Contains("特殊アンコ-エージェント")
                                && (_2列目果物一致 || _2列目.transform.GetChild(0).transform.childCount == 0))
                            {
                                _2列目プレイ可能.enabled = true;
                            }
                            else if (ゲームマネジャー._所持コイン < 2)
                            {
                                _2列目プレイ不可能.enabled = true;
                            }
                            else if (_2列目.transform.GetChild(0).transform.childCount == 0 || _果物0.sprite.name == "ロボット"
                                || _果物0.sprite.name == "カミサマ" || _2列目.transform.Find("果物/0").gameObject.activeSelf == false
                                || _2列目果物一致)
                            {
                                _2列目プレイ可能.enabled = true;
                            }
                            else
                            {
                                _2列目プレイ不可能.enabled = true;
                            }
                        }
                    }
                }

                // 果物が一致しているか（3列目）
                if (_3列目.transform.GetChild(0).transform.childCount > 0)
                {
                    foreach (var 果物0 in _果物.GetComponentsInChildren<Image>())
                    {
                        foreach (var 果物1 in _3列目.transform.Find("果物").GetComponentsInChildren<Image>())
                        {
                            if (果物0.sprite.name != "blank" && 果物1.sprite.name != "blank" && 果物0.sprite.name == 果物1.sprite.name)
                            {
                                _3列目果物一致 = true;
                                break;
                            }
                        }
                    }
                }

                if (_3列目プレイ可能.enabled == false && _3列目プレイ不可能.enabled == false)
                {
                    if (ゲームマネジャー._選択中 == false)
                    {
                        if (使用可 == false)
                        {
                            _3列目プレイ不可能.enabled = true;
                        }
                        else
                        {
                            if ((this.name.Contains("謎の") || this.name == "特殊レジェンド-ツル太郎")
                                && (_3列目果物一致 || _3列目.transform.GetChild(0).transform.childCount == 0
                                || _3列目.transform.Find("果物/0").gameObject.activeSelf == false
                                || (_3列目.transform.Find("果物/0").gameObject.activeSelf
                                && _3列目.transform.Find("果物/0").GetComponent<Image>().sprite.name == "blank")))
                            {
                                _3列目プレイ可能.enabled = true;
                            }
                            else if (ゲームマネジャー._所持コイン >= 1 && this.name.Contains("特殊アンコ-エージェント")
                                && (_3列目果物一致 || _3列目.transform.GetChild(0).transform.childCount == 0))
                            {
                                _3列目プレイ可能.enabled = true;
                            }
                            else if (ゲームマネジャー._所持コイン < 2)
                            {
                                _3列目プレイ不可能.enabled = true;
                            }
                            else if (_3列目.transform.GetChild(0).transform.childCount == 0 || _果物0.sprite.name == "ロボット"
                                || _果物0.sprite.name == "カミサマ" || _3列目.transform.Find("果物/0").gameObject.activeSelf == false
                                || _3列目果物一致)
                            {
                                _3列目プレイ可能.enabled = true;
                            }
                            else
                            {
                                _3列目プレイ不可能.enabled = true;
                            }
                        }
                    }
                }

                // 果物が一致しているか（4列目）
                if (_4列目.transform.GetChild(0).transform.childCount > 0)
                {
                    foreach (var 果物0 in _果物.GetComponentsInChildren<Image>())
                    {
                        foreach (var 果物1 in _4列目.transform.Find("果物").GetComponentsInChildren<Image>())
                        {
                            if (果物0.sprite.name != "blank" && 果物1.sprite.name != "blank" && 果物0.sprite.name == 果物1.sprite.name)
                            {
                                _4列目果物一致 = true;
                                break;
                            }
                        }
                    }
                }

                if (_4列目プレイ可能.enabled == false && _4列目プレイ不可能.enabled == false)
                {
                    if (ゲームマネジャー._選択中 == false)
                    {
                        if (使用可 == false)
                        {
                            _4列目プレイ不可能.enabled = true;
                        }
                        else
                        {
                            if ((this.name.Contains("謎の") || this.name == "特殊レジェンド-ツル太郎")
                                && (_4列目果物一致 || _4列目.transform.GetChild(0).transform.childCount == 0
                                || _4列目.transform.Find("果物/0").gameObject.activeSelf == false
                                || (_4列目.transform.Find("果物/0").gameObject.activeSelf
                                && _4列目.transform.Find("果物/0").GetComponent<Image>().sprite.name == "blank")))
                            {
                                _4列目プレイ可能.enabled = true;
                            }
                            else if (ゲームマネジャー._所持コイン >= 1 && this.name.Contains("特殊アンコ-エージェント")
                                && (_4列目果物一致 || _4列目.transform.GetChild(0).transform.childCount == 0))
                            {
                                _4列目プレイ可能.enabled = true;
                            }
                            else if (ゲームマネジャー._所持コイン < 2)
                            {
                                _4列目プレイ不可能.enabled = true;
                            }
                            else if (_4列目.transform.GetChild(0).transform.childCount == 0 || _果物0.sprite.name == "ロボット"
                                || _果物0.sprite.name == "カミサマ" || _4列目.transform.Find("果物/0").gameObject.activeSelf == false
                                || _4列目果物一致)
                            {
                                _4列目プレイ可能.enabled = true;
                            }
                            else
                            {
                                _4列目プレイ不可能.enabled = true;
                            }
                        }
                    }
                }

                // 果物が一致しているか（5列目）
                if (_5列目.transform.GetChild(0).transform.childCount > 0)
                {
                    foreach (var 果物0 in _果物.GetComponentsInChildren<Image>())
                    {
                        foreach (var 果物1 in _5列目.transform.Find("果物").GetComponentsInChildren<Image>())
                        {
                            if (果物0.sprite.name != "blank" && 果物1.sprite.name != "blank" && 果物0.sprite.name == 果物1.sprite.name)
                            {
                                _5列目果物一致 = true;
                                break;
                            }
                        }
                    }
                }

                if (_5列目プレイ可能.enabled == false && _5列目プレイ不可能.enabled == false)
                {
                    if (ゲームマネジャー._選択中 == false)
                    {
                        if (使用可 == false)
                        {
                            _5列目プレイ不可能.enabled = true;
                        }
                        else
                        {
                            if ((this.name.Contains("謎の") || this.name == "特殊レジェンド-ツル太郎")
                                && (_5列目果物一致 || _5列目.transform.GetChild(0).transform.childCount == 0
                                || _5列目.transform.Find("果物/0").gameObject.activeSelf == false
                                || (_5列目.transform.Find("果物/0").gameObject.activeSelf
                                && _5列目.transform.Find("果物/0").GetComponent<Image>().sprite.name == "blank")))
                            {
                                _5列目プレイ可能.enabled = true;
                            }
                            else if (ゲームマネジャー._所持コイン >= 1 && this.name.Contains("特殊アンコ-エージェント")
                                && (_5列目果物一致 || _5列目.transform.GetChild(0).transform.childCount == 0))
                            {
                                _5列目プレイ可能.enabled = true;
                            }
                            else if (ゲームマネジャー._所持コイン < 2)
                            {
                                _5列目プレイ不可能.enabled = true;
                            }
                            else if (_5列目.transform.GetChild(0).transform.childCount == 0 || _果物0.sprite.name == "ロボット"
                                || _果物0.sprite.name == "カミサマ" || _5列目.transform.Find("果物/0").gameObject.activeSelf == false
                                || _5列目果物一致)
                            {
                                // As in OnBeginDrag, the fruit exemption reads this card's _果物0
                                // only; fruits 1 to 4 affect only the match flag.
                                _5列目プレイ可能.enabled = true;
                            }
                            else
                            {
                                _5列目プレイ不可能.enabled = true;
                            }
                        }
                    }
                }
            }

            // プレイするカードの果物を記録
            _プレイする果物の名前0 = _果物0.sprite.name;
            // Recorded on every accepted press, even when no drag follows. OnPointerUp nulls them
            // again on release.
            _プレイする果物の名前1 = _果物1.sprite.name;
            _プレイする果物の名前2 = _果物2.sprite.name;
            _プレイする果物の名前3 = _果物3.sprite.name;
            _プレイする果物の名前4 = _果物4.sprite.name;
            // ロビットが出ていない時・ロビットが出ているが所持コインがない時・特殊コモン-失敗作使用時・お邪魔を扱う時
            if ((敵の処理._ロビット == 0 && ゲームマネジャー._所持コイン <= 0)
                || (敵の処理._ロビット > 0 && ゲームマネジャー._所持コイン <= 1)
                || this.name == "特殊コモン-失敗作" || this.name.Contains("お邪魔ロボ"))
            {
                // The thresholds match OnBeginDrag's. With 0 coins the impossible panel always
                // shows. With 2 or more coins the choice depends only on the card name.
                _交代不可パネル.GetComponent<Image>().enabled = true;
            }
            else
            {
                _交代可能パネル.GetComponent<Image>().enabled = true;
            }
        }
    }

    /// <summary>
    /// カード離し時に呼び出し、カードを初期位置に戻して描画状態をリセットする
    /// </summary>
    public void OnPointerUp(PointerEventData eventData)
    {
        // 右クリック、処理中でなければ
        if (ゲームマネジャー._処理中 == false && eventData.button == PointerEventData.InputButton.Left)
        {
            // The sound plays on a plain release but not while a drag is still flagged.
            if (ゲームマネジャー._ドラッグ中 == false)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(5);
            }
            // Restores the raycasts that OnPointerDown turned off.
            GetComponent<CanvasGroup>().blocksRaycasts = true;

            // Reverses OnPointerDown's lift with a −2.55 relative move, then tweens the scale back
            // to 0.34. Update also pins the local position to zero once the enlarge flag below is
            // cleared.
            this.transform.DOMove(new Vector3(0.0f, -2.55f, 0.0f), 0.0f).OnComplete(() => this.transform.DOScale(Vector3.one * 0.34f, 0.1f)).SetRelative(true);
            transform.GetComponent<Canvas>().overrideSorting = false;

            if (_用語説明.activeSelf)
            {
                // Hides the description the same way OnDrag does, without deactivating it.
                _用語説明.transform.GetComponent<Image>().enabled = false;
                _用語説明.transform.GetChild(0).GetComponent<Text>().enabled = false;
                if (_用語説明.transform.childCount >= 2)
                {
                    _用語説明.transform.GetChild(1).gameObject.SetActive(false);
                }
                _用語説明.transform.GetComponent<CanvasGroup>().alpha = 0f;
            }

            // プレイ可能の非表示
            // 1列目
            if (_1列目プレイ可能.enabled == true)
            {
                // Highlights are cleared only inside this left-button, non-processing branch; a
                // right-button release leaves the rows as they are.
                _1列目プレイ可能.enabled = false;
            }
            if (_1列目プレイ不可能.enabled == true)
            {
                _1列目プレイ不可能.enabled = false;
            }
            // 2列目
            if (_2列目プレイ可能.enabled == true)
            {
                _2列目プレイ可能.enabled = false;
            }
            if (_2列目プレイ不可能.enabled == true)
            {
                _2列目プレイ不可能.enabled = false;
            }
            // 3列目
            if (_3列目プレイ可能.enabled == true)
            {
                _3列目プレイ可能.enabled = false;
            }
            if (_3列目プレイ不可能.enabled == true)
            {
                _3列目プレイ不可能.enabled = false;
            }
            // 4列目
            if (_4列目プレイ可能.enabled == true)
            {
                _4列目プレイ可能.enabled = false;
            }
            if (_4列目プレイ不可能.enabled == true)
            {
                _4列目プレイ不可能.enabled = false;
            }
            // 5列目
            if (_5列目プレイ可能.enabled == true)
            {
                _5列目プレイ可能.enabled = false;
            }
            if (_5列目プレイ不可能.enabled == true)
            {
                _5列目プレイ不可能.enabled = false;
            }
        }

        // 記録したプレイする果物の名前を消す
        _プレイする果物の名前0 = null;
        // From here on, every step runs for any button and even while processing is under way.
        _プレイする果物の名前1 = null;
        _プレイする果物の名前2 = null;
        _プレイする果物の名前3 = null;
        _プレイする果物の名前4 = null;

        // Clearing the global enlarge flag and its parent name lets any card be pressed again and
        // lets Update reset this card's position.
        ゲームマネジャー._拡大中 = false;
        _拡大中のカードの親 = null;

        // 交代可パネルの非表示
        _交代可能パネル.GetComponent<Image>().enabled = false;
        _交代不可パネル.GetComponent<Image>().enabled = false;

        // The match flags are reset here too, so a press that never becomes a drag also leaves
        // them false for the next press.
        _1列目果物一致 = false;
        _2列目果物一致 = false;
        _3列目果物一致 = false;
        _4列目果物一致 = false;
        _5列目果物一致 = false;
    }
}
