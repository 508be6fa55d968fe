/*
 * Rebuilds the description text of one skill so that its numbers match the current bonuses and the
 * active language. The single method picks a branch by comparing the GameObject's name for exact
 * equality against a fixed list of skill names. A name that matches none of them leaves _スキル効果テキスト
 * untouched. Most branches first call _文字の大きさ修正 when the GameObjectLocalizer on the text object is
 * enabled, then compute the shown value as a base number plus counters on ゲームマネジャー plus this
 * object's own _このスキルの追加ダメージ or _このスキルの追加パワー. They then write a Japanese string when the selected
 * locale is "ja" and an English one for any other locale. Nothing is cached, so the method must be
 * called again after a counter, the locale or _このターンの対象列 changes for the text to follow.
 */
using DG.Tweening;
using System;
using System.Diagnostics.Contracts;
using System.Linq.Expressions;
using System.Reflection.Emit;
using UnityEngine;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;


public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// Reads counters and fields but never writes them; the only effects are the text assignment
    /// and whatever _文字の大きさ修正 does. Because the branches form one else-if chain, at most one runs
    /// per call. Adding a skill means adding another else-if keyed on the object's exact name,
    /// including the rarity prefix and hyphen, and writing both language strings.
    /// </summary>
    public void _テキストアップデート()
    {
        // The comparison is a full, case-sensitive string match. An object whose name carries any
        // extra text, such as the suffix Unity appends to instantiated copies, falls through every
        // branch and keeps its old description.
        if (this.name == "Aコモン-ボルト")
        {
            // GetComponent is dereferenced directly, so the text object must carry a
            // GameObjectLocalizer. If it has none, reading .enabled throws a
            // NullReferenceException before any text is written. The adjustment call comes before
            // the new string is assigned in this branch and in every branch that has this check.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 3 plus the global skill-damage bonus, the Bolt-only bonus and this card's own
            // damage bonus. For example, 3 + 2 + 4 + 1 = 10 gives "Deal 10 damage to a random
            // enemy." All three Bolt variants use this same base and formula.
            var _天気の補正後ダメージ = (3 + ゲームマネジャー._追加スキルダメージ + ゲームマネジャー._追加ボルトダメージ + _このスキルの追加ダメージ);

            // Only the identifier "ja" selects Japanese; every other identifier falls through to
            // the English text, so supporting another language means adding a test here and in
            // every other branch.
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // Environment.NewLine splits the card text into two lines. The increment in the
                // second sentence is a literal in the string, not computed, so it does not follow
                // any counter.
                _スキル効果テキスト.text = _天気の補正後ダメージ.ToString() + "ダメージをランダムな敵に与える" + System.Environment.NewLine + "次回以降のボルトのダメージを1増やす";
            }
            else
            {
                // The English text carries the same computed number and the same literal increment
                // as the Japanese one, just in English word order.
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to a random enemy." + System.Environment.NewLine + "Gain Bolt damage by 1.";
            }
        }
        else if (this.name == "Aアンコ-メガボルト")
        {
            // Same localizer precondition as above: a missing component throws here and nothing is
            // written.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Same base 3 and the same bonuses as the common Bolt, so the damage shown by all
            // three Bolt variants is always equal for the same counters. Only the announced
            // increment differs.
            var _天気の補正後ダメージ = (3 + ゲームマネジャー._追加スキルダメージ + ゲームマネジャー._追加ボルトダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The announced increase is the literal 2 here, against 1 in the common variant
                // and 3 in the rare one.
                _スキル効果テキスト.text = _天気の補正後ダメージ.ToString() + "ダメージをランダムな敵に与える" + System.Environment.NewLine + "次回以降のボルトのダメージを2増やす";
            }
            else
            {
                // English mirror of the Japanese text, with the same literal increment of 2.
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to a random enemy." + System.Environment.NewLine + "Gain Bolt damage by 2.";
            }
        }
        else if (this.name == "Aレア-ギガボルト")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Same formula again. With skill damage 0, Bolt bonus 5 and own damage 0, the text
            // shows 8.
            var _天気の補正後ダメージ = (3 + ゲームマネジャー._追加スキルダメージ + ゲームマネジャー._追加ボルトダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The announced increase is the literal 3.
                _スキル効果テキスト.text = _天気の補正後ダメージ.ToString() + "ダメージをランダムな敵に与える" + System.Environment.NewLine + "次回以降のボルトのダメージを3増やす";
            }
            else
            {
                // English mirror with the same literal 3.
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to a random enemy." + System.Environment.NewLine + "Gain Bolt damage by 3.";
            }
        }
        else if (this.name == "Cコモン-説教")
        {

            // This branch has no GameObjectLocalizer check, so _文字の大きさ修正 is never called for it
            // and the component is not read. Power starts at 30 and takes only the power bonuses.
            // For example, a buff bonus of 5 and own power of 1 give 36.
            var _天気の補正後パワー = (30 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            // Damage starts at 10 and takes only the damage bonuses, so the two numbers move
            // independently. For example, a skill damage bonus of 2 and own damage of 0 give 12.
            var _天気の補正後ダメージ = (10 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // Both computed numbers appear in one string: the power first, and the damage
                // after the line break as the outcome for a loss.
                _スキル効果テキスト.text = "最後にプレイした味方に" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "負けた場合は" + _天気の補正後ダメージ.ToString() + "ダメージを与える";
            }
            else
            {
                // Same two numbers in the same order as the Japanese text.
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the last ally you played." + System.Environment.NewLine + "If you lose, deal " + _天気の補正後ダメージ.ToString() + " damage instead.";
            }
        }
        else if (this.name == "Aコモン-鷹の息吹")
        {
            // Same localizer precondition; the size adjustment runs before the text changes.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 1 plus the skill buff bonus and this card's own power. With a buff bonus of 3
            // and own power of 0, "Give 4 power to all allies on the field."
            var _天気の補正後パワー = (1 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // A single-line text, so no NewLine is inserted.
                _スキル効果テキスト.text = "場の味方全てに" + _天気の補正後パワー.ToString() + "パワーを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to all allies on the field.";
            }
        }
        else if (this.name == "Aコモン-魔力共鳴")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 7 plus the power bonuses. For example, 7 + 2 + 1 = 10.
            var _天気の補正後パワー = (7 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The Japanese text puts _このターンの対象列 straight before 列目, so any value prints the
                // same way. The three lines are split with two NewLines.
                _スキル効果テキスト.text = _このターンの対象列.ToString() + "列目の味方に" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "他の場の味方のタイプをその味方のタイプに" + System.Environment.NewLine + "置き換える 対象の列は毎ターン入れ替わる";
            }
            else
            {
                // The English text needs an ordinal suffix chosen by exact value: 1 gives "st", 2
                // gives "nd", 3 gives "rd", and every other value, such as 4, 5 or 0, gives "th".
                // For example, 4 yields "the ally in the 4th row."
                if (_このターンの対象列 == 1)
                {
                    // The sentences after the row number are repeated word for word in all four
                    // ordinal cases, so a wording change has to be made in each of them.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the ally in the " + _このターンの対象列.ToString() + "st row." + System.Environment.NewLine + "Transform the types of other allies to that" + System.Environment.NewLine + "ally’s type. The target row changes each turn.";
                }
                else if (_このターンの対象列 == 2)
                {
                    // Same text as the case above with the "nd" suffix.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the ally in the " + _このターンの対象列.ToString() + "nd row." + System.Environment.NewLine + "Transform the types of other allies to that" + System.Environment.NewLine + "ally’s type. The target row changes each turn.";
                }
                else if (_このターンの対象列 == 3)
                {
                    // Same text with the "rd" suffix.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the ally in the " + _このターンの対象列.ToString() + "rd row." + System.Environment.NewLine + "Transform the types of other allies to that" + System.Environment.NewLine + "ally’s type. The target row changes each turn.";
                }
                else
                {
                    // Fallback suffix for any value not equal to 1, 2 or 3.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the ally in the " + _このターンの対象列.ToString() + "th row." + System.Environment.NewLine + "Transform the types of other allies to that" + System.Environment.NewLine + "ally’s type. The target row changes each turn.";
                }
            }
        }
        else if (this.name == "Aコモン-馬の加護")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 10 plus the power bonuses. For example, with a buff bonus of 4: 10 + 4 + 0 =
            // 14.
            var _天気の補正後パワー = (10 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // As in the other row-targeting branches, the Japanese text uses the raw number
                // with no suffix.
                _スキル効果テキスト.text = _このターンの対象列.ToString() + "列目の味方に" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "対象の列は毎ターン入れ替わる";
            }
            else
            {
                // Same ordinal rule: 1 gives "st", 2 gives "nd", 3 gives "rd", and anything else
                // gives "th".
                if (_このターンの対象列 == 1)
                {
                    // The trailing sentence about the target changing each turn is identical in
                    // all four cases.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the ally in the " + _このターンの対象列.ToString() + "st row." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else if (_このターンの対象列 == 2)
                {
                    // "nd" case.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the ally in the " + _このターンの対象列.ToString() + "nd row." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else if (_このターンの対象列 == 3)
                {
                    // "rd" case.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the ally in the " + _このターンの対象列.ToString() + "rd row." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else
                {
                    // "th" fallback for every other value.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the ally in the " + _このターンの対象列.ToString() + "th row." + System.Environment.NewLine + "The target row changes each turn.";

                }
            }
        }
        else if (this.name == "Aコモン-鹿の加護")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 10, the same as the previous branch, but the text aims at a card held in hand
            // rather than an ally on the field.
            var _天気の補正後パワー = (10 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The Japanese text describes a position in 控え, while the English text says "card
                // in your hand"; both use the same _このターンの対象列 number.
                _スキル効果テキスト.text = "控えの" + _このターンの対象列.ToString() + "列目のカードに" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "対象の列は毎ターン入れ替わる";
            }
            else
            {
                // The English ordinal goes before "card in your hand", following the same 1, 2, 3,
                // otherwise-"th" rule.
                if (_このターンの対象列 == 1)
                {
                    // "st" case.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the " + _このターンの対象列.ToString() + "st card in your hand." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else if (_このターンの対象列 == 2)
                {
                    // "nd" case.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the " + _このターンの対象列.ToString() + "nd card in your hand." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else if (_このターンの対象列 == 3)
                {
                    // "rd" case.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the " + _このターンの対象列.ToString() + "rd card in your hand." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else
                {
                    // "th" fallback, including 0 and values above 3.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the " + _このターンの対象列.ToString() + "th card in your hand." + System.Environment.NewLine + "The target row changes each turn.";
                }
            }
        }
        else if (this.name == "Aアンコ-兎の加護")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 16 plus the power bonuses. For example, 16 + 2 + 0 = 18.
            var _天気の補正後パワー = (16 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // Here _このターンの対象列 is used as a two-way selector, not a row number: exactly 0 picks
                // the highest-power wording, and any other value, 1 or 5 alike, picks the
                // lowest-power wording.
                if (_このターンの対象列 == 0)
                {
                    // The Japanese text for the highest-power case, with the same computed power
                    // as the other case.
                    _スキル効果テキスト.text = "一番パワーの高い場の味方1体に" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "\"高い\"と\"低い\"は毎ターンランダムに決まる";
                }
                else
                {
                    // The Japanese text for the lowest-power case; only the comparison word
                    // differs.
                    _スキル効果テキスト.text = "一番パワーの低い場の味方1体に" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "\"高い\"と\"低い\"は毎ターンランダムに決まる";
                }
            }
            else
            {
                // The English text uses the same 0 versus non-zero test, so both languages always
                // name the same target for a given value.
                if (_このターンの対象列 == 0)
                {
                    // The English wording spans three lines, joined with two NewLines.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the ally with the highest power" + System.Environment.NewLine + "on the field. The \"highest\" and \"lowest\" are" + System.Environment.NewLine + "changed randomly each turn.";
                }
                else
                {
                    // Same text as above with "lowest" in place of "highest".
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the ally with the lowest power" + System.Environment.NewLine + "on the field. The \"highest\" and \"lowest\" are" + System.Environment.NewLine + "changed randomly each turn.";
                }
            }
        }
        else if (this.name == "Aアンコ-亀の加護")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 16, the same as the previous branch, but aimed at cards in hand.
            var _天気の補正後パワー = (16 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // Same selector rule: 0 means the highest-power card in hand, and any other value
                // means the lowest.
                if (_このターンの対象列 == 0)
                {
                    // Unlike the field version, the Japanese text breaks the line before the
                    // number, giving three lines.
                    _スキル効果テキスト.text = "一番パワーの高い控えのカード1枚に" + System.Environment.NewLine + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "\"高い\"と\"低い\"は毎ターンランダムに決まる";
                }
                else
                {
                    // Lowest-power variant of the same three-line text.
                    _スキル効果テキスト.text = "一番パワーの低い控えのカード1枚に" + System.Environment.NewLine + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "\"高い\"と\"低い\"は毎ターンランダムに決まる";
                }
            }
            else
            {
                // English uses the same 0 test as the Japanese text.
                if (_このターンの対象列 == 0)
                {
                    // Highest-power case in English.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to a card with the highest power" + System.Environment.NewLine + "in your hand. The \"highest\" and \"lowest\" are" + System.Environment.NewLine + "changed randomly each turn.";
                }
                else
                {
                    // Lowest-power case in English.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to a card with the lowest power" + System.Environment.NewLine + "in your hand. The \"highest\" and \"lowest\" are" + System.Environment.NewLine + "changed randomly each turn.";
                }
            }
        }
        else if (this.name == "Aコモン-鳩の息吹")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 1, the same as the field version two branches above, but the target is every
            // card in hand.
            var _天気の補正後パワー = (1 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // A single line with no NewLine.
                _スキル効果テキスト.text = "控えのカード全てに" + _天気の補正後パワー.ToString() + "パワーを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to all cards in your hand.";
            }
        }
        else if (this.name == "Aコモン-魔力の糸")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 6 plus the power bonuses. For example, 6 + 3 + 1 = 10.
            var _天気の補正後パワー = (6 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The Japanese text breaks into three lines; the row number again goes before 列目
                // with no suffix.
                _スキル効果テキスト.text = _このターンの対象列.ToString() + "列目の場の味方と" + System.Environment.NewLine + "それと同じタイプの味方全てに" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "対象の列は毎ターン入れ替わる";
            }
            else
            {
                // Same ordinal rule as the other row-based branches. Here the suffix is followed
                // by "row" and no period, because the sentence continues on the next line.
                if (_このターンの対象列 == 1)
                {
                    // "st" case.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the ally in the " + _このターンの対象列.ToString() + "st row" + System.Environment.NewLine + "and all other allies of the same type." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else if (_このターンの対象列 == 2)
                {
                    // "nd" case.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the ally in the " + _このターンの対象列.ToString() + "nd row" + System.Environment.NewLine + "and all other allies of the same type." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else if (_このターンの対象列 == 3)
                {
                    // "rd" case.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the ally in the " + _このターンの対象列.ToString() + "rd row" + System.Environment.NewLine + "and all other allies of the same type." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else
                {
                    // "th" fallback for every other value.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the ally in the " + _このターンの対象列.ToString() + "th row" + System.Environment.NewLine + "and all other allies of the same type." + System.Environment.NewLine + "The target row changes each turn.";
                }
            }
        }
        else if (this.name == "Aコモン-聖なる矢")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 4 plus the power bonuses; this is the per-repeat amount, not a total.
            var _天気の補正後パワー = (4 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The bracketed figure is the live value of _このターン発動したスキル数. Concatenating an int
                // converts it without an explicit ToString, so the figure is only as current as
                // the latest call to this method.
                _スキル効果テキスト.text = "ランダムな場の味方に" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "このターンの間これ以前に発動した" + System.Environment.NewLine + "スキルの数だけ繰り返す（現在" + ゲームマネジャー._このターン発動したスキル数 + "）";
            }
            else
            {
                // The English text shows the same count, wrapped in full-width brackets like the
                // Japanese text.
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to a random ally on the field." + System.Environment.NewLine + "Repeat this for the number of skills" + System.Environment.NewLine + "activated this turn.（current " + ゲームマネジャー._このターン発動したスキル数 + "）";
            }
        }
        else if (this.name == "Aコモン-聖なる槍")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 4, matching the previous branch; only the target (cards in hand) differs.
            var _天気の補正後パワー = (4 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The repeat count comes from the same ゲームマネジャー counter as in the previous branch.
                _スキル効果テキスト.text = "ランダムな控えのカードに" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "このターンの間これ以前に発動した" + System.Environment.NewLine + "スキルの数だけ繰り返す（現在" + ゲームマネジャー._このターン発動したスキル数 + "）";
            }
            else
            {
                // English mirror of the Japanese text.
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to a random card in your hand." + System.Environment.NewLine + "Repeat this for the number of skills" + System.Environment.NewLine + "activated this turn.（current " + ゲームマネジャー._このターン発動したスキル数 + "）";
            }
        }
        else if (this.name == "Aレジェンド-ボルトウェーブ")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }


            // Base 1, and this branch adds the Bolt-only bonus on top of the general skill damage.
            // For example, 1 + 2 + 4 + 0 = 7.
            var _天気の補正後ダメージ = (1 + ゲームマネジャー._追加スキルダメージ + ゲームマネジャー._追加ボルトダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // A single line stating the damage to all enemies.
                _スキル効果テキスト.text = "全ての敵に" + _天気の補正後ダメージ.ToString() + "ダメージを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all enemies.";
            }
        }
        else if (this.name == "Aレジェンド-マジックショー")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }


            // The coin count ignores every bonus and is simply twice the skills activated this
            // turn: 0 skills show 0 coins, and 3 skills show 6.
            var _天気の補正後コイン = ゲームマネジャー._このターン発動したスキル数 * 2;

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The current coin figure sits inside the text and is refreshed only when this
                // method runs again.
                _スキル効果テキスト.text = "このターンこれ以前に発動したスキルの数×2の" + System.Environment.NewLine + "コインを得る（現在" + _天気の補正後コイン.ToString() + "コイン）";
            }
            else
            {
                // The English text shows the same doubled value.
                _スキル効果テキスト.text = "Get coins equal to twice the number of skills" + System.Environment.NewLine + "activated this turn. (current " + _天気の補正後コイン.ToString() + " coins)";
            }
        }
        else if (this.name == "Aアンコ-土竜の加護")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 16 plus the power bonuses; the value is shown for the next card drawn.
            var _天気の補正後パワー = (16 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The Japanese text breaks the line before the number.
                _スキル効果テキスト.text = "次に補充されるカードに" + System.Environment.NewLine + _天気の補正後パワー.ToString() + "パワーを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the next card you draw.";
            }
        }
        else if (this.name == "Aコモン-希望の光")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 7 plus the power bonuses. For example, a buff bonus of 3 gives 10.
            var _天気の補正後パワー = (7 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The condition, rows where allies are behind, is written in the text; the number
                // itself does not depend on it.
                _スキル効果テキスト.text = "パワーが負けている列の味方全てに" + System.Environment.NewLine + _天気の補正後パワー.ToString() + "パワーを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to all allies when their power" + System.Environment.NewLine + "is lower than that of the front enemies.";
            }
        }
        else if (this.name == "Aレア-筋力増強")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 20 plus the power bonuses. For example, 20 + 5 + 0 = 25.
            var _天気の補正後パワー = (20 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The target group is named in the literal text; no count of such cards is shown.
                _スキル効果テキスト.text = "場のノウキン全てに" + System.Environment.NewLine + _天気の補正後パワー.ToString() + "パワーを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to muscleheads" + System.Environment.NewLine + "on the field.";
            }
        }
        else if (this.name == "Aレア-聖なる雨")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 9 plus the power bonuses; this is the per-repeat amount.
            var _天気の補正後パワー = (9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The repeat count shown is _このターン発動したスキル数 at the time of this call.
                _スキル効果テキスト.text = "ランダムな場の味方か控えのカードに" + System.Environment.NewLine + _天気の補正後パワー.ToString() + "パワーを与える このターンの間これ以前に" + System.Environment.NewLine + "発動したスキルの数だけ繰り返す（現在" + ゲームマネジャー._このターン発動したスキル数 + "）";
            }
            else
            {
                // English mirror with the same count.
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to a random ally or card in your hand." + System.Environment.NewLine + "Repeat this for the number of skills activated" + System.Environment.NewLine + "this turn.（current " + ゲームマネジャー._このターン発動したスキル数 + "）";
            }
        }
        else if (this.name == "Aレア-光の導き")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 9 plus the power bonuses. The same value serves as both the immediate gain and
            // the lasting gain in the text.
            var _天気の補正後パワー = (9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // _天気の補正後パワー is concatenated twice without ToString, giving identical digits both
                // times. For example, with a value of 11 both places read 11.
                _スキル効果テキスト.text = "控えの" + _このターンの対象列.ToString() + "列目のカードに" + _天気の補正後パワー + "パワーを与える" + System.Environment.NewLine + "そのカードはこの対戦中パワーが" + _天気の補正後パワー + "増える" + System.Environment.NewLine + "対象の列は毎ターン入れ替わる";
            }
            else
            {
                // Same ordinal rule as the other row-based branches, applied to the hand position.
                if (_このターンの対象列 == 1)
                {
                    // The lasting-gain sentence repeats the same computed value.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the " + _このターンの対象列.ToString() + "st card in your hand." + System.Environment.NewLine + "Cards with that name gain " + _天気の補正後パワー + " power during this game." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else if (_このターンの対象列 == 2)
                {
                    // "nd" case.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the " + _このターンの対象列.ToString() + "nd card in your hand." + System.Environment.NewLine + "Cards with that name gain " + _天気の補正後パワー + " power during this game." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else if (_このターンの対象列 == 3)
                {
                    // "rd" case.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the " + _このターンの対象列.ToString() + "rd card in your hand." + System.Environment.NewLine + "Cards with that name gain " + _天気の補正後パワー + " power during this game." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else
                {
                    // "th" fallback for every other value.
                    _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to the " + _このターンの対象列.ToString() + "th card in your hand." + System.Environment.NewLine + "Cards with that name gain " + _天気の補正後パワー + " power during this game." + System.Environment.NewLine + "The target row changes each turn.";
                }
            }
        }
        else if (this.name == "Aレア-裁きの波動")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // This figure has no base number: it is only the skill and Bolt damage bonuses plus
            // this card's own damage, so it reads 0 when all three are zero. For example, 2 + 4 +
            // 1 = 7.
            var _天気の補正後ダメージ1 = ゲームマネジャー._追加スキルダメージ + ゲームマネジャー._追加ボルトダメージ + _このスキルの追加ダメージ;
            // Power also has no base and is just the buff bonus plus own power. For example, 3 + 0
            // = 3.
            var _天気の補正後パワー = ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
            // The second damage figure starts at 12 and leaves out the Bolt bonus. Using the same
            // counters as above, 12 + 2 + 1 = 15.
            var _天気の補正後ダメージ2 = (12 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The three figures appear in the order power, Bolt damage, then the final damage.
                _スキル効果テキスト.text = "全ての敵に" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "全ての味方に" + _天気の補正後ダメージ1.ToString() + "ボルトダメージを与える" + System.Environment.NewLine + "その後全ての敵に" + _天気の補正後ダメージ2 + "ダメージを与える";
            }
            else
            {
                // Same three values and order in the English text.
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to all enemies." + System.Environment.NewLine + "Deal " + _天気の補正後ダメージ1.ToString() + " Bolt damage to all allies." + System.Environment.NewLine + "After that, Deal " + _天気の補正後ダメージ2 + " damage to all enemies.";
            }
        }
        else if (this.name == "Aレジェンド-癒しの波動")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Same base-less formula as the previous branch's first damage figure, so with equal
            // counters both branches show the same number.
            var _天気の補正後ダメージ1 = ゲームマネジャー._追加スキルダメージ + ゲームマネジャー._追加ボルトダメージ + _このスキルの追加ダメージ;
            // Power without a base, as in the previous branch.
            var _天気の補正後パワー = ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The life point gain is the literal 1 and is not affected by any counter.
                _スキル効果テキスト.text = "全ての敵に" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "全ての味方に" + _天気の補正後ダメージ1.ToString() + "ボルトダメージを与える" + System.Environment.NewLine + "1ライフポイントを得る";
            }
            else
            {
                // English mirror of the Japanese text.
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to all enemies." + System.Environment.NewLine + "Deal " + _天気の補正後ダメージ1.ToString() + " Bolt damage to all allies." + System.Environment.NewLine + "After that, gain 1 health.";
            }

        }
        else if (this.name == "Aレア-鯰の加護")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Damage is base 1 and includes the Bolt bonus. For example, 1 + 2 + 4 + 0 = 7.
            var _天気の補正後ダメージ = (1 + ゲームマネジャー._追加スキルダメージ + ゲームマネジャー._追加ボルトダメージ + _このスキルの追加ダメージ);
            // Power is base 1 and includes only the power bonuses. For example, 1 + 3 + 0 = 4.
            var _天気の補正後パワー = (1 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The Japanese text spreads the damage, the Bolt increment, the power and the
                // power increment over three lines; both increments are the literal 1.
                _スキル効果テキスト.text = "ランダムな敵に" + _天気の補正後ダメージ.ToString() + "ボルトダメージを与え 次回以降のボルト" + System.Environment.NewLine + "のダメージを1増やす ランダムな味方に" + _天気の補正後パワー + "パワーを与え" + System.Environment.NewLine + "スキルが与えるパワーの値を1増やす";
            }
            else
            {
                // The English text is one line with no NewLine breaks, unlike the three-line
                // Japanese text.
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " Bolt damage to a random enemy. Gain Bolt damage by 1. Give " + _天気の補正後パワー + " power to a random ally. Increase power values granted by skills by 1.";
            }
        }
        else if (this.name == "Aレジェンド-狩猟本能")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // No value is computed here; the only number shown is the live count of skills
            // activated this turn.
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The count is concatenated as an int, so it appears as plain digits.
                _スキル効果テキスト.text = "このターンの間これ以前に発動したスキルの数だけ" + System.Environment.NewLine + "全てのカードのパワーが上がる" + System.Environment.NewLine + "発動後忘却される（現在" + ゲームマネジャー._このターン発動したスキル数 + "）";
            }
            else
            {
                // English mirror with the same count.
                _スキル効果テキスト.text = "Increase the power of all cards equal to" + System.Environment.NewLine + "the number of skills activated this turn." + System.Environment.NewLine + "Unlearn this skill after activating.（current " + ゲームマネジャー._このターン発動したスキル数 + "）";
            }
        }
        else if (this.name == "Aレジェンド-龍の息吹")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 1 plus the power bonuses; this is the per-repeat amount.
            var _天気の補正後パワー = (1 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // Repeats are shown through the same per-turn skill counter as the other
                // repeat-based skills.
                _スキル効果テキスト.text = "全ての場の味方に" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "このターンの間これ以前に発動した" + System.Environment.NewLine + "スキルの数だけ繰り返す（現在" + ゲームマネジャー._このターン発動したスキル数 + "）";
            }
            else
            {
                // English mirror of the Japanese text.
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to all allies." + System.Environment.NewLine + "Repeat this for the number of skills activated" + System.Environment.NewLine + "this turn.（current " + ゲームマネジャー._このターン発動したスキル数 + "）";
            }
        }
        else if (this.name == "Aレジェンド-鶴の加護")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }


            // Base 10 plus the power bonuses. The triple activation is stated as literal text and
            // is not multiplied into the number.
            var _天気の補正後パワー = (10 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The number shown is the amount for one activation. For example, 10 + 2 + 0 = 12
                // per activation.
                _スキル効果テキスト.text = "ランダムな場の味方に" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "このスキルは1度に3回発動する";
            }
            else
            {
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to a random ally on the field." + System.Environment.NewLine + "This skill activities 3rd times.";
            }
        }
        else if (this.name == "Bコモン-Xキャノン")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }


            // Base 10 with the skill damage bonus only; no Bolt bonus. For example, 10 + 3 + 0 =
            // 13.
            var _天気の補正後ダメージ = 10 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;
            // _砲台増設 changes only the target wording, between all enemies and a single chosen
            // enemy; the damage number is the same either way.
            if (ゲームマネジャー._砲台増設)
            {
                // The language test is nested inside each flag branch, so all four flag and
                // language combinations have their own string.
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "全ての敵に" + System.Environment.NewLine + _天気の補正後ダメージ.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all enemies.";
                }
            }
            else
            {
                // The flag-off case describes a single target.
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "一番パワーの高い敵1体に" + System.Environment.NewLine + _天気の補正後ダメージ.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to the enemy" + System.Environment.NewLine + "with the highest power.";
                }
            }
        }
        else if (this.name == "Bコモン-Yキャノン")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }


            // Same base 10 formula as the previous cannon.
            var _天気の補正後ダメージ = 10 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;
            // Same flag switch as the previous cannon; only the flag-off target differs (the
            // lowest-power enemy).
            if (ゲームマネジャー._砲台増設)
            {
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "全ての敵に" + System.Environment.NewLine + _天気の補正後ダメージ.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all enemies.";
                }
            }
            else
            {
                // The flag-off case names the lowest-power enemy.
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "一番パワーの低い敵1体に" + System.Environment.NewLine + _天気の補正後ダメージ.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to the enemy" + System.Environment.NewLine + "with the lowest power.";
                }
            }
        }
        else if (this.name == "Bコモン-Zキャノン")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }


            // Same base 10 formula as the other two cannons.
            var _天気の補正後ダメージ = 10 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;
            // The flag-on text is identical to the other cannons'; only the flag-off target
            // differs.
            if (ゲームマネジャー._砲台増設)
            {
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "全ての敵に" + System.Environment.NewLine + _天気の補正後ダメージ.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all enemies.";
                }
            }
            else
            {
                // The flag-off case targets the row where a card was last played.
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "最後にカードをプレイした列にいる敵に" + System.Environment.NewLine + _天気の補正後ダメージ.ToString() + "ダメージを与える";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to the enemy in the row" + System.Environment.NewLine + "you played a card last time.";
                }
            }
        }
        else if (this.name == "Bコモン-ガトリング")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }


            // Base 1 with the skill damage bonuses only. For example, 1 + 3 + 0 = 4.
            var _天気の補正後ダメージ = 1 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "全ての敵に" + _天気の補正後ダメージ.ToString() + "ダメージを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all enemies.";
            }
        }
        else if (this.name == "Bアンコ-ダイナマイト")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }


            // Base 1, the same as the previous branch. The extra trap damage is described in the
            // text but not computed here.
            var _天気の補正後ダメージ = 1 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "全ての敵に" + _天気の補正後ダメージ.ToString() + "ダメージを与える" + System.Environment.NewLine + "敵の場所に罠が仕掛けられている場合" + System.Environment.NewLine + "その罠ダメージを追加で与える";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all enemies." + System.Environment.NewLine + "Deal additional trap damage in rows with traps.";
            }
        }
        else if (this.name == "Bレア-実践訓練")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }


            // No base number: the damage to allies is just the two damage bonuses, so it shows 0
            // when both are zero.
            var _天気の補正後ダメージ = ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The 7 coins are a literal in the string and ignore every counter.
                _スキル効果テキスト.text = "場の味方全てに" + _天気の補正後ダメージ.ToString() + "ダメージを与える" + System.Environment.NewLine + "7コインを得る";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all allies." + System.Environment.NewLine + "Get 7 coins.";
            }
        }
        else if (this.name == "Dコモン-ゲーターレード")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 12 plus the power bonuses. For example, 12 + 2 + 1 = 15.
            var _天気の補正後パワー = (12 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "場に味方がいない列の控えのカードに" + System.Environment.NewLine + _天気の補正後パワー.ToString() + "パワーを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to cards in your hand" + System.Environment.NewLine + "if there is no ally in the same row.";
            }
        }
        else if (this.name == "Dコモン-リフレクター")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 20 plus the damage bonuses. For example, 20 + 4 + 0 = 24.
            var _天気の補正後ダメージ = (20 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "場で一番パワーの高いキャラクターに" + System.Environment.NewLine + _天気の補正後ダメージ.ToString() + "ダメージを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to the character" + System.Environment.NewLine + "with the highest power.";
            }
        }
        else if (this.name == "Dレジェンド-デスポーション")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 4 plus the damage bonuses. The effect on unlearning is text only, with no
            // number.
            var _天気の補正後ダメージ = (4 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "全ての敵に" + _天気の補正後ダメージ.ToString() + "ダメージを与える" + System.Environment.NewLine + "このスキルを忘却したとき全ての敵をダウンさせる";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all enemies." + System.Environment.NewLine + "When you unlearn this, take down all enemies.";
            }
        }
        else if (this.name == "Bアンコ-Gキャノン")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 12 plus the damage bonuses, shown under both settings of the flag.
            var _天気の補正後ダメージ = (12 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            // The flag switches between all enemies and a random enemy. The extra item in the text
            // appears in both cases.
            if (ゲームマネジャー._砲台増設)
            {
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "全ての敵に" + _天気の補正後ダメージ.ToString() + "ダメージを与える" + System.Environment.NewLine + "ゴミを獲得する";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all enemies." + System.Environment.NewLine + "Get a trash.";
                }
            }
            else
            {
                // The flag-off case names a random enemy.
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "ランダムな敵に" + _天気の補正後ダメージ.ToString() + "ダメージを与える" + System.Environment.NewLine + "ゴミを獲得する";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to a random enemy." + System.Environment.NewLine + "Get a trash.";
                }
            }
        }
        else if (this.name == "Bコモン-空爆")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 3 plus the damage bonuses. The target rows 1, 3 and 5 are literal text.
            var _天気の補正後ダメージ = (3 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "1・3・5列目の敵に" + System.Environment.NewLine + _天気の補正後ダメージ.ToString() + "ダメージを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to enemies" + System.Environment.NewLine + "in rows 1, 3 and 5.";
            }
        }
        else if (this.name == "Bアンコ-吸引装置")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 12 plus the damage bonuses. The 1/3 drop chance is literal text.
            var _天気の補正後ダメージ = (12 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "最後にカードをプレイした列にいる敵に" + System.Environment.NewLine + _天気の補正後ダメージ.ToString() + "ダメージを与える" + System.Environment.NewLine + "敵は1/3の確率でランダムなアイテムをドロップする";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to the enemy" + System.Environment.NewLine + "in the row you played a card last time." + System.Environment.NewLine + "The enemy has a 1/3 chance to drop a random item.";
            }
        }
        else if (this.name == "Bコモン-スパークボム")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 25 plus the damage bonuses. For example, 25 + 3 + 0 = 28.
            var _天気の補正後ダメージ = (25 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "全ての敵に" + _天気の補正後ダメージ.ToString() + "ダメージを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all enemies.";
            }
        }
        else if (this.name == "Bレジェンド-プランB")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 8 plus the damage bonuses. The five-enemy condition and the 6 coins are
            // literals.
            var _天気の補正後ダメージ = (8 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "全ての敵に" + _天気の補正後ダメージ.ToString() + "ダメージを与える" + System.Environment.NewLine + "その後敵が5体場に残っていた場合6コインを得る";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all enemies." + System.Environment.NewLine + "If there are still 5 enemies on the field, get 6 coins.";
            }
        }
        else if (this.name == "Bアンコ-エコロジーボム")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 12 plus the damage bonuses; the item loss is described in the text only.
            var _天気の補正後ダメージ = (12 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "最後に獲得したアイテム" + System.Environment.NewLine + "（スロットの左上のアイテム）を消去する" + System.Environment.NewLine + "全ての敵に" + _天気の補正後ダメージ.ToString() + "ダメージを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Lose the last item you got." + System.Environment.NewLine + "(upper left in the item slot)" + System.Environment.NewLine + "Deal " + _天気の補正後ダメージ.ToString() + " damage to all enemies.";
            }
        }
        else if (this.name == "Bレア-電磁パルス")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // No value is computed; the only number is the row held in _このターンの対象列.
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = _このターンの対象列.ToString() + "列目の敵のパワーを1にする" + System.Environment.NewLine + "対象の列は毎ターン入れ替わる";
            }
            else
            {
                // Same ordinal rule: 1 gives "st", 2 gives "nd", 3 gives "rd", and anything else
                // gives "th". Each case is a single line with no NewLine.
                if (_このターンの対象列 == 1)
                {
                    // "st" case.
                    _スキル効果テキスト.text = "Reduce the power of the enemy in the " + _このターンの対象列.ToString() + "st row to 1. The target row changes each turn.";
                }
                else if (_このターンの対象列 == 2)
                {
                    // "nd" case.
                    _スキル効果テキスト.text = "Reduce the power of the enemy in the " + _このターンの対象列.ToString() + "nd row to 1. The target row changes each turn.";
                }
                else if (_このターンの対象列 == 3)
                {
                    // "rd" case.
                    _スキル効果テキスト.text = "Reduce the power of the enemy in the " + _このターンの対象列.ToString() + "rd row to 1. The target row changes each turn.";
                }
                else
                {
                    // "th" fallback for every other value.
                    _スキル効果テキスト.text = "Reduce the power of the enemy in the " + _このターンの対象列.ToString() + "th row to 1. The target row changes each turn.";
                }
            }
        }
        else if (this.name == "Bレア-火炎弾")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 140 plus the damage bonuses. This is the total to be split among enemies, not a
            // per-enemy amount. For example, 140 + 4 + 0 = 144.
            var _天気の補正後ダメージ = (140 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = _天気の補正後ダメージ.ToString() + "ダメージを" + System.Environment.NewLine + "ランダムな敵に振り分ける";
            }
            else
            {
                _スキル効果テキスト.text = "Distribute " + _天気の補正後ダメージ.ToString() + " damage randomly" + System.Environment.NewLine + "among all enemies.";
            }
        }
        else if (this.name == "Bレジェンド-ミニマリズム")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 4 plus the power bonuses.
            var _天気の補正後パワー1 = (4 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);
            // Base 16 with the same bonuses, so the two values always stay 12 apart. A buff bonus
            // of 3 gives 7 and 19.
            var _天気の補正後パワー2 = (16 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The item threshold of 10 is a literal in the text; the current item count is not
                // shown.
                _スキル効果テキスト.text = "全ての場の味方に" + _天気の補正後パワー1.ToString() + "パワーを与える" + System.Environment.NewLine + "所持アイテムが10以下の場合" + System.Environment.NewLine + "代わりに" + _天気の補正後パワー2.ToString() + "パワーを与える";
            }
            else
            {
                // English mirror; the second value is concatenated without ToString and prints the
                // same digits.
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー1.ToString() + " power to all allies on the field." + System.Environment.NewLine + "If you have only 10 or less items," + System.Environment.NewLine + "give " + _天気の補正後パワー2 + " power instead.";
            }
        }
        else if (this.name == "Bレア-セキュリティーレーザー")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // No base or bonus: the text shows _所持アイテム数 as it is at the time of the call.
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // ToString on the count gives plain decimal digits inside the bracket.
                _スキル効果テキスト.text = "所持アイテムの数だけ" + System.Environment.NewLine + "敵全てにダメージを与える（現在 " + ゲームマネジャー._所持アイテム数.ToString() + "）";
            }
            else
            {
                _スキル効果テキスト.text = "Deal all enemies damage equal to the" + System.Environment.NewLine + "number of items you have. (current " + ゲームマネジャー._所持アイテム数.ToString() + ")";
            }
        }
        else if (this.name == "Bアンコ-収集魂")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Shows the same live item count as the previous branch, with no bonuses added.
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "所持アイテムの数と同じ数のパワーを" + System.Environment.NewLine + "控えのオタクに与える （現在 " + ゲームマネジャー._所持アイテム数.ToString() + "）";
            }
            else
            {
                _スキル効果テキスト.text = "Give all nerds in your hand the power" + System.Environment.NewLine + "equal to the items you have. (current " + ゲームマネジャー._所持アイテム数.ToString() + ")";
            }
        }
        else if (this.name == "Bレア-Tキャノン")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 14 plus the damage bonuses, shown under both settings of the flag.
            var _天気の補正後ダメージ = (14 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            // With the flag on, the text covers all enemies and all rows; with it off, it covers
            // only the highest-power enemy and its row.
            if (ゲームマネジャー._砲台増設)
            {
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "全ての敵に" + _天気の補正後ダメージ.ToString() + "ダメージを与え" + System.Environment.NewLine + "全ての列に罠を仕掛ける";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all enemies and set traps in all rows.";
                }
            }
            else
            {
                // The flag-off texts are also nested by language.
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _スキル効果テキスト.text = "一番パワーの高い敵1体に" + _天気の補正後ダメージ.ToString() + "ダメージを与える" + System.Environment.NewLine + "その敵の場所に罠を仕掛ける";
                }
                else
                {
                    _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to the enemy with the highest power and set a trap there.";
                }
            }
        }
        else if (this.name == "Bアンコ-メテオボンバー")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 4 plus the damage bonuses. The later increase of 4 in the text is literal.
            var _天気の補正後ダメージ = (4 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The text takes three lines, the last one stating the restriction in brackets.
                _スキル効果テキスト.text = "全ての敵に" + _天気の補正後ダメージ.ToString() + "ダメージを与える" + System.Environment.NewLine + "その後 スキルが与えるダメージの量を4増やす" + System.Environment.NewLine + "（具体的な数値があるダメージスキルに限る）";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all enemies." + System.Environment.NewLine + "After that, Increase damage values dealt by skills" + System.Environment.NewLine + "by 4. (only damage skills with specific numbers)";
            }
        }
        else if (this.name == "Bレジェンド-捕獲兵器")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 36 plus the damage bonuses. For example, 36 + 2 + 0 = 38.
            var _天気の補正後ダメージ = (36 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "一番パワーの低い敵1体に" + _天気の補正後ダメージ.ToString() + "ダメージを与える" + System.Environment.NewLine + "敵がダウンした場合 余剰の数のコインを得る";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to the enemy with" + System.Environment.NewLine + "the lowest power. If the enemy goes down," + System.Environment.NewLine + "you get the excess amount in coins.";
            }
        }
        else if (this.name == "Cコモン-スパルタ教育")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 5 plus the power bonuses. The reduction of 5 to cards in hand is a literal and
            // is not adjusted.
            var _天気の補正後パワー = (5 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "場の味方全てに" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "全ての控えのカードのパワーを-5する" + System.Environment.NewLine + "（0以下にはならない）";
            }
            else
            {
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to all allies on the field." + System.Environment.NewLine + "Reduce the power of cards in your hand by 5." + System.Environment.NewLine + "(minimum 1)";
            }
        }
        else if (this.name == "Cコモン-三者面談")
        {

            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 6 plus the power bonuses. The rows 1 and 5 are literal text.
            var _天気の補正後パワー = (6 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "控えの1列目と5列目のカードに" + System.Environment.NewLine + _天気の補正後パワー.ToString() + "パワーを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to allies" + System.Environment.NewLine + "in the 1st and 5th rows";
            }
        }
        else if (this.name == "Cコモン-死角からの刺客")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }


            // Base 4 plus the damage bonuses; this is the per-hit amount. The hit range of 1 to 6
            // is literal.
            var _天気の補正後ダメージ = (4 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = _天気の補正後ダメージ.ToString() + "ダメージを1~6回" + System.Environment.NewLine + "ランダムな敵に振り分ける";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to random enemies" + System.Environment.NewLine + "1~6 times.";
            }
        }
        else if (this.name == "Cコモン-あやしいシノギ")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // The value is built from the power counters (_追加スキルバフ, _このスキルの追加パワー), not the damage
            // ones, so it follows power bonuses. For example, 10 + 3 + 1 = 14.
            var _天気の補正後ダメージ = (10 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The text presents the value as power given to every card in hand.
                _スキル効果テキスト.text = "控えのカード全てに" + System.Environment.NewLine + _天気の補正後ダメージ.ToString() + "パワーを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Give " + _天気の補正後ダメージ.ToString() + " power to all cards in your hand.";
            }
        }
        else if (this.name == "Cレジェンド-アサシンブレード")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 20 plus the damage bonuses. For example, 20 + 5 + 0 = 25.
            var _天気の補正後ダメージ = (20 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "効果なしの敵全てに" + System.Environment.NewLine + _天気の補正後ダメージ.ToString() + "ダメージを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to the enemies " + System.Environment.NewLine + "with no abilities.";
            }
        }
        else if (this.name == "Cアンコ-諸刃の突撃")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 10 plus the damage bonuses; the same number is used for enemies and, on a loss,
            // for allies.
            var _天気の補正後ダメージ = (10 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = _天気の補正後ダメージ.ToString() + "ダメージを全ての敵に与える" + System.Environment.NewLine + "負けた場合味方にも与える";
            }
            else
            {
                // The English text repeats the value twice, while the Japanese text states it
                // once.
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all enemies." + System.Environment.NewLine + "If you lose, deal " + _天気の補正後ダメージ.ToString() + " damage to all allies too.";
            }
        }
        else if (this.name == "Cレジェンド-カリスマのオーラ")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 30 plus the power bonuses: the normal amount.
            var _天気の補正後パワー1 = (30 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);
            // Base 65 with the same bonuses, so it always stays 35 above the first value. A buff
            // bonus of 2 gives 32 and 67.
            var _天気の補正後パワー2 = (65 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "控えの5列目のカードに" + _天気の補正後パワー1.ToString() + "パワーを与える" + System.Environment.NewLine + "それがカリスマなら代わりに" + _天気の補正後パワー2.ToString() + "パワーを与える";
            }
            else
            {
                // The English text names the 5th card in hand and uses the second value only in
                // the conditional sentence.
                _スキル効果テキスト.text = _スキル効果テキスト.text = "Give " + _天気の補正後パワー1.ToString() + " power to the 5th card in your hand." + System.Environment.NewLine + "If that is celebrity, give " + _天気の補正後パワー2 + " power instead.";
            }
        }
        else if (this.name == "Cアンコ-見せしめ")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 15 plus the damage bonuses. For example, 15 + 2 + 0 = 17.
            var _天気の補正後ダメージ = (15 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "最後にプレイした列にいる敵と" + System.Environment.NewLine + "それと同じ数のパワーを持つ敵全てに" + System.Environment.NewLine + _天気の補正後ダメージ.ToString() + "ダメージを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to the enemy in the row" + System.Environment.NewLine + "you played a card last time and other enemies" + System.Environment.NewLine + "with the same power.";
            }
        }
        else if (this.name == "Cレア-銃器提供")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 9 plus the power bonuses; this is the per-hit amount over 1 to 6 hits.
            var _天気の補正後パワー = 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = _天気の補正後パワー.ToString() + "パワーを1~6回" + System.Environment.NewLine + "ランダムな場の味方に振り分ける";
            }
            else
            {
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to random allies on the field 1~6 times.";
            }
        }
        else if (this.name == "Cレア-強行突破")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 80 plus the power bonuses; this is a total split among allies. For example, 80
            // + 4 + 0 = 84.
            var _天気の補正後パワー = (80 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = _天気の補正後パワー.ToString() + "パワーを場の味方に" + System.Environment.NewLine + "ランダムに振り分ける";
            }
            else
            {
                _スキル効果テキスト.text = "Distribute " + _天気の補正後パワー.ToString() + " power randomly" + System.Environment.NewLine + "among all allies.";
            }
        }
        else if (this.name == "Cレア-取引")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 22 plus the power bonuses. For example, 22 + 3 + 0 = 25.
            var _天気の補正後パワー = (22 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "控えのカード全てを" + System.Environment.NewLine + "ランダムなお邪魔ロボに入れ替える" + System.Environment.NewLine + "場の味方全てに" + _天気の補正後パワー.ToString() + "パワーを与える";
            }
            else
            {
                // The English text puts the power sentence first and the replacement second, the
                // reverse of the Japanese order.
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to all allies on the field." + System.Environment.NewLine + "Replace all cards in your hand with Spy Robots.";
            }
        }
        else if (this.name == "Cレジェンド-賭博黙示録")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // No base or bonus: the shown power equals the live _失敗した博打スキルの数.
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "場の味方全てに" + System.Environment.NewLine + "今まで失敗した博打スキルの数と同じ数の" + System.Environment.NewLine + "パワーを与える（現在" + ゲームマネジャー._失敗した博打スキルの数.ToString() + "）";
            }
            else
            {
                _スキル効果テキスト.text = "Give all allies on the field the power equal to the" + System.Environment.NewLine + "number of times you lost by gambling." + System.Environment.NewLine + "（current " + ゲームマネジャー._失敗した博打スキルの数.ToString() + "）";
            }
        }
        else if (this.name == "Cアンコ-逆恨み")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Reads the same counter as the previous branch, so both texts show the same figure
            // for the same game state.
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "全ての敵に今まで失敗した博打スキルの数と" + System.Environment.NewLine + "同じ数のダメージを与える（現在 " + ゲームマネジャー._失敗した博打スキルの数.ToString() + "）";
            }
            else
            {
                _スキル効果テキスト.text = "Deal all enemies the damage equal to" + System.Environment.NewLine + "the number of times you lost by gambling." + System.Environment.NewLine + "(current " + ゲームマネジャー._失敗した博打スキルの数.ToString() + ")";
            }
        }
        else if (this.name == "Dアンコ-レッドミスト")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 20 plus the damage bonuses, for the even-numbered rows.
            var _天気の補正後ダメージ = (20 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);
            // Base 6 plus the power bonuses, given to the enemies in the odd-numbered rows.
            var _天気の補正後パワー = (6 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // In Japanese the row lists are written as runs of digits (24 and 135). The
                // English text spells them out as 2nd and 4th, and 1st, 3rd and 5th.
                _スキル効果テキスト.text = "24列目の敵に" + _天気の補正後ダメージ.ToString() + "ダメージを与え" + System.Environment.NewLine + "135列目の敵に" + _天気の補正後パワー.ToString() + "パワーを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to the enemies in the 2nd and" + System.Environment.NewLine + "4th rows. Give " + _天気の補正後パワー.ToString() + " power to the enemies" + System.Environment.NewLine + "in the 1st, 3rd, and 5th rows.";
            }
        }
        else if (this.name == "Dコモン-ワニワニパニック")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 8 plus the damage bonuses, for even-powered enemies.
            var _天気の補正後ダメージ = (8 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);
            // Base 7 plus the power bonuses, for odd-powered enemies. The two values use separate
            // counters.
            var _天気の補正後パワー = (7 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "偶数のパワーを持つ敵全てに" + _天気の補正後ダメージ.ToString() + "ダメージを与え" + System.Environment.NewLine + "奇数のパワーを持つ敵全てに" + _天気の補正後パワー.ToString() + "パワーを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all even-powered enemies." + System.Environment.NewLine + "Give " + _天気の補正後パワー.ToString() + " power to all odd-powered enemies.";
            }
        }
        else if (this.name == "Dコモン-ブラックミスト")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 8 plus the damage bonuses. The rows are the reverse of レッドミスト: damage goes to
            // 1, 3 and 5.
            var _天気の補正後ダメージ = (8 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);
            // Base 6 plus the power bonuses, for rows 2 and 4.
            var _天気の補正後パワー = (6 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "135列目の敵に" + _天気の補正後ダメージ.ToString() + "ダメージを与え" + System.Environment.NewLine + "24列目の敵に" + _天気の補正後パワー.ToString() + "パワーを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to the enemies" + System.Environment.NewLine + "in the 1st, 3rd, and 5th rows. Give " + _天気の補正後パワー.ToString() + " power" + System.Environment.NewLine + "to the enemies in the 2nd and 4th rows.";
            }
        }
        else if (this.name == "Dコモン-ドーピング")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }


            // Base 4 plus the power bonuses. The loss of 4 points in the text is a literal.
            var _天気の補正後パワー = (4 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "場の味方全てに" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "信用ポイントを4失う";
            }
            else
            {
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to all allies on the field." + System.Environment.NewLine + "Lose 4 Trust Levels.";
            }
        }
        else if (this.name == "Dコモン-デスグラビティ")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 8 plus the damage bonuses; this is the per-round amount, repeated until someone
            // goes down.
            var _天気の補正後ダメージ = (8 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "場の全てのキャラクターに" + _天気の補正後ダメージ.ToString() + "ダメージを与える" + System.Environment.NewLine + "誰かがダウンするまで繰り返す";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all characters on the field." + System.Environment.NewLine + "Continue until someone goes down.";
            }
        }
        else if (this.name == "Dアンコ-イカれた実験")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 4 plus the power bonuses, given to enemies. The extra coin is the literal 1.
            var _天気の補正後パワー = (4 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "全ての敵に" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "ターンの最初に得るコインの量を1増やす";
            }
            else
            {
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to all enemies." + System.Environment.NewLine + "Gain 1 additional coin at the start of your turn.";
            }
        }
        else if (this.name == "Dレア-アブない実験")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 4 plus the power bonuses, for the enemies outside the target row.
            var _天気の補正後パワー = (4 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The row number goes before 列目 with no suffix, as in the other Japanese row
                // texts.
                _スキル効果テキスト.text = _このターンの対象列.ToString() + "列目の敵をダウンさせる" + System.Environment.NewLine + "それ以外の敵全てに" + _天気の補正後パワー.ToString() + "パワーを与える" + System.Environment.NewLine + "対象の列は毎ターン入れ替わる";
            }
            else
            {
                // Same ordinal rule as the other row-based branches.
                if (_このターンの対象列 == 1)
                {
                    // "st" case.
                    _スキル効果テキスト.text = "Take down the enemy in the " + _このターンの対象列.ToString() + "st row." + System.Environment.NewLine + "Give " + _天気の補正後パワー.ToString() + " power to other enemies." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else if (_このターンの対象列 == 2)
                {
                    // "nd" case.
                    _スキル効果テキスト.text = "Take down the enemy in the " + _このターンの対象列.ToString() + "nd row." + System.Environment.NewLine + "Give " + _天気の補正後パワー.ToString() + " power to other enemies." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else if (_このターンの対象列 == 3)
                {
                    // "rd" case.
                    _スキル効果テキスト.text = "Take down the enemy in the " + _このターンの対象列.ToString() + "rd row." + System.Environment.NewLine + "Give " + _天気の補正後パワー.ToString() + " power to other enemies." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else
                {
                    // "th" fallback for every other value.
                    _スキル効果テキスト.text = "Take down the enemy in the " + _このターンの対象列.ToString() + "th row." + System.Environment.NewLine + "Give " + _天気の補正後パワー.ToString() + " power to other enemies." + System.Environment.NewLine + "The target row changes each turn.";
                }
            }

        }
        else if (this.name == "Dアンコ-ワニワニデストラクション")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 16 plus the damage bonuses. The text covers every even-powered character, not
            // only enemies.
            var _天気の補正後ダメージ = (16 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "偶数のパワーを持つキャラクター全てに" + System.Environment.NewLine + _天気の補正後ダメージ.ToString() + "ダメージを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all even-powered" + System.Environment.NewLine + "characters.";
            }
        }
        else if (this.name == "Dアンコ-オートファジー")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 14 plus the power bonuses. The fruit threshold of 1 is literal.
            var _天気の補正後パワー = (14 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = "果物の数が1以下の列の" + System.Environment.NewLine + "味方全てに" + _天気の補正後パワー.ToString() + "パワーを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Give " + _天気の補正後パワー.ToString() + " power to all allies who have" + System.Environment.NewLine + "only 1 fruit or no fruits.";
            }
        }
        else if (this.name == "Aレア-溢れ出す闘志")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // No value is computed; doubling is stated in the text and only the row number varies.
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = _このターンの対象列.ToString() + "列目の味方のパワーを倍にする" + System.Environment.NewLine + "対象の列は毎ターン入れ替わる";
            }
            else
            {
                // Same ordinal rule as the other row-based branches.
                if (_このターンの対象列 == 1)
                {
                    // "st" case.
                    _スキル効果テキスト.text = "Double the power of the ally in the " + _このターンの対象列.ToString() + "st row." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else if (_このターンの対象列 == 2)
                {
                    // "nd" case.
                    _スキル効果テキスト.text = "Double the power of the ally in the " + _このターンの対象列.ToString() + "nd row." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else if (_このターンの対象列 == 3)
                {
                    // "rd" case.
                    _スキル効果テキスト.text = "Double the power of the ally in the " + _このターンの対象列.ToString() + "rd row." + System.Environment.NewLine + "The target row changes each turn.";
                }
                else
                {
                    // "th" fallback for every other value.
                    _スキル効果テキスト.text = "Double the power of the ally in the " + _このターンの対象列.ToString() + "th row." + System.Environment.NewLine + "The target row changes each turn.";
                }
            }
        }
        else if (this.name == "Dレア-パープルボルテックス")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 16 plus the damage bonuses, used only for enemies whose ones digit is already
            // 0.
            var _天気の補正後ダメージ = (16 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The examples 27→20 and 5→0 are fixed text illustrating the effect and are not
                // computed.
                _スキル効果テキスト.text = "全ての敵のパワーの1の位を0にする" + System.Environment.NewLine + "（例 27→20, 5→0）" + System.Environment.NewLine + "既に0の場合は" + _天気の補正後ダメージ.ToString() + "ダメージを与える";
            }
            else
            {
                _スキル効果テキスト.text = "Set the ones digit of the power of enemies" + System.Environment.NewLine + "on the field to 0.  (e.g. 27→20, 5→0)" + System.Environment.NewLine + "If it is already 0, deal " + _天気の補正後ダメージ.ToString() + " damage to that enemy.";
            }
        }
        else if (this.name == "Dレア-焼畑")
        {
            // Same localizer precondition as the other branches.
            if (_スキル効果テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Base 22 plus the damage bonuses. The fruit count is not subtracted here; the text
            // states the reduction instead, so the number shown is the amount before it.
            var _天気の補正後ダメージ = (22 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The Japanese text takes two lines: the damage, then the per-fruit reduction.
                _スキル効果テキスト.text = "全ての敵に" + _天気の補正後ダメージ.ToString() + "ダメージを与える" + System.Environment.NewLine + "場の果物の数だけダメージ量が減る";
            }
            else
            {
                _スキル効果テキスト.text = "Deal " + _天気の補正後ダメージ.ToString() + " damage to all enemies." + System.Environment.NewLine + "Lose 1 damage value for each fruit on the field.";
            }
        }
    }
}
