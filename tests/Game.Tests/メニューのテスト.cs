// The scene メニュー, driven with the host's commands.
using System.Linq;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static 起動;

/// <summary>
/// Each test loads the menu, sometimes with saved keys written first, and checks the screens and
/// the saved values the menu leaves.
/// </summary>
public class メニューのテスト
{
    // 中断したランの残る起動（チュートリアル済み、ロードする、ロード可能回数）
    static void 中断あり(int ロード可能回数) => メニュー(() =>
    {
        ES3.Save("チュートリアル済み", true);
        ES3.Save("ロードする", true);
        ES3.Save("ロード可能回数", ロード可能回数);
    });

    [Fact]
    public void 初回起動ではタイトルのクリックで言語の選択が出る()
    {
        メニュー();
        Run("wait 2.1", "call タイトル画面 _クリック", "wait 3");
        // The title closes after its click and the language choice follows.
        Assert.Null(GameObject.Find("タイトル画面"));
        Assert.NotNull(GameObject.Find("言語の選択"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void リーダーとモードを選ぶと表示が変わりメニューのセーブで保存される()
    {
        メニュー画面へ();
        Run("call メニューマネジャー _ジャスティンを選択", "call メニューマネジャー _ノーマルを選択");
        Assert.True(Find<Text>("メニュー画面/ジャスティンテキスト").enabled);
        Assert.False(Find<Image>("メニュー画面/ジャスティン未選択時画像").enabled);
        Assert.True(Find<Text>("メニュー画面/ノーマル選択テキスト").enabled);
        // 体験版: チェンチーラとウォルターはいない、TRUE と HARD は選べない
        Assert.Null(GameObject.Find("メニュー画面/チェンチーラ"));
        Assert.Null(GameObject.Find("メニュー画面/ウォルター"));
        Assert.Equal("???", Find<Text>("メニュー画面/トゥルー未選択テキスト").text);
        Assert.False(Find<Button>("メニュー画面/ハードモード").enabled);
        // Opening the options and coming back saves the menu.
        Run("call メニューマネジャー _オプションを表示", "call メニューマネジャー _メニュー画面を表示");
        // Leader 0 is the one just chosen.
        Assert.Equal(0, ES3.Load<int>("使用リーダー"));
        Assert.Equal("ノーマル", ES3.Load<string>("プレイモード"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ゲーム開始でメニューをセーブしてメインゲームを読み込む()
    {
        メニュー画面へ();
        Run("call メニューマネジャー _メインゲームへ");
        Assert.Equal("メインゲーム", Engine.ActiveScene);
        Assert.Equal("ノーマル", ES3.Load<string>("プレイモード"));
        Assert.Empty(Engine.Errors);
    }

    // タイトルからの途中再開
    [Fact]
    public void 中断したゲームはタイトルのクリックで再開しロード可能回数が減る()
    {
        中断あり(3);
        Run("wait 2.1", "call タイトル画面 _クリック");
        Assert.Equal("メインゲーム", Engine.ActiveScene);
        // Resuming from 3 loads leaves 2.
        Assert.Equal(2, ES3.Load<int>("ロード可能回数"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ロード可能回数が0ならロード不可パネルが出て中断データを捨てる()
    {
        中断あり(0);
        Run("wait 2.1", "call タイトル画面 _クリック");
        Assert.Equal("メニュー", Engine.ActiveScene);
        Assert.NotNull(GameObject.Find("体験版パネルB"));
        // The yes button is disabled at first and enabled after two seconds.
        Assert.False(Find<Button>("ロード不可/はい").enabled);
        Assert.False(ES3.Load<bool>("ロードする"));
        // Discarding the run resets the load count to 5.
        Assert.Equal(5, ES3.Load<int>("ロード可能回数"));
        Assert.True(ES3.Load<bool>("ロード不可パネル表示済み"));
        Run("wait 2");
        Assert.True(Find<Button>("ロード不可/はい").enabled);
        Run("call ロード不可 _非表示");
        Assert.Null(GameObject.Find("ロード不可"));
        Assert.NotNull(GameObject.Find("メニュー画面"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 解禁パネルは閉じたときに表示済みになり保存される()
    {
        メニュー(() =>
        {
            ES3.Save("チュートリアル済み", true);
            ES3.Save("アリゲイツ解禁", true);
        });
        Assert.NotNull(GameObject.Find("アリゲイツ解禁パネル"));
        Assert.NotNull(GameObject.Find("メニュー画面/アリゲイツ"));
        // Closing the panel marks it shown; the save below writes that flag.
        Run("wait 0.5", "call 解放パネルの処理 _非表示");
        Assert.Null(GameObject.Find("アリゲイツ解禁パネル"));
        Run("call メニューマネジャー _オプションを表示", "call メニューマネジャー _メニュー画面を表示");
        Assert.True(ES3.Load<bool>("アリゲイツ解禁パネル表示済み"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 残りレベルアップ回数があるとカードを選んでレベルアップし次の起動でも上がっている()
    {
        // Seed 6 fixes the cards offered for the level-up.
        Random.InitState(6);
        メニュー(() =>
        {
            ES3.Save("チュートリアル済み", true);
            ES3.Save("カードのアップグレード可能数", 1);
        });
        Run("wait 0.1");
        Assert.Equal("1", Find<Text>("カードのレベルアップ/レベルアップ可能回数").text);
        string 名前 = GameObject.Find("カードのレベルアップ/選択肢1").transform.GetChild(0).name;
        // Clicking a choice levels that card up.
        Run("click カードのレベルアップ/選択肢1/" + 名前);
        Assert.NotNull(GameObject.Find("レベルアップ演出/演出場所/" + 名前));
        Assert.Equal(1, カードのグレード._レベルアップしたカード数);
        Run("call レベルアップ演出 クリック");
        Assert.NotNull(GameObject.Find("メニュー画面"));
        Assert.Equal(0, ES3.Load<int>("カードのアップグレード可能数"));
        // Restarting checks that the level-up was saved.
        再起動();
        Assert.Null(GameObject.Find("カードのレベルアップ"));
        Assert.True(Find<Image>("Content/" + 名前 + "/レベル").enabled);
        // One of 104 cards is leveled.
        Assert.Equal("1/104", Find<Text>("レベルアップ済カード数テキスト").text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 初回起動で英語を選ぶと保存され表示が英語になる()
    {
        メニュー();
        Run("wait 2.1", "call タイトル画面 _クリック", "wait 3", "call 言語の選択 _英語を選択");
        Assert.Equal("en", ES3.Load<string>("現在の言語"));
        Assert.NotNull(GameObject.Find("体験版パネルA"));
        Assert.Equal("You've already cleared this mode 0 times.", Find<Text>("メニュー画面/今までクリアした回数テキスト").text);
        Assert.Empty(Engine.Errors);
    }

    // オプションの言語ドロップダウン（選んだ値はドロップダウンが持ち、リスナーがそれを読む）
    [Fact]
    public void オプションの言語ドロップダウンで英語にすると保存され表示が英語になる()
    {
        メニュー画面へ();
        // pick stores index 1 in the dropdown, and the listener call then reads that value.
        Run("call メニューマネジャー _オプションを表示", "pick オプション画面/言語設定ドロップダウン 1", "call オプション _言語切り替え", "call メニューマネジャー _メニュー画面を表示");
        Assert.Equal("en", ES3.Load<string>("現在の言語"));
        Assert.Equal("You've already cleared this mode 0 times.", Find<Text>("メニュー画面/今までクリアした回数テキスト").text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void 音量はメニューのセーブで保存され次の起動でスライダーに戻る()
    {
        メニュー画面へ();
        Run("call メニューマネジャー _オプションを表示", "call 音量調整 _マスター音量設定 -10", "call 音量調整 _BGM音量設定 -35",
            "call メニューマネジャー _メニュー画面を表示");
        Assert.Equal(-10f, ES3.Load<float>("マスター音量"));
        Assert.Equal(-35f, ES3.Load<float>("BGM音量"));
        再起動();
        // After the restart the title and the trial panel are passed before the options open.
        Run("wait 2.1", "call タイトル画面 _クリック", "wait 3.5", "call 解放パネルの処理 _体験版パネルA非表示", "call メニューマネジャー _オプションを表示");
        Assert.Equal(-35f, Find<Slider>("オプション画面/BGMスライダー").value);
        Assert.Empty(Engine.Errors);
    }

    // -30 以下は消音
    [Fact]
    public void BGMを下げきるとミキサーは消音になる()
    {
        メニュー画面へ();
        Run("call メニューマネジャー _オプションを表示", "call 音量調整 _BGM音量設定 -30");
        // Reflection reads the private mixer field, since the volume only shows on the mixer.
        var ミキサー = (AudioMixer)typeof(音量調整).GetField("_オーディオミキサー", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .GetValue(GameObject.Find("音量調整").GetComponent<音量調整>());
        ミキサー.GetFloat("BGM", out float 音量);
        // -80 dB is the lowest level a mixer parameter takes, used here as mute.
        Assert.Equal(-80f, 音量);
    }

    [Fact]
    public void オプションで環境音とフルスクリーンを切り替えコンタクト画面を開閉する()
    {
        メニュー画面へ();
        Run("call メニューマネジャー _オプションを表示");
        // Ambient sound starts off, so the toggle turns it on.
        Assert.False(Find<Toggle>("オプション画面/環境音チェックボックス").isOn);
        Run("call オプション _環境音切り替え", "call オプション _フルスクリーン切り替え");
        Assert.True(Find<AudioSource>("サウンド/サウンド7").isPlaying);
        Assert.False(Screen.fullScreen);
        Run("call オプション _コンタクトを表示");
        Assert.NotNull(GameObject.Find("コンタクト画面"));
        Assert.Null(GameObject.Find("オプション画面"));
        // Closing the contact screen, going back, then returning to the menu saves the options.
        Run("call オプション _閉じる", "call オプション _戻る", "call メニューマネジャー _メニュー画面を表示");
        Assert.NotNull(GameObject.Find("メニュー画面"));
        Assert.True(ES3.Load<bool>("環境音"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void コンタクトのリンクを開く()
    {
        メニュー画面へ();
        Run("call メニューマネジャー _オプションを表示", "call オプション _コンタクトを表示", "call コンタクト _X", "call コンタクト メール");
        // Each link call adds one opened address, in call order.
        Assert.Equal(new[] { "https://twitter.com/samplestudio", "mailto:contact@samplestudio.example?subject=&body=" }, Engine.OpenedUrls);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void カード確認でクリックしたカードが一枚だけ拡大される()
    {
        メニュー画面へ();
        Run("call メニューマネジャー _カード確認を表示", "click Content/コモン-ドンビキガエル");
        Assert.Equal("0/104", Find<Text>("カード確認/レベルアップ済カード数テキスト").text);
        // The enlarged copy is scaled to 0.7.
        Assert.Equal(0.7f, GameObject.Find("カード拡大場所/コモン-ドンビキガエル").transform.localScale.x);
        Run("click Content/コモン-寅さん");
        // Clicking a second card replaces the first, so one child remains.
        Assert.Equal(new[] { "コモン-寅さん" }, GameObject.Find("カード拡大場所").transform.Cast<Transform>().Select(t => t.name));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void スキル辞典は体験版のリーダーだけを見せる()
    {
        メニュー画面へ();
        Run("call メニューマネジャー _スキル辞典を表示", "call スキル辞典 _ジャスティンを選択");
        Assert.Null(GameObject.Find("スキル辞典/チェンチーラ"));
        Assert.Null(GameObject.Find("スキル辞典/ウォルター"));
        Assert.Null(GameObject.Find("スキル辞典/アリゲイツ"));
        Assert.Null(GameObject.Find("スキル辞典/ウォルターのスキル一覧"));
        Assert.Contains("\"ボルト\"", Run("show スキル辞典/ジャスティンのスキル一覧"));
        // 説明文はゲームのコード（スキルの処理._テキストアップデート）が書いたもの
        Assert.Equal("場の味方全てに1パワーを与える", Find<Text>("スキル辞典/ジャスティンのスキル一覧/Aコモン-鷹の息吹/フレーム/テキスト（スキル効果）").text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void セーブして終了()
    {
        メニュー画面へ();
        Run("call メニューのセーブとロードの処理 _セーブして終了", "wait 0.1");
        Assert.True(Engine.QuitRequested);
        Assert.Equal("ノーマル", ES3.Load<string>("プレイモード"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void チュートリアルをもう一度遊ぶ()
    {
        メニュー画面へ();
        Run("call メニューマネジャー _チュートリアルリトライ");
        Assert.Equal("チュートリアル", Engine.ActiveScene);
        // Starting the tutorial again removes the saved play mode.
        Assert.False(ES3.KeyExists("プレイモード"));
        Assert.Empty(Engine.Errors);
    }

    // タイトルを二度クリックしても再開は一回分
    [Fact]
    public void タイトルの連打でロード可能回数は一つしか減らない()
    {
        中断あり(3);
        Run("wait 2.1");
        var タイトル = GameObject.Find("タイトル画面").GetComponent<タイトル画面>();
        // Both clicks come before any frame passes; only one counts.
        タイトル._クリック();
        タイトル._クリック();
        // A single frame is enough for the scene to switch.
        Engine.Frame();
        Assert.Equal("メインゲーム", Engine.ActiveScene);
        Assert.Equal(2, ES3.Load<int>("ロード可能回数"));
        Assert.Empty(Engine.Errors);
    }
}
