// ランダムイベントの後半（除霊師〜特殊10 とアイテム消去）と、その規則のテスト。
using System;
using System.IO;
using System.Linq;
using Host;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static 起動;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

/// <summary>
/// Every test starts from 序盤. Event tests then end one turn with 次のターンへ so the chosen event opens,
/// and effect tests open their panels by playing a card with プレイ. Many of them also check the save
/// file, to show which panels save on closing and which do not.
/// </summary>
public class 特殊イベントのテスト
{
    // 新しいランの最初（ボス登場・ライフ追加・初期スキル3つ）を終えた盤面。名前 があればターン開始のイベントを
    // イベントの生成の Inspector のテスト用スイッチ（_テスト / _テストするイベント）でそれに決める
    static void 序盤(string 名前 = null)
    {
        シーン("メインゲーム");
        // Seed 3 is set after シーン and before 手番へ, so draws from the turn setup onward follow it.
        Random.InitState(3);
        手番へ();
        Run("wait 1");
        // With no name, the turn-start event is left to the ordinary draw.
        if (名前 != null) 次のイベント(名前);
    }

    // ターン終了 → 戦闘 → 次のターンの始まりにイベントの生成が開いたイベント（代わりのイベントに替わったあと）まで
    static void 次のターンへ()
    {
        var マネジャー = Find<ゲームマネジャー>("ゲームマネジャー");
        // The turn number read here is the baseline; the loop below stops only once the count has
        // moved past it.
        int ターン = マネジャー._ターン数;
        敵の効果を消す();
        Run("call ゲームマネジャー _ターン終了時の処理");
        // Polls up to 600 times at 0.05 s, about 30 s of game time, until the turn count has
        // risen, a choice is pending (選択中) and nothing is processing, which is the state in which
        // an event waits for a button. Hitting the limit just ends the loop, and the asserts that
        // follow report the failure.
        for (int i = 0; i < 600 && !(マネジャー._ターン数 > ターン && ゲームマネジャー._選択中 && !ゲームマネジャー._処理中); i++) Run("wait 0.05");
        // A further 0.1 s lets the opened panel settle before the caller reads its children.
        Run("wait 0.1");
    }

    static GameObject 画面(string 名前) => GameObject.Find("ゲーム画面/" + 名前);
    /// <summary>
    /// Single throws if the event name is missing from イベントの価格 or listed twice, so a wrong name
    /// fails at once instead of comparing against a default price.
    /// </summary>
    static int 価格(string 名前) => Content.イベントの価格.Single(r => r.名前 == 名前).価格; // Inspector の値（シーンの組み立て）
    /// <summary>
    /// Only direct children are listed, in transform order, which the tests treat as slot order.
    /// </summary>
    static string[] 子の名前(string パス) => GameObject.Find(パス).transform.Cast<Transform>().Select(t => t.name).ToArray();
    static string[] 所持アイテム() => 子の名前(アイテムスロット);
    /// <summary>
    /// Each of the five reserve slots must hold exactly one card or Single throws; the result is
    /// the hand from slot 0 to slot 4.
    /// </summary>
    static string[] 手札() => Enumerable.Range(0, 5).Select(i => 子の名前("ゲーム画面/控え/控え場所" + i).Single()).ToArray();

    // 手札の補充がするように控え場所にカードを置いて、味方の列へドラッグしてプレイする
    static void プレイ(string 名前, int 場所 = 0, int 列 = 0)
    {
        Transform 控え = GameObject.Find("ゲーム画面/控え/控え場所" + 場所).transform;
        // The children are copied with ToList first, because destroying them while enumerating the
        // transform would change the sequence being walked.
        foreach (Transform c in 控え.Cast<Transform>().ToList()) Object.DestroyImmediate(c.gameObject);
        // The regular card list is searched first, and the special list only when the name is not
        // there, as with 特殊レジェンド-シンリュウ.
        Transform 札 = GameObject.Find("ゲーム画面/カード一覧").transform.Find(名前) ?? GameObject.Find("ゲーム画面/特殊カード一覧").transform.Find(名前);
        GameObject card = Object.Instantiate(札.gameObject, 控え, false);
        // Instantiate names the copy with a "(Clone)" suffix; renaming it lets the drag command
        // find it by its plain name.
        card.name = 名前;
        // The controller is switched on to match dealt cards, whose controllers the friend-swap
        // test finds enabled.
        card.GetComponent<カードコントローラー>().enabled = true;
        敵の効果を消す();
        Run($"drag ゲーム画面/控え/控え場所{場所}/{名前} ゲーム画面/味方/味方配置場所{列}");
        // After the drop, waits up to 60 × 0.05 s = 3 s for 処理中 to clear, so the card's play
        // effects, such as opening a panel, have finished.
        for (int i = 0; i < 60 && ゲームマネジャー._処理中; i++) Run("wait 0.05");
        Run("wait 0.1");
    }

