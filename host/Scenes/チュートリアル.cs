// The scene チュートリアル: the main game's board with the tutorial manager, the mayor's opening, the dialogue lines,
// missions and arrows, and a fixed set of enemies (no generation, no events).
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Host.Content;

namespace Host.Scenes
{
    public static class チュートリアル
    {
        // 台本の敵（チュートリアルでは生成しない。最初から場にいる）: 名前, パワー
        static readonly (string 名前, int パワー)[] 敵 =
        {
            ("ザコA", 3), ("ザコB", 6), ("ザコC", 4), ("ザコD", 8), ("ザコE", 5),
        };

        public static void Build()
        {
            // チュートリアルマネジャーを最初に作る: その Awake（_チュートリアル中）がセーブとロードの処理の Awake より先に走り、
            // 途中再開のセーブを読まずに初期化させる
            var マネジャー = Child("チュートリアルマネジャー", null).AddComponent<チュートリアルマネジャー>();
            Scenes.メインゲーム.盤面 b = Scenes.メインゲーム.盤面を作る(マネジャー);

            // セリフ（進行度ごと、0〜43）、ミッション（0〜8）、矢印（0〜16）: 最初はどれも見えない
            Transform 画面 = b.ゲーム画面.transform;
            Transform セリフ = Child("セリフ", 画面).transform;
            マネジャー._セリフリスト = Enumerable.Range(0, 44).Select(i => 行(Child("セリフ" + i, セリフ), b)).ToList();
            Transform ミッション = Child("ミッション", 画面).transform;
            マネジャー._ミッションリスト = Enumerable.Range(0, 9).Select(i =>
            {
                GameObject m = 行(Child("ミッション" + i, ミッション), b);
                m.AddComponent<ミッションの処理>();
                return m;
            }).ToList();
            Transform 矢印 = Child("矢印", 画面).transform;
            マネジャー._矢印リスト = Enumerable.Range(0, 17).Select(i =>
            {
                GameObject a = Child("矢印" + i, 矢印);
                a.AddComponent<Image>();
                b.隠す.Add(a);
                return a;
            }).ToList();
            // クリック用パネル: セリフを進める（市長登場が最初に隠す）
            GameObject クリック用 = b.登録(Child("クリック用パネル", 画面));
            クリック用.AddComponent<Image>();

            // 市長登場パネル: ゲームマネジャーが 0.75 秒後に表示する
            GameObject 市長 = Child("市長登場パネル", 画面);
            市長.AddComponent<CanvasGroup>();
            var 登場 = 市長.AddComponent<市長登場>();
            Button ボタン = 市長.AddComponent<Button>();
            ボタン.enabled = false; // 1.5 秒後に有効
            Wiring.Set(登場, "_クリックボタン", ボタン);
            Wiring.Set(登場, "_セリフ0", マネジャー._セリフリスト[0]);
            Wiring.Set(b.マネジャー, "_市長登場パネル", 市長);
            b.隠す.Add(市長);

            // 交代は進行度22で解禁（それまで交代場所は効かず、交代可能パネルは出ない）
            b.交代場所.GetComponent<カードの交代>().enabled = false;
            b.交代可能パネル.transform.localScale = Vector3.zero;

            // 台本の敵（効果なし）
            for (int i = 0; i < 5; i++)
                本編の内容.本編の敵_作る((敵[i].名前, 敵[i].パワー, 0, 0), b.敵[i], b.敵詳細, b.名前["畏怖説明"].transform);

            b.仕上げ();
        }

        // セリフ・ミッションの行（フェードする。最初は見えない）
        static GameObject 行(GameObject go, Scenes.メインゲーム.盤面 b)
        {
            go.AddComponent<CanvasGroup>();
            Label(go.transform, "テキスト", go.name);
            b.隠す.Add(go);
            return go;
        }
    }
}
