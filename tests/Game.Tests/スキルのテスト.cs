// Skills in the scene メインゲーム: a slot skill fires by itself when the five lanes' fruits
// match its icons; its effect by kind (damage, buff, coins and credit, a gamble panel, charge, no target); the skill list.
using System.Linq;
using Host;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static 起動;

/// <summary>
/// Each test starts a new run through 開始, which seeds Random with 11 so the offered starting
/// skills, hand and enemies repeat from one test run to the next; the helpers below then deal extra
/// skills into the slots, play all five lanes and force a skill's trigger icons to match the lanes.
/// </summary>
public class スキルのテスト
{
    // リーダー（0 ジャスティン・1 チェンチーラ・2 ウォルター）を選んでランを始め、初期スキルを3つ習得してプレイヤーの番へ（スロットに3つ）。
    // 初期スキルは 選ぶ が候補にあればそれを、なければ 避ける に無い最初の候補を習得する
    static void 開始(int リーダー, string 選ぶ = null, params string[] 避ける)
    {
        // Seeding in the same callback as the leader fixes the random draws that follow, so a test
        // that asks for a given starting skill sees the same four offers each time.
        シーン("メインゲーム", () => { メニューマネジャー._使用リーダー = リーダー; Random.InitState(11); }); // メニューがリーダーを選んで場面を読む
        // The lambda gets the number n of each starting-skill screen and returns the name of the
        // learn method to call there.
        手番へ(n =>
        {
            Transform 選択 = 画面("初期スキル習得" + n);
            // Each choice slot holds the offered skill as its first child, so these are the four
            // offered skill names in order.
            string[] 候補 = Enumerable.Range(0, 4).Select(k => 選択.Find("選択スキル" + k).GetChild(0).name).ToArray();
            int i = System.Array.IndexOf(候補, 選ぶ);
            // IndexOf gives -1 when 選ぶ is null or not offered; then the first offer not in 避ける is
            // taken, and with 避ける empty that is offer 0.
            if (i < 0) i = System.Array.FindIndex(候補, c => !避ける.Contains(c));
            // i is zero-based but the learn methods count from one; for example the third offer
            // gives "_3つ目を習得".
            return "_" + (i + 1) + "つ目を習得";
        });
        // Lets the last starting-skill screen close and the turn begin before the enemy effects
        // are cleared.
        Run("wait 1");
        敵の効果を消す(); // キモイラのタイプ禁止などで全列にプレイできないことがある
    }

    /// <summary>
    /// Every path given to the helpers is relative to the ゲーム画面 root.
    /// </summary>
    static Transform 画面(string パス) => GameObject.Find("ゲーム画面/" + パス).transform;

    // スロットへ配るのはターンのイベントを閉じた時（イベントのテストが通る道）。ここでは _スキル準備 だけを呼ぶ
    static void スキル準備()
    {
        // The wait lets the dealt skills arrive in the slots before a test looks them up.
        Find<スキルの生成>("スキルの生成")._スキル準備();
        Run("wait 0.6");
    }

    // 習得イベントと同じく スキル一覧 の札を未使用スキル一覧へ写し、スロットへ配る
    static スキルの処理 習得(string 名前)
    {
        // Instantiate adds "(Clone)" to the copy's name; renaming it back lets the slot lookup
        // below find it by the skill's own name.
        Object.Instantiate(画面("スキル一覧/" + 名前).gameObject, 画面("未使用スキル一覧"), false).name = 名前;
        Run("wait 0.1");
        スキル準備();
        // Returns the dealt copy in the slot, not the template in スキル一覧, so fields set on it
        // change the skill that will fire.
        return 画面("スキルスロット/" + 名前).GetComponent<スキルの処理>();
    }

    // 控えの5枚を1列ずつプレイする（置いたカードの果物がその列の果物になる）
    static void 全列にプレイ()
    {
        // Each pass drags the single card in reserve slot i onto lane i; the card's name is read
        // at run time because the drag path must include it, and wait 1 lets the play finish
        // before the next drag.
        for (int i = 0; i < 5; i++)
            Run($"drag ゲーム画面/控え/控え場所{i}/{画面("控え/控え場所" + i).GetChild(0).name} ゲーム画面/味方/味方配置場所{i}", "wait 1");
    }

