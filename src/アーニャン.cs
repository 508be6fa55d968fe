/*
 * Rewrites a card's effect text every frame from the shared play count in ゲームマネジャー. The shown
 * rarity (common, uncommon, rare, legendary) therefore tracks that count, in Japanese when the
 * selected locale is "ja" and in English otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class アーニャン : MonoBehaviour
{
    /// <summary>
    /// Each branch overwrites this Text component, so it must be assigned in the Inspector.
    /// </summary>
    [SerializeField] Text _効果テキスト;
    void Update()
    {
        //カード一覧じゃなかったら
        if (transform.parent.name != "カード一覧" && transform.parent.name != "プレイ済みカード")
        {
            // Counts 0, 1 and 2 each pick one rarity, and a negative count matches no branch and
            // leaves the text unchanged.
            if (ゲームマネジャー._アーニャンプレイ数 == 0)
            {
                // The locale is read every frame, so a language switch at runtime shows up on the
                // next Update.
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _効果テキスト.text = "コモンアイテムを" + System.Environment.NewLine + "4つの中から選び獲得する" + System.Environment.NewLine + "プレイするごとに" + System.Environment.NewLine + "レアリティが上がる";
                }
                else
                {
                    _効果テキスト.text = "Get a common item" + System.Environment.NewLine + "from 4 choices. Each time you play this, the rarity of the item increases.";
                }
            }
            if (ゲームマネジャー._アーニャンプレイ数 == 1)
            {
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _効果テキスト.text = "アンコモンアイテムを" + System.Environment.NewLine + "4つの中から選び獲得する" + System.Environment.NewLine + "プレイするごとに" + System.Environment.NewLine + "レアリティが上がる";
                }
                else
                {
                    _効果テキスト.text = "Get an uncommon item" + System.Environment.NewLine + "from 4 choices. Each time you play this, the rarity of the item increases.";
                }
            }
            if (ゲームマネジャー._アーニャンプレイ数 == 2)
            {
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _効果テキスト.text = "レアアイテムを" + System.Environment.NewLine + "4つの中から選び獲得する" + System.Environment.NewLine + "プレイするごとに" + System.Environment.NewLine + "レアリティが上がる";
                }
                else
                {
                    _効果テキスト.text = "Get a rare item" + System.Environment.NewLine + "from 4 choices. Each time you play this, the rarity of the item increases.";
                }
            }
            // Any count of 3 or more shows the legendary text; a count of 7 reads the same as 3.
            if (ゲームマネジャー._アーニャンプレイ数 >= 3)
            {
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _効果テキスト.text = "レジェンドアイテムを" + System.Environment.NewLine + "4つの中から選び獲得する" + System.Environment.NewLine + "プレイするごとに" + System.Environment.NewLine + "レアリティが上がる";
                }
                else
                {
                    _効果テキスト.text = "Get a legendary item" + System.Environment.NewLine + "from 4 choices. Each time you play this, the rarity of the item increases.";
                }
            }
        }
    }
}
