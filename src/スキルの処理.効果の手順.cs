/*
 * Runs the separate steps of skill effects as small methods on a nested helper that reaches back
 * into the owning skill through _本体. Most steps play a sound through the game manager instance and
 * show an effect at the leader, at a row or over the whole screen. They then change shared state:
 * ally row power held on each row's カードプレイ時の処理 component, reserve card power stored as display
 * text, static coin, credit, buff and tutorial values, or another skill's extra power. Only the
 * numbered 終了処理 methods and チュートリアル進行度19設定 invoke _スキル効果終了; the other steps never signal the end
 * themselves. Most power boosts add the static 追加スキルバフ and this skill's _このスキルの追加パワー, so raising
 * either before a boost step makes that boost larger.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Steamworks;
using System;
using DG.Tweening;
using UnityEngine.SceneManagement;

public partial class スキルの処理 : MonoBehaviour
{
    private sealed partial class スキル効果の手順
    {
        // _スキル効果 の中で作られ、そのスキル自身と終了の合図を持つ。
        public スキルの処理 _本体;
        /// <summary>
        /// Invoked with no null check, so calling any ending step before this delegate is assigned
        /// throws NullReferenceException.
        /// </summary>
        public System.Action _スキル効果終了;

        /// <summary>
        /// Only reports the end of this skill's effect through the stored callback; every numbered
        /// 終了処理 method below does the same and nothing else.
        /// </summary>
        internal void 終了処理1()
        {
            _スキル効果終了();
        }


        internal void 終了処理2()
        {
            _スキル効果終了();
        }


        internal void 終了処理3()
        {
            _スキル効果終了();
        }


        /// <summary>
        /// Unlike the all-row boosts, this does not check whether row 2 holds a card before adding
        /// power. Example: buff 2 and extra power 4 give 10 + 2 + 4 = 16.
        /// </summary>
        internal void 味方2列目パワー10強化()
        {
            _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);//ブワァッ！
            _本体._エフェクトの処理._2列目味方エフェクト("魔法-ピンク");

            _本体._味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 10 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
        }


        /// <summary>
        /// Turns the tutorial line on but fully transparent, so it stays invisible until its
        /// CanvasGroup alpha is raised elsewhere.
        /// </summary>
        internal void チュートリアルセリフ19表示()
        {
            _本体._チュートリアルマネジャー._セリフリスト[19].SetActive(true);
            _本体._チュートリアルマネジャー._セリフリスト[19].transform.GetComponent<CanvasGroup>().alpha = 0;
        }


        /// <summary>
        /// Writes the static progress value directly, enables the click panel, and is itself an
        /// ending step because it invokes _スキル効果終了.
        /// </summary>
        internal void チュートリアル進行度19設定()
        {
            チュートリアルマネジャー._進行度 = 19;
            _本体._チュートリアルマネジャー._クリック用パネル.SetActive(true);

            _スキル効果終了();
        }


        /// <summary>
        /// The static buff is shared by all skills, so after this step every later boost in this
        /// class grows by one more. Example: 味方全列パワー1強化 then adds 1 + 1 + extra power to each
        /// occupied row.
        /// </summary>
        internal void 追加スキルバフ加算()
        {
            _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(61);//キラキラ
            _本体._エフェクトの処理._リーダーエフェクト("チャージ-赤");

            ゲームマネジャー._追加スキルバフ += 1;
        }


        internal void 終了処理4()
        {
            _スキル効果終了();
        }


        /// <summary>
        /// Adds a fixed 4 coins to the static coin total with no buff or extra power applied.
        /// </summary>
        internal void コイン4獲得()
        {
            _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);//コイン
            _本体._エフェクトの処理._リーダーエフェクト("コインゲット");

            ゲームマネジャー._所持コイン += 4;
        }


        /// <summary>
        /// Counts one more skill used this turn, then adds each item count directly. Example: 奥義の扇
        /// at 2 adds 2 credit points, and 奥義のほうき at 0 adds no coins.
        /// </summary>
        internal void 奥義発動記録()
        {
            _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(3);//強化スキル
            ゲームマネジャー._このターン発動したスキル数 += 1;


            if (アイテムの処理._奥義の扇 > 0)
            {
                //信用ポイント
                ゲームマネジャー._信用ポイント += アイテムの処理._奥義の扇;
            }
            if (アイテムの処理._奥義のほうき > 0)
            {
                //コイン
                ゲームマネジャー._所持コイン += アイテムの処理._奥義のほうき;
            }
        }


        /// <summary>
        /// Same effect as コイン4獲得, kept as a separate step.
        /// </summary>
        internal void コイン4獲得2()
        {
            _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);//コイン
            _本体._エフェクトの処理._リーダーエフェクト("コインゲット");

            ゲームマネジャー._所持コイン += 4;
        }


        internal void 終了処理5()
        {
            _スキル効果終了();
        }


        internal void 終了処理6()
        {
            _スキル効果終了();
        }


        /// <summary>
        /// An ally row counts as occupied when the first child of the row object has children of
        /// its own. Each row is checked on its own, so the sound and effect play once per occupied
        /// row, up to five times. Example: buff 1 and extra power 0 give each occupied row 2, so
        /// three occupied rows gain 6 in total.
        /// </summary>
        internal void 味方全列パワー1強化()
        {
            if (_本体._味方1列目.transform.GetChild(0).transform.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);//ブワァッ！
                _本体._エフェクトの処理._1列目味方エフェクト("魔法-ピンク");

                _本体._味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 1 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
            }

            if (_本体._味方2列目.transform.GetChild(0).transform.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);//ブワァッ！
                _本体._エフェクトの処理._2列目味方エフェクト("魔法-ピンク");
                _本体._味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 1 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
            }

            if (_本体._味方3列目.transform.GetChild(0).transform.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);//ブワァッ！
                _本体._エフェクトの処理._3列目味方エフェクト("魔法-ピンク");
                _本体._味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 1 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
            }

            if (_本体._味方4列目.transform.GetChild(0).transform.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);//ブワァッ！
                _本体._エフェクトの処理._4列目味方エフェクト("魔法-ピンク");
                _本体._味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 1 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
            }

            if (_本体._味方5列目.transform.GetChild(0).transform.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);//ブワァッ！
                _本体._エフェクトの処理._5列目味方エフェクト("魔法-ピンク");
                _本体._味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 1 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
            }
        }


        /// <summary>
        /// Same callback as 終了処理1.
        /// </summary>
        internal void 終了処理7()
        {
            _スキル効果終了();
        }


        /// <summary>
        /// The else-if chain acts on the single row equal to _このターンの対象列. Nothing happens if that
        /// row is empty or if the value is outside 1–5, and then no sound plays either.
        /// </summary>
        internal void 味方対象列パワー10強化()
        {
            // Same occupancy test as in 味方全列パワー1強化, written with Transform.childCount directly.
            if (_本体._このターンの対象列 == 1 && _本体._味方1列目.transform.GetChild(0).childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);//ブワァッ！
                _本体._エフェクトの処理._1列目味方エフェクト("魔法-ピンク");


                _本体._味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 10 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
            }
            else if (_本体._このターンの対象列 == 2 && _本体._味方2列目.transform.GetChild(0).childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);//ブワァッ！
                _本体._エフェクトの処理._2列目味方エフェクト("魔法-ピンク");


                _本体._味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 10 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
            }
            else if (_本体._このターンの対象列 == 3 && _本体._味方3列目.transform.GetChild(0).childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);//ブワァッ！
                _本体._エフェクトの処理._3列目味方エフェクト("魔法-ピンク");


                _本体._味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 10 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
            }
            else if (_本体._このターンの対象列 == 4 && _本体._味方4列目.transform.GetChild(0).childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);//ブワァッ！
                _本体._エフェクトの処理._4列目味方エフェクト("魔法-ピンク");


                _本体._味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 10 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
            }
            else if (_本体._このターンの対象列 == 5 && _本体._味方5列目.transform.GetChild(0).childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);//ブワァッ！
                _本体._エフェクトの処理._5列目味方エフェクト("魔法-ピンク");


                _本体._味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 10 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
            }
        }


        internal void 終了処理8()
        {
            _スキル効果終了();
        }


        /// <summary>
        /// Reserve power lives only in the text of the "テキスト（パワー）" child of the first card under
        /// the slot, so it is parsed, increased and written back. For reserve slots, occupancy
        /// means the slot itself has a child.
        /// </summary>
        internal void 控え対象列パワー10強化()
        {
            if (_本体._このターンの対象列 == 1 && _本体._控え1列目.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);//ブワァッ！
                _本体._エフェクトの処理._1列目控えエフェクト("魔法-ピンク");

                // If the text does not parse, int.TryParse leaves _強化前 at 0, so the card shows
                // only the bonus. Example: "25", buff 1 and extra power 0 become "36".
                int.TryParse(_本体._控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = 10 + _強化前 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
                _本体._控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }
            else if (_本体._このターンの対象列 == 2 && _本体._控え2列目.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);//ブワァッ！
                _本体._エフェクトの処理._2列目控えエフェクト("魔法-ピンク");

                int.TryParse(_本体._控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = 10 + _強化前 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
                _本体._控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }
            else if (_本体._このターンの対象列 == 3 && _本体._控え3列目.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);//ブワァッ！
                _本体._エフェクトの処理._3列目控えエフェクト("魔法-ピンク");

                int.TryParse(_本体._控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = 10 + _強化前 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
                _本体._控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }
            else if (_本体._このターンの対象列 == 4 && _本体._控え4列目.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);//ブワァッ！
                _本体._エフェクトの処理._4列目控えエフェクト("魔法-ピンク");

                int.TryParse(_本体._控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = 10 + _強化前 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
                _本体._控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }
            else if (_本体._このターンの対象列 == 5 && _本体._控え5列目.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);//ブワァッ！
                _本体._エフェクトの処理._5列目控えエフェクト("魔法-ピンク");

                int.TryParse(_本体._控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = 10 + _強化前 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
                _本体._控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }
        }


        internal void 終了処理9()
        {
            _スキル効果終了();
        }


        /// <summary>
        /// Applies the reserve version of the +1 boost to every occupied reserve slot, with one
        /// sound and effect for each.
        /// </summary>
        internal void 控え全列パワー1強化()
        {
            if (_本体._控え1列目.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);//ブワァッ！
                _本体._エフェクトの処理._1列目控えエフェクト("魔法-ピンク");

                // Same parse, add and write-back as 控え対象列パワー10強化, with a base of 1. Example: "7"
                // with buff 0 and extra power 2 becomes "10".
                int.TryParse(_本体._控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = 1 + _強化前 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
                _本体._控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }

            if (_本体._控え2列目.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);//ブワァッ！
                _本体._エフェクトの処理._2列目控えエフェクト("魔法-ピンク");

                int.TryParse(_本体._控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = 1 + _強化前 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
                _本体._控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }

            if (_本体._控え3列目.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);//ブワァッ！
                _本体._エフェクトの処理._3列目控えエフェクト("魔法-ピンク");

                int.TryParse(_本体._控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = 1 + _強化前 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
                _本体._控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }

            if (_本体._控え4列目.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);//ブワァッ！
                _本体._エフェクトの処理._4列目控えエフェクト("魔法-ピンク");

                int.TryParse(_本体._控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = 1 + _強化前 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
                _本体._控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }

            if (_本体._控え5列目.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);//ブワァッ！
                _本体._エフェクトの処理._5列目控えエフェクト("魔法-ピンク");

                int.TryParse(_本体._控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = 1 + _強化前 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
                _本体._控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }
        }


        internal void 終了処理10()
        {
            _スキル効果終了();
        }


        /// <summary>
        /// Gives +4 extra power to the skill right after this one in _スキルスロット, so that skill's
        /// later boosts each grow by 4. The branches match this skill's position 0 to 3 and need
        /// the next slot to exist. A skill in the last slot, or one not found in the slot list,
        /// changes nothing.
        /// </summary>
        internal void 次のスキル追加パワー強化()
        {
            if (_本体.transform == _本体._スキルスロット.GetChild(0) && _本体._スキルスロット.childCount >= 2)
            {
                // The sound plays only when the next skill has the numeric-boost flag, but the +4
                // is added whether or not it does.
                if (_本体._スキルスロット.GetChild(1).GetComponent<スキルの処理>()._具体的な数値のある強化スキル)
                {
                    _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(61);//キラキラ
                }

                _本体._スキルスロット.GetChild(1).GetComponent<スキルの処理>()._このスキルの追加パワー += 4;
            }
            else if (_本体._スキルスロット.childCount >= 3 && _本体.transform == _本体._スキルスロット.GetChild(1))
            {
                if (_本体._スキルスロット.GetChild(2).GetComponent<スキルの処理>()._具体的な数値のある強化スキル)
                {
                    _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(61);//キラキラ
                }

                _本体._スキルスロット.GetChild(2).GetComponent<スキルの処理>()._このスキルの追加パワー += 4;
            }
            else if (_本体._スキルスロット.childCount >= 4 && _本体.transform == _本体._スキルスロット.GetChild(2))
            {
                if (_本体._スキルスロット.GetChild(3).GetComponent<スキルの処理>()._具体的な数値のある強化スキル)
                {
                    _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(61);//キラキラ
                }

                _本体._スキルスロット.GetChild(3).GetComponent<スキルの処理>()._このスキルの追加パワー += 4;
            }
            else if (_本体._スキルスロット.childCount == 5 && _本体.transform == _本体._スキルスロット.GetChild(3))
            {
                if (_本体._スキルスロット.GetChild(4).GetComponent<スキルの処理>()._具体的な数値のある強化スキル)
                {
                    _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(61);//キラキラ
                }

                _本体._スキルスロット.GetChild(4).GetComponent<スキルの処理>()._このスキルの追加パワー += 4;
            }
        }


        internal void 終了処理11()
        {
            _スキル効果終了();
        }


        /// <summary>
        /// Doubles the text power of the third reserve card only, adding no buff or extra power,
        /// and caps the result at 99999. Example: 60000 doubles to 120000 and is clamped to 99999;
        /// 300 becomes 600.
        /// </summary>
        internal void 控え3列目パワー2倍()
        {
            if (_本体._控え3列目.childCount > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);//スライド

                int.TryParse(_本体._控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = _強化前 * 2;
                if (_強化後 > 99999) { _強化後 = 99999; }

                _本体._エフェクトの処理._3列目控えエフェクト("魔法-ピンク");
                _本体._控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }
        }


        /// <summary>
        /// Same callback as 終了処理1.
        /// </summary>
        internal void 終了処理12()
        {
            _スキル効果終了();
        }


        internal void 終了処理13()
        {
            _スキル効果終了();
        }


        /// <summary>
        /// Adds the game manager's _ステージ番号 to every occupied ally row and reserve card, ignoring
        /// 追加スキルバフ and this skill's extra power. The sound plays once at the start even if every
        /// row is empty. Example: stage 3 turns reserve text "12" into "15".
        /// </summary>
        internal void 全列ステージ番号分強化()
        {
            _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);//カードの強化
            if (_本体._味方1列目.transform.GetChild(0).childCount > 0)
            {
                _本体._エフェクトの処理._1列目味方エフェクト("魔法-青");

                _本体._味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号;
            }
            if (_本体._味方2列目.transform.GetChild(0).childCount > 0)
            {
                _本体._エフェクトの処理._2列目味方エフェクト("魔法-青");

                _本体._味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号;
            }
            if (_本体._味方3列目.transform.GetChild(0).childCount > 0)
            {
                _本体._エフェクトの処理._3列目味方エフェクト("魔法-青");

                _本体._味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号;
            }
            if (_本体._味方4列目.transform.GetChild(0).childCount > 0)
            {
                _本体._エフェクトの処理._4列目味方エフェクト("魔法-青");

                _本体._味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号;
            }
            if (_本体._味方5列目.transform.GetChild(0).childCount > 0)
            {
                _本体._エフェクトの処理._5列目味方エフェクト("魔法-青");

                _本体._味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号;
            }

            // Reserve slots use the same text round-trip as above; an unparsable value becomes
            // just the stage number.
            if (_本体._控え1列目.transform.childCount > 0)
            {
                _本体._エフェクトの処理._1列目控えエフェクト("魔法-青");

                int.TryParse(_本体._控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = _強化前 + _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号;
                _本体._控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }
            if (_本体._控え2列目.transform.childCount > 0)
            {
                _本体._エフェクトの処理._2列目控えエフェクト("魔法-青");

                int.TryParse(_本体._控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = _強化前 + _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号;
                _本体._控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }
            if (_本体._控え3列目.transform.childCount > 0)
            {
                _本体._エフェクトの処理._3列目控えエフェクト("魔法-青");

                int.TryParse(_本体._控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = _強化前 + _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号;
                _本体._控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }
            if (_本体._控え4列目.transform.childCount > 0)
            {
                _本体._エフェクトの処理._4列目控えエフェクト("魔法-青");

                int.TryParse(_本体._控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = _強化前 + _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号;
                _本体._控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }
            if (_本体._控え5列目.transform.childCount > 0)
            {
                _本体._エフェクトの処理._5列目控えエフェクト("魔法-青");

                int.TryParse(_本体._控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = _強化前 + _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号;
                _本体._控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }
        }


        internal void 終了処理14()
        {
            _スキル効果終了();
        }


        /// <summary>
        /// Adds a fixed 3 coins with no buff applied.
        /// </summary>
        internal void コイン3獲得()
        {
            _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);//コイン
            _本体._エフェクトの処理._リーダーエフェクト("コインゲット");

            ゲームマネジャー._所持コイン += 3;
        }


        internal void 終了処理15()
        {
            _スキル効果終了();
        }


        /// <summary>
        /// Grants 7 coins, moves every unused skill into the used list, and, once per turn while
        /// the static deletion list is empty, puts a copy of each slotted skill into the used list.
        /// </summary>
        internal void 金の雨()
        {
            _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);//コイン大
            _本体._エフェクトの処理._画面全体エフェクト("コインの雨");


            ゲームマネジャー._所持コイン += 7;


            // The children are copied to a list first, because reparenting while looping over a
            // Transform changes the children being iterated.
            List<Transform> _移動リスト = new List<Transform>();

            foreach (Transform _リスト in _本体._未使用スキル一覧)
            {
                _移動リスト.Add(_リスト);
            }


            foreach (Transform _スキル in _移動リスト)
            {
                _スキル.SetParent(_本体._使用済みスキル一覧);
            }




            //1ターンの間だけで1回のみ → 削除リスト空なら生成、それ以外は何もしない。

            if (ゲームマネジャー._金の雨で削除するスキルリスト.Count == 0)
            {
                // The slot children are copied first for the same reason, since Instantiate adds
                // new children under the used list.
                List<Transform> _スキルスロットリスト = new List<Transform>();
                foreach(Transform _リスト in _本体._スキルスロット)
                {
                    _スキルスロットリスト.Add(_リスト);
                }


                foreach (Transform _スキル in _スキルスロットリスト)
                {
                    // The template is looked up by the slot skill's name in _スキル一覧. Instantiate
                    // names the copy with a "(Clone)" suffix, and stripping it keeps the copy
                    // findable by that same name later.
                    var _複製スキル = Instantiate(_本体._スキル一覧.Find(_スキル.name).gameObject, _本体._使用済みスキル一覧);
                    _複製スキル.name = _複製スキル.name.Replace("(Clone)", "");

                    // Carries over the slot skill's gained extra power, extra damage, charge-point
                    // text and target row, so the copy keeps its current state instead of the
                    // template's defaults.
                    _複製スキル.GetComponent<スキルの処理>()._このスキルの追加パワー = _スキル.GetComponent<スキルの処理>()._このスキルの追加パワー;
                    _複製スキル.GetComponent<スキルの処理>()._このスキルの追加ダメージ = _スキル.GetComponent<スキルの処理>()._このスキルの追加ダメージ;
                    _複製スキル.transform.Find("フレーム/テキスト（チャージポイント）").GetComponent<Text>().text = _スキル.GetComponent<スキルの処理>()._チャージポイントテキスト.text;
                    _複製スキル.GetComponent<スキルの処理>()._このターンの対象列 = _スキル.GetComponent<スキルの処理>()._このターンの対象列;

                    // Filling this static list is what stops the copying from running again while
                    // the list stays non-empty.
                    ゲームマネジャー._金の雨で削除するスキルリスト.Add(_スキル.gameObject);
                }
            }
        }


        internal void 終了処理16()
        {
            _スキル効果終了();
        }


        internal void 終了処理17()
        {
            _スキル効果終了();
        }


        /// <summary>
        /// Collects the occupied ally rows and boosts one picked at random with 4 + buff + extra
        /// power. With no occupied row, nothing happens and no sound plays.
        /// </summary>
        internal void 味方ランダム落雷強化()
        {
            List<Transform> _味方リスト = new List<Transform>();
            if (_本体._味方1列目.transform.GetChild(0).childCount > 0) { _味方リスト.Add(_本体._味方1列目.transform); }
            if (_本体._味方2列目.transform.GetChild(0).childCount > 0) { _味方リスト.Add(_本体._味方2列目.transform); }
            if (_本体._味方3列目.transform.GetChild(0).childCount > 0) { _味方リスト.Add(_本体._味方3列目.transform); }
            if (_本体._味方4列目.transform.GetChild(0).childCount > 0) { _味方リスト.Add(_本体._味方4列目.transform); }
            if (_本体._味方5列目.transform.GetChild(0).childCount > 0) { _味方リスト.Add(_本体._味方5列目.transform); }

            if (_味方リスト.Count > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(67);//落雷
                // The integer Random.Range excludes its maximum, so every collected row is equally
                // likely. Example: with rows 2 and 5 occupied, each is picked half the time.
                Transform _対象 = _味方リスト[UnityEngine.Random.Range(0, _味方リスト.Count)];

                // The effect is chosen by the row object's name, with 味方配置場所0–4 mapping to rows
                // 1–5. A row with any other name gets the power but no effect.
                if (_対象.name == "味方配置場所0") { _本体._エフェクトの処理._1列目味方エフェクト("落雷-黄"); }
                else if (_対象.name == "味方配置場所1") { _本体._エフェクトの処理._2列目味方エフェクト("落雷-黄"); }
                else if (_対象.name == "味方配置場所2") { _本体._エフェクトの処理._3列目味方エフェクト("落雷-黄"); }
                else if (_対象.name == "味方配置場所3") { _本体._エフェクトの処理._4列目味方エフェクト("落雷-黄"); }
                else if (_対象.name == "味方配置場所4") { _本体._エフェクトの処理._5列目味方エフェクト("落雷-黄"); }

                _対象.GetComponent<カードプレイ時の処理>()._味方のパワー += 4 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
            }
        }


        internal void 終了処理18()
        {
            _スキル効果終了();
        }


        /// <summary>
        /// Unlike the ally version, this list holds the reserve cards themselves, so the effect is
        /// chosen by the card parent's name 控え場所0–4.
        /// </summary>
        internal void 控えランダム落雷強化()
        {
            List<Transform> _控えリスト = new List<Transform>();
            if (_本体._控え1列目.childCount > 0) { _控えリスト.Add(_本体._控え1列目.GetChild(0)); }
            if (_本体._控え2列目.childCount > 0) { _控えリスト.Add(_本体._控え2列目.GetChild(0)); }
            if (_本体._控え3列目.childCount > 0) { _控えリスト.Add(_本体._控え3列目.GetChild(0)); }
            if (_本体._控え4列目.childCount > 0) { _控えリスト.Add(_本体._控え4列目.GetChild(0)); }
            if (_本体._控え5列目.childCount > 0) { _控えリスト.Add(_本体._控え5列目.GetChild(0)); }

            if (_控えリスト.Count > 0)
            {
                _本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(67);//落雷
                Transform _対象 = _控えリスト[UnityEngine.Random.Range(0, _控えリスト.Count)];

                if (_対象.parent.name == "控え場所0") { _本体._エフェクトの処理._1列目控えエフェクト("落雷-黄"); }
                else if (_対象.parent.name == "控え場所1") { _本体._エフェクトの処理._2列目控えエフェクト("落雷-黄"); }
                else if (_対象.parent.name == "控え場所2") { _本体._エフェクトの処理._3列目控えエフェクト("落雷-黄"); }
                else if (_対象.parent.name == "控え場所3") { _本体._エフェクトの処理._4列目控えエフェクト("落雷-黄"); }
                else if (_対象.parent.name == "控え場所4") { _本体._エフェクトの処理._5列目控えエフェクト("落雷-黄"); }

                // Uses the same text round-trip as the other reserve boosts. Example: "8" with
                // buff 1 and extra power 4 becomes "17".
                int.TryParse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text, out int _強化前);
                int _強化後 = 4 + _強化前 + ゲームマネジャー._追加スキルバフ + _本体._このスキルの追加パワー;
                _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _強化後.ToString();
            }
        }


        /// <summary>
        /// Same callback as 終了処理1, ending the effect after the random reserve boost.
        /// </summary>
        internal void 終了処理19()
        {
            _スキル効果終了();
        }
    }
}
