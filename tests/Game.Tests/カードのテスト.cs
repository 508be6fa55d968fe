// The cards of the scene メインゲーム: playing a hand card on a lane, swapping it,
// and the kinds of ability the card effects rest on.
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static 起動;
using static メインゲームのテスト;

public class カードのテスト
{
    // 新しいランを手番（初期スキルは覚えない: スキルの自動発動が混ざらない）まで進め、敵を5列とも食いしん坊（15、効果は戦闘前だけ）にする
    static void 手番まで()
    {
        シーン("メインゲーム");
        Random.InitState(7);
        手番へ(_ => "_習得しない");
        for (int i = 0; i < 5; i++) 置く(i, "食いしん坊");
    }

    // 手札の列にカード一覧（特殊なら特殊カード一覧）のカードを置く（補充の抽選で引くまでの道は長い。補充はメインゲームのテストで見る）
    static string 手札に(int 列, string 名前)
    {
        // DestroyImmediate removes the old hand card at once, so GetChild(0) and the path returned
        // below point at the new copy and not at a card that is still waiting to be destroyed; the
        // slot must already hold a card, or GetChild(0) throws.
        Transform 控え = GameObject.Find("ゲーム画面/控え/控え場所" + 列).transform;
        Object.DestroyImmediate(控え.GetChild(0).gameObject);
        // The normal list is searched first, and the special list only when that search finds
        // nothing, so one name argument covers both kinds of card.
        GameObject 元 = GameObject.Find("ゲーム画面/カード一覧/" + 名前) ?? GameObject.Find("ゲーム画面/特殊カード一覧/" + 名前);
        // Passing false keeps the copy's local layout inside the hand slot instead of its position
        // in the list.
        GameObject カード = Object.Instantiate(元, 控え, false);
        // Unity names a copy with a "(Clone)" suffix, so the rename is needed for the returned
        // path, which ends in the bare name, to find the card.
        カード.name = 名前;
        カード.GetComponent<カードコントローラー>().enabled = true;
        Run("wait 0.1");
        return "ゲーム画面/控え/控え場所" + 列 + "/" + 名前;
    }

    // 手札の列のカードを味方の列へドラッグして効果が終わるまで待つ
    static void プレイ(string カード, int 列) => Run("drag " + カード + " ゲーム画面/味方/味方配置場所" + 列, "wait 2");

    /// <summary>
    /// Each of these reads the first child of a slot, so on a lane with stacked cards they show
    /// only that first card's text.
    /// </summary>
    static string 敵のパワー(int 列) => GameObject.Find("ゲーム画面/敵/敵配置場所" + 列).transform.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text;
    static string 味方のパワー(int 列) => GameObject.Find("ゲーム画面/味方/味方配置場所" + 列 + "/味方ロケーション").transform.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text;
    static string 味方の名前(int 列) => GameObject.Find("ゲーム画面/味方/味方配置場所" + 列 + "/味方ロケーション").transform.GetChild(0).Find("タイプ/テキスト（タイプ）").GetComponent<Text>().text;
    /// <summary>
    /// A result of 0 means nothing has been placed on that lane, which is how the tests check that
    /// a play was refused.
    /// </summary>
    static int 味方の数(int 列) => GameObject.Find("ゲーム画面/味方/味方配置場所" + 列 + "/味方ロケーション").transform.childCount;
    static string 手札のパワー(int 列) => GameObject.Find("ゲーム画面/控え/控え場所" + 列).transform.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text;

