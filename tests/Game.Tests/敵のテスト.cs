// 敵の処理 (power text, removal at 0, counters, protection, pre-battle effects), スキルの生成._スキル準備 when an
// event closes, and ボススキルの処理._ボススキル発動 at the end of a turn, each through the code that calls it.
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static 起動;
using static メインゲームのテスト;

public class 敵のテスト
{
    // ボススキルの生成と同じく、ボススキルの型をボススキルの場所に出す（出ていた札は消す）
    static ボススキルの処理 ボススキルを置く(string 名前)
    {
        // The place is emptied first so that the new skill becomes child 0, which later lookups
        // read by name and by GetChild(0).
        Transform 場 = 場所("ボススキル");
        while (場.childCount > 0) Object.DestroyImmediate(場.GetChild(0).gameObject);
        GameObject skill = Object.Instantiate(型("ボススキルの生成", 名前), 場, false);
        // Instantiate adds a "(Clone)" suffix; renaming the copy lets lookups by the template's
        // name find it.
        skill.name = 名前;
        // The 0.1 s wait runs the new object through the game before its component is returned.
        Run("wait 0.1");
        return skill.GetComponent<ボススキルの処理>();
    }

    // 交代場所に手札のカードを落とす
    static void 交代(int 控え) => Run("drag ゲーム画面/控え/控え場所" + 控え + "/" + 手札(控え).name + " ゲーム画面/ボタン・ステータス/交代場所", "wait 0.5");

    // 3(a)
    [Fact]
    public void 敵の生成で出た敵はパワーを表示し戦闘の外でパワーが0になると退場する()
    {
        ラン開始();
        敵の処理 e = 敵(2);
        Text 表示 = e.transform.Find("テキスト（パワー）").GetComponent<Text>();
        // The power label starts out showing the current power, and that power equals the power
        // recorded at spawn.
        Assert.Equal(e._敵のパワー.ToString(), 表示.text);
        Assert.Equal(e._敵のパワー, e._生成時のパワー);
        // Raising the power by 7 and waiting 0.1 s checks that the label follows later changes
        // too.
        e._敵のパワー += 7;
        Run("wait 0.1");
        Assert.Equal(e._敵のパワー.ToString(), 表示.text);
        効果無効(e); // プロテクションの敵は元のパワーに戻るので
        // A power below zero, here −3, also counts as reaching 0.
        e._敵のパワー = -3;
        Run("wait 0.1");
        // Unity's overloaded == treats a destroyed object as null, so this checks that the enemy
        // was destroyed, and the next line checks that its slot is empty.
        Assert.True(e == null);
        Assert.Equal(0, 場所("敵/敵配置場所2").childCount);
        Assert.Empty(Engine.Errors);
    }

    // 名前ごとのカウンター（Start で増え、効果無効か退場で一度だけ戻る）
    [Fact]
    public void ロビットがいる間は交代に2コインかかり効果無効か退場で1コインに戻る()
    {
        ラン開始();
        敵の処理 ロビット = 置く(0, "ロビット");
        交代(0);
        // Coins go from 20 to 18 for a swap while ロビット is active, then from 18 to 17 once its
        // effect is cancelled.
        Assert.Equal(18, ゲームマネジャー._所持コイン);
        効果無効(ロビット);
        交代(1);
        Assert.Equal(17, ゲームマネジャー._所持コイン);
        ロビット._敵のパワー = 0; // 退場しても二度は戻さない
        Run("wait 0.1");
        // The static counter ends at 0 rather than −1, showing that the removal did not undo the
        // count a second time.
        Assert.Equal(0, 敵の処理._ロビット);
        Assert.Empty(Engine.Errors);
    }

    // プロテクション
    [Fact]
    public void プロテクションの敵はパワーが減っても元に戻り魔除けのジェムがあると減ったままになる()
    {
        ラン開始();
        敵の処理 e = 置く(0, "スケル豚");
        int 元 = e._敵のパワー;
        e._敵のパワー -= 5;
        Run("wait 0.1");
        // Protection brings the power back up to its value before the cut.
        Assert.Equal(元, e._敵のパワー);
        持つ("アンコ-魔除けのジェム");
        e._敵のパワー -= 5;
        Run("wait 0.1");
        // With the gem held, the cut of 5 stays.
        Assert.Equal(元 - 5, e._敵のパワー);
        Assert.Empty(Engine.Errors);
    }

