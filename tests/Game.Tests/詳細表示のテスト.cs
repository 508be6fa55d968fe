// Hold to see details: pointer down shows, pointer up hides, with the host's down/up commands.
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static 起動;

/// <summary>
/// Tests that holding a pointer on parts of the game screen shows a detail view and that releasing
/// it removes or hides that view. The parts covered are enemies, the boss, the leader, allies, the
/// boss skill, hand cards, items and the status texts. Each test loads a scene through 起動's helpers
/// and drives it with down, up, drag and wait commands through Run. It then finds the shown objects
/// by path and checks their text, sprite, alpha, position or scale. Every test ends by asserting
/// that the engine logged no errors.
/// </summary>
public class 詳細表示のテスト
{
    // 新しいラン（体験版）を最初のターンのプレイ場面まで: ボス登場、ライフ追加、初期スキル3つ
    static void 盤面へ(int seed = 2)
    {
        // Seeding Unity's Random makes its draws the same on every run; the default seed is 2.
        Random.InitState(seed);
        シーン("メインゲーム");
        // Waits 1.5 seconds between the three initial-skill clicks instead of the helper's default
        // of 1.2.
        手番へ(間: "1.5");
        Run("wait 3");
        // The board must be idle here, because while 処理中 is set, presses on most parts show
        // nothing.
        Assert.False(ゲームマネジャー._処理中);
    }

    // 敵の生成は System.Random で敵を選ぶので、名前で決まる規則は敵の生成と同じ複製でその列に出して見る
    static 敵の処理 敵を出す(string 名前, int 列)
    {
        Transform 場所 = GameObject.Find("ゲーム画面/敵/敵配置場所" + 列).transform;
        // The frame after Destroy lets the old enemy's removal finish before the copy is added to
        // the same slot.
        Object.Destroy(場所.GetChild(0).gameObject);
        Engine.Frame();
        GameObject 敵 = Object.Instantiate(型("型", "敵リスト/" + 名前), 場所, false);
        // Instantiate names the copy with a "(Clone)" suffix, so renaming it lets commands address
        // it as 敵配置場所N/名前.
        敵.name = 名前;
        // This frame lets the copy's start-up code run before its component is returned and its
        // fields are read.
        Engine.Frame();
        return 敵.GetComponent<敵の処理>();
    }

    // 店と同じく、アイテム一覧の物をアイテムスロットに出す
    static void アイテムを得る(string 名前)
    {
        // Passing false keeps the template's local layout under Content, and the rename makes the
        // path Content/名前 usable in commands.
        GameObject アイテム = Object.Instantiate(型("アイテム一覧", 名前), GameObject.Find("アイテムスロット/Scroll View/Viewport/Content").transform, false);
        アイテム.name = 名前;
        Engine.Frame();
    }

    /// <summary>
    /// Gives the name of the card in hand slot 列, read from that slot's first child.
    /// </summary>
    static string 手札(int 列) => GameObject.Find("ゲーム画面/控え/控え場所" + 列).transform.GetChild(0).name;

    [Fact]
    public void 押している間だけ詳細が出て離すと消える()
    {
        盤面へ();
        Transform 敵場所 = GameObject.Find("ゲーム画面/敵/敵配置場所2").transform;
        // The enemy in slot 2 is picked at random, so the command path is built from its current
        // name.
        string 敵 = "ゲーム画面/敵/敵配置場所2/" + 敵場所.GetChild(0).name;
        Run("down " + 敵, "wait 0.2");
        // The power shown in the detail is the enemy's power at creation, written as text.
        Assert.Equal(敵場所.GetChild(0).GetComponent<敵の処理>()._生成時のパワー.ToString(), Find<Text>("ゲーム画面/敵詳細/テキスト（パワー）").text);
        Run("up " + 敵, "wait 0.2");
        // After release, the whole detail object is gone, not just hidden.
        Assert.Null(GameObject.Find("ゲーム画面/敵詳細"));

        // The coin explanation stays in the scene and only fades by alpha, so one reference serves
        // both checks.
        var コイン説明 = Find<CanvasGroup>("ボタン・ステータス/コイン説明");
        Run("down ゲーム画面/ボタン・ステータス/所持コインテキスト", "wait 0.3");
        Assert.Equal(1f, コイン説明.alpha);
        Run("up ゲーム画面/ボタン・ステータス/所持コインテキスト", "wait 0.3");
        Assert.Equal(0f, コイン説明.alpha);
        Assert.Empty(Engine.Errors);
    }

