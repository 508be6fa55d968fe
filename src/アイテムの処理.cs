/*
 * Applies and reverts item effects, choosing what to do from the item object's own name. When an
 * item starts under a parent named "Content" and no resume save is flagged, Start fades it in and
 * walks one long if/else chain on the name. A branch may raise the integer shown in the
 * "テキスト（パワー）" Text of matching cards, bump one of this class's static counters or a static value
 * on ゲームマネジャー, spawn two other items and destroy itself, or increment a Steam stat. OnDestroy runs
 * the mirror chain: it subtracts the same amounts and floors card power at 1. Cards are every
 * child of _カード一覧 and _特殊カード一覧 plus the first child of each _控えN列目 row.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Steamworks;

/// <summary>
/// One instance sits on each item object. Every instance shares the public static counters declared
/// below, while each instance needs its own serialized Transforms assigned. Start and OnDestroy
/// dereference those Transforms without null checks whenever a branch that uses them runs, so an
/// unassigned field makes that branch throw.
/// </summary>
public class アイテムの処理 : MonoBehaviour
{
    /// <summary>
    /// The five _敵N列目 rows are read only when an "アンコ-魔除けのジェム" item is removed. The first child of
    /// each occupied row is then expected to carry an 敵の処理 component.
    /// </summary>
    [SerializeField]
    private Transform _敵1列目;
    [SerializeField]
    private Transform _敵2列目;
    [SerializeField]
    private Transform _敵3列目;
    [SerializeField]
    private Transform _敵4列目;
    [SerializeField]
    private Transform _敵5列目;

    /// <summary>
    /// Every power branch treats each _控えN列目 row as holding at most one card. It tests childCount
    /// &gt; 0 and then looks only at GetChild(0), so an empty row is skipped and any further
    /// children are never touched.
    /// </summary>
    [SerializeField]
    private Transform _控え1列目;
    [SerializeField]
    private Transform _控え2列目;
    [SerializeField]
    private Transform _控え3列目;
    [SerializeField]
    private Transform _控え4列目;
    [SerializeField]
    private Transform _控え5列目;
    [SerializeField]
    private Transform _味方1列目;
    [SerializeField]
    private Transform _味方2列目;
    [SerializeField]
    private Transform _味方3列目;
    [SerializeField]
    private Transform _味方4列目;
    [SerializeField]
    private Transform _味方5列目;

    /// <summary>
    /// Every direct child of _カード一覧 is visited by the power branches. Each child must have a direct
    /// child named "テキスト（パワー）" carrying a Text component. Transform.Find returns null when no such
    /// child exists, and the GetComponent call that follows would then throw.
    /// </summary>
    [SerializeField]
    private Transform _カード一覧;
    /// <summary>
    /// Children of _特殊カード一覧 are handled exactly like those of _カード一覧. A bonus therefore reaches
    /// cards in both collections, and they must meet the same child-object requirements.
    /// </summary>
    [SerializeField]
    private Transform _特殊カード一覧;
    [SerializeField]
    private Transform _スキル一覧;
    [SerializeField]
    private Transform _スキル情報;
    [SerializeField]
    private Transform _スキル情報一覧;
    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー;
    /// <summary>
    /// This is the source for the objects that "アンコ-タマタマレーダー" clones. It must contain a direct
    /// child named "コモン-竜の玉".
    /// </summary>
    [SerializeField]
    private Transform _アイテム一覧;
    [SerializeField]
    private エフェクトの処理 _エフェクトの処理;

    /// <summary>
    /// These counters are shared by every instance and every scene. A matching item adds 1 in Start
    /// and subtracts 1 in OnDestroy, so a value of 2 means two such items have started here and not
    /// yet been destroyed. This class only writes them and never resets them.
    /// </summary>
    public static int _スケスケメガネ;
    public static int _コールドストーン;
    public static int _奥義の扇;
    public static int _安全装置;

    /// <summary>
    /// The gem, plan and other counters in this group follow the same +1/−1 pairing. None of them
    /// has a floor or a ceiling in this class.
    /// </summary>
    public static int _勇気のジェム;
    public static int _命のジェム;
    public static int _守りのジェム;
    public static int _集中のジェム;
    public static int _決意のジェム;
    public static int _計画書;
    public static int _ブラジャー;
    public static int _ホットストーン;
    public static int _やまびこの剣;
    public static int _やまびこの杖;
    public static int _魅惑の香水;
    public static int _奥義のほうき;

    public static int _会員証;
    /// <summary>
    /// _魔除けのジェム is the only counter whose removal branch also changes other objects. Before
    /// lowering the count, that branch copies enemy power values.
    /// </summary>
    public static int _魔除けのジェム;
    public static int _煙玉;
    public static int _爆竹;
    public static int _滅却のジェム;
    public static int _ショーケース;
    public static int _炎の槍;
    public static int _タロットカード;
    public static int _封印のジェム;
    public static int _ミサンガ;

    //アイテムを得たとき
    void Start()
    {
        // Effects apply only to an item whose parent is named "Content". When
        // セーブとロードの処理._途中再開用セーブデータあり is true, the whole block is skipped, fade included, so a
        // resumed load neither re-adds power nor bumps counters here. transform.parent must not be
        // null, or reading its name throws.
        if (transform.parent.name == "Content" && セーブとロードの処理._途中再開用セーブデータあり == false)
        {
            // Alpha is set to 0 first so that the fade on the next line starts from fully
            // transparent. The object must carry a CanvasGroup, or GetComponent returns null and
            // this line throws.
            GetComponent<CanvasGroup>().alpha = 0;
            // DOTween animates the CanvasGroup alpha to 1 over one second. The tween runs on its
            // own while the branch below applies the item's effect in the same frame.
            GetComponent<CanvasGroup>().DOFade(1, 1);

            // Branches are matched on the exact GameObject name, and at most one of them runs per
            // item. A name carrying Unity's "(Clone)" suffix, or any name not listed, falls
            // through with no effect beyond the fade.
            if (name == "コモン-リュックサック")
            {
                // Raises every card in _カード一覧 tagged "オタク" by 2. Power exists only as display
                // text, so each step parses, adjusts and rewrites the string: a card showing "5"
                // ends up showing "7".
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).tag == "オタク")
                    {
                        // Transform.Find with a plain name searches direct children only, so the
                        // power Text must sit immediately under the card.
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        // The bool result of TryParse is ignored. On failure the out value is 0,
                        // so non-numeric text is treated as 0 power and the card ends at "2".
                        int.TryParse(_テキスト.text, out _今のパワー);
                        // The sum is written back through ToString, so only the bare number
                        // survives. Any surrounding whitespace or explicit sign that the parse
                        // accepted is dropped from the displayed text.
                        _今のパワー += 2;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                // Special cards receive the same +2 when tagged "オタク", using the same parse, add
                // and rewrite sequence.
                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).tag == "オタク")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 2;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                // The childCount test comes first, and && short-circuits, so GetChild(0) is never
                // called on an empty bench row and no tag is read from it.
                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "オタク")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                // Rows 2 to 5 repeat the row-1 block with only the field changed. A new bench row
                // would need its own block in every branch here and a matching one in OnDestroy
                // for additions and removals to stay balanced.
                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "オタク")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "オタク")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "オタク")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "オタク")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "コモン-ダンベル")
            {
                // Same +2 pattern, selected by tag "ノウキン". The bonus reaches only cards present at
                // the moment Start runs; a card that joins a list later gets nothing from this
                // item, yet would still lose 2 when the item is destroyed.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).tag == "ノウキン")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 2;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).tag == "ノウキン")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 2;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "ノウキン")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "ノウキン")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "ノウキン")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "ノウキン")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "ノウキン")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "コモン-藁人形")
            {
                // Cards tagged "メンヘラ" gain 2. A GameObject has exactly one tag, so a card
                // qualifies for at most one of the tag-selected category bonuses.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).tag == "メンヘラ")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 2;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).tag == "メンヘラ")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 2;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "メンヘラ")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "メンヘラ")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "メンヘラ")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "メンヘラ")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "メンヘラ")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "コモン-マイクロカメラ")
            {
                // Cards tagged "ヘンタイ" gain 2. Copies of the same item stack, because each copy's
                // Start adds 2 again: two copies take a card from 3 to 7.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).tag == "ヘンタイ")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 2;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).tag == "ヘンタイ")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 2;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "ヘンタイ")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "ヘンタイ")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "ヘンタイ")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "ヘンタイ")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "ヘンタイ")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "コモン-スケスケメガネ")
            {
                // This item changes no card here. It only raises its counter, which drops again
                // when the item is destroyed.
                _スケスケメガネ += 1;
            }

            else if (name == "アンコ-タマタマレーダー")
            {
                // Clones the "コモン-竜の玉" child of _アイテム一覧 under this item's own parent.
                // worldPositionStays is false, so the copy keeps its local layout values instead
                // of its world position. If Find returns null, Instantiate has nothing to copy and
                // fails.
                Transform _竜の玉1 = Instantiate(_アイテム一覧.Find("コモン-竜の玉"), transform.parent, false);
                // Instantiate appends "(Clone)" to copy names. Stripping it leaves the copy named
                // exactly "コモン-竜の玉", like its source, before any Start on the copy runs.
                _竜の玉1.name = _竜の玉1.name.Replace("(Clone)", "");
                // SetAsFirstSibling moves the copy ahead of every existing sibling under the
                // shared parent.
                _竜の玉1.SetAsFirstSibling();

                // The second copy is moved first too, so afterwards it sits at index 0 and the
                // first copy at index 1.
                Transform _竜の玉2 = Instantiate(_アイテム一覧.Find("コモン-竜の玉"), transform.parent, false);
                _竜の玉2.name = _竜の玉2.name.Replace("(Clone)", "");
                _竜の玉2.SetAsFirstSibling();

                // The radar removes itself once both copies exist. Destroy is deferred to the end
                // of the frame, and the resulting OnDestroy has no branch for "アンコ-タマタマレーダー", so
                // nothing is reverted for it.
                Destroy(gameObject);
            }

            else if (name == "アンコ-魔力のイヤリング")
            {
                // The skill damage and skill buff bonuses are statics on ゲームマネジャー, so they apply
                // to the whole run rather than to this instance. The earring adds 2 to each, and
                // holding the earring and the belt together adds 6 to each.
                ゲームマネジャー._追加スキルダメージ += 2;
                // Both values move together here, and the removal branch lowers both by the same
                // 2.
                ゲームマネジャー._追加スキルバフ += 2;
            }

            else if (name == "コモン-割引券")
            {
                // _コイン割引 grows by 2 here, and by 99 in the 会員証 branch. Holding both items gives
                // 101, and removing either subtracts exactly what it added.
                ゲームマネジャー._コイン割引 += 2;
            }

            else if (name == "コモン-コールドストーン")
            {
                // Counter only, paired with the −1 in OnDestroy.
                _コールドストーン += 1;
            }

            else if (name == "コモン-魔法のグローブ")
            {
                // Selects cards by the tag on their "テキスト（効果）" child rather than by their own tag,
                // giving +2 to those tagged "効果なし". Every visited card needs that child, even one
                // that will not qualify, because a missing child makes Find return null and
                // reading .tag throws.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    // The tag belongs to the child object, not to the card, so a card tagged for a
                    // category can still qualify here as well.
                    if (_カード一覧.GetChild(i).Find("テキスト（効果）").tag == "効果なし")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 2;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).Find("テキスト（効果）").tag == "効果なし")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 2;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                // On bench rows the "テキスト（効果）" lookup happens only after childCount > 0 has
                // succeeded, so empty rows are safe.
                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 2;
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "コモン-月の仮面")
            {
                // Adds 2 to _ボススキルバフ軽減数 and to _敵の効果バフ軽減数 on ゲームマネジャー. 太陽の仮面 does the same for the
                // two damage reduction values, so holding both masks raises all four by 2.
                ゲームマネジャー._ボススキルバフ軽減数 += 2;
                ゲームマネジャー._敵の効果バフ軽減数 += 2;
            }

            else if (name == "アンコ-奥義の扇")
            {
                // Counter only. A copy that started while the resume flag was set added nothing
                // here, yet its OnDestroy still subtracts 1.
                _奥義の扇 += 1;
            }

            else if (name == "レア-空飛ぶ靴")
            {
                // Selects cards whose "果物" child is tagged "果物1つ" and adds 3: a card showing 4
                // becomes 7. Every visited card must have a "果物" child, or reading .tag on the
                // null result throws.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    // This is the only +3 bonus chosen by a child tag. The other +3 bonus, 憤怒の杖,
                    // matches on the card's name instead.
                    if (_カード一覧.GetChild(i).Find("果物").tag == "果物1つ")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 3;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).Find("果物").tag == "果物1つ")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 3;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                // Bench cards face the same "果物" child requirement, but only once their row is
                // known to be occupied.
                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).Find("果物").tag == "果物1つ")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 3;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).Find("果物").tag == "果物1つ")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 3;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).Find("果物").tag == "果物1つ")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 3;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).Find("果物").tag == "果物1つ")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 3;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).Find("果物").tag == "果物1つ")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 3;
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "アンコ-安全装置")
            {
                // Counter only, paired with the −1 in OnDestroy.
                _安全装置 += 1;
            }

            else if (name == "アンコ-太陽の仮面")
            {
                // Each damage reduction value rises by 2 here and falls by 2 on removal. Neither
                // direction applies a floor or a ceiling to these statics.
                ゲームマネジャー._敵の効果ダメージ軽減数 += 2;
                ゲームマネジャー._ボススキルダメージ軽減数 += 2;
            }

            else if (name == "アンコ-勇気のジェム")
            {
                // Each gem branch raises only its own counter. The five gem items map one-to-one
                // onto the five gem counters.
                _勇気のジェム += 1;
            }

            else if (name == "アンコ-命のジェム")
            {
                _命のジェム += 1;
            }

            else if (name == "アンコ-守りのジェム")
            {
                _守りのジェム += 1;
            }

            else if (name == "アンコ-集中のジェム")
            {
                _集中のジェム += 1;
            }

            else if (name == "アンコ-決意のジェム")
            {
                _決意のジェム += 1;
            }

            else if (name == "アンコ-計画書")
            {
                // Counter only, following the same pairing as the gems.
                _計画書 += 1;
            }

            else if (name == "レア-ブリンブリン")
            {
                // Cards tagged "ハンシャ" gain 4. The four rare category items, this one, 高貴なマント,
                // 拡張パーツ and 百科辞典, each give 4, against 2 from the common ones.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).tag == "ハンシャ")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 4;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).tag == "ハンシャ")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 4;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "ハンシャ")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "ハンシャ")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "ハンシャ")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "ハンシャ")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "ハンシャ")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "レア-高貴なマント")
            {
                // Cards tagged "カリスマ" gain 4: a bench card showing 6 becomes 10.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).tag == "カリスマ")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 4;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).tag == "カリスマ")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 4;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "カリスマ")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "カリスマ")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "カリスマ")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "カリスマ")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "カリスマ")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "レア-拡張パーツ")
            {
                // Cards tagged "ロボット" gain 4. The loop body is the same as in the other rare
                // items, and only the tag and amount differ between branches.
                for (int i = 0; _カード一覧.childCount > i; i++)

                {
                    if (_カード一覧.GetChild(i).tag == "ロボット")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 4;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)

                {
                    if (_特殊カード一覧.GetChild(i).tag == "ロボット")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 4;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "ロボット")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "ロボット")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "ロボット")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "ロボット")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "ロボット")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "レア-百科辞典")
            {
                // Cards tagged "インテリ" gain 4 across both collections and all occupied bench slots.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).tag == "インテリ")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 4;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).tag == "インテリ")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 4;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "インテリ")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "インテリ")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "インテリ")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "インテリ")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "インテリ")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 4;
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "レア-ブラジャー")
            {
                // Counter only.
                _ブラジャー += 1;
            }

            else if (name == "レジェンド-魔力のベルト")
            {
                // The belt gives twice the earring's bonus, 4 to each of the two skill values on
                // ゲームマネジャー.
                ゲームマネジャー._追加スキルダメージ += 4;
                ゲームマネジャー._追加スキルバフ += 4;
            }

            else if (name == "レア-ホットストーン")
            {
                // Counter only.
                _ホットストーン += 1;
            }

            else if (name == "レジェンド-やまびこの剣")
            {
                // Counter only. The sword and the staff keep separate counters.
                _やまびこの剣 += 1;
            }

            else if (name == "レジェンド-やまびこの杖")
            {
                // Counter only.
                _やまびこの杖 += 1;
            }

            else if (name == "レジェンド-観音像")
            {
                // This is the only power item with no filter. Every child of _カード一覧 and _特殊カード一覧,
                // and each occupied bench slot, gains 1 regardless of tag or name.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 1;
                    _テキスト.text = _今のパワー.ToString();
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 1;
                    _テキスト.text = _今のパワー.ToString();
                }

                // The only guard on bench rows here is that they are occupied; no tag or name is
                // tested.
                if (_控え1列目.childCount > 0)
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 1;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0)
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 1;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0)
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 1;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0)
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 1;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0)
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 1;
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "レジェンド-魅惑の香水")
            {
                // Counter only.
                _魅惑の香水 += 1;
            }

            else if (name == "レジェンド-奥義のほうき")
            {
                // Counter only.
                _奥義のほうき += 1;
            }

            else if (name == "レジェンド-会員証")
            {
                // Adds 99 in one step. The removal branch subtracts exactly 99, so the value
                // returns to where it was if nothing else changed it in between.
                ゲームマネジャー._コイン割引 += 99;
            }

            else if (name == "アンコ-魔除けのジェム")
            {
                // Only the counter moves when this item starts. Its removal branch does more; see
                // OnDestroy.
                _魔除けのジェム += 1;
            }

            else if (name == "レジェンド-煙玉")
            {
                // Counter only.
                _煙玉 += 1;
            }

            else if (name == "コモン-爆竹")
            {
                // Counter only.
                _爆竹 += 1;
            }

            else if (name == "レア-憤怒の杖")
            {
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    // Matches on the GameObject name rather than a tag. Contains is a substring
                    // test, so "コモン" anywhere in the card's name qualifies the card for +3.
                    if (_カード一覧.GetChild(i).name.Contains("コモン") == true)
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 3;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).name.Contains("コモン") == true)
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー += 3;
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).name.Contains("コモン") == true)
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 3;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).name.Contains("コモン") == true)
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 3;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).name.Contains("コモン") == true)
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 3;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).name.Contains("コモン") == true)
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 3;
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).name.Contains("コモン") == true)
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー += 3;
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "レア-滅却のジェム")
            {
                // Counter only.
                _滅却のジェム += 1;
            }

            else if (name == "レジェンド-封印のジェム")
            {
                // Counter only.
                _封印のジェム += 1;
            }

            else if (name == "コモン-ミサンガ")
            {
                // Counter only.
                _ミサンガ += 1;
            }

            else if (name == "レジェンド-ショーケース")
            {
                // Counter only.
                _ショーケース += 1;
            }

            else if (name == "レジェンド-炎の槍")
            {
                // Counter only.
                _炎の槍 += 1;
            }

            else if (name == "アンコ-タロットカード")
            {
                // Counter only.
                _タロットカード += 1;
            }

            else if (name == "特殊-ゴミ")
            {
                // This item gives no game effect; it only bumps a Steam stat by 1. That happens
                // only when メニューマネジャー._体験版 is false, SteamManager reports initialized, and
                // RequestCurrentStats returns true. The && chain runs left to right, so Steam is
                // not queried once the first test fails.
                if (メニューマネジャー._体験版 == false && SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
                {
                    int data;
                    // The stat is read, incremented and written back, then StoreStats submits it.
                    // There is no removal branch for this item, so the stat never goes down here.
                    SteamUserStats.GetStat("_ゴミ屋敷の住人", out data);
                    SteamUserStats.SetStat("_ゴミ屋敷の住人", data + 1);
                    // StoreStats runs after SetStat, so the incremented value is the one that gets
                    // submitted.
                    SteamUserStats.StoreStats();
                }
            }
        }
    }

    //アイテムなくなったとき
    public void OnDestroy()
    {
        // Unlike Start, removal checks only the parent name and not the resume flag. Unity also
        // calls OnDestroy when the object goes away with its scene or when the application quits,
        // so these reversals run in those cases as well.
        if (transform.parent.name == "Content")
        {
            if (name == "コモン-リュックサック")
            {
                // Mirror of the rucksack's +2: subtract 2, then floor at 1. The floor can make the
                // reversal inexact: a card showing 2 drops to 0 and is lifted to 1, so re-adding
                // the item later shows 3, not 4.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).tag == "オタク")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 2;
                        // The test also catches exactly 1, which is simply rewritten as 1. Any
                        // result of 0 or below, including one from non-numeric text parsed as 0,
                        // becomes 1.
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        // The clamped value replaces the text, so no card ever displays less than
                        // 1 after a removal.
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                // Special cards tagged "オタク" lose 2 in the same way.
                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).tag == "オタク")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 2;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                // Bench rows are handled as in Start, first child only and only when occupied.
                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "オタク")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "オタク")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "オタク")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "オタク")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "オタク")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "コモン-ダンベル")
            {
                // Removes 2 from "ノウキン" cards with the same floor. A card showing 3 lands exactly
                // on 1, while one showing 2 would reach 0 and is lifted to 1.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).tag == "ノウキン")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 2;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).tag == "ノウキン")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 2;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "ノウキン")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "ノウキン")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "ノウキン")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "ノウキン")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "ノウキン")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "コモン-藁人形")
            {
                // Reverses the "メンヘラ" bonus. Cards are matched by their tag at removal time, so a
                // card whose tag changed after Start is judged by its current tag.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).tag == "メンヘラ")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 2;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).tag == "メンヘラ")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 2;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "メンヘラ")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "メンヘラ")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "メンヘラ")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "メンヘラ")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "メンヘラ")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "コモン-マイクロカメラ")
            {
                // Reverses the "ヘンタイ" bonus. Each copy subtracts independently, so removing one of
                // two copies takes a card from 7 back to 5.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).tag == "ヘンタイ")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 2;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).tag == "ヘンタイ")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 2;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "ヘンタイ")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "ヘンタイ")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "ヘンタイ")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "ヘンタイ")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "ヘンタイ")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "コモン-スケスケメガネ")
            {
                // The counter drops by 1. No floor is applied to counters.
                _スケスケメガネ -= 1;
            }

            else if (name == "アンコ-魔力のイヤリング")
            {
                // Takes back the earring's 2 from both skill values.
                ゲームマネジャー._追加スキルダメージ -= 2;
                ゲームマネジャー._追加スキルバフ -= 2;
            }

            else if (name == "コモン-割引券")
            {
                // Takes back the coupon's 2 from _コイン割引.
                ゲームマネジャー._コイン割引 -= 2;
            }

            else if (name == "コモン-コールドストーン")
            {
                // Counter only.
                _コールドストーン -= 1;
            }

            else if (name == "コモン-魔法のグローブ")
            {
                // Reverses the glove's +2 for cards whose "テキスト（効果）" child is tagged "効果なし" at
                // removal time, with the floor of 1. The same child must exist on every visited
                // card.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).Find("テキスト（効果）").tag == "効果なし")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 2;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).Find("テキスト（効果）").tag == "効果なし")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 2;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 2;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "コモン-月の仮面")
            {
                // Lowers the two buff reduction values by the 2 the moon mask added.
                ゲームマネジャー._ボススキルバフ軽減数 -= 2;
                ゲームマネジャー._敵の効果バフ軽減数 -= 2;
            }

            else if (name == "アンコ-奥義の扇")
            {
                // Counter only.
                _奥義の扇 -= 1;
            }

            else if (name == "レア-空飛ぶ靴")
            {
                // Takes back 3 from cards whose "果物" child is tagged "果物1つ". A card at 4 lands on
                // 1 exactly, and one at 3 reaches 0 and is set to 1.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).Find("果物").tag == "果物1つ")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 3;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).Find("果物").tag == "果物1つ")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 3;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).Find("果物").tag == "果物1つ")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 3;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).Find("果物").tag == "果物1つ")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 3;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).Find("果物").tag == "果物1つ")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 3;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).Find("果物").tag == "果物1つ")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 3;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).Find("果物").tag == "果物1つ")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 3;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "アンコ-安全装置")
            {
                // Counter only.
                _安全装置 -= 1;
            }

            else if (name == "アンコ-太陽の仮面")
            {
                // Lowers the two damage reduction values by the 2 the sun mask added.
                ゲームマネジャー._敵の効果ダメージ軽減数 -= 2;
                ゲームマネジャー._ボススキルダメージ軽減数 -= 2;
            }

            else if (name == "アンコ-勇気のジェム")
            {
                // Each gem removal lowers only its own counter, mirroring the five gem branches in
                // Start.
                _勇気のジェム -= 1;
            }

            else if (name == "アンコ-命のジェム")
            {
                _命のジェム -= 1;
            }

            else if (name == "アンコ-守りのジェム")
            {
                _守りのジェム -= 1;
            }

            else if (name == "アンコ-集中のジェム")
            {
                _集中のジェム -= 1;
            }

            else if (name == "アンコ-決意のジェム")
            {
                _決意のジェム -= 1;
            }

            else if (name == "アンコ-計画書")
            {
                // Counter only.
                _計画書 -= 1;
            }

            else if (name == "レア-ブリンブリン")
            {
                // Takes back 4 from "ハンシャ" cards. With the floor, any card showing 5 or less ends
                // at 1: 5 becomes 1, and 4 becomes 0 and is then lifted to 1.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).tag == "ハンシャ")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 4;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).tag == "ハンシャ")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 4;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "ハンシャ")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "ハンシャ")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "ハンシャ")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "ハンシャ")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "ハンシャ")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "レア-高貴なマント")
            {
                // Same −4 with the floor for "カリスマ" cards: a card at 10 returns to 6.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).tag == "カリスマ")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 4;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).tag == "カリスマ")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 4;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "カリスマ")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "カリスマ")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "カリスマ")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "カリスマ")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "カリスマ")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "レア-拡張パーツ")
            {
                // Same −4 with the floor for "ロボット" cards in both collections and on the bench.
                for (int i = 0; _カード一覧.childCount > i; i++)

                {
                    if (_カード一覧.GetChild(i).tag == "ロボット")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 4;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)

                {
                    if (_特殊カード一覧.GetChild(i).tag == "ロボット")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 4;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "ロボット")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "ロボット")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "ロボット")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "ロボット")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "ロボット")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "レア-百科辞典")
            {
                // Same −4 with the floor for "インテリ" cards.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).tag == "インテリ")
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 4;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).tag == "インテリ")
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 4;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "インテリ")
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "インテリ")
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "インテリ")
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "インテリ")
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "インテリ")
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 4;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "レア-ブラジャー")
            {
                // Counter only.
                _ブラジャー -= 1;
            }

            else if (name == "レジェンド-魔力のベルト")
            {
                // Takes back the belt's 4 from both skill values.
                ゲームマネジャー._追加スキルダメージ -= 4;
                ゲームマネジャー._追加スキルバフ -= 4;
            }

            else if (name == "レア-ホットストーン")
            {
                // Counter only.
                _ホットストーン -= 1;
            }

            else if (name == "レジェンド-やまびこの剣")
            {
                _やまびこの剣 -= 1;
            }

            else if (name == "レジェンド-やまびこの杖")
            {
                _やまびこの杖 -= 1;
            }

            else if (name == "レジェンド-観音像")
            {
                // Every card and every occupied bench slot loses 1 with the floor, so a card
                // already at 1 stays at 1 (1 → 0 → 1).
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 1;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 1;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                // Bench rows again need only be occupied, with no tag or name test.
                if (_控え1列目.childCount > 0)
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 1;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0)
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 1;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0)
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 1;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0)
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 1;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0)
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 1;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "レジェンド-魅惑の香水")
            {
                // Counter only.
                _魅惑の香水 -= 1;
            }

            else if (name == "レジェンド-奥義のほうき")
            {
                _奥義のほうき -= 1;
            }

            else if (name == "レジェンド-会員証")
            {
                // Subtracts the 99 the membership card added to _コイン割引.
                ゲームマネジャー._コイン割引 -= 99;
            }

            else if (name == "アンコ-魔除けのジェム")
            {
                // For each enemy row whose first child has both _プロテクション and _効果あり set, _元のパワー is
                // overwritten with the current _敵のパワー. Rows are checked independently, childCount
                // > 0 guards GetChild(0), and the child must carry 敵の処理, or reading its fields
                // throws.
                if (_敵1列目.childCount > 0 && _敵1列目.GetChild(0).GetComponent<敵の処理>()._プロテクション == true && _敵1列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
                {
                    // GetComponent is called twice per row here. Both calls resolve to the same
                    // 敵の処理 on the row's first child, so the value is copied within that one
                    // component.
                    _敵1列目.GetChild(0).GetComponent<敵の処理>()._元のパワー = _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                }

                if (_敵2列目.childCount > 0 && _敵2列目.GetChild(0).GetComponent<敵の処理>()._プロテクション == true && _敵2列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
                {
                    _敵2列目.GetChild(0).GetComponent<敵の処理>()._元のパワー = _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                }

                if (_敵3列目.childCount > 0 && _敵3列目.GetChild(0).GetComponent<敵の処理>()._プロテクション == true && _敵3列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
                {
                    _敵3列目.GetChild(0).GetComponent<敵の処理>()._元のパワー = _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                }

                if (_敵4列目.childCount > 0 && _敵4列目.GetChild(0).GetComponent<敵の処理>()._プロテクション == true && _敵4列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
                {
                    _敵4列目.GetChild(0).GetComponent<敵の処理>()._元のパワー = _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                }

                if (_敵5列目.childCount > 0 && _敵5列目.GetChild(0).GetComponent<敵の処理>()._プロテクション == true && _敵5列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
                {
                    _敵5列目.GetChild(0).GetComponent<敵の処理>()._元のパワー = _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                }

                // The counter is lowered only after all five enemy rows have been processed.
                _魔除けのジェム -= 1;
            }

            else if (name == "レジェンド-煙玉")
            {
                // Counter only.
                _煙玉 -= 1;
            }

            else if (name == "コモン-爆竹")
            {
                _爆竹 -= 1;
            }

            else if (name == "レア-憤怒の杖")
            {
                // Name-based removal: cards whose name contains "コモン" lose 3, floored at 1, judged
                // by their name at removal time.
                for (int i = 0; _カード一覧.childCount > i; i++)
                {
                    if (_カード一覧.GetChild(i).name.Contains("コモン") == true)
                    {
                        Text _テキスト = _カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 3;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                for (int i = 0; _特殊カード一覧.childCount > i; i++)
                {
                    if (_特殊カード一覧.GetChild(i).name.Contains("コモン") == true)
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= 3;
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }

                // Bench cards are matched by the name of the row's first child, as in Start.
                if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).name.Contains("コモン") == true)
                {
                    Text _テキスト = _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 3;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).name.Contains("コモン") == true)
                {
                    Text _テキスト = _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 3;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).name.Contains("コモン") == true)
                {
                    Text _テキスト = _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 3;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).name.Contains("コモン") == true)
                {
                    Text _テキスト = _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 3;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }

                if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).name.Contains("コモン") == true)
                {
                    Text _テキスト = _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                    int _今のパワー;
                    int.TryParse(_テキスト.text, out _今のパワー);
                    _今のパワー -= 3;
                    if (_今のパワー <= 1)
                    {
                        _今のパワー = 1;
                    }
                    _テキスト.text = _今のパワー.ToString();
                }
            }

            else if (name == "レア-滅却のジェム")
            {
                // Counter only.
                _滅却のジェム -= 1;
            }

            else if (name == "レジェンド-封印のジェム")
            {
                _封印のジェム -= 1;
            }

            else if (name == "コモン-ミサンガ")
            {
                _ミサンガ -= 1;
            }

            else if (name == "レジェンド-ショーケース")
            {
                _ショーケース -= 1;
            }

            else if (name == "レジェンド-炎の槍")
            {
                _炎の槍 -= 1;
            }

            else if (name == "アンコ-タロットカード")
            {
                // Counter only. This is the last branch; an item name not listed here reverts
                // nothing when destroyed.
                _タロットカード -= 1;
            }
        }
    }
}