    // 侵攻前効果（_敵の戦闘前効果）: ビビリ箱「対面がタイプなら畏怖状態になる」
    [Fact]
    public void ビビリ箱は対面がそのタイプなら侵攻前に畏怖になりその列ではライフが減らない()
    {
        ラン開始();
        敵を強くする();
        出す(0, 0);
        出す(1, 1);
        string タイプ0 = 場所("味方/味方配置場所0").GetChild(0).GetChild(0).tag;
        置く(0, "ビビリ箱")._ランダムなタイプ = タイプ0;
        // Column 1's box gets whichever of ロボット and オタク column 0's card is not, so only column 0's
        // box can be awed; the next line checks the mismatch.
        置く(1, "ビビリ箱")._ランダムなタイプ = タイプ0 == "ロボット" ? "オタク" : "ロボット";
        Assert.NotEqual(敵(1)._ランダムなタイプ, 場所("味方/味方配置場所1").GetChild(0).GetChild(0).tag);
        ターン終了();
        // 1列目は畏怖で0、2〜5列目は負けて4つ: 6 → 2
        Assert.Equal(2, ゲームマネジャー._ライフポイント);
        Assert.Empty(Engine.Errors);
    }

    // 3(b)
    [Fact]
    public void イベントを閉じると未使用のスキルがスキルスロットに配られる()
    {
        ラン開始();
        // 2ターン目のイベントは はぐれ講師（イベントの生成のテスト用の欄）
        次のイベント("コモンイベント10");
        // Zeroing all five enemies removes them, as the first test shows, so the turn end goes on
        // to the event.
        foreach (int i in Enumerable.Range(0, 5)) 敵(i)._敵のパワー = 0;
        int 前 = 場所("スキルスロット").childCount;
        ターン終了();
        // The offered skill's name is read before the event closes, because closing removes the
        // event object.
        string 新しいスキル = 場所("コモンイベント10/スキル場所").GetChild(0).name;
        Run("call はぐれ講師が現れた _獲得", "wait 1");
        Assert.Null(GameObject.Find("ゲーム画面/コモンイベント10"));
        Assert.Equal(前 + 1, 場所("スキルスロット").childCount);
        Assert.NotNull(場所("スキルスロット").Find(新しいスキル));
        Assert.Equal(0, 場所("未使用スキル一覧").childCount);
        Assert.True(ES3.Load<bool>("ロードする")); // イベントの終わりのオートセーブ
        Assert.Empty(Engine.Errors);
    }

    // 3(c)
    [Fact]
    public void ボススキルはターン終了時に効果文どおりに発動する()
    {
        ラン開始();
        ボススキルを置く("ステージ1A-ハンティングアイ");
        string 文 = 場所("ボススキル/ステージ1A-ハンティングアイ/テキスト（スキル効果）").GetComponent<Text>().text;
        Assert.Matches(@"^控えの[1-5]列目の\s*カードのパワーを1にする$", 文);
        // 文[3] is the digit after "控えの"; subtracting '1' turns it into a zero-based column, so
        // "控えの3列目" gives 2.
        int 列 = 文[3] - '1';
        foreach (int i in Enumerable.Range(0, 5)) 敵(i)._敵のパワー = 0;
        ターン終了();
        Assert.Equal(1, パワー(手札(列)));
        // After the skill fires, a new ステージ1 card sits in the boss place.
        Assert.StartsWith("ステージ1", 場所("ボススキル").GetChild(0).name); // 次のターンの札
        Assert.Empty(Engine.Errors);
    }

    // このターンのボススキル無効
    [Fact]
    public void ボススキルが無効のターンは発動せずに消える()
    {
        ラン開始();
        ボススキルを置く("ステージ1A-ハンティングアイ");
        ゲームマネジャー._このターンのボススキル無効 = true; // 古の鏡やカードの効果と同じ
        // Baseline power per column, with コモン-怠け者 counted 4 higher than it now shows, so the
        // comparison after the turn expects that rise and no boss effect.
        int[] 前 = Enumerable.Range(0, 5).Select(i => パワー(手札(i)) + (手札(i).name == "コモン-怠け者" ? 4 : 0)).ToArray();
        foreach (int i in Enumerable.Range(0, 5)) 敵(i)._敵のパワー = 0;
        ターン終了();
        Assert.Equal(前, Enumerable.Range(0, 5).Select(i => パワー(手札(i))));
        Assert.Null(場所("ボススキル").Find("ステージ1A-ハンティングアイ"));
        // The disable flag is cleared once that turn has passed.
        Assert.False(ゲームマネジャー._このターンのボススキル無効);
        Assert.Empty(Engine.Errors);
    }
}
