// The scene メニュー: title screen, menu, options, card collection and level-up, skill dictionary, notice panels.
using System.Linq;
using UnityEngine;
using UnityEngine.Localization;
using UnityEngine.Localization.PropertyVariants;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;
using static Host.Content;

namespace Host.Scenes
{
    public static class メニュー
    {
        /// <summary>
        /// Builds every object of the menu scene. Each component is added to a new object from
        /// Child, and references that several components share are set by hand with Wiring.Set.
        /// Wiring.Fill then creates or links whatever serialized reference is still null, and
        /// finally most screens and panels are switched off.
        /// </summary>
        public static void Build()
        {
            // 作成順 = Awake の順。メニューのセーブとロードの処理.Awake が読み込む static を読むのは Start だけ（開始時に
            // 有効なもので OnEnable を持つものはない）なので、メニューマネジャー（Awake で _体験版 を立てる）、セーブの順で足りる。
            var マネジャー = Child("メニューマネジャー", null).AddComponent<メニューマネジャー>();
            // Wiring.Set finds the field by name through the type and its base types and throws
            // ArgumentException when none has it, so renaming a serialized field makes Build fail
            // at this call.
            Wiring.Set(マネジャー, "_体験版チェック", true); // 体験版ビルド（_トゥルーモード解放 は false のまま）
            Child("メニューのセーブとロードの処理", null).AddComponent<メニューのセーブとロードの処理>();
            // 起動時に保存された音量をミキサーに入れるため、音量調整 は常に有効なオブジェクトにある
            var 音量 = Child("音量調整", null).AddComponent<音量調整>();

            // サウンド: 子の番号で鳴らす（0〜7）
            Transform サウンド = Child("サウンド", マネジャー.transform).transform;
            // Children are appended in loop order, so the object named サウンドi is child i of サウンド.
            for (int i = 0; i < 8; i++) Child("サウンド" + i, サウンド).AddComponent<AudioSource>();
            Wiring.Set(マネジャー, "_サウンド", サウンド);

            var タイトル = Child("タイトル画面", null).AddComponent<タイトル画面>();
            // The Button makes the whole title object clickable.
            タイトル.gameObject.AddComponent<Button>();
            Image ロゴ = Child("ロゴ", タイトル.transform).AddComponent<Image>();
            ロゴ.color = new Color(1, 1, 1, 0); // ロゴは透明から 2 秒でフェードイン
            Wiring.Set(タイトル, "_ロゴ", ロゴ);

            // メニュー画面: マネジャーのリーダー・モード表示はここに並ぶ
            GameObject メニュー画面 = Child("メニュー画面", null);
            // Objects that Fill creates for the manager's still-null fields become children of
            // メニュー画面 instead of the manager's own object.
            Wiring.Under(マネジャー, メニュー画面.transform);
            var COMPLETED = メニュー画面.AddComponent<COMPLETEDの表示>();
            Wiring.Set(COMPLETED, "_COMPLETED", Label(メニュー画面.transform, "COMPLETED", "COMPLETED")); // 完全クリアで見える文字
            // シーンに書かれていた名前（TRUE/HARD/??? はコードが書く）
            foreach (string リーダー in new[] { "ジャスティン", "チェンチーラ", "ウォルター", "アリゲイツ", "マスターQ" })
                Wiring.Set(マネジャー, "_" + リーダー + "テキスト", Label(メニュー画面.transform, リーダー + "テキスト", リーダー));
            Wiring.Set(マネジャー, "_ノーマル選択テキスト", Label(メニュー画面.transform, "ノーマル選択テキスト", "NORMAL"));
            Wiring.Set(マネジャー, "_ノーマル未選択テキスト", Label(メニュー画面.transform, "ノーマル未選択テキスト", "NORMAL"));
            // The manager's mode fields hold GameObjects, so the Button's gameObject is stored,
            // not the Button.
            Wiring.Set(マネジャー, "_トゥルーモード", Child("トゥルーモード", メニュー画面.transform).AddComponent<Button>().gameObject);
            Wiring.Set(マネジャー, "_ハードモード", Child("ハードモード", メニュー画面.transform).AddComponent<Button>().gameObject);

            // カード確認: シーン開始時は表示中（カードの Start がレベルを表示し、タイトルのクリックで閉じる）
            GameObject カード確認画面 = Child("カード確認", null);
            var 解除の処理 = カード確認画面.AddComponent<レベルアップ解除の処理>();
            Transform カードビュー = Child("Content", カード確認画面.transform).transform;
            Transform 拡大場所 = Child("カード拡大場所", カード確認画面.transform).transform;
            GameObject 全解除 = Child("全カードのレベルアップを解除", カード確認画面.transform);
            GameObject 全復元 = Child("全カードのレベルアップを復元", カード確認画面.transform);
            Wiring.Set(マネジャー, "_レベルアップ済カード数テキスト", Label(カード確認画面.transform, "レベルアップ済カード数テキスト", ""));
            Wiring.Set(解除の処理, "_カードの拡大場所", 拡大場所);
            Wiring.Set(解除の処理, "_カードビュー", カードビュー);

            var レベルアップ = Child("カードのレベルアップ", null).AddComponent<カードのレベルアップ>();
            var 演出 = Child("レベルアップ演出", null).AddComponent<レベルアップ演出>();
            Transform 演出場所 = Child("演出場所", 演出.transform).transform;
            var 設定 = Child("オプション", null).AddComponent<オプション>();
            var 言語 = Child("言語の選択", null).AddComponent<言語の選択>();
            var 不可パネル = Child("ロード不可", null).AddComponent<ロード不可>();
            Child("メッセージ", 不可パネル.transform);
            Child("はい", 不可パネル.transform).AddComponent<Button>(); // 子 1 が「はい」ボタン
            GameObject 体験版パネルA = Panel("体験版パネルA");
            var パネルB = Child("体験版パネルB", null).AddComponent<体験版パネルB>();
            GameObject アリゲイツ解禁パネル = Panel("アリゲイツ解禁パネル");
            // GetComponentInChildren without an argument skips inactive objects, so this lookup,
            // like the loop over panels below, has to run before the final SetActive(false) pass
            // hides the panel.
            Wiring.Set(アリゲイツ解禁パネル.GetComponentInChildren<解放パネルの処理>(), "_アリゲイツ", true); // 閉じると表示済みにするパネル
            GameObject マスターQ解禁パネル = Panel("マスターQ解禁パネル");
            GameObject トゥルーモード解禁パネル = Panel("トゥルーモード解禁パネル");
            GameObject ハードモード解禁パネル = Panel("ハードモード解禁パネル");
            GameObject 解除解禁パネル = Panel("カードのレベルアップ解除解禁パネル");
            Wiring.Set(解除解禁パネル.GetComponentInChildren<解放パネルの処理>(), "_レベルアップ解除解禁パネル", true); // 同上
            GameObject 祝辞パネル = Panel("祝辞パネル");
            GameObject 市長イベントパネル = Child("市長イベントパネル", null);
            var 市長 = Child("市長", 市長イベントパネル.transform).AddComponent<市長イベント>();
            市長.gameObject.AddComponent<Button>();
            Wiring.Set(市長, "_トゥルーモード解禁パネル", トゥルーモード解禁パネル);

            var 辞典 = Child("スキル辞典", null).AddComponent<スキル辞典>();
            // Skills are grouped by the first character of their name, so Aコモン-ボルト lands in
            // ジャスティンのスキル一覧. The list object is then stored in the dictionary field whose name is _
            // plus the list's name.
            foreach (var (リーダー, 記号) in new[] { ("ジャスティン", 'A'), ("チェンチーラ", 'B'), ("ウォルター", 'C'), ("アリゲイツ", 'D') })
            {
                Transform 一覧 = Child(リーダー + "のスキル一覧", 辞典.transform).transform;
                foreach (var row in スキル.Where(s => s.名前[0] == 記号)) 辞典の説明文(新しいスキル(row, 一覧));
                Wiring.Set(辞典, "_" + 一覧.name, 一覧.gameObject);
            }

            var ロード画面 = Child("ロード画面", null).AddComponent<CanvasGroup>();
            ロード画面.alpha = 0; // ロード中だけ表示
            // With alpha 0 alone the invisible panel would still catch clicks; blocksRaycasts
            // false lets them reach what lies below.
            ロード画面.blocksRaycasts = false;
            ロード画面.gameObject.AddComponent<ロード画面の処理>();
            GameObject チュートリアル時ロード画面 = Child("チュートリアル時ロード画面", null);

            // オプション: 設定画面・コンタクト・クレジットを切り替える
            GameObject オプション画面 = Child("オプション画面", 設定.transform);
            GameObject コンタクト画面 = Child("コンタクト画面", 設定.transform);
            コンタクト画面.AddComponent<コンタクト>();
            GameObject クレジット画面 = Child("クレジット画面", 設定.transform);
            Wiring.Set(設定, "_オプション画面", オプション画面);
            Wiring.Set(設定, "_コンタクト画面", コンタクト画面);
            Wiring.Set(設定, "_クレジット画面", クレジット画面);
            Wiring.Under(設定, オプション画面.transform);
            // Without Leave, Fill would give these null fields a project component already in this
            // scene, or a new child holding one.
            Wiring.Leave(設定, "_ゲームマネジャー", "_セーブとロードの処理", "_特殊イベント一覧"); // メインゲームのもの
            Wiring.Under(音量, オプション画面.transform); // スライダーは設定画面に
            // The slider is created under 言語 explicitly, so the Under parent set for 音量 just above
            // does not apply to it.
            Wiring.Set(音量, "_言語設定のスライダー", Child("言語設定のスライダー", 言語.transform).AddComponent<Slider>());

            // 同じオブジェクトを指す参照
            Wiring.Set(マネジャー, "_メニュー画面", メニュー画面);
            Wiring.Set(マネジャー, "_カード確認", カード確認画面);
            Wiring.Set(マネジャー, "_オプション", 設定.gameObject);
            Wiring.Set(マネジャー, "_カードのレベルアップ", レベルアップ.gameObject);
            Wiring.Set(マネジャー, "_アリゲイツ解禁パネル", アリゲイツ解禁パネル);
            Wiring.Set(マネジャー, "_マスターQ解禁パネル", マスターQ解禁パネル);
            Wiring.Set(マネジャー, "_トゥルーモード解禁パネル", トゥルーモード解禁パネル);
            Wiring.Set(マネジャー, "_ハードモード解禁パネル", ハードモード解禁パネル);
            Wiring.Set(マネジャー, "_カードのレベルアップ解除解禁パネル", 解除解禁パネル);
            Wiring.Set(マネジャー, "_祝辞パネル", 祝辞パネル);
            Wiring.Set(マネジャー, "_市長イベントパネル", 市長イベントパネル);
            Wiring.Set(マネジャー, "_ロード画面", ロード画面);
            Wiring.Set(マネジャー, "_スキル辞典", 辞典.gameObject);
            Wiring.Set(マネジャー, "_チュートリアル時ロード画面", チュートリアル時ロード画面);
            Wiring.Set(マネジャー, "_カードビュー", カードビュー);
            Wiring.Set(タイトル, "_ロード不可", 不可パネル.gameObject);
            Wiring.Set(タイトル, "_カード確認", カード確認画面);
            Wiring.Set(タイトル, "_チュートリアル時ロード画面", チュートリアル時ロード画面);
            Wiring.Set(タイトル, "_言語の選択", 言語.gameObject);
            Wiring.Set(タイトル, "_体験版パネルA", 体験版パネルA);
            Wiring.Set(タイトル, "_体験版パネルB", パネルB.gameObject);
            Wiring.Set(レベルアップ, "_カードビュー", カードビュー);
            Wiring.Set(レベルアップ, "_メニュー画面", メニュー画面);
            Wiring.Set(演出, "_メニュー画面", メニュー画面);
            Wiring.Set(演出, "_カードのレベルアップ", レベルアップ.gameObject);
            Wiring.Set(演出, "_カードのレベルアップ解除解放", 解除解禁パネル);
            Wiring.Set(演出, "_演出場所", 演出場所);
            Wiring.Set(演出, "_カード確認", カード確認画面);
            Wiring.Set(演出, "_全カードのレベルアップを解除", 全解除);
            Wiring.Set(演出, "_全カードのレベルアップを復元", 全復元);
            Wiring.Set(言語, "_チュートリアル時ロード画面", チュートリアル時ロード画面);
            Wiring.Set(言語, "_体験版パネルA", 体験版パネルA);
            Wiring.Set(不可パネル, "_メニュー画面", メニュー画面);
            Wiring.Set(パネルB, "_メニュー画面", メニュー画面);
            // Each notice panel's close handler gets the same menu screen and tutorial loading
            // screen; 市長イベントパネル is not in this set.
            foreach (var パネル in new[] { 体験版パネルA, アリゲイツ解禁パネル, マスターQ解禁パネル, トゥルーモード解禁パネル, ハードモード解禁パネル, 解除解禁パネル, 祝辞パネル })
            {
                var 処理 = パネル.GetComponentInChildren<解放パネルの処理>();
                Wiring.Set(処理, "_メニュー画面", メニュー画面);
                Wiring.Set(処理, "_チュートリアル時ロード画面", チュートリアル時ロード画面);
            }

            // カード一覧（一覧では 0.36 倍）
            foreach (var row in カード)
            {
                GameObject card = 新しいカード(row, カードビュー);
                card.transform.localScale = new Vector3(0.36f, 0.36f, 0.36f);
                // Each card gets its own カード確認, with references to the same shared zoom spot,
                // effect spot, card view and level-up objects.
                var 確認 = card.AddComponent<カード確認>();
                Wiring.Set(確認, "_拡大場所", 拡大場所);
                Wiring.Set(確認, "_演出場所", 演出場所);
                Wiring.Set(確認, "_カードビュー", カードビュー);
                Wiring.Set(確認, "_カードのレベルアップ", レベルアップ.gameObject);
                Wiring.Set(確認, "_レベルアップ演出", 演出.gameObject);
                Wiring.Set(確認, "_全カードのレベルアップを解除", 全解除);
                Wiring.Set(確認, "_全カードのレベルアップを復元", 全復元);
            }

            // Fill only touches null fields, so every hand-set reference above is kept. It reads
            // the Leave and Under records and clears them when done, so those must be registered
            // before this call. It also walks inactive objects.
            Wiring.Fill();

            // 最初に見えているのはタイトル、その下のメニュー画面とカード確認
            foreach (GameObject hidden in new[] { レベルアップ.gameObject, 演出.gameObject, 設定.gameObject, 言語.gameObject, 不可パネル.gameObject,
                体験版パネルA, パネルB.gameObject, アリゲイツ解禁パネル, マスターQ解禁パネル, トゥルーモード解禁パネル, ハードモード解禁パネル,
                解除解禁パネル, 祝辞パネル, 市長イベントパネル, 辞典.gameObject, チュートリアル時ロード画面, コンタクト画面, クレジット画面 })
                hidden.SetActive(false);
        }

