// The scene メインゲーム: a run's opening, the hand, the end of a turn and its battle, items,
// enemies, the boss, and how a run ends, driven with the host's commands.
using System.Linq;
using Host;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static 起動;

/// <summary>
/// The helpers are internal so other test classes can use them; each test starts a run with seed 1
/// and then sets fields directly to reach a case.
/// </summary>
public class メインゲームのテスト
{
    // 新しいランを1ターン目の手番まで進める（体験版: ボス登場 → ライフ追加 → 初期スキル習得1〜3 でどれも1つ目を習得）
    internal static void ラン開始()
    {
        // Seeding before the scene loads fixes the enemies, cards and skill offers.
        Random.InitState(1);
        シーン("メインゲーム", () => メニューマネジャー._プレイモード = "ノーマル"); // メニューで選んだモード
        手番へ();
    }

    internal static Transform 場所(string 名前) => GameObject.Find("ゲーム画面/" + 名前).transform;

    /// <summary>
    /// The enemy is the first child of its lane; this throws if the lane is empty.
    /// </summary>
    internal static 敵の処理 敵(int 列) => 場所("敵/敵配置場所" + 列).GetChild(0).GetComponent<敵の処理>();

    internal static Transform 手札(int 列) => 場所("控え/控え場所" + 列).GetChild(0);

    internal static int 味方のパワー(int 列) => 場所("味方/味方配置場所" + 列).GetComponent<カードプレイ時の処理>()._味方のパワー;

    /// <summary>
    /// int.Parse throws if the power text is not a plain number.
    /// </summary>
    internal static int パワー(Transform カード) => int.Parse(カード.Find("テキスト（パワー）").GetComponent<Text>().text);

    // 手札のカードを場の列に出す
    internal static void 出す(int 控え, int 列) =>
        Run("drag ゲーム画面/控え/控え場所" + 控え + "/" + 手札(控え).name + " ゲーム画面/味方/味方配置場所" + 列, "wait 1");

    // 敵の生成と同じく敵リストの型をその列に出す（いた敵は消す）
    internal static 敵の処理 置く(int 列, string 名前)
    {
        Transform 列の場所 = 場所("敵/敵配置場所" + 列);
        // DestroyImmediate removes the old enemy at once, so GetChild(0) below finds the new one
        // in the same frame.
        if (列の場所.childCount > 0) Object.DestroyImmediate(列の場所.GetChild(0).gameObject);
        GameObject e = Object.Instantiate(型("型", "敵リスト/" + 名前), 列の場所, false);
        e.name = 名前;
        Run("wait 0.1");
        return e.GetComponent<敵の処理>();
    }

    // 滅却のジェムと同じく敵の効果を無効にする（効果無効の印と効果の欄）
    internal static void 効果無効(敵の処理 e)
    {
        e.transform.Find("効果あり/効果無効").GetComponent<Image>().enabled = true;
        // One chained assignment clears all seven effect flags.
        e._効果あり = e._戦闘前効果あり = e._プロテクション = e._追撃 = e._道連れ = e._不意打ち = e._威圧 = false;
        Run("wait 0.02"); // キモイラのタイプ禁止などのカウンターは次の Update で戻る
    }

    // 5列の敵を効果無効にしてパワーを30にする（味方のいない列は負ける）
    internal static void 敵を強くする()
    {
        foreach (int i in Enumerable.Range(0, 5))
        {
            効果無効(敵(i));
            // Power 30 is set after the effects are cleared, so no effect changes it again.
            敵(i)._敵のパワー = 30;
        }
    }

    // 持ち物にする（イベントと同じくアイテム一覧の物をアイテムスロットの Content に写す）
    internal static void 持つ(string アイテム)
    {
        // Items live under the scroll view's Content; the wait lets the held item take effect.
        GameObject 物 = Object.Instantiate(型("アイテム一覧", アイテム), 場所("アイテムスロット/Scroll View/Viewport/Content"), false);
        物.name = アイテム;
        Run("wait 0.1");
    }

    // 条件がそろうまでゲームを進める（20秒まで）
    internal static void 待つ(System.Func<bool> 条件)
    {
        // 80 passes of 0.25 seconds give 20 seconds; it returns without failing, so callers assert
        // afterwards.
        for (int i = 0; i < 80 && !条件(); i++) Run("wait 0.25");
    }

