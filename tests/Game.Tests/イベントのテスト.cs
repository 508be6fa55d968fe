// ランダムイベントの前半（notes/jobs.md §5 の J25〜J28h: 宝箱〜吸血コウモリ）と、その規則のテスト。
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Host;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static 起動;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

public class イベントのテスト
{
    const string アイテムスロット = "ゲーム画面/アイテムスロット/Scroll View/Viewport/Content";

    // 新しいランの最初のターン（ボス登場・ライフ追加・初期スキル3つを終え、スキルスロットと手札が揃ったところ。コイン20、ライフ6、信用0）
    static void 最初のターン()
    {
        シーン("メインゲーム");
        Random.InitState(1);
        Run("wait 2.6", "call ボス登場 クリック", "wait 1.5", "call ライフ追加 _クリック", "wait 1");
        for (int i = 0; i < 3; i++) Run("call 初期スキル習得 _1つ目を習得", "wait 1.2");
        Run("wait 2");
    }

    // イベントの生成 がターンの始めと同じように開く（Inspector の _テスト で型を決める）。種は開くときの乱数
    static GameObject 開く(string 名前, int 種 = 0)
    {
        var 生成 = Find<イベントの生成>("イベントの生成");
        Wiring.Set(生成, "_テスト", true);
        Wiring.Set(生成, "_テストするイベント", 型("イベント一覧", 名前));
        Random.InitState(種);
        Run("call イベントの生成 _イベントの生成", "wait 0.1");
        return 画面(名前);
    }

    // 見えない一覧（イベント一覧・特殊イベント一覧・アイテム一覧）の子
    static GameObject 型(string 一覧, string 名前) => Engine.Roots.First(r => r.name == 一覧).transform.Find(名前).gameObject;

    static GameObject 画面(string 名前) => GameObject.Find("ゲーム画面/" + 名前);

    static string 文字(string パス) => Find<Text>("ゲーム画面/" + パス).text;

    static float 透明度(string パス) => Find<CanvasGroup>("ゲーム画面/" + パス).alpha;

    static string[] 子(string パス) => GameObject.Find(パス).transform.Cast<Transform>().Select(t => t.name).ToArray();

    static int[] 控えのパワー() => Enumerable.Range(0, 5)
        .Select(i => int.Parse(GameObject.Find($"ゲーム画面/控え/控え場所{i}").transform.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text)).ToArray();

    // イベントがするように、アイテム一覧の物をアイテムスロットの先頭に写す
    static void 持たせる(string 名前)
    {
        GameObject g = Object.Instantiate(型("アイテム一覧", 名前), GameObject.Find(アイテムスロット).transform, false);
        g.name = 名前;
        g.transform.SetAsFirstSibling();
        Run("wait 0.1");
    }

    static string セーブファイル => Path.Combine(Environment.GetEnvironmentVariable("GAME_DATA_DIR"), "SaveFile.es3");

    // 閉じたときのオートセーブに書かれたもの: ゲームマネジャーの数と、物の子の名前
    static int セーブした数(string 欄) => JsonNode.Parse(File.ReadAllText(セーブファイル))["ゲームマネジャー"]["value"][欄].GetValue<int>();

    static string[] セーブした子(string キー) =>
        JsonNode.Parse(File.ReadAllText(セーブファイル))[キー]["children"].AsArray().Select(c => (string)c["name"]).ToArray();

    // ---- J25 宝箱を発見した ----

    [Fact]
    public void 宝箱のお宝はコインに替わり閉じるとオートセーブされる()
    {
        最初のターン();
        開く("コモンイベント15", 3);
        Assert.Equal("お宝 Lv3", 子("ゲーム画面/コモンイベント15/宝箱1").Single());
        Assert.Equal(0, 透明度("コモンイベント15/宝箱1/お宝 Lv3")); // 中身は開けるまで見えない
        Run("call 宝箱を発見した _1つ目を開ける", "wait 1");
        Assert.Equal(23, ゲームマネジャー._所持コイン);
        Assert.Equal("お宝が入っていた！" + Environment.NewLine + "売却し3コインと交換した", 文字("コモンイベント15/獲得品説明"));
        Assert.Equal("お宝", Find<Image>("ゲーム画面/コモンイベント15/中身画像").sprite.name);
        Assert.Equal(1, 透明度("コモンイベント15/選択後画面"));
        // 一つ開けたら他の宝箱は開かない
        Run("call 宝箱を発見した _2つ目を開ける", "wait 1");
        Assert.Equal(23, ゲームマネジャー._所持コイン);
        Assert.False(File.Exists(セーブファイル));
        Run("call 宝箱を発見した _習得する", "wait 1");
        Assert.Null(画面("コモンイベント15"));
        Assert.False(ゲームマネジャー._選択中);
        Assert.Equal(23, セーブした数("_所持コイン"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 宝箱のアイテムはアイテムスロットに入る()
    {
        最初のターン();
        開く("コモンイベント15", 5);
        Run("call 宝箱を発見した _1つ目を開ける", "wait 1");
        Assert.Equal("アイテムが入っていた！", 文字("コモンイベント15/獲得品説明"));
        Assert.Equal(new[] { "コモン-頭蓋石" }, 子("ゲーム画面/コモンイベント15/獲得品"));
        Assert.Equal(new[] { "コモン-頭蓋石" }, 子(アイテムスロット));
        Run("call 宝箱を発見した _習得する", "wait 1");
        Assert.Equal(new[] { "コモン-頭蓋石" }, セーブした子("アイテムスロット"));
        Assert.Empty(Engine.Errors);
    }

    // 閉じるときのスキル準備（J21）: 習得したスキルは未使用スキル一覧からスキルスロットの空きに配られる
    [Fact]
    public void 宝箱のスキルを習得すると閉じるときスキルスロットに配られる()
    {
        最初のターン();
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
        Assert.Equal("6", 文字("カード一覧/コモン-にわか/テキスト（パワー）"));
        Assert.Equal("7", 文字("特殊カード一覧/特殊アンコ-エージェント/テキスト（パワー）"));
        Assert.Empty(Engine.Errors);
    }

    // タマちゃんの宝箱はカードの効果で開く（効果の呼び出しと同じ旗を立てて特殊イベント一覧の型を出す）
    [Fact]
    public void タマちゃんの宝箱は去ってもコインが増えず効果の後始末に戻る()
    {
        最初のターン();
        ゲームマネジャー._選択中 = true;
        ゲームマネジャー._処理中 = false;
        ゲームマネジャー._効果によるイベント呼び出し = true;
        GameObject 宝箱 = Object.Instantiate(型("特殊イベント一覧", "タマちゃんの宝箱"), GameObject.Find("ゲーム画面").transform, false);
        宝箱.name = "タマちゃんの宝箱";
        Run("wait 0.1", "call 宝箱を発見した _スキップする", "wait 1");
        Assert.Null(画面("タマちゃんの宝箱"));
        Assert.Equal(20, ゲームマネジャー._所持コイン);
        Assert.True(ゲームマネジャー._処理中); // 効果の続きが処理中を下ろす
        Assert.False(ゲームマネジャー._効果によるイベント呼び出し);
        Assert.False(File.Exists(セーブファイル));
        Assert.Empty(Engine.Errors);
    }
}
