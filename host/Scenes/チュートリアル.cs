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
        public static void Build()
        {
            // チュートリアルマネジャーを最初に作る: その Awake（_チュートリアル中）がセーブとロードの処理の Awake より先に走り、
            // 途中再開のセーブを読まずに初期化させる
            var マネジャー = Child("チュートリアルマネジャー", null).AddComponent<チュートリアルマネジャー>();
            // Because a manager is passed in, 盤面を作る skips the branch that empties チュートリアルマネジャー
            // fields, so wiring can link them to this instance.
            Scenes.メインゲーム.盤面 b = Scenes.メインゲーム.盤面を作る(マネジャー);

            // セリフ（進行度ごと、0〜43）、ミッション（0〜8）、矢印（0〜16）: 最初はどれも見えない
            Transform 画面 = b.ゲーム画面.transform;
            Transform セリフ = Child("セリフ", 画面).transform;
            // The list index equals the number in each object's name; for example, entry 5 is
            // セリフ5.
            マネジャー._セリフリスト = Enumerable.Range(0, 44).Select(i => 行(Child("セリフ" + i, セリフ), b)).ToList();
            Transform ミッション = Child("ミッション", 画面).transform;
            マネジャー._ミッションリスト = Enumerable.Range(0, 9).Select(i =>
            {
                GameObject m = 行(Child("ミッション" + i, ミッション), b);
                // Each mission line gets ミッションの処理 on top of what 行 adds.
                m.AddComponent<ミッションの処理>();
                return m;
            }).ToList();
            Transform 矢印 = Child("矢印", 画面).transform;
            マネジャー._矢印リスト = Enumerable.Range(0, 17).Select(i =>
            {
                GameObject a = Child("矢印" + i, 矢印);
                a.AddComponent<Image>();
                // Arrows go into 隠す, so they are switched off by 仕上げ after wiring, not here.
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
            // _セリフ0 receives the same object as the first list entry, so both refer to one line.
            Wiring.Set(登場, "_セリフ0", マネジャー._セリフリスト[0]);
            // Only the tutorial sets this field; without a tutorial manager, 盤面を作る leaves it
            // empty.
            Wiring.Set(b.マネジャー, "_市長登場パネル", 市長);
            b.隠す.Add(市長);

            // 交代は進行度22で解禁（それまで交代場所は効かず、交代可能パネルは出ない）
            b.交代場所.GetComponent<カードの交代>().enabled = false;
            // A zero scale hides the panel while it stays active.
            b.交代可能パネル.transform.localScale = Vector3.zero;

            // 控えの2列目には最初からアルチュウ（進行度42のミッションで2列目に出す。ほかの札は進行度ごとに配られる）
            本編のカード(カード.First(c => c.名前 == "コモン-アルチュウ"), b.控え[1]);

            // スキルスロットには最初からスキルが1枚（発動アイコンは5列ともいちご: 進行度42のミッションで5列がそろうと発動し、
            // チュートリアルのスキルとして進行度を19にする）
            GameObject ボルト = 本編のスキル(Content.スキル.First(s => s.名前 == "Aコモン-ボルト"), b.ゲーム画面.transform.Find("スキルスロット"));
            // All five icons, 発動アイコン0 to 発動アイコン4, get the same sprite.
            for (int i = 0; i < 5; i++) ボルト.transform.Find("発動アイコン" + i).GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/いちご");
            // 5列目は味方を置かないが、果物の印は最初からいちご（4列目にカメ仙人を出すと5列がそろう）
            GameObject 五列目 = b.味方[4].Find("果物/0").gameObject;
            五列目.GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/いちご");
            // It is activated here because 盤面を作る creates every 果物 child inactive.
            五列目.SetActive(true);

            // 台本の敵（生成しない。最初から1〜5列目にいる）
            for (int i = 0; i < 5; i++) 新しい敵(チュートリアルの敵[i], b.敵[i], b.敵詳細, b.ゲーム画面.transform.Find("ボタン・ステータス/畏怖説明"));

            // 仕上げ comes last so that every object built above exists when references are filled
            // and 隠す is applied.
            b.仕上げ();
        }

        // セリフ・ミッションの行（フェードする。最初は見えない）
        static GameObject 行(GameObject go, Scenes.メインゲーム.盤面 b)
        {
            // Each line gets a CanvasGroup and a テキスト label showing its own name, and is hidden by
            // 仕上げ.
            go.AddComponent<CanvasGroup>();
            Label(go.transform, "テキスト", go.name);
            b.隠す.Add(go);
            return go;
        }
    }
}
