// The content the lost prefabs held (cards, skills, …) as plain data rows, and the factory that builds their objects.
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static class Content
    {
        // カード: 名前（レア度-名前、コードはこの名前で分岐する）, パワー, タイプ（タグ）, 果物（'/' 区切り、最大5つ）, 効果テキスト
        public static readonly (string 名前, int パワー, string タイプ, string 果物, string 効果)[] カード =
        {
            ("コモン-ドンビキガエル", 3, "メンヘラ", "いちご", ""),
            ("コモン-謎の少年", 2, "オタク", "ぶどう", ""),
            ("コモン-落第生", 3, "ノウキン", "もも", ""),
            ("コモン-寅さん", 4, "ハンシャ", "りんご", ""),
            ("コモン-バッターフォックス", 4, "ノウキン", "バナナ", "2パワーを与える"),
            ("コモン-よっちゃん", 2, "ヘンタイ", "キウイ", "2回"),
            ("コモン-カメ仙人", 3, "インテリ", "スイカ", ""),
            ("コモン-コミュ障", 2, "メンヘラ", "いちご/ぶどう", ""),
            ("コモン-ナルシスト", 4, "カリスマ", "もも", ""),
            ("コモン-モグリ", 3, "インテリ", "りんご/バナナ", ""),
            ("アンコ-首長族", 5, "カリスマ", "キウイ", ""),
            ("アンコ-銀だこ", 5, "オタク", "スイカ/いちご", ""),
            ("レア-聞きジョーズ", 7, "ハンシャ", "ぶどう", ""),
            ("レジェンド-鳥貴族", 9, "カリスマ", "もも/りんご", ""),
        };

        // スキル: 名前（A/B/C/D = ジャスティン/チェンチーラ/ウォルター/アリゲイツ + レア度-名前）, 効果テキスト, チャージポイント
        public static readonly (string 名前, string 効果, int チャージ)[] スキル =
        {
            ("Aコモン-ボルト", "3ダメージをランダムな敵に与える\n次回以降のボルトのダメージを1増やす", 2),
            ("Aアンコ-メガボルト", "3ダメージをランダムな敵に与える\n次回以降のボルトのダメージを2増やす", 3),
            ("Bコモン-Xキャノン", "全ての敵に\n10ダメージを与える", 3),
            ("Bコモン-ガトリング", "全ての敵に1ダメージを与える", 1),
            ("Cコモン-説教", "最後にプレイした味方に30パワーを与える\n負けた場合は10ダメージを与える", 3),
            ("Cコモン-スパルタ教育", "場の味方全てに5パワーを与える\n全ての控えのカードのパワーを-5する\n（0以下にはならない）", 2),
            ("Dコモン-ゲーターレード", "場に味方がいない列の控えのカードに\n12パワーを与える", 2),
            ("Dコモン-リフレクター", "場で一番パワーの高いキャラクターに\n20ダメージを与える", 3),
        };

        // カード: カードの処理 と、コードが名前で探す子（テキスト（パワー）, 果物/0…4, レベル, レベルアップ解除/チェックボックス…）
        public static GameObject 新しいカード((string 名前, int パワー, string タイプ, string 果物, string 効果) row, Transform parent)
        {
            GameObject card = Child(row.名前, parent);
            card.tag = row.タイプ;
            var 処理 = card.AddComponent<カードの処理>();
            処理._パワー = row.パワー;
            処理._パワーテキスト = Label(card.transform, "テキスト（パワー）", row.パワー.ToString());
            Wiring.Set(処理, "_効果テキスト", Label(card.transform, "テキスト（効果）", row.効果));
            Wiring.Leave(処理, "_ツル太郎"); // コードは使っていない
            Label(Child("タイプ", card.transform).transform, "テキスト（タイプ）", row.タイプ);
            string[] 果物 = row.果物.Split('/');
            GameObject 果物欄 = Child("果物", card.transform);
            if (果物.Length == 1) 果物欄.tag = "果物1つ";
            for (int i = 0; i < 5; i++)
            {
                // 使わない枠は blank の絵で非表示
                GameObject 枠 = Child(i.ToString(), 果物欄.transform);
                枠.AddComponent<Image>().sprite = Resources.Load<Sprite>(i < 果物.Length ? "果物/" + 果物[i] : "blank");
                枠.SetActive(i < 果物.Length);
            }
            処理._レベル画像 = Child("レベル", card.transform).AddComponent<Image>();
            処理._レベル画像.enabled = false; // レベルアップしていない
            GameObject 解除 = Child("レベルアップ解除", card.transform);
            Child("チェックボックス", 解除.transform).AddComponent<Toggle>();
            解除.SetActive(false);
            return card;
        }

        // スキル: フレーム/テキスト（スキル名｜スキル効果｜チャージポイント）
        public static GameObject 新しいスキル((string 名前, string 効果, int チャージ) row, Transform parent)
        {
            GameObject skill = Child(row.名前, parent);
            Transform フレーム = Child("フレーム", skill.transform).transform;
            Label(フレーム, "テキスト（スキル名）", row.名前.Substring(row.名前.IndexOf('-') + 1));
            Label(フレーム, "テキスト（スキル効果）", row.効果);
            Label(フレーム, "テキスト（チャージポイント）", row.チャージ.ToString());
            return skill;
        }

        public static GameObject Child(string name, Transform parent)
        {
            var go = new GameObject(name);
            if (parent != null) go.transform.SetParent(parent, false);
            return go;
        }

        public static Text Label(Transform parent, string name, string text)
        {
            var label = Child(name, parent).AddComponent<Text>();
            label.text = text;
            return label;
        }
    }
}
