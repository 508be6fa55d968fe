// ランダムイベントの前半（宝箱〜吸血コウモリ）と、その規則のテスト。
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static 起動;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

/// <summary>
/// Each test runs a fresh game: 最初のターン starts the run, Run sends calls and waits, and the asserts
/// read the ゲームマネジャー fields, the objects under ゲーム画面 and the autosave file written when an event
/// closes. All but the rarity theory end by checking that Engine.Errors stayed empty.
/// </summary>
public class イベントのテスト
{
    // 新しいランの最初のターン（ボス登場・ライフ追加・初期スキル3つを終え、スキルスロットと手札が揃ったところ。コイン20、ライフ6、信用0）
    static void 最初のターン()
    {
        シーン("メインゲーム");
        // Seeding before 手番へ makes every later UnityEngine.Random draw repeat from run to run, so
        // each test starts with the same hand and skills.
        Random.InitState(1);
        手番へ();
        Run("wait 2");
    }

    // イベントの生成 がターンの始めと同じように開く（Inspector の _テスト で型を決める）。種は開くときの乱数
    static GameObject 開く(string 名前, int 種 = 0)
    {
        次のイベント(名前);
        // Reseeding with 種 after the next event is chosen makes the event's contents depend on 種
        // alone, so tests pick the seed that yields the chest, item or slot result they need.
        Random.InitState(種);
        Run("call イベントの生成 _イベントの生成", "wait 0.1");
        // This gives null when the event swapped itself for another on opening, which the
        // replacement tests rely on.
        return 画面(名前);
    }

    static GameObject 画面(string 名前) => GameObject.Find("ゲーム画面/" + 名前);

    static string 文字(string パス) => Find<Text>("ゲーム画面/" + パス).text;

    static float 透明度(string パス) => Find<CanvasGroup>("ゲーム画面/" + パス).alpha;

    // カード一覧・特殊カード一覧の札（補充の元）のパワーの文字
    static string 札のパワー(string 一覧, string 名前) =>
        GameObject.Find("ゲーム画面/" + 一覧).transform.Find(名前 + "/テキスト（パワー）").GetComponent<Text>().text;

    /// <summary>
    /// Names of the direct children in sibling order, read through the Transform enumerator.
    /// Several asserts compare whole arrays, so order matters, as in the item slot where a bought
    /// item comes first.
    /// </summary>
    static string[] 子(string パス) => GameObject.Find(パス).transform.Cast<Transform>().Select(t => t.name).ToArray();

    /// <summary>
    /// Power of the card on each of the five places, 控え場所0 to 控え場所4. GetChild(0) throws when a
    /// place is empty, and int.Parse throws on text that is not a number.
    /// </summary>
    static int[] 控えのパワー() => Enumerable.Range(0, 5)
        .Select(i => int.Parse(GameObject.Find($"ゲーム画面/控え/控え場所{i}").transform.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text)).ToArray();

    // 閉じたときのオートセーブに書かれたもの: ゲームマネジャーの数と、物の子の名前
    static int セーブした数(string 欄) => JsonNode.Parse(File.ReadAllText(セーブファイル))["ゲームマネジャー"]["value"][欄].GetValue<int>();

    /// <summary>
    /// Takes the names from the children array stored under キー, such as アイテムスロット or スキルスロット.
    /// </summary>
    static string[] セーブした子(string キー) =>
        JsonNode.Parse(File.ReadAllText(セーブファイル))[キー]["children"].AsArray().Select(c => (string)c["name"]).ToArray();

    // ---- 宝箱を発見した ----