    // 3列目に味方をプレイしておく。敵のパワーは System.Random で決まるので、戦闘で負けて消えないように強くしておく
    static void 味方を置く()
    {
        プレイ("レジェンド-ウルフトラマン", 0, 2);
        // At power 99 the ally is expected to outlast any power the enemies roll.
        Find<カードプレイ時の処理>("ゲーム画面/味方/味方配置場所2")._味方のパワー = 99;
    }

    // ---- 除霊師が現れた ----

    [Fact]
    public void 除霊師は呪われしアイテムを価格と引き換えに除去する()
    {
        序盤("コモンイベント25");
        持たせる("コモン-ダンベル");
        持たせる("特殊-呪われし首輪");
        次のターンへ();
        // Only the cursed necklace appears under 呪いアイテムの場所; the ordinary ダンベル is not offered for
        // removal.
        Assert.Equal(new[] { "特殊-呪われし首輪" }, 子の名前("ゲーム画面/コモンイベント25/呪いアイテムの場所"));
        Assert.Equal(価格("コモンイベント25").ToString(), Find<Text>("ゲーム画面/コモンイベント25/価格テキスト").text);
        int コイン = ゲームマネジャー._所持コイン;
        Run("call 除霊師が現れた _除去する", "wait 1");
        Assert.Equal(new[] { "コモン-ダンベル" }, 所持アイテム());
        // Coins fall by exactly the Inspector price, the same value the label shows.
        Assert.Equal(コイン - 価格("コモンイベント25"), ゲームマネジャー._所持コイン);
        Assert.Null(画面("コモンイベント25"));
        // 選択中 back at false means the game no longer waits on an event choice.
        Assert.False(ゲームマネジャー._選択中);
        Assert.Empty(Engine.Errors);
    }

    // ---- ハゲタカファンドが現れた ----

    [Fact]
    public void ハゲタカファンドは持っているアイテムを売却価格で買い取る()
    {
        序盤("コモンイベント20");
        持たせる("コモン-ダンベル");
        次のターンへ();
        // The one owned item is the one offered for sale.
        Assert.Equal(new[] { "コモン-ダンベル" }, 子の名前("ゲーム画面/コモンイベント20/売却アイテムの場所"));
        Assert.Equal(価格("コモンイベント20").ToString(), Find<Text>("ゲーム画面/コモンイベント20/価格テキスト").text);
        int コイン = ゲームマネジャー._所持コイン;
        Run("call ハゲタカファンドが現れた _売却する", "wait 1");
        Assert.Empty(所持アイテム());
        // Selling adds the price where the other events subtract it.
        Assert.Equal(コイン + 価格("コモンイベント20"), ゲームマネジャー._所持コイン);
        Assert.Null(画面("コモンイベント20"));
        Assert.Empty(Engine.Errors);
    }

    // ---- 商店の鍵が開いていた ----

    [Fact]
    public void 商店では同じレア度のアイテムを信用6で盗む()
    {
        序盤("レアイベント22");
        次のターンへ();
        string 品 = 子の名前("ゲーム画面/レアイベント22/アイテム情報の場所").Single();
        // The item offered is rare, the same rarity as the event.
        Assert.StartsWith("レア-", 品);
        int 信用 = ゲームマネジャー._信用ポイント;
        Run("call 商店の鍵が開いていた _盗む", "wait 1");
        Assert.Equal(品, 所持アイテム().First());
        // Stealing costs 6 信用 and leaves the coins alone.
        Assert.Equal(信用 - 6, ゲームマネジャー._信用ポイント);
        Assert.Null(画面("レアイベント22"));
        Assert.Empty(Engine.Errors);
    }

    // ---- 秘伝書を盗むことにした ----

    [Fact]
    public void 秘伝書を盗むと一つ上のレア度のスキルを信用6で覚える()
    {
        序盤("コモンイベント27");
        次のターンへ();
        string[] 候補 = Enumerable.Range(0, 4).Select(i => 子の名前("ゲーム画面/コモンイベント27/選択スキル" + i).Single()).ToArray();
        // All four choices are アンコ skills, one step above the コモン event, and the next line checks
        // that they all differ.
        Assert.All(候補, n => Assert.StartsWith("Aアンコ-", n));
        Assert.Equal(4, 候補.Distinct().Count());
        // 選択肢の文字はスキル一覧の札から写す
        Assert.Equal("メガボルト", Find<Text>($"ゲーム画面/コモンイベント27/選択スキル{Array.IndexOf(候補, "Aアンコ-メガボルト")}/Aアンコ-メガボルト/テキスト（スキル名）").text);
        int 信用 = ゲームマネジャー._信用ポイント;
        // Buttons count from one while 候補 counts from zero, so _2つ目を習得 learns 候補[1].
        Run("call 秘伝書を盗むことにした _2つ目を習得", "wait 1");
        // 閉じてから写したスキルも、閉じるときのスキル準備でスロットの空きへ配られる
        Assert.Equal(候補[1], 子の名前("ゲーム画面/スキルスロット").Last());
        // The unused list is empty because the learned skill has already moved on into the slot.
        Assert.Empty(子の名前("ゲーム画面/未使用スキル一覧"));
        Assert.Equal(信用 - 6, ゲームマネジャー._信用ポイント);
        Assert.Null(画面("コモンイベント27"));
        Assert.Empty(Engine.Errors);
    }