    [Fact]
    public void 手札のカードを列に置くと2コイン払い列を取り効果が出る()
    {
        手番まで();
        // The GameObject is kept so the test can check later that the played card was destroyed;
        // Unity's overloaded == makes a destroyed object compare equal to null.
        GameObject よっちゃん = GameObject.Find(手札に(0, "コモン-よっちゃん"));
        プレイ("ゲーム画面/控え/控え場所0/コモン-よっちゃん", 2);
        // The run starts with 20 coins, and a play costs 2.
        Assert.Equal(18, ゲームマネジャー._所持コイン);
        Assert.Equal("よっちゃん", 味方の名前(2));
        Assert.Equal("2", 味方のパワー(2));
        Image 果物 = GameObject.Find("ゲーム画面/味方/味方配置場所2/果物/0").GetComponent<Image>();
        Assert.Equal("キウイ", 果物.sprite.name);
        // 効果: 対面の敵に泡（-2）
        Assert.Equal("13", 敵のパワー(2));
        // 手札の空きは補充され、次の操作を受け付ける
        Assert.True(よっちゃん == null);
        // Exactly one child means the refill replaced the played card rather than adding a second
        // one.
        Assert.Equal(1, GameObject.Find("ゲーム画面/控え/控え場所0").transform.childCount);
        Assert.False(ゲームマネジャー._処理中);
        Assert.Empty(Engine.Errors);
    }