        // 辞典の説明文: ゲームのコード（スキルの処理._テキストアップデート）が日本語と英語で書いた文字を、プレハブのローカライザーが
        // ロケールごとに持つ（表示されると選ばれた言語の文字になる）
        static void 辞典の説明文(GameObject skill)
        {
            // The effect text is looked up by this path inside the object returned by 新しいスキル.
            Text 効果 = skill.transform.Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            var ローカライザー = 効果.gameObject.AddComponent<GameObjectLocalizer>();
            ローカライザー.enabled = false; // 書くときは文字の大きさを直させない
            var 処理 = skill.AddComponent<スキルの処理>();
            Wiring.Set(処理, "_スキル効果テキスト", 効果);
            // The selected locale is saved here and restored after the loop, so building the
            // dictionary leaves the game's language as it was.
            Locale 選択 = LocalizationSettings.SelectedLocale;
            foreach (string 言語 in new[] { "ja", "en" })
            {
                // For each of the two codes the locale is switched, the text is regenerated, and
                // the result is stored in TrackedText under the same code; for example, the en
                // pass records its text under "en".
                LocalizationSettings.SelectedLocale = Locale.CreateLocale(言語);
                処理._テキストアップデート();
                ローカライザー.TrackedText[言語] = 効果.text;
            }
            LocalizationSettings.SelectedLocale = 選択;
            ローカライザー.enabled = true;
            // DestroyImmediate removes the temporary スキルの処理 at once. A deferred Destroy would
            // leave it in the scene when Fill runs later in Build, and Fill would then fill its
            // fields.
            Object.DestroyImmediate(処理);
        }

        // 閉じるボタン（解放パネルの処理）を子に持つお知らせパネル
        static GameObject Panel(string name)
        {
            GameObject panel = Child(name, null);
            // The close button child carries both Button and 解放パネルの処理, which is where the
            // GetComponentInChildren lookups in Build find the handler.
            GameObject button = Child("閉じる", panel.transform);
            button.AddComponent<Button>();
            button.AddComponent<解放パネルの処理>();
            return panel;
        }
    }
}
