// The tutorial (scene チュートリアル), driven with the host's commands.
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using static 起動;

/// <summary>
/// Each test loads the tutorial scene and moves it forward only through host commands, reading
/// チュートリアルマネジャー._進行度 to know where it stands.
/// </summary>
public class チュートリアルのテスト
{
    static int 進行度 => チュートリアルマネジャー._進行度;

    // 市長の登場（0.75 秒後に出て、ボタンは 1.5 秒後に効く）をクリックして最初のセリフまで
    internal static void 開始()
    {
        シーン("チュートリアル");
        // 2.3 seconds covers the 0.75-second entrance and the 1.5 seconds before the button works;
        // wait 1.1 keeps the next click out of the fade.
        Run("wait 2.3", "call 市長登場 _クリック", "wait 1.1");
    }

    // 台本どおりに進行度「目標」まで進める: クリック用パネルが出ていればセリフを送り、出ていなければその進行度のミッションをこなす
    internal static void 台本(int 目標)
    {
        // The 100-pass limit stops a script that never reaches 目標, so the Assert below fails
        // instead of the test hanging.
        for (int 回 = 0; 進行度 != 目標 && 回 < 100; 回++)
        {
            // An open dialogue panel is handled first, because missions only start once the line
            // is clicked away.
            if (GameObject.Find("ゲーム画面/クリック用パネル") != null)
            {
                Run("call チュートリアルマネジャー _クリック", "wait 1.1");
                continue;
            }
            // Each progress value that needs a mission maps to a play; for example at 4 the card
            // in reserve 0 goes to the third lane.
            switch (進行度)
            {
                case 4: プレイ(0, 2); break;
                case 10: プレイ(2, 2); break;
                case 12: プレイ(3, 2); break;
                case 14: プレイ(2, 0); break;
                // アルチュウを2列目、カメ仙人を4列目（5列がいちごでそろい、チュートリアルのスキルが進行度を19にする）
                case 42: if (味方(1) == 0) プレイ(1, 1); else プレイ(0, 3); break;
                // Dragging to 交代場所 swaps the card instead of playing it.
                case 22: Run("drag ゲーム画面/控え/控え場所4/" + 手札(4) + " ゲーム画面/ボタン・ステータス/交代場所", "wait 1"); break;
                case 27: Run("call ゲームマネジャー _チュートリアル時のターン終了", "wait 3"); break;
                // Any other progress value is a step the game moves past itself, so the loop just
                // waits.
                default: Run("wait 0.5"); break;
            }
        }
        Assert.Equal(目標, 進行度);
    }

    static string 手札(int 列) => GameObject.Find("ゲーム画面/控え/控え場所" + 列).transform.GetChild(0).name;

    /// <summary>
    /// 0 means the lane has no ally yet.
    /// </summary>
    static int 味方(int 列) => GameObject.Find("ゲーム画面/味方/味方配置場所" + 列 + "/味方ロケーション").transform.childCount;

    static void プレイ(int 控え, int 列, float 待ち = 2) => Run("drag ゲーム画面/控え/控え場所" + 控え + "/" + 手札(控え) + " ゲーム画面/味方/味方配置場所" + 列, "wait " + 待ち);

    static bool 見える(string path) => GameObject.Find(path) != null;

