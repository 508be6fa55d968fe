// Shared test helper: a fresh engine, game statics and save folder per test, then the scene through the host's builders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DG.Tweening;
using Host;
using UnityEngine;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

// The engine is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class 起動
{
    // The game's static fields as the process starts (not the Easy Save serializers' registry).
    static readonly List<(FieldInfo field, object value)> _初期値 = typeof(メニューマネジャー).Assembly.GetTypes()
        .Where(t => !t.ContainsGenericParameters && t.Namespace != "ES3Types")
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
        .Where(f => !f.IsLiteral && !f.IsInitOnly)
        .Select(f => (f, f.GetValue(null))).ToList();

    // The menu as a first start with a new save folder; 保存 writes the save file first (ES3.Save…).
    public static void メニュー(Action 保存 = null) => シーン("メニュー", 保存);

    // A scene loaded as a first start with a new save folder (after a reset, so the game's types are loaded before
    // 保存 makes Easy Save look for its serializers).
    public static void シーン(string 名前, Action 保存 = null)
    {
        if (Environment.GetEnvironmentVariable("GAME_DATA_DIR") is string 前 && 前.Contains("game-test")) Directory.Delete(前, true);
        Environment.SetEnvironmentVariable("GAME_DATA_DIR", Directory.CreateTempSubdirectory("game-test").FullName);
        リセット();
        保存?.Invoke();
        読み込み(名前);
    }

    // The game started again on the same save folder.
    public static void 再起動(string 名前 = "メニュー")
    {
        リセット();
        読み込み(名前);
    }

    static void リセット()
    {
        Engine.Reset();
        DOTween.KillAll();
        foreach (var (field, value) in _初期値) field.SetValue(null, Copy(value));
        Screen.SetResolution(1920, 1080, true);
        LocalizationSettings.SelectedLocale = Locale.CreateLocale("ja");
    }

    static void 読み込み(string 名前)
    {
        Program.Register();
        Engine.LoadScene(名前);
        Engine.Frame();
    }

    // A tutorial-done start clicked through the title and the trial notice to the menu.
    public static void メニュー画面へ()
    {
        メニュー(() => ES3.Save("チュートリアル済み", true));
        Run("wait 2.1", "call タイトル画面 _クリック", "wait 3.5", "call 解放パネルの処理 _体験版パネルA非表示");
        Assert.Null(GameObject.Find("体験版パネルA"));
    }

    // A new run of the main game taken to the player's first turn: the boss's entrance, the added life, then the three
    // initial-skill screens, the n-th closed with the button 習得(n) (default _1つ目を習得), 間 seconds apart.
    public static void 手番へ(Func<int, string> 習得 = null, string 間 = "1.2")
    {
        Run("wait 2.6", "call ボス登場 クリック", "wait 1.5", "call ライフ追加 _クリック", "wait 1");
        for (int n = 1; n <= 3; n++) Run("call 初期スキル習得 " + (習得?.Invoke(n) ?? "_1つ目を習得"), "wait " + 間);
    }

    // A child of a hidden list (型, イベント一覧, 特殊イベント一覧, アイテム一覧, ボススキルの生成…).
    public static GameObject 型(string 根, string 名前) => Engine.Roots.First(r => r.name == 根).transform.Find(名前).gameObject;

    // The next event イベントの生成 opens is the one of イベント一覧 named so (its Inspector test switches).
    public static void 次のイベント(string 名前)
    {
        var 生成 = Find<イベントの生成>("イベントの生成");
        Wiring.Set(生成, "_テスト", true);
        Wiring.Set(生成, "_テストするイベント", 型("イベント一覧", 名前));
    }

    // 敵は System.Random で決まり InitState が効かないので、滅却のジェムが効いたときのように敵の効果を無効にして
    // （追撃・戦闘前の効果・不意打ち・キモイラの使用不可なし）テストが敵の顔ぶれに左右されないようにする
    public static void 敵の効果を消す()
    {
        foreach (敵の処理 e in GameObject.Find("ゲーム画面/敵").GetComponentsInChildren<敵の処理>())
        {
            e._効果あり = false;
            e.transform.Find("効果あり/効果無効").GetComponent<Image>().enabled = true;
        }
        Run("wait 0.05");
    }

    public const string アイテムスロット = "ゲーム画面/アイテムスロット/Scroll View/Viewport/Content";

    // As an event gives an item: the one of アイテム一覧 copied to the front of the item slot.
    public static void 持たせる(string 名前)
    {
        GameObject g = UnityEngine.Object.Instantiate(型("アイテム一覧", 名前), GameObject.Find(アイテムスロット).transform, false);
        g.name = 名前;
        g.transform.SetAsFirstSibling();
        Run("wait 0.1");
    }

    public static string セーブファイル => Path.Combine(Environment.GetEnvironmentVariable("GAME_DATA_DIR"), "SaveFile.es3");

    public static string Run(params string[] lines) => string.Concat(lines.Select(Commands.Run));

    public static T Find<T>(string path) => GameObject.Find(path).GetComponent<T>();

    // Lists must not carry one test's items into the next.
    static object Copy(object value) => value is IList list && !(value is Array) ? Activator.CreateInstance(value.GetType(), list) : value is Array a ? a.Clone() : value;
}
