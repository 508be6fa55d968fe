/*
 * Shows a card's power and effect description in either base or upgraded form, and keeps the
 * upgraded state in per-card flags read through the type カードのグレード. Start looks up the flag that
 * matches this GameObject's name. If the flag is set, it shows _パワー plus a per-card bonus and
 * enables the level image. The special legend cards instead follow the flag of a related rare
 * card. Update then rewrites digits in the effect description every frame while the level image is
 * on. _アップグレード処理 and _ダウングレード処理 change the label, the image and the flag together, and each calls
 * the matching description method.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.SceneManagement;


/// <summary>
/// All behaviour is keyed by the GameObject's name. Every branch compares name with a
/// rarity-prefixed string such as コモン-ザック, so renaming a card object detaches it from its flag, its
/// power bonus and its description edits. A name that no chain lists falls through every branch,
/// and the card keeps whatever its text fields already show.
/// </summary>
public class カードの処理 : MonoBehaviour
{
    /// <summary>
    /// Base power set in the inspector. This class only reads it. The upgraded value exists only as
    /// label text built from _パワー plus a bonus, so code reading _パワー sees the base number even
    /// while the card shows as upgraded.
    /// </summary>
    public int _パワー;

    /// <summary>
    /// Label that shows the power. It is always rebuilt from _パワー and never parsed, so upgrades do
    /// not stack: with _パワー 4 and a bonus of 2 it reads 6 after one call or after five.
    /// </summary>
    public Text _パワーテキスト;

    /// <summary>
    /// Whether this image is enabled serves as this instance's upgraded marker. Update rewrites the
    /// description only while it is on, and Start skips cards in the list panels that already have
    /// it on. Upgrade turns it on and downgrade turns it off.
    /// </summary>
    public Image _レベル画像;

    [SerializeField] private Transform _ツル太郎;

    //カード説明文を取得する用
    [SerializeField] private Text _効果テキスト;


    // Start is called before the first frame update
    void Start()
    {
        //パワーの文字を初期値で表示
        if (!_レベル画像.enabled && (transform.parent.name == "カード一覧" || transform.parent.name == "特殊カード一覧") ||
        (SceneManager.GetActiveScene().name == "メニュー" && transform.parent.name == "Content"))
        {
            // Reached when the card sits under カード一覧 or 特殊カード一覧 with its level image off, or under
            // Content while the メニュー scene is active. && binds tighter than ||, so the メニュー case
            // runs even if the image is already on. Example: a card under カード一覧 with the image on
            // is skipped, while the same card under Content in メニュー is checked again. Any other
            // parent or scene leaves the display untouched. transform.parent is read whenever the
            // image is off or the scene is メニュー, so the card needs a parent then.
            if(name == "コモン-ドンビキガエル")
            {
                // Flags are read through the type name, not an instance, so one value is shared by
                // every copy of this card. Only the true case acts. A false flag leaves the label
                // and image as they are and does not reset them to base.
                if(カードのグレード._ドンビキガエル == true)
                {
                    // The bonus is added to the label only: with _パワー 5 this shows 7 while _パワー
                    // stays 5. Bonuses differ per card: 1 or 2 for most common, uncommon and rare
                    // cards, 0 for a few, and 3 for almost all legend cards.
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    // Start never calls _テキストアップグレード itself. Turning the image on here is what
                    // makes Update rewrite the description, and since Update first runs after
                    // Start, that happens in the card's first frame.
                    _レベル画像.enabled = true;

                }
            }
            else if(name == "コモン-謎の少年")
            {
                if(カードのグレード._謎の少年 == true)
                {
                    // Same +2 pattern: with _パワー 1 the label reads 3. Only an exact name match
                    // reaches this branch.
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-落第生")
            {
                if(カードのグレード._落第生 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-寅さん")
            {
                if(カードのグレード._寅さん == true)
                {
                    // 寅さん is a +1 card: with _パワー 3 the label reads 4. It has no description edit,
                    // so the label and image are its whole upgraded look.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-バッターフォックス")
            {
                if(カードのグレード._バッターフォックス == true)
                {
                    // Besides the +1 on power, this card's description is changed by Update once
                    // the image is on, with each 2 turned into 3.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-嫌われ者")
            {
                if(カードのグレード._嫌われ者 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-フウタ")
            {
                if(カードのグレード._フウタ == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-ウィザードリザード")
            {
                if(カードのグレード._ウィザードリザード == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-ナルシスト")
            {
                if(カードのグレード._ナルシスト == true)
                {
                    // +1 on power. Its description edit, 2 to 4, is matched by exact name rather
                    // than Contains, so only the plain object name コモン-ナルシスト gets it.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-ドクバリネズミ")
            {
                if(カードのグレード._ドクバリネズミ == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-コミュ障")
            {
                if(カードのグレード._コミュ障 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-アルチュウ")
            {
                if(カードのグレード._アルチュウ == true)
                {
                    // +1 on power. Update then changes each 5 in its description to 6.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-メリー")
            {
                if(カードのグレード._メリー == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-トブネズミ")
            {
                if(カードのグレード._トブネズミ == true)
                {
                    // +1 on power, followed by the description edit 2 to 3 through Update.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-怠け者")
            {
                if(カードのグレード._怠け者 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-伝承鳩")
            {
                if(カードのグレード._伝承鳩 == true)
                {
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-モグリ")
            {
                if(カードのグレード._モグリ == true)
                {
                    // +1 on power. The description changes 4 to 5 on the first Update after this.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-カメ仙人")
            {
                if(カードのグレード._カメ仙人 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-怒女")
            {
                if(カードのグレード._怒女 == true)
                {
                    // This card gets +2 on power, and its description also moves up by one, 3 to
                    // 4.
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-よっちゃん")
            {
                if(カードのグレード._よっちゃん == true)
                {
                    // よっちゃん gets no power bonus: the label shows _パワー unchanged, yet the image is
                    // still enabled. Its upgrade shows only in the description, where Update
                    // changes each 2 to 4.
                    _パワーテキスト.text = (_パワー).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-ひろし")
            {
                if(カードのグレード._ひろし == true)
                {
                    // +1 on power, and the description changes 4 to 6 through Update.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-にわか")
            {
                if(カードのグレード._にわか == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-ステラおばさん")
            {
                if(カードのグレード._ステラおばさん == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-ガリ勉")
            {
                if(カードのグレード._ガリ勉 == true)
                {
                    // +1 on power, and Update turns each 2 in the description into 3.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-型落ち")
            {
                if(カードのグレード._型落ち == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-トラエモン")
            {
                if(カードのグレード._トラエモン == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-ボロット")
            {
                if(カードのグレード._ボロット == true)
                {
                    // +1 on power; the description goes from 4 to 6.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "コモン-ザック")
            {
                if(カードのグレード._ザック == true)
                {
                    // +1 on power; the description goes from 3 to 4.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-オタックマ")
            {
                if(カードのグレード._オタックマ == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-謎の少女")
            {
                if(カードのグレード._謎の少女 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-見習い講師")
            {
                if(カードのグレード._見習い講師 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-ポケットラクーン")
            {
                if(カードのグレード._ポケットラクーン == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-タマちゃん")
            {
                if(カードのグレード._タマちゃん == true)
                {
                    // Although this name carries the レア- prefix among uncommon cards, placement in
                    // the chain does not matter because each branch tests a distinct exact name.
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-トリッピー")
            {
                if(カードのグレード._トリッピー == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-PSY")
            {
                // The object name and the flag share the same Latin part, PSY, so matching is
                // unaffected by the script change between katakana and letters.
                if(カードのグレード._PSY == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-力石")
            {
                if(カードのグレード._力石 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-銀だこ")
            {
                if(カードのグレード._銀だこ == true)
                {
                    // +1 on power; Update then changes 4 to 5 in the description.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-モモ太郎")
            {
                if(カードのグレード._モモ太郎 == true)
                {
                    // モモ太郎 is another card with no power bonus. Its upgrade is carried entirely by
                    // the description edit, 2 to 4.
                    _パワーテキスト.text = (_パワー).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-ラムちゃん")
            {
                if(カードのグレード._ラムちゃん == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-チンピラチンチラ")
            {
                if(カードのグレード._チンピラチンチラ == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-コンバット")
            {
                if(カードのグレード._コンバット == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-カメラ小僧")
            {
                if(カードのグレード._カメラ小僧 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-不審者")
            {
                if(カードのグレード._不審者 == true)
                {
                    // +1 on power; the description changes 2 to 3.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-首長族")
            {
                if(カードのグレード._首長族 == true)
                {
                    // No power bonus here. The visible change is the description edit 2 to 4 that
                    // Update applies.
                    _パワーテキスト.text = (_パワー).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-客寄せパンダ")
            {
                if(カードのグレード._客寄せパンダ == true)
                {
                    // +1 on power, with the description edit 4 to 5.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-ブタのお兄さん")
            {
                if(カードのグレード._ブタのお兄さん == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-爆睡バク")
            {
                if(カードのグレード._爆睡バク == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-バンビーノ")
            {
                if(カードのグレード._バンビーノ == true)
                {
                    // +1 on power, with the description edit 4 to 5.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-アルパカポネ")
            {
                if(カードのグレード._アルパカポネ == true)
                {
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-アーマジロ")
            {
                if(カードのグレード._アーマジロ == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-海猿")
            {
                if(カードのグレード._海猿 == true)
                {
                    // No power bonus. The description changes every 1 to 2, which includes a 1
                    // inside any longer number.
                    _パワーテキスト.text = (_パワー).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-金づる")
            {
                if(カードのグレード._金づる == true)
                {
                    // +1 on power; the description goes from 3 to 4.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-ファーピー")
            {
                if(カードのグレード._ファーピー == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-ベッパー")
            {
                if(カードのグレード._ベッパー == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-アイポ")
            {
                if(カードのグレード._アイポ == true)
                {
                    // +1 on power; the description goes from 6 to 7.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-トレーニングボットX")
            {
                if(カードのグレード._トレーニングボットX == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-サイヤさん")
            {
                if(カードのグレード._サイヤさん == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-ガチオタ")
            {
                if(カードのグレード._ガチオタ == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-謎の青年")
            {
                if(カードのグレード._謎の青年 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "アンコ-お局")
            {
                if(カードのグレード._お局 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-エグアナ")
            {
                if(カードのグレード._エグアナ == true)
                {
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-ベテラン講師")
            {
                if(カードのグレード._ベテラン講師 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-バッドバニー")
            {
                if(カードのグレード._バッドバニー == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-聞きジョーズ")
            {
                if(カードのグレード._聞きジョーズ == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-ロバーノデニーロ")
            {
                if(カードのグレード._ロバーノデニーロ == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-魔改ゾウ")
            {
                if(カードのグレード._魔改ゾウ == true)
                {
                    // No power bonus. Update replaces the two-character string 10 with 12 in the
                    // description.
                    _パワーテキスト.text = (_パワー).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-ヒマンチカン")
            {
                if(カードのグレード._ヒマンチカン == true)
                {
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-シマウマニア")
            {
                if(カードのグレード._シマウマニア == true)
                {
                    // +1 on power; the description goes from 6 to 7.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-イノブーター")
            {
                if(カードのグレード._イノブーター == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-謎の卵")
            {
                if(カードのグレード._謎の卵 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-イルカ先生")
            {
                if(カードのグレード._イルカ先生 == true)
                {
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-怖コアラ")
            {
                if(カードのグレード._怖コアラ == true)
                {
                    // +1 on power while the description value goes from 18 to 20, a step of two.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-無能エンジニア")
            {
                if(カードのグレード._無能エンジニア == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-ウマ娘")
            {
                if(カードのグレード._ウマ娘 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-冷ラッコ")
            {
                if(カードのグレード._冷ラッコ == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-盗撮魔")
            {
                if(カードのグレード._盗撮魔 == true)
                {
                    // +1 on power; the description goes from 6 to 7.
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-ボルモット")
            {
                if(カードのグレード._ボルモット == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-北京ダック")
            {
                if(カードのグレード._北京ダック == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-ヤモさん")
            {
                if(カードのグレード._ヤモさん == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-スカン君")
            {
                if(カードのグレード._スカン君 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-カミノオトシゴ")
            {
                if(カードのグレード._カミノオトシゴ == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-G-3PO")
            {
                // The object name carries a hyphen, G-3PO, while the flag is _G3PO, so name
                // matching uses the hyphenated form. The card also gets the description edit 6 to
                // 7.
                if(カードのグレード._G3PO == true)
                {
                    _パワーテキスト.text = (_パワー + 1).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-R4-D4")
            {
                // Same naming split: the object is R4-D4 and the flag is _R4D4. This card has a +2
                // power bonus and no description edit.
                if(カードのグレード._R4D4 == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レア-トレーニングボットY")
            {
                if(カードのグレード._トレーニングボットY == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-ウルフトラマン")
            {
                if(カードのグレード._ウルフトラマン == true)
                {
                    // Legend cards mostly use +3: with _パワー 8 this shows 11.
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-謎の老人")
            {
                if(カードのグレード._謎の老人 == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-マスター講師")
            {
                if(カードのグレード._マスター講師 == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-マジン・プゥ")
            {
                // マジン・プゥ is the only レジェンド- card here with +2 instead of +3. Its flag name drops
                // the middle dot that the object name has.
                if(カードのグレード._マジンプゥ == true)
                {
                    _パワーテキスト.text = (_パワー + 2).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-鳥貴族")
            {
                if(カードのグレード._鳥貴族 == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-アーニャン")
            {
                if(カードのグレード._アーニャン == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-魔王象")
            {
                if(カードのグレード._魔王象 == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-ダンブルドア")
            {
                if(カードのグレード._ダンブルドア == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-フェネックス")
            {
                if(カードのグレード._フェネックス == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-ハード鯨")
            {
                if(カードのグレード._ハード鯨 == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-ブラックパンサー")
            {
                if(カードのグレード._ブラックパンサー == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-ウシジマ")
            {
                if(カードのグレード._ウシジマ == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-サルトル")
            {
                if(カードのグレード._サルトル == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-ネズミ先輩")
            {
                if(カードのグレード._ネズミ先輩 == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-ミリオタ")
            {
                if(カードのグレード._ミリオタ == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-レッドブル")
            {
                if(カードのグレード._レッドブル == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-アリクイーン")
            {
                if(カードのグレード._アリクイーン == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-マシンカーZ")
            {
                if(カードのグレード._マシンカーZ == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-ダンガム")
            {
                if(カードのグレード._ダンガム == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }
            else if(name == "レジェンド-トレーニングボットZ")
            {
                if(カードのグレード._トレーニングボットZ == true)
                {
                    _パワーテキスト.text = (_パワー + 3).ToString();
                    _レベル画像.enabled = true;
                }
            }

            else if (name == "特殊レジェンド-組長" && カードのグレード._バッドバニー == true)
            {
                // Special legend cards have no flag of their own in this class: 組長 shows +3 when
                // the flag of レア-バッドバニー is set. The name test and the flag test share one
                // condition, so with the flag false the chain ends and the label keeps its base
                // text. Neither upgrade nor downgrade has a branch for these names, so here they
                // change only through the related rare card.
                _パワーテキスト.text = (_パワー + 3).ToString();
                _レベル画像.enabled = true;
            }

            else if (name == "特殊レジェンド-ツル太郎" && カードのグレード._謎の卵 == true)
            {
                // ツル太郎 follows the flag of レア-謎の卵: with _パワー 10 and that flag set, the label reads
                // 13.
                _パワーテキスト.text = (_パワー + 3).ToString();
                _レベル画像.enabled = true;
            }

            else if (name == "特殊レジェンド-シンリュウ" && カードのグレード._カミノオトシゴ == true)
            {
                // シンリュウ follows the flag of レア-カミノオトシゴ and gets the legend-level +3 when it is
                // set.
                _パワーテキスト.text = (_パワー + 3).ToString();
                _レベル画像.enabled = true;
            }
        }
    }

    /// <summary>
    /// Runs every frame. Reapplying the description upgrade each frame does no extra work on the
    /// text: each replacement turns the string it looks for into one that does not contain it.
    /// After the first pass nothing more changes unless something else rewrites the description.
    /// For バッターフォックス, a 2 becomes 3 on the first frame, and later frames find no 2.
    /// </summary>
    void Update()
    {
        // The image state is the only gate, so the flag is not consulted here. A card whose image
        // is enabled by any means gets its description rewritten the same way.
        if(_レベル画像.enabled == true)
        {
            // Doing the text edit here, rather than only in Start or upgrade, is what gives
            // restored cards their upgraded description, because Start only sets the label and
            // image.
            _テキストアップグレード();
        }
    }

    //カードアップグレード時
    public void _アップグレード処理()
    {
        // The description is rewritten first, then the label, image and flag. Calling this twice
        // has no extra effect: the description has no digit left to replace, the label is rebuilt
        // from _パワー, and the flag is already true.
        _テキストアップグレード();

        // Branches test the same exact names Start tests. Each sets the label to _パワー plus the
        // same bonus Start uses when it restores that card from its flag, so a restored card and a
        // freshly upgraded one look alike.
        if(name == "コモン-ドンビキガエル")
        {
            // With _パワー 5 this reads 7; the base field itself is not raised.
            _パワーテキスト.text = (_パワー + 2).ToString();

            // Enabling the image hands the description over to Update, which keeps applying the
            // upgraded text every frame from now on.
            _レベル画像.enabled = true;
            // Setting the shared flag is what lets Start show this upgrade on any card object with
            // this name whose Start runs afterwards.
            カードのグレード._ドンビキガエル = true;
        }

        else if(name == "コモン-謎の少年")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._謎の少年 = true;
        }

        else if(name == "コモン-落第生")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._落第生 = true;
        }

        else if(name == "コモン-寅さん")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._寅さん = true;
        }

        else if(name == "コモン-バッターフォックス")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._バッターフォックス = true;
        }

        else if(name == "コモン-嫌われ者")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._嫌われ者 = true;
        }

        else if(name == "コモン-フウタ")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._フウタ = true;
        }

        else if(name == "コモン-ウィザードリザード")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ウィザードリザード = true;
        }

        else if(name == "コモン-ナルシスト")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ナルシスト = true;
        }

        else if(name == "コモン-ドクバリネズミ")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ドクバリネズミ = true;
        }

        else if(name == "コモン-コミュ障")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._コミュ障 = true;
        }

        else if(name == "コモン-アルチュウ")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._アルチュウ = true;
        }

        else if(name == "コモン-メリー")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._メリー = true;
        }

        else if(name == "コモン-トブネズミ")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._トブネズミ = true;
        }

        else if(name == "コモン-怠け者")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._怠け者 = true;
        }

        else if(name == "コモン-伝承鳩")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._伝承鳩 = true;
        }

        else if(name == "コモン-モグリ")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._モグリ = true;
        }

        else if(name == "コモン-カメ仙人")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._カメ仙人 = true;
        }

        else if(name == "コモン-怒女")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._怒女 = true;
        }

        else if(name == "コモン-よっちゃん")
        {
            // No power change here: with _パワー 3 the label is rewritten to 3. The visible upgrade
            // is the description edit, 2 to 4, done by the call at the top.
            _パワーテキスト.text = (_パワー).ToString();

            _レベル画像.enabled = true;
            カードのグレード._よっちゃん = true;
        }

        else if(name == "コモン-ひろし")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ひろし = true;
        }

        else if(name == "コモン-にわか")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._にわか = true;
        }

        else if(name == "コモン-ステラおばさん")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ステラおばさん = true;
        }

        else if(name == "コモン-ガリ勉")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ガリ勉 = true;
        }

        else if(name == "コモン-型落ち")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._型落ち = true;
        }

        else if(name == "コモン-トラエモン")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._トラエモン = true;
        }

        else if(name == "コモン-ボロット")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ボロット = true;
         }
 
        else if(name == "コモン-ザック")
        {
            // +1 on power, and the call at the top has already changed 3 to 4 in the description.
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ザック = true;
         }

        else if(name == "アンコ-オタックマ")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._オタックマ = true;
         }

        else if(name == "アンコ-謎の少女")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._謎の少女 = true;
         }

        else if(name == "アンコ-見習い講師")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._見習い講師 = true;
         }

        else if(name == "アンコ-ポケットラクーン")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ポケットラクーン = true;
         }

        else if(name == "レア-タマちゃん")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._タマちゃん = true;
         }

        else if(name == "アンコ-トリッピー")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._トリッピー = true;
         }

        else if(name == "アンコ-PSY")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._PSY = true;
         }

        else if(name == "アンコ-力石")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._力石 = true;
         }

        else if(name == "アンコ-銀だこ")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._銀だこ = true;
         }

        else if(name == "アンコ-モモ太郎")
        {
            // No power change; the description edit 2 to 4 done at the top is this card's whole
            // upgrade.
            _パワーテキスト.text = (_パワー).ToString();

            _レベル画像.enabled = true;
            カードのグレード._モモ太郎 = true;
         }

        else if(name == "アンコ-ラムちゃん")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ラムちゃん = true;
         }

        else if(name == "アンコ-チンピラチンチラ")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._チンピラチンチラ = true;
         }

        else if(name == "アンコ-コンバット")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._コンバット = true;
         }

        else if(name == "アンコ-カメラ小僧")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._カメラ小僧 = true;
         }

        else if(name == "アンコ-不審者")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._不審者 = true;
         }

        else if(name == "アンコ-首長族")
        {
            // No power change; the description edit 2 to 4 is the visible upgrade.
            _パワーテキスト.text = (_パワー).ToString();

            _レベル画像.enabled = true;
            カードのグレード._首長族 = true;
         }

        else if(name == "アンコ-客寄せパンダ")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._客寄せパンダ = true;
        }

        else if(name == "アンコ-ブタのお兄さん")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ブタのお兄さん = true;
        }

        else if(name == "アンコ-爆睡バク")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._爆睡バク = true;
        }

        else if(name == "アンコ-バンビーノ")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._バンビーノ = true;
        }

        else if(name == "アンコ-アルパカポネ")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._アルパカポネ = true;
        }

        else if(name == "アンコ-アーマジロ")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._アーマジロ = true;
        }

        else if(name == "アンコ-海猿")
        {
            // No power change; the description edit 1 to 2 is the visible upgrade.
            _パワーテキスト.text = (_パワー).ToString();

            _レベル画像.enabled = true;
            カードのグレード._海猿 = true;
        }

        else if(name == "アンコ-金づる")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._金づる = true;
        }

        else if(name == "アンコ-ファーピー")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ファーピー = true;
        }

        else if(name == "アンコ-ベッパー")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ベッパー = true;
        }

        else if(name == "アンコ-アイポ")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._アイポ = true;
        }

        else if(name == "アンコ-トレーニングボットX")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._トレーニングボットX = true;
        }

        else if(name == "レア-サイヤさん")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._サイヤさん = true;
        }

        else if(name == "レア-ガチオタ")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ガチオタ = true;
        }

        else if(name == "レア-謎の青年")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._謎の青年 = true;
        }

        else if(name == "アンコ-お局")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._お局 = true;
        }

        else if(name == "レア-エグアナ")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._エグアナ = true;
        }

        else if(name == "レア-ベテラン講師")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ベテラン講師 = true;
        }

        else if(name == "レア-バッドバニー")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            // Setting this flag also makes 特殊レジェンド-組長 show +3 on any object whose Start runs
            // afterwards.
            カードのグレード._バッドバニー = true;
        }

        else if(name == "レア-聞きジョーズ")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._聞きジョーズ = true;
        }

        else if(name == "レア-ロバーノデニーロ")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ロバーノデニーロ = true;
        }

        else if(name == "レア-魔改ゾウ")
        {
            // No power change; the call at the top has replaced 10 with 12 in the description.
            _パワーテキスト.text = (_パワー).ToString();

            _レベル画像.enabled = true;
            カードのグレード._魔改ゾウ = true;
        }

        else if(name == "レア-ヒマンチカン")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ヒマンチカン = true;
        }

        else if(name == "レア-シマウマニア")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._シマウマニア = true;
        }

        else if(name == "レア-イノブーター")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._イノブーター = true;
        }

        else if(name == "レア-謎の卵")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            // This flag also drives 特殊レジェンド-ツル太郎 in Start, giving it +3.
            カードのグレード._謎の卵 = true;
        }

        else if(name == "レア-イルカ先生")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._イルカ先生 = true;
        }

        else if(name == "レア-怖コアラ")
        {
            // +1 on power, while the description value has gone from 18 to 20.
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._怖コアラ = true;
        }

        else if(name == "レア-無能エンジニア")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._無能エンジニア = true;
        }

        else if(name == "レア-ウマ娘")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ウマ娘 = true;
        }

        else if(name == "レア-冷ラッコ")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._冷ラッコ = true;
        }

        else if(name == "レア-盗撮魔")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            カードのグレード._盗撮魔 = true;
        }

        else if(name == "レア-ボルモット")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ボルモット = true;
        }

        else if(name == "レア-北京ダック")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._北京ダック = true;
        }

        else if(name == "レア-ヤモさん")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ヤモさん = true;
        }

        else if(name == "レア-スカン君")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._スカン君 = true;
        }

        else if(name == "レア-カミノオトシゴ")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            // This flag also drives 特殊レジェンド-シンリュウ in Start, giving it +3.
            カードのグレード._カミノオトシゴ = true;
        }

        else if(name == "レア-G-3PO")
        {
            _パワーテキスト.text = (_パワー + 1).ToString();

            _レベル画像.enabled = true;
            // The flag name drops the hyphen that the object name G-3PO has.
            カードのグレード._G3PO = true;
        }

        else if(name == "レア-R4-D4")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._R4D4 = true;
        }

        else if(name == "レア-トレーニングボットY")
        {
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._トレーニングボットY = true;
        }

        else if(name == "レジェンド-ウルフトラマン")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ウルフトラマン = true;
        }

        else if(name == "レジェンド-謎の老人")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._謎の老人 = true;
        }

        else if(name == "レジェンド-マスター講師")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._マスター講師 = true;
        }

        else if(name == "レジェンド-マジン・プゥ")
        {
            // The legend with +2: with _パワー 9 the label reads 11.
            _パワーテキスト.text = (_パワー + 2).ToString();

            _レベル画像.enabled = true;
            カードのグレード._マジンプゥ = true;
        }

        else if(name == "レジェンド-鳥貴族")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._鳥貴族 = true;
        }

        else if(name == "レジェンド-アーニャン")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._アーニャン = true;
        }

        else if(name == "レジェンド-魔王象")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._魔王象 = true;
        }

        else if(name == "レジェンド-ダンブルドア")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ダンブルドア = true;
        }

        else if(name == "レジェンド-フェネックス")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._フェネックス = true;
        }

        else if(name == "レジェンド-ハード鯨")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ハード鯨 = true;
        }

        else if(name == "レジェンド-ブラックパンサー")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ブラックパンサー = true;
        }

        else if(name == "レジェンド-ウシジマ")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ウシジマ = true;
        }

        else if(name == "レジェンド-サルトル")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._サルトル = true;
        }

        else if(name == "レジェンド-ネズミ先輩")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ネズミ先輩 = true;
        }

        else if(name == "レジェンド-ミリオタ")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ミリオタ = true;
        }

        else if(name == "レジェンド-レッドブル")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._レッドブル = true;
        }

        else if(name == "レジェンド-アリクイーン")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._アリクイーン = true;
        }

        else if(name == "レジェンド-マシンカーZ")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._マシンカーZ = true;
        }

        else if(name == "レジェンド-ダンガム")
        {
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._ダンガム = true;
        }

        else if(name == "レジェンド-トレーニングボットZ")
        {
            // Names matched by no branch, including the 特殊レジェンド cards, leave label, image and
            // flags untouched. The description call at the top matches none of them either, so for
            // those names this method changes nothing.
            _パワーテキスト.text = (_パワー + 3).ToString();

            _レベル画像.enabled = true;
            カードのグレード._トレーニングボットZ = true;
        }
    }

    //カードダウングレード時
    public void _ダウングレード処理()
    {
        // The label goes back to the plain base power with no lookup, since downgrade always shows
        // _パワー: 5 stays 5 whatever the card's bonus was.
        _パワーテキスト.text = _パワー.ToString();

        // The image goes off before the description is rewritten back. If it stayed on, Update
        // would run _テキストアップグレード on the next frame and undo the text downgrade.
        _レベル画像.enabled = false;

        // Matching in the description downgrade is mostly exact, so for most cards the text
        // changes back only when name equals the listed string.
        _テキストダウングレード();

        // Only the flag is handled per card. The label and image were reset above for every card,
        // matched or not, so calling this on a never-upgraded card just writes false again.
        if(name == "コモン-ドンビキガエル")
        {
            // Clearing the flag stops Start from restoring the upgrade on objects with this name
            // whose Start runs afterwards.
            カードのグレード._ドンビキガエル = false;
        }

        else if(name == "コモン-謎の少年")
        {
            カードのグレード._謎の少年 = false;
        }

        else if(name == "コモン-落第生")
        {
            カードのグレード._落第生 = false;
        }

        else if(name == "コモン-寅さん")
        {
            カードのグレード._寅さん = false;
        }

        else if(name == "コモン-バッターフォックス")
        {
            カードのグレード._バッターフォックス = false;
        }

        else if(name == "コモン-嫌われ者")
        {
            カードのグレード._嫌われ者 = false;
        }

        else if(name == "コモン-フウタ")
        {
            カードのグレード._フウタ = false;
        }

        else if(name == "コモン-ウィザードリザード")
        {
            カードのグレード._ウィザードリザード = false;
        }

        else if(name == "コモン-ナルシスト")
        {
            カードのグレード._ナルシスト = false;
        }

        else if(name == "コモン-ドクバリネズミ")
        {
            カードのグレード._ドクバリネズミ = false;
        }

        else if(name == "コモン-コミュ障")
        {
            カードのグレード._コミュ障 = false;
        }

        else if(name == "コモン-アルチュウ")
        {
            カードのグレード._アルチュウ = false;
        }

        else if(name == "コモン-メリー")
        {
            カードのグレード._メリー = false;
        }

        else if(name == "コモン-トブネズミ")
        {
            カードのグレード._トブネズミ = false;
        }

        else if(name == "コモン-怠け者")
        {
            カードのグレード._怠け者 = false;
        }

        else if(name == "コモン-伝承鳩")
        {
            カードのグレード._伝承鳩 = false;
        }

        else if(name == "コモン-モグリ")
        {
            カードのグレード._モグリ = false;
        }

        else if(name == "コモン-カメ仙人")
        {
            カードのグレード._カメ仙人 = false;
        }

        else if(name == "コモン-怒女")
        {
            カードのグレード._怒女 = false;
        }

        else if(name == "コモン-よっちゃん")
        {
            カードのグレード._よっちゃん = false;
        }

        else if(name == "コモン-ひろし")
        {
            カードのグレード._ひろし = false;
        }

        else if(name == "コモン-にわか")
        {
            カードのグレード._にわか = false;
        }

        else if(name == "コモン-ステラおばさん")
        {
            カードのグレード._ステラおばさん = false;
        }

        else if(name == "コモン-ガリ勉")
        {
            カードのグレード._ガリ勉 = false;
        }

        else if(name == "コモン-型落ち")
        {
            カードのグレード._型落ち = false;
        }

        else if(name == "コモン-トラエモン")
        {
            カードのグレード._トラエモン = false;
        }

        else if(name == "コモン-ボロット")
        {
            カードのグレード._ボロット = false;
         }
 
        else if(name == "コモン-ザック")
        {
            カードのグレード._ザック = false;
         }

        else if(name == "アンコ-オタックマ")
        {
            カードのグレード._オタックマ = false;
         }

        else if(name == "アンコ-謎の少女")
        {
            カードのグレード._謎の少女 = false;
         }

        else if(name == "アンコ-見習い講師")
        {
            カードのグレード._見習い講師 = false;
         }

        else if(name == "アンコ-ポケットラクーン")
        {
            カードのグレード._ポケットラクーン = false;
         }

        else if(name == "レア-タマちゃん")
        {
            カードのグレード._タマちゃん = false;
         }

        else if(name == "アンコ-トリッピー")
        {
            カードのグレード._トリッピー = false;
         }

        else if(name == "アンコ-PSY")
        {
            カードのグレード._PSY = false;
         }

        else if(name == "アンコ-力石")
        {
            カードのグレード._力石 = false;
         }

        else if(name == "アンコ-銀だこ")
        {
            カードのグレード._銀だこ = false;
         }

        else if(name == "アンコ-モモ太郎")
        {
            カードのグレード._モモ太郎 = false;
         }

        else if(name == "アンコ-ラムちゃん")
        {
            カードのグレード._ラムちゃん = false;
         }

        else if(name == "アンコ-チンピラチンチラ")
        {
            カードのグレード._チンピラチンチラ = false;
         }

        else if(name == "アンコ-コンバット")
        {
            カードのグレード._コンバット = false;
         }

        else if(name == "アンコ-カメラ小僧")
        {
            カードのグレード._カメラ小僧 = false;
         }

        else if(name == "アンコ-不審者")
        {
            カードのグレード._不審者 = false;
         }

        else if(name == "アンコ-首長族")
        {
            カードのグレード._首長族 = false;
         }

        else if(name == "アンコ-客寄せパンダ")
        {
            カードのグレード._客寄せパンダ = false;
        }

        else if(name == "アンコ-ブタのお兄さん")
        {
            カードのグレード._ブタのお兄さん = false;
        }

        else if(name == "アンコ-爆睡バク")
        {
            カードのグレード._爆睡バク = false;
        }

        else if(name == "アンコ-バンビーノ")
        {
            カードのグレード._バンビーノ = false;
        }

        else if(name == "アンコ-アルパカポネ")
        {
            カードのグレード._アルパカポネ = false;
        }

        else if(name == "アンコ-アーマジロ")
        {
            カードのグレード._アーマジロ = false;
        }

        else if(name == "アンコ-海猿")
        {
            カードのグレード._海猿 = false;
        }

        else if(name == "アンコ-金づる")
        {
            カードのグレード._金づる = false;
        }

        else if(name == "アンコ-ファーピー")
        {
            カードのグレード._ファーピー = false;
        }

        else if(name == "アンコ-ベッパー")
        {
            カードのグレード._ベッパー = false;
        }

        else if(name == "アンコ-アイポ")
        {
            カードのグレード._アイポ = false;
        }

        else if(name == "アンコ-トレーニングボットX")
        {
            カードのグレード._トレーニングボットX = false;
        }

        else if(name == "レア-サイヤさん")
        {
            カードのグレード._サイヤさん = false;
        }

        else if(name == "レア-ガチオタ")
        {
            カードのグレード._ガチオタ = false;
        }

        else if(name == "レア-謎の青年")
        {
            カードのグレード._謎の青年 = false;
        }

        else if(name == "アンコ-お局")
        {
            カードのグレード._お局 = false;
        }

        else if(name == "レア-エグアナ")
        {
            カードのグレード._エグアナ = false;
        }

        else if(name == "レア-ベテラン講師")
        {
            カードのグレード._ベテラン講師 = false;
        }

        else if(name == "レア-バッドバニー")
        {
            // Clearing this flag also drops the +3 on 特殊レジェンド-組長 for objects whose Start runs
            // afterwards. One already shown keeps its label, because nothing in this class
            // revisits it.
            カードのグレード._バッドバニー = false;
        }

        else if(name == "レア-聞きジョーズ")
        {
            カードのグレード._聞きジョーズ = false;
        }

        else if(name == "レア-ロバーノデニーロ")
        {
            カードのグレード._ロバーノデニーロ = false;
        }

        else if(name == "レア-魔改ゾウ")
        {
            カードのグレード._魔改ゾウ = false;
        }

        else if(name == "レア-ヒマンチカン")
        {
            カードのグレード._ヒマンチカン = false;
        }

        else if(name == "レア-シマウマニア")
        {
            カードのグレード._シマウマニア = false;
        }

        else if(name == "レア-イノブーター")
        {
            カードのグレード._イノブーター = false;
        }

        else if(name == "レア-謎の卵")
        {
            // Also turns off the +3 that Start would give 特殊レジェンド-ツル太郎.
            カードのグレード._謎の卵 = false;
        }

        else if(name == "レア-イルカ先生")
        {
            カードのグレード._イルカ先生 = false;
        }

        else if(name == "レア-怖コアラ")
        {
            カードのグレード._怖コアラ = false;
        }

        else if(name == "レア-無能エンジニア")
        {
            カードのグレード._無能エンジニア = false;
        }

        else if(name == "レア-ウマ娘")
        {
            カードのグレード._ウマ娘 = false;
        }

        else if(name == "レア-冷ラッコ")
        {
            カードのグレード._冷ラッコ = false;
        }

        else if(name == "レア-盗撮魔")
        {
            カードのグレード._盗撮魔 = false;
        }

        else if(name == "レア-ボルモット")
        {
            カードのグレード._ボルモット = false;
        }

        else if(name == "レア-北京ダック")
        {
            カードのグレード._北京ダック = false;
        }

        else if(name == "レア-ヤモさん")
        {
            カードのグレード._ヤモさん = false;
        }

        else if(name == "レア-スカン君")
        {
            カードのグレード._スカン君 = false;
        }

        else if(name == "レア-カミノオトシゴ")
        {
            // Also turns off the +3 that Start would give 特殊レジェンド-シンリュウ.
            カードのグレード._カミノオトシゴ = false;
        }

        else if(name == "レア-G-3PO")
        {
            // As in upgrade, the flag is _G3PO while the matched name keeps its hyphen.
            カードのグレード._G3PO = false;
        }

        else if(name == "レア-R4-D4")
        {
            カードのグレード._R4D4 = false;
        }

        else if(name == "レア-トレーニングボットY")
        {
            カードのグレード._トレーニングボットY = false;
        }

        else if(name == "レジェンド-ウルフトラマン")
        {
            カードのグレード._ウルフトラマン = false;
        }

        else if(name == "レジェンド-謎の老人")
        {
            カードのグレード._謎の老人 = false;
        }

        else if(name == "レジェンド-マスター講師")
        {
            カードのグレード._マスター講師 = false;
        }

        else if(name == "レジェンド-マジン・プゥ")
        {
            カードのグレード._マジンプゥ = false;
        }

        else if(name == "レジェンド-鳥貴族")
        {
            カードのグレード._鳥貴族 = false;
        }

        else if(name == "レジェンド-アーニャン")
        {
            カードのグレード._アーニャン = false;
        }

        else if(name == "レジェンド-魔王象")
        {
            カードのグレード._魔王象 = false;
        }

        else if(name == "レジェンド-ダンブルドア")
        {
            カードのグレード._ダンブルドア = false;
        }

        else if(name == "レジェンド-フェネックス")
        {
            カードのグレード._フェネックス = false;
        }

        else if(name == "レジェンド-ハード鯨")
        {
            カードのグレード._ハード鯨 = false;
        }

        else if(name == "レジェンド-ブラックパンサー")
        {
            カードのグレード._ブラックパンサー = false;
        }

        else if(name == "レジェンド-ウシジマ")
        {
            カードのグレード._ウシジマ = false;
        }

        else if(name == "レジェンド-サルトル")
        {
            カードのグレード._サルトル = false;
        }

        else if(name == "レジェンド-ネズミ先輩")
        {
            カードのグレード._ネズミ先輩 = false;
        }

        else if(name == "レジェンド-ミリオタ")
        {
            カードのグレード._ミリオタ = false;
        }

        else if(name == "レジェンド-レッドブル")
        {
            カードのグレード._レッドブル = false;
        }

        else if(name == "レジェンド-アリクイーン")
        {
            カードのグレード._アリクイーン = false;
        }

        else if(name == "レジェンド-マシンカーZ")
        {
            カードのグレード._マシンカーZ = false;
        }

        else if(name == "レジェンド-ダンガム")
        {
            カードのグレード._ダンガム = false;
        }

        else if(name == "レジェンド-トレーニングボットZ")
        {
            // Unlisted names, including the special legends, get the label and image reset above
            // but no flag change.
            カードのグレード._トレーニングボットZ = false;
        }
    }

    //カードのテキストアップグレード処理
    public void _テキストアップグレード()
    {
        // Rewrites numbers in the effect description by plain string replacement. String.Replace
        // changes every occurrence, including one inside a longer number, so here a description
        // reading 2 and 12 would become 3 and 13. Most names are tested with Contains, so an
        // object name with extra characters around the card name still matches. The ナルシスト branch
        // at the end uses exact equality. Cards not listed get no description change on upgrade.
        if(name.Contains("コモン-バッターフォックス"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("2", "3");

            // Calling ToString on a string returns that same string, so this is simply an
            // assignment of the replaced text.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("コモン-よっちゃん"))
        {
            //+2
            string _文字置き換え1 = _効果テキスト.text.Replace("2", "4");

            // Each 2 becomes 4. A second call finds no 2, so the edit does not stack even though
            // Update calls this every frame.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("コモン-アルチュウ"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("5", "6");

            // Paired with the 6 to 5 branch in _テキストダウングレード, which maps the value back.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("コモン-怒女"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("3", "4");

            // Upgrade and downgrade act on single digits, not on one number. A 4 already in this
            // description before upgrading would also become 3 on downgrade, because downgrade
            // maps every 4 to 3.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("コモン-トブネズミ"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("2", "3");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("コモン-モグリ"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("4", "5");

            // 4 to 5, reversed by the 5 to 4 branch on downgrade.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("コモン-ひろし"))
        {
            //+2
            string _文字置き換え1 = _効果テキスト.text.Replace("4", "6");

            // A +2 step on the description, 4 to 6, while the power label for this card only gets
            // +1.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("コモン-ガリ勉"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("2", "3");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("コモン-ボロット"))
        {
            //+2
            string _文字置き換え1 = _効果テキスト.text.Replace("4", "6");

            // Also 4 to 6 with only +1 on the power label.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("コモン-ザック"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("3", "4");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("アンコ-銀だこ"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("4", "5");

            // 4 to 5 for this card, reversed on downgrade.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("アンコ-モモ太郎"))
        {
            //+2
            string _文字置き換え1 = _効果テキスト.text.Replace("2", "4");

            // 2 to 4. Downgrade matches this card with Contains as well, unlike most others there.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("アンコ-不審者"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("2", "3");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("アンコ-首長族"))
        {
            //+2
            string _文字置き換え1 = _効果テキスト.text.Replace("2", "4");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("アンコ-海猿"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("1", "2");

            // Here the digit 1 is the target, so any 1 in the description changes, including one
            // inside a longer number such as 10.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("アンコ-客寄せパンダ"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("4", "5");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("アンコ-バンビーノ"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("4", "5");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("アンコ-金づる"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("3", "4");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("アンコ-アイポ"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("6", "7");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("レア-魔改ゾウ"))
        {
            //+2
            string _文字置き換え1 = _効果テキスト.text.Replace("10", "12");

            // The target is the two-character string 10, so a lone 1 or 0 elsewhere is left alone.
            // The result 12 contains no 10, so calls after the first change nothing.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("レア-シマウマニア"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("6", "7");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("レア-怖コアラ"))
        {
            //+2
            string _文字置き換え1 = _効果テキスト.text.Replace("18", "20");

            // 18 to 20, reversed by the 20 to 18 branch on downgrade. As with 10 to 12, the whole
            // two-character number is the match.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("レア-盗撮魔"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("6", "7");

            // 6 to 7 for this card; the same digit pair is used by several other cards.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("レア-G-3PO"))
        {
            //+1
            string _文字置き換え1 = _効果テキスト.text.Replace("6", "7");

            // Matched by Contains on the hyphenated name G-3PO, not the flag spelling.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "コモン-ナルシスト")
        {
            //+2
            string _文字置き換え1 = _効果テキスト.text.Replace("2", "4");

            // Only this branch uses ==, so the object name must be exactly コモン-ナルシスト. Its power
            // bonus is +1 while the description changes 2 to 4.
            _効果テキスト.text = _文字置き換え1.ToString();
        }
    }

    //カードのテキストダウングレード処理
    public void _テキストダウングレード()
    {
        // Mirrors _テキストアップグレード: each branch maps the upgraded digit back to its base value. Only
        // バッターフォックス and モモ太郎 are matched with Contains; the rest need the exact object name.
        // Called from downgrade after the image is off, so Update does not reapply the upgrade
        // afterwards.
        if(name.Contains("コモン-バッターフォックス"))
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("3", "2");

            // Every 3 in the description becomes 2 here, not only the one the upgrade produced.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "コモン-よっちゃん")
        {
            //-2
            string _文字置き換え1 = _効果テキスト.text.Replace("4", "2");

            // 4 back to 2, undoing the 2 to 4 upgrade.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "コモン-アルチュウ")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("6", "5");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "コモン-トブネズミ")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("3", "2");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "コモン-怒女")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("4", "3");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "コモン-モグリ")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("5", "4");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "コモン-ひろし")
        {
            //-2
            string _文字置き換え1 = _効果テキスト.text.Replace("6", "4");

            // 6 back to 4, undoing the +2 description step.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "コモン-ガリ勉")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("3", "2");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "コモン-ボロット")
        {
            //-2
            string _文字置き換え1 = _効果テキスト.text.Replace("6", "4");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "コモン-ザック")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("4", "3");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "アンコ-銀だこ")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("5", "4");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name.Contains("アンコ-モモ太郎"))
        {
            //-2
            string _文字置き換え1 = _効果テキスト.text.Replace("4", "2");

            // Uses Contains like the upgrade side, so the same name variations match in both
            // directions for this card.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "アンコ-不審者")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("3", "2");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "アンコ-首長族")
        {
            //-2
            string _文字置き換え1 = _効果テキスト.text.Replace("4", "2");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "アンコ-海猿")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("2", "1");

            // 2 back to 1. The upgrade's 1 to 2 also changes any 1 inside a longer number, and
            // this reverses every 2 the same way.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "アンコ-客寄せパンダ")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("5", "4");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "アンコ-バンビーノ")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("5", "4");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "アンコ-金づる")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("4", "3");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "アンコ-アイポ")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("7", "6");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "レア-魔改ゾウ")
        {
            //-2
            string _文字置き換え1 = _効果テキスト.text.Replace("12", "10");

            // Replaces the two-character string 12 with 10, the inverse of the upgrade edit.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "レア-シマウマニア")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("7", "6");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "レア-怖コアラ")
        {
            //-2
            string _文字置き換え1 = _効果テキスト.text.Replace("20", "18");

            // 20 back to 18, the inverse of the upgrade edit.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "レア-盗撮魔")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("7", "6");

            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "レア-G-3PO")
        {
            //-1
            string _文字置き換え1 = _効果テキスト.text.Replace("7", "6");

            // Exact match on the hyphenated name here, while the upgrade side uses Contains.
            _効果テキスト.text = _文字置き換え1.ToString();
        }

        else if(name == "コモン-ナルシスト")
        {
            //-2
            string _文字置き換え1 = _効果テキスト.text.Replace("4", "2");

            // Exact match, as on the upgrade side: 4 back to 2 for コモン-ナルシスト only.
            _効果テキスト.text = _文字置き換え1.ToString();
        }
    }
}
