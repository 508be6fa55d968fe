// Steam stats and the trial limits on the main-game side; the menu side is in メニューのテスト.cs.
using Steamworks;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using static 起動;

public class 体験版のテスト
{
    // 新しいラン（体験版）を最初のターンのプレイ場面まで
    static void 盤面へ(int seed)
    {
        Random.InitState(seed);
        // Three leftover upgrades are set on entry so the give-up and game-over tests can watch
        // the count fall to 0.
        シーン("メインゲーム", () => ゲームマネジャー._カードのアップグレード可能数 = 3); // メニューから持ち越した残り
        手番へ(間: "1.5");
        Run("wait 3");
    }

    // 実績の統計はどれも体験版では書かない（製品版なら、ナルシストを3列目に置くと _自意識過剰 が立つ）
    [Fact]
    public void 体験版では実績の統計を書かない()
    {
        盤面へ(14);
        敵の効果を消す();
        Assert.Equal("コモン-ナルシスト", GameObject.Find("ゲーム画面/控え/控え場所1").transform.GetChild(0).name);
        Run("drag ゲーム画面/控え/控え場所1/コモン-ナルシスト ゲーム画面/味方/味方配置場所2", "wait 2");
        Assert.Equal(6, Find<カードプレイ時の処理>("ゲーム画面/味方/味方配置場所2")._味方のパワー); // 4 + 自意識過剰の 2
        // GetStat reports false, so no value for _自意識過剰 could be read back, even though the power
        // of 6 shows the card's effect itself applied.
        Assert.False(SteamUserStats.GetStat("_自意識過剰", out _));
        Assert.Empty(Engine.Errors);
    }

    // 体験版のギブアップはアップグレードを残さず、タイトルなしのメニューに体験版パネルBを出す
    [Fact]
    public void 体験版でギブアップするとアップグレードなしで体験版パネルBが出る()
    {
        盤面へ(2);
        Run("call 設定と終了の処理 _ギブアップ表示", "call ギブアップ _ギブアップする");
        Assert.Equal("メニュー", Engine.ActiveScene);
        // ES3 now holds 0 upgrades and ロードする false, so nothing is carried over and the menu has no
        // run to resume.
        Assert.Equal(0, ES3.Load<int>("カードのアップグレード可能数"));
        Assert.False(ES3.Load<bool>("ロードする"));
        // The 0.1 s wait gives the menu scene time to show its panels before the lookups.
        Run("wait 0.1");
        Assert.Null(GameObject.Find("タイトル画面"));
        Assert.NotNull(GameObject.Find("体験版パネルB"));
        Assert.Empty(Engine.Errors);
    }

    // ゲームオーバーも同じ（ライフが尽きたとき）
    [Fact]
    public void 体験版でゲームオーバーになるとアップグレードなしで体験版パネルBが出る()
    {
        盤面へ(2);
        ゲームマネジャー._ライフポイント = 0; // 敵に最後のライフを削られた
        // Three seconds let the game react to the zero life; the trial-end flag and the zeroed
        // upgrade count are checked before the game-over click moves to the menu.
        Run("wait 3");
        Assert.True(メニューマネジャー._体験版終了);
        Assert.Equal(0, ゲームマネジャー._カードのアップグレード可能数);
        Run("call ゲームオーバー _クリック", "wait 0.1");
        Assert.Equal("メニュー", Engine.ActiveScene);
        Assert.NotNull(GameObject.Find("体験版パネルB"));
        Assert.Empty(Engine.Errors);
    }
}