    [Fact]
    public void 市長の登場から台本どおりに進めるとチュートリアル済みを保存してメニューへ戻る()
    {
        シーン("チュートリアル");
        Run("wait 1");
        Assert.True(見える("ゲーム画面/市長登場パネル"));
        Run("wait 1.3", "call 市長登場 _クリック", "wait 1.1");
        Assert.Null(GameObject.Find("ゲーム画面/市長登場パネル"));
        // Alpha 1 means the first line is fully shown.
        Assert.Equal(1f, Find<CanvasGroup>("セリフ/セリフ0").alpha);

        // 進行度4・10・12で配られる札（ミッションのクリックまで動かせない）
        台本(4);
        Assert.Equal("コモン-カメ仙人", 手札(0));
        // The dealt card cannot be dragged until its mission begins.
        Assert.False(GameObject.Find("ゲーム画面/控え/控え場所0").transform.GetChild(0).GetComponent<カードコントローラー>().enabled);
        // カメ仙人とドンビキガエルのミッションのあとも次のセリフが見える
        台本(5);
        Assert.Equal(1f, Find<CanvasGroup>("セリフ/セリフ5").alpha);
        台本(10);
        Assert.Equal("コモン-コミュ障", 手札(2));
        台本(12);
        Assert.Equal("コモン-ドンビキガエル", 手札(3));
        台本(13);
        Assert.Equal(1f, Find<CanvasGroup>("セリフ/セリフ13").alpha);

        // 進行度18のセリフは38へ飛ぶ
        台本(18);
        // This click is made by hand to see the jump from 18 straight to 38.
        Run("call チュートリアルマネジャー _クリック", "wait 1.1");
        Assert.Equal(38, 進行度);
        Assert.True(見える("セリフ/セリフ38"));

        // 進行度42のミッションで5列がいちごにそろうとスキルが出て進行度19へ
        台本(19);
        Assert.True(見える("セリフ/セリフ19"));
        Assert.False(見える("ミッション/ミッション5") || 見える("矢印/矢印9"));

        // 進行度22: 交代が解禁され、交代すると次のセリフへ
        台本(22);
        Assert.False(Find<カードの交代>("ボタン・ステータス/交代場所").enabled);
        台本(23);
        // Swapping is enabled only after the progress passes 22.
        Assert.True(Find<カードの交代>("ボタン・ステータス/交代場所").enabled);
        Assert.False(見える("ミッション/ミッション7"));

        // 進行度27のターン終了: コインは信用ポイントへ、台本の戦闘で敵はみな去り、進行度31へ
        台本(27);
        // Coins plus credit is stored because the turn end moves every coin into credit.
        int コインと信用 = ゲームマネジャー._所持コイン + ゲームマネジャー._信用ポイント;
        台本(31);
        Assert.Equal(0, ゲームマネジャー._所持コイン);
        Assert.Equal(コインと信用, ゲームマネジャー._信用ポイント);
        Assert.All(Enumerable.Range(0, 5), i => Assert.Equal(0, GameObject.Find("ゲーム画面/敵/敵配置場所" + i).transform.childCount));

        台本(37);
        Run("call チュートリアルマネジャー _クリック");
        Assert.Equal("メニュー", Engine.ActiveScene);
        // The finished flag is saved so the tutorial is not offered again.
        Assert.True(ES3.Load<bool>("チュートリアル済み"));
        Assert.False(チュートリアルマネジャー._チュートリアル中);
        Run("wait 0.1");
        Assert.Null(GameObject.Find("タイトル画面"));
        Assert.Empty(Engine.Errors);
    }

    // 初回起動（チュートリアル前）: 体験版のお知らせを閉じるとチュートリアルへ
    [Fact]
    public void 初回起動では体験版のお知らせを閉じるとチュートリアルが始まる()
    {
        メニュー();
        // Each wait lets a screen appear before its button is called.
        Run("wait 2.1", "call タイトル画面 _クリック", "wait 3", "call 言語の選択 _日本語を選択", "wait 0.5", "call 解放パネルの処理 _体験版パネルA非表示", "wait 0.1");
        Assert.Equal("チュートリアル", Engine.ActiveScene);
        Assert.True(チュートリアルマネジャー._チュートリアル中);
        Run("wait 1");
        Assert.True(見える("ゲーム画面/市長登場パネル"));
        Assert.Empty(Engine.Errors);
    }

    // セリフのフェードの間のクリックは捨てられる（二度押しても一つしか進まない）
    [Fact]
    public void フェードの間のクリックは受け付けない()
    {
        開始();
        var マネジャー = Find<チュートリアルマネジャー>("チュートリアルマネジャー");
        // Two calls with no wait between them; the second falls inside the fade and is dropped.
        マネジャー._クリック();
        マネジャー._クリック();
        Run("wait 1.1");
        Assert.Equal(1, 進行度);
        Assert.True(見える("セリフ/セリフ1"));
        Assert.False(見える("セリフ/セリフ2"));
        Assert.Empty(Engine.Errors);
    }

    // 進行度4のカメ仙人は3列目にしか置けない（ほかの列は断られ、コインも減らない）
    [Fact]
    public void ミッションのカードは決められた列にしか置けない()
    {
        開始();
        台本(4);
        Run("call チュートリアルマネジャー _クリック", "wait 1.1");
        Assert.True(見える("ミッション/ミッション0"));
        int コイン = ゲームマネジャー._所持コイン;
        // Lane 0 is refused: the card stays in the reserve and no coins are spent.
        プレイ(0, 0);
        Assert.Equal("コモン-カメ仙人", 手札(0));
        Assert.Equal(0, 味方(0));
        Assert.Equal(コイン, ゲームマネジャー._所持コイン);
        Assert.Equal(4, 進行度);
        プレイ(0, 2);
        Assert.Equal(1, 味方(2));
        // The accepted play costs 2 coins.
        Assert.Equal(コイン - 2, ゲームマネジャー._所持コイン);
        Assert.Equal(5, 進行度);
        Assert.Empty(Engine.Errors);
    }

    // チュートリアルのターン終了は進行度27の時だけ
    [Fact]
    public void ターン終了は進行度27でしか受け付けない()
    {
        開始();
        int コイン = ゲームマネジャー._所持コイン;
        // At progress 0 the turn end is ignored, so nothing stays busy and the coins are
        // unchanged.
        Run("call ゲームマネジャー _チュートリアル時のターン終了", "wait 2");
        Assert.False(ゲームマネジャー._処理中);
        Assert.Equal(0, 進行度);
        Assert.Equal(コイン, ゲームマネジャー._所持コイン);
        Assert.Empty(Engine.Errors);
    }
}
