/*
 * Builds the effect description for a boss skill object and writes it into _スキル効果テキスト, in Japanese
 * or English, on every frame while the object sits directly under _ボススキル生成場所. Update picks a
 * branch by matching the GameObject's name against fixed skill names. It then takes the configured
 * damage or power, subtracts the game manager's reduction counts, and for some skills also counts
 * cards in the hand slots (_控えN列目) or field rows (_味方N列目), or reads per-turn counters, to show a
 * live figure. The row numbers in _ランダムな列 and _ランダムな列2 and the type strings in _ランダムなタイプ1 to 4 are
 * set elsewhere in the class; this code only reads them.
 */
using System;
using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.Localization.Settings;

public partial class ボススキルの処理 : MonoBehaviour
{
    /// <summary>
    /// Unity calls Update once per frame on an active, enabled MonoBehaviour. Because of that, the
    /// text is rebuilt continuously and follows changes to counters such as skills activated or
    /// cards played this turn, without any event wiring. The name tests below are separate if
    /// statements, not an else-if chain, so every test is evaluated each frame. If one name were
    /// ever listed in two blocks, the block further down would write last and its text would be the
    /// one left on screen.
    /// </summary>
    private void Update()
    {
        // Nothing is written unless this object's direct parent is exactly _ボススキル生成場所, compared by
        // Transform reference. A skill moved anywhere else, including to a deeper child of that
        // transform, keeps whatever text it was last given and stops tracking live values.
        if (transform.parent == _ボススキル生成場所) 
        {
            #region ボススキル効果文作成テロップ

            //威風堂々
            if (name == "ステージ1A-射撃" || name == "ステージ2A-プラズマガン" || name == "ステージ3A-押し出し" || name == "ステージ4A-ヘルファイア" || name == "ステージ5A-雷切" || name == "ステージ5B-鉄槌" || name == "ステージ6-死の宣告")
            {
                // Looks up the child named テキスト（スキル効果） every frame. The skill object must have a
                // child with exactly that name carrying a GameObjectLocalizer: Transform.Find
                // returns null when the child is missing, and the GetComponent call on it would
                // then throw, ending this Update for the frame. While the localizer is enabled,
                // _文字の大きさ修正 runs before the text is assigned.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    // This call repeats on every frame the localizer stays enabled, not once, so
                    // whatever it changes is applied again and again alongside the text rewrite
                    // below.
                    _文字の大きさ修正();
                }

                // The displayed damage is the configured _ボススキルダメージ minus the game manager's
                // damage reduction count. Example: a configured 10 with a reduction of 3 shows 7.
                // The same subtraction is repeated in each damage block below.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                // Clamps at zero so that a reduction larger than the damage never prints a
                // negative figure. Example: 4 minus 6 gives -2, which is shown as 0.
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                // Only a locale identifier equal to ja selects the Japanese wording. Every other
                // selected locale falls to the English branch, so supporting a third language
                // would mean another branch here and in every block that follows.
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Japanese writes the row number straight before 列目 and needs no ordinal
                    // suffix. Environment.NewLine inserts the platform's newline sequence, so the
                    // description spans two lines.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の敵に" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    // English chooses the ordinal suffix from _ランダムな列: 1 gives st, 2 gives nd, 3
                    // gives rd. Every other value falls through to th, including 4 and 5 and any
                    // value outside the expected rows.
                    if(_ランダムな列 == 1)
                    {
                        // Example: row 1 with a displayed damage of 7 gives 'Deal 7 damage to the
                        // enemy', then on the next line 'in the 1st row.'
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "st row.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "nd row.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "rd row.";
                    }
                    else
                    {
                        // Rows 4 and 5 both land here. For instance, row 5 with damage 12 reads
                        // 'in the 5th row.' on the second line.
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "th row.";
                    }
                }
            }