    // 敵詳細の効果文: 敵の名前で文が決まり、タイプと果物はその敵の引いたもの、数は持っているアイテムの軽減を引く（0未満にならない）
    [Fact]
    public void 敵詳細の効果文は名前とタイプと果物と軽減で決まる()
    {
        盤面へ();
        敵の処理 火だるま = 敵を出す("火だるま", 0);
        敵の処理 若ハゲタカ = 敵を出す("若ハゲタカ", 1);
        Run("down ゲーム画面/敵/敵配置場所0/火だるま");
        // The type in the text is the one the copy drew, and the line-ending replace makes the
        // comparison independent of CRLF versus LF.
        Assert.Equal("＜侵攻前効果＞\n対面が" + 火だるま._ランダムなタイプ + "\nでない場合\n全ての敵に\n1ダメージを与える",
            Find<Text>("ゲーム画面/敵詳細/テキスト（効果）").text.Replace("\r\n", "\n"));
        Run("up ゲーム画面/敵/敵配置場所0/火だるま", "wait 0.2", "down ゲーム画面/敵/敵配置場所1/若ハゲタカ");
        // The detail's fruit image uses the sprite whose name matches the fruit the enemy drew.
        Assert.Equal(若ハゲタカ._ランダムな果物, Find<Image>("ゲーム画面/敵詳細/果物").sprite.name);
        Assert.StartsWith("＜侵攻前効果＞", Find<Text>("ゲーム画面/敵詳細/テキスト（効果）").text);
        Run("up ゲーム画面/敵/敵配置場所1/若ハゲタカ", "wait 0.2");

        // 太陽の仮面（敵の効果ダメージ -2）を持つと、火だるまの1ダメージは0と出る
        アイテムを得る("アンコ-太陽の仮面");
        Run("down ゲーム画面/敵/敵配置場所0/火だるま");
        // The effect's 1 damage minus the mask's 2 gives -1, which is shown as 0.
        Assert.Contains("0ダメージを与える", Find<Text>("ゲーム画面/敵詳細/テキスト（効果）").text);
        Assert.Empty(Engine.Errors);
    }

    // 勇気のジェムを持つ間、威圧の敵（ドドド大王）の詳細に効果無効の印が出る
    [Fact]
    public void ジェムを持つと対応する敵の詳細に効果無効の印が出る()
    {
        盤面へ();
        敵を出す("ドドド大王", 3);
        Run("down ゲーム画面/敵/敵配置場所3/ドドド大王");
        // Without the gem the mark starts off, so the later true check shows that the item turned
        // it on.
        Assert.False(Find<Image>("ゲーム画面/敵詳細/効果無効").enabled);
        Run("up ゲーム画面/敵/敵配置場所3/ドドド大王", "wait 0.2");
        アイテムを得る("アンコ-勇気のジェム");
        Run("down ゲーム画面/敵/敵配置場所3/ドドド大王");
        Assert.True(Find<Image>("ゲーム画面/敵詳細/効果無効").enabled);
        Run("up ゲーム画面/敵/敵配置場所3/ドドド大王", "wait 0.2");
        // 侵攻前効果の敵（いたずらっ子）も、封印のジェムがなくても名前のジェム（決意）で印が出る
        敵を出す("いたずらっ子", 1);
        アイテムを得る("アンコ-決意のジェム");
        Run("down ゲーム画面/敵/敵配置場所1/いたずらっ子");
        Assert.True(Find<Image>("ゲーム画面/敵詳細/効果無効").enabled);
        Assert.Empty(Engine.Errors);
    }

