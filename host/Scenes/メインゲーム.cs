// The scene メインゲーム: one run (board, hand, skills, items, enemies, boss, events, panels) and the board the tutorial shares.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Localization.PropertyVariants;
using UnityEngine.StandIn;
using UnityEngine.UI;
using static Host.Content;

namespace Host.Scenes
{
    /// <summary>
    /// Build makes the main game scene. 盤面を作る is also called by the tutorial builder, which adds
    /// its own objects before calling 仕上げ itself.
    /// </summary>
    public static class メインゲーム
    {
        public static void Build()
        {
            // Passing null means there is no tutorial manager, so 盤面を作る leaves every チュートリアルマネジャー
            // field empty.
            盤面 b = 盤面を作る(null);
            b.仕上げ();
        }

        // 盤面: メインゲームとチュートリアルに共通の物（チュートリアルの作り手が使う物）
        public sealed class 盤面
        {
            /// <summary>
            /// Objects listed here stay active during wiring and are switched off only in 仕上げ.
            /// </summary>
            public readonly List<GameObject> 隠す = new List<GameObject>();
            public ゲームマネジャー マネジャー;
            public GameObject ゲーム画面;
            /// <summary>
            /// Each array holds five columns, with index 0 for the first column; the tutorial
            /// builder reads them by index.
            /// </summary>
            public Transform[] 控え = new Transform[5], 味方 = new Transform[5], 敵 = new Transform[5];
            public Transform カード一覧, 特殊カード一覧, スキル一覧, スキル情報一覧, 特殊イベント一覧;
            public GameObject 交代場所, 交代可能パネル, 敵詳細;

            // 多くの部品が欄の名前で指していた物（Wiring.Name）
            public GameObject 登録(GameObject go, params string[] 別名) => Wiring.Name(go, 別名);

            // 参照を結び、最初に見えない物を隠す
            public void 仕上げ()
            {
                // Fill runs while every object in 隠す is still active; they are switched off only
                // afterwards.
                Wiring.Fill();
                foreach (GameObject go in 隠す) go.SetActive(false);
            }
        }