            //ハンティングアイ
            if (name == "ステージ1A-ハンティングアイ")
            {
                // This skill computes no damage figure. Its text depends only on the chosen row,
                // which the wording applies to a hand position rather than an enemy row, and the
                // value 1 is fixed in both languages.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The row number leads the Japanese sentence, and the line break separates the
                    // target from the power change.
                    _スキル効果テキスト.text = "控えの" + _ランダムな列.ToString() + "列目の" + Environment.NewLine + "カードのパワーを1にする";
                }
                else 
                {
                    // Uses the same four-way ordinal choice as the damage skills. For example, row
                    // 3 renders as '3rd card' and row 4 as '4th card'.
                    if(_ランダムな列 == 1)
                    {
                        _スキル効果テキスト.text = "Set the power of the " + _ランダムな列.ToString() + "st card" + Environment.NewLine + "in your hand to 1.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Set the power of the " + _ランダムな列.ToString() + "nd card" + Environment.NewLine + "in your hand to 1.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Set the power of the " + _ランダムな列.ToString() + "rd card" + Environment.NewLine + "in your hand to 1.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Set the power of the " + _ランダムな列.ToString() + "th card" + Environment.NewLine + "in your hand to 1.";
                    }
                }
            }

            //サイド撃ち
            if (name == "ステージ1A-サイド撃ち")
            {
                // The two targeted rows, 1 and 5, are written into both strings as constants, so
                // _ランダムな列 is not read by this block.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // Uses the same reduction and clamp as the other damage skills. For example, a
                // damage of 8 with a reduction of 8 shows 0, the lowest value the text can reach.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "1列目と5列目の敵に" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    // A single English string is enough here because no row number varies. The
                    // ordinals 1st and 5th are typed into the text.
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemies " + Environment.NewLine + "in the 1st and 5th rows."; 
                }
            }

            //連射
            if (name == "ステージ1A-連射" || name == "ステージ3A-寄り切り")
            {
                // Two skill names share this block and therefore always show identical wording.
                // Changing the text here changes it for both.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The run of spaces before を持つ is part of the string as written, and this code
                    // never fills that gap. The English version carries its own run of spaces
                    // before the closing period.
                    _スキル効果テキスト.text = "    を持つ敵全てに" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to" + Environment.NewLine + "all enemies with      .";
                }
            }

            //早撃ち
            if (name == "ステージ1A-早撃ち" || name == "ステージ3A-肩透かし" || name == "ステージ3C-太陽光線" || name == "ステージ4A-ヘルフレイム" || name == "ステージ5C-死の一閃")
            {
                // Five names from different stages share this wording. Any edit to these strings
                // affects all five skills.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // Uses the same reduction and zero clamp as the other damage skills, so a higher
                // reduction count lowers the figure for all five names at once.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The Japanese text breaks after the target, then gives the damage on the
                    // second line.
                    _スキル効果テキスト.text = "最後にプレイされた敵に" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    // The English sentence has no NewLine, unlike the Japanese, so it stays one
                    // line unless the text component wraps it.
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the last enemy you played.";
                }
            }

            //影撃ち
            if (name == "ステージ1A-影撃ち" || name == "ステージ6-サンダーブレード")
            {
                // Shared by two names, so both show a random single target with the same reduced
                // damage.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The Japanese text keeps the target and the damage on one line without a
                    // break. The English text breaks before 'to a random enemy.'
                    _スキル効果テキスト.text = "ランダムな敵1体に" + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage" + Environment.NewLine + "to a random enemy.";
                }
            }

            //ハンティングタイム1
            if (name == "ステージ1A-ハンティングタイム1" || name == "ステージ3A-突き落とし1")
            {
                // Two names share this odd-power wording. Its even counterpart is the next block.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // Reduced and clamped like the other damage skills. For example, a configured 6
                // with a reduction of 1 shows 5.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The parity condition 奇数 is stated only in the text. The damage figure does
                    // not change with it.
                    _スキル効果テキスト.text = "パワーが奇数の敵全てに" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to" + Environment.NewLine + "all odd-powered enemies.";
                }
            }

            //ハンティングタイム２
            if (name == "ステージ1A-ハンティングタイム2" || name == "ステージ3A-突き落とし2")
            {
                // Mirrors the previous block for even power, and is likewise shared by two names.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Only the parity word differs from the odd version: 偶数 here, and
                    // 'even-powered' in English.
                    _スキル効果テキスト.text = "パワーが偶数の敵全てに" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to" + Environment.NewLine + "all even-powered enemies.";
                }
            }

            //ヘッドショット
            if (name == "ステージ1A-ヘッドショット" || name == "ステージ4C-集中砲火")
            {
                // Two names share this text aimed at the single highest-power target.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The target rule, highest power, is fixed text. Only the damage figure is
                    // live.
                    _スキル効果テキスト.text = "一番パワーの高い敵に" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "with the highest power.";
                }
            }

            //ボーンアタック
            if (name == "ステージ1B-ボーンアタック")
            {
                // A single-name block whose row targeting matches the first group of names.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }


                // The Japanese text here has no line break between the row and the damage, while
                // the English branch below still splits across two lines.
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の敵に" + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    // Uses the same ordinal choice as elsewhere. For example, row 2 with damage 5
                    // reads 'in the 2nd row.'
                    if (_ランダムな列 == 1)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "st row.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "nd row.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "rd row.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "th row.";
                    }
                }
            }

            //ボーンスラッシュ
            if (name == "ステージ1B-ボーンスラッシュ")
            {
                // A single name. The exclusion of one card type is written into the strings and is
                // not computed.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The Japanese text breaks after the exclusion clause, and the damage figure
                    // follows on the second line.
                    _スキル効果テキスト.text = "メンヘラ以外の" + Environment.NewLine + "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies" + Environment.NewLine + "except Emos.";
                }
            }

            //腐敗の霧１・２
            if (name == "ステージ1B-腐敗の霧1" || name == "ステージ1B-腐敗の霧2")
            {
                // Shared by the names 腐敗の霧1 and 腐敗の霧2.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The amount printed is the raw _ボススキルダメージ, with no reduction count applied.
                    // For example, a configured 2 stays 2 no matter how large
                    // ゲームマネジャー._ボススキルダメージ軽減数 is.
                    _スキル効果テキスト.text = "控えの全てのカードのパワーを" + Environment.NewLine + _ボススキルダメージ.ToString() + "下げる（0以下にはならない）";
                }
                else
                {
                    // The English text uses the same raw figure as the Japanese, and adds its own
                    // note about the limit in brackets.
                    _スキル効果テキスト.text = "Reduce the power of cards" + Environment.NewLine + "in your hand by " + _ボススキルダメージ.ToString() + ". (minimum 1)";
                }
            }

            //邪念２
            if (name == "ステージ1B-邪念2")
            {
                // No damage or power figure is involved. Only the row number changes the text.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The row number leads, and the line break separates the curse from its
                    // next-turn consequence.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の敵に呪いをかける" + Environment.NewLine + "それは次のターン開始時ダウンする";
                }
                else
                {
                    // Uses the same ordinal ladder. For example, row 3 reads 'in the 3rd row.'
                    // followed by the consequence sentence on the same line.
                    if (_ランダムな列 == 1)
                    {
                        _スキル効果テキスト.text = "Put a curse on the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "st row. That enemy will go down next turn.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Put a curse on the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "nd row. That enemy will go down next turn.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Put a curse on the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "rd row. That enemy will go down next turn.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Put a curse on the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "th row. That enemy will go down next turn.";
                    }
                }
            }

            //収穫１・２
            if (name == "ステージ1C-収穫1" || name == "ステージ1C-収穫2")
            {
                // Shared by 収穫1 and 収穫2. The wording is the same as the earlier block that uses
                // the blank gap, including the run of spaces.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // Uses the usual damage reduction with a zero clamp.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "    を持つ敵全てに" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to" + Environment.NewLine + "all enemies with      .";
                }
            }

            //特製おにぎり
            if (name == "ステージ1C-特製おにぎり")
            {
                // The first block that shows a power gain for the boss's side instead of damage.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // Power figures use a separate pair of values: _ボススキルバフ minus
                // ゲームマネジャー._ボススキルバフ軽減数. Example: 5 with a reduction of 2 shows 3.
                int ボススキルバフ新 = _ボススキルバフ - ゲームマネジャー._ボススキルバフ軽減数;
                // Clamped like the damage figures. For example, a buff of 1 with a reduction of 2
                // shows 0 rather than -1.
                if (ボススキルバフ新 < 0)
                {
                    ボススキルバフ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の仲間に" + Environment.NewLine + ボススキルバフ新.ToString() + "パワーを与える";
                }
                else
                {
                    // Uses the same ordinal choice as the damage texts. For example, row 4 gives
                    // 'Give 3 power to the ally' and then 'in the 4th row.'
                    if (_ランダムな列 == 1)
                    {
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power to the ally" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "st row.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power to the ally" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "nd row.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power to the ally" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "rd row.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power to the ally" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "th row.";
                    }
                }
            }

            //特製クッキー
            if (name == "ステージ1C-特製クッキー")
            {
                // Covers every ally at once, so no row number is read.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // Uses the buff reduction pair with a clamp. For example, 4 with a reduction of 4
                // shows 0.
                int ボススキルバフ新 = _ボススキルバフ - ゲームマネジャー._ボススキルバフ軽減数;
                if (ボススキルバフ新 < 0)
                {
                    ボススキルバフ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The whole Japanese sentence fits on one line with no break.
                    _スキル効果テキスト.text = "全ての仲間に" + ボススキルバフ新.ToString() + "パワーを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power to all allies.";
                }
            }

            //激辛カレー
            if (name == "ステージ1C-激辛カレー")
            {
                // Combines a power gain with a keyword on a single chosen row.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // The same buff reduction and clamp as the other power skills.
                int ボススキルバフ新 = _ボススキルバフ - ゲームマネジャー._ボススキルバフ軽減数;
                if (ボススキルバフ新 < 0)
                {
                    ボススキルバフ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The break comes after the power clause, so the granted keyword sits alone on
                    // the second line.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の仲間に" + ボススキルバフ新.ToString() + "パワーを与え" + Environment.NewLine + "畏怖を付与する";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        // In English the keyword is named Fear and is joined to the power in one
                        // clause. The row follows on the next line.
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power and Fear to the ally" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "st row.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power and Fear to the ally" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "nd row.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power and Fear to the ally" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "rd row.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power and Fear to the ally" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "th row.";
                    }
                }
            }

            //デクマクマヤコン
            if (name == "ステージ1C-流しそうめん" || name == "ステージ2C-デクマクマヤコン")
            {
                // Two names from different stages share this random-ally power text.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // The reduced, clamped buff value is the only live figure in this block.
                int ボススキルバフ新 = _ボススキルバフ - ゲームマネジャー._ボススキルバフ軽減数;
                if (ボススキルバフ新 < 0)
                {
                    ボススキルバフ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "ランダムな仲間1体に" + Environment.NewLine + ボススキルバフ新.ToString() + "パワーを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power to a random ally.";
                }
            }

            //毒物混入
            if (name == "ステージ1C-毒物混入")
            {
                // A damage skill whose exclusion of one card type is fixed in the wording.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // The same damage reduction and clamp as the other damage skills.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "ロボット以外の全ての敵に" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies except Robots.";
                }
            }

            //特製シチュー
            if (name == "ステージ1C-特製シチュー" || name == "ステージ4A-派遣命令")
            {
                // Shared by two names: a power gain plus a follow-up keyword on one chosen row.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルバフ新 = _ボススキルバフ - ゲームマネジャー._ボススキルバフ軽減数;
                if (ボススキルバフ新 < 0)
                {
                    ボススキルバフ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The Japanese string ends with an extra Environment.NewLine, which leaves an
                    // empty final line after the keyword.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の仲間に" + ボススキルバフ新.ToString() + "パワーを与え" + Environment.NewLine + "追撃を付与する" + Environment.NewLine;
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        // In English the keyword is named Double Attack. The row clause moves to
                        // the second line, and row 1 reads 'to the ally in the 1st row.'
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power and Double Attack" + Environment.NewLine + "to the ally in the " + _ランダムな列.ToString() + "st row.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power and Double Attack" + Environment.NewLine + "to the ally in the " + _ランダムな列.ToString() + "nd row.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power and Double Attack" + Environment.NewLine + "to the ally in the " + _ランダムな列.ToString() + "rd row.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power and Double Attack" + Environment.NewLine + "to the ally in the " + _ランダムな列.ToString() + "th row.";
                    }
                }
            }

            //フルコース
            if (name == "ステージ1C-フルコース" || name == "ステージ4C-おとり作戦")
            {
                // Two names share this text targeting the lowest-power ally.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // Buff reduction and clamp. For example, 7 with a reduction of 2 shows 5.
                int ボススキルバフ新 = _ボススキルバフ - ゲームマネジャー._ボススキルバフ軽減数;
                if (ボススキルバフ新 < 0)
                {
                    ボススキルバフ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "一番パワーの低い仲間1体に" + Environment.NewLine + ボススキルバフ新.ToString() + "パワーを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power to the ally" + Environment.NewLine + "with the lowest power.";
                } 
            }

            //プラズマ
            if (name == "ステージ2A-プラズマ")
            {
                // Damage to every enemy, plus an extra hit on one card type.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The same clamped figure is printed twice, once for the base hit and once for
                    // the extra. For example, a displayed 6 reads as 6 and then a further 6.
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "ロボットにはさらに" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    // The English wording also repeats the one figure for the additional damage.
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies." + Environment.NewLine + "If they are Robots, deal " + ボススキルダメージ新.ToString() + " additional damage.";
                }
            }

            //追尾システム
            if (name == "ステージ2A-追尾システム")
            {
                // This skill uses neither _ボススキルダメージ nor _ボススキルバフ.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The bracketed figure is read live from ゲームマネジャー._このターン交代したカードの数 every frame,
                    // with no clamp and no reduction. It rises as cards are swapped during the
                    // turn.
                    _スキル効果テキスト.text = "全ての仲間にこのターン通常交代した" + Environment.NewLine + "カードの数と同じ数のパワーを与える" + Environment.NewLine + "（現在" + ゲームマネジャー._このターン交代したカードの数.ToString() + "ダメージ）";
                }
                else
                {
                    // The English text shows the same live swap count in brackets, without a unit
                    // word.
                    _スキル効果テキスト.text = "Give all allies power equal to the number" + Environment.NewLine + "of cards you swapped this turn." + Environment.NewLine + "(current " + ゲームマネジャー._このターン交代したカードの数.ToString() + ")"; 
                }
            }

            //侵入１
            if (name == "ステージ2A-侵入1")
            {
                // Only the row number varies. The replacement card is named in the text.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // In Japanese the row number refers to a hand slot, and the line break comes
                    // before the replacement.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の控えのカードを" + Environment.NewLine + "お邪魔ロボと入れ替える";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        // The English sentence is one line. Its ordinal follows the same choice,
                        // so row 2 gives 'the 2nd card'.
                        _スキル効果テキスト.text = "Replace the " + _ランダムな列.ToString() + "st card in your hand with a random Spy Robot.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Replace the " + _ランダムな列.ToString() + "nd card in your hand with a random Spy Robot.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Replace the " + _ランダムな列.ToString() + "rd card in your hand with a random Spy Robot.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Replace the " + _ランダムな列.ToString() + "th card in your hand with a random Spy Robot.";
                    }
                }
            }

            //にんじんロケット
            if (name == "ステージ2A-にんじんロケット")
            {
                // The damage shown falls with the number of cards tagged オタク held or fielded.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // The base figure is reduced and clamped first. The card count is then subtracted
                // from this result.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }

                // Counts cards tagged exactly オタク across the five hand slots and the five field
                // rows. The count starts at zero on every frame, so it never carries over between
                // frames.
                int オタクの数 = 0;
                // A hand slot contributes only through its first child. The childCount guard skips
                // empty slots, so an empty hand adds nothing.
                if (_控え1列目.childCount > 0)
                {
                    if (_控え1列目.GetChild(0).tag == "オタク")
                    {
                        オタクの数++;
                    }
                }
                if (_控え2列目.childCount > 0)
                {
                    if (_控え2列目.GetChild(0).tag == "オタク")
                    {
                        オタクの数++;
                    }
                }
                if (_控え3列目.childCount > 0)
                {
                    if (_控え3列目.GetChild(0).tag == "オタク")
                    {
                        オタクの数++;
                    }
                }
                if (_控え4列目.childCount > 0)
                {
                    if (_控え4列目.GetChild(0).tag == "オタク")
                    {
                        オタクの数++;
                    }
                }
                if (_控え5列目.childCount > 0)
                {
                    if (_控え5列目.GetChild(0).tag == "オタク")
                    {
                        オタクの数++;
                    }
                }
                // Field rows sit one level deeper: each _味方N列目 must have a holder at child index
                // 0, because GetChild throws when that index is absent. Only the holder's own
                // child count is guarded.
                if (_味方1列目.GetChild(0).childCount > 0)
                {
                    if (_味方1列目.GetChild(0).GetChild(0).tag == "オタク")
                    {
                        オタクの数++;
                    }
                }
                if (_味方2列目.GetChild(0).childCount > 0)
                {
                    if (_味方2列目.GetChild(0).GetChild(0).tag == "オタク")
                    {
                        オタクの数++;
                    }
                }
                if (_味方3列目.GetChild(0).childCount > 0)
                {
                    if (_味方3列目.GetChild(0).GetChild(0).tag == "オタク")
                    {
                        オタクの数++;
                    }
                }
                if (_味方4列目.GetChild(0).childCount > 0)
                {
                    if (_味方4列目.GetChild(0).GetChild(0).tag == "オタク")
                    {
                        オタクの数++;
                    }
                }
                if (_味方5列目.GetChild(0).childCount > 0)
                {
                    if (_味方5列目.GetChild(0).GetChild(0).tag == "オタク")
                    {
                        オタクの数++;
                    }
                }
                // Each counted card lowers the damage by 1, and the result is clamped at zero.
                // Example: configured 12 with a reduction of 2 gives 10; three counted cards then
                // give 7.
                int ボススキルダメージ新2 = ボススキルダメージ新 - オタクの数;
                if (ボススキルダメージ新2 < 0)
                {
                    ボススキルダメージ新2 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The first figure is the damage before the card count, and the bracketed
                    // figure is the live value after it, so both appear in the same sentence.
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "場と控えのオタクの数だけ" + Environment.NewLine + "ダメージが1減る（現在" + ボススキルダメージ新2.ToString() + "ダメージ）";
                }
                else
                {
                    // The English text also prints both figures: the base damage and the current
                    // damage in brackets.
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies. Reduce the damage by 1 for each Nerd on the field and in your hand. (current " + ボススキルダメージ新2.ToString() + " damage)";
                }
            }

            //プラズマグレネード
            if (name == "ステージ2A-プラズマグレネード")
            {
                // The centre row takes full damage and two neighbouring rows take a smaller
                // amount.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                // The side damage is 6 less than the already reduced centre figure and is clamped
                // on its own. Example: a centre of 10 gives 4 on rows 2 and 4; a centre of 5 gives
                // 0.
                int ボススキル減ダメージ新 = ボススキルダメージ新 - 6;
                if (ボススキル減ダメージ新 < 0)
                {
                    ボススキル減ダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Rows 3, 2 and 4 are fixed in the text, so no random row is read here.
                    _スキル効果テキスト.text = "3列目の敵に" + ボススキルダメージ新.ToString() + "ダメージを与え" + Environment.NewLine + "2列目4列目の敵に" + Environment.NewLine + ボススキル減ダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the 3rd row. Deal " + ボススキル減ダメージ新.ToString() + " damage to the enemies in the 2nd and 4th rows.";
                }
            }

            //叩きつけ１
            if (name == "ステージ2B-叩きつけ1")
            {
                // A conditional knockdown on one row. No number is computed.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Japanese places the odd-power condition on the first line and the result on
                    // the second.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の敵が奇数なら" + Environment.NewLine + "それをダウンさせる";
                }
                else
                {
                    // English uses the same ordinal choice. For example, row 1 gives 'If the enemy
                    // in the 1st row has' and then 'odd power' on the next line.
                    if (_ランダムな列 == 1)
                    {
                        _スキル効果テキスト.text = "If the enemy in the " + _ランダムな列.ToString() + "st row has" + Environment.NewLine + "odd power, take down that enemy.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "If the enemy in the " + _ランダムな列.ToString() + "nd row has" + Environment.NewLine + "odd power, take down that enemy.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "If the enemy in the " + _ランダムな列.ToString() + "rd row has" + Environment.NewLine + "odd power, take down that enemy.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "If the enemy in the " + _ランダムな列.ToString() + "th row has" + Environment.NewLine + "odd power, take down that enemy.";
                    }
                }
            }

            //叩きつけ２
            if (name == "ステージ2B-叩きつけ2")
            {
                // Identical in shape to the previous block, but with the even condition.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Only 偶数 differs from the odd version of this sentence.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の敵が偶数なら" + Environment.NewLine + "それをダウンさせる";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        _スキル効果テキスト.text = "If the enemy in the " + _ランダムな列.ToString() + "st row has" + Environment.NewLine + "even power, take down that enemy.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "If the enemy in the " + _ランダムな列.ToString() + "nd row has" + Environment.NewLine + "even power, take down that enemy.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "If the enemy in the " + _ランダムな列.ToString() + "rd row has" + Environment.NewLine + "even power, take down that enemy.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "If the enemy in the " + _ランダムな列.ToString() + "th row has" + Environment.NewLine + "even power, take down that enemy.";
                    }
                }
            }

            //メガトンパンチ
            if (name == "ステージ2B-メガトンパンチ")
            {
                // The damage shown falls as certain cards are played during the turn.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // The base damage is reduced and clamped before the per-card penalty is taken off.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }

                // Subtracts 4 for every card counted in ゲームマネジャー._このターンプレイしたインテリの数. Example: 15
                // with two counted gives 15 - 8 = 7; with four counted it clamps to 0.
                int ボススキルダメージ新2 = ボススキルダメージ新 - (ゲームマネジャー._このターンプレイしたインテリの数 * 4);
                if (ボススキルダメージ新2 < 0)
                {
                    ボススキルダメージ新2 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Japanese shows the base figure first and the live bracketed figure at the
                    // end.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "インテリをプレイする度" + Environment.NewLine + "ダメージが4減る（現在" + ボススキルダメージ新2.ToString() + "ダメージ）";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        // The English text carries the base damage, the row ordinal and the live
                        // figure. Row 1 with base 15 and two plays reads 'current 7 damage'.
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy in the " + _ランダムな列.ToString() + "st row." + Environment.NewLine + "Reduce the damage by 4 for each time you play Intellectual cards. (current " + ボススキルダメージ新2.ToString() + " damage)";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy in the " + _ランダムな列.ToString() + "nd row." + Environment.NewLine + "Reduce the damage by 4 for each time you play Intellectual cards. (current " + ボススキルダメージ新2.ToString() + " damage)";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy in the " + _ランダムな列.ToString() + "rd row." + Environment.NewLine + "Reduce the damage by 4 for each time you play Intellectual cards. (current " + ボススキルダメージ新2.ToString() + " damage)";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy in the " + _ランダムな列.ToString() + "th row." + Environment.NewLine + "Reduce the damage by 4 for each time you play Intellectual cards. (current " + ボススキルダメージ新2.ToString() + " damage)";
                    }
                }
            }

            //激怒
            if (name == "ステージ2B-激怒" || name == "ステージ4C-バスターコール" || name == "ステージ5A-津波" || name == "ステージ5C-洪水" || name == "ステージ6-ビッグバン")
            {
                // Five names share this plain all-enemy damage text.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // The usual reduction and clamp. This is the only live value in the block.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // A single-line Japanese sentence with the damage figure in the middle.
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies.";
                }
            }

            //突撃
            if (name == "ステージ2B-突撃" || name == "ステージ6-アイスランス")
            {
                // Shared by two names. It targets two rows chosen elsewhere.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Both _ランダムな列 and _ランダムな列2 are printed as bare numbers. The English avoids
                    // ordinals by writing 'rows 2 and 4' style text.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目と" + _ランダムな列2.ToString() + "列目の敵に" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    // The order of the two row numbers follows the fields as set, so row 4 and row
                    // 2 would read 'rows 4 and 2'.
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemies" + Environment.NewLine + "in the rows " + _ランダムな列.ToString() + " and " + _ランダムな列2.ToString() + ".";
                }
            }

            //ギガトンパンチ
            if (name == "ステージ2B-ギガトンパンチ")
            {
                // The damage shown shrinks with cards of one type currently on the field.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }

                // Only the five field rows are checked, not the hand slots, and each card must
                // carry the exact tag インテリ. As with the other counts, every row needs a holder at
                // index 0.
                int インテリの数 = 0;
                if (_味方1列目.GetChild(0).childCount > 0)
                {
                    if (_味方1列目.GetChild(0).GetChild(0).tag == "インテリ")
                    {
                        インテリの数++;
                    }
                }
                if (_味方2列目.GetChild(0).childCount > 0)
                {
                    if (_味方2列目.GetChild(0).GetChild(0).tag == "インテリ")
                    {
                        インテリの数++;
                    }
                }
                if (_味方3列目.GetChild(0).childCount > 0)
                {
                    if (_味方3列目.GetChild(0).GetChild(0).tag == "インテリ")
                    {
                        インテリの数++;
                    }
                }
                if (_味方4列目.GetChild(0).childCount > 0)
                {
                    if (_味方4列目.GetChild(0).GetChild(0).tag == "インテリ")
                    {
                        インテリの数++;
                    }
                }
                if (_味方5列目.GetChild(0).childCount > 0)
                {
                    if (_味方5列目.GetChild(0).GetChild(0).tag == "インテリ")
                    {
                        インテリの数++;
                    }
                }
                // Each counted card removes 4. Example: damage 20 with three counted gives 20 - 12
                // = 8; with five counted, 20 - 20 = 0.
                int ボススキルダメージ新2 = ボススキルダメージ新 - (インテリの数 * 4);
                if (ボススキルダメージ新2 < 0)
                {
                    ボススキルダメージ新2 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Both the base and the current figure appear. The wording here refers to the
                    // field only.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "場のインテリの数だけ" + Environment.NewLine + "ダメージが4減る（現在" + ボススキルダメージ新2.ToString() + "ダメージ）";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        // English repeats the structure across the four ordinal branches. Only st,
                        // nd, rd or th changes between them.
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy in the " + _ランダムな列.ToString() + "st row." + Environment.NewLine + "Reduce the damage by 4 for each Intellectual on the field. (current " + ボススキルダメージ新2.ToString() + " damage)";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy in the " + _ランダムな列.ToString() + "nd row." + Environment.NewLine + "Reduce the damage by 4 for each Intellectual on the field. (current " + ボススキルダメージ新2.ToString() + " damage)";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy in the " + _ランダムな列.ToString() + "rd row." + Environment.NewLine + "Reduce the damage by 4 for each Intellectual on the field. (current " + ボススキルダメージ新2.ToString() + " damage)";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy in the " + _ランダムな列.ToString() + "th row." + Environment.NewLine + "Reduce the damage by 4 for each Intellectual on the field. (current " + ボススキルダメージ新2.ToString() + " damage)";
                    }
                }
            }

            //激昂
            if (name == "ステージ2B-激昂")
            {
                // Damage to all enemies, with an extra hit on one card type.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // As with the earlier extra-hit text, one clamped figure is printed twice.
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "オタクにはさらに" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    // 'Deal' is capitalised mid-sentence here after a line break. That is only
                    // text and changes no value.
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies." + Environment.NewLine + "If they are Nerds," + Environment.NewLine + "Deal " + ボススキルダメージ新.ToString() + " additional damage.";
                }
            }

            //癇癪
            if (name == "ステージ2B-癇癪")
            {
                // Two random targets. Only the damage figure is live.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "ランダムな敵2体に" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to 2 random enemies.";
                }
            }

            //テラトンパンチ
            if (name == "ステージ2B-テラトンパンチ")
            {
                // The damage shown shrinks with the player's trust points.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                // Subtracts the whole of ゲームマネジャー._信用ポイント from the already reduced damage and
                // clamps at zero. Example: 9 with 4 points shows 5; with 12 points it shows 0.
                int ボススキルダメージ新2 = ボススキルダメージ新 - ゲームマネジャー._信用ポイント;
                if (ボススキルダメージ新2 < 0)
                {
                    ボススキルダメージ新2 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Japanese shows the base damage, the rule, and the live figure in brackets.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "信用ポイントの数だけ" + Environment.NewLine + "ダメージが1減る（現在" + ボススキルダメージ新2.ToString() + "ダメージ）";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        // English repeats this sentence in each ordinal branch. Row 2 with base 9
                        // and 4 points ends with 'current 5 damage'.
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy in the " + _ランダムな列.ToString() + "st row." + Environment.NewLine + "Reduce the damage by 1 for each Trust Level. (current " + ボススキルダメージ新2.ToString() + " damage）";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy in the " + _ランダムな列.ToString() + "nd row." + Environment.NewLine + "Reduce the damage by 1 for each Trust Level. (current " + ボススキルダメージ新2.ToString() + " damage）";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy in the " + _ランダムな列.ToString() + "rd row." + Environment.NewLine + "Reduce the damage by 1 for each Trust Level. (current " + ボススキルダメージ新2.ToString() + " damage）";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy in the " + _ランダムな列.ToString() + "th row." + Environment.NewLine + "Reduce the damage by 1 for each Trust Level. (current " + ボススキルダメージ新2.ToString() + " damage）";
                    }
                }
            }

            //大暴れ
            if (name == "ステージ2B-大暴れ")
            {
                // Damage to all enemies that falls with the number of skills activated this turn.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                // Subtracts ゲームマネジャー._このターン発動したスキル数 one for one and clamps. Example: 8 after three
                // activations shows 5.
                int ボススキルダメージ新2 = ボススキルダメージ新 - ゲームマネジャー._このターン発動したスキル数;
                if (ボススキルダメージ新2 < 0)
                {
                    ボススキルダメージ新2 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The bracketed figure updates live as skills are activated during the turn.
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "スキルを発動する度" + Environment.NewLine + "ダメージが1減る（現在" + ボススキルダメージ新2.ToString() + "ダメージ）";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies." + Environment.NewLine + "Reduce the damage by 1 for each skill you have activated this turn. (current " + ボススキルダメージ新2.ToString() + " damage)";
                }
            }

            //譲渡１
            if (name == "ステージ2C-譲渡1")
            {
                // A countdown text that shows how many more skill activations this turn would stop
                // the effect.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The threshold here is two. A count below 1 (zero, or any negative value)
                    // shows 2 more, exactly 1 shows 1 more, and 2 or above shows the negated
                    // wording.
                    if (ゲームマネジャー._このターン発動したスキル数 < 1)
                    {
                        _スキル効果テキスト.text = "ランダムな呪物を譲渡する" + Environment.NewLine + "2回スキルを発動すると" + Environment.NewLine + "防ぐことができる（あと2回）";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 1)
                    {
                        _スキル効果テキスト.text = "ランダムな呪物を譲渡する" + Environment.NewLine + "2回スキルを発動すると" + Environment.NewLine + "防ぐことができる（あと1回）";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "ランダムな呪物を譲渡する" + Environment.NewLine + "2回スキルを発動すると" + Environment.NewLine + "防ぐことができる（効果無効！）";
                    }
                }
                else
                {
                    // The English branch uses the same three cases as the Japanese one, so the
                    // thresholds must be kept in step in both.
                    if (ゲームマネジャー._このターン発動したスキル数 < 1)
                    {
                        _スキル効果テキスト.text = "Give a random Cursed Item to you. If your skills have been activated twice this turn, negate this skill. (2 more)";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 1)
                    {
                        _スキル効果テキスト.text = "Give a random Cursed Item to you. If your skills have been activated twice this turn, negate this skill. (1 more)";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Give a random Cursed Item to you. If your skills have been activated twice this turn, negate this skill. (Negated!)";
                    }
                }
            }

            //譲渡２
            if (name == "ステージ2C-譲渡2")
            {
                // The same countdown as the previous block, with a threshold of three.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Counts below 1 show 3 more, 1 shows 2 more, 2 shows 1 more, and 3 or above
                    // shows negated.
                    if (ゲームマネジャー._このターン発動したスキル数 < 1)
                    {
                        _スキル効果テキスト.text = "ランダムな呪物を譲渡する" + Environment.NewLine + "3回スキルを発動すると" + Environment.NewLine + "防ぐことができる（あと3回）";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 1)
                    {
                        _スキル効果テキスト.text = "ランダムな呪物を譲渡する" + Environment.NewLine + "3回スキルを発動すると" + Environment.NewLine + "防ぐことができる（あと2回）";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 2)
                    {
                        _スキル効果テキスト.text = "ランダムな呪物を譲渡する" + Environment.NewLine + "3回スキルを発動すると" + Environment.NewLine + "防ぐことができる（あと1回）";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "ランダムな呪物を譲渡する" + Environment.NewLine + "3回スキルを発動すると" + Environment.NewLine + "防ぐことができる（効果無効！）";
                    }
                }
                else
                {
                    // The English countdown mirrors the Japanese one case by case.
                    if (ゲームマネジャー._このターン発動したスキル数 < 1)
                    {
                        _スキル効果テキスト.text = "Give a random Cursed Item to you. If your skills have been activated 3 times" + Environment.NewLine + "this turn, negate this skill. (3 more)";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 1)
                    {
                        _スキル効果テキスト.text = "Give a random Cursed Item to you. If your skills have been activated 3 times" + Environment.NewLine + "this turn, negate this skill. (2 more)";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 2)
                    {
                        _スキル効果テキスト.text = "Give a random Cursed Item to you. If your skills have been activated 3 times" + Environment.NewLine + "this turn, negate this skill. (1 more)";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Give a random Cursed Item to you. If your skills have been activated 3 times" + Environment.NewLine + "this turn, negate this skill. (Negated!)";
                    }
                }
            }

            //譲渡３
            if (name == "ステージ2C-譲渡3")
            {
                // The longest countdown, with a threshold of four.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Counts below 1 show 4 more, 1 shows 3, 2 shows 2, 3 shows 1, and 4 or more
                    // shows the negated text.
                    if (ゲームマネジャー._このターン発動したスキル数 < 1)
                    {
                        _スキル効果テキスト.text = "ランダムな呪物を譲渡する" + Environment.NewLine + "4回スキルを発動すると" + Environment.NewLine + "防ぐことができる（あと4回）";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 1)
                    {
                        _スキル効果テキスト.text = "ランダムな呪物を譲渡する" + Environment.NewLine + "4回スキルを発動すると" + Environment.NewLine + "防ぐことができる（あと3回）";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 2)
                    {
                        _スキル効果テキスト.text = "ランダムな呪物を譲渡する" + Environment.NewLine + "4回スキルを発動すると" + Environment.NewLine + "防ぐことができる（あと2回）";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 3)
                    {
                        _スキル効果テキスト.text = "ランダムな呪物を譲渡する" + Environment.NewLine + "4回スキルを発動すると" + Environment.NewLine + "防ぐことができる（あと1回）";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "ランダムな呪物を譲渡する" + Environment.NewLine + "4回スキルを発動すると" + Environment.NewLine + "防ぐことができる（効果無効！）";
                    }
                }
                else
                {
                    // The English branch uses the same five cases, with the line break placed
                    // after '4 times'.
                    if (ゲームマネジャー._このターン発動したスキル数 < 1)
                    {
                        _スキル効果テキスト.text = "Give a random Cursed Item to you. If your skills have been activated 4 times" + Environment.NewLine + "this turn, negate this skill. (4 more)";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 1)
                    {
                        _スキル効果テキスト.text = "Give a random Cursed Item to you. If your skills have been activated 4 times" + Environment.NewLine + "this turn, negate this skill. (3 more)";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 2)
                    {
                        _スキル効果テキスト.text = "Give a random Cursed Item to you. If your skills have been activated 4 times" + Environment.NewLine + "this turn, negate this skill. (2 more)";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 3)
                    {
                        _スキル効果テキスト.text = "Give a random Cursed Item to you. If your skills have been activated 4 times" + Environment.NewLine + "this turn, negate this skill. (1 more)";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Give a random Cursed Item to you. If your skills have been activated 4 times" + Environment.NewLine + "this turn, negate this skill. (Negated!)";
                    }
                }
            }

            //ウインク
            if (name == "ステージ2C-ウインク")
            {
                // Hits five random targets, minus one target per card of one type played this
                // turn.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }

                // The target count starts at 5 and drops by one for each card counted in
                // ゲームマネジャー._このターンプレイしたヘンタイの数. It is not clamped.
                int ボススキルの対象数 = 5 - ゲームマネジャー._このターンプレイしたヘンタイの数;
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Any value of 0 or below switches to the negated wording, so a negative count
                    // is never printed. Two cards played shows 3; five or more shows negated.
                    if (ボススキルの対象数 > 0)
                    {
                        // The printed damage is the reduced, clamped value, and it appears
                        // alongside the live target count.
                        _スキル効果テキスト.text = "ランダムな敵5体に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "このターンプレイしたヘンタイの数だけ" + Environment.NewLine + "対象が1少なくなる（現在" + ボススキルの対象数.ToString() + "体）";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "ランダムな敵5体に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "このターンプレイしたヘンタイの数だけ" + Environment.NewLine + "対象が1少なくなる（効果無効！）";
                    }
                }
                else
                {
                    // The English branch uses the same > 0 test, so both languages switch to
                    // negated at the same count.
                    if (ボススキルの対象数 > 0)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to 5 random enemies." + Environment.NewLine + "Reduce the target by 1 for each Pervert you have played this turn. (current " + ボススキルの対象数.ToString() + ")";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to 5 random enemies." + Environment.NewLine + "Reduce the target by 1 for each Pervert you have played this turn. (Negated!)";
                    }
                }
            }

            //マジカルサークル
            if (name == "ステージ2C-マジカルサークル")
            {
                // Power for the allies in rows 1 and 5. These rows are fixed in the strings.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // Buff reduction and clamp. For example, 6 with a reduction of 1 shows 5.
                int ボススキルバフ新 = _ボススキルバフ - ゲームマネジャー._ボススキルバフ軽減数;
                if (ボススキルバフ新 < 0)
                {
                    ボススキルバフ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "1列目と5列目の仲間に" + Environment.NewLine + ボススキルバフ新.ToString() + "パワーを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power to the allies" + Environment.NewLine + "in the 1st row and the 5th row.";
                }
            }

            //微笑
            if (name == "ステージ2C-微笑")
            {
                // The same shape as the earlier extra-hit texts, aimed at a different card type.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // One clamped figure is printed for both the base hit and the extra hit.
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "カリスマにはさらに" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies." + Environment.NewLine + "If they are Celebrities, deal " + Environment.NewLine + ボススキルダメージ新.ToString() + " additional damage.";
                }
            }

            //つっぱり
            if (name == "ステージ3A-つっぱり")
            {
                // All-enemy damage with one card type exempt. The exemption is text only.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "ノウキン以外の" + Environment.NewLine + "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies except Muscleheads.";
                }
            }

            //うっちゃり
            if (name == "ステージ3A-うっちゃり")
            {
                // Damage to every enemy and to one ally row, both using the same figure.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // One reduced figure covers both targets in the text. No separate value is
                    // computed for the ally.
                    _スキル効果テキスト.text = "全ての敵と" + _ランダムな列.ToString() + "列目の仲間に" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        // For example, row 1 with damage 4 gives 'Deal 4 damage to all enemies and
                        // the ally in the 1st row.'
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies and the ally in the " + _ランダムな列.ToString() + "st row.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies and the ally in the " + _ランダムな列.ToString() + "nd row.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies and the ally in the " + _ランダムな列.ToString() + "rd row.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies and the ally in the " + _ランダムな列.ToString() + "th row.";
                    }
                }
            }

            //チーズバーガー
            if (name == "ステージ3B-チーズバーガー")
            {
                // Combines damage to one group and power for another, so both reduction pairs
                // apply.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // The damage side uses the damage reduction pair.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                // The power side uses the buff pair, computed separately. For example, damage 6
                // less 1 and buff 4 less 1 show 5 and 3.
                int ボススキルバフ新 = _ボススキルバフ - ゲームマネジャー._ボススキルバフ軽減数;
                if (ボススキルバフ新 < 0)
                {
                    ボススキルバフ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Both Japanese clauses contain the same run of spaces before を持つ. This code
                    // does not fill it.
                    _スキル効果テキスト.text = "    を持つ敵全てに" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "    を持つ敵には" + ボススキルバフ新.ToString() + "パワーを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies with       ." + Environment.NewLine + "Give " + ボススキルバフ新.ToString() + " power to all enemies with       .";
                }
            }

            //フィッシュバーガー
            if (name == "ステージ3B-フィッシュバーガー")
            {
                // All-enemy damage plus a fixed trust gain.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The 4 trust points are typed into the text. Only the damage figure changes.
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "4信用ポイントを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies." + Environment.NewLine + "Gain your Trust Levels by 4.";
                }
            }

            //フライドポテト
            if (name == "ステージ3B-フライドポテト")
            {
                // All-enemy damage plus a possible extra hit.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The extra hit reuses the same clamped figure. This block does not check the
                    // hand or the field; the condition appears only in the text.
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "インテリが場か控えにいる場合" + Environment.NewLine + "さらに" + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies." + Environment.NewLine + "If there are any Intellectuals on the field or" + Environment.NewLine + "in your hand, deal " + ボススキルダメージ新.ToString() + " additional damage."; 
                }
            }

            //てりやきバーガー
            if (name == "ステージ3B-てりやきバーガー")
            {
                // Single-row damage plus a fixed coin bonus next turn.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The 3 coins are constant text. The row and the damage are the only live
                    // parts.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "次のターン追加でコインを3獲得する";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        // English puts the coin clause on its own third line.
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "st row." + Environment.NewLine + "Gain your coins by 3 next turn.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "nd row." + Environment.NewLine + "Gain your coins by 3 next turn.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "rd row." + Environment.NewLine + "Gain your coins by 3 next turn.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "th row." + Environment.NewLine + "Gain your coins by 3 next turn.";
                    }
                }
            }

            //ハッピーセット
            if (name == "ステージ3B-ハッピーセット")
            {
                // Damage to one group and power to another, using both reduction pairs.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // Reduced, clamped damage for the non-excluded enemies.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                // The buff figure is computed independently. For example, a buff of 3 with a
                // reduction of 5 shows 0.
                int ボススキルバフ新 = _ボススキルバフ - ゲームマネジャー._ボススキルバフ軽減数;
                if (ボススキルバフ新 < 0)
                {
                    ボススキルバフ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "全てのオタク以外の敵に" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "オタクには" + ボススキルバフ新.ToString() + "パワーを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to" + Environment.NewLine + "all enemies except Nerds." + Environment.NewLine + "Give " + ボススキルバフ新.ToString() + " power to all Nerds on the field.";
                }
            }

            //ダブルバーガー
            if (name == "ステージ3B-ダブルバーガー")
            {
                // Two-row damage plus a random item.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The row numbers are printed bare, as in the other two-row texts. The item
                    // clause gets its own line.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目と" + _ランダムな列2.ToString() + "列目の敵に" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "ランダムなコモンアイテムを獲得する";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemies" + Environment.NewLine + "in the rows " + _ランダムな列.ToString() + " and " + _ランダムな列2.ToString() + "." + Environment.NewLine + "Give a random common Item to you.";
                }
            }

            //月見バーガー
            if (name == "ステージ3B-月見バーガー")
            {
                // Power for one ally and a smaller fixed amount for every hand card.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // The ally figure uses _ボススキルバフ less the buff reduction, clamped at zero.
                int ボススキルバフ新 = _ボススキルバフ - ゲームマネジャー._ボススキルバフ軽減数;
                if (ボススキルバフ新 < 0)
                {
                    ボススキルバフ新 = 0;
                }
                // The hand figure starts from a constant 3 instead of _ボススキルバフ, but loses the same
                // buff reduction. Example: a reduction of 1 with buff 6 gives 5 for the ally and 2
                // per hand card; a reduction of 3 or more gives 0 for the hand.
                int ボススキルバフ新2 = 3 - ゲームマネジャー._ボススキルバフ軽減数;
                if (ボススキルバフ新2 < 0)
                {
                    ボススキルバフ新2 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Japanese prints both figures on separate lines, the ally first.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の仲間に" + ボススキルバフ新.ToString() + "パワーを与える" + Environment.NewLine + "控えのカード全てに" + ボススキルバフ新2.ToString() + "パワーを与える";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power to the ally" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "st row." + Environment.NewLine + "Give " + ボススキルバフ新2.ToString() + " power to all cards in your hand.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power to the ally" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "nd row." + Environment.NewLine + "Give " + ボススキルバフ新2.ToString() + " power to all cards in your hand.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power to the ally" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "rd row." + Environment.NewLine + "Give " + ボススキルバフ新2.ToString() + " power to all cards in your hand.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power to the ally" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "th row." + Environment.NewLine + "Give " + ボススキルバフ新2.ToString() + " power to all cards in your hand.";
                    }
                }
            }

            //チキンバーガー
            if (name == "ステージ3B-チキンバーガー")
            {
                // A single random target, with a narrowing condition described only in text.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                } 

                // The usual reduction and clamp. No card counting happens here, even though the
                // text mentions a card type.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                } 

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "ランダムな敵1体に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "場にハンシャがいる場合" + Environment.NewLine + "その中から選ばれる";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to a random enemy." + Environment.NewLine + "If there are any Gangstas on the field," + Environment.NewLine + "the target will be chosen from them.";
                }
            }

            //ワッパー
            if (name == "ステージ3B-ワッパー")
            {
                // All-enemy damage plus a knockdown of one ally row.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The damage figure and the row number both appear, each on its own line.
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + _ランダムな列.ToString() + "列目の仲間をダウンさせる";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        // The English text stays on one line. Row 4 reads 'Take down the ally in
                        // the 4th row.'
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies. Take down the ally in the " + _ランダムな列.ToString() + "st row.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies. Take down the ally in the " + _ランダムな列.ToString() + "nd row.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies. Take down the ally in the " + _ランダムな列.ToString() + "rd row.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies. Take down the ally in the " + _ランダムな列.ToString() + "th row.";
                    }
                }
            }

            //消却
            if (name == "ステージ3C-消却")
            {
                // A countdown against item removal, driven by skills activated this turn, with a
                // threshold of three.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Counts below 1 show 3 more, 1 shows 2, 2 shows 1, and 3 or above shows
                    // negated.
                    if (ゲームマネジャー._このターン発動したスキル数 < 1)
                    {
                        _スキル効果テキスト.text = "ランダムなコモン・アンコモンの" + Environment.NewLine + "アイテムを削除する 3回スキルを" + Environment.NewLine + "発動すると防ぐことができる（あと3回）";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 1)
                    {
                        _スキル効果テキスト.text = "ランダムなコモン・アンコモンの" + Environment.NewLine + "アイテムを削除する 3回スキルを" + Environment.NewLine + "発動すると防ぐことができる（あと2回）";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 2)
                    {
                        _スキル効果テキスト.text = "ランダムなコモン・アンコモンの" + Environment.NewLine + "アイテムを削除する 3回スキルを" + Environment.NewLine + "発動すると防ぐことができる（あと1回）";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "ランダムなコモン・アンコモンの" + Environment.NewLine + "アイテムを削除する 3回スキルを" + Environment.NewLine + "発動すると防ぐことができる（効果無効！）";
                    }
                }
                else
                {
                    // The English branch uses the same thresholds and splits the text over three
                    // lines.
                    if (ゲームマネジャー._このターン発動したスキル数 < 1)
                    {
                        _スキル効果テキスト.text = "Remove your common or uncommon item" + Environment.NewLine + "randomly. If your skills have been activated" + Environment.NewLine + "3 times this turn, negate this skill. (3 more)";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 1)
                    {
                        _スキル効果テキスト.text = "Remove your common or uncommon item" + Environment.NewLine + "randomly. If your skills have been activated" + Environment.NewLine + "3 times this turn, negate this skill. (2 more)";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 2)
                    {
                        _スキル効果テキスト.text = "Remove your common or uncommon item" + Environment.NewLine + "randomly. If your skills have been activated" + Environment.NewLine + "3 times this turn, negate this skill. (1 more)";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Remove your common or uncommon item" + Environment.NewLine + "randomly. If your skills have been activated" + Environment.NewLine + "3 times this turn, negate this skill. (Negated!)";
                    }
                }
            }

            //封印
            if (name == "ステージ3C-封印")
            {
                // The same countdown shape as the previous block, but driven by a different
                // counter.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Reads ゲームマネジャー._このターンプレイしたカリスマの数 instead of skill activations. Zero or less
                    // shows 3 more, 2 shows 1 more, and 3 or more shows negated.
                    if (ゲームマネジャー._このターンプレイしたカリスマの数 < 1)
                    {
                        _スキル効果テキスト.text = "ランダムなコモン・アンコモンの" + Environment.NewLine + "アイテムを削除する 3回カリスマを" + Environment.NewLine + "プレイすると防ぐことができる（あと3回）";
                    }
                    else if (ゲームマネジャー._このターンプレイしたカリスマの数 == 1)
                    {
                        _スキル効果テキスト.text = "ランダムなコモン・アンコモンの" + Environment.NewLine + "アイテムを削除する 3回カリスマを" + Environment.NewLine + "プレイすると防ぐことができる（あと2回）";
                    }
                    else if (ゲームマネジャー._このターンプレイしたカリスマの数 == 2)
                    {
                        _スキル効果テキスト.text = "ランダムなコモン・アンコモンの" + Environment.NewLine + "アイテムを削除する 3回カリスマを" + Environment.NewLine + "プレイすると防ぐことができる（あと1回）";
                    }
                    else
                    {
                        // In the negated Japanese case, the middle line differs from the three
                        // lines above it: it lacks プレイすると.
                        _スキル効果テキスト.text = "ランダムなコモン・アンコモンの" + Environment.NewLine + "アイテムを削除する 3回カリスマを" + Environment.NewLine + "防ぐことができる（効果無効！）";
                    }
                }
                else
                {
                    // The English countdown uses the same counter and thresholds.
                    if (ゲームマネジャー._このターンプレイしたカリスマの数 < 1)
                    {
                        _スキル効果テキスト.text = "Remove your common or uncommon item" + Environment.NewLine + "randomly. If Celebrity cards have been played" + Environment.NewLine + "3 times this turn, negate this skill. (3 more)";
                    }
                    else if (ゲームマネジャー._このターンプレイしたカリスマの数 == 1)
                    {
                        _スキル効果テキスト.text = "Remove your common or uncommon item" + Environment.NewLine + "randomly. If Celebrity cards have been played" + Environment.NewLine + "3 times this turn, negate this skill. (2 more)";
                    }
                    else if (ゲームマネジャー._このターンプレイしたカリスマの数 == 2)
                    {
                        _スキル効果テキスト.text = "Remove your common or uncommon item" + Environment.NewLine + "randomly. If Celebrity cards have been played" + Environment.NewLine + "3 times this turn, negate this skill. (1 more)";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Remove your common or uncommon item" + Environment.NewLine + "randomly. If Celebrity cards have been played" + Environment.NewLine + "3 times this turn, negate this skill. (Negated!)";
                    }
                }
            }

            //滅却
            if (name == "ステージ3C-滅却")
            {
                // Item removal with a countdown to four skill activations.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Counts below 1 show 4 more, down to 1 more at three, and 4 or above shows
                    // negated.
                    if (ゲームマネジャー._このターン発動したスキル数 < 1)
                    {
                        _スキル効果テキスト.text = "ランダムなアイテムを削除する" + Environment.NewLine + "4回スキルを発動すると" + Environment.NewLine + "防ぐことができる（あと4回）";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 1)
                    {
                        _スキル効果テキスト.text = "ランダムなアイテムを削除する" + Environment.NewLine + "4回スキルを発動すると" + Environment.NewLine + "防ぐことができる（あと3回）";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 2)
                    {
                        _スキル効果テキスト.text = "ランダムなアイテムを削除する" + Environment.NewLine + "4回スキルを発動すると" + Environment.NewLine + "防ぐことができる（あと2回）";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 3)
                    {
                        _スキル効果テキスト.text = "ランダムなアイテムを削除する" + Environment.NewLine + "4回スキルを発動すると" + Environment.NewLine + "防ぐことができる（あと1回）";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "ランダムなアイテムを削除する" + Environment.NewLine + "4回スキルを発動すると" + Environment.NewLine + "防ぐことができる（効果無効！）";
                    }
                }
                else
                {
                    if (ゲームマネジャー._このターン発動したスキル数 < 1)
                    {
                        _スキル効果テキスト.text = "Remove your item randomly." + Environment.NewLine + "If your skills have been activated 4 times" + Environment.NewLine + "this turn, negate this skill. (4 more)";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 1)
                    {
                        _スキル効果テキスト.text = "Remove your item randomly." + Environment.NewLine + "If your skills have been activated 4 times" + Environment.NewLine + "this turn, negate this skill. (3 more)";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 2)
                    {
                        _スキル効果テキスト.text = "Remove your item randomly." + Environment.NewLine + "If your skills have been activated 4 times" + Environment.NewLine + "this turn, negate this skill. (2 more)";
                    }
                    else if (ゲームマネジャー._このターン発動したスキル数 == 3)
                    {
                        _スキル効果テキスト.text = "Remove your item randomly." + Environment.NewLine + "If your skills have been activated 4 times" + Environment.NewLine + "this turn, negate this skill. (1 more)";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Remove your item randomly." + Environment.NewLine + "If your skills have been activated 4 times" + Environment.NewLine + "this turn, negate this skill. (Negated!)";
                    }
                }
            }

            //ファラオの呪い
            if (name == "ステージ3C-ファラオの呪い")
            {
                // All-enemy damage plus a fixed trust loss.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The 5-point trust loss is constant text. Only the damage figure is computed.
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "信用ポイントを5下げる";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies." + Environment.NewLine + "Reduce your Trust Levels by 5.";
                }
            }

            //ホルスの両目
            if (name == "ステージ3C-ホルスの両目")
            {
                // A power gain that depends on the hand's total power. The total is not computed
                // here; the rule appears only in the text.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Japanese ends with the row number. English below puts the row first.
                    _スキル効果テキスト.text = "控えのカードのパワーの合計値と" + Environment.NewLine + "同じ数のパワーを" + Environment.NewLine + _ランダムな列.ToString() + "列目の仲間に与える";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        // For example, row 2 reads 'Give the ally in the 2nd row power', followed
                        // by the equality rule on the next two lines.
                        _スキル効果テキスト.text = "Give the ally in the " + _ランダムな列.ToString() + "st row power" + Environment.NewLine + "equal to the total power of the cards" + Environment.NewLine + "in your hand.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Give the ally in the " + _ランダムな列.ToString() + "nd row power" + Environment.NewLine + "equal to the total power of the cards" + Environment.NewLine + "in your hand.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Give the ally in the " + _ランダムな列.ToString() + "rd row power" + Environment.NewLine + "equal to the total power of the cards" + Environment.NewLine + "in your hand.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Give the ally in the " + _ランダムな列.ToString() + "th row power" + Environment.NewLine + "equal to the total power of the cards" + Environment.NewLine + "in your hand.";
                    }
                }
            }

            // 押しつぶす
            if (name == "ステージ4A-押しつぶす")
            {
                // Per-fruit damage on one row.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // The reduced and clamped figure is a per-fruit amount. The text shows it as a
                // multiplier and never multiplies it.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The × sign in the Japanese text marks the figure as a multiplier.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の敵に" + Environment.NewLine + "それが所持する果物の数×" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "st row for each fruit" + Environment.NewLine + "that enemy has.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "nd row for each fruit" + Environment.NewLine + "that enemy has.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "rd row for each fruit" + Environment.NewLine + "that enemy has.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "th row for each fruit" + Environment.NewLine + "that enemy has.";
                    }
                }
            }

            //閃光
            if (name == "ステージ4A-閃光")
            {
                // Single-row damage plus a power reset of one card in the same row.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The power value 1 is constant text. Only the row and the damage vary.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の敵に" + ボススキルダメージ新.ToString() + "ダメージを与え" + Environment.NewLine + "その同列の控えのカードの" + Environment.NewLine + "パワーを1にする";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "st row and set the power of" + Environment.NewLine + "a card in that row to 1.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "nd row and set the power of" + Environment.NewLine + "a card in that row to 1.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "rd row and set the power of" + Environment.NewLine + "a card in that row to 1.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "th row and set the power of" + Environment.NewLine + "a card in that row to 1.";
                    }
                }
            }

            //落雷
            if (name == "ステージ4A-落雷")
            {
                // All-enemy damage plus a hand power reduction in the same text.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The damage uses the reduced figure, while the hand reduction prints the raw
                    // _ボススキルダメージ. Example: configured 6 with a reduction of 2 reads 4 damage and a
                    // reduction of 6.
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与え" + Environment.NewLine + "全ての控えのカードのパワーを" + Environment.NewLine + _ボススキルダメージ.ToString() + "下げる （0以下にはならない）";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies and reduce the power of cards" + Environment.NewLine + "in your hand by " + _ボススキルダメージ.ToString() + ". (minimum 1)";
                }
            }

            //強制派遣
            if (name == "ステージ4A-強制派遣")
            {
                // Power plus a keyword for one random ally.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // Buff reduction and clamp. This is the only live value here.
                int ボススキルバフ新 = _ボススキルバフ - ゲームマネジャー._ボススキルバフ軽減数;
                if (ボススキルバフ新 < 0)
                {
                    ボススキルバフ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "ランダムな仲間に" + Environment.NewLine + ボススキルバフ新.ToString() + "パワーと追撃を付与する";
                }
                else
                {
                    _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power and Double Attack" + Environment.NewLine + "to a random ally.";
                }
            }

            //レーザービーム
            if (name == "ステージ4A-レーザービーム")
            {
                // Per-fruit damage on two rows.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Both row numbers appear bare, and the damage is again a per-fruit
                    // multiplier.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目と" + _ランダムな列2.ToString() + "列目の敵に" + Environment.NewLine + "それが所持する果物の数×" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemies" + Environment.NewLine + "in the rows " + _ランダムな列.ToString() + " and " + _ランダムな列2.ToString() + Environment.NewLine + "for each fruit they have.";
                }
            }

            //パワハラ
            if (name == "ステージ4A-パワハラ")
            {
                // All-enemy damage with one type exempt. The exemption is text only.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "ヘンタイ以外の全ての敵に" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies except Perverts.";
                }
            }

            //地割れ
            if (name == "ステージ4A-地割れ")
            {
                // Per-fruit damage on all enemies.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The figure is the per-fruit amount after reduction. It is not multiplied
                    // here.
                    _スキル効果テキスト.text = "全ての敵に" + Environment.NewLine + "それが所持する果物の数×" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies" + Environment.NewLine + "for each fruit they have.";
                }
            }

            //デッドライジング１
            if (name == "ステージ4B-デッドライジング1")
            {
                // A conditional knockdown on two rows. Only the row numbers vary.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The Japanese sentence names both rows, then the odd-power condition on the
                    // next line.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目と" + _ランダムな列2.ToString() + "列目のの敵のパワーが" + Environment.NewLine + "奇数の場合ダウンさせる";
                }
                else
                {
                    _スキル効果テキスト.text = "If the enemies in the rows " + _ランダムな列.ToString() + " and " + _ランダムな列2.ToString() + Environment.NewLine + "have odd power, take down them.";
                }
            }

            //デッドライジング２
            if (name == "ステージ4B-デッドライジング2")
            {
                // The even-power counterpart of the previous block.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目と" + _ランダムな列2.ToString() + "列目のの敵のパワーが" + Environment.NewLine + "偶数の場合ダウンさせる";
                }
                else
                {
                    _スキル効果テキスト.text = "If the enemies in the rows " + _ランダムな列.ToString() + " and " + _ランダムな列2.ToString() + Environment.NewLine + "have even power, take down them.";
                }
            }

            //脆弱化Ｌｖ２
            if (name == "ステージ4B-脆弱化 Lv2")
            {
                // Halving one row's power. No figure is computed.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The rounding rule, 端数切り上げ, is stated only in the text.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の敵のパワーを半分にする" + Environment.NewLine + "（端数切り上げ）";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        // For example, row 3 gives 'in the 3rd row. (round up)' on the second
                        // line.
                        _スキル効果テキスト.text = "Halve the power of the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "st row. (round up)";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Halve the power of the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "nd row. (round up)";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Halve the power of the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "rd row. (round up)";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Halve the power of the enemy" + Environment.NewLine + "in the " + _ランダムな列.ToString() + "th row. (round up)";
                    }
                }
            }

            //奇襲
            if (name == "ステージ4C-奇襲")
            {
                // All-enemy damage plus a fixed coin loss next turn.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The 2-coin loss is constant text.
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "次のターン獲得するコインが2減る";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies." + Environment.NewLine + "Lose 2 coins next turn.";
                }
            }

            //演説
            if (name == "ステージ4C-演説")
            {
                // Power for all allies and for one card type on the field.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // Buff reduction and clamp. For example, 3 with a reduction of 3 shows 0.
                int ボススキルバフ新 = _ボススキルバフ - ゲームマネジャー._ボススキルバフ軽減数;
                if (ボススキルバフ新 < 0)
                {
                    ボススキルバフ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "全ての仲間と場のカリスマ全てに" + Environment.NewLine + ボススキルバフ新.ToString() + "パワーを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power to all allies and Celebrities on the field.";
                }
            }

            //極秘作戦
            if (name == "ステージ4C-極秘作戦")
            {
                // Power for the weakest ally and damage to the strongest enemy, so both reduction
                // pairs apply.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // The damage side is reduced and clamped.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                // The buff side is computed separately. For example, damage 10 less 2 and buff 5
                // less 2 show 8 and 3.
                int ボススキルバフ新 = _ボススキルバフ - ゲームマネジャー._ボススキルバフ軽減数;
                if (ボススキルバフ新 < 0)
                {
                    ボススキルバフ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Japanese gives the buff first and the damage second. English reverses that
                    // order.
                    _スキル効果テキスト.text = "一番パワーの低い仲間1体に" + Environment.NewLine + ボススキルバフ新.ToString() + "パワーを与え 一番パワーの高い" + Environment.NewLine + "敵1体に" + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to the enemy with the" + Environment.NewLine + "highest power and give " + ボススキルバフ新.ToString() + " power to" + Environment.NewLine + "the ally with the lowest power.";
                }
            }

            //ウォークライ
            if (name == "ステージ5A-ウォークライ")
            {
                // Power plus a keyword for every ally.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // Buff reduction and clamp. This is the only live figure.
                int ボススキルバフ新 = _ボススキルバフ - ゲームマネジャー._ボススキルバフ軽減数;
                if (ボススキルバフ新 < 0)
                {
                    ボススキルバフ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "全ての仲間に" + ボススキルバフ新.ToString() + "パワーと" + Environment.NewLine + "追撃を付与する";
                }
                else
                { 
                    _スキル効果テキスト.text = "Give " + ボススキルバフ新.ToString() + " power and Double Attack" + Environment.NewLine + "to all allies.";
                }
            }

            //大寒波
            if (name == "ステージ5A-大寒波")
            {
                // All-enemy damage that falls with cards of one type on the field.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // The base damage is reduced and clamped before the type count is applied.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }


                // Checks only the five field rows for the exact tag ノウキン. Each row needs its
                // holder at index 0, as with the other counts.
                int 場のノウキンの数 = 0;
                if (_味方1列目.GetChild(0).childCount > 0)
                {
                    if (_味方1列目.GetChild(0).GetChild(0).tag == "ノウキン")
                    {
                        場のノウキンの数++;
                    }
                }
                if (_味方2列目.GetChild(0).childCount > 0)
                {
                    if (_味方2列目.GetChild(0).GetChild(0).tag == "ノウキン")
                    {
                        場のノウキンの数++;
                    }
                }
                if (_味方3列目.GetChild(0).childCount > 0)
                {
                    if (_味方3列目.GetChild(0).GetChild(0).tag == "ノウキン")
                    {
                        場のノウキンの数++;
                    }
                }
                if (_味方4列目.GetChild(0).childCount > 0)
                {
                    if (_味方4列目.GetChild(0).GetChild(0).tag == "ノウキン")
                    {
                        場のノウキンの数++;
                    }
                }
                if (_味方5列目.GetChild(0).childCount > 0)
                {
                    if (_味方5列目.GetChild(0).GetChild(0).tag == "ノウキン")
                    {
                        場のノウキンの数++;
                    }
                }
                // Each counted card removes 6. Example: 30 with two counted gives 30 - 12 = 18;
                // five counted gives 0 after the clamp.
                int ボススキルダメージ新2 = ボススキルダメージ新 - (6 * 場のノウキンの数);
                if (ボススキルダメージ新2 < 0)
                {
                    ボススキルダメージ新2 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The base and the live figure are both printed, the live one in brackets.
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "場のノウキンの数だけ" + Environment.NewLine + "ダメージが6減る（現在" + ボススキルダメージ新2.ToString() + "ダメージ）";
                }
                else
                {
                    // The English text ends its bracket with the number alone, without the word
                    // damage.
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies." + Environment.NewLine + "Reduce the damage by 6 for each" + Environment.NewLine + "Musclehead on the field. (current " + ボススキルダメージ新2.ToString() + ")";
                }
            }

            //龍の舞
            if (name == "ステージ5A-龍の舞")
            {
                // All-enemy damage that falls with cards in the hand and on the field whose names
                // include a marker.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }

                // Hand slots are matched by GameObject name containing レジェンド, not by tag. Any
                // first child whose name includes that text counts.
                int レジェンドの数 = 0;
                if (_控え1列目.childCount > 0)
                {
                    if(_控え1列目.GetChild(0).name.Contains("レジェンド"))
                    {
                        レジェンドの数++;
                    }
                }
                if (_控え2列目.childCount > 0)
                {
                    if (_控え2列目.GetChild(0).name.Contains("レジェンド"))
                    {
                        レジェンドの数++;
                    }
                }
                if (_控え3列目.childCount > 0)
                {
                    if (_控え3列目.GetChild(0).name.Contains("レジェンド"))
                    {
                        レジェンドの数++;
                    }
                }
                if (_控え4列目.childCount > 0)
                {
                    if (_控え4列目.GetChild(0).name.Contains("レジェンド"))
                    {
                        レジェンドの数++;
                    }
                }
                if (_控え5列目.childCount > 0)
                {
                    if (_控え5列目.GetChild(0).name.Contains("レジェンド"))
                    {
                        レジェンドの数++;
                    }
                }
                // For field rows, the check reads _最後にプレイしたカード from the カードプレイ時の処理 component on
                // the row object itself, not the child under the holder. Whenever the holder has a
                // child, the row needs that component and a non-null reference, or the access
                // throws.
                if (_味方1列目.GetChild(0).childCount > 0)
                {
                    if (_味方1列目.GetComponent<カードプレイ時の処理>()._最後にプレイしたカード.name.Contains("レジェンド"))
                    {
                        レジェンドの数++;
                    }
                }
                if (_味方2列目.GetChild(0).childCount > 0)
                {
                    if (_味方2列目.GetComponent<カードプレイ時の処理>()._最後にプレイしたカード.name.Contains("レジェンド"))
                    {
                        レジェンドの数++;
                    }
                }
                if (_味方3列目.GetChild(0).childCount > 0)
                {
                    if (_味方3列目.GetComponent<カードプレイ時の処理>()._最後にプレイしたカード.name.Contains("レジェンド"))
                    {
                        レジェンドの数++;
                    }
                }
                if (_味方4列目.GetChild(0).childCount > 0)
                {
                    if (_味方4列目.GetComponent<カードプレイ時の処理>()._最後にプレイしたカード.name.Contains("レジェンド"))
                    {
                        レジェンドの数++;
                    }
                }
                if (_味方5列目.GetChild(0).childCount > 0)
                {
                    if (_味方5列目.GetComponent<カードプレイ時の処理>()._最後にプレイしたカード.name.Contains("レジェンド"))
                    {
                        レジェンドの数++;
                    }
                }
                // Each counted card removes 5. Example: 25 with three counted gives 10; five
                // counted gives 0.
                int ボススキルダメージ新2 = ボススキルダメージ新 - (5 * レジェンドの数);
                if (ボススキルダメージ新2 < 0)
                {
                    ボススキルダメージ新2 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The bracketed figure updates live as the hand and the rows change.
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "場と控えのレジェンドの数だけ" + Environment.NewLine + "ダメージが5減る（現在" + ボススキルダメージ新2.ToString() + "ダメージ）";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies." + Environment.NewLine + "Reduce the damage by 5 for each legend on the field and in your hand. (current " + ボススキルダメージ新2.ToString() + ")";
                }
            }

            //炎陣１・２
            if (name == "ステージ5B-炎陣1" || name == "ステージ5B-炎陣2")
            {
                // Shared by 炎陣1 and 炎陣2. A total amount of damage is spread out.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The figure is the total to distribute after the reduction. The spread is
                    // described only in text.
                    _スキル効果テキスト.text = ボススキルダメージ新.ToString() + "ダメージを" + Environment.NewLine + "敵にランダムに振り分ける";
                }
                else
                {
                    _スキル効果テキスト.text = "Distribute " + ボススキルダメージ新.ToString() + " damage randomly among all enemies.";
                }
            }

            //超音波
            if (name == "ステージ5B-超音波")
            {
                // All-enemy damage that falls with one card type in the hand.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }

                // Only the five hand slots are checked, using the exact tag ロボット. Field rows are
                // not counted here.
                int ロボットの数 = 0;
                if (_控え1列目.childCount > 0)
                {
                    if (_控え1列目.GetChild(0).tag == "ロボット")
                    {
                        ロボットの数++;
                    }
                }
                if (_控え2列目.childCount > 0)
                {
                    if (_控え2列目.GetChild(0).tag == "ロボット")
                    {
                        ロボットの数++;
                    }
                }
                if (_控え3列目.childCount > 0)
                {
                    if (_控え3列目.GetChild(0).tag == "ロボット")
                    {
                        ロボットの数++;
                    }
                }
                if (_控え4列目.childCount > 0)
                {
                    if (_控え4列目.GetChild(0).tag == "ロボット")
                    {
                        ロボットの数++;
                    }
                }
                if (_控え5列目.childCount > 0)
                {
                    if (_控え5列目.GetChild(0).tag == "ロボット")
                    {
                        ロボットの数++;
                    }
                }
                // Each counted card removes 4. Example: 14 with two counted gives 6; four counted
                // gives 0.
                int ボススキルダメージ新2 = ボススキルダメージ新 - (4 * ロボットの数);
                if (ボススキルダメージ新2 < 0)
                {
                    ボススキルダメージ新2 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "控えのロボットの数だけ" + Environment.NewLine + "ダメージが4減る（現在" + ボススキルダメージ新2.ToString() + "ダメージ）";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies." + Environment.NewLine + "Reduce the damage by 4 for each Robot" + Environment.NewLine + "cards in your hand. (current " + ボススキルダメージ新2.ToString() + ")";
                }
            }

            //鬼斬り１・２・ブリザード
            if (name == "ステージ5B-鬼斬り1" || name == "ステージ5B-鬼斬り2" || name == "ステージ6-ブリザード")
            {
                // Three names share this text, covering enemies without a marked attribute.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The gap before を持たない is a run of spaces, as in the blocks with を持つ, but the
                    // condition is the opposite.
                    _スキル効果テキスト.text = "    を持たない敵全てに" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies" + Environment.NewLine + "without       .";
                }
            }

            //連撃
            if (name == "ステージ5B-連撃")
            {
                // Hits five random targets, minus one per skill activated this turn.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                // Targets are 5 minus ゲームマネジャー._このターン発動したスキル数, with no clamp. The > 0 test below
                // decides between the live count and the negated text.
                int ボススキルの対象数 = 5 - ゲームマネジャー._このターン発動したスキル数;
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Two activations show 3 targets. Five or more show the negated wording, so a
                    // negative number never appears.
                    if (ボススキルの対象数 > 0)
                    {
                        _スキル効果テキスト.text = "ランダムな敵5体に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "このターン発動したスキルの数だけ" + Environment.NewLine + "対象が1少なくなる（現在" + ボススキルの対象数.ToString() + "体）";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "ランダムな敵5体に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "このターン発動したスキルの数だけ" + Environment.NewLine + "対象が1少なくなる（効果無効！）";
                    }
                }
                else
                {
                    if (ボススキルの対象数 > 0)
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to 5 random enemies." + Environment.NewLine + "Reduce the targets by 1 each skill you have" + Environment.NewLine + "activated this turn. (current " + ボススキルの対象数.ToString() + " targets)";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to 5 random enemies." + Environment.NewLine + "Reduce the targets by 1 each skill you have" + Environment.NewLine + "activated this turn. (Negated!)";
                    }
                }
            }

            //地盤沈下
            if (name == "ステージ5B-地盤沈下")
            {
                // All-enemy damage plus a conditional extra hit.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                // The second figure uses exactly the same formula and inputs as the first, so the
                // two printed values are always equal. For example, 8 with a reduction of 2 reads
                // 6 and then a further 6.
                int ボススキルダメージ新2 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新2 < 0)
                {
                    ボススキルダメージ新2 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The health condition, 3 or more, appears only in the text. It is not checked
                    // here.
                    _スキル効果テキスト.text = "全ての敵に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "ライフポイントが3以上なら" + Environment.NewLine + "さらに" + ボススキルダメージ新2.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies. If your" + Environment.NewLine + "health is 3 or higher, deal " + ボススキルダメージ新2.ToString() + Environment.NewLine + "additional damage to all enemies.";
                }
            }

            //魂抽出
            if (name == "ステージ5C-魂抽出")
            {
                // The damage equals the hand's total power. That total is described, not computed,
                // so only the row number varies.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の敵に" + Environment.NewLine + "控えのカードのパワーの合計値の" + Environment.NewLine + "ダメージを与える";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        // For example, row 5 gives 'Deal the enemy in the 5th row' followed by the
                        // rule.
                        _スキル効果テキスト.text = "Deal the enemy in the " + _ランダムな列.ToString() + "st row the damage equal to the total power of cards in your hand.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Deal the enemy in the " + _ランダムな列.ToString() + "nd row the damage equal to the total power of cards in your hand.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Deal the enemy in the " + _ランダムな列.ToString() + "rd row the damage equal to the total power of cards in your hand.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Deal the enemy in the " + _ランダムな列.ToString() + "th row the damage equal to the total power of cards in your hand.";
                    }
                }
            }

            //堕天
            if (name == "ステージ5C-堕天")
            {
                // A keyword is applied to up to five allies, with one fewer target per card of one
                // type.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // Here ボススキルダメージ新 holds a count of ハンシャ-tagged cards across the hand and the
                // field, starting at 0. It is not a damage value, and no reduction count is
                // involved.
                int ボススキルダメージ新 = 0;
                if (_控え1列目.childCount > 0)
                {
                    if (_控え1列目.GetChild(0).tag == "ハンシャ")
                    {
                        ボススキルダメージ新++;
                    }
                }
                if (_控え2列目.childCount > 0)
                {
                    if (_控え2列目.GetChild(0).tag == "ハンシャ")
                    {
                        ボススキルダメージ新++;
                    }
                }
                if (_控え3列目.childCount > 0)
                {
                    if (_控え3列目.GetChild(0).tag == "ハンシャ")
                    {
                        ボススキルダメージ新++;
                    }
                }
                if (_控え4列目.childCount > 0)
                {
                    if (_控え4列目.GetChild(0).tag == "ハンシャ")
                    {
                        ボススキルダメージ新++;
                    }
                }
                if (_控え5列目.childCount > 0)
                {
                    if (_控え5列目.GetChild(0).tag == "ハンシャ")
                    {
                        ボススキルダメージ新++;
                    }
                }
                // Field rows again go through the holder at child index 0. Only the holder's own
                // child count is guarded.
                if (_味方1列目.GetChild(0).childCount > 0)
                {
                    if (_味方1列目.GetChild(0).GetChild(0).tag == "ハンシャ")
                    {
                        ボススキルダメージ新++;
                    }
                }
                if (_味方2列目.GetChild(0).childCount > 0)
                {
                    if (_味方2列目.GetChild(0).GetChild(0).tag == "ハンシャ")
                    {
                        ボススキルダメージ新++;
                    }
                }
                if (_味方3列目.GetChild(0).childCount > 0)
                {
                    if (_味方3列目.GetChild(0).GetChild(0).tag == "ハンシャ")
                    {
                        ボススキルダメージ新++;
                    }
                }
                if (_味方4列目.GetChild(0).childCount > 0)
                {
                    if (_味方4列目.GetChild(0).GetChild(0).tag == "ハンシャ")
                    {
                        ボススキルダメージ新++;
                    }
                }
                if (_味方5列目.GetChild(0).childCount > 0)
                {
                    if (_味方5列目.GetChild(0).GetChild(0).tag == "ハンシャ")
                    {
                        ボススキルダメージ新++;
                    }
                }
                // Targets are 5 minus that count, clamped at zero. Two matching cards leave 3;
                // five or more leave 0, which selects the negated text.
                int ボススキルバフ新 = 5 - ボススキルダメージ新;
                if (ボススキルバフ新 < 0)
                {
                    ボススキルバフ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    if (ボススキルバフ新 > 0)
                    {
                        // Japanese shows the live target count in brackets, using the 体 counter.
                        _スキル効果テキスト.text = "ランダムな仲間5体に道連れを付与する" + Environment.NewLine + "場と控えのハンシャの数だけ" + Environment.NewLine + "対象が1少なくなる（現在" + ボススキルバフ新.ToString() + "体）";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "ランダムな仲間5体に道連れを付与する" + Environment.NewLine + "場と控えのハンシャの数だけ" + Environment.NewLine + "対象が1少なくなる（効果無効！）";
                    }
                }
                else
                {
                    if (ボススキルバフ新 > 0)
                    {
                        // English prints the same live count, taken from the same value as the
                        // Japanese.
                        _スキル効果テキスト.text = "Give Grudge to all allies." + Environment.NewLine + "Reduce the targets by 1 for each gangsta on the" + Environment.NewLine + "field and in your hand. (current " + ボススキルバフ新.ToString() + " targets)";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Give Grudge to all allies." + Environment.NewLine + "Reduce the targets by 1 for each gangsta on the" + Environment.NewLine + "field and in your hand. (Negated!)";
                    }
                }
            }

            //人身御供
            if (name == "ステージ5C-人身御供")
            {
                // Knocks down one ally row and passes its power to the neighbouring rows. Only the
                // row number varies.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // The Japanese text is three lines: the knockdown, the neighbours, and the
                    // power rule.
                    _スキル効果テキスト.text = _ランダムな列.ToString() + "列目の仲間をダウンさせる" + Environment.NewLine + "その列の両隣の仲間に" + Environment.NewLine + "ダウンさせた仲間と同じパワーを与える";
                }
                else
                {
                    if (_ランダムな列 == 1)
                    {
                        _スキル効果テキスト.text = "Take down the ally in the " + _ランダムな列.ToString() + "st row." + Environment.NewLine + "Give its adjacent allies the power equal to the power of that ally.";
                    }
                    else if (_ランダムな列 == 2)
                    {
                        _スキル効果テキスト.text = "Take down the ally in the " + _ランダムな列.ToString() + "nd row." + Environment.NewLine + "Give its adjacent allies the power equal to the power of that ally.";
                    }
                    else if (_ランダムな列 == 3)
                    {
                        _スキル効果テキスト.text = "Take down the ally in the " + _ランダムな列.ToString() + "rd row." + Environment.NewLine + "Give its adjacent allies the power equal to the power of that ally.";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Take down the ally in the " + _ランダムな列.ToString() + "th row." + Environment.NewLine + "Give its adjacent allies the power equal to the power of that ally.";
                    }
                }
            }

            //漆黒の刃
            if (name == "ステージ5C-漆黒の刃")
            {
                // A single random target, with a second target under a health condition stated in
                // text.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // One reduced and clamped figure serves both the one-target case and the
                // two-target case.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "ランダムな敵1体に" + ボススキルダメージ新.ToString() + "ダメージを与える" + Environment.NewLine + "ライフポイントが3以上なら" + Environment.NewLine + "対象がランダムな敵2体になる";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to a random enemies." + Environment.NewLine + "If your Health is 3 or higher, deal " + ボススキルダメージ新.ToString() + " damage to 2 random enemies instead.";
                }
            }

            //最後の審判
            if (name == "ステージ5C-最後の審判")
            {
                // Halves power on up to five targets, with one fewer target per legend card played
                // this turn.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // Despite its name, the variable holds a target count: 5 minus
                // ゲームマネジャー._このターンプレイしたレジェンドカードの数, without a clamp. The > 0 test below hides zero
                // and negative values behind the negated text.
                int ボススキルバフ新 = 5 - ゲームマネジャー._このターンプレイしたレジェンドカードの数;
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // For example, one legend card played shows 4 targets, and five played shows
                    // negated.
                    if (ボススキルバフ新 > 0)
                    {
                        _スキル効果テキスト.text = "ランダムな敵5体のパワーを半分にする" + Environment.NewLine + "このターンプレイしたレジェンドカードの" + Environment.NewLine + "数だけ対象が1少なくなる（現在" + ボススキルバフ新.ToString() + "体）";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "ランダムな敵5体のパワーを半分にする" + Environment.NewLine + "このターンプレイしたレジェンドカードの" + Environment.NewLine + "数だけ対象が1少なくなる（効果無効！）";
                    }
                }
                else
                {
                    if (ボススキルバフ新 > 0)
                    {
                        _スキル効果テキスト.text = "Halve the power of 5 random enemies." + Environment.NewLine + "Reduce the targets by 1 each legend you have played this turn. (current " + ボススキルバフ新.ToString() + " targets)";
                    }
                    else
                    {
                        _スキル効果テキスト.text = "Halve the power of 5 random enemies." + Environment.NewLine + "Reduce the targets by 1 each legend you have played this turn. (Negated!)";
                    }
                }
            }

            //紅蓮地獄
            if (name == "ステージ5B-紅蓮地獄")
            {
                // All-enemy damage with legend cards exempt. The exemption is text only.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // The usual damage reduction and zero clamp.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "全てのレジェンド以外の敵に" + Environment.NewLine + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all enemies except legends.";
                }
            }

            //致死薬
            if (name == "ステージ6-致死薬")
            {
                // Knocks down four card types chosen elsewhere and stored as strings.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Japanese prints the four type strings exactly as stored in _ランダムなタイプ1 to 4,
                    // joined by ・ and split over two lines.
                    _スキル効果テキスト.text = "場の" + _ランダムなタイプ1 + "・" + _ランダムなタイプ2 + Environment.NewLine + _ランダムなタイプ3 + "・" + _ランダムなタイプ4 + Environment.NewLine + "全てをダウンさせる";
                }
                else
                {
                    // English translates each stored type through its own if-else chain. The four
                    // chains are identical apart from the variable, so a new type must be added to
                    // all four or it will print as ???.
                    string ボススキルタイプA = null;
                    // Only the eight listed Japanese type strings map to English labels, and each
                    // comparison is an exact string match.
                    if (_ランダムなタイプ1 == "ノウキン")
                    {
                        ボススキルタイプA = "Musclehead";
                    }
                    else if (_ランダムなタイプ1 == "インテリ")
                    {
                        ボススキルタイプA = "Intellectual";
                    }
                    else if (_ランダムなタイプ1 == "オタク")
                    {
                        ボススキルタイプA = "Nerd";
                    }
                    else if (_ランダムなタイプ1 == "メンヘラ")
                    {
                        ボススキルタイプA = "Emo";
                    }
                    else if (_ランダムなタイプ1 == "カリスマ")
                    {
                        ボススキルタイプA = "Celebrity";
                    }
                    else if (_ランダムなタイプ1 == "ハンシャ")
                    {
                        ボススキルタイプA = "Gangsta";
                    }
                    else if (_ランダムなタイプ1 == "ヘンタイ")
                    {
                        ボススキルタイプA = "Pervert";
                    }
                    else if (_ランダムなタイプ1 == "ロボット")
                    {
                        ボススキルタイプA = "Robot";
                    }
                    else
                    {
                        // Any value not in the list, including null, falls through to ???, so the
                        // English sentence is always built from four non-null labels.
                        ボススキルタイプA = "???";
                    }

                    string ボススキルタイプB = null;
                    if (_ランダムなタイプ2 == "ノウキン")
                    {
                        ボススキルタイプB = "Musclehead";
                    }
                    else if (_ランダムなタイプ2 == "インテリ")
                    {
                        ボススキルタイプB = "Intellectual";
                    }
                    else if (_ランダムなタイプ2 == "オタク")
                    {
                        ボススキルタイプB = "Nerd";
                    }
                    else if (_ランダムなタイプ2 == "メンヘラ")
                    {
                        ボススキルタイプB = "Emo";
                    }
                    else if (_ランダムなタイプ2 == "カリスマ")
                    {
                        ボススキルタイプB = "Celebrity";
                    }
                    else if (_ランダムなタイプ2 == "ハンシャ")
                    {
                        ボススキルタイプB = "Gangsta";
                    }
                    else if (_ランダムなタイプ2 == "ヘンタイ")
                    {
                        ボススキルタイプB = "Pervert";
                    }
                    else if (_ランダムなタイプ2 == "ロボット")
                    {
                        ボススキルタイプB = "Robot";
                    }
                    else
                    {
                        ボススキルタイプB = "???";
                    }

                    string ボススキルタイプC = null;
                    if (_ランダムなタイプ3 == "ノウキン")
                    {
                        ボススキルタイプC = "Musclehead";
                    }
                    else if (_ランダムなタイプ3 == "インテリ")
                    {
                        ボススキルタイプC = "Intellectual";
                    }
                    else if (_ランダムなタイプ3 == "オタク")
                    {
                        ボススキルタイプC = "Nerd";
                    }
                    else if (_ランダムなタイプ3 == "メンヘラ")
                    {
                        ボススキルタイプC = "Emo";
                    }
                    else if (_ランダムなタイプ3 == "カリスマ")
                    {
                        ボススキルタイプC = "Celebrity";
                    }
                    else if (_ランダムなタイプ3 == "ハンシャ")
                    {
                        ボススキルタイプC = "Gangsta";
                    }
                    else if (_ランダムなタイプ3 == "ヘンタイ")
                    {
                        ボススキルタイプC = "Pervert";
                    }
                    else if (_ランダムなタイプ3 == "ロボット")
                    {
                        ボススキルタイプC = "Robot";
                    }
                    else
                    {
                        ボススキルタイプC = "???";
                    }

                    string ボススキルタイプD = null;
                    if (_ランダムなタイプ4 == "ノウキン")
                    {
                        ボススキルタイプD = "Musclehead";
                    }
                    else if (_ランダムなタイプ4 == "インテリ")
                    {
                        ボススキルタイプD = "Intellectual";
                    }
                    else if (_ランダムなタイプ4 == "オタク")
                    {
                        ボススキルタイプD = "Nerd";
                    }
                    else if (_ランダムなタイプ4 == "メンヘラ")
                    {
                        ボススキルタイプD = "Emo";
                    }
                    else if (_ランダムなタイプ4 == "カリスマ")
                    {
                        ボススキルタイプD = "Celebrity";
                    }
                    else if (_ランダムなタイプ4 == "ハンシャ")
                    {
                        ボススキルタイプD = "Gangsta";
                    }
                    else if (_ランダムなタイプ4 == "ヘンタイ")
                    {
                        ボススキルタイプD = "Pervert";
                    }
                    else if (_ランダムなタイプ4 == "ロボット")
                    {
                        ボススキルタイプD = "Robot";
                    }
                    else
                    {
                        ボススキルタイプD = "???";
                    }
                    // Joins the four labels with commas and 'and' across three lines. For example,
                    // Nerd, Robot, Emo and Pervert give 'Take down all Nerd,', then 'Robot, Emo
                    // and', then 'Pervert on the field.'
                    _スキル効果テキスト.text = "Take down all " + ボススキルタイプA + ", " + Environment.NewLine + ボススキルタイプB + ", " + ボススキルタイプC + " and" + Environment.NewLine + ボススキルタイプD + " on the field.";
                }
            }

            //サンダーストーム
            if (name == "ステージ6-サンダーストーム")
            {
                // All-enemy damage limited by card rarity. The rarity rule is text only.
                if (transform.Find("テキスト（スキル効果）").GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
                {
                    _文字の大きさ修正();
                }

                // The usual reduction and clamp. This is the final block, so no later block writes
                // over it.
                int ボススキルダメージ新 = _ボススキルダメージ - ゲームマネジャー._ボススキルダメージ軽減数;
                if (ボススキルダメージ新 < 0)
                {
                    ボススキルダメージ新 = 0;
                }
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "レアリティがアンコモン以下の" + Environment.NewLine + "敵全てに" + ボススキルダメージ新.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + ボススキルダメージ新.ToString() + " damage to all" + Environment.NewLine + "common and uncommon enemies.";
                }
            }
            #endregion
        }
    }
}