    // ボスの詳細はいまのボスの名前の型から、リーダーの詳細は使用リーダーの番号の型から
    [Fact]
    public void ボスとリーダーの詳細は名前と番号で選ばれる()
    {
        盤面へ();
        // The boss detail is a clone of the template named after the current boss, placed under
        // ゲーム画面.
        string ボス名 = Find<ゲームマネジャー>("ゲームマネジャー")._現在のボス名;
        Run("down ゲーム画面/ボス", "wait 0.2");
        Assert.NotNull(GameObject.Find("ゲーム画面/" + ボス名 + "(Clone)"));
        Run("up ゲーム画面/ボス", "wait 0.2", "down ゲーム画面/リーダー", "wait 0.2");
        Assert.Null(GameObject.Find("ゲーム画面/" + ボス名 + "(Clone)"));
        // After the reset, the selected leader is 0, so the leader detail is the clone of リーダー0.
        Assert.Equal(0, メニューマネジャー._使用リーダー);
        Assert.NotNull(GameObject.Find("ゲーム画面/リーダー0(Clone)"));
        Run("up ゲーム画面/リーダー", "wait 0.2");
        Assert.Null(GameObject.Find("ゲーム画面/リーダー0(Clone)"));
        Assert.Empty(Engine.Errors);
    }

    // チュートリアルにはボスがいない（名前は空）: ボスを押すと市長の詳細
    [Fact]
    public void チュートリアルのボスは市長の詳細を出す()
    {
        シーン("チュートリアル");
        // The tutorial's mayor entrance is clicked through before the boss is pressed.
        Run("wait 2.3", "call 市長登場 _クリック", "wait 1.1", "down ゲーム画面/ボス", "wait 0.2");
        Assert.NotNull(GameObject.Find("ゲーム画面/市長(Clone)"));
        Run("up ゲーム画面/ボス", "wait 0.2");
        Assert.Null(GameObject.Find("ゲーム画面/市長(Clone)"));
        Assert.Empty(Engine.Errors);
    }

    // 味方の列を押すと、その列に最後にプレイしたカードの複製が出る（ドラッグできない）
    [Fact]
    public void 味方を押すと最後にプレイしたカードの複製が出る()
    {
        盤面へ();
        string カード = 手札(1);
        // This plays the card from hand slot 1 onto ally slot 0, and the 2-second wait lets the
        // play finish.
        Run("drag ゲーム画面/控え/控え場所1/" + カード + " ゲーム画面/味方/味方配置場所0", "wait 2");
        Run("down ゲーム画面/味方/味方配置場所0/味方ロケーション/味方(Clone)", "wait 0.2");
        GameObject 複製 = GameObject.Find("ゲーム画面/" + カード + "(Clone)");
        Assert.NotNull(複製);
        // The copy's card controller is off, so it cannot be dragged.
        Assert.False(複製.GetComponent<カードコントローラー>().enabled);
        Run("up ゲーム画面/味方/味方配置場所0/味方ロケーション/味方(Clone)", "wait 0.2");
        Assert.Null(GameObject.Find("ゲーム画面/" + カード + "(Clone)"));
        Assert.Empty(Engine.Errors);
    }

    // チュートリアルでは味方の複製は拡大もできず（拡大の Update が位置を戻さない）、列ごとの位置に出る（3列目は左へ350）
    [Fact]
    public void チュートリアルの味方の複製は拡大できず列の位置に出る()
    {
        チュートリアルのテスト.開始();
        チュートリアルのテスト.台本(5);
        Run("down ゲーム画面/味方/味方配置場所2/味方ロケーション/味方(Clone)", "wait 0.2");
        GameObject 複製 = GameObject.Find("ゲーム画面/コモン-カメ仙人(Clone)");
        Assert.False(複製.GetComponent<カードの拡大>().enabled);
        // The ally in the third column (slot 2) shows its copy 350 units to the left.
        Assert.Equal(-350f, 複製.transform.localPosition.x);
        Assert.Empty(Engine.Errors);
    }

    // ボススキルを押すと 1.25 倍の複製が出て、用語説明がフェードインする
    [Fact]
    public void ボススキルを押すと拡大した複製と用語説明が出る()
    {
        盤面へ();
        string スキル = GameObject.Find("ゲーム画面/ボススキル").transform.GetChild(0).name;
        Run("down ゲーム画面/ボススキル/" + スキル, "wait 0.8");
        GameObject 複製 = GameObject.Find("ゲーム画面/" + スキル + "(Clone)");
        // The scale is compared to three decimal places, after the 0.8-second wait has let the
        // enlargement finish.
        Assert.Equal(1.25f, 複製.transform.localScale.x, 3);
        Assert.Equal(1f, 複製.transform.Find("用語説明").GetComponent<CanvasGroup>().alpha);
        Assert.True(複製.transform.Find("用語説明").GetComponent<Image>().enabled);
        Run("up ゲーム画面/ボススキル/" + スキル, "wait 0.2");
        Assert.Null(GameObject.Find("ゲーム画面/" + スキル + "(Clone)"));
        Assert.Empty(Engine.Errors);
    }