        // 盤面を作る（チュートリアルは先にチュートリアルマネジャーを作っておく: その Awake が最初に走る）
        public static 盤面 盤面を作る(チュートリアルマネジャー チュートリアル)
        {
            var b = new 盤面();
            // 作成順 = Awake の順: メニューマネジャー（_体験版）→ セーブとロードの処理（初期化かロード）→ カードリスト
            // （セーブの初期化・ロードの後でプールを作る, jobs.md §1.1）
            var メニュー = Child("メニューマネジャー", null).AddComponent<メニューマネジャー>();
            // Only _体験版チェック is set here; the other fields keep their defaults.
            Wiring.Set(メニュー, "_体験版チェック", true); // 体験版ビルド（_トゥルーモード解放 は false のまま）
            var セーブ = Child("セーブとロードの処理", null).AddComponent<セーブとロードの処理>();

            // ゲームマネジャー: サウンド（子の番号 0〜133）と BGM（0 = 環境音、1〜6 = ステージ）。カードリストより先に作る:
            // Update もこの順で、信用ポイントを300までに収めてから、カードリストがそれでレア度の割合の表を引く
            GameObject マネジャー = b.登録(Child("ゲームマネジャー", null));
            b.マネジャー = マネジャー.AddComponent<ゲームマネジャー>();
            // Stage and turn are set before カードリスト is created further down.
            b.マネジャー._ステージ番号 = 1;
            b.マネジャー._ターン数 = 1; // 新しいランはステージ1のターン1から（カードリスト.Awake が読む）
            Transform サウンド = Child("サウンド", マネジャー.transform).transform;
            // This creates 134 AudioSource children, サウンド0 to サウンド133, and the loop below creates
            // 7 BGM children, BGM0 to BGM6.
            for (int i = 0; i < 134; i++) Child("サウンド" + i, サウンド).AddComponent<AudioSource>();
            Transform BGM = Child("BGM", マネジャー.transform).transform;
            for (int i = 0; i < 7; i++) Child("BGM" + i, BGM).AddComponent<AudioSource>();
            b.登録(サウンド.gameObject);
            b.登録(BGM.gameObject);

            // ゲーム画面: イベントやパネルはこの直下に出る（名前で判定される）
            GameObject 画面 = b.登録(Child("ゲーム画面", null), "親"); // 詳細表示・拡大の複製の親
            b.ゲーム画面 = 画面;
            GameObject カード一覧 = b.登録(Child("カード一覧", 画面.transform));
            // The card objects are added under カード一覧 later in this method, after this component is
            // attached.
            カード一覧.AddComponent<カードリスト>(); // カード一覧の子からプールを作る
            b.カード一覧 = カード一覧.transform;
            b.特殊カード一覧 = b.登録(Child("特殊カード一覧", 画面.transform)).transform;

            // 型 is a root outside ゲーム画面, and like everything in 隠す it is switched off after
            // wiring.
            GameObject 型 = Child("型", null); // 複製の元だけを置く場所（見えない）
            b.隠す.Add(型);

            // 左上: リーダーとボス（押すと詳細。詳細の型はリーダー・ボスごと）
            GameObject リーダー = Child("リーダー", 画面.transform);
            Image リーダー画像 = リーダー.AddComponent<Image>();
            Wiring.Under(リーダー.AddComponent<リーダー詳細表示>(), 型.transform);
            GameObject ボス = Child("ボス", 画面.transform);
            Image ボス画像 = ボス.AddComponent<Image>();
            Wiring.Under(ボス.AddComponent<ボス詳細表示>(), 型.transform);
            Wiring.Set(b.マネジャー, "_リーダー画像", リーダー画像);
            Wiring.Set(b.マネジャー, "_ボス画像", ボス画像);
            // The same ボス画像 is given to both the game manager and the save component.
            Wiring.Set(セーブ, "_ボス画像", ボス画像);

            // ボタン・ステータス: 数の表示、交代の可否パネル、交代場所、説明パネル
            Transform ステータス = Child("ボタン・ステータス", 画面.transform).transform;
            Text ライフ = Label(ステータス, "ライフポイントテキスト", "");
            ライフ.gameObject.AddComponent<ライフポイント説明表示>();
            Text コイン = Label(ステータス, "所持コインテキスト", "");
            コイン.gameObject.AddComponent<コイン説明表示>();
            Text 信用 = Label(ステータス, "信用ポイントテキスト", "");
            信用.gameObject.AddComponent<信用ポイント説明表示>();
            Text ターン数 = Label(ステータス, "ターン数テキスト", "");
            Text ステージ番号 = Label(ステータス, "ステージ番号テキスト", "");
            Text ステージターン数 = Label(ステータス, "ステージターン数テキスト", "5"); // 1ステージ5ターン（ステージ6は3）
            Text モード = Label(ステータス, "モードテキスト", "");
            Text セーブ中 = Label(ステータス, "セーブテキスト", "セーブ中…");
            // Only the Text component is switched off; its object stays active.
            セーブ中.enabled = false; // オートセーブの間だけモードの代わりに出る
            Wiring.Set(b.マネジャー, "_ステージターン数テキスト", ステージターン数);
            Wiring.Set(セーブ, "_ゲームモードテキスト", モード);
            Wiring.Set(セーブ, "_セーブテキスト", セーブ中);
            Wiring.Set(b.マネジャー, "_モードテキスト", モード);
            Wiring.Set(b.マネジャー, "_ライフポイントテキスト", ライフ);
            Wiring.Set(b.マネジャー, "_所持コインテキスト", コイン);
            Wiring.Set(b.マネジャー, "_信用ポイントテキスト", 信用);
            Wiring.Set(b.マネジャー, "_ターン数テキスト", ターン数);
            Wiring.Set(b.マネジャー, "_ステージ番号テキスト", ステージ番号);
            foreach (string 説明 in new[] { "ライフポイント説明", "コイン説明", "信用ポイント説明", "毒説明", "罠説明", "畏怖説明" })
                b.登録(Child(説明, ステータス)).AddComponent<CanvasGroup>().alpha = 0; // 押している間だけフェードイン
            // 交代の可否: ドラッグ中だけ Image が点く
            b.交代可能パネル = b.登録(Child("交代可能パネル", ステータス));
            // The Image is off while the object stays active.
            b.交代可能パネル.AddComponent<Image>().enabled = false;
            b.登録(Child("交代不可パネル", ステータス)).AddComponent<Image>().enabled = false;
            b.交代場所 = b.登録(Child("交代場所", ステータス));
            b.交代場所.AddComponent<Image>();
            b.交代場所.AddComponent<カードの交代>();
            Child("ボススキル無効", ステータス).AddComponent<CanvasGroup>().alpha = 0;
            // ボススキル無効 is found again by name under ステータス to add its component.
            ステータス.Find("ボススキル無効").gameObject.AddComponent<ボススキル無効>();
            ステータス.gameObject.AddComponent<設定と終了の処理>();

            // 味方配置場所0〜4: 子 0 = 置かれた味方、1 = 果物 0〜4、2 = プレイ可能、3 = プレイ不可能（カードコントローラーが番号で読む）
            Transform 味方 = b.登録(Child("味方", 画面.transform)).transform;
            Transform 敵 = b.登録(Child("敵", 画面.transform)).transform;
            Transform 設置物 = b.登録(Child("設置物", 画面.transform)).transform;
            Transform 控え = b.登録(Child("控え", 画面.transform)).transform;
            b.登録(Child("プレイ済みカード", 画面.transform));
            // One template is shared by all five columns' _味方 fields.
            GameObject 味方テンプレート = 味方の札(b);
            for (int i = 0; i < 5; i++)
            {
                // Each column also gets a one-based alias; for i = 0, the names are 味方配置場所0 and
                // 味方1列目.
                GameObject 列 = b.登録(Child("味方配置場所" + i, 味方), "味方" + (i + 1) + "列目");
                // Creation order sets the child indices, so these four children must stay in this
                // order: ロケーション, 果物, プレイ可能, プレイ不可能.
                Child("味方ロケーション", 列.transform);
                Transform 果物 = Child("果物", 列.transform).transform;
                Child("プレイ可能", 列.transform).AddComponent<Image>().enabled = false;
                Child("プレイ不可能", 列.transform).AddComponent<Image>().enabled = false;
                var 処理 = 列.AddComponent<カードプレイ時の処理>();
                for (int k = 0; k < 5; k++)
                {
                    Image 果物k = Child(k.ToString(), 果物).AddComponent<Image>();
                    // Every column's five 果物 images start with the blank sprite and inactive.
                    果物k.sprite = Resources.Load<Sprite>("blank"); // 味方のいない列
                    果物k.gameObject.SetActive(false);
                    Wiring.Set(処理, "_果物" + k, 果物k);
                }
                Wiring.Set(処理, "_味方", 味方テンプレート);
                // Each column gets its own プレイ済みカード0 to プレイ済みカード4 under ゲーム画面, separate from the
                // shared プレイ済みカード.
                Wiring.Set(処理, "_列ごとのプレイ済みカード", b.登録(Child("プレイ済みカード" + i, 画面.transform)).transform);
                // These fields are left empty during wiring.
                Wiring.Leave(処理, "_最後にプレイしたカード", "_回収カード", "_プレイするカードの果物0", "_プレイするカードの果物1", "_プレイするカードの果物2",
                    "_プレイするカードの果物3", "_プレイするカードの果物4"); // プレイの時にコードが入れる
                b.味方[i] = 列.transform;

                // Enemy and reserve columns get the same one-based aliases, for example 敵1列目 and
                // 控え1列目.
                b.敵[i] = b.登録(Child("敵配置場所" + i, 敵), "敵" + (i + 1) + "列目").transform;
                b.控え[i] = b.登録(Child("控え場所" + i, 控え), "控え" + (i + 1) + "列目").transform;
                // 設置場所N: 子 0 = 罠、子 1 = 毒の印（子 0 がその数の文字。押すと説明）
                GameObject 設置 = b.登録(Child("設置場所" + i, 設置物), "設置場所" + (i + 1) + "列目");
                // 罠 is created before 毒, so they are children 0 and 1. Both start inactive with a
                // count label of "0".
                GameObject 罠 = Child("罠", 設置.transform);
                罠.AddComponent<Image>();
                Label(罠.transform, "数", "0");
                罠.AddComponent<罠説明表示>();
                罠.SetActive(false);
                GameObject 毒 = Child("毒", 設置.transform);
                毒.AddComponent<Image>();
                Label(毒.transform, "数", "0");
                毒.AddComponent<毒説明表示>();
                毒.SetActive(false);
            }

            // スキル: スロット（発動できる5枠）、未使用・使用済み、スキル一覧（全リーダーの札）、スキル情報一覧（表示用）
            b.登録(Child("スキルスロット", 画面.transform));
            b.登録(Child("未使用スキル一覧", 画面.transform));
            b.登録(Child("使用済みスキル一覧", 画面.transform));
            b.スキル一覧 = b.登録(Child("スキル一覧", 画面.transform)).transform;
            b.スキル情報一覧 = b.登録(Child("スキル情報一覧", 画面.transform)).transform;
            // Each skill row gives a card under スキル一覧 and an info object under スキル情報一覧. Both are
            // named by row.名前, which the Find calls further down rely on.
            foreach (var row in スキル)
            {
                本編のスキル(row, b.スキル一覧);
                新しいスキル情報(row.名前, b.スキル情報一覧);
            }
            // アイテムスロット: 持っているアイテムは名前が "Content" の物の直下（アイテムの処理が名前で判定する）
            GameObject アイテム欄 = Child("アイテムスロット", 画面.transform);
            // Scroll View, Viewport and Content are nested; only Content is registered, under the
            // alias アイテムスロット.
            b.登録(Child("Content", Child("Viewport", Child("Scroll View", アイテム欄.transform).transform).transform), "アイテムスロット");
            // The skill area is registered under two aliases.
            b.登録(Child("ボススキル", 画面.transform), "ボススキル生成場所", "ボススキルの場所");

            // カード一覧（カードリストがレア度でプールに分ける）と特殊カード一覧（エージェント・お邪魔ロボ・失敗作…）
            foreach (var row in カード.Concat(本編だけのカード)) 本編のカード(row, b.カード一覧);
            foreach (var row in 特殊カード) 本編のカード(row, b.特殊カード一覧);

            // アイテム一覧（実物）とアイテム情報一覧（表示用）、アイテム詳細（押している間の説明）
            GameObject アイテム詳細 = Child("アイテム詳細", 型.transform);
            アイテム詳細.AddComponent<Canvas>();
            // Both item lists are roots outside ゲーム画面 and are hidden after wiring.
            Transform アイテム一覧 = b.登録(Child("アイテム一覧", null)).transform;
            Transform アイテム情報一覧 = b.登録(Child("アイテム情報一覧", null)).transform;
            b.隠す.Add(アイテム一覧.gameObject);
            b.隠す.Add(アイテム情報一覧.gameObject);
            foreach (string 名前 in アイテム)
            {
                // Each item name gets both a real item and a display entry.
                新しいアイテム(名前, アイテム一覧, アイテム詳細);
                新しいアイテム情報(名前, アイテム情報一覧);
            }

            // 敵: 敵リスト（番号 = 敵の生成の数）と道連れのない敵リスト、ステージ6のシャドウ
            GameObject 敵詳細 = b.敵詳細 = 新しい敵詳細(型.transform);
            Transform 畏怖説明 = ステータス.Find("畏怖説明");
            Transform 敵リスト = Child("敵リスト", 型.transform).transform;
            // The list order follows Content.敵.
            var 敵の一覧 = Content.敵.Select(row => 新しい敵(row, 敵リスト, 敵詳細, 畏怖説明)).ToList();
            // シャドウ is created under 型 rather than 敵リスト, so it is not part of 敵の一覧.
            GameObject シャドウ = 新しい敵(Content.シャドウ, 型.transform, 敵詳細, 畏怖説明);

            // ボススキルの生成: ボススキルの札は自分の子（名前で探す）
            GameObject ボススキルの生成 = Child("ボススキルの生成", null);
            var 生成 = ボススキルの生成.AddComponent<ボススキルの生成>();
            foreach (var row in ボススキル) 新しいボススキル(row, ボススキルの生成.transform);

            // 場面の処理
            var 敵の生成 = Child("敵の生成", null).AddComponent<敵の生成>();
            Wiring.Set(敵の生成, "_シャドウ", シャドウ);
            Wiring.Set(敵の生成, "_敵リスト", 敵の一覧);
            // _道連れ is read now, at build time; enemies with it set to true are left out of this
            // list.
            Wiring.Set(敵の生成, "_道連れのない敵リスト", 敵の一覧.Where(e => !e.GetComponent<敵の処理>()._道連れ).ToList());
            Child("スキルの生成", null).AddComponent<スキルの生成>();
            Child("ターンごとのアイテムの処理", null).AddComponent<ターンごとのアイテムの処理>();
            var 効果 = Child("エフェクトの処理", null).AddComponent<エフェクトの処理>();
            // エフェクトの目印は自分の子（アイテムスロットそのものに出すと持ち物に数えられる）
            Wiring.Set(効果, "_アイテムスロット", Child("アイテムスロット", 効果.transform).transform);
            Transform エフェクト一覧 = Child("エフェクト一覧", 型.transform).transform;
            // One effect object is created per name in エフェクト, in that order.
            Wiring.Set(効果, "_エフェクトリスト", エフェクト.Select(n => 新しいエフェクト(n, エフェクト一覧)).ToList());
            var 音量 = Child("音量調整", null).AddComponent<音量調整>();

            // スキル情報の生成: 自分を複製して一覧を出す（元は透明。複製がゲーム画面の下に出る）
            GameObject スキル情報 = Child("スキル情報の生成", null);
            // The source object is transparent from the start.
            スキル情報.AddComponent<CanvasGroup>().alpha = 0;
            var 情報の生成 = スキル情報.AddComponent<スキル情報の生成>();
            Transform フレーム = Child("フレーム", スキル情報.transform).transform;
            Child("Content", Child("Viewport", Child("Scroll View", フレーム).transform).transform);
            foreach (string 数 in new[] { "テキスト（習得スキル数）", "テキスト（使用可能）", "テキスト（使用済み）" })
                Label(Child(数, フレーム).transform, "テキスト（数）", "");
            foreach (string 数 in new[] { "テキスト（コモンスキル数）", "テキスト（アンコモンスキル数）", "テキスト（レアスキル数）", "テキスト（レジェンドスキル数）" })
                Label(フレーム, 数, "");
            // リーダーごとの札（A〜D）: 使わないリーダーの分は Start で消える（情報と札の両方）
            foreach (char 記号 in "ABCD")
                Wiring.Set(情報の生成, "_スキル情報" + 記号, スキル.Where(s => s.名前[0] == 記号)
                    .SelectMany(s => new[] { b.スキル情報一覧.Find(s.名前).gameObject, b.スキル一覧.Find(s.名前).gameObject }).ToList());

            // イベント一覧（ランダムイベント）と特殊イベント一覧（効果で開くもの・パネル）。どちらも見えない場所
            Transform イベント一覧 = b.登録(Child("イベント一覧", null)).transform;
            b.特殊イベント一覧 = b.登録(Child("特殊イベント一覧", null)).transform;
            b.隠す.Add(イベント一覧.gameObject);
            b.隠す.Add(b.特殊イベント一覧.gameObject);
            // 宝箱の中身 sits under 型, so it is hidden with it.
            GameObject 宝箱の中身 = b.登録(Child("宝箱の中身", 型.transform));
            foreach (string 中身 in Content.宝箱の中身)
            {
                GameObject g = Child(中身, 宝箱の中身.transform);
                g.AddComponent<CanvasGroup>(); // スケスケメガネで透けて見える
                g.AddComponent<Image>();
            }
            var イベントの生成 = Child("イベントの生成", null).AddComponent<イベントの生成>();
            // The keys are the four name prefixes that come before イベント.
            var 種類 = new Dictionary<string, List<GameObject>> { ["コモン"] = new(), ["アンコ"] = new(), ["レア"] = new(), ["レジェンド"] = new() };
            foreach (var (名前, クラス) in イベント)
            {
                GameObject e = パネル(名前, クラス, イベント一覧);
                // An event may have zero or more price rows. Each row sets the price on the
                // component whose type is exactly クラス.
                foreach (var (_, 価格) in イベントの価格.Where(r => r.名前 == 名前))
                {
                    MonoBehaviour c = e.GetComponents<MonoBehaviour>().First(m => m.GetType() == クラス);
                    if (c is ハゲタカファンドが現れた)
                    {
                        // ハゲタカファンドは _売却価格。価格テキストはプレハブの文字（書くコードはない）
                        Wiring.Set(c, "_売却価格", 価格);
                        Wiring.Set(c, "_価格テキスト", Label(e.transform, "価格テキスト", 価格.ToString()));
                    }
                    else Wiring.Set(c, "_価格", 価格);
                }
                // The key is the text before the first イベント in the name; a name starting with
                // コモンイベント goes to コモン. Every event name must contain イベント after one of the four
                // keys.
                種類[名前.Substring(0, 名前.IndexOf("イベント"))].Add(e);
            }
            Wiring.Set(イベントの生成, "_コモンイベントリスト", 種類["コモン"]);
            Wiring.Set(イベントの生成, "_アンコイベントリスト", 種類["アンコ"]);
            Wiring.Set(イベントの生成, "_レアイベントリスト", 種類["レア"]);
            Wiring.Set(イベントの生成, "_レジェンドイベントリスト", 種類["レジェンド"]);
            // _テストするイベント is left empty.
            Wiring.Leave(イベントの生成, "_テストするイベント");
            foreach (var (名前, クラス) in 特殊イベント) パネル(名前, クラス, b.特殊イベント一覧);
            // Only 補充1 has its third and fourth choices left empty.
            Wiring.Leave(b.特殊イベント一覧.Find("補充1").GetComponent<補充>(), "_選択肢3", "_選択肢4"); // 2枚の補充は選択肢が2つ

            // ランの流れのパネル（ゲームマネジャーなどが複製して出す）
            GameObject ボス登場 = b.登録(パネル("ボス登場", typeof(ボス登場), b.特殊イベント一覧));
            ボタン付き(ボス登場, "_クリックボタン");
            Wiring.Set(ボス登場.GetComponent<ボス登場>(), "_説明テキスト", 訳付き(ボス登場.transform, "説明テキスト"));
            b.登録(パネル("ライフ追加", typeof(ライフ追加), b.特殊イベント一覧));
            // The first copy also gets the alias 初期スキル習得.
            b.登録(パネル("初期スキル習得1", typeof(初期スキル習得), b.特殊イベント一覧), "初期スキル習得");
            b.登録(パネル("初期スキル習得2", typeof(初期スキル習得), b.特殊イベント一覧));
            b.登録(パネル("初期スキル習得3", typeof(初期スキル習得), b.特殊イベント一覧));
            b.登録(パネル("ボス撃退", typeof(ボス撃退), b.特殊イベント一覧));
            b.登録(パネル("ボス撃退ハードモード", typeof(ボス撃退), b.特殊イベント一覧));
            // With a null field name, the Button is added but stored in no field.
            ボタン付き(b.登録(パネル("ゲームクリア", typeof(ゲームクリア), b.特殊イベント一覧)), null);
            b.登録(パネル("最終ターン", typeof(最終ターン), b.特殊イベント一覧));
            GameObject ラスボス登場 = b.登録(パネル("ラスボス登場", typeof(ラスボス登場), b.特殊イベント一覧));
            ボタン付き(ラスボス登場, "_ボタン");
            // The list holds eight CanvasGroups, セリフ0 to セリフ7.
            Wiring.Set(ラスボス登場.GetComponent<ラスボス登場>(), "_セリフリスト", Enumerable.Range(0, 8)
                .Select(i => Child("セリフ" + i, ラスボス登場.transform).AddComponent<CanvasGroup>()).ToList()); // 8行のセリフ
            GameObject 中断 = b.登録(パネル("中断", typeof(中断), b.特殊イベント一覧));
            Wiring.Set(中断.GetComponent<中断>(), "_残りロード可能回数", 訳付き(中断.transform, "残りロード可能回数"));
            Wiring.Set(中断.GetComponent<中断>(), "_終了テキスト", 訳付き(中断.transform, "終了テキスト"));
            b.登録(パネル("ギブアップ", typeof(ギブアップ), b.特殊イベント一覧));
            // オプション: ふだんは特殊イベント一覧の下（見えない）。開くとゲーム画面の下に移る
            GameObject オプション = b.登録(Child("オプション", b.特殊イベント一覧));
            var 設定 = オプション.AddComponent<オプション>();
            GameObject オプション画面 = Child("オプション画面", オプション.transform);
            GameObject コンタクト画面 = Child("コンタクト画面", オプション.transform);
            コンタクト画面.AddComponent<コンタクト>();
            Wiring.Set(設定, "_オプション画面", オプション画面);
            Wiring.Set(設定, "_コンタクト画面", コンタクト画面);
            Wiring.Under(設定, オプション画面.transform);
            Wiring.Under(音量, オプション画面.transform); // スライダーは設定画面に
            GameObject クレジット画面 = Child("クレジット画面", オプション.transform);
            Wiring.Set(設定, "_クレジット画面", クレジット画面);
            // Only the contact and credit screens are hidden; オプション画面 stays active under its
            // hidden parent.
            b.隠す.Add(コンタクト画面);
            b.隠す.Add(クレジット画面);

            // ゲームオーバー: 毎フレーム見張る（見えないまま）。ライフが 0 になるとゲーム画面の下に移る
            GameObject ゲームオーバー = Child("ゲームオーバー", null);
            ゲームオーバー.AddComponent<ゲームオーバー>();
            ボタン付き(ゲームオーバー, "_ボタン");

            // ボスのセリフ（ステージ6）、ラスボス演出パネル、終了画面・ロード中画面
            GameObject セリフ = b.登録(Child("ボスのセリフ", 画面.transform));
            // These lines are numbered from 1 to 6, unlike the other lists that start at 0.
            for (int i = 1; i <= 6; i++)
            {
                GameObject 行 = Child("セリフ" + i, セリフ.transform);
                行.AddComponent<CanvasGroup>();
                b.隠す.Add(行);
            }
            GameObject 演出 = b.登録(Child("ラスボス演出パネル", 画面.transform));
            演出.AddComponent<CanvasGroup>();
            b.隠す.Add(演出);
            b.隠す.Add(b.登録(Child("終了画面", null)));
            b.隠す.Add(b.登録(Child("ロード中画面", null), "ロード中パネル"));

            // お邪魔ロボと呪いのアイテム（敵の処理・ボススキルの処理のリスト）
            List<GameObject> お邪魔ロボ = b.特殊カード一覧.Cast<Transform>().Where(t => t.name.Contains("お邪魔ロボ")).Select(t => t.gameObject).ToList();
            List<GameObject> 呪い = アイテム一覧.Cast<Transform>().Where(t => t.name.Contains("呪われし")).Select(t => t.gameObject).ToList();
            // Appending シャドウ gives it the same two lists as the listed enemies.
            foreach (GameObject e in 敵の一覧.Append(シャドウ))
            {
                Wiring.Set(e.GetComponent<敵の処理>(), "_お邪魔ロボリスト", お邪魔ロボ);
                Wiring.Set(e.GetComponent<敵の処理>(), "_呪いアイテムリスト", 呪い);
            }
            // Every child of ボススキルの生成 at this point comes from 新しいボススキル above.
            foreach (Transform t in ボススキルの生成.transform)
            {
                Wiring.Set(t.GetComponent<ボススキルの処理>(), "_お邪魔ロボリスト", お邪魔ロボ);
                Wiring.Set(t.GetComponent<ボススキルの処理>(), "_呪いアイテムリスト", 呪い);
            }
            Wiring.Leave(生成, "_テストするボススキル");
            // メニューマネジャーの参照はメニュー画面の物（この場面には無い）
            空のまま(メニュー, f => true);
            if (チュートリアル == null)
            {
                // チュートリアルの物はこの場面に無い（Fill が新しく作ると、その Awake がチュートリアル中にしてしまう）
                foreach (GameObject go in Wiring.Tree(Engine.Roots))
                    foreach (MonoBehaviour c in go.GetComponents<MonoBehaviour>())
                        空のまま(c, f => f.FieldType == typeof(チュートリアルマネジャー));
                // Without the tutorial, the game manager's _市長登場パネル stays empty.
                Wiring.Leave(b.マネジャー, "_市長登場パネル");
            }
            return b;
        }