    [Fact]
    public void 宝箱のお宝はコインに替わり閉じるとオートセーブされる()
    {
        最初のターン();
        開く("コモンイベント15", 3);
        // Seed 3 puts a single お宝 Lv3 in the first chest.
        Assert.Equal("お宝 Lv3", 子("ゲーム画面/コモンイベント15/宝箱1").Single());
        Assert.Equal(0, 透明度("コモンイベント15/宝箱1/お宝 Lv3")); // 中身は開けるまで見えない
        Run("call 宝箱を発見した _1つ目を開ける", "wait 1");
        // 20 starting coins plus 3 from selling the Lv3 treasure give 23.
        Assert.Equal(23, ゲームマネジャー._所持コイン);
        Assert.Equal("お宝が入っていた！" + Environment.NewLine + "売却し3コインと交換した", 文字("コモンイベント15/獲得品説明"));
        Assert.Equal("お宝", Find<Image>("ゲーム画面/コモンイベント15/中身画像").sprite.name);
        Assert.Equal(1, 透明度("コモンイベント15/選択後画面"));
        // 一つ開けたら他の宝箱は開かない
        Run("call 宝箱を発見した _2つ目を開ける", "wait 1");
        Assert.Equal(23, ゲームマネジャー._所持コイン);
        // Nothing is saved while the event is still open.
        Assert.False(File.Exists(セーブファイル));
        Run("call 宝箱を発見した _習得する", "wait 1");
        Assert.Null(画面("コモンイベント15"));
        Assert.False(ゲームマネジャー._選択中);
        // Closing clears _選択中 and writes the autosave, which holds the same 23 coins.
        Assert.Equal(23, セーブした数("_所持コイン"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 宝箱のアイテムはアイテムスロットに入る()
    {
        最初のターン();
        // Seed 5 makes the first chest hold an item instead of treasure.
        開く("コモンイベント15", 5);
        Run("call 宝箱を発見した _1つ目を開ける", "wait 1");
        Assert.Equal("アイテムが入っていた！", 文字("コモンイベント15/獲得品説明"));
        Assert.Equal(new[] { "コモン-頭蓋石" }, 子("ゲーム画面/コモンイベント15/獲得品"));
        // The item is shown in 獲得品 and placed in the item slot before the event is closed.
        Assert.Equal(new[] { "コモン-頭蓋石" }, 子(アイテムスロット));
        Run("call 宝箱を発見した _習得する", "wait 1");
        Assert.Equal(new[] { "コモン-頭蓋石" }, セーブした子("アイテムスロット"));
        Assert.Empty(Engine.Errors);
    }

    // 閉じるときのスキル準備: 習得したスキルは未使用スキル一覧からスキルスロットの空きに配られる
    [Fact]
    public void 宝箱のスキルを習得すると閉じるときスキルスロットに配られる()
    {
        最初のターン();
        // The three starting skills fill three slots, so the learned skill must come after them.
        string[] スロット = 子("ゲーム画面/スキルスロット");
        Assert.Equal(3, スロット.Length);
        開く("コモンイベント15", 11);
        Run("call 宝箱を発見した _1つ目を開ける", "wait 1");
        Assert.Equal(new[] { "Aコモン-希望の光" }, 子("ゲーム画面/コモンイベント15/獲得スキル"));
        Assert.Equal(1, 透明度("コモンイベント15/スキル獲得画面"));
        Run("call 宝箱を発見した _習得する", "wait 1");
        Assert.Equal(スロット.Append("Aコモン-希望の光"), 子("ゲーム画面/スキルスロット"));
        Assert.Empty(子("ゲーム画面/未使用スキル一覧"));
        Assert.Contains("Aコモン-希望の光", セーブした子("スキルスロット"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 宝箱のスキルを覚えないと何も習得せずその後の習得も効かない()
    {
        最初のターン();
        開く("コモンイベント15", 11);
        // _覚えない comes before _習得する, so the later _習得する only closes the event: the skill lands
        // nowhere and coins stay at 20.
        Run("call 宝箱を発見した _1つ目を開ける", "wait 1", "call 宝箱を発見した _覚えない", "call 宝箱を発見した _習得する", "wait 1");
        Assert.Null(画面("コモンイベント15"));
        Assert.DoesNotContain("Aコモン-希望の光", 子("ゲーム画面/スキルスロット").Concat(子("ゲーム画面/未使用スキル一覧")));
        Assert.Equal(20, ゲームマネジャー._所持コイン);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 宝箱の不思議な水は控えのカード全てのパワーを上げる()
    {
        最初のターン();
        // Powers are read before opening so each place can be checked for exactly one more.
        int[] 前 = 控えのパワー();
        開く("コモンイベント15", 13);
        Assert.Equal("不思議な水 Lv1", 子("ゲーム画面/コモンイベント15/宝箱1").Single());
        Run("call 宝箱を発見した _1つ目を開ける", "wait 1");
        Assert.Equal(前.Select(p => p + 1), 控えのパワー());
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 宝箱のパンドラの霊魂は10コインと引き換えに信用を10減らし0で止める()
    {
        最初のターン();
        // Trust 4 minus 10 would be -6, but it stops at 0, while coins go from 20 to 30.
        ゲームマネジャー._信用ポイント = 4;
        開く("コモンイベント15", 13);
        Assert.Equal("パンドラの霊魂", 子("ゲーム画面/コモンイベント15/宝箱2").Single());
        Run("call 宝箱を発見した _2つ目を開ける", "wait 1");
        Assert.Equal(30, ゲームマネジャー._所持コイン);
        Assert.Equal(0, ゲームマネジャー._信用ポイント);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 宝箱の古の秘宝はこれから引くカードも含め全てのカードのパワーを1上げる()
    {
        最初のターン();
        int[] 前 = 控えのパワー();
        開く("コモンイベント15", 33);
        Assert.Equal("古の秘宝", 子("ゲーム画面/コモンイベント15/宝箱2").Single());
        Run("call 宝箱を発見した _2つ目を開ける", "wait 1");
        Assert.Equal(前.Select(p => p + 1), 控えのパワー());
        // Cards still in カード一覧 and 特殊カード一覧, the sources of refills, must show the raised power
        // too.
        Assert.Equal("6", 札のパワー("カード一覧", "コモン-にわか"));
        Assert.Equal("5", 札のパワー("特殊カード一覧", "特殊コモン-失敗作"));
        Assert.Empty(Engine.Errors);
    }

    // 効果で開いたイベント（効果が旗を立ててイベントの生成を呼ぶ, スキルの処理.スキル効果の状態.cs）は閉じてもスキルを配らずセーブもせず、処理中を効果に返す
    [Fact]
    public void 効果で開いた宝箱は閉じてもスキルを配らずセーブもしない()
    {
        最初のターン();
        // The three flags are set by hand as an effect would leave them, so closing takes the
        // effect path.
        ゲームマネジャー._選択中 = true;
        ゲームマネジャー._処理中 = false;
        ゲームマネジャー._効果によるイベント呼び出し = true;
        開く("コモンイベント15", 11);
        Run("call 宝箱を発見した _1つ目を開ける", "wait 1", "call 宝箱を発見した _習得する", "wait 1");
        Assert.Null(画面("コモンイベント15"));
        Assert.Equal(new[] { "Aコモン-希望の光" }, 子("ゲーム画面/未使用スキル一覧"));
        Assert.Equal(3, 子("ゲーム画面/スキルスロット").Length);
        Assert.True(ゲームマネジャー._処理中); // 効果の続きが下ろす
        Assert.False(ゲームマネジャー._効果によるイベント呼び出し);
        Assert.False(File.Exists(セーブファイル));
        Assert.Empty(Engine.Errors);
    }

    // タマちゃんの宝箱はカードの効果で開く（効果と同じ旗を立て、特殊イベント一覧の型をその名前で出す）
    [Fact]
    public void タマちゃんの宝箱は開けずに去ってもコインが増えない()
    {
        最初のターン();
        ゲームマネジャー._選択中 = true;
        ゲームマネジャー._効果によるイベント呼び出し = true;
        // The clone is renamed so that 画面 finds it without the (Clone) suffix a bare Instantiate
        // leaves.
        GameObject 宝箱 = Object.Instantiate(型("特殊イベント一覧", "タマちゃんの宝箱"), GameObject.Find("ゲーム画面").transform, false);
        宝箱.name = "タマちゃんの宝箱";
        Run("wait 0.1", "call 宝箱を発見した _スキップする", "wait 1");
        Assert.Null(画面("タマちゃんの宝箱"));
        // Skipping the ordinary chest gives 1 coin, but leaving this one keeps coins at 20.
        Assert.Equal(20, ゲームマネジャー._所持コイン);
        Assert.Empty(Engine.Errors);
    }

    // ---- 秘伝書を発見した ----

    [Fact]
    public void 秘伝書はそのレア度の別々のスキル4つを見せ選んだ1つを閉じるときスキルスロットに配る()
    {
        最初のターン();
        開く("アンコイベント1");
        // Each of the four 選択スキル places holds one skill; Single throws if a place is empty or
        // holds more than one.
        string[] 候補 = Enumerable.Range(0, 4).Select(i => 子("ゲーム画面/アンコイベント1/選択スキル" + i).Single()).ToArray();
        Assert.All(候補, n => Assert.StartsWith("Aアンコ-", n));
        Assert.Equal(4, 候補.Distinct().Count());
        // 札の文字はスキル一覧の札から写す
        Assert.Equal(文字($"スキル一覧/{候補[3]}/フレーム/テキスト（スキル効果）"), 文字($"アンコイベント1/選択スキル3/{候補[3]}/テキスト（スキル効果）"));
        // This picks the second candidate, 候補[1], which the checks below look for in the slots.
        Run("call 秘伝書を発見した _2つ目を習得", "wait 1");
        Assert.Null(画面("アンコイベント1"));
        // 閉じる処理のあとで写したスキルも、閉じるときのスキル準備でスロットの空きへ配られる
        Assert.Empty(子("ゲーム画面/未使用スキル一覧"));
        Assert.NotNull(Find<スキルの処理>("ゲーム画面/スキルスロット/" + 候補[1]));
        Assert.Equal(候補[1], セーブした子("スキルスロット").Last());
        Assert.Empty(Engine.Errors);
    }

    // 最小化は処理中でも押せるが、元に戻すのは処理中でない（かスキル発動中の）ときだけ
    [Fact]
    public void 秘伝書を最小化すると処理中の間は元に戻せない()
    {
        最初のターン();
        開く("コモンイベント1");
        // The scale of 背景 shows the state: 0.1425 on each axis when minimised, one when shown.
        Transform 背景 = GameObject.Find("ゲーム画面/コモンイベント1/背景").transform;
        Run("call 秘伝書を発見した _イベント非表示", "wait 0.2");
        Assert.Equal(new Vector3(0.1425f, 0.1425f, 0.1425f), 背景.localScale);
        Assert.Equal("表示", 文字("コモンイベント1/表示テキスト"));
        ゲームマネジャー._処理中 = true;
        Run("call 秘伝書を発見した _イベント非表示", "wait 0.2");
        Assert.Equal(new Vector3(0.1425f, 0.1425f, 0.1425f), 背景.localScale);
        ゲームマネジャー._処理中 = false;
        Run("call 秘伝書を発見した _イベント非表示", "wait 0.2");
        Assert.Equal(Vector3.one, 背景.localScale);
        Assert.Equal("非表示", 文字("コモンイベント1/表示テキスト"));
        Assert.Empty(Engine.Errors);
    }

    // ---- 忘却の書を発見した ----

    [Fact]
    public void 忘却の書で選んだスロットのスキルが消えレア度のコインが入る()
    {
        最初のターン();
        開く("アンコイベント2");
        string 名前 = 子("ゲーム画面/アンコイベント2/選択スキル0").Single();
        // The place text is 場所：スキルスロット followed by a 1-based digit at index 10, so 場所：スキルスロット2
        // gives child 1. Only one digit is read.
        string 場所 = 文字("アンコイベント2/1つ目の場所");
        Assert.StartsWith("場所：スキルスロット", 場所);
        Transform 元 = GameObject.Find("ゲーム画面/スキルスロット").transform.GetChild(int.Parse(場所.Substring(10, 1)) - 1);
        Assert.Equal(名前, 元.name);
        Run("call 忘却の書を発見した _1つ目を忘却", "wait 1");
        Assert.Null(画面("アンコイベント2"));
        Assert.True(元 == null); // フェードして消える
        Assert.Equal(2, 子("ゲーム画面/スキルスロット").Length);
        // Forgetting an アンコ skill pays 2 coins: 20 becomes 22.
        Assert.Equal(22, ゲームマネジャー._所持コイン);
        Assert.Equal(22, セーブした数("_所持コイン"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 未使用のスキルも忘れられコモンの忘却の書はコインをくれない()
    {
        最初のターン();
        // 覚えたスキルは閉じるときスロットの空きへ配られる。スロットの5つが埋まってから覚えた3つ目は未使用のまま
        for (int i = 0; i < 3; i++)
        {
            開く("コモンイベント1", i);
            Run("call 秘伝書を発見した _1つ目を習得", "wait 1");
        }
        Assert.Equal(5, 子("ゲーム画面/スキルスロット").Length);
        string 習得 = 子("ゲーム画面/未使用スキル一覧").Single();
        // Seed 4 makes the unused skill the first choice of the common 忘却の書.
        開く("コモンイベント2", 4);
        Assert.Equal(習得, 子("ゲーム画面/コモンイベント2/選択スキル0").Single());
        Assert.Equal("場所：スキルスロット外", 文字("コモンイベント2/1つ目の場所"));
        Run("call 忘却の書を発見した _1つ目を忘却", "wait 1");
        Assert.Empty(子("ゲーム画面/未使用スキル一覧"));
        Assert.Equal(5, 子("ゲーム画面/スキルスロット").Length);
        // A common 忘却の書 pays nothing, so coins stay at 20 and the five slots are untouched.
        Assert.Equal(20, ゲームマネジャー._所持コイン);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void スキルを何も持っていないと忘却の書は同じレア度の秘伝書に替わる()
    {
        最初のターン();
        // The children are copied with ToList before they are destroyed, because the Transform
        // enumerator reads the live child list by index.
        foreach (Transform t in GameObject.Find("ゲーム画面/スキルスロット").transform.Cast<Transform>().ToList()) Object.DestroyImmediate(t.gameObject);
        開く("レアイベント2");
        Run("wait 0.1");
        // The rare 忘却の書 closes at once, and a rare 秘伝書 opens in its place, still waiting for a
        // choice.
        Assert.Null(画面("レアイベント2"));
        Assert.StartsWith("Aレア-", 子("ゲーム画面/レアイベント1/選択スキル0").Single());
        Assert.True(ゲームマネジャー._選択中);
        Assert.Empty(Engine.Errors);
    }

    // ---- アイテム商人が現れた ----

    [Fact]
    public void アイテム商人で買うと価格だけコインが減りアイテムがスロットの先頭に入る()
    {
        最初のターン();
        // One item is held first, so the slot order after buying can be checked.
        持たせる("コモン-ダンベル");
        開く("コモンイベント4");
        // コモンイベント4 はコモン3コイン、アンコ5コイン
        Assert.Equal("アンコ-愚者の書", 子("ゲーム画面/コモンイベント4/選択肢1").Single());
        Assert.Equal("価格：5コイン", 文字("コモンイベント4/1つ目の価格"));
        Assert.Equal("コモン-魔法のグローブ", 子("ゲーム画面/コモンイベント4/選択肢3").Single());
        Assert.Equal("価格：3コイン", 文字("コモンイベント4/3つ目の価格"));
        // Only the first purchase lands: 20 - 5 = 15, and the 3-coin glove never arrives.
        Run("call アイテム商人が現れた _1つ目を購入", "call アイテム商人が現れた _3つ目を購入", "wait 1");
        Assert.Null(画面("コモンイベント4"));
        Assert.Equal(15, ゲームマネジャー._所持コイン);
        // The bought item is placed ahead of the item already held.
        Assert.Equal(new[] { "アンコ-愚者の書", "コモン-ダンベル" }, 子(アイテムスロット));
        Assert.Equal(15, セーブした数("_所持コイン"));
        Assert.Equal(new[] { "アンコ-愚者の書", "コモン-ダンベル" }, セーブした子("アイテムスロット"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void アイテム商人の価格は割引を引いた値で0より下がらない()
    {
        最初のターン();
        // With a discount of 4, the 5-coin item costs 1, and the 3-coin item would cost 3 - 4 =
        // -1, which is shown as 0.
        ゲームマネジャー._コイン割引 = 4;
        開く("コモンイベント4");
        Assert.Equal("価格：1コイン", 文字("コモンイベント4/1つ目の価格"));
        Assert.Equal("価格：0コイン", 文字("コモンイベント4/3つ目の価格"));
        Run("call アイテム商人が現れた _3つ目を購入", "wait 1");
        Assert.Equal(20, ゲームマネジャー._所持コイン);
        Assert.Equal(new[] { "コモン-魔法のグローブ" }, 子(アイテムスロット));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void アイテム商人のコインが足りない品は購入不可で買えない()
    {
        最初のターン();
        // 4 coins cover the 3-coin item but not the 5-coin one.
        ゲームマネジャー._所持コイン = 4;
        開く("コモンイベント4");
        Assert.Equal("コイン不足のため購入不可", 文字("コモンイベント4/1つ目の価格"));
        Assert.Equal("価格：3コイン", 文字("コモンイベント4/3つ目の価格"));
        Run("call アイテム商人が現れた _1つ目を購入", "wait 1");
        // The refused purchase leaves the event open, so the second purchase can still be made: 4
        // - 3 = 1.
        Assert.NotNull(画面("コモンイベント4"));
        Assert.Equal(4, ゲームマネジャー._所持コイン);
        Assert.Empty(子(アイテムスロット));
        Run("call アイテム商人が現れた _3つ目を購入", "wait 1");
        Assert.Equal(1, ゲームマネジャー._所持コイン);
        Assert.Equal(new[] { "コモン-魔法のグローブ" }, 子(アイテムスロット));
        Assert.Empty(Engine.Errors);
    }

    // ---- 闇商人が現れた ----

    [Fact]
    public void 闇商人はコインと信用で一つ上のレア度のアイテムを売る()
    {
        最初のターン();
        // Trust 10 lets the dark merchant open. The item costs 2 coins and 4 trust: 20 - 2 = 18
        // and 10 - 4 = 6.
        ゲームマネジャー._信用ポイント = 10;
        開く("コモンイベント14");
        string 品 = 子("ゲーム画面/コモンイベント14/販売アイテム").Single();
        Assert.StartsWith("アンコ-", 品);
        Assert.Equal("2", 文字("コモンイベント14/価格テキスト"));
        Run("call 闇商人が現れた _獲得", "wait 1");
        Assert.Null(画面("コモンイベント14"));
        Assert.Equal(18, ゲームマネジャー._所持コイン);
        Assert.Equal(6, ゲームマネジャー._信用ポイント);
        Assert.Equal(new[] { 品 }, 子(アイテムスロット));
        Assert.Equal(6, セーブした数("_信用ポイント"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 闇商人の価格は持っているコインまでに抑えられる()
    {
        最初のターン();
        // With only 1 coin, the shown price drops to 1; paying takes coins to 0 and trust from 5
        // to 3.
        ゲームマネジャー._信用ポイント = 5;
        ゲームマネジャー._所持コイン = 1;
        開く("コモンイベント13");
        Assert.Equal("1", 文字("コモンイベント13/価格テキスト"));
        Run("call 闇商人が現れた _獲得", "wait 1");
        Assert.Equal(0, ゲームマネジャー._所持コイン);
        Assert.Equal(3, ゲームマネジャー._信用ポイント);
        Assert.Single(子(アイテムスロット));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 信用が足りないと闇商人はアイテム商人に替わる()
    {
        最初のターン();
        // Trust 3 swaps コモンイベント14 for the item merchant コモンイベント3, and no trust is spent.
        ゲームマネジャー._信用ポイント = 3;
        開く("コモンイベント14", 1);
        Run("wait 0.1");
        Assert.Null(画面("コモンイベント14"));
        Assert.Equal("価格：3コイン", 文字("コモンイベント3/1つ目の価格"));
        Assert.Equal(3, ゲームマネジャー._信用ポイント);
        Assert.Empty(Engine.Errors);
    }

    // ---- ガチャガチャを発見 ----

    [Fact]
    public void ガチャは価格を払ってアイテムを一つ出し見せてから閉じる()
    {
        最初のターン();
        開く("コモンイベント6");
        // The price is 3, so 20 - 3 = 17 after the draw.
        Assert.Equal("3", 文字("コモンイベント6/価格テキスト"));
        Run("call ガチャガチャを発見 _獲得", "wait 1");
        Assert.Equal(17, ゲームマネジャー._所持コイン);
        string 品 = 子(アイテムスロット).Single();
        Assert.StartsWith("コモン-", 品);
        Assert.Equal(品, GameObject.Find("ゲーム画面/コモンイベント6/獲得アイテム表示場所").transform.GetChild(0).GetComponent<Image>().sprite.name);
        // The drawn item is shown first; the screen closes only after the further wait 1.5.
        Run("wait 1.5");
        Assert.Null(画面("コモンイベント6"));
        Assert.Equal(new[] { 品 }, セーブした子("アイテムスロット"));
        Assert.Empty(Engine.Errors);
    }

    // ---- スロットマシーンを発見 ----

    [Fact]
    public void スロットに当たると賭けたコインの2倍が戻る()
    {
        最初のターン();
        // Seed 1 gives a win: the bet of 4 leaves 16, and the double payout of 8 makes 24 after
        // wait 1.2.
        開く("コモンイベント16", 1);
        Run("call スロットマシーンを発見 _4コインを入れる");
        Assert.Equal(16, ゲームマネジャー._所持コイン);
        Run("wait 1.2");
        Assert.Equal(24, ゲームマネジャー._所持コイン);
        Assert.Equal(1, 透明度("コモンイベント16/選択後画面WIN"));
        Assert.Equal(0, 透明度("コモンイベント16/選択後画面LOSE"));
        Run("wait 2.5");
        Assert.Null(画面("コモンイベント16"));
        Assert.Equal(24, セーブした数("_所持コイン"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void スロットに外れると賭けたコインは戻らない()
    {
        最初のターン();
        // Seed 0 gives a loss: the bet of 6 leaves 14, and nothing comes back.
        開く("コモンイベント16", 0);
        Run("call スロットマシーンを発見 _6コインを入れる", "wait 1.2");
        Assert.Equal(14, ゲームマネジャー._所持コイン);
        Assert.Equal(1, 透明度("コモンイベント16/選択後画面LOSE"));
        Assert.Equal(0, 透明度("コモンイベント16/選択後画面WIN"));
        Run("wait 2.5");
        Assert.Equal(14, ゲームマネジャー._所持コイン);
        Assert.Null(画面("コモンイベント16"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void コインが6枚未満だとスロットは同じレア度の宝箱に替わる()
    {
        最初のターン();
        // With 5 coins, under the 6 the slot machine needs, アンコイベント17 becomes the アンコ chest event,
        // whose four chests each hold one prize.
        ゲームマネジャー._所持コイン = 5;
        開く("アンコイベント17");
        Run("wait 0.1");
        Assert.Null(画面("アンコイベント17"));
        Assert.Equal(4, Enumerable.Range(1, 4).Count(i => 子("ゲーム画面/アンコイベント16/宝箱" + i).Length == 1));
        Assert.Empty(Engine.Errors);
    }

    // ---- 博打（スキルやカードの効果が特殊イベント一覧の型をそのまま出す。名前に「(Clone)」が残る） ----

    static void 博打を出す(string 名前, int 種)
    {
        // The seed is set before Instantiate so the winning card depends only on 種.
        Random.InitState(種);
        Object.Instantiate(型("特殊イベント一覧", 名前), GameObject.Find("ゲーム画面").transform, false);
        Run("wait 0.1");
    }

    [Fact]
    public void 博打で当たりをめくると成功になり閉じてもセーブしない()
    {
        最初のターン();
        博打を出す("博打1", 0);
        // Seed 0 puts the win under the second card of 博打1.
        Run("call 博打 _2つ目を選択", "wait 0.3");
        Assert.Equal("WIN", Find<Image>("ゲーム画面/博打1(Clone)/選択肢2/カード").sprite.name);
        Assert.True(ゲームマネジャー._博打成功);
        Run("call 博打 _1つ目を選択", "wait 0.3"); // めくった後はほかの札はめくれない
        Assert.Null(Find<Image>("ゲーム画面/博打1(Clone)/選択肢1/カード").sprite);
        // The event closes by itself after showing the result, and no save file appears, unlike
        // events opened at turn start.
        Run("wait 1.5");
        Assert.Null(画面("博打1(Clone)"));
        Assert.Equal(0, ゲームマネジャー._失敗した博打スキルの数);
        Assert.False(File.Exists(セーブファイル));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 博打で外れをめくると失敗が数えられる()
    {
        最初のターン();
        博打を出す("博打2", 1);
        // Seed 1 makes the second card of 博打2 a loss.
        Run("call 博打 _2つ目を選択", "wait 1.5");
        Assert.Null(画面("博打2(Clone)"));
        Assert.False(ゲームマネジャー._博打成功);
        Assert.Equal(1, ゲームマネジャー._失敗した博打スキルの数);
        Steamworks.SteamUserStats.GetStat("_ギャンブル依存症", out int 依存症);
        Assert.Equal(0, 依存症); // 体験版では記録しない
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 第3の目があると博打のどれをめくっても当たりで使うと消える()
    {
        最初のターン();
        // _第3の目 makes the third card win whatever the seed, and the win uses it up.
        ゲームマネジャー._第3の目 = true;
        博打を出す("博打4", 0);
        Run("call 博打 _3つ目を選択", "wait 0.3");
        Assert.Equal("WIN", Find<Image>("ゲーム画面/博打4(Clone)/選択肢3/カード").sprite.name);
        Run("wait 1.5");
        Assert.True(ゲームマネジャー._博打成功);
        Assert.False(ゲームマネジャー._第3の目);
        Assert.Empty(Engine.Errors);
    }

    // ---- 天使と悪魔が現れた ----

    [Fact]
    public void 天使はコイン3枚を悪魔はコイン7枚と引き換えに控えのパワーを1にする()
    {
        最初のターン();
        開く("レジェンドイベント16");
        // Both offers are pressed, but only the angel's lands: 20 + 3 = 23, and no 控え card is set
        // to 1.
        Run("call 天使と悪魔が現れた _天使の提案を受ける", "call 天使と悪魔が現れた _悪魔の提案を受ける", "wait 1");
        Assert.Null(画面("レジェンドイベント16"));
        Assert.Equal(23, ゲームマネジャー._所持コイン);
        int[] 控え = 控えのパワー();
        Assert.DoesNotContain(1, 控え);
        開く("レジェンドイベント16");
        // On a fresh opening the devil pays 7: 23 + 7 = 30, and every 控え power becomes 1.
        Run("call 天使と悪魔が現れた _悪魔の提案を受ける", "wait 1");
        Assert.Equal(30, ゲームマネジャー._所持コイン);
        Assert.All(控えのパワー(), p => Assert.Equal(1, p));
        Assert.Equal(30, セーブした数("_所持コイン"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 悪魔の18は6コインから割引を引いて払いターン開始のコインを2増やす()
    {
        最初のターン();
        ゲームマネジャー._コイン割引 = 2;
        開く("レジェンドイベント18");
        // 6 minus the discount of 2 shows 4; paying it leaves 20 - 4 = 16.
        Assert.Equal("4", 文字("レジェンドイベント18/価格"));
        Run("call 天使と悪魔が現れた _悪魔の提案を受ける", "wait 1");
        Assert.Equal(16, ゲームマネジャー._所持コイン);
        // The coins given at turn start rise by 2 to 22.
        Assert.Equal(22, ゲームマネジャー._ターン開始時のコイン);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void コインが6枚未満だと天使と悪魔の18は代わりのイベントになる()
    {
        最初のターン();
        ゲームマネジャー._所持コイン = 5;
        // With 5 coins the 6-coin price can't be met, so レアイベント24 opens instead.
        開く("レジェンドイベント18");
        Run("wait 0.1");
        Assert.Null(画面("レジェンドイベント18"));
        Assert.NotNull(画面("レアイベント24"));
        Assert.Empty(Engine.Errors);
    }

    [Theory]
    [InlineData("レジェンドイベント19", 6, 10, 6)] // 1ターン目
    [InlineData("レジェンドイベント20", 1, 10, 6)] // ライフ1（悪魔はライフ1を取る）
    [InlineData("レジェンドイベント22", 6, 7, 6)] // 信用8未満
    [InlineData("レジェンドイベント23", 6, 80, 6)] // 信用81未満
    [InlineData("レジェンドイベント24", 6, 10, 5)] // アイテム6個未満
    public void 前提が満たされない天使と悪魔は代わりのイベントになる(string 名前, int ライフ, int 信用, int アイテム数)
    {
        最初のターン();
        ゲームマネジャー._ライフポイント = ライフ;
        ゲームマネジャー._信用ポイント = 信用;
        // Take(アイテム数) holds the first N names, so a value of 5 leaves one short of the six needed.
        foreach (string 品 in new[] { "コモン-ダンベル", "コモン-ミサンガ", "コモン-小木槌", "コモン-藁人形", "コモン-頭蓋石", "コモン-毒汁" }.Take(アイテム数)) 持たせる(品);
        開く(名前);
        Run("wait 0.1");
        Assert.Null(画面(名前));
        Assert.NotNull(画面("レアイベント24"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 悪魔の24は持っているアイテムを全て壊してカード効果を2回にする()
    {
        最初のターン();
        string 元のパワー = 札のパワー("カード一覧", "コモン-アルチュウ");
        // Seven items are held, and holding them already raises the power shown for コモン-アルチュウ.
        foreach (string 品 in new[] { "コモン-ダンベル", "コモン-ミサンガ", "コモン-小木槌", "コモン-藁人形", "コモン-頭蓋石", "コモン-毒汁", "レア-ブリンブリン" }) 持たせる(品);
        Assert.NotEqual(元のパワー, 札のパワー("カード一覧", "コモン-アルチュウ")); // ハンシャの札が強くなる
        開く("レジェンドイベント24");
        Run("call 天使と悪魔が現れた _悪魔の提案を受ける", "wait 1");
        Assert.Null(画面("レジェンドイベント24"));
        Assert.Empty(子(アイテムスロット));
        Assert.Equal(元のパワー, 札のパワー("カード一覧", "コモン-アルチュウ")); // 壊れると得た分だけ戻る
        Assert.True(ゲームマネジャー._カード効果2回発動);
        Assert.Empty(セーブした子("アイテムスロット"));
        Assert.Empty(Engine.Errors);
    }

    // ---- 凄腕の医者が現れた ----

    [Fact]
    public void 医者は価格と引き換えにライフを1増やす()
    {
        最初のターン();
        開く("コモンイベント26");
        // The price is 6 and only one of the two presses counts: 20 - 6 = 14 coins, and life goes
        // from 6 to 7.
        Assert.Equal("6", 文字("コモンイベント26/価格テキスト"));
        Run("call 凄腕の医者が現れた _ライフ増加", "call 凄腕の医者が現れた _ライフ増加", "wait 1");
        Assert.Null(画面("コモンイベント26"));
        Assert.Equal(14, ゲームマネジャー._所持コイン);
        Assert.Equal(7, ゲームマネジャー._ライフポイント);
        Assert.Equal(7, セーブした数("_ライフポイント"));
        Assert.Empty(Engine.Errors);
    }

    [Theory]
    [InlineData("コモンイベント26", 5, 6, "コモンイベント1")] // 払えない
    [InlineData("アンコイベント26", 20, 10, "アンコイベント1")] // ライフが10以上
    public void 払えないかライフが10以上だと医者は秘伝書に替わる(string 名前, int コイン, int ライフ, string 代わり)
    {
        最初のターン();
        // Either too few coins for the price of 6, or life already at 10, swaps the doctor for the
        // 秘伝書 of its rarity.
        ゲームマネジャー._所持コイン = コイン;
        ゲームマネジャー._ライフポイント = ライフ;
        開く(名前);
        Run("wait 0.1");
        Assert.Null(画面(名前));
        Assert.Single(子($"ゲーム画面/{代わり}/選択スキル0"));
        Assert.Empty(Engine.Errors);
    }

    // ---- 吸血コウモリが現れた ----

    [Fact]
    public void 吸血コウモリにライフを吸わせると一つ上のレア度のアイテムをくれる()
    {
        最初のターン();
        開く("コモンイベント23");
        string 品 = 子("ゲーム画面/コモンイベント23/アイテム情報の場所").Single();
        Assert.StartsWith("アンコ-", 品);
        // Being drained costs one life, 6 to 5, and the item goes to the slot.
        Run("call 吸血コウモリが現れた _吸わせる", "wait 1");
        Assert.Null(画面("コモンイベント23"));
        Assert.Equal(5, ゲームマネジャー._ライフポイント);
        Assert.Equal(new[] { 品 }, 子(アイテムスロット));
        Assert.Equal(5, セーブした数("_ライフポイント"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ライフが1だと吸血コウモリは医者に替わる()
    {
        最初のターン();
        // At life 1 the bat swaps itself for the doctor, コモンイベント26, whose price text reads 6.
        ゲームマネジャー._ライフポイント = 1;
        開く("コモンイベント23");
        Run("wait 0.1");
        Assert.Null(画面("コモンイベント23"));
        Assert.Equal("6", 文字("コモンイベント26/価格テキスト"));
        Assert.Empty(Engine.Errors);
    }

    // ---- 見送り: どのイベントも見送るとコインか信用をもらい、オートセーブして閉じる。2度押しても1回分 ----

    [Theory]
    [InlineData("コモンイベント15", "宝箱を発見した", "_スキップする", 1, 0)]
    [InlineData("コモンイベント1", "秘伝書を発見した", "_習得しない", 1, 0)]
    [InlineData("コモンイベント2", "忘却の書を発見した", "_忘れない", 1, 0)]
    [InlineData("コモンイベント3", "アイテム商人が現れた", "_購入しない", 1, 0)]
    [InlineData("アンコイベント14", "闇商人が現れた", "_やめておく", 0, 3)]
    [InlineData("コモンイベント6", "ガチャガチャを発見", "_やめておく", 1, 0)]
    [InlineData("コモンイベント16", "スロットマシーンを発見", "_購入しない", 0, 1)]
    [InlineData("レジェンドイベント16", "天使と悪魔が現れた", "_スキップする", 1, 0)]
    [InlineData("コモンイベント26", "凄腕の医者が現れた", "_やめておく", 1, 0)]
    [InlineData("コモンイベント23", "吸血コウモリが現れた", "_やめておく", 1, 0)]
    public void 見送るとコインか信用をもらいオートセーブして閉じる(string 名前, string クラス, string ボタン, int コイン, int 信用)
    {
        最初のターン();
        // Trust starts at 10 so each row's expected totals are 10 plus its 信用 column and 20 plus
        // its コイン column.
        ゲームマネジャー._信用ポイント = 10;
        開く(名前);
        Run($"call {クラス} {ボタン}", $"call {クラス} {ボタン}", "wait 1");
        Assert.Null(画面(名前));
        Assert.False(ゲームマネジャー._選択中);
        Assert.Equal(20 + コイン, ゲームマネジャー._所持コイン);
        Assert.Equal(10 + 信用, ゲームマネジャー._信用ポイント);
        Assert.Equal(20 + コイン, セーブした数("_所持コイン"));
        Assert.Equal(10 + 信用, セーブした数("_信用ポイント"));
        // No row may hand out an item when the event is skipped.
        Assert.Empty(子(アイテムスロット));
        Assert.Empty(Engine.Errors);
    }

    // ---- イベントの生成: ターンの始まりに開く ----

    // レア度は信用ポイントの表から引く: 0 は全てコモン、300 はレアかレジェンドだけ（_テスト を切った時）
    [Theory]
    [InlineData(0, "コモン")]
    [InlineData(300, "レア レジェンド")]
    public void イベントの生成は信用ポイントの表でレア度を決める(int 信用, string レア度)
    {
        最初のターン();
        ゲームマネジャー._信用ポイント = 信用;
        var 生成 = Find<イベントの生成>("イベントの生成");
        Transform 画面 = GameObject.Find("ゲーム画面").transform;
        // This calls _イベントの生成 twelve times directly. Each call adds the new event as the last
        // child of ゲーム画面, which is read and then removed with DestroyImmediate, so the next call's
        // event is last again.
        var 出た = Enumerable.Range(0, 12).Select(i =>
        {
            生成._イベントの生成();
            Transform e = 画面.GetChild(画面.childCount - 1);
            Object.DestroyImmediate(e.gameObject);
            // The rarity is the part of the name before イベント, so レジェンドイベント16 gives レジェンド.
            return e.name.Substring(0, e.name.IndexOf("イベント"));
        }).ToList();
        // Ordering by length makes the set comparable: for trust 300, レア (2 characters) comes
        // before レジェンド (5). The twelve draws follow the seed set in 最初のターン, so the set is the same
        // every run.
        Assert.Equal(レア度.Split(' '), 出た.Distinct().OrderBy(r => r.Length));
    }

    [Fact]
    public void ターンの始まりにイベントの生成が開いたイベントを閉じるとそのターンでセーブされる()
    {
        最初のターン();
        敵の効果を消す();
        var マネジャー = Find<ゲームマネジャー>("ゲームマネジャー");
        次のイベント("コモンイベント1");
        Run("call ゲームマネジャー _ターン終了時の処理");
        // Polls in 0.05 steps, at most 600 times (30 of game time), until the chosen コモンイベント1
        // appears at the start of turn 2.
        for (int i = 0; i < 600 && 画面("コモンイベント1") == null; i++) Run("wait 0.05");
        Run("wait 0.1");
        Assert.Equal(2, マネジャー._ターン数);
        Assert.True(ゲームマネジャー._選択中);
        // While the event waits for a choice, _選択中 is raised and _処理中 is lowered.
        Assert.False(ゲームマネジャー._処理中);
        string 習得 = 子("ゲーム画面/コモンイベント1/選択スキル0").Single();
        Run("call 秘伝書を発見した _1つ目を習得", "wait 1");
        Assert.False(ゲームマネジャー._選択中);
        Assert.Contains(習得, 子("ゲーム画面/スキルスロット"));
        // The autosave written on closing already counts turn 2.
        Assert.Equal(2, セーブした数("_ターン数"));
        Assert.Contains(習得, セーブした子("スキルスロット"));
        Assert.Empty(Engine.Errors);
    }
}
