/*
 * Each enemy card runs one instance of this component. Start caches the power text and pairs the
 * card with the ally column opposite its enemy slot. Unless a mid-run save is being resumed, Start
 * also picks a random fruit, type and reserve column, snapshots the power and adds the card to the
 * shared static per-name counters. Update restores protected power, clamps it to 0–99999, shows
 * it, and removes the card at 0 outside battle. A counter is taken back once, either when the
 * neutralize image appears or in OnDestroy. The game manager calls _敵の戦闘前効果 from outside, and it
 * branches on the GameObject name.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 敵カード1枚の処理。パワーの表示、プロテクション、パワー0以下での消滅、名前ごとのカウンター、
/// 侵攻前効果（_敵の戦闘前効果）を受け持つ。
/// </summary>
public class 敵の処理 : MonoBehaviour
{
    // 敵の場所
    [SerializeField] private Transform _敵配置場所0;
    /// <summary>
    /// Enemy slots 0–4 pair by index with ally slots 0–4 and reserve rows 1–5, both when finding
    /// the opposite ally and in the pre-battle effect arrays.
    /// </summary>
    [SerializeField] private Transform _敵配置場所1;
    [SerializeField] private Transform _敵配置場所2;
    [SerializeField] private Transform _敵配置場所3;
    [SerializeField] private Transform _敵配置場所4;
    // 味方の場所（カードプレイ時の処理が付いた列）
    [SerializeField] private Transform _味方配置場所0;
    /// <summary>
    /// Each ally slot carries the カードプレイ時の処理 power. Its first child is a container, and the
    /// container holds the card, if there is one.
    /// </summary>
    [SerializeField] private Transform _味方配置場所1;
    [SerializeField] private Transform _味方配置場所2;
    [SerializeField] private Transform _味方配置場所3;
    [SerializeField] private Transform _味方配置場所4;
    // 控えの場所
    [SerializeField] private Transform _控え1列目;
    /// <summary>
    /// Reserve rows are indexed 0–4, so _ランダムな列 (1–5) picks one after subtracting 1.
    /// </summary>
    [SerializeField] private Transform _控え2列目;
    [SerializeField] private Transform _控え3列目;
    [SerializeField] private Transform _控え4列目;
    [SerializeField] private Transform _控え5列目;
    [SerializeField] private エフェクトの処理 _エフェクトの処理;
    [SerializeField] private List<GameObject> _呪いアイテムリスト = new List<GameObject>();
    /// <summary>
    /// ターミネーサン picks one prefab from this list at random. The list must be non-empty, or the index
    /// throws.
    /// </summary>
    [SerializeField] private List<GameObject> _お邪魔ロボリスト = new List<GameObject>();
    [SerializeField] private Transform _アイテムスロット;
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    // 「効果あり/効果無効」の画像（効果を無効化した側が表示する）
    [SerializeField] private Image _効果無効;
    // 対面の味方の場所（Startで自分の列から決める）
    [SerializeField] private Transform _対面の味方の場所;

    // 生成時のランダムな値（敵詳細表示でも使う）
    public string _ランダムな果物;
    public string _ランダムなタイプ;
    /// <summary>
    /// Ranges 1–5; the value is used minus 1 as a reserve row index.
    /// </summary>
    public int _ランダムな列;
    // プロテクションの基準になるパワー
    public int _元のパワー;

    // 場にいる数（キモイラ・ロビット・鍋奉行）
    public static int _キモイラ;
    /// <summary>
    /// These counters are shared by every enemy instance. Each card adds 1 in Start and takes 1
    /// back exactly once, on neutralize or on destroy.
    /// </summary>
    public static int _ロビット;
    public static int _鍋奉行;
    // キモイラがいる間プレイできないタイプの数
    public static int _ノウキン使用不可;
    /// <summary>
    /// Only キモイラ cards add to these, under their random type, so two キモイラ of the same type make
    /// that count 2.
    /// </summary>
    public static int _インテリ使用不可;
    public static int _オタク使用不可;
    public static int _メンヘラ使用不可;
    public static int _カリスマ使用不可;
    public static int _ハンシャ使用不可;
    public static int _ヘンタイ使用不可;
    public static int _ロボット使用不可;

    // 効果無効の印が付いてカウンターを戻し済みか
    public bool _効果無効済み;
    /// <summary>
    /// Clamped every frame in Update to 0–99999.
    /// </summary>
    public int _敵のパワー;
    public bool _効果あり;
    public bool _戦闘前効果あり;
    /// <summary>
    /// Base amounts; the pre-battle effect subtracts the game manager's reduction counts and floors
    /// the result at 0.
    /// </summary>
    public int _効果ダメージ;
    public int _効果バフ;
    public bool _プロテクション;
    public bool _追撃;
    public bool _道連れ;
    public bool _不意打ち;
    public bool _威圧;
    // 生成された時のパワー
    public int _生成時のパワー;
    [SerializeField] private bool _パワー強化;

    /// <summary>
    /// Cached in Start; Update writes it every frame.
    /// </summary>
    Text _敵のパワーテキスト;

    void Start()
    {
        // Start throws if the child with this exact name is missing.
        _敵のパワーテキスト = transform.Find("テキスト（パワー）").GetComponent<Text>();
        // Runs on every Start, including resumes, because it depends only on the current parent.
        _対面の味方の場所の取得();

        // 途中再開の時はセーブした値をそのまま使う
        if (セーブとロードの処理._途中再開用セーブデータあり == false)
        {
            // ランダムな果物
            List<string> _果物リスト = new List<string>
            {
                "いちご",
                "ぶどう",
                "もも",
                "りんご",
                "キウイ",
                "スイカ",
                "バナナ"
            };
            // Random.Range with ints excludes the maximum, so each of the seven fruits is equally
            // likely.
            _ランダムな果物 = _果物リスト[Random.Range(0, _果物リスト.Count)];

            // ランダムなタイプ
            List<string> _タイプリスト = new List<string>
            {
                "ノウキン",
                "インテリ",
                "オタク",
                "メンヘラ",
                "カリスマ",
                "ハンシャ",
                "ヘンタイ",
                "ロボット"
            };
            _ランダムなタイプ = _タイプリスト[Random.Range(0, _タイプリスト.Count)];

            // ランダムな列（1〜5）
            _ランダムな列 = Random.Range(1, 6);

            // 生成時のパワーとプロテクションの基準
            _生成時のパワー = _敵のパワー;
            _元のパワー = _敵のパワー;

            // 名前ごとのカウンター
            _カウンターの変更(1);
        }
    }

    void Update()
    {
        // 効果無効の印が付いたら一度だけカウンターを戻す（OnDestroyでは戻さない）
        if (_効果無効.enabled && !_効果無効済み)
        {
            _効果無効済み = true;
            _カウンターの変更(-1);
        }

        // プロテクション（魔除けのジェムがある間は効かない）
        if (_プロテクション && _効果あり && アイテムの処理._魔除けのジェム <= 0)
        {
            // Protection only lifts power back up. With original 10, damage to 6 returns to 10
            // next frame, but a buff to 14 stays.
            if (_敵のパワー < _元のパワー)
            {
                _敵のパワー = _元のパワー;
            }
        }

        // Negative power from damage becomes 0 here, which then triggers removal below.
        if (_敵のパワー <= 0)
        {
            _敵のパワー = 0;
        }
        if (_敵のパワー >= 99999)
        {
            _敵のパワー = 99999;
        }
        // Shows the clamped value, so the text never goes below 0 or above 99999.
        _敵のパワーテキスト.text = _敵のパワー.ToString();

        // 戦闘中以外でパワーが0になったら消える（戦闘中はゲームマネジャーが消す）
        if (_敵のパワー == 0 && !ゲームマネジャー._戦闘中)
        {
            // During battle a 0-power card stays on the field.
            Destroy(gameObject);
        }
    }

    void OnDestroy()
    {
        // Skipped when Update already took the counter back, so the counter never drops twice for
        // one card.
        if (!_効果無効済み)
        {
            _カウンターの変更(-1);
        }
    }

    // 名前ごとのカウンターを増減する
    void _カウンターの変更(int _増減)
    {
        // Matches the exact GameObject name, so a name with any suffix matches no branch and
        // leaves every counter unchanged.
        if (name == "キモイラ")
        {
            _キモイラ += _増減;
            // A type outside the eight listed changes only _キモイラ.
            if (_ランダムなタイプ == "ノウキン") { _ノウキン使用不可 += _増減; }
            else if (_ランダムなタイプ == "インテリ") { _インテリ使用不可 += _増減; }
            else if (_ランダムなタイプ == "オタク") { _オタク使用不可 += _増減; }
            else if (_ランダムなタイプ == "メンヘラ") { _メンヘラ使用不可 += _増減; }
            else if (_ランダムなタイプ == "カリスマ") { _カリスマ使用不可 += _増減; }
            else if (_ランダムなタイプ == "ハンシャ") { _ハンシャ使用不可 += _増減; }
            else if (_ランダムなタイプ == "ヘンタイ") { _ヘンタイ使用不可 += _増減; }
            else if (_ランダムなタイプ == "ロボット") { _ロボット使用不可 += _増減; }
        }
        else if (name == "ロビット")
        {
            _ロビット += _増減;
        }
        else if (name == "鍋奉行")
        {
            _鍋奉行 += _増減;
        }
    }

    void _対面の味方の場所の取得()
    {
        // Parent is compared by reference. If it is none of the five slots, the serialized
        // _対面の味方の場所 is kept.
        if (transform.parent == _敵配置場所0) { _対面の味方の場所 = _味方配置場所0; }
        else if (transform.parent == _敵配置場所1) { _対面の味方の場所 = _味方配置場所1; }
        else if (transform.parent == _敵配置場所2) { _対面の味方の場所 = _味方配置場所2; }
        else if (transform.parent == _敵配置場所3) { _対面の味方の場所 = _味方配置場所3; }
        else if (transform.parent == _敵配置場所4) { _対面の味方の場所 = _味方配置場所4; }
    }

    /// <summary>
    /// 侵攻前効果。呼び出し側（ゲームマネジャー._戦闘）が_効果あり・_戦闘前効果あり・封印のジェムを確認済み。
    /// 敵詳細表示のテキストの通りに動く（「敵」はプレイヤーのカード、「仲間」は敵）。
    /// </summary>
    public void _敵の戦闘前効果()
    {
        // Arrays are in column order, so an index here is also the column passed to the effect
        // helpers.
        Transform[] _敵の場所 = { _敵配置場所0, _敵配置場所1, _敵配置場所2, _敵配置場所3, _敵配置場所4 };
        Transform[] _味方の場所 = { _味方配置場所0, _味方配置場所1, _味方配置場所2, _味方配置場所3, _味方配置場所4 };
        Transform[] _控えの場所 = { _控え1列目, _控え2列目, _控え3列目, _控え4列目, _控え5列目 };
        // IndexOf gives -1 when the parent is not an enemy slot; the effect helpers ignore -1.
        int _自分の列 = System.Array.IndexOf(_敵の場所, transform.parent);
        int _対面の列 = System.Array.IndexOf(_味方の場所, _対面の味方の場所);

        // 軽減後の数値（0未満にはならない）
        int _調整済みのダメージ = _効果ダメージ - ゲームマネジャー._敵の効果ダメージ軽減数;
        if (_調整済みのダメージ < 0)
        {
            _調整済みのダメージ = 0;
        }
        int _調整済みのバフ = _効果バフ - ゲームマネジャー._敵の効果バフ軽減数;
        if (_調整済みのバフ < 0)
        {
            _調整済みのバフ = 0;
        }

        // 対面にカードがあるか、そのタイプがランダムなタイプか
        bool _対面にカードあり = _対面の味方の場所.GetChild(0).childCount > 0;
        // Compares the opposite card's tag with this enemy's random type.
        bool _対面がランダムなタイプ = _対面にカードあり && _対面の味方の場所.GetChild(0).GetChild(0).tag == _ランダムなタイプ;

        if (name == "食いしん坊" || name == "悪漢デブ")
        {
            // 対面が果物を持っていたら自身のパワーを上げる
            if (_対面がランダムな果物を持っている())
            {
                // Sound id 109 is shared by the buff branches.
                _ゲームマネジャー._サウンド呼び出し(109);
                _敵エフェクト(_自分の列, "バフ-紫");
                _敵のパワー += _調整済みのバフ;
            }
        }
        else if (name == "料理の鉄人")
        {
            // 対面が果物を持っていたら自身と仲間全てにパワーを与える
            if (_対面がランダムな果物を持っている())
            {
                // Every occupied enemy slot is buffed, this card included.
                for (int i = 0; i < 5; i++)
                {
                    if (_敵の場所[i].childCount > 0)
                    {
                        _ゲームマネジャー._サウンド呼び出し(109);
                        _敵エフェクト(i, "バフ-青");
                        _敵の場所[i].GetChild(0).GetComponent<敵の処理>()._敵のパワー += _調整済みのバフ;
                    }
                }
            }
        }
        else if (name == "ピンクインプ")
        {
            // 対面がタイプでなければそれにダメージ
            if (_対面にカードあり && !_対面がランダムなタイプ)
            {
                _ゲームマネジャー._サウンド呼び出し(92);
                _味方エフェクト(_対面の列, "打撃-黄");
                // Damage goes to the slot's component, not to the card object.
                _対面の味方の場所.GetComponent<カードプレイ時の処理>()._味方のパワー -= _調整済みのダメージ;
            }
        }
        else if (name == "ボンバマン")
        {
            // 全ての敵にダメージ
            for (int i = 0; i < 5; i++)
            {
                // Hits every column holding a card, whatever its type.
                if (_味方の場所[i].GetChild(0).childCount > 0)
                {
                    _ゲームマネジャー._サウンド呼び出し(86);
                    _味方エフェクト(i, "爆発2");
                    _味方の場所[i].GetComponent<カードプレイ時の処理>()._味方のパワー -= _調整済みのダメージ;
                }
            }
        }
        else if (name == "火だるま")
        {
            // 対面がタイプでなければ全ての敵にダメージ
            if (_対面にカードあり && !_対面がランダムなタイプ)
            {
                // The type check uses only the opposite card, but damage lands on all occupied
                // columns.
                for (int i = 0; i < 5; i++)
                {
                    if (_味方の場所[i].GetChild(0).childCount > 0)
                    {
                        _ゲームマネジャー._サウンド呼び出し(86);
                        _味方エフェクト(i, "炎");
                        _味方の場所[i].GetComponent<カードプレイ時の処理>()._味方のパワー -= _調整済みのダメージ;
                    }
                }
            }
        }
        else if (name == "いたずらっ子")
        {
            // 控えのN列目のカードを入れ替える（決意のジェムで無効）
            if (アイテムの処理._決意のジェム <= 0)
            {
                // If the chosen reserve row is empty, the swap helper does nothing.
                _控えのカードを入れ替える(_控えの場所[_ランダムな列 - 1], _ランダムな列 - 1, false);
            }
        }
        else if (name == "ターミネーサン")
        {
            // 控えのN列目のカードをお邪魔ロボと入れ替える（決意のジェムで無効）
            if (アイテムの処理._決意のジェム <= 0)
            {
                _控えのカードを入れ替える(_控えの場所[_ランダムな列 - 1], _ランダムな列 - 1, true);
            }
        }
        else if (name == "スガモプリズナー")
        {
            // このターン4回以上スキルが発動していたらパワーが半分になる（端数切り上げ）
            if (ゲームマネジャー._このターン発動したスキル数 >= 4)
            {
                // Example: power 7 becomes ceil(3.5) = 4, and power 1 stays 1.
                _ゲームマネジャー._サウンド呼び出し(57);
                _敵エフェクト(_自分の列, "儀式");
                _敵のパワー = Mathf.CeilToInt(_敵のパワー / 2f);
            }
        }
        else if (name == "ビビリ箱")
        {
            // 対面がタイプなら畏怖状態になる
            if (_対面がランダムなタイプ)
            {
                _ゲームマネジャー._サウンド呼び出し(57);
                _敵エフェクト(_自分の列, "邪悪4");
                // Turns on the child object named 畏怖; this throws if it is absent.
                transform.Find("畏怖").gameObject.SetActive(true);
            }
        }
        else if (name == "クソボー")
        {
            // ランダムな敵にダメージ
            List<int> _カードのある列 = new List<int>();
            // Collects occupied columns so that the random pick below never lands on an empty one.
            for (int i = 0; i < 5; i++)
            {
                if (_味方の場所[i].GetChild(0).childCount > 0)
                {
                    _カードのある列.Add(i);
                }
            }
            if (_カードのある列.Count > 0)
            {
                int _対象の列 = _カードのある列[Random.Range(0, _カードのある列.Count)];
                _ゲームマネジャー._サウンド呼び出し(92);
                _味方エフェクト(_対象の列, "打撃-黄");
                _味方の場所[_対象の列].GetComponent<カードプレイ時の処理>()._味方のパワー -= _調整済みのダメージ;
            }
        }
        else if (name == "カメレノン")
        {
            // 対面がタイプなら自身にダメージ
            if (_対面がランダムなタイプ)
            {
                _ゲームマネジャー._サウンド呼び出し(92);
                _敵エフェクト(_自分の列, "打撃-黄");
                _敵のパワー -= _調整済みのダメージ;
            }
        }
        else if (name == "若ハゲタカ")
        {
            // 対面が果物を持っていたらそれをダウンさせる
            if (_対面にカードあり && _対面がランダムな果物を持っている())
            {
                _ゲームマネジャー._サウンド呼び出し(30);
                _味方エフェクト(_対面の列, "デス-白");
                _対面の味方の場所.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
            }
        }
        else if (name == "スシ王子")
        {
            // 一番パワーの高い仲間1体にパワーを与える（自身も対象、同じなら左の列）
            int _対象の列 = -1;
            for (int i = 0; i < 5; i++)
            {
                if (_敵の場所[i].childCount > 0)
                {
                    if (_対象の列 == -1 || _敵の場所[i].GetChild(0).GetComponent<敵の処理>()._敵のパワー > _敵の場所[_対象の列].GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _対象の列 = i;
                    }
                }
            }
            if (_対象の列 != -1)
            {
                _ゲームマネジャー._サウンド呼び出し(109);
                _敵エフェクト(_対象の列, "バフ-紫");
                _敵の場所[_対象の列].GetChild(0).GetComponent<敵の処理>()._敵のパワー += _調整済みのバフ;
            }
        }
        else if (name == "チュパチュパカブラ")
        {
            // 控えのカードのパワーを下げる（1未満にはならない、決意のジェムで無効）
            if (アイテムの処理._決意のジェム <= 0)
            {
                int _数値;
                // ノーマル gives 3, トゥルー gives 4, and every other mode gives 5.
                if (メニューマネジャー._プレイモード == "ノーマル")
                {
                    _数値 = 3;
                }
                else if (メニューマネジャー._プレイモード == "トゥルー")
                {
                    _数値 = 4;
                }
                else
                {
                    _数値 = 5;
                }

                // Plays once, even when every reserve row is empty.
                _ゲームマネジャー._サウンド呼び出し(95);
                for (int i = 0; i < 5; i++)
                {
                    if (_控えの場所[i].childCount > 0)
                    {
                        _控えエフェクト(i, "魔法-ピンク");
                        Text _テキスト = _控えの場所[i].GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
                        int _今のパワー;
                        // Only the displayed text changes. Unparsable text reads as 0 and ends at
                        // 1.
                        int.TryParse(_テキスト.text, out _今のパワー);
                        _今のパワー -= _数値;
                        // Example in ノーマル: text 6 becomes 3, and text 3 becomes 0, raised to 1.
                        if (_今のパワー <= 1)
                        {
                            _今のパワー = 1;
                        }
                        _テキスト.text = _今のパワー.ToString();
                    }
                }
            }
        }
    }

    // 対面の列の果物にランダムな果物があるか
    bool _対面がランダムな果物を持っている()
    {
        // GetComponentsInChildren skips inactive images and includes an Image on 果物 itself; a
        // match is by sprite name.
        foreach (Image _果物 in _対面の味方の場所.Find("果物").GetComponentsInChildren<Image>())
        {
            if (_果物.sprite.name == _ランダムな果物)
            {
                return true;
            }
        }
        return false;
    }

    // 控えのカードをフェードアウトして消し、新しいカード（またはお邪魔ロボ）をフェードインさせる
    void _控えのカードを入れ替える(Transform _控え, int _列, bool _お邪魔ロボ)
    {
        // An empty reserve row gets no sound, effect or replacement.
        if (_控え.childCount > 0)
        {
            _ゲームマネジャー._サウンド呼び出し(54);
            _控えエフェクト(_列, "ワープ-青");
            // The callback runs after the 0.5 s fade. Destroy takes effect at frame end, so
            // GetChild(0) is still the old card.
            _控え.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                Destroy(_控え.GetChild(0).gameObject);

                GameObject _補充カード;
                if (_お邪魔ロボ)
                {
                    _補充カード = Instantiate(_お邪魔ロボリスト[Random.Range(0, _お邪魔ロボリスト.Count)], _控え, false);
                }
                else
                {
                    // ゲームマネジャーの補充と同じ割合でカードを選ぶ
                    int _カードの割合 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                    if (_カードの割合 == 0)
                    {
                        _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え, false);
                    }
                    else if (_カードの割合 == 1)
                    {
                        _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え, false);
                    }
                    else if (_カードの割合 == 2)
                    {
                        _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _控え, false);
                    }
                    else if (_カードの割合 == 3)
                    {
                        _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え, false);
                    }
                    else
                    {
                        _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え, false);
                    }
                }
                // Name-based checks elsewhere compare exact names, so the clone suffix is removed.
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                // Starts invisible for the 0.35 s fade-in below.
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                // Replacement effects run before the fade, while the card is still invisible.
                _ゲームマネジャー._補充時効果(_補充カード.transform);

                Sequence s = DOTween.Sequence(); s.Play();
                s.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                s.AppendCallback(() =>
                {
                    // The controller turns on only after the fade finishes, so the card cannot be
                    // handled mid-fade.
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            });
        }
    }

    void _敵エフェクト(int _列, string _エフェクト名)
    {
        // Columns 0–4 map to the first through fifth effect methods, and any other value shows
        // nothing.
        if (_列 == 0) { _エフェクトの処理._1列目敵エフェクト(_エフェクト名); }
        else if (_列 == 1) { _エフェクトの処理._2列目敵エフェクト(_エフェクト名); }
        else if (_列 == 2) { _エフェクトの処理._3列目敵エフェクト(_エフェクト名); }
        else if (_列 == 3) { _エフェクトの処理._4列目敵エフェクト(_エフェクト名); }
        else if (_列 == 4) { _エフェクトの処理._5列目敵エフェクト(_エフェクト名); }
    }

    void _味方エフェクト(int _列, string _エフェクト名)
    {
        // Same column mapping as the enemy helper, but for ally effects.
        if (_列 == 0) { _エフェクトの処理._1列目味方エフェクト(_エフェクト名); }
        else if (_列 == 1) { _エフェクトの処理._2列目味方エフェクト(_エフェクト名); }
        else if (_列 == 2) { _エフェクトの処理._3列目味方エフェクト(_エフェクト名); }
        else if (_列 == 3) { _エフェクトの処理._4列目味方エフェクト(_エフェクト名); }
        else if (_列 == 4) { _エフェクトの処理._5列目味方エフェクト(_エフェクト名); }
    }

    void _控えエフェクト(int _列, string _エフェクト名)
    {
        // Same column mapping, for reserve-row effects.
        if (_列 == 0) { _エフェクトの処理._1列目控えエフェクト(_エフェクト名); }
        else if (_列 == 1) { _エフェクトの処理._2列目控えエフェクト(_エフェクト名); }
        else if (_列 == 2) { _エフェクトの処理._3列目控えエフェクト(_エフェクト名); }
        else if (_列 == 3) { _エフェクトの処理._4列目控えエフェクト(_エフェクト名); }
        else if (_列 == 4) { _エフェクトの処理._5列目控えエフェクト(_エフェクト名); }
    }
}