        // 場の味方（カードプレイ時の処理._味方）: 置かれたカードの絵・名前・パワーを写す。押すと最後のカードの詳細
        static GameObject 味方の札(盤面 b)
        {
            // The outer root, also named 味方, is hidden; the inner 味方 is returned as the template.
            GameObject 型 = Child("味方", null);
            b.隠す.Add(型);
            GameObject 味方 = Child("味方", 型.transform);
            味方.AddComponent<CanvasGroup>();
            Child("味方画像", Child("マスク", 味方.transform).transform).AddComponent<Image>();
            Label(Child("タイプ", 味方.transform).transform, "テキスト（タイプ）", "");
            Label(味方.transform, "テキスト（パワー）", "0");
            味方.AddComponent<味方詳細表示>();
            return 味方;
        }

        // イベント・パネルの型: CanvasGroup（フェード）とそのクラス。子は Wiring が欄の名前で作る
        static GameObject パネル(string 名前, System.Type クラス, Transform parent)
        {
            // Each panel gets a CanvasGroup and one component of クラス before its parts are added.
            GameObject panel = Child(名前, parent);
            panel.AddComponent<CanvasGroup>();
            var c = (MonoBehaviour)panel.AddComponent(クラス);
            foreach (var (_, 欄, 部品) in パネルの部品.Where(r => r.クラス == クラス))
            {
                // The child's name is the field name without its leading underscore; for example,
                // _スキル獲得画面 becomes スキル獲得画面.
                Component 付けた = Child(欄.TrimStart('_'), panel.transform).AddComponent(部品);
                // Result screens start at alpha 0: any field name containing 後画面, and _スキル獲得画面.
                if (付けた is CanvasGroup 結果 && (欄.Contains("後画面") || 欄 == "_スキル獲得画面")) 結果.alpha = 0; // 結果の画面は選んだ後にフェードインする
                if (付けた is Text 場所) 場所.enabled = false; // 選択肢の場所の文字はスキルが入ったときに出る
                // A Transform-typed field receives the child's transform; any other field receives
                // the added component.
                bool 位置 = クラス.GetField(欄, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FieldType == typeof(Transform);
                Wiring.Set(c, 欄, 位置 ? 付けた.transform : 付けた);
            }
            if (c is 博打)
                for (int i = 1; i <= 4; i++) // めくる札は選択肢の子 0
                    Wiring.Set(c, "_選択肢" + i, Child("カード", Child("選択肢" + i, panel.transform).transform).AddComponent<Image>().transform.parent);
            return panel;
        }

        // パネル全体がボタン（無効の間は押せない）
        static void ボタン付き(GameObject panel, string 欄)
        {
            Button button = panel.AddComponent<Button>();
            button.enabled = false; // 時間がたつとコードが有効にする
            // The field is set on the first MonoBehaviour that is not defined in GameObject's
            // assembly.
            if (欄 != null) Wiring.Set(panel.GetComponents<MonoBehaviour>().First(c => c.GetType().Assembly != typeof(GameObject).Assembly), 欄, button);
        }

        // ローカライザー付きの文字（コードが止めてから書き換える）
        static Text 訳付き(Transform parent, string 名前)
        {
            Text text = Label(parent, 名前, "");
            // A GameObjectLocalizer is added next to the text.
            text.gameObject.AddComponent<GameObjectLocalizer>();
            return text;
        }

        // 欄を空のままにする（Wiring.Fill が触らない）
        static void 空のまま(MonoBehaviour c, System.Func<FieldInfo, bool> 条件)
        {
            // Each field of the component's type that matches the condition is left empty during
            // wiring.
            foreach (FieldInfo f in Wiring.Fields(c.GetType()))
                if (条件(f)) Wiring.Leave(c, f.Name);
        }
    }
}
