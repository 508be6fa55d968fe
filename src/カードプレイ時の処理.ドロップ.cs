/*
 * Handles a card dropped onto one ally column. It checks whether the play is allowed, charges its
 * coin cost, adds the card's power to the column's ally and applies item bonuses, then runs the
 * card's effect once or twice through a callback. Each ally column carries its own instance, and
 * instances read and write each other's public _味方のパワー. All of them share static flags on
 * ゲームマネジャー, アイテムの処理, 敵の処理 and ボススキルの処理. ゲームマネジャー._処理中 is raised when a play is placed and lowered
 * when the effect callback finishes, so further drops are turned away until the chain ends.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Localization.Settings;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public partial class カードプレイ時の処理 : MonoBehaviour, IDropHandler
{
    /// <summary>
    /// Prefab instantiated under this column's ally location on every successful play; _味方の変更 then
    /// fills it with the card's image, type text, power and tag.
    /// </summary>
    [SerializeField] GameObject _味方;
    /// <summary>
    /// The five enemy slots. ブラジャー reads the first child of each through its 敵の処理 component and
    /// lowers that enemy's power.
    /// </summary>
    [SerializeField] GameObject _敵配置場所0;
    [SerializeField] GameObject _敵配置場所1;
    [SerializeField] GameObject _敵配置場所2;
    [SerializeField] GameObject _敵配置場所3;
    [SerializeField] GameObject _敵配置場所4;
    /// <summary>
    /// The five ally columns, this one included, each with its own カードプレイ時の処理. Their child 0 is
    /// that column's ally location, so a test like GetChild(0).childCount &gt; 0 means "that column
    /// has an ally".
    /// </summary>
    [SerializeField] GameObject _味方配置場所0;
    [SerializeField] GameObject _味方配置場所1;
    [SerializeField] GameObject _味方配置場所2;
    [SerializeField] GameObject _味方配置場所3;
    [SerializeField] GameObject _味方配置場所4;
    [SerializeField] GameObject _ゲームマネジャー;
    [SerializeField] Transform _プレイ済みカード;
    [SerializeField] Transform _列ごとのプレイ済みカード;
    [SerializeField] Transform _カード一覧;
    [SerializeField] Transform _特殊カード一覧;
    [SerializeField] Transform _スキルスロット;
    [SerializeField] Transform _未使用スキル一覧;
    [SerializeField] Transform _使用済みスキル一覧;
    [SerializeField] Transform _スキル一覧;
    [SerializeField] Transform _イベント一覧;
    [SerializeField] Transform _特殊イベント一覧;
    [SerializeField] Transform _アイテム一覧;
    [SerializeField] Transform _アイテムスロット;
    [SerializeField] Transform _ゲーム画面;
    /// <summary>
    /// Bench slots, one per column. 炎の槍 raises the power text of the first child of one of them.
    /// </summary>
    [SerializeField] Transform _控え場所0;
    [SerializeField] Transform _控え場所1;
    [SerializeField] Transform _控え場所2;
    [SerializeField] Transform _控え場所3;
    [SerializeField] Transform _控え場所4;
    [SerializeField] Transform _設置場所0;
    [SerializeField] Transform _設置場所1;
    [SerializeField] Transform _設置場所2;
    [SerializeField] Transform _設置場所3;
    [SerializeField] Transform _設置場所4;
    [SerializeField] チュートリアルマネジャー _チュートリアルマネジャー;
    [SerializeField] Transform _サウンド;
    [SerializeField] エフェクトの処理 _エフェクトの処理;
    /// <summary>
    /// Set from the played card's power text after the play is placed. _味方の変更 declares a local with
    /// the same name, so the work there does not touch this field.
    /// </summary>
    int _プレイするカードのパワー;
    /// <summary>
    /// Held so the effect callback can still tell which card was played, and in particular whether
    /// it was アンコ-ラムちゃん.
    /// </summary>
    string _対象カード名;
    /// <summary>
    /// Reset to false at the end of every effect chain in this file.
    /// </summary>
    bool _発動条件達成;
    /// <summary>
    /// This column's five fruit icons. Update blanks them when the ally dies, and the end-of-play
    /// callback hides each one whose sprite is "blank".
    /// </summary>
    public Image _果物0, _果物1, _果物2, _果物3, _果物4;
    public Image _プレイするカードの果物0, _プレイするカードの果物1, _プレイするカードの果物2, _プレイするカードの果物3, _プレイするカードの果物4;
    カードコントローラー _プレイするカード;
    /// <summary>
    /// Accumulated power of this column's ally. It is public because other columns add to it
    /// (コールドストーン, 魅惑の香水), and Update clamps whatever they write on its next frame.
    /// </summary>
    public int _味方のパワー = 0;
    /// <summary>
    /// Holds the ally objects; during a play it briefly has two children, the earlier ally and the
    /// new one.
    /// </summary>
    Transform _味方ロケーション;
    /// <summary>
    /// Power label of the current ally object, set in _味方の変更. Update writes into it only while the
    /// location holds exactly one ally.
    /// </summary>
    Text _味方のパワーテキスト;
    /// <summary>
    /// The previous card for the same-name checks (ホットストーン, コールドストーン) and the same-tag check
    /// (ミサンガ). The end-of-play callback copies it to ゲームマネジャー.
    /// </summary>
    public GameObject _最後にプレイしたカード;
    /// <summary>
    /// The enemy slot facing this column, read in the end-of-play callback for 不意打ち.
    /// </summary>
    GameObject _対面する敵の場所;
    GameObject _左の味方の場所;
    GameObject _右の味方の場所;
    public bool _ターン開始時ダウン;
    void Start()
    {
        // Only a fresh start zeroes these fields; when a mid-run save exists they are left as they
        // are.
        if (セーブとロードの処理._途中再開用セーブデータあり == false)
        {
            _最後にプレイしたカード = null;
            _味方のパワー = 0;
            _ターン開始時ダウン = false;
        }
        // Must be assigned before any drop or Update, since both index into it.
        _味方ロケーション = transform.GetChild(0); // 親Objがある場所
        _対面の敵の場所の取得();
    }
    /// <summary>
    /// Runs every frame: clamps this column's power, removes a dead ally, and refreshes the power
    /// label.
    /// </summary>
    void Update()
    {
        // Clamped every frame because other columns add to and subtract from this value freely.
        // For example, 99998 plus a buff of 5 shows as 99999 from the next frame on.
        if (_味方のパワー <= 0)
        {
            _味方のパワー = 0;
        }
        if (_味方のパワー >= 99999) //_味方のパワーの参照が増えたときはタダにここを一つだけ変えたら終わり
        {
            _味方のパワー = 99999;
        }
        // An ally whose power has reached 0 is destroyed and the fruit icons are blanked. This
        // happens only when it is the single child; with two children, in the middle of a play,
        // nothing is removed.
        if (_味方ロケーション.transform.childCount == 1)
        {
            if (_味方のパワー == 0)
            {
                Destroy(_味方ロケーション.GetChild(0).gameObject);
                _果物0.sprite = Resources.Load<Sprite>("blank");
                _果物1.sprite = Resources.Load<Sprite>("blank");
                _果物2.sprite = Resources.Load<Sprite>("blank");
                _果物3.sprite = Resources.Load<Sprite>("blank");
                _果物4.sprite = Resources.Load<Sprite>("blank");
            }
        }
        // Destroy is deferred to the end of the frame, so on the frame of a removal this check
        // still sees one child and writes "0".
        if (_味方ロケーション.transform.childCount == 1)
        {
            _味方のパワーテキスト.text = _味方のパワー.ToString();
        }
    }
    /// <summary>
    /// Entry point of a play. It passes through nested guards (selection, processing, cost,
    /// tutorial, tag bans, fruit match) and plays sound 2 when the card is rejected. Placement and
    /// the effect chain happen only when every guard passes.
    /// </summary>
    public void OnDrop(PointerEventData eventData)
    {
        // ドラッグ中のカードのゲームオブジェクトを取得
        _プレイするカード = eventData.pointerDrag.GetComponent<カードコントローラー>();
        // Set by the fruit comparison below; it only matters when the column already has an ally.
        bool 同じ果物がある = false;
        if (_プレイするカード != null)
        {
            if (!ゲームマネジャー._選択中)
            {
                if (!ゲームマネジャー._処理中)
                {
                    // Cost gate. Normal cards need 2 coins; names containing 謎の, and 特殊レジェンド-ツル太郎,
                    // need none; a name containing 特殊アンコ-エージェント passes with exactly 1 coin or with
                    // 2 or more. With 1 coin, only those free or 1-coin cards get through.
                    if (ゲームマネジャー._所持コイン >= 2 || _プレイするカード.name.Contains("謎の") || _プレイするカード.name == "特殊レジェンド-ツル太郎" || (ゲームマネジャー._所持コイン == 1 && _プレイするカード.name.Contains("特殊アンコ-エージェント")))
                    {
                        bool プレイ可能 = true;
                        Debug.Log(_プレイするカード.name);
                        // Tutorial limits, matched by this object's name. Steps 4, 10 and 12 allow
                        // only 味方配置場所2, and step 14 only 味方配置場所0. Step 42 pins three named cards
                        // to columns 1, 3 and 4 and leaves other cards free. Other steps add no
                        // limit.
                        if (チュートリアルマネジャー._チュートリアル中)
                        {
                            if (チュートリアルマネジャー._進行度 == 4)
                            {
                                if (this.name != "味方配置場所2")
                                {
                                    プレイ可能 = false;
                                }
                            }
                            else if (チュートリアルマネジャー._進行度 == 10)
                            {
                                if (this.name != "味方配置場所2")
                                {
                                    プレイ可能 = false;
                                }
                            }
                            else if (チュートリアルマネジャー._進行度 == 12)
                            {
                                if (this.name != "味方配置場所2")
                                {
                                    プレイ可能 = false;
                                }
                            }
                            else if (チュートリアルマネジャー._進行度 == 14)
                            {
                                if (this.name != "味方配置場所0")
                                {
                                    プレイ可能 = false;
                                }
                            }
                            else if (チュートリアルマネジャー._進行度 == 42)
                            {
                                if (_プレイするカード.name == "コモン-アルチュウ")
                                {
                                    if (this.name != "味方配置場所1")
                                    {
                                        プレイ可能 = false;
                                    }
                                }
                                else if (_プレイするカード.name == "コモン-カメ仙人")
                                {
                                    if (this.name != "味方配置場所3")
                                    {
                                        プレイ可能 = false;
                                    }
                                }
                                else if (_プレイするカード.name == "コモン-ドンビキガエル")
                                {
                                    if (this.name != "味方配置場所4")
                                    {
                                        プレイ可能 = false;
                                    }
                                }
                            }
                        }
                        // While 敵の処理._キモイラ is positive, a card is refused when the ban counter for
                        // its tag is positive. A tag not listed here is never banned.
                        if (敵の処理._キモイラ > 0)
                        {
                            if (_プレイするカード.tag == "ノウキン" && 敵の処理._ノウキン使用不可 > 0)
                            {
                                プレイ可能 = false;
                            }
                            else if (_プレイするカード.tag == "インテリ" && 敵の処理._インテリ使用不可 > 0)
                            {
                                プレイ可能 = false;
                            }
                            else if (_プレイするカード.tag == "オタク" && 敵の処理._オタク使用不可 > 0)
                            {
                                プレイ可能 = false;
                            }
                            else if (_プレイするカード.tag == "メンヘラ" && 敵の処理._メンヘラ使用不可 > 0)
                            {
                                プレイ可能 = false;
                            }
                            else if (_プレイするカード.tag == "カリスマ" && 敵の処理._カリスマ使用不可 > 0)
                            {
                                プレイ可能 = false;
                            }
                            else if (_プレイするカード.tag == "ハンシャ" && 敵の処理._ハンシャ使用不可 > 0)
                            {
                                プレイ可能 = false;
                            }
                            else if (_プレイするカード.tag == "ヘンタイ" && 敵の処理._ヘンタイ使用不可 > 0)
                            {
                                プレイ可能 = false;
                            }
                            else if (_プレイするカード.tag == "ロボット" && 敵の処理._ロボット使用不可 > 0)
                            {
                                プレイ可能 = false;
                            }
                        }
                        if (プレイ可能 == true)
                        {
                            // Every non-blank fruit of the dragged card is compared with every
                            // non-blank fruit of this column by sprite name. The break leaves only
                            // the inner loop, but once the flag is set it stays true.
                            if (_味方ロケーション.childCount > 0)
                            {
                                foreach (Image 他の果物 in _プレイするカード.transform.Find("果物").GetComponentsInChildren<Image>())
                                {
                                    foreach (Image 最初の果物 in transform.Find("果物").GetComponentsInChildren<Image>())
                                    {
                                        if (他の果物.sprite.name != "blank" && 最初の果物.sprite.name != "blank")
                                        {
                                            if (他の果物.sprite.name == 最初の果物.sprite.name)
                                            {
                                                同じ果物がある = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            // Placement rule. An empty column always accepts. A card whose first
                            // fruit is ロボット or カミサマ goes anywhere. A column whose first fruit icon
                            // is inactive accepts anything. Otherwise at least one shared fruit is
                            // needed: a column showing fruits A and B takes a card with B, but not
                            // a card showing only C.
                            if (_味方ロケーション.childCount == 0 || _プレイするカード.transform.Find("果物/0").GetComponent<Image>().sprite.name == "ロボット" || _プレイするカード.transform.Find("果物/0").GetComponent<Image>().sprite.name == "カミサマ" || transform.Find("果物/0").gameObject.activeSelf == false || 同じ果物がある == true)
                            {
                                // Raised before anything else changes, so drops during the effect
                                // chain fall through to the guard at the end of this method. It is
                                // lowered in the callback passed to _カード効果.
                                ゲームマネジャー._処理中 = true;
                                _サウンド呼び出し(0);
                                _プレイするカード._親 = this.transform;
                                // Instantiate with a parent appends the new ally as the last
                                // child. With an earlier ally present it sits at index 1, which is
                                // where _味方の変更 looks for it.
                                Instantiate(_味方, Vector3.zero, Quaternion.identity, _味方ロケーション);//味方のインスタン生成
                                // Deduction mirrors the gate. Starting from 5 coins, a normal card
                                // leaves 3, an エージェント card leaves 4, and a 謎の card leaves 5.
                                if (_プレイするカード.name.Contains("謎の") == false && _プレイするカード.name != "特殊レジェンド-ツル太郎" && _プレイするカード.name.Contains("特殊アンコ-エージェント") == false)
                                {
                                    ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン - 2;
                                }
                                if (_プレイするカード.name.Contains("特殊アンコ-エージェント") == true)
                                {
                                    ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン - 1;
                                }
                                // The else-if chain counts a card toward at most one of these
                                // three tag counters; the legend counter below is independent of
                                // them.
                                if (ボススキルの処理._メガトンパンチ == true && _プレイするカード.tag == "インテリ")
                                {
                                    ゲームマネジャー._このターンプレイしたインテリの数++;
                                }
                                else if (ボススキルの処理._ウインク == true && _プレイするカード.tag == "ヘンタイ")
                                {
                                    ゲームマネジャー._このターンプレイしたヘンタイの数++;
                                }
                                else if (ボススキルの処理._封印 == true && _プレイするカード.tag == "カリスマ")
                                {
                                    ゲームマネジャー._このターンプレイしたカリスマの数++;
                                }
                                if (ボススキルの処理._最後の審判 == true && _プレイするカード.name.Contains("レジェンド"))
                                {
                                    ゲームマネジャー._このターンプレイしたレジェンドカードの数++;
                                }
                                ゲームマネジャー._このターンプレイしたカード数++;
                                ゲームマネジャー._最後にプレイした列 = this.gameObject;
                                // _味方の変更 runs first, while the earlier ally and the new one are
                                // both children. It uses that child count to pick which ally to
                                // write into and to gate the same-card bonuses.
                                _味方の変更();
                                _果物の取得と表示();
                                _プレイしたカードの処理();
                                _古いものを消す();
                                ゲームマネジャー._ドラッグ中 = false;
                                _対象カード名 = _プレイするカード.name;
                                // int.Parse throws on text that is not a number, unlike the
                                // TryParse in _味方の変更, which falls back to 0.
                                _プレイするカードのパワー = int.Parse(_プレイするカード.transform.Find("テキスト（パワー）").GetComponent<Text>().text);
                                // Random.Range(0, 3) returns 0, 1 or 2, so one play in three sets
                                // the flag. The chance does not change with the number of swords,
                                // as long as there is at least one.
                                if (アイテムの処理._やまびこの剣 > 0)
                                {
                                    if (UnityEngine.Random.Range(0, 3) == 0)
                                    {
                                        ゲームマネジャー._カード効果2回発動成功 = true;
                                    }
                                }
                                // _カード効果 is given a callback, and every step that ends the play
                                // lives in it. アンコ-ラムちゃん never repeats, and zero power skips the
                                // repeat. _味方のパワー is read when the callback runs, so an effect
                                // that drops the ally to 0 cancels the second run.
                                _カード効果(() =>
                                {
                                    if (_対象カード名 != "アンコ-ラムちゃん")
                                    {
                                        if (_味方のパワー != 0)
                                        {
                                            // Any of the three double flags triggers one extra
                                            // run. The next-card flag is cleared only in the
                                            // second run's callback, the roll's flag on every path.
                                            if (ゲームマネジャー._次のカード効果2回発動 == true || ゲームマネジャー._カード効果2回発動成功 == true || ゲームマネジャー._カード効果2回発動 == true)
                                            {
                                                // Second run of the same effect; its callback is the
                                                // one that ends the play.
                                                _カード効果(() =>
                                                    {
                                                        // After the effects and _果物の取得と表示 have changed the
                                                        // sprites, an icon stays visible only if its sprite
                                                        // is not "blank".
                                                        if (_果物0.sprite.name == "blank")
                                                        {
                                                            _果物0.gameObject.SetActive(false);
                                                        }
                                                        else
                                                        {
                                                            _果物0.gameObject.SetActive(true);
                                                        }
                                                        if (_果物1.sprite.name == "blank")
                                                        {
                                                            _果物1.gameObject.SetActive(false);
                                                        }
                                                        else
                                                        {
                                                            _果物1.gameObject.SetActive(true);
                                                        }
                                                        if (_果物2.sprite.name == "blank")
                                                        {
                                                            _果物2.gameObject.SetActive(false);
                                                        }
                                                        else
                                                        {
                                                            _果物2.gameObject.SetActive(true);
                                                        }
                                                        if (_果物3.sprite.name == "blank")
                                                        {
                                                            _果物3.gameObject.SetActive(false);
                                                        }
                                                        else
                                                        {
                                                            _果物3.gameObject.SetActive(true);
                                                        }
                                                        if (_果物4.sprite.name == "blank")
                                                        {
                                                            _果物4.gameObject.SetActive(false);
                                                        }
                                                        else
                                                        {
                                                            _果物4.gameObject.SetActive(true);
                                                        }
                                                        _発動条件達成 = false;
                                                        ゲームマネジャー._次のカード効果2回発動 = false;
                                                        ゲームマネジャー._カード効果2回発動成功 = false;
                                                        // A pending シンリュウ choice is consumed and turned into
                                                        // _カード効果2回発動. That flag is not reset anywhere in
                                                        // this file, so while it stays true every qualifying
                                                        // play runs twice.
                                                        if (ゲームマネジャー._シンリュウ選択肢1 == true)
                                                        {
                                                            ゲームマネジャー._カード効果2回発動 = true;
                                                            ゲームマネジャー._シンリュウ選択肢1 = false;
                                                        }
                                                        // Copied only after the effects have run, so effects
                                                        // read the previous value held on ゲームマネジャー.
                                                        ゲームマネジャー._最後にプレイしたカード = _最後にプレイしたカード;
                                                        // 不意打ち fires only when the facing slot has an enemy
                                                        // whose _効果あり and _不意打ち are both true; any positive
                                                        // 集中のジェム suppresses it.
                                                        if (_対面する敵の場所.transform.childCount > 0)
                                                        {
                                                            if (_対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
                                                            {
                                                                if (_対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._不意打ち == true)
                                                                {
                                                                    if (アイテムの処理._集中のジェム <= 0)
                                                                    {
                                                                        _不意打ち効果();
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // Cleared last, once all of the above has finished;
                                                        // lowering _処理中 lets the next drop through.
                                                        ゲームマネジャー._カードプレイ効果発動中 = false;
                                                        ゲームマネジャー._処理中 = false;
                                                    }
                                                );
                                            }
                                            else
                                            {
                                                // Single-run branch. All three repeat flags are
                                                // false here, so only the シンリュウ conversion needs
                                                // handling.
                                                if (_果物0.sprite.name == "blank")
                                                {
                                                    _果物0.gameObject.SetActive(false);
                                                }
                                                else
                                                {
                                                    _果物0.gameObject.SetActive(true);
                                                }
                                                if (_果物1.sprite.name == "blank")
                                                {
                                                    _果物1.gameObject.SetActive(false);
                                                }
                                                else
                                                {
                                                    _果物1.gameObject.SetActive(true);
                                                }
                                                if (_果物2.sprite.name == "blank")
                                                {
                                                    _果物2.gameObject.SetActive(false);
                                                }
                                                else
                                                {
                                                    _果物2.gameObject.SetActive(true);
                                                }
                                                if (_果物3.sprite.name == "blank")
                                                {
                                                    _果物3.gameObject.SetActive(false);
                                                }
                                                else
                                                {
                                                    _果物3.gameObject.SetActive(true);
                                                }
                                                if (_果物4.sprite.name == "blank")
                                                {
                                                    _果物4.gameObject.SetActive(false);
                                                }
                                                else
                                                {
                                                    _果物4.gameObject.SetActive(true);
                                                }
                                                _発動条件達成 = false;
                                                if (ゲームマネジャー._シンリュウ選択肢1 == true)
                                                {
                                                    ゲームマネジャー._カード効果2回発動 = true;
                                                    ゲームマネジャー._シンリュウ選択肢1 = false;
                                                }
                                                ゲームマネジャー._最後にプレイしたカード = _最後にプレイしたカード;
                                                if (_対面する敵の場所.transform.childCount > 0)
                                                {
                                                    if (_対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
                                                    {
                                                        if (_対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._不意打ち == true)
                                                        {
                                                            if (アイテムの処理._集中のジェム <= 0)
                                                            {
                                                                _不意打ち効果();
                                                            }
                                                        }
                                                    }
                                                }
                                                ゲームマネジャー._カードプレイ効果発動中 = false;
                                                ゲームマネジャー._処理中 = false;
                                            }
                                        }
                                        else
                                        {
                                            // Zero-power branch: the ally will be removed by
                                            // Update. Only the roll's flag is cleared, so
                                            // _次のカード効果2回発動 carries over to a later play.
                                            if (_果物0.sprite.name == "blank")
                                            {
                                                _果物0.gameObject.SetActive(false);
                                            }
                                            else
                                            {
                                                _果物0.gameObject.SetActive(true);
                                            }
                                            if (_果物1.sprite.name == "blank")
                                            {
                                                _果物1.gameObject.SetActive(false);
                                            }
                                            else
                                            {
                                                _果物1.gameObject.SetActive(true);
                                            }
                                            if (_果物2.sprite.name == "blank")
                                            {
                                                _果物2.gameObject.SetActive(false);
                                            }
                                            else
                                            {
                                                _果物2.gameObject.SetActive(true);
                                            }
                                            if (_果物3.sprite.name == "blank")
                                            {
                                                _果物3.gameObject.SetActive(false);
                                            }
                                            else
                                            {
                                                _果物3.gameObject.SetActive(true);
                                            }
                                            if (_果物4.sprite.name == "blank")
                                            {
                                                _果物4.gameObject.SetActive(false);
                                            }
                                            else
                                            {
                                                _果物4.gameObject.SetActive(true);
                                            }
                                            _発動条件達成 = false;
                                            ゲームマネジャー._カード効果2回発動成功 = false;
                                            if (ゲームマネジャー._シンリュウ選択肢1 == true)
                                            {
                                                ゲームマネジャー._カード効果2回発動 = true;
                                                ゲームマネジャー._シンリュウ選択肢1 = false;
                                            }
                                            ゲームマネジャー._最後にプレイしたカード = _最後にプレイしたカード;
                                            if (_対面する敵の場所.transform.childCount > 0)
                                            {
                                                if (_対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
                                                {
                                                    if (_対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._不意打ち == true)
                                                    {
                                                        if (アイテムの処理._集中のジェム <= 0)
                                                        {
                                                            _不意打ち効果();
                                                        }
                                                    }
                                                }
                                            }
                                            ゲームマネジャー._カードプレイ効果発動中 = false;
                                            ゲームマネジャー._処理中 = false;
                                        }
                                    }
                                    else
                                    {
                                        // アンコ-ラムちゃん branch: the same finishing steps with no
                                        // second run, and _次のカード効果2回発動 is left unchanged.
                                        if (_果物0.sprite.name == "blank")
                                        {
                                            _果物0.gameObject.SetActive(false);
                                        }
                                        else
                                        {
                                            _果物0.gameObject.SetActive(true);
                                        }
                                        if (_果物1.sprite.name == "blank")
                                        {
                                            _果物1.gameObject.SetActive(false);
                                        }
                                        else
                                        {
                                            _果物1.gameObject.SetActive(true);
                                        }
                                        if (_果物2.sprite.name == "blank")
                                        {
                                            _果物2.gameObject.SetActive(false);
                                        }
                                        else
                                        {
                                            _果物2.gameObject.SetActive(true);
                                        }
                                        if (_果物3.sprite.name == "blank")
                                        {
                                            _果物3.gameObject.SetActive(false);
                                        }
                                        else
                                        {
                                            _果物3.gameObject.SetActive(true);
                                        }
                                        if (_果物4.sprite.name == "blank")
                                        {
                                            _果物4.gameObject.SetActive(false);
                                        }
                                        else
                                        {
                                            _果物4.gameObject.SetActive(true);
                                        }
                                        _発動条件達成 = false;
                                        ゲームマネジャー._カード効果2回発動成功 = false;
                                        if (ゲームマネジャー._シンリュウ選択肢1 == true)
                                        {
                                            ゲームマネジャー._カード効果2回発動 = true;
                                            ゲームマネジャー._シンリュウ選択肢1 = false;
                                        }
                                        ゲームマネジャー._最後にプレイしたカード = _最後にプレイしたカード;
                                        if (_対面する敵の場所.transform.childCount > 0)
                                        {
                                            if (_対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
                                            {
                                                if (_対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._不意打ち == true)
                                                {
                                                    if (アイテムの処理._集中のジェム <= 0)
                                                    {
                                                        _不意打ち効果();
                                                    }
                                                }
                                            }
                                        }
                                        ゲームマネジャー._カードプレイ効果発動中 = false;
                                        ゲームマネジャー._処理中 = false;
                                    }
                                });
                                // Returns so that the reject sound at the end of the method is not
                                // played after a successful placement.
                                return;
                            }
                            else
                            {
                                // No placement rule matched: the reject sound plays and nothing
                                // has been spent or changed.
                                _サウンド呼び出し(2);
                                return;
                            }
                        }
                        else
                        {
                            _サウンド呼び出し(2);
                            return;
                        }
                    }
                }
            }
        }
        // Reached when the card is null or when the selection, processing or cost guard failed.
        // The reject sound plays only for a cost failure, so drops while selecting or processing
        // stay silent. A null card does nothing.
        if (_プレイするカード != null)
        {
            if (_プレイするカード != null)
            {
                if (!ゲームマネジャー._選択中)
                {
                    if (!ゲームマネジャー._処理中)
                    {
                        _サウンド呼び出し(2);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Writes the played card onto this column's ally and adds its power, then applies item bonuses
    /// that depend on card name, tag, or the previous card.
    /// </summary>
    void _味方の変更()
    {
        Image プレイするカードの味方画像 = _プレイするカード.transform.Find("キャラ画像").GetComponent<Image>();
        GameObject 最後のお子さん = null;
        // Two or more children means an earlier ally is present: the new ally at index 1 takes
        // over, and the power keeps accumulating. A single child means a fresh column, so power
        // restarts at 0. For example, existing 5 plus a card of 3 gives 8, while a fresh column
        // with a card of 3 gives 3.
        if (_味方ロケーション.childCount >= 2)
        {
            最後のお子さん = _味方ロケーション.GetChild(1).gameObject;
        }
        else
        {
            最後のお子さん = _味方ロケーション.GetChild(0).gameObject;
            _味方のパワー = 0;
        }
        最後のお子さん.transform.Find("マスク/味方画像").GetComponent<Image>().sprite = プレイするカードの味方画像.sprite;
        Text プレイするカードの味方の名前テキスト = _プレイするカード.transform.Find("テキスト（タイプ）").GetComponent<Text>();
        Text 最後のお子さんの味方の名前テキスト = 最後のお子さん.transform.Find("タイプ/テキスト（タイプ）").GetComponent<Text>();
        最後のお子さんの味方の名前テキスト.text = プレイするカードの味方の名前テキスト.text;
        最後のお子さんの味方の名前テキスト.fontSize = プレイするカードの味方の名前テキスト.fontSize;
        int _プレイするカードのパワー = 0;
        // TryParse leaves 0 on unparsable text. The card is capped at 99999 before it is added;
        // the sum can still go higher until Update clamps it.
        int.TryParse(_プレイするカード.transform.Find("テキスト（パワー）").GetComponent<Text>().text, out _プレイするカードのパワー);
        _味方のパワーテキスト = 最後のお子さん.transform.Find("テキスト（パワー）").GetComponent<Text>();
        if (_プレイするカードのパワー >= 99999)
        {
            _プレイするカードのパワー = 99999;
        }
        _味方のパワー += _プレイするカードのパワー;
        // ホットストーン rewards playing the same card name as the previous one into an already occupied
        // column. It gives 2 coins per stone, so 2 stones give +4.
        if (アイテムの処理._ホットストーン > 0)
        {
            if (_最後にプレイしたカード != null)
            {
                if (_プレイするカード.name == _最後にプレイしたカード.name)
                {
                    if (_味方ロケーション.childCount >= 2)
                    {
                        ゲームマネジャー._所持コイン += 2 * アイテムの処理._ホットストーン;
                        _エフェクトの処理._リーダーエフェクト("コインゲット");
                        _サウンド呼び出し(12);//combo
                    }
                }
            }
        }
        // タロットカード adds one coin per card for any トリックスター play, with no other condition.
        if (アイテムの処理._タロットカード > 0)
        {
            if (_プレイするカード.tag == "トリックスター")
            {
                ゲームマネジャー._所持コイン += アイテムの処理._タロットカード;
                _エフェクトの処理._リーダーエフェクト("コインゲット");
                _サウンド呼び出し(12);//combo
            }
        }
        // コールドストーン, on the same same-name repeat, adds the stone count to every occupied column,
        // including this one.
        if (アイテムの処理._コールドストーン > 0)
        {
            if (_最後にプレイしたカード != null)
            {
                if (_プレイするカード.name == _最後にプレイしたカード.name)
                {
                    if (_味方ロケーション.childCount >= 2)
                    {
                        int _増やす数 = アイテムの処理._コールドストーン;
                        _サウンド呼び出し(109);//buff
                        if (_味方配置場所0.transform.GetChild(0).childCount > 0)
                        {
                            _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _増やす数;
                            _エフェクトの処理._1列目味方エフェクト("バフ-白");
                        }
                        if (_味方配置場所1.transform.GetChild(0).childCount > 0)
                        {
                            _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _増やす数;
                            _エフェクトの処理._2列目味方エフェクト("バフ-白");
                        }
                        if (_味方配置場所2.transform.GetChild(0).childCount > 0)
                        {
                            _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _増やす数;
                            _エフェクトの処理._3列目味方エフェクト("バフ-白");
                        }
                        if (_味方配置場所3.transform.GetChild(0).childCount > 0)
                        {
                            _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _増やす数;
                            _エフェクトの処理._4列目味方エフェクト("バフ-白");
                        }
                        if (_味方配置場所4.transform.GetChild(0).childCount > 0)
                        {
                            _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _増やす数;
                            _エフェクトの処理._5列目味方エフェクト("バフ-白");
                        }
                    }
                }
            }
        }
        // 炎の槍 adds 2 per lance to the power text of one random bench card from the other four
        // columns. 列番号 1 to 5 maps to 控え場所0 to 4, and the played column's own bench is excluded.
        // For example, with 列番号 3 and one lance, the candidates are 控え場所0, 1, 3 and 4, and a
        // chosen card showing 7 becomes 9.
        if (アイテムの処理._炎の槍 > 0)
        {
            _サウンド呼び出し(109);//buff
            int _増やす数 = 2 * アイテムの処理._炎の槍;
            List<Transform> 使用候補 = new List<Transform>();
            if (カードコントローラー._プレイするカードの列番号 == 1)
            {
                使用候補.Add(_控え場所1.GetChild(0));
                使用候補.Add(_控え場所2.GetChild(0));
                使用候補.Add(_控え場所3.GetChild(0));
                使用候補.Add(_控え場所4.GetChild(0));
            }
            else if (カードコントローラー._プレイするカードの列番号 == 2)
            {
                使用候補.Add(_控え場所0.GetChild(0));
                使用候補.Add(_控え場所2.GetChild(0));
                使用候補.Add(_控え場所3.GetChild(0));
                使用候補.Add(_控え場所4.GetChild(0));
            }
            else if (カードコントローラー._プレイするカードの列番号 == 3)
            {
                使用候補.Add(_控え場所0.GetChild(0));
                使用候補.Add(_控え場所1.GetChild(0));
                使用候補.Add(_控え場所3.GetChild(0));
                使用候補.Add(_控え場所4.GetChild(0));
            }
            else if (カードコントローラー._プレイするカードの列番号 == 4)
            {
                使用候補.Add(_控え場所0.GetChild(0));
                使用候補.Add(_控え場所1.GetChild(0));
                使用候補.Add(_控え場所2.GetChild(0));
                使用候補.Add(_控え場所4.GetChild(0));
            }
            else if (カードコントローラー._プレイするカードの列番号 == 5)
            {
                使用候補.Add(_控え場所0.GetChild(0));
                使用候補.Add(_控え場所1.GetChild(0));
                使用候補.Add(_控え場所2.GetChild(0));
                使用候補.Add(_控え場所3.GetChild(0));
            }
            // The integer Random.Range excludes its upper bound, so each of the four candidates is
            // equally likely.
            Transform 使用カード = 使用候補[UnityEngine.Random.Range(0, 使用候補.Count)];
            int その子のパワー = int.Parse(使用カード.transform.Find("テキスト（パワー）").GetComponent<Text>().text);
            使用カード.transform.Find("テキスト（パワー）").GetComponent<Text>().text = (その子のパワー + _増やす数).ToString();
            // The visual effect is picked by the bench slot's name.
            if (使用カード.parent.name == "控え場所0")
            {
                _エフェクトの処理._1列目控えエフェクト("太陽チャージ-赤-小");
            }
            else if (使用カード.parent.name == "控え場所1")
            {
                _エフェクトの処理._2列目控えエフェクト("太陽チャージ-赤-小");
            }
            else if (使用カード.parent.name == "控え場所2")
            {
                _エフェクトの処理._3列目控えエフェクト("太陽チャージ-赤-小");
            }
            else if (使用カード.parent.name == "控え場所3")
            {
                _エフェクトの処理._4列目控えエフェクト("太陽チャージ-赤-小");
            }
            else if (使用カード.parent.name == "控え場所4")
            {
                _エフェクトの処理._5列目控えエフェクト("太陽チャージ-赤-小");
            }
        }
        // The ally takes the card's tag here, before the tag-based item bonuses below.
        最後のお子さん.tag = _プレイするカード.tag;
        // 安全装置 adds one 信用ポイント per device for each ロボット play.
        if (アイテムの処理._安全装置 > 0)
        {
            if (_プレイするカード.tag == "ロボット")
            {
                _サウンド呼び出し(15);//registration
                ゲームマネジャー._信用ポイント += アイテムの処理._安全装置;
                _エフェクトの処理._リーダーエフェクト("キラキラ");
            }
        }
        // ミサンガ pays one 信用ポイント per item when the tag matches the previous card in an occupied
        // column. The return skips ブラジャー and 魅惑の香水 for this play.
        if (アイテムの処理._ミサンガ > 0)
        {
            if (_最後にプレイしたカード != null)
            {
                if (_プレイするカード.tag == _最後にプレイしたカード.tag)
                {
                    if (_味方ロケーション.childCount >= 2)
                    {
                        _サウンド呼び出し(15);//registration
                        ゲームマネジャー._信用ポイント += アイテムの処理._ミサンガ;
                        _エフェクトの処理._リーダーエフェクト("キラキラ");
                        return;
                    }
                }
            }
        }
        // ブラジャー lowers every present enemy's power by the item count on a ヘンタイ play. The sound
        // plays once per enemy hit, so up to five times.
        if (アイテムの処理._ブラジャー > 0)
        {
            if (_プレイするカード.tag == "ヘンタイ")
            {
                int _減らす数 = アイテムの処理._ブラジャー;
                if (_敵配置場所0.transform.childCount > 0)
                {
                    _敵配置場所0.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減らす数;
                    _エフェクトの処理._1列目敵エフェクト("ハート-紫");
                    _サウンド呼び出し(58);
                }
                if (_敵配置場所1.transform.childCount > 0)
                {
                    _敵配置場所1.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減らす数;
                    _エフェクトの処理._2列目敵エフェクト("ハート-紫");
                    _サウンド呼び出し(58);
                }
                if (_敵配置場所2.transform.childCount > 0)
                {
                    _敵配置場所2.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減らす数;
                    _エフェクトの処理._3列目敵エフェクト("ハート-紫");
                    _サウンド呼び出し(58);
                }
                if (_敵配置場所3.transform.childCount > 0)
                {
                    _敵配置場所3.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減らす数;
                    _エフェクトの処理._4列目敵エフェクト("ハート-紫");
                    _サウンド呼び出し(58);
                }
                if (_敵配置場所4.transform.childCount > 0)
                {
                    _敵配置場所4.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減らす数;
                    _エフェクトの処理._5列目敵エフェクト("ハート-紫");
                    _サウンド呼び出し(58);
                }
            }
        }
        // 魅惑の香水 gives 4 per bottle to the occupied neighbours of a カリスマ play; the two end columns
        // have only one neighbour. For example, one bottle played in 味方配置場所2 gives columns 1 and 3
        // +4 each, and the playing column itself gets nothing.
        if (アイテムの処理._魅惑の香水 > 0)
        {
            if (_プレイするカード.tag == "カリスマ")
            {
                int _増やす数 = 4 * アイテムの処理._魅惑の香水;
                _サウンド呼び出し(109);//buff
                // This column is identified by comparing itself with the serialized slots, so a
                // column that is not one of them gives no bonus.
                if (this.gameObject == _味方配置場所0)
                {
                    if (_味方配置場所1.transform.GetChild(0).childCount > 0)
                    {
                        _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _増やす数;
                    }
                }
                else if (this.gameObject == _味方配置場所1)
                {
                    if (_味方配置場所0.transform.GetChild(0).childCount > 0)
                    {
                        _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _増やす数;
                    }
                    if (_味方配置場所2.transform.GetChild(0).childCount > 0)
                    {
                        _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _増やす数;
                    }
                }
                else if (this.gameObject == _味方配置場所2)
                {
                    if (_味方配置場所1.transform.GetChild(0).childCount > 0)
                    {
                        _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _増やす数;
                    }
                    if (_味方配置場所3.transform.GetChild(0).childCount > 0)
                    {
                        _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _増やす数;
                    }
                }
                else if (this.gameObject == _味方配置場所3)
                {
                    if (_味方配置場所2.transform.GetChild(0).childCount > 0)
                    {
                        _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _増やす数;
                    }
                    if (_味方配置場所4.transform.GetChild(0).childCount > 0)
                    {
                        _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _増やす数;
                    }
                }
                else if (this.gameObject == _味方配置場所4)
                {
                    if (_味方配置場所3.transform.GetChild(0).childCount > 0)
                    {
                        _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _増やす数;
                    }
                }
            }
        }
    }
}