    // 手札は押すと持ち上がって用語説明が出る（控え0〜2は右、3〜4は左）。持ち上がっている間はほかの札は上がらない
    [Fact]
    public void 手札は一枚ずつ持ち上がり列で用語説明の側が決まる()
    {
        盤面へ();
        Transform 一枚目 = GameObject.Find("ゲーム画面/控え/控え場所1").transform.GetChild(0);
        Transform 四枚目 = GameObject.Find("ゲーム画面/控え/控え場所3").transform.GetChild(0);
        Run("down ゲーム画面/控え/控え場所1/" + 一枚目.name, "wait 0.8");
        // The pressed card rises to a world y of 2.55, and its explanation is on the right for
        // slot 1.
        Assert.Equal(2.55f, 一枚目.position.y, 3);
        Assert.Equal(1f, 一枚目.Find("用語説明右").GetComponent<CanvasGroup>().alpha);
        Run("down ゲーム画面/控え/控え場所3/" + 四枚目.name, "wait 0.2");
        // Card four stays at 0 while card one is raised.
        Assert.Equal(0f, 四枚目.position.y, 3);
        Run("up ゲーム画面/控え/控え場所1/" + 一枚目.name, "wait 0.2");
        Assert.Equal(0f, 一枚目.position.y, 3);
        Assert.Equal(0f, 一枚目.Find("用語説明右").GetComponent<CanvasGroup>().alpha);
        // Once card one is released, card four can rise, and for slot 3 its explanation is on the
        // left.
        Run("down ゲーム画面/控え/控え場所3/" + 四枚目.name, "wait 0.8");
        Assert.Equal(1f, 四枚目.Find("用語説明左").GetComponent<CanvasGroup>().alpha);
        Assert.Equal(0f, 四枚目.Find("用語説明右").GetComponent<CanvasGroup>().alpha);
        Assert.Empty(Engine.Errors);
    }

    // 処理中（ボス登場の間）は詳細も説明も出ない
    [Fact]
    public void 処理中は押しても詳細が出ない()
    {
        シーン("メインゲーム");
        // At 2.6 seconds the boss entrance is still showing, because nothing has clicked it yet.
        Run("wait 2.6");
        Assert.NotNull(GameObject.Find("ゲーム画面/ボス登場"));
        Assert.True(ゲームマネジャー._処理中);
        Run("down ゲーム画面/リーダー", "down ゲーム画面/ボタン・ステータス/ライフポイントテキスト", "wait 0.3");
        Assert.Null(GameObject.Find("ゲーム画面/リーダー0(Clone)"));
        // The life explanation stays at alpha 0 even though it was pressed.
        Assert.Equal(0f, Find<CanvasGroup>("ボタン・ステータス/ライフポイント説明").alpha);
        Assert.Empty(Engine.Errors);
    }

    // アイテムの詳細はそのアイテムの左に出る（処理中でも見られる）
    [Fact]
    public void アイテムの詳細はアイテムの子として処理中でも出る()
    {
        盤面へ();
        アイテムを得る("アンコ-勇気のジェム");
        // Setting the flag directly shows that the item press ignores 処理中.
        ゲームマネジャー._処理中 = true;
        Run("down Content/アンコ-勇気のジェム", "wait 0.2");
        GameObject 詳細 = GameObject.Find("Content/アンコ-勇気のジェム/アイテム詳細(Clone)");
        // The detail is a child of the item, 600 units to its left and scaled by 1.1.
        Assert.Equal(-600f, 詳細.transform.localPosition.x);
        Assert.Equal(1.1f, 詳細.transform.localScale.x, 3);
        Run("up Content/アンコ-勇気のジェム", "wait 0.2");
        Assert.Null(GameObject.Find("Content/アンコ-勇気のジェム/アイテム詳細(Clone)"));
        Assert.Empty(Engine.Errors);
    }
}