    // 置けないときは音だけで、何も払わず、カードは手札に戻る
    [Fact]
    public void コイン不足_キモイラの禁止タイプ_果物の合わない列には置けない()
    {
        手番まで();
        string よっちゃん = 手札に(0, "コモン-よっちゃん");
        // One coin is below the cost of 2, so this play must be refused.
        ゲームマネジャー._所持コイン = 1; // 1コインまで減らす道は長い（交代を19回）
        プレイ(よっちゃん, 0);
        Assert.Equal(1, ゲームマネジャー._所持コイン);
        Assert.NotNull(GameObject.Find(よっちゃん));
        Assert.Equal(0, 味方の数(0));

        ゲームマネジャー._所持コイン = 20;
        // This play succeeds at 20 coins and leaves 18, which stays unchanged through the refused
        // にわか play below.
        プレイ(よっちゃん, 0);
        // 果物の合わない占有された列（にわか: りんご、よっちゃん: キウイ）
        string にわか = 手札に(1, "コモン-にわか");
        プレイ(にわか, 0);
        Assert.Equal(18, ゲームマネジャー._所持コイン);
        Assert.NotNull(GameObject.Find(にわか));
        Assert.Equal("よっちゃん", 味方の名前(0));
        // 果物が1つでも合えば重ねて置け、パワーが足される
        プレイ(手札に(2, "コモン-よっちゃん"), 0);
        Assert.Equal(16, ゲームマネジャー._所持コイン);
        Assert.Equal("4", 味方のパワー(0));

        // キモイラがいる間、そのランダムなタイプのカードは空いた列にも置けない
        敵の処理 キモイラ = 置く(4, "キモイラ");
        // The first card in the list whose tag equals the rolled type is used, so the test works
        // whichever type キモイラ picked.
        Transform 禁止 = GameObject.Find("ゲーム画面/カード一覧").transform.Cast<Transform>().First(t => t.tag == キモイラ._ランダムなタイプ);
        string カード = 手札に(3, 禁止.name);
        プレイ(カード, 1);
        Assert.Equal(16, ゲームマネジャー._所持コイン);
        Assert.NotNull(GameObject.Find(カード));
        Assert.Equal(0, 味方の数(1));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 手札を交代すると1コイン払い信用1を得て補充され_ロビットがいると2コイン()
    {
        手番まで();
        // Credit is read after setup, so the checks below are relative to it and not to a fixed
        // value.
        int 信用 = ゲームマネジャー._信用ポイント;
        GameObject にわか = GameObject.Find(手札に(0, "コモン-にわか"));
        Run("drag ゲーム画面/控え/控え場所0/コモン-にわか ゲーム画面/ボタン・ステータス/交代場所", "wait 1");
        // One coin is paid for the swap: 20−1=19.
        Assert.Equal(19, ゲームマネジャー._所持コイン);
        Assert.Equal(信用 + 1, ゲームマネジャー._信用ポイント);
        Assert.True(にわか == null);
        Assert.Equal(1, GameObject.Find("ゲーム画面/控え/控え場所0").transform.childCount);

        置く(4, "ロビット");
        Run("drag " + 手札に(1, "コモン-にわか") + " ゲーム画面/ボタン・ステータス/交代場所", "wait 1");
        // With ロビット present the swap costs 2 (19−2=17), and credit still rises by 1, giving 信用+2
        // in total.
        Assert.Equal(17, ゲームマネジャー._所持コイン);
        Assert.Equal(信用 + 2, ゲームマネジャー._信用ポイント);
        Assert.Empty(Engine.Errors);
    }

    // コインがないときと失敗作は交代できず、何も払わない
    [Fact]
    public void コインがないときと失敗作は交代できない()
    {
        手番まで();
        int 信用 = ゲームマネジャー._信用ポイント;
        string 失敗作 = 手札に(0, "特殊コモン-失敗作");
        Run("drag " + 失敗作 + " ゲーム画面/ボタン・ステータス/交代場所", "wait 1");
        // A refused swap leaves the coins at the starting 20.
        Assert.Equal(20, ゲームマネジャー._所持コイン);
        Assert.NotNull(GameObject.Find(失敗作));

        ゲームマネジャー._所持コイン = 0; // 0コインまで減らす道は長い（交代を20回）
        string にわか = 手札に(1, "コモン-にわか");
        Run("drag " + にわか + " ゲーム画面/ボタン・ステータス/交代場所", "wait 1");
        Assert.Equal(0, ゲームマネジャー._所持コイン);
        Assert.Equal(信用, ゲームマネジャー._信用ポイント);
        Assert.NotNull(GameObject.Find(にわか));
        Assert.Empty(Engine.Errors);
    }

    // 効果: ランダムな敵1体に毒液（-5）
    [Fact]
    public void アルチュウはランダムな敵1体のパワーを5下げる()
    {
        手番まで();
        プレイ(手札に(0, "コモン-アルチュウ"), 0);
        // Exactly one enemy drops to 15−5=10 while the other four stay at 15, so the test does not
        // depend on which enemy was hit.
        string[] パワー = Enumerable.Range(0, 5).Select(敵のパワー).ToArray();
        Assert.Single(パワー, "10");
        Assert.Equal(4, パワー.Count(p => p == "15"));
        Assert.Empty(Engine.Errors);
    }

    // 効果: 場のほかのインテリの味方だけを強化（+2）
    [Fact]
    public void ガリ勉はほかのインテリの味方だけを強化する()
    {
        手番まで();
        // The two allies are placed before ガリ勉 so that they are already on the field when its
        // effect runs.
        プレイ(手札に(0, "コモン-カメ仙人"), 0);
        プレイ(手札に(1, "コモン-にわか"), 1);
        プレイ(手札に(2, "コモン-ガリ勉"), 2);
        Assert.Equal("5", 味方のパワー(0));
        Assert.Equal("5", 味方のパワー(1));
        Assert.Empty(Engine.Errors);
    }

    // 魅惑の香水: カリスマを置くと隣の列の味方に +4。ブラジャー（ヘンタイのときだけ）を持っていても変わらない
    [Fact]
    public void 魅惑の香水はブラジャーを持っていてもカリスマの隣の味方を強化する()
    {
        手番まで();
        // Lane 1 is next to lane 2, where トラエモン goes; both items are given before that play, and
        // the expected power is 2+4=6.
        プレイ(手札に(0, "コモン-よっちゃん"), 1);
        持たせる("レア-ブラジャー");
        持たせる("レジェンド-魅惑の香水");
        プレイ(手札に(1, "コモン-トラエモン"), 2);
        Assert.Equal("6", 味方のパワー(1));
        Assert.Empty(Engine.Errors);
    }

    // 効果: 手札（控え）のカード全てのパワー +1
    [Fact]
    public void 海猿は手札のカード全てのパワーを1上げる()
    {
        手番まで();
        // Only slots 1 to 4 are compared, because slot 0 is played and then refilled with a card
        // whose earlier power is unknown.
        string[] 前 = Enumerable.Range(1, 4).Select(手札のパワー).ToArray();
        プレイ(手札に(0, "アンコ-海猿"), 0);
        Assert.Equal(前.Select(p => (int.Parse(p) + 1).ToString()), Enumerable.Range(1, 4).Select(手札のパワー));
        Assert.Empty(Engine.Errors);
    }

    // 効果: 手札のインテリ1枚につき1コイン
    [Fact]
    public void 見習い講師は手札のインテリ1枚につき1コインを得る()
    {
        手番まで();
        手札に(1, "コモン-ザック");
        手札に(2, "コモン-モグリ");
        プレイ(手札に(0, "アンコ-見習い講師"), 0);
        // All five slots are counted after the play, because the refilled slot 0 may also hold an
        // インテリ card; the expected coins are 20−2+インテリ.
        int インテリ = Enumerable.Range(0, 5).Count(i => GameObject.Find("ゲーム画面/控え/控え場所" + i).transform.GetChild(0).tag == "インテリ");
        Assert.True(インテリ >= 2);
        Assert.Equal(18 + インテリ, ゲームマネジャー._所持コイン);
        Assert.Empty(Engine.Errors);
    }

    // 効果でイベントが開く（タマちゃんの宝箱、シンリュウの特殊5、アーニャンの特殊6）。閉じたあとも手番が続き、次のカードを置ける
    [Theory]
    [InlineData("アンコ-タマちゃん", "タマちゃんの宝箱", "宝箱を発見した _スキップする", 18)] // タマちゃんの宝箱のスキップはコインをくれない
    [InlineData("特殊レジェンド-シンリュウ", "特殊5(Clone)", "特殊5 _3つ目を選択", 38)] // 3つ目の願い: +20コイン
    [InlineData("レジェンド-アーニャン", "特殊6(Clone)", "特殊6 _獲得しない", 18)]
    public void 効果で開いたイベントを閉じたあとも次のカードを置ける(string カード, string イベント, string 閉じる, int コイン)
    {
        手番まで();
        プレイ(手札に(0, カード), 0);
        Assert.NotNull(GameObject.Find("ゲーム画面/" + イベント));
        Assert.True(ゲームマネジャー._選択中);
        Run("call " + 閉じる, "wait 2");
        Assert.Null(GameObject.Find("ゲーム画面/" + イベント));
        // Without a reward the coins are 20−2=18; the third wish adds 20, giving 38.
        Assert.Equal(コイン, ゲームマネジャー._所持コイン);
        Assert.False(ゲームマネジャー._処理中);
        Assert.False(ゲームマネジャー._選択中);
        // A second play that lands and lowers its enemy to 15−2=13 shows that the turn went on
        // after the event closed.
        プレイ(手札に(1, "コモン-よっちゃん"), 1);
        Assert.Equal("よっちゃん", 味方の名前(1));
        Assert.Equal("13", 敵のパワー(1));
        Assert.Empty(Engine.Errors);
    }

    // 威圧する敵の対面に置いたカードは効果が出ない（置けて、払い、手番は続く）
    [Fact]
    public void 威圧する敵の対面では効果が出ない()
    {
        手番まで();
        置く(0, "テラノサウルス");
        プレイ(手札に(0, "コモン-よっちゃん"), 0);
        Assert.Equal("よっちゃん", 味方の名前(0));
        Assert.Equal(18, ゲームマネジャー._所持コイン);
        // The enemy's power of 19 is expected unchanged, with no −2 from よっちゃん.
        Assert.Equal("19", 敵のパワー(0));
        Assert.False(ゲームマネジャー._処理中);
        Assert.Empty(Engine.Errors);
    }

    // ラムちゃんの次のカードだけ効果が2回出る
    [Fact]
    public void ラムちゃんの次のカードは効果が2回出る()
    {
        手番まで();
        プレイ(手札に(0, "アンコ-ラムちゃん"), 0);
        プレイ(手札に(1, "コモン-よっちゃん"), 1);
        // The doubled effect hits lane 1 twice: 15−2−2=11.
        Assert.Equal("11", 敵のパワー(1));
        プレイ(手札に(2, "コモン-よっちゃん"), 2);
        // Lane 2 drops only to 13, so the doubling applies to one card only.
        Assert.Equal("13", 敵のパワー(2));
        Assert.False(ゲームマネジャー._処理中);
        Assert.Empty(Engine.Errors);
    }
}
