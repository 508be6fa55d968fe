// The scene メインゲーム (notes/jobs.md §4): a smoke test of a fresh run's opening; the job tests come with their issue.
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using static 起動;

public class メインゲームのテスト
{
    // J15
    [Fact]
    public void 新しいランはボス登場のあと最初のスキル選択を出す()
    {
        シーン("メインゲーム");
        Run("wait 2.6");
        Assert.NotNull(GameObject.Find("ゲーム画面/ボス登場"));
        Run("call ボス登場 クリック", "wait 1.5");
        // 体験版: ライフ追加（+1）を挟んで初期スキル習得へ
        Assert.Equal(6, ゲームマネジャー._ライフポイント);
        Run("call ライフ追加 _クリック", "wait 1");
        Transform 選択 = GameObject.Find("ゲーム画面/初期スキル習得1").transform;
        string[] 候補 = Enumerable.Range(0, 4).Select(i => 選択.Find("選択スキル" + i).GetChild(0).name).ToArray();
        Assert.All(候補, n => Assert.StartsWith("Aコモン-", n));
        Assert.Equal(4, 候補.Distinct().Count());
        Run("call 初期スキル習得 _1つ目を習得", "wait 1.2");
        Assert.NotNull(GameObject.Find("ゲーム画面/未使用スキル一覧/" + 候補[0]));
        Assert.NotNull(GameObject.Find("ゲーム画面/初期スキル習得2"));
        Assert.Empty(Engine.Errors);
    }
}