    // 発動アイコンの果物は _果物の生成 の乱数で決まる。ここでは場の5列の果物に合わせる（揃うと次のフレームで発動する）
    static void 発動させる(スキルの処理 スキル, float 秒 = 3)
    {
        // Icon i takes the sprite of the first Image under lane i's 果物, so all five icons match
        // the lanes at once.
        for (int i = 0; i < 5; i++)
            スキル.transform.Find("発動アイコン" + i).GetComponent<Image>().sprite = 画面("味方/味方配置場所" + i + "/果物").GetComponentsInChildren<Image>()[0].sprite;
        // Advancing lets a later frame see the match and the effect play out; 3 seconds is the
        // default, the gamble test passes 5 and the skill-list test passes 1.
        Engine.Advance(秒);
    }

    /// <summary>
    /// Two-line effect texts are compared against lines joined with the platform newline.
    /// </summary>
    static string 改行(params string[] 行) => string.Join(System.Environment.NewLine, 行);
    /// <summary>
    /// Index 0 is lane 1; the power comes from each lane's カードプレイ時の処理.
    /// </summary>
    static int[] 味方() => Enumerable.Range(0, 5).Select(i => 画面("味方/味方配置場所" + i).GetComponent<カードプレイ時の処理>()._味方のパワー).ToArray();
    // 敵のパワー（ダウンして消えた列は null）
    static int?[] 敵() => Enumerable.Range(0, 5).Select(i => 画面("敵/敵配置場所" + i).childCount > 0 ? 画面("敵/敵配置場所" + i).GetChild(0).GetComponent<敵の処理>()._敵のパワー : (int?)null).ToArray();
    /// <summary>
    /// A power above the damage is reduced, one at or below it becomes null as a downed enemy, and
    /// null stays null; for example [20, 13, null] with 13 gives [7, null, null].
    /// </summary>
    static int?[] ダメージ後(int?[] 前, int ダメージ) => 前.Select(p => p > ダメージ ? p - ダメージ : null).ToArray();
    static string 効果テキスト(Transform スキル) => スキル.Find("フレーム/テキスト（スキル効果）").GetComponent<Text>().text;
    static string[] 名前(Transform 一覧) => 一覧.Cast<Transform>().Select(t => t.name).ToArray();

