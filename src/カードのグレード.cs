/*
 * Holds the game's per-card flags as static fields, one bool per card name, plus a test switch and
 * a level-up counter. Being static, they are shared by every instance and survive scene changes.
 * Unity does not serialize them, so they start false or zero on each launch until code elsewhere
 * sets or loads them. The class itself contains no logic.
 */
using UnityEngine;

public class カードのグレード : MonoBehaviour
{
    //全カードのレベルアップ
    public static bool _全カードレベルアップテスト;

    //合計レベルアップ数
    public static int _レベルアップしたカード数;

    //全カード名
    public static bool _ドンビキガエル;
    /// <summary>
    /// Each card flag is independent. Nothing in this class links a flag being true to
    /// _レベルアップしたカード数, so callers must keep that count consistent themselves.
    /// </summary>
    public static bool _謎の少年;
    public static bool _落第生;
    public static bool _寅さん;
    public static bool _バッターフォックス;
    public static bool _嫌われ者;
    public static bool _フウタ;
    public static bool _ウィザードリザード;
    public static bool _ナルシスト;
    public static bool _ドクバリネズミ;
    public static bool _コミュ障;
    public static bool _アルチュウ;
    public static bool _メリー;
    public static bool _トブネズミ;
    public static bool _怠け者;
    public static bool _伝承鳩;
    public static bool _モグリ;
    public static bool _カメ仙人;
    public static bool _怒女;
    public static bool _よっちゃん;
    public static bool _ひろし;
    public static bool _にわか;
    public static bool _ステラおばさん;
    public static bool _ガリ勉;
    public static bool _型落ち;
    public static bool _トラエモン;
    public static bool _ボロット;
    public static bool _ザック;
    public static bool _オタックマ;
    public static bool _謎の少女;
    public static bool _見習い講師;
    public static bool _ポケットラクーン;
    public static bool _タマちゃん;
    public static bool _トリッピー;
    public static bool _PSY;
    /// <summary>
    /// Field names are used exactly as the card names written here, so renaming one changes every
    /// reference that reads or writes it.
    /// </summary>
    public static bool _力石;
    public static bool _銀だこ;
    public static bool _モモ太郎;
    public static bool _ラムちゃん;
    public static bool _チンピラチンチラ;
    public static bool _コンバット;
    public static bool _カメラ小僧;
    public static bool _不審者;
    public static bool _首長族;
    public static bool _客寄せパンダ;
    public static bool _ブタのお兄さん;
    public static bool _爆睡バク;
    public static bool _バンビーノ;
    public static bool _アルパカポネ;
    public static bool _アーマジロ;
    public static bool _海猿;
    public static bool _金づる;
    public static bool _ファーピー;
    public static bool _ベッパー;
    public static bool _アイポ;
    public static bool _トレーニングボットX;
    public static bool _サイヤさん;
    public static bool _ガチオタ;
    public static bool _謎の青年;
    public static bool _お局;
    public static bool _エグアナ;
    public static bool _ベテラン講師;
    public static bool _バッドバニー;
    public static bool _聞きジョーズ;
    public static bool _ロバーノデニーロ;
    public static bool _魔改ゾウ;
    public static bool _ヒマンチカン;
    public static bool _シマウマニア;
    public static bool _イノブーター;
    public static bool _謎の卵;
    public static bool _イルカ先生;
    public static bool _怖コアラ;
    public static bool _無能エンジニア;
    public static bool _ウマ娘;
    public static bool _冷ラッコ;
    public static bool _盗撮魔;
    public static bool _ボルモット;
    public static bool _北京ダック;
    public static bool _ヤモさん;
    public static bool _スカン君;
    public static bool _カミノオトシゴ;
    public static bool _G3PO;
    public static bool _R4D4;
    public static bool _トレーニングボットY;
    public static bool _ウルフトラマン;
    public static bool _謎の老人;
    public static bool _マスター講師;
    public static bool _マジンプゥ;
    public static bool _鳥貴族;
    public static bool _アーニャン;
    public static bool _魔王象;
    public static bool _ダンブルドア;
    public static bool _フェネックス;
    public static bool _ハード鯨;
    public static bool _ブラックパンサー;
    public static bool _ウシジマ;
    public static bool _サルトル;
    public static bool _ネズミ先輩;
    public static bool _ミリオタ;
    public static bool _レッドブル;
    public static bool _アリクイーン;
    public static bool _マシンカーZ;
    public static bool _ダンガム;
    /// <summary>
    /// Adding a card means adding another static bool here. No list or count in this class needs
    /// updating alongside it.
    /// </summary>
    public static bool _トレーニングボットZ;
}
