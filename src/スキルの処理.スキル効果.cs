/*
 * Builds the skill descriptions shown each turn and plays a skill's activation. At the start of a
 * turn, _ターン開始時テキストアップデート picks this turn's random target or mode into _このターンの対象列 and writes
 * matching Japanese or English text. When the skill fires, _スキル効果 lays out a DOTween timeline:
 * item rewards are added to static counters on ゲームマネジャー, then control passes to _スキル効果の振り分け with
 * the caller's completion action. The branches in both methods are chosen by the GameObject's
 * name. _エージェント追加 separately grows every list in カードリスト._カード割合リストのリスト by a share of its own
 * length.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Localization.PropertyVariants;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;
using static UnityEngine.QualitySettings;

public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// Refreshes this skill's description for a new turn, choosing the branch by the GameObject's
    /// name. A name that matches no branch leaves both the text and _このターンの対象列 unchanged. Each
    /// branch runs in the same order: adjust the text size when the localizer is on, roll this
    /// turn's target into the field, compute the shown power where the skill has one, then write
    /// Japanese for the "ja" locale and English for any other.
    /// </summary>
    public void _ターン開始時テキストアップデート()
    {
        // The name must equal the branch string exactly, prefix and hyphen included. An instance
        // whose name carries any extra suffix, such as Unity's "(Clone)" after Instantiate,
        // matches no branch here.
        if (this.name == "Aコモン-馬の加護")
        {
            // The text's object must carry a GameObjectLocalizer, because its enabled flag is read
            // with no null check. The size adjustment runs before the text is replaced.
            if (_スキル効果テキスト.transform.GetComponent<GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Random.Range with int arguments excludes its upper bound, so the row is 1 to 5. The
            // roll is stored in the field rather than a local, so the value the text shows stays
            // on this instance after the method returns.
            this._このターンの対象列 = UnityEngine.Random.Range(1, 6);
            // The shown power is the skill's base plus the shared buff on ゲームマネジャー and this
            // skill's own bonus. For example, base 10 with a buff of 2 and a bonus of 3 shows 15.
            int _パワー = 10 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

            // Only the "ja" locale gets Japanese. Every other locale, not just English, falls
            // through to the English text.
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The Japanese text writes the number directly before its counter word, so it
                // needs no ordinal handling and has one line for every roll.
                _スキル効果テキスト.text = this._このターンの対象列.ToString()
                + "列目の味方に" + _パワー.ToString() + "パワーを与える" + Environment.NewLine +
                "対象の列は毎ターン入れ替わる";
            }
            else
            {
                // English needs an ordinal suffix: 1 takes "st", 2 "nd", 3 "rd", and the else
                // branch covers both 4 and 5 with "th". Tracing a roll of 2 with power 15 gives
                // "Give 15 power to the ally in the 2nd row." followed by the change-each-turn
                // line.
                if (this._このターンの対象列 == 1)
                {
                    _スキル効果テキスト.text =
                    "Give " + _パワー.ToString() + " power to the ally in the " + this._このターンの対象列.ToString() + "st row." + System.Environment.NewLine +
                    "The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 2)
                {
                    _スキル効果テキスト.text =
                    "Give " + _パワー.ToString() + " power to the ally in the " + this._このターンの対象列.ToString() + "nd row." + System.Environment.NewLine +
                    "The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 3)
                {
                    _スキル効果テキスト.text =
                    "Give " + _パワー.ToString() + " power to the ally in the " + this._このターンの対象列.ToString() + "rd row." + System.Environment.NewLine +
                    "The target row changes each turn.";
                }
                else
                {
                    _スキル効果テキスト.text =
                    "Give " + _パワー.ToString() + " power to the ally in the " + this._このターンの対象列.ToString() + "th row." + System.Environment.NewLine +
                    "The target row changes each turn.";
                }

            }
        }
        else if (this.name == "Aコモン-魔力共鳴")
        {
            if (_スキル効果テキスト.transform.GetComponent<GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            this._このターンの対象列 = UnityEngine.Random.Range(1, 6);
            // Same steps as the branch above, with a base of 7. With no buff and no bonus the text
            // shows 7.
            int _パワー = 7 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // Both the Japanese and the English text span three lines, joined with
                // Environment.NewLine.
                _スキル効果テキスト.text = this._このターンの対象列.ToString()
                + "列目の味方に" + _パワー.ToString() + "パワーを与える" + System.Environment.NewLine +
                "他の場の味方のタイプをその味方のタイプに" + System.Environment.NewLine + "置き換える 対象の列は毎ターン入れ替わる";
            }
            else
            {

                if (this._このターンの対象列 == 1)
                {
                    _スキル効果テキスト.text = "Give " + _パワー.ToString() + " power to the ally in the " + this._このターンの対象列.ToString() + "st row." + System.Environment.NewLine +
"Transform the types of other allies to that" + System.Environment.NewLine +
"ally’s type. The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 2)
                {
                    _スキル効果テキスト.text = "Give " + _パワー.ToString() + " power to the ally in the " + this._このターンの対象列.ToString() + "nd row." + System.Environment.NewLine +
"Transform the types of other allies to that" + System.Environment.NewLine +
"ally’s type. The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 3)
                {
                    _スキル効果テキスト.text = "Give " + _パワー.ToString() + " power to the ally in the " + this._このターンの対象列.ToString() + "rd row." + System.Environment.NewLine +
"Transform the types of other allies to that" + System.Environment.NewLine +
"ally’s type. The target row changes each turn.";
                }
                else
                {
                    _スキル効果テキスト.text = "Give " + _パワー.ToString() + " power to the ally in the " + this._このターンの対象列.ToString() + "th row." + System.Environment.NewLine +
"Transform the types of other allies to that" + System.Environment.NewLine +
"ally’s type. The target row changes each turn.";

                }
            }
        }
        else if (this.name == "Aコモン-鹿の加護")
        {
            if (_スキル効果テキスト.transform.GetComponent<GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // The roll again spans 1 to 5, but here it names a position among hand cards rather
            // than a field row. The roll does not depend on how many cards are held.
            this._このターンの対象列 = UnityEngine.Random.Range(1, 6);
            int _パワー = 10 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The hand position is written between the hand prefix and the counter, so a roll
                // of 4 reads as the fourth hand card.
                _スキル効果テキスト.text = "控えの" + this._このターンの対象列.ToString() + "列目のカードに" + _パワー.ToString()+
                "パワーを与える" + System.Environment.NewLine + "対象の列は毎ターン入れ替わる";
            }
            else
            {
                if (this._このターンの対象列 == 1)
                {
                    _スキル効果テキスト.text = "Give "+ _パワー.ToString() + " power to the " + this._このターンの対象列.ToString() + "st card in your hand." + System.Environment.NewLine +
"The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 2)
                {
                    _スキル効果テキスト.text = "Give "+ _パワー.ToString() + " power to the " + this._このターンの対象列.ToString() + "nd card in your hand." + System.Environment.NewLine +
"The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 3)
                {
                    _スキル効果テキスト.text = "Give "+ _パワー.ToString() + " power to the " + this._このターンの対象列.ToString() + "rd card in your hand." + System.Environment.NewLine +
"The target row changes each turn.";
                }
                else
                {
                    _スキル効果テキスト.text = "Give "+ _パワー.ToString() + " power to the " + this._このターンの対象列.ToString() + "th card in your hand." + System.Environment.NewLine +
"The target row changes each turn.";
                }
            }
        }
        else if (this.name == "Aコモン-魔力の糸")
        {
            if (_スキル効果テキスト.transform.GetComponent<GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            this._このターンの対象列 = UnityEngine.Random.Range(1, 6);
            // Base 6. With a buff of 1 and a bonus of 0, the text shows 7.
            int _パワー = 6 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The text names the rolled row and all allies sharing its type, and it spans
                // three lines in both languages.
                _スキル効果テキスト.text = this._このターンの対象列.ToString()
                + "列目の場の味方と" + System.Environment.NewLine +
                "それと同じタイプの味方全てに" + _パワー.ToString() + "パワーを与える" + System.Environment.NewLine +
                "対象の列は毎ターン入れ替わる";
            }
            else
            {
                if (this._このターンの対象列 == 1)
                {
                    _スキル効果テキスト.text = "Give " + _パワー.ToString() + " power to the ally in the " + this._このターンの対象列.ToString() + "st row" + System.Environment.NewLine +
"and all other allies of the same type." + System.Environment.NewLine +
"The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 2)
                {
                    _スキル効果テキスト.text = "Give " + _パワー.ToString() + " power to the ally in the " + this._このターンの対象列.ToString() + "nd row" + System.Environment.NewLine +
"and all other allies of the same type." + System.Environment.NewLine +
"The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 3)
                {
                    _スキル効果テキスト.text = "Give " + _パワー.ToString() + " power to the ally in the " + this._このターンの対象列.ToString() + "rd row" + System.Environment.NewLine +
"and all other allies of the same type." + System.Environment.NewLine +
"The target row changes each turn.";
                }
                else
                {
                    _スキル効果テキスト.text = "Give " + _パワー.ToString() + " power to the ally in the " + this._このターンの対象列.ToString() + "th row" + System.Environment.NewLine +
"and all other allies of the same type." + System.Environment.NewLine +
"The target row changes each turn.";
                }

            }
        }
        else if (this.name == "Aアンコ-兎の加護")
        {
            if (_スキル効果テキスト.transform.GetComponent<GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }
                    
            // Range(0, 2) yields only 0 or 1. Here the field holds a mode rather than a row: 0
            // selects the highest-power wording and 1 the lowest, in both languages.
            this._このターンの対象列 = UnityEngine.Random.Range(0, 2);
            // Base 16. This is the largest base among these branches, and the buff and bonus are
            // added the same way.
            int _パワー = 16 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                if (this._このターンの対象列 == 0)
                {
                    _スキル効果テキスト.text = "一番パワーの高い場の味方1体に" + _パワー.ToString() +
                        "パワーを与える" + System.Environment.NewLine + "\"高い\"と\"低い\"は毎ターンランダムに決まる";
                }
                else
                {
                    _スキル効果テキスト.text = "一番パワーの低い場の味方1体に" + _パワー.ToString() +
                        "パワーを与える" + System.Environment.NewLine + "\"高い\"と\"低い\"は毎ターンランダムに決まる";
                }

            }
            else
            {
                if (this._このターンの対象列 == 0)
                {
                    _スキル効果テキスト.text = "Give " + _パワー.ToString() + " power to the ally with the highest power" + System.Environment.NewLine +
"on the field. The \"highest\" and \"lowest\" are" + System.Environment.NewLine + "changed randomly each turn.";
                }
                else
                {
                    _スキル効果テキスト.text = "Give " + _パワー.ToString() + " power to the ally with the lowest power" + System.Environment.NewLine +
"on the field. The \"highest\" and \"lowest\" are" + System.Environment.NewLine + "changed randomly each turn.";
                }

            }
        }
        else if (this.name == "Aアンコ-亀の加護")
        {
            if (_スキル効果テキスト.transform.GetComponent<GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }
            
            // Same 0-or-1 mode as the previous branch, but the target is a hand card. The Japanese
            // text puts the power on its own line after the target phrase.
            this._このターンの対象列 = UnityEngine.Random.Range(0, 2);
            int _パワー = 16 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                if (this._このターンの対象列 == 0)
                {
                    _スキル効果テキスト.text = "一番パワーの高い控えのカード1枚に" + System.Environment.NewLine + _パワー.ToString() +
                        "パワーを与える" + System.Environment.NewLine + "\"高い\"と\"低い\"は毎ターンランダムに決まる";
                }
                else
                {
                    _スキル効果テキスト.text = "一番パワーの低い控えのカード1枚に" + System.Environment.NewLine   + _パワー.ToString() +
                        "パワーを与える" + System.Environment.NewLine + "\"高い\"と\"低い\"は毎ターンランダムに決まる";
                }

            }
            else
            {
                // The English wording mirrors the field version above, with "a card ... in your
                // hand" in place of the ally on the field.
                if (this._このターンの対象列 == 0)
                {
                    _スキル効果テキスト.text = "Give " + _パワー.ToString() + " power to a card with the highest power" + System.Environment.NewLine +
"in your hand. The \"highest\" and \"lowest\" are" + System.Environment.NewLine + "changed randomly each turn.";
                }
                else
                {
                    _スキル効果テキスト.text = "Give " + _パワー.ToString() + " power to a card with the lowest power" + System.Environment.NewLine +
"in your hand. The \"highest\" and \"lowest\" are" + System.Environment.NewLine + "changed randomly each turn.";
                }

            }
        }
        else if (this.name == "Aレア-溢れ出す闘志")
        {
            if (_スキル効果テキスト.transform.GetComponent<GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }
            
            // No power is computed, because the text doubles the target's power instead of adding
            // a fixed amount. The shared buff and this skill's bonus play no part in this text.
            this._このターンの対象列 = UnityEngine.Random.Range(1, 6);

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = this._このターンの対象列.ToString()
                + "列目の味方のパワーを倍にする" + System.Environment.NewLine + "対象の列は毎ターン入れ替わる";
            }
            else
            {
                if (this._このターンの対象列 == 1)
                {
                    _スキル効果テキスト.text =
                    "Double the power of the ally in the " + this._このターンの対象列.ToString() + "st row." + System.Environment.NewLine +
                    "The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 2)
                {
                    _スキル効果テキスト.text =
                    "Double the power of the ally in the " + this._このターンの対象列.ToString() + "nd row." + System.Environment.NewLine +
                    "The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 3)
                {
                    _スキル効果テキスト.text =
                    "Double the power of the ally in the " + this._このターンの対象列.ToString() + "rd row." + System.Environment.NewLine +
                    "The target row changes each turn.";
                }
                else
                {
                    _スキル効果テキスト.text =
                    "Double the power of the ally in the " + this._このターンの対象列.ToString() + "th row." + System.Environment.NewLine +
                    "The target row changes each turn.";
                }

            }
        }
        else if (this.name == "Aレア-光の導き")
        {
            if (_スキル効果テキスト.transform.GetComponent<GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            this._このターンの対象列 = UnityEngine.Random.Range(1, 6);
            // The same computed power appears twice in the text: once for the immediate gain and
            // once for the lasting gain of cards with that name.
            int _パワー = 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The Japanese text runs to three lines. The power value is repeated in the second
                // line.
                _スキル効果テキスト.text = "控えの" + this._このターンの対象列.ToString()
                + "列目のカードに" + _パワー.ToString() + "パワーを与える" + System.Environment.NewLine +
                "そのカードはこの対戦中パワーが" + _パワー.ToString() + "増える" + System.Environment.NewLine +
                "対象の列は毎ターン入れ替わる";
            }
            else
            {
                if (this._このターンの対象列 == 1)
                {
                    _スキル効果テキスト.text =
                    "Give " + _パワー.ToString() + " power to the " + this._このターンの対象列.ToString() + "st card in your hand." + System.Environment.NewLine +
                    "Cards with that name gain " + _パワー.ToString() + " power during this game." + System.Environment.NewLine +
                    "The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 2)
                {
                    _スキル効果テキスト.text =
                    "Give " + _パワー.ToString() + " power to the " + this._このターンの対象列.ToString() + "nd card in your hand." + System.Environment.NewLine +
                    "Cards with that name gain " + _パワー.ToString() + " power during this game." + System.Environment.NewLine +
                    "The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 3)
                {
                    _スキル効果テキスト.text =
                    "Give " + _パワー.ToString() + " power to the " + this._このターンの対象列.ToString() + "rd card in your hand." + System.Environment.NewLine +
                    "Cards with that name gain " + _パワー.ToString() + " power during this game." + System.Environment.NewLine +
                    "The target row changes each turn.";
                }
                else
                {
                    _スキル効果テキスト.text =
                    "Give " + _パワー.ToString() + " power to the " + this._このターンの対象列.ToString() + "th card in your hand." + System.Environment.NewLine +
                    "Cards with that name gain " + _パワー.ToString() + " power during this game." + System.Environment.NewLine +
                    "The target row changes each turn.";
                }
            }
        }
        else if (this.name == "Bレア-電磁パルス")
        {
            if (_スキル効果テキスト.transform.GetComponent<GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            // Like the doubling branch, this one computes no power, because the text sets the
            // enemy's power to a fixed 1.
            this._このターンの対象列 = UnityEngine.Random.Range(1, 6);

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = this._このターンの対象列.ToString()
                + "列目の敵のパワーを1にする" + System.Environment.NewLine +
                "対象の列は毎ターン入れ替わる"
                ;
            }
            else
            {


                if (this._このターンの対象列 == 1)
                {
                    // Unlike the other English texts, the two sentences here are joined with a
                    // space, not a newline.
                    _スキル効果テキスト.text =
                    "Reduce the power of the enemy in the " + this._このターンの対象列.ToString() + "st row to 1." +
                    " The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 2)
                {
                    _スキル効果テキスト.text =
                    "Reduce the power of the enemy in the " + this._このターンの対象列.ToString() + "nd row to 1." +
                    " The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 3)
                {
                    _スキル効果テキスト.text =
                    "Reduce the power of the enemy in the " + this._このターンの対象列.ToString() + "rd row to 1." +
                    " The target row changes each turn.";
                }
                else
                {
                    _スキル効果テキスト.text =
                    "Reduce the power of the enemy in the " + this._このターンの対象列.ToString() + "th row to 1." +
                    " The target row changes each turn.";
                }

            }
        }

        else if (this.name == "Dレア-アブない実験")
        {
            if (_スキル効果テキスト.transform.GetComponent<GameObjectLocalizer>().enabled)
            {
                _文字の大きさ修正();
            }

            this._このターンの対象列 = UnityEngine.Random.Range(1, 6);
            // Base 4. The text applies this power to every enemy outside the rolled row, while the
            // rolled row's enemy is taken down.
            int _パワー = 4 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _スキル効果テキスト.text = this._このターンの対象列.ToString()
                + "列目の敵をダウンさせる" + System.Environment.NewLine +
                "それ以外の敵全てに" + _パワー.ToString() + "パワーを与える" + System.Environment.NewLine +
                "対象の列は毎ターン入れ替わる";
            }
            else
            {

                if (this._このターンの対象列 == 1)
                {
                    // Each English text here has three lines: the take-down row with its ordinal,
                    // the power given to the other enemies, and the change-each-turn line.
                    _スキル効果テキスト.text =
                    "Take down the enemy in the " + this._このターンの対象列.ToString() + "st row." + System.Environment.NewLine +
                    "Give " + _パワー.ToString() + " power to other enemies."
                    + System.Environment.NewLine + "The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 2)
                {
                    _スキル効果テキスト.text =
                    "Take down the enemy in the " + this._このターンの対象列.ToString() + "nd row." + System.Environment.NewLine +
                    "Give " + _パワー.ToString() + " power to other enemies."
                    + System.Environment.NewLine + "The target row changes each turn.";
                }
                else if (this._このターンの対象列 == 3)
                {
                    _スキル効果テキスト.text =
                    "Take down the enemy in the " + this._このターンの対象列.ToString() + "rd row." + System.Environment.NewLine +
                    "Give " + _パワー.ToString() + " power to other enemies."
                    + System.Environment.NewLine + "The target row changes each turn.";
                }
                else
                {
                    _スキル効果テキスト.text =
                    "Take down the enemy in the " + this._このターンの対象列.ToString() + "th row." + System.Environment.NewLine +
                    "Give " + _パワー.ToString() + " power to other enemies."
                    + System.Environment.NewLine + "The target row changes each turn.";
                }
            }
        }
    }

    /// <summary>
    /// Starts a skill activation and returns at once. The item rewards and the effect run later on
    /// DOTween's timeline, so the caller learns of completion only through the action it passes in.
    /// </summary>
    public void _スキル効果(Action _スキル効果終了)
    {
        // Builds the timed skill sequence: a 0.35 s lead-in, one 0.35 s slot for each owned
        // special item, then this skill's own effect, chosen by name. The effect ends through
        // _スキル効果終了 exactly once, so no completion callback is appended here.
        var _シーケンス = DOTween.Sequence();
        // Play is called before anything is appended. Every append still happens within this same
        // call, before the sequence's first update.
        _シーケンス.Play();
        // With both items held, the fan runs at 0.35 s, the broom at 0.70 s and the effect at 1.05
        // s. With only the broom, it runs at 0.35 s and the effect at 0.70 s.
        _シーケンス.AppendInterval(0.35f);
        // The fan item is applied only while its count is above zero, and its 0.35 s gap is added
        // only then. With no items, the effect callback follows the first interval directly.
        if (アイテムの処理._奥義の扇 > 0)
        {
            _シーケンス.AppendCallback(() =>
            {
                // The lambda reads the item count when the sequence reaches this point, not when
                // it is built. The count check above, though, is made only once, at build time.
                // 奥義の扇：スキル発動ごとに持っている数だけ信用ポイントを得る（奥義発動記録・_祭りと同じ）
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(15);
                _エフェクトの処理._リーダーエフェクト("キラキラ");
                // The counter is static on ゲームマネジャー, so the gain belongs to the game rather than
                // this card. Holding 3 fans adds 3 for each activation.
                ゲームマネジャー._信用ポイント += アイテムの処理._奥義の扇;
            });
            _シーケンス.AppendInterval(0.35f);
        }

        // The broom's count is checked once, when the sequence is built, just like the fan's.
        if (アイテムの処理._奥義のほうき > 0)
        {
            // The count is read again inside the callback. If it has dropped to zero by then, the
            // sound and effect still play but nothing is added.
            _シーケンス.AppendCallback(() =>
            {
                // 奥義のほうき：スキル発動ごとに持っている数だけコインを得る
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
                _エフェクトの処理._リーダーエフェクト("コインゲット");
                // This adds to the static coin total by the count read at this moment. For
                // example, 2 brooms add 2 coins for each skill activation.
                ゲームマネジャー._所持コイン += アイテムの処理._奥義のほうき;
            });
            _シーケンス.AppendInterval(0.35f);
        }
        _シーケンス.AppendCallback(() =>
        {
            // Logs the exact name that the following dispatch compares against.
            Debug.Log(gameObject.name);
            // The effect is picked by this card's name, the same way _テキストアップデート picks its
            // text. The caller's completion action runs at the end of that effect.
            _スキル効果の振り分け(_スキル効果終了);
        });
    }

    /// <summary>
    /// Appends entries of value 4 to every list in カードリスト._カード割合リストのリスト, in proportion to that
    /// list's current length. The method writes to the shared static lists in place and returns
    /// nothing.
    /// </summary>
    void _エージェント追加(float _パーセンテージ)
    {
        // Only the inner lists change, never the outer one, so the foreach over the outer list
        // stays valid while entries are added.
        foreach (List<int> _割合リスト in カードリスト._カード割合リストのリスト)
        {
            // The length is read once, before any additions, so new entries do not feed back into
            // the count. The int-times-float product is widened to double and rounded half away
            // from zero. For example, 10 entries at 0.25 gives 2.5, rounded to 3. A zero or
            // negative percentage, or an empty list, adds nothing.
            double _追加数 = Math.Round((double)(_割合リスト.Count * _パーセンテージ), MidpointRounding.AwayFromZero);
            for (int i = 0; i < _追加数; i++)
            {
                _割合リスト.Add(4);
            }
        }
    }

    /// <summary>
    /// These fields are private and carry no SerializeField, so Unity's inspector does not override
    /// them. Every instance starts with these values.
    /// </summary>
    float _拡大率 = 0.075f;
    float _tween時間 = 1.5f;
    int _振動数 = 20;
}
