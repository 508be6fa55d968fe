// Suspend and resume: a run suspended from the main game comes back from the title as it was.
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using static 起動;

/// <summary>
/// Runs the whole suspend path: build a turn-2 board with a bought skill and an item, quit through
/// the suspend dialog, restart into the menu, and compare the resumed board, coins and turn with
/// the values captured before quitting.
/// </summary>
public class 中断と再開のテスト
{
    [Fact]
    public void 中断したランはタイトルから同じ盤面で再開する()
    {
        // Seed 1 makes draws through UnityEngine.Random repeat from run to run; the enemies are
        // not covered by it, as the comment below notes.
        Random.InitState(1);
        シーン("メインゲーム", () => ES3.Save("チュートリアル済み", true));
        手番へ();
        // ターン2のイベントはアイテム商人（イベントの生成のテスト用の欄）: 買って閉じるとスキルがスロットに出てオートセーブ
        次のイベント("コモンイベント3");
        // 敵は種を決められない System.Random で出る（src/敵の生成.cs）: 最初の戦闘で終わらないようライフを上限に
        ゲームマネジャー._ライフポイント = 10;
        Run("wait 1", "call ゲームマネジャー _ターン終了時の処理", "wait 20", "call アイテム商人が現れた _1つ目を購入", "wait 2");
        // The snapshot is the joined output of three show commands, so after resuming, the same
        // three paths in the same order must print an identical string.
        string 盤面 = Run("show ゲーム画面/控え", "show ゲーム画面/スキルスロット", "show ゲーム画面/アイテムスロット");
        int コイン = ゲームマネジャー._所持コイン;
        Assert.Equal(2, Find<ゲームマネジャー>("ゲームマネジャー")._ターン数);
        Assert.Equal(5, GameObject.Find("ゲーム画面/控え").GetComponentsInChildren<カードの処理>().Length);
        Assert.NotEmpty(GameObject.Find("ゲーム画面/スキルスロット").GetComponentsInChildren<スキルの処理>());
        Assert.NotNull(GameObject.Find("ゲーム画面/アイテムスロット").GetComponentInChildren<アイテムの処理>());

        Run("call 設定と終了の処理 _中断表示", "wait 0.5", "call 中断 _終了", "wait 0.5");
        // QuitRequested shows that the suspend button asked the engine to quit; 再起動 then starts
        // again from the メニュー scene.
        Assert.True(Engine.QuitRequested);
        再起動("メニュー");
        Run("wait 2.1", "call タイトル画面 _クリック", "wait 1");
        // Clicking the title leads back into メインゲーム rather than into a new run.
        Assert.Equal("メインゲーム", Engine.ActiveScene);
        Assert.Equal(盤面, Run("show ゲーム画面/控え", "show ゲーム画面/スキルスロット", "show ゲーム画面/アイテムスロット"));
        Assert.Equal(コイン, ゲームマネジャー._所持コイン);
        Assert.Equal(2, Find<ゲームマネジャー>("ゲームマネジャー")._ターン数);
        Run("wait 1");
        Assert.Empty(Engine.Errors);
    }
}