    // ---- はぐれ講師が現れた ----

    [Fact]
    public void はぐれ講師は見せたスキルを価格で教える()
    {
        序盤("コモンイベント10");
        次のターンへ();
        string スキル = 子の名前("ゲーム画面/コモンイベント10/スキル場所").Single();
        // The tutor's skill is also one step above the コモン event.
        Assert.StartsWith("Aアンコ-", スキル);
        Assert.Equal(価格("コモンイベント10").ToString(), Find<Text>("ゲーム画面/コモンイベント10/価格テキスト").text);
        int コイン = ゲームマネジャー._所持コイン;
        Run("call はぐれ講師が現れた _獲得", "wait 1");
        // 未使用スキル一覧に入ったスキルは、閉じるときのスキル準備でスロットの空きへ移る
        Assert.Equal(スキル, 子の名前("ゲーム画面/スキルスロット").Last());
        // The tutor charges the Inspector price.
        Assert.Equal(コイン - 価格("コモンイベント10"), ゲームマネジャー._所持コイン);
        Assert.Null(画面("コモンイベント10"));
        Assert.Empty(Engine.Errors);
    }

    // ---- はぐれ魔導師が現れた ----

    [Fact]
    public void はぐれ魔導師は払ってから引いたスキルを見せて教える()
    {
        序盤("コモンイベント11");
        次のターンへ();
        // The display spot is empty before paying; the skill is drawn and shown only after _獲得.
        Assert.Empty(子の名前("ゲーム画面/コモンイベント11/獲得スキル表示場所"));
        int コイン = ゲームマネジャー._所持コイン;
        Run("call はぐれ魔導師が現れた _獲得", "wait 1");
        // The drawn skill lands in 未使用スキル一覧 first, and Single requires it to be the only entry
        // there.
        string スキル = 子の名前("ゲーム画面/未使用スキル一覧").Single();
        Assert.StartsWith("Aレア-", スキル);
        // The displayed name is the text after the first hyphen, so "Aレア-X" is shown as "X".
        Assert.Equal(スキル.Substring(スキル.IndexOf('-') + 1), GameObject.Find("ゲーム画面/コモンイベント11/獲得スキル表示場所").GetComponentsInChildren<Text>().First(t => t.name == "テキスト（スキル名）").text);
        Assert.Equal(コイン - 価格("コモンイベント11"), ゲームマネジャー._所持コイン);
        // 見せてから閉じ、スキル準備でスロットへ
        Run("wait 1.5");
        Assert.Null(画面("コモンイベント11"));
        Assert.Equal(スキル, 子の名前("ゲーム画面/スキルスロット").Last());
        Assert.Empty(Engine.Errors);
    }

    // ---- ボルモットが現れた ----

    [Fact]
    public void ボルモットから竜の玉を買う()
    {
        序盤("コモンイベント21");
        次のターンへ();
        // The price is checked against the literal "2" here, not looked up through 価格.
        Assert.Equal("2", Find<Text>("ゲーム画面/コモンイベント21/価格テキスト").text);
        int コイン = ゲームマネジャー._所持コイン;
        Run("call ボルモットが現れた _獲得する", "wait 1");
        // The purchase yields exactly one コモン-竜の玉.
        Assert.Equal(new[] { "コモン-竜の玉" }, 所持アイテム());
        Assert.Equal(コイン - 2, ゲームマネジャー._所持コイン);
        Assert.Null(画面("コモンイベント21"));
        Assert.Empty(Engine.Errors);
    }

    // ---- 修行の成果が出てきた ----

    [Fact]
    public void 修行の成果で持っているスキルが一つ上のレア度に替わる()
    {
        序盤("コモンイベント12");
        次のターンへ();
        string[] スロット = 子の名前("ゲーム画面/スキルスロット");
        // 元 is the owned skill picked for the upgrade and 新 its replacement.
        string 元 = 子の名前("ゲーム画面/コモンイベント12/習得済みスキル").Single();
        string 新 = 子の名前("ゲーム画面/コモンイベント12/新しいスキル").Single();
        Assert.StartsWith("Aアンコ-", 新);
        // The location label is one-based: a skill at index 0 of the slot list reads
        // "場所：スキルスロット1番目".
        Assert.Equal($"場所：スキルスロット{Array.IndexOf(スロット, 元) + 1}番目", Find<Text>("ゲーム画面/コモンイベント12/習得済みスキルの場所").text);
        Run("call 修行の成果が出てきた _アップグレード", "wait 2");
        Assert.DoesNotContain(元, 子の名前("ゲーム画面/スキルスロット"));
        // The new skill may be in the slot or still in the unused list, so both are searched.
        Assert.Contains(新, 子の名前("ゲーム画面/スキルスロット").Concat(子の名前("ゲーム画面/未使用スキル一覧")));
        Assert.Null(画面("コモンイベント12"));
        Assert.Empty(Engine.Errors);
    }