    // 発動が終わり何も止まっていない（発動数 = 終了が呼ばれた回数）
    static void 終わっている(int 発動数)
    {
        Assert.False(ゲームマネジャー._スキル発動中);
        Assert.False(ゲームマネジャー._処理中);
        // The count covers every skill fired this turn, so a test that fires two skills expects 2.
        Assert.Equal(発動数, ゲームマネジャー._このターン発動したスキル数);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 五列の果物がアイコンと揃うとスキルが自分で発動し使用済みへ移る()
    {
        開始(0, "Aコモン-鷹の息吹"); // 初期スキル習得の終わりにスロットへ配られる
        Assert.Contains("Aコモン-鷹の息吹", 名前(画面("スキルスロット")));
        Transform スキル = 画面("スキルスロット/Aコモン-鷹の息吹");
        Assert.Equal("場の味方全てに1パワーを与える", 効果テキスト(スキル));
        // 発動アイコンの果物は _果物の生成 の乱数で決まる。ここでは控えの5枚の果物に合わせる
        string[] 手札 = Enumerable.Range(0, 5).Select(i => 画面("控え/控え場所" + i).GetChild(0).name).ToArray();
        // The icons are set before any play, because each played card's fruit becomes its lane's
        // fruit.
        for (int i = 0; i < 5; i++)
            スキル.Find("発動アイコン" + i).GetComponent<Image>().sprite = 画面("控え/控え場所" + i).GetChild(0).Find("果物/0").GetComponent<Image>().sprite;
        for (int i = 0; i < 4; i++)
            Run($"drag ゲーム画面/控え/控え場所{i}/{手札[i]} ゲーム画面/味方/味方配置場所{i}", "wait 1");
        // 揃った列のランプが点く。4列ではまだ発動しない
        Assert.Equal(new[] { true, true, true, true, false }, Enumerable.Range(1, 5).Select(i => スキル.Find(i + "列目ランプ").gameObject.activeSelf));
        Assert.False(ゲームマネジャー._スキル発動中);
        Run($"drag ゲーム画面/控え/控え場所4/{手札[4]} ゲーム画面/味方/味方配置場所4");
        // プレイの処理が終わった次のフレームで発動する
        for (int f = 0; f < 120 && !ゲームマネジャー._スキル発動中; f++) Engine.Frame();
        Assert.True(ゲームマネジャー._スキル発動中);
        int[] 前 = 味方();
        Run("wait 2.5");
        Assert.Equal(前.Select(p => p + 1), 味方());
        Assert.Equal((前[0] + 1).ToString(), 画面("味方/味方配置場所0").GetComponentsInChildren<Text>().First(t => t.name == "テキスト（パワー）").text);
        Assert.DoesNotContain("Aコモン-鷹の息吹", 名前(画面("スキルスロット")));
        Assert.Equal(new[] { "Aコモン-鷹の息吹" }, 名前(画面("使用済みスキル一覧")));
        終わっている(1);
    }

    // ダメージの数値は説明文と同じ式（基本値 + _追加スキルダメージ + _このスキルの追加ダメージ）
    [Fact]
    public void 大砲は説明文の数値のダメージを一番パワーの高い敵に与える()
    {
        // Keeping the cannon out of the starting picks leaves only the copy learned below in the
        // slots, so the lookup by name finds that one.
        開始(1, null, "Bコモン-Xキャノン");
        持たせる("アンコ-魔除けのジェム"); // プロテクションの敵もスキルで減る
        持たせる("アンコ-魔力のイヤリング"); // スキルのダメージ +2
        スキルの処理 大砲 = 習得("Bコモン-Xキャノン");
        大砲._このスキルの追加ダメージ = 1; // このスキルだけの追加ダメージ（使用済みへ移っても引き継がれる値）
        全列にプレイ();
        // With the ring's +2 and this skill's own +1, the 13 shown leaves a base value of 10.
        Assert.Equal(改行("一番パワーの高い敵1体に", "13ダメージを与える"), 効果テキスト(大砲.transform));
        int?[] 前 = 敵();
        // Max over int? skips the null lanes whose enemy is already gone.
        int 最大 = 前.Max().Value;
        発動させる(大砲);
        // 一番パワーの高い敵の1体だけが13減る（0以下はダウンして消える）
        int?[] 後 = 敵();
        // Assert.Single fails unless exactly one lane changed, and returns that lane.
        int 列 = Assert.Single(Enumerable.Range(0, 5), i => 後[i] != 前[i]);
        Assert.Equal(最大, 前[列]);
        Assert.Equal(ダメージ後(前, 13)[列], 後[列]);
        終わっている(1);
    }

    [Fact]
    public void 馬の加護は説明文の列の味方だけにパワーを与える()
    {
        開始(0, null, "Aコモン-馬の加護");
        スキルの処理 馬 = 習得("Aコモン-馬の加護");
        全列にプレイ();
        // The target lane is counted from 1, hence 列 - 1 when indexing the powers.
        int 列 = 馬._このターンの対象列;
        Assert.Equal(改行(列 + "列目の味方に10パワーを与える", "対象の列は毎ターン入れ替わる"), 効果テキスト(馬.transform));
        int[] 前 = 味方();
        発動させる(馬);
        Assert.Equal(前.Select((p, i) => i == 列 - 1 ? p + 10 : p), 味方());
        終わっている(1);
    }

    [Fact]
    public void 捕獲兵器は余剰ダメージをコインにし奥義の扇は発動ごとに信用ポイントを与える()
    {
        開始(1);
        持たせる("アンコ-魔除けのジェム");
        持たせる("アンコ-奥義の扇");
        スキルの処理 捕獲 = 習得("Bレジェンド-捕獲兵器");
        全列にプレイ();
        int?[] 前 = 敵();
        // Coins and credit are read just before the trigger so only this skill's changes are
        // measured.
        int 最小 = 前.Min().Value, コイン = ゲームマネジャー._所持コイン, 信用 = ゲームマネジャー._信用ポイント;
        発動させる(捕獲);
        // 一番パワーの低い敵に36ダメージでダウン、余った 36 - パワー がコイン
        Assert.Equal(前.Count(p => p != null) - 1, 敵().Count(p => p != null));
        // For example a weakest enemy of power 8 gives 36 - 8 = 28 coins.
        Assert.Equal(コイン + 36 - 最小, ゲームマネジャー._所持コイン);
        // The one credit comes from holding 奥義の扇.
        Assert.Equal(信用 + 1, ゲームマネジャー._信用ポイント);
        Assert.Equal((信用 + 1).ToString(), 画面("ボタン・ステータス/信用ポイントテキスト").GetComponent<Text>().text);
        終わっている(1);
    }

    [Fact]
    public void 説教は博打を開き選ぶまで待って第3の目なら必ず当たりの結果を最後にプレイした味方に出す()
    {
        開始(2);
        スキルの処理 第3の目 = 習得("Cアンコ-第3の目");
        スキルの処理 説教 = 習得("Cコモン-説教");
        全列にプレイ(); // 最後にプレイしたのは5列目
        発動させる(第3の目);
        Assert.True(ゲームマネジャー._第3の目);
        Assert.DoesNotContain("Cアンコ-第3の目", 名前(画面("スキルスロット")).Concat(名前(画面("使用済みスキル一覧")))); // 使うと消える
        int 前 = 味方()[4];
        // Five seconds give the gamble panel time to appear.
        発動させる(説教, 5);
        Assert.NotNull(GameObject.Find("ゲーム画面/博打1(Clone)"));
        Assert.Equal(前, 味方()[4]); // 選ぶまで結果は出ず、スキルも終わらない
        Assert.True(ゲームマネジャー._スキル発動中);
        Run("call 博打 _4つ目を選択", "wait 3"); // ふだん博打1の4枚目は外れ
        Assert.Null(GameObject.Find("ゲーム画面/博打1(Clone)"));
        Assert.Equal(前 + 30, 味方()[4]);
        // The guaranteed win uses up the 第3の目 flag.
        Assert.False(ゲームマネジャー._第3の目);
        Assert.Equal(0, ゲームマネジャー._失敗した博打スキルの数);
        Assert.Equal(new[] { "Cコモン-説教" }, 名前(画面("使用済みスキル一覧")));
        // 第3の目 and 説教 both count as fired skills this turn.
        終わっている(2);
    }

    [Fact]
    public void チャージのあるスキルは済になるまで効果を出さず出した後はチャージが戻る()
    {
        開始(1, null, "Bコモン-ガトリング");
        持たせる("アンコ-魔除けのジェム");
        // チャージのあるスキルの札（どのスキルにチャージがあったかは失われた。ここではガトリングにチャージ1）
        スキルの処理 型 = 画面("スキル一覧/Bコモン-ガトリング").GetComponent<スキルの処理>();
        // The charge field is set on the template, so the copy made by 習得 starts with charge 1.
        Wiring.Set(型, "_元のチャージポイント", 1);
        型._チャージポイントテキスト.enabled = true;
        型._チャージポイントテキスト.text = "1";
        スキルの処理 ガトリング = 習得("Bコモン-ガトリング");
        全列にプレイ();
        int?[] 前 = 敵();
        発動させる(ガトリング);
        // The first trigger only spends the charge, so no enemy changes.
        Assert.Equal(前, 敵());
        Assert.Equal("済", 画面("使用済みスキル一覧/Bコモン-ガトリング/フレーム/テキスト（チャージポイント）").GetComponent<Text>().text);
        終わっている(1);
        // 未使用スキルが尽きているので使用済みが戻り、スロットへ配られる
        スキル準備();
        発動させる(画面("スキルスロット/Bコモン-ガトリング").GetComponent<スキルの処理>());
        // Every lane is expected to lose 1, so the second trigger hits all enemies.
        Assert.Equal(ダメージ後(前, 1), 敵());
        // After the effect the shown charge goes back to its starting value.
        Assert.Equal("1", 画面("使用済みスキル一覧/Bコモン-ガトリング/フレーム/テキスト（チャージポイント）").GetComponent<Text>().text);
        終わっている(2);
    }

    [Fact]
    public void 当てる敵がいなくてもスキルは一度だけ終わり何も止めない()
    {
        開始(1, null, "Bコモン-スパークボム");
        持たせる("アンコ-魔除けのジェム");
        スキルの処理 爆弾 = 習得("Bコモン-スパークボム");
        スキルの処理 Tキャノン = 習得("Bレア-Tキャノン");
        全列にプレイ();
        発動させる(爆弾);
        Assert.All(敵(), Assert.Null); // 25ダメージで全ての敵がダウン
        発動させる(Tキャノン);
        // 一番パワーの高い敵がいないので、その場所の罠も仕掛けない
        Assert.Equal(new[] { 0, 0, 0, 0, 0 }, new[] { ゲームマネジャー._1列目の罠数, ゲームマネジャー._2列目の罠数, ゲームマネジャー._3列目の罠数, ゲームマネジャー._4列目の罠数, ゲームマネジャー._5列目の罠数 });
        Assert.Equal(new[] { "Bコモン-スパークボム", "Bレア-Tキャノン" }, 名前(画面("使用済みスキル一覧")));
        終わっている(2);
    }

    // 聖なる矢・聖なる槍・聖なる雨・龍の息吹: 1回出して、このターンこれ以前に発動したスキルの数だけ繰り返す
    [Fact]
    public void 繰り返すスキルは一度出してから先に発動したスキルの数だけ繰り返す()
    {
        開始(0, null, "Aコモン-聖なる矢");
        スキルの処理 龍 = 習得("Aレジェンド-龍の息吹");
        スキルの処理 矢 = 習得("Aコモン-聖なる矢");
        全列にプレイ();
        int[] 前 = 味方();
        発動させる(龍); // このターン最初のスキル: 繰り返しなしの1回
        Assert.Equal(前.Select(p => p + 1), 味方());
        前 = 味方();
        発動させる(矢); // 先に1つ発動している: ランダムな味方に4パワーを2回
        // The sum is checked because the random target may differ: 4 power twice gives 8.
        Assert.Equal(前.Sum() + 8, 味方().Sum());
        終わっている(2);
    }

    // スキル一覧の表示
    [Fact]
    public void スキル一覧は使用可能と使用済みを分けて数え開いている間はスキルが発動しない()
    {
        開始(0);
        全列にプレイ();
        // Fires the first slot skill so the list has one used skill and two usable ones.
        発動させる(画面("スキルスロット").GetChild(0).GetComponent<スキルの処理>());
        string[] 使用可能 = 名前(画面("スキルスロット"));
        Run("call スキル情報の生成 _スキル情報表示", "wait 0.5");
        Transform 一覧 = 画面("スキル情報の生成(Clone)");
        Transform 中身 = 一覧.Find("フレーム/Scroll View/Viewport/Content");
        // The list shows the usable skills first, then the used ones, in hierarchy order.
        Assert.Equal(使用可能.Concat(名前(画面("使用済みスキル一覧"))), 名前(中身));
        Assert.Equal(new[] { true, true, false }, 中身.Cast<Transform>().Select(t => t.Find("フレーム/使用可能パネル").GetComponent<Image>().enabled));
        Assert.True(中身.GetChild(2).Find("フレーム/使用済みパネル").GetComponent<Image>().enabled);
        Assert.Equal(効果テキスト(画面("スキルスロット").GetChild(0)), 中身.GetChild(0).Find("テキスト（スキル効果）").GetComponent<Text>().text);
        // Learned 3, usable 2, used 1, and the common count of 3.
        Assert.Equal(new[] { "3", "2", "1", "3" }, new[] { "テキスト（習得スキル数）/テキスト（数）", "テキスト（使用可能）/テキスト（数）", "テキスト（使用済み）/テキスト（数）", "テキスト（コモンスキル数）" }
            .Select(p => 一覧.Find("フレーム/" + p).GetComponent<Text>().text));
        // 開いている間は揃っても発動しない。閉じると発動する
        発動させる(画面("スキルスロット").GetChild(0).GetComponent<スキルの処理>(), 1);
        Assert.Equal(1, ゲームマネジャー._このターン発動したスキル数);
        Run("call スキル情報の生成 _閉じる", "wait 3");
        Assert.Null(GameObject.Find("ゲーム画面/スキル情報の生成(Clone)"));
        // Closing the list lets the waiting skill fire and move to the used list.
        Assert.Equal(2, 画面("使用済みスキル一覧").childCount);
        終わっている(2);
    }
}
