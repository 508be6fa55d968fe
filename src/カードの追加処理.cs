/*
 * Each frame, while the card sits in the "控え" container, rewrites a text label with a live count
 * read from static fields on ゲームマネジャー. The card object's name picks which count and wording to
 * show: cards played this turn, items held, or a countdown. The selected locale's code picks the
 * language.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Localization.Settings;

public class カードの追加処理 : MonoBehaviour
{
    [SerializeField]
    Text _プレイカード数テキスト;

    void Update()
    {
        // The card must have a grandparent. Cards outside "控え" are skipped and keep whatever text
        // they last had.
        if (transform.parent.parent.name is "控え")
        {
            if (name is "レア-聞きジョーズ" || name is "アンコ-チンピラチンチラ")
            {
                // Any locale code other than "ja" gets the English text.
                if (LocalizationSettings.SelectedLocale.Identifier.Code is "ja")
                {
                    _プレイカード数テキスト.text = "（現在 " + ゲームマネジャー._このターンプレイしたカード数 + "）";
                }
                else
                {
                    _プレイカード数テキスト.text = "（current " + ゲームマネジャー._このターンプレイしたカード数 + "）";
                }
            }
            else if (name is "レジェンド-鳥貴族")
            {
                if (LocalizationSettings.SelectedLocale.Identifier.Code is "ja")
                {
                    _プレイカード数テキスト.text = "所持アイテムの数と" + Environment.NewLine + "同じ数だけパワーが" + Environment.NewLine + "上がる（現在 " + ゲームマネジャー._所持アイテム数 + "）";
                }
                else
                {
                    _プレイカード数テキスト.text = "Gain power equal to" + Environment.NewLine + "the number of items" + Environment.NewLine + "you have." + Environment.NewLine + "(current " + ゲームマネジャー._所持アイテム数 + ")";
                }
            }
            else
            {
                // The display adds one to the count, so a count of 2 shows "あと3回" or "3 more". A
                // count of zero or below shows the ready message.
                if (ゲームマネジャー._組長補充カウント > 0)
                {
                    if (LocalizationSettings.SelectedLocale.Identifier.Code is "ja")
                    {
                        _プレイカード数テキスト.text = "（あと" + (ゲームマネジャー._組長補充カウント + 1) + "回）";
                    }
                    else
                    {
                        _プレイカード数テキスト.text = "（" + (ゲームマネジャー._組長補充カウント + 1) + " more）";
                    }
                }
                else
                {
                    if (LocalizationSettings.SelectedLocale.Identifier.Code is "ja")
                    {
                        _プレイカード数テキスト.text = "（補充準備完了！）";
                    }
                    else
                    {
                        _プレイカード数テキスト.text = "（Ready!）";
                    }
                }
            }
        }
    }
}