    // ---- 控えの仲間が友達を連れてきた ----

    [Fact]
    public void 控えの仲間の友達が手札の一枚と入れ替わる()
    {
        序盤("コモンイベント5");
        次のターンへ();
        string[] 前 = 手札();
        string 控え = 子の名前("ゲーム画面/コモンイベント5/控えのカード場所").Single();
        string 友達 = 子の名前("ゲーム画面/コモンイベント5/交換するカード場所").Single();
        Assert.StartsWith("レア-", 友達);
        Run("call 控えの仲間が友達を連れてきた _入れ替える", "wait 1");
        string[] 後 = 手札();
        // Single requires exactly one of the five slots to have changed; that index is the swapped
        // column.
        int 列 = Enumerable.Range(0, 5).Single(i => 前[i] != 後[i]);
        // The old card in that column must be the one the event showed as 控え, and the new one the
        // friend.
        Assert.Equal((控え, 友達), (前[列], 後[列]));
        // The incoming card must have its controller enabled, like the cards dealt into the hand.
        Assert.True(GameObject.Find($"ゲーム画面/控え/控え場所{列}/{友達}").GetComponent<カードコントローラー>().enabled);
        Assert.Null(画面("コモンイベント5"));
        // Nothing is left processing after the swap.
        Assert.False(ゲームマネジャー._処理中);
        Assert.Empty(Engine.Errors);
    }

    // ---- 支援者が現れた ----

    [Fact]
    public void 支援者は4つのアイテムから1つをくれる()
    {
        序盤("レアイベント21");
        次のターンへ();
        // This panel numbers its options 1 to 4, unlike the skill panels, which use 選択スキル0 to 3.
        string[] 候補 = Enumerable.Range(1, 4).Select(i => 子の名前("ゲーム画面/レアイベント21/選択肢" + i).Single()).ToArray();
        Assert.All(候補, n => Assert.StartsWith("コモン-", n));
        Assert.Equal(4, 候補.Distinct().Count());
        int コイン = ゲームマネジャー._所持コイン;
        Run("call 支援者が現れた _3つ目を獲得", "wait 1");
        // _3つ目を獲得 gives 候補[2].
        Assert.Equal(候補[2], 所持アイテム().First());
        Assert.Equal(コイン, ゲームマネジャー._所持コイン); // ただでくれる
        Assert.Null(画面("レアイベント21"));
        Assert.Empty(Engine.Errors);
    }

    // ---- ブラック企業からオファーが来た ----

    [Fact]
    public void ブラック企業のアイテムを取ると味方の列のパワーが0になる()
    {
        序盤("コモンイベント18");
        味方を置く();
        次のターンへ();
        // Before the offer, the ally placed by 味方を置く is the only card in column 3.
        Assert.Single(子の名前("ゲーム画面/味方/味方配置場所2/味方ロケーション"));
        string 品 = 子の名前("ゲーム画面/コモンイベント18/販売アイテム").Single();
        Assert.StartsWith("コモン-", 品);
        Run("call ブラック企業からオファーが来た _獲得", "wait 1");
        Assert.Equal(品, 所持アイテム().First());
        // パワーが0になった味方は列から消える
        Assert.Equal(0, Find<カードプレイ時の処理>("ゲーム画面/味方/味方配置場所2")._味方のパワー);
        Assert.Empty(子の名前("ゲーム画面/味方/味方配置場所2/味方ロケーション"));
        Assert.Null(画面("コモンイベント18"));
        Assert.Empty(Engine.Errors);
    }

    // ---- 見送り・前提が満たされないとき（ターン開始のイベント） ----

    // ターン終了の前の準備: 呪い/アイテム = 持たせる、味方 = 味方を置く、信用3 = コインを信用に変えずに信用を3に、
    // スキルなし = スキルスロットを空に
    static void 準備(string 何)
    {
        if (何 == "呪い") 持たせる("特殊-呪われし首輪");
        if (何 == "アイテム") 持たせる("コモン-ダンベル");
        if (何 == "味方") 味方を置く();
        // The tuple assigns both fields at once: 0 coins and 3 信用, below the 6 信用 that stealing
        // needs.
        if (何 == "信用3") (ゲームマネジャー._所持コイン, ゲームマネジャー._信用ポイント) = (0, 3);
        // ToList copies the slot's children first so that destroying them does not disturb the
        // enumeration; the slot ends up empty.
        if (何 == "スキルなし") foreach (Transform t in GameObject.Find("ゲーム画面/スキルスロット").transform.Cast<Transform>().ToList()) Object.DestroyImmediate(t.gameObject);
    }