    // ターン終了を押して、次のターンのイベントが出るまで待つ
    internal static void ターン終了()
    {
        Run("call ゲームマネジャー _ターン終了時の処理");
        // _選択中 turns on when the next turn's event choice begins.
        待つ(() => ゲームマネジャー._選択中);
        Run("wait 0.1"); // イベントは選択中になった 0.05 秒後に出る
    }

    [Fact]
    public void 新しいランはボス登場とライフ追加のあと3回スキルを選び習得したスキルを配って始まる()
    {
        Random.InitState(1);
        シーン("メインゲーム");
        Run("wait 2.6");
        // The boss panel appears about 2.6 seconds after the scene loads.
        Assert.NotNull(GameObject.Find("ゲーム画面/ボス登場"));
        Run("call ボス登場 クリック", "wait 1.5");
        // 体験版: ライフ追加（+1）を挟んで初期スキル習得へ。敵5体とボススキルはボス登場を閉じた時に出る
        Assert.Equal(6, ゲームマネジャー._ライフポイント);
        Assert.Equal(5, Enumerable.Range(0, 5).Count(i => 場所("敵/敵配置場所" + i).childCount == 1));
        Assert.Equal(1, 場所("ボススキル").childCount);
        Run("call ライフ追加 _クリック", "wait 1");
        Transform 選択 = 場所("初期スキル習得1");
        string[] 候補 = Enumerable.Range(0, 4).Select(i => 選択.Find("選択スキル" + i).GetChild(0).name).ToArray();
        Assert.All(候補, n => Assert.StartsWith("Aコモン-", n));
        // The four offers are all different commons.
        Assert.Equal(4, 候補.Distinct().Count());
        // Learns offer 1 on screen 1 and skips screen 2.
        Run("call 初期スキル習得 _1つ目を習得", "wait 1.2", "call 初期スキル習得 _習得しない", "wait 1.2");
        // The third screen's third offer is read before it is learned, for the comparison below.
        string 三つ目 = 場所("初期スキル習得3/選択スキル2").GetChild(0).name;
        Run("call 初期スキル習得 _3つ目を習得", "wait 1.2");
        // 習得しないは信用+2。最後の画面を閉じると習得した2つがスキルスロットに配られ、1ターン目が始まる
        Assert.Equal(2, ゲームマネジャー._信用ポイント);
        // Both sides are sorted because the slot order is not part of the rule.
        Assert.Equal(new[] { 候補[0], 三つ目 }.OrderBy(n => n), 場所("スキルスロット").Cast<Transform>().Select(t => t.name).OrderBy(n => n));
        // Nothing learned stays in the unused list.
        Assert.Equal(0, 場所("未使用スキル一覧").childCount);
        Assert.False(ゲームマネジャー._選択中 || ゲームマネジャー._処理中 || ゲームマネジャー._スタート処理中);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 手札は選択が終わってから5枚補充されプレイで空いた場所も補充される()
    {
        Random.InitState(1);
        シーン("メインゲーム");
        Run("wait 2.6", "call ボス登場 クリック", "wait 1.5", "call ライフ追加 _クリック", "wait 1");
        // 初期スキル習得の間は補充しない
        Assert.Equal(0, 場所("控え").Cast<Transform>().Sum(t => t.childCount));
        for (int i = 0; i < 3; i++) Run("call 初期スキル習得 _習得しない", "wait 1.2");
        string[] カード一覧 = 場所("カード一覧").Cast<Transform>().Select(t => t.name).ToArray();
        for (int i = 0; i < 5; i++)
        {
            Assert.Equal(1, 場所("控え/控え場所" + i).childCount);
            Assert.Contains(手札(i).name, カード一覧);
            Assert.True(手札(i).GetComponent<カードコントローラー>().enabled); // フェードが終わるとドラッグできる
        }
        Transform 出したカード = 手札(0);
        foreach (int i in Enumerable.Range(0, 5)) 効果無効(敵(i)); // 小悪魔の不意打ちはコインを取り、キモイラはタイプを禁じる
        出す(0, 0);
        // From the run's 20 starting coins this play cost 2.
        Assert.Equal(18, ゲームマネジャー._所持コイン);
        Assert.Equal(1, 場所("控え/控え場所0").childCount);
        // The refill puts a different card in the emptied slot.
        Assert.NotSame(出したカード, 手札(0));
        Assert.True(手札(0).GetComponent<カードコントローラー>().enabled);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ターン終了でコインが信用になり負けた列の数だけライフが減って次のターンが始まる()
    {
        ラン開始();
        敵を強くする();
        敵の処理[] 前の敵 = Enumerable.Range(0, 5).Select(敵).ToArray();
        出す(0, 0);
        int 味方 = 味方のパワー(0);
        // The lane wins with a margin of 1, so the ally keeps 1 power.
        敵(0)._敵のパワー = 味方 - 1; // 1列目だけ勝つ（ほかの列は味方がいないので負け）
        ターン終了();
        // 18コイン → 信用18、4列の負けでライフ 6 → 2、勝った味方は差のパワーが残る。2ターン目: 20コイン、新しい敵5体とイベント
        Assert.Equal(18, ゲームマネジャー._信用ポイント);
        Assert.Equal(2, ゲームマネジャー._ライフポイント);
        Assert.Equal(1, 味方のパワー(0));
        Assert.Equal(2, Find<ゲームマネジャー>("ゲームマネジャー")._ターン数);
        Assert.Equal("20", Find<Text>("ゲーム画面/ボタン・ステータス/所持コインテキスト").text);
        // == treats a destroyed Unity object as null, so this checks that every old enemy was
        // removed.
        Assert.All(前の敵, e => Assert.True(e == null));
        Assert.All(Enumerable.Range(0, 5), i => Assert.Equal(1, 場所("敵/敵配置場所" + i).childCount));
        // Some child of ゲーム画面 whose name contains イベント shows that the next turn's event opened.
        Assert.NotNull(GameObject.Find("ゲーム画面").transform.Cast<Transform>().FirstOrDefault(t => t.name.Contains("イベント")));
        Assert.Empty(Engine.Errors);
    }

    // 信用ポイントは300まで（カードリストのレア度の割合の表は301個）: ターン終了のコインで超えても、表を引く前に300に収まる
    [Fact]
    public void ターン終了で信用ポイントが300を超えても300に収まる()
    {
        ラン開始();
        敵を強くする();
        // Adding this turn's coins would push credit past 300.
        ゲームマネジャー._信用ポイント = 300;
        ターン終了();
        Assert.Equal(300, ゲームマネジャー._信用ポイント);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 持っているアイテムはターンの終わりと始めに効く()
    {
        ラン開始();
        foreach (int i in Enumerable.Range(0, 5)) 効果無効(敵(i));
        出す(0, 0);
        // The guard covers an enemy that already left its lane.
        if (場所("敵/敵配置場所0").childCount > 0) 敵(0)._敵のパワー = 0; // 1列目の敵は退場（味方のパワーが戦闘で変わらない）
        int 前 = 味方のパワー(0);
        持つ("アンコ-愚者の書"); // ターン終了時: パワーが奇数の味方に4
        持つ("アンコ-賢者の書"); // ターン終了時: パワーが偶数の味方に4
        持つ("コモン-幸福のネックレス"); // ターン開始前: 1コイン
        ターン終了();
        // A power is either odd or even, so exactly one book applies: +4, not +8.
        Assert.Equal(前 + 4, 味方のパワー(0));
        // 20 coins for the turn plus 1 from the necklace.
        Assert.Equal(21, ゲームマネジャー._所持コイン);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 敵の生成は1ターン目に敵リストの番号の合計が25になる5体を出す()
    {
        ラン開始();
        // The index is zero-based, so +1 gives the list number; a match needs both the name and
        // the power at spawn.
        int 番号(敵の処理 e) => System.Array.FindIndex(Content.敵, r => r.名前 == e.name && r.パワー == e._生成時のパワー) + 1;
        Assert.Equal(25, Enumerable.Range(0, 5).Sum(i => 番号(敵(i))));
        Assert.All(Enumerable.Range(0, 5), i => Assert.Equal(1f, 敵(i).GetComponent<CanvasGroup>().alpha));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ボスのターンのあとボス撃退でライフが増え次のステージのボス登場に進む()
    {
        ラン開始();
        ゲームマネジャー マネジャー = Find<ゲームマネジャー>("ゲームマネジャー");
        // Setting the turn to 5 makes this turn end the boss turn.
        マネジャー._ターン数 = 5;
        foreach (int i in Enumerable.Range(0, 5)) 効果無効(敵(i));
        Run("call ゲームマネジャー _ターン終了時の処理");
        待つ(() => GameObject.Find("ゲーム画面/ボス撃退") != null);
        // 5列とも負けて 6 → 1、ボス撃退で +1
        Assert.NotNull(GameObject.Find("ゲーム画面/ボス撃退"));
        // Starting from 6, five lost lanes leave 1, and beating the boss adds 1, giving 2.
        Assert.Equal(2, ゲームマネジャー._ライフポイント);
        Run("call ボス撃退 _次のステージへ", "wait 0.5");
        // The tuple compares stage and turn together.
        Assert.Equal((2, 1), (マネジャー._ステージ番号, マネジャー._ターン数));
        Assert.Equal("Stage 2", Find<Text>("ゲーム画面/ボス登場/ステージ番号テキスト").text);
        Assert.Contains(マネジャー._現在のボス名, new[] { "サイ・ボーグ", "ドドロ", "魔法老女" });
        Run("wait 1.5", "call ボス登場 クリック");
        待つ(() => ゲームマネジャー._選択中);
        // The boss skill of the new stage is named after the stage.
        Assert.StartsWith("ステージ2", 場所("ボススキル").GetChild(0).name);
        Assert.All(Enumerable.Range(0, 5), i => Assert.Equal(1, 場所("敵/敵配置場所" + i).childCount));
        Assert.Empty(Engine.Errors);
    }

    // 最終ターンの知らせ
    [Fact]
    public void ノーマルのステージ1の5ターン目には一度だけ最終ターンの知らせが出て保存される()
    {
        ラン開始();
        // Turn 4 makes the turn that follows the 5th.
        Find<ゲームマネジャー>("ゲームマネジャー")._ターン数 = 4;
        foreach (int i in Enumerable.Range(0, 5)) 敵(i)._敵のパワー = 0; // 敵は退場（ライフは減らない）
        Run("call ゲームマネジャー _ターン終了時の処理");
        待つ(() => GameObject.Find("ゲーム画面/最終ターン") != null);
        Assert.NotNull(GameObject.Find("ゲーム画面/最終ターン"));
        Assert.True(ES3.Load<bool>("最終ターンパネル表示済み"));
        // 知らせの間は止まり、押すとターンの始まりが続いてイベントが出る
        Run("wait 2");
        // The notice holds the turn start, so no event choice opens yet.
        Assert.False(ゲームマネジャー._選択中);
        Run("call 最終ターン _クリック");
        待つ(() => ゲームマネジャー._選択中);
        Assert.Null(GameObject.Find("ゲーム画面/最終ターン"));
        Assert.Equal(5, Find<ゲームマネジャー>("ゲームマネジャー")._ターン数);
        Assert.True(ゲームマネジャー._選択中);
        Assert.Empty(Engine.Errors);
    }

    // ゲームクリア
    [Fact]
    public void ノーマルのステージ5のボスのターンが終わるとゲームクリアになりメニューに戻る()
    {
        ラン開始();
        ゲームマネジャー マネジャー = Find<ゲームマネジャー>("ゲームマネジャー");
        (マネジャー._ステージ番号, マネジャー._ターン数) = (5, 5);
        foreach (int i in Enumerable.Range(0, 5)) 敵(i)._敵のパワー = 0;
        Run("call ゲームマネジャー _ターン終了時の処理");
        待つ(() => GameObject.Find("ゲーム画面/ゲームクリア") != null);
        Assert.NotNull(GameObject.Find("ゲーム画面/ゲームクリア"));
        // 体験版: クリア数だけ数えて体験版終了。ランの続きは消える（ロードする = false）
        Assert.Equal(1, ES3.Load<int>("ノーマルモードクリア数"));
        Assert.False(ES3.Load<bool>("ロードする"));
        Assert.False(メニューマネジャー._トゥルーモード解禁);
        Assert.True(メニューマネジャー._体験版終了);
        // Run's output says disabled while the button cannot be pressed yet.
        Assert.Contains("disabled", Run("call ゲームクリア _クリック")); // 文字が出るまで押せない
        Run("wait 2.5", "call ゲームクリア _クリック");
        Assert.Equal("メニュー", Engine.ActiveScene);
        Assert.Empty(Engine.Errors);
    }

    // ゲームオーバー
    [Fact]
    public void ライフが0になるとゲームオーバーになりランの続きを消してメニューに戻る()
    {
        ラン開始();
        // With life 1, losing any lane reaches 0.
        ゲームマネジャー._ライフポイント = 1;
        foreach (int i in Enumerable.Range(0, 5)) 効果無効(敵(i));
        Run("call ゲームマネジャー _ターン終了時の処理");
        待つ(() => GameObject.Find("ゲーム画面/ゲームオーバー") != null);
        Assert.Equal(0, ゲームマネジャー._ライフポイント);
        Assert.Equal("0", Find<Text>("ゲーム画面/ボタン・ステータス/ライフポイントテキスト").text);
        Assert.False(ES3.Load<bool>("ロードする"));
        Assert.True(メニューマネジャー._体験版終了);
        Run("wait 3", "call ゲームオーバー _クリック");
        Assert.Equal("メニュー", Engine.ActiveScene);
        Assert.Empty(Engine.Errors);
    }

    // ギブアップ
    [Fact]
    public void ギブアップはやめれば閉じ選べばランを終えてメニューに戻る()
    {
        ラン開始();
        Run("call 設定と終了の処理 _ギブアップ表示");
        Assert.NotNull(GameObject.Find("ゲーム画面/ギブアップ(Clone)"));
        Run("call ギブアップ _ギブアップしない");
        Assert.Null(GameObject.Find("ゲーム画面/ギブアップ(Clone)"));
        Run("call 設定と終了の処理 _ギブアップ表示", "call ギブアップ _ギブアップする");
        Assert.Equal("メニュー", Engine.ActiveScene);
        Assert.False(ES3.Load<bool>("ロードする"));
        Assert.True(メニューマネジャー._体験版終了);
        Assert.Empty(Engine.Errors);
    }

    // 中断
    [Fact]
    public void 中断は残りのロード回数を見せ終了でランを保存してゲームを閉じる()
    {
        ラン開始();
        Run("call 設定と終了の処理 _中断表示");
        // With the default count the panel shows 5 loads left.
        Assert.Equal("あと5回ロードできます", Find<Text>("ゲーム画面/中断(Clone)/残りロード可能回数").text);
        Run("call 中断 _ゲームを続ける");
        Assert.Null(GameObject.Find("ゲーム画面/中断(Clone)"));
        // At 0 the panel shows the no-resume text instead.
        メニューマネジャー._ロード可能回数 = 0;
        Run("call 設定と終了の処理 _中断表示");
        Assert.Equal("もう途中再開できない！", Find<Text>("ゲーム画面/中断(Clone)/残りロード可能回数").text);
        Run("call 中断 _終了", "wait 0.1");
        Assert.True(Engine.QuitRequested);
        Assert.True(ES3.Load<bool>("ロードする"));
        // The game manager's state is saved under its own key.
        Assert.True(ES3.KeyExists("ゲームマネジャー"));
        Assert.Empty(Engine.Errors);
    }

    // ターン終了の条件（手札5枚、処理中でない）
    [Fact]
    public void ターン終了は手札が5枚そろっていて処理中でない時だけ受け付ける()
    {
        ラン開始();
        foreach (int i in Enumerable.Range(0, 5)) 敵(i)._敵のパワー = 0;
        // Removing one card leaves four in the hand, so the turn end is refused.
        Object.DestroyImmediate(手札(2).gameObject);
        Run("call ゲームマネジャー _ターン終了時の処理", "wait 0.5");
        // Still 20 coins means no coins went into credit.
        Assert.Equal(20, ゲームマネジャー._所持コイン); // 受け付けていない（その間に補充される）
        // 2度押しても1回だけ
        Run("call ゲームマネジャー _ターン終了時の処理", "call ゲームマネジャー _ターン終了時の処理");
        待つ(() => ゲームマネジャー._選択中);
        Run("wait 3");
        Assert.Equal(2, Find<ゲームマネジャー>("ゲームマネジャー")._ターン数);
        // Credit 20 is one conversion of 20 coins, so the double call ended the turn once.
        Assert.Equal(20, ゲームマネジャー._信用ポイント);
        Assert.Empty(Engine.Errors);
    }

    // 戦闘のライフ（追撃・畏怖・引き分け）
    [Fact]
    public void 戦闘で負けた列は1つライフを減らし追撃は2つ畏怖は0で引き分けは負けになる()
    {
        ラン開始();
        敵を強くする();
        出す(0, 3);
        出す(1, 4);
        置く(0, "腐乱犬"); // 追撃: 2
        敵(1).transform.Find("畏怖").gameObject.SetActive(true); // 畏怖: 0
        効果無効(置く(2, "パシリスク")); // 効果無効の追撃: 1
        敵(3)._敵のパワー = 味方のパワー(3); // 引き分け: 1
        敵(4)._敵のパワー = 味方のパワー(4) - 1; // 勝ち: 0
        ターン終了();
        // Life drops by 2 + 0 + 1 + 1 + 0 = 4, so 6 becomes 2.
        Assert.Equal(2, ゲームマネジャー._ライフポイント);
        Assert.Empty(Engine.Errors);
    }
}