    /// <summary>
    /// Each row gives the event, its setup, the handler class, the decline button, and the coins
    /// and 信用 the decline grants. For example, ハゲタカファンド at アンコイベント22 gives 0 coins and 3 信用, and
    /// the shop at レジェンドイベント15 gives 5 信用.
    /// </summary>
    [Theory]
    [InlineData("コモンイベント25", "呪い", "除霊師が現れた", "_やめておく", 1, 0)]
    [InlineData("アンコイベント22", "アイテム", "ハゲタカファンドが現れた", "_やめておく", 0, 3)]
    [InlineData("コモンイベント22", "", "商店の鍵が開いていた", "_やめておく", 0, 2)]
    [InlineData("レジェンドイベント15", "", "商店の鍵が開いていた", "_やめておく", 0, 5)]
    [InlineData("アンコイベント28", "", "秘伝書を盗むことにした", "_盗まない", 0, 3)]
    [InlineData("コモンイベント10", "", "はぐれ講師が現れた", "_やめておく", 1, 0)]
    [InlineData("コモンイベント11", "", "はぐれ魔導師が現れた", "_やめておく", 1, 0)]
    [InlineData("コモンイベント21", "", "ボルモットが現れた", "_やめておく", 1, 0)]
    [InlineData("コモンイベント12", "", "修行の成果が出てきた", "_やめておく", 1, 0)]
    [InlineData("コモンイベント5", "", "控えの仲間が友達を連れてきた", "_入れ替えない", 1, 0)]
    [InlineData("レアイベント21", "", "支援者が現れた", "_獲得しない", 1, 0)]
    [InlineData("コモンイベント18", "味方", "ブラック企業からオファーが来た", "_やめておく", 1, 0)]
    public void 見送るとコインか信用をもらいオートセーブして閉じる(string 名前, string 何, string クラス, string ボタン, int コイン, int 信用)
    {
        序盤(名前);
        準備(何);
        次のターンへ();
        // The event must still be open; had its precondition failed, a replacement would have
        // opened instead.
        Assert.NotNull(画面(名前));
        // The snapshot holds coins, 信用, item count, skill-slot count and the hand's names joined
        // into one string, so any change to the hand is caught.
        var 前 = (ゲームマネジャー._所持コイン, ゲームマネジャー._信用ポイント, 所持アイテム().Length, 子の名前("ゲーム画面/スキルスロット").Length, string.Concat(手札()));
        // The save file is absent before the decline and present afterwards, which ties the save
        // to closing the event.
        Assert.False(File.Exists(セーブファイル));
        Run($"call {クラス} {ボタン}", "wait 1");
        // Only the row's rewards change the totals; for example, the 除霊師 row adds 1 coin and 0 信用.
        Assert.Equal((前.Item1 + コイン, 前.Item2 + 信用), (ゲームマネジャー._所持コイン, ゲームマネジャー._信用ポイント));
        Assert.Equal((前.Item3, 前.Item4, 前.Item5), (所持アイテム().Length, 子の名前("ゲーム画面/スキルスロット").Length, string.Concat(手札())));
        Assert.Null(画面(名前));
        Assert.True(File.Exists(セーブファイル));
        Assert.False(ゲームマネジャー._選択中 || ゲームマネジャー._処理中);
        Assert.Empty(Engine.Errors);
    }

    /// <summary>
    /// The third argument lists the accepted replacements separated by spaces; when two are listed,
    /// either one may open.
    /// </summary>
    [Theory]
    [InlineData("コモンイベント25", "アイテム", "コモンイベント1")] // 呪われしアイテムがない → 秘伝書
    [InlineData("コモンイベント20", "", "コモンイベント3 コモンイベント4")] // 売れるアイテムがない → 商人
    [InlineData("コモンイベント22", "信用3", "コモンイベント3 コモンイベント4")] // 盗む信用6がない → 商人
    [InlineData("コモンイベント27", "信用3", "コモンイベント17")] // 同じ → 宝箱（どのクラスも分岐に持たない名前）
    [InlineData("コモンイベント12", "スキルなし", "コモンイベント1")] // 上げられるスキルがない → 秘伝書
    [InlineData("コモンイベント18", "", "コモンイベント3 コモンイベント4")] // パワーを0にする味方がいない → 商人
    public void 前提が満たされないイベントは代わりのイベントになる(string 名前, string 何, string 代わり)
    {
        序盤(名前);
        準備(何);
        次のターンへ();
        Assert.Null(画面(名前));
        // Exactly one of the listed replacements must be on screen, for example one of the two
        // merchants but not both.
        Assert.Single(代わり.Split(' '), n => 画面(n) != null);
        // The replacement is left waiting for a choice.
        Assert.True(ゲームマネジャー._選択中);
        Assert.Empty(Engine.Errors);
    }

    // ---- 価格と選択の規則 ----

    // はぐれ講師の価格（4）から割引を引き、0から所持コインまでに収める
    [Theory]
    [InlineData(7, 20, 0)] // 割引で0未満にはならない
    [InlineData(0, 2, 2)] // 持っているコインより高くはならない（ターンの始まりのコインが2）
    public void 価格は割引を引き0から所持コインまでに収まる(int 割引, int 開始コイン, int 払う)
    {
        序盤("コモンイベント10");
        // With a discount of 7, the price 4 − 7 = −3 is raised to 0; with no discount and 2 coins,
        // the price of 4 is cut to 2.
        ゲームマネジャー._コイン割引 = 割引;
        // The turn-start coins set here are the coins the next turn begins with, as the following
        // assert confirms.
        ゲームマネジャー._ターン開始時のコイン = 開始コイン;
        次のターンへ();
        Assert.Equal(開始コイン, ゲームマネジャー._所持コイン);
        Assert.Equal(払う.ToString(), Find<Text>("ゲーム画面/コモンイベント10/価格テキスト").text);
        Run("call はぐれ講師が現れた _獲得", "wait 1");
        // The amount paid equals the clamped price on the label.
        Assert.Equal(開始コイン - 払う, ゲームマネジャー._所持コイン);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 魔導師がスキルを見せている間はやめておくが効かない()
    {
        序盤("コモンイベント11");
        次のターンへ();
        int コイン = ゲームマネジャー._所持コイン;
        // _やめておく is pressed 0.5 s after paying, while the drawn skill is still on show.
        Run("call はぐれ魔導師が現れた _獲得", "wait 0.5", "call はぐれ魔導師が現れた _やめておく", "wait 2");
        Assert.Equal(コイン - 価格("コモンイベント11"), ゲームマネジャー._所持コイン); // やめておくの1コインは入らない
        // The drawn Aレア- skill still reaches the slot, and it is the only such skill there.
        Assert.Single(子の名前("ゲーム画面/スキルスロット"), n => n.StartsWith("Aレア-"));
        Assert.Null(画面("コモンイベント11"));
        Assert.Empty(Engine.Errors);
    }

    // ---- 効果で開くパネル ----

    // 補充: カードの効果で開き、選んだカードがプレイしたカードの空いた控え場所に入る。オートセーブしない
    [Theory]
    [InlineData("レア-スカン君", "補充1(Clone)", 2)]
    [InlineData("レジェンド-ミリオタ", "補充2(Clone)", 4)]
    public void 補充で選んだカードが空いた控え場所に入る(string カード, string パネル, int 枚数)
    {
        序盤();
        プレイ(カード, 3, 1);
        // The flag marks that the open panel came from a card effect rather than from a turn-start
        // event.
        Assert.True(ゲームマネジャー._効果によるイベント呼び出し);
        // 補充1 の選択肢は2つ、補充2 は4つで、どれにもカードが1枚
        Assert.Equal(枚数, GameObject.Find("ゲーム画面/" + パネル).transform.Cast<Transform>().Count(t => t.name.StartsWith("選択肢")));
        string[] 候補 = Enumerable.Range(1, 枚数).Select(i => 子の名前($"ゲーム画面/{パネル}/選択肢{i}").Single()).ToArray();
        Assert.Empty(子の名前("ゲーム画面/控え/控え場所3"));
        // The button number equals the option count, so the last option is picked; for example,
        // 補充1 with 2 options takes 選択肢2.
        Run($"call 補充 _{枚数}つ目選択", "wait 1.5");
        // The chosen card fills slot 3, which プレイ emptied when it dragged the played card out.
        Transform 入った = GameObject.Find("ゲーム画面/控え/控え場所3").transform.GetChild(0);
        Assert.Equal(候補.Last(), 入った.name);
        Assert.True(入った.GetComponent<カードコントローラー>().enabled);
        // The placed card's x scale is 0.34.
        Assert.Equal(0.34f, 入った.localScale.x);
        Assert.Null(画面(パネル));
        // All three flags are clear once the panel closes, the effect flag included.
        Assert.False(ゲームマネジャー._選択中 || ゲームマネジャー._処理中 || ゲームマネジャー._効果によるイベント呼び出し);
        Assert.False(File.Exists(セーブファイル));
        Assert.Empty(Engine.Errors);
    }

    // 特殊1〜4: 謎のカードの効果で開くスキルの習得。スキル準備をしないので覚えたスキルは未使用のまま、オートセーブもしない
    [Theory]
    [InlineData("コモン-謎の少年", "特殊1", "Aコモン-")]
    [InlineData("アンコ-謎の少女", "特殊2", "Aアンコ-")]
    [InlineData("レア-謎の青年", "特殊3", "Aレア-")]
    [InlineData("レジェンド-謎の老人", "特殊4", "Aレジェンド-")]
    public void 謎のカードで開くパネルはそのレア度のスキルを覚えさせる(string カード, string パネル, string レア度)
    {
        序盤();
        int コイン = ゲームマネジャー._所持コイン;
        プレイ(カード);
        Assert.Equal(コイン, ゲームマネジャー._所持コイン); // 謎のカードは無料
        // The skill panels number their choices 0 to 3.
        string[] 候補 = Enumerable.Range(0, 4).Select(i => 子の名前($"ゲーム画面/{パネル}(Clone)/選択スキル{i}").Single()).ToArray();
        Assert.All(候補, n => Assert.StartsWith(レア度, n));
        Assert.Equal(4, 候補.Distinct().Count());
        // _4つ目を習得 learns 候補[3].
        Run($"call {パネル} _4つ目を習得", "wait 1.5");
        // The learned skill stays alone in the unused list.
        Assert.Equal(new[] { 候補[3] }, 子の名前("ゲーム画面/未使用スキル一覧"));
        // The slot keeps the three opening skills, so nothing was dealt in.
        Assert.Equal(3, 子の名前("ゲーム画面/スキルスロット").Length);
        Assert.Null(画面(パネル + "(Clone)"));
        Assert.False(ゲームマネジャー._選択中 || ゲームマネジャー._処理中 || ゲームマネジャー._効果によるイベント呼び出し);
        Assert.False(File.Exists(セーブファイル));
        Assert.Empty(Engine.Errors);
    }

    // 特殊5: シンリュウの効果で開く4つの願い
    [Fact]
    public void シンリュウの願いで20コインをもらう()
    {
        序盤();
        プレイ("特殊レジェンド-シンリュウ");
        // Coins are read after the card is played, so the 20 counts only the wish.
        int コイン = ゲームマネジャー._所持コイン;
        Run("call 特殊5 _3つ目を選択", "wait 1.5");
        Assert.Equal(コイン + 20, ゲームマネジャー._所持コイン);
        Assert.Null(画面("特殊5(Clone)"));
        Assert.False(ゲームマネジャー._選択中 || ゲームマネジャー._処理中);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void シンリュウの4つ目の願いで敵のパワーが0になりボススキルが止まる()
    {
        序盤();
        プレイ("特殊レジェンド-シンリュウ");
        // The five enemies are captured before the wish so the same components can be checked
        // afterwards.
        敵の処理[] 敵 = Enumerable.Range(0, 5).Select(i => GameObject.Find("ゲーム画面/敵/敵配置場所" + i).transform.GetChild(0).GetComponent<敵の処理>()).ToArray();
        Run("call 特殊5 _4つ目を選択", "wait 1.5");
        // Each enemy ends at power 0 with protection off; the tuple comparison checks both at
        // once.
        Assert.All(敵, e => Assert.Equal((0, false), (e._敵のパワー, e._プロテクション)));
        Assert.True(ゲームマネジャー._このターンのボススキル無効);
        Assert.Empty(Engine.Errors);
    }

    // 特殊6〜9: アーニャンの効果で開くアイテムの獲得（何回目のプレイかでレア度が上がる）
    [Theory]
    [InlineData(0, "特殊6", "コモン-")]
    [InlineData(1, "特殊7", "アンコ-")]
    [InlineData(2, "特殊8", "レア-")]
    [InlineData(3, "特殊9", "レジェンド-")]
    public void アーニャンで開くパネルはそのレア度のアイテムをくれる(int プレイ数, string パネル, string レア度)
    {
        序盤();
        // The play count chosen here picks the panel: 0 opens 特殊6 with コモン items, and 3 opens 特殊9
        // with レジェンド items.
        ゲームマネジャー._アーニャンプレイ数 = プレイ数;
        プレイ("レジェンド-アーニャン");
        string[] 候補 = Enumerable.Range(1, 4).Select(i => 子の名前($"ゲーム画面/{パネル}(Clone)/選択肢{i}").Single()).ToArray();
        Assert.All(候補, n => Assert.StartsWith(レア度, n));
        Assert.Equal(4, 候補.Distinct().Count());
        // タマタマレーダーは持つと竜の玉2つに替わるので、ほかの物を選ぶ
        int k = Array.FindIndex(候補, n => n != "アンコ-タマタマレーダー");
        // Buttons count from one, hence k + 1.
        Run($"call {パネル} _{k + 1}つ目を獲得", "wait 1.5");
        Assert.Equal(候補[k], 所持アイテム().First());
        Assert.Null(画面(パネル + "(Clone)"));
        Assert.False(ゲームマネジャー._選択中 || ゲームマネジャー._処理中);
        Assert.False(File.Exists(セーブファイル));
        Assert.Empty(Engine.Errors);
    }

    // 特殊10: 開くコードはこの版に無いので、ほかの効果と同じ開き方をする
    static void 特殊10を開く()
    {
        // Reproduces the state seen when the effect panels above open: a choice pending, nothing
        // processing, the panel under ゲーム画面 at its origin, and the effect flag set; the 0.1 s wait
        // lets the panel fill in its choices.
        ゲームマネジャー._選択中 = true;
        ゲームマネジャー._処理中 = false;
        GameObject e = Object.Instantiate(型("特殊イベント一覧", "特殊10"), GameObject.Find("ゲーム画面").transform, false);
        ゲームマネジャー._効果によるイベント呼び出し = true;
        e.transform.localPosition = Vector3.zero;
        Run("wait 0.1");
    }

    [Fact]
    public void 特殊10で持っているスキルを忘れる()
    {
        序盤();
        string[] スロット = 子の名前("ゲーム画面/スキルスロット");
        特殊10を開く();
        string 忘れる = 子の名前("ゲーム画面/特殊10(Clone)/選択スキル0").Single();
        // Choice 0 is one of the owned skills, and its label gives that skill's one-based slot
        // position.
        Assert.Equal($"場所：スキルスロット{Array.IndexOf(スロット, 忘れる) + 1}番目", Find<Text>("ゲーム画面/特殊10(Clone)/1つ目の場所").text);
        Run("call 特殊10 _1つ目を忘却", "wait 2");
        // The remaining slot names keep their order, with only the forgotten skill removed.
        Assert.Equal(スロット.Where(n => n != 忘れる), 子の名前("ゲーム画面/スキルスロット"));
        // The forgotten skill is not moved to the unused list or the used list.
        Assert.Empty(子の名前("ゲーム画面/未使用スキル一覧").Concat(子の名前("ゲーム画面/使用済みスキル一覧")));
        Assert.Null(画面("特殊10(Clone)"));
        Assert.False(File.Exists(セーブファイル));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 特殊10の空いた4つ目を押しても何も忘れずに閉じる()
    {
        序盤();
        string[] スロット = 子の名前("ゲーム画面/スキルスロット");
        特殊10を開く();
        Assert.Empty(子の名前("ゲーム画面/特殊10(Clone)/選択スキル3")); // 持っているスキルは3つ
        // The fourth choice's location label is disabled, since there is no skill to locate.
        Assert.False(Find<Text>("ゲーム画面/特殊10(Clone)/4つ目の場所").enabled);
        Run("call 特殊10 _4つ目を忘却", "wait 1");
        // Pressing the empty fourth choice leaves the slots exactly as they were.
        Assert.Equal(スロット, 子の名前("ゲーム画面/スキルスロット"));
        Assert.Null(画面("特殊10(Clone)"));
        Assert.Empty(Engine.Errors);
    }

    [Theory]
    [InlineData("アンコ-謎の少女", "特殊2", "_習得しない")]
    [InlineData("レジェンド-アーニャン", "特殊6", "_獲得しない")]
    public void 効果で開いたパネルを見送ると何も得ずに閉じる(string カード, string パネル, string ボタン)
    {
        序盤();
        プレイ(カード);
        var 前 = (ゲームマネジャー._所持コイン, ゲームマネジャー._信用ポイント);
        Run($"call {パネル} {ボタン}", "wait 1.5");
        // Neither coins nor 信用 change, and no item or unused skill appears.
        Assert.Equal(前, (ゲームマネジャー._所持コイン, ゲームマネジャー._信用ポイント));
        Assert.Empty(所持アイテム());
        Assert.Empty(子の名前("ゲーム画面/未使用スキル一覧"));
        Assert.Null(画面(パネル + "(Clone)"));
        Assert.False(ゲームマネジャー._選択中 || ゲームマネジャー._処理中 || ゲームマネジャー._効果によるイベント呼び出し);
        Assert.Empty(Engine.Errors);
    }

    // ---- アイテム消去 ----

    // ボススキル（ステージ3C-滅却）がターン終了時にアイテムを消すとき、消えるアイテムを2.5秒見せて自分で消える
    [Fact]
    public void アイテム消去は消えるアイテムを見せてから消える()
    {
        序盤();
        持たせる("コモン-ダンベル");
        Transform 場所 = GameObject.Find("ゲーム画面/ボススキル").transform;
        // The old boss cards are removed and 滅却 is placed under its plain name, so it is the only
        // boss skill acting at this turn end.
        foreach (Transform c in 場所.Cast<Transform>().ToList()) Object.DestroyImmediate(c.gameObject);
        Object.Instantiate(型("ボススキルの生成", "ステージ3C-滅却"), 場所, false).name = "ステージ3C-滅却";
        Run("call ゲームマネジャー _ターン終了時の処理");
        // Polls up to 200 × 0.05 s = 10 s for the removal panel to appear.
        for (int i = 0; i < 200 && 画面("アイテム消去(Clone)") == null; i++) Run("wait 0.05");
        // The panel shows a copy whose name keeps "(Clone)", while the owned item still sits in
        // its slot.
        Assert.Equal(new[] { "コモン-ダンベル(Clone)" }, 子の名前("ゲーム画面/アイテム消去(Clone)/生成場所"));
        // The manager's removal flag stays up while the panel runs.
        Assert.True(Find<ゲームマネジャー>("ゲームマネジャー")._アイテム消去処理中);
        Run("wait 2.3");
        // The panel is still open 2.3 s after it appeared, and the next check finds it gone by 2.6
        // s.
        Assert.NotNull(画面("アイテム消去(Clone)"));
        Run("wait 0.3");
        Assert.Null(画面("アイテム消去(Clone)"));
        // アイテムは表示が出てから2.25秒後に0.5秒でフェードアウトして消える。戦闘はそれを待ってから
        Assert.Equal(new[] { "コモン-ダンベル" }, 所持アイテム());
        Run("wait 0.3");
        // About 2.9 s after the panel appeared, the item has faded and left the slot, and the
        // removal flag is down.
        Assert.Empty(所持アイテム());
        Assert.False(Find<ゲームマネジャー>("ゲームマネジャー")._アイテム消去処理中);
        Assert.Empty(Engine.Errors);
    }
}
