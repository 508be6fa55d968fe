/*
 * Each nested helper class of スキルの処理 carries the inputs for one skill effect plus a back-reference
 * _手順, and its method works on the scene through _手順._本体. The damage methods look at the first
 * child of each of the five enemy rows, play a sound and an effect, and subtract from that enemy's
 * _敵のパワー. Some of them also read or change static ゲームマネジャー state: the _追加ボルトダメージ bonus, the _砲台増設
 * flag and the per-row trap counters. In 一番強い敵へのダメージ, _一番強い敵にダメージ stores the ally row in _対象の列 and
 * _罠を仕掛ける reads it, so they must run in that order. The item classes clone an entry of _アイテム一覧
 * into _アイテムスロット.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;
using System.Linq;
using System;

public partial class スキルの処理 : MonoBehaviour
    {
        private sealed partial class ランダムな列へのダメージ
        {
            /// <summary>
            /// Must be assigned before _ランダムな列にダメージ runs, since every row, effect and sound is
            /// reached through _手順._本体.
            /// </summary>
            public スキル効果の手順 _手順;
            /// <summary>
            /// Whole amount subtracted from the one enemy that gets picked.
            /// </summary>
            public int _ダメージ;

            /// <summary>
            /// Picks one occupied row at random and hits only that row's front enemy. Example: if
            /// only rows 1 and 4 have enemies, the list holds two transforms and Random.Range(0, 2)
            /// picks index 0 or 1 with equal odds.
            /// </summary>
            internal void _ランダムな列にダメージ()
            {
                // Only child 0 of each row can be picked; other children of a row are never
                // candidates.
                List<Transform> list = new List<Transform>();
                if (_手順._本体._敵1列目.childCount > 0)
                {
                    list.Add(_手順._本体._敵1列目.GetChild(0));
                }

                if (_手順._本体._敵2列目.childCount > 0)
                {
                    list.Add(_手順._本体._敵2列目.GetChild(0));
                }

                if (_手順._本体._敵3列目.childCount > 0)
                {
                    list.Add(_手順._本体._敵3列目.GetChild(0));
                }

                if (_手順._本体._敵4列目.childCount > 0)
                {
                    list.Add(_手順._本体._敵4列目.GetChild(0));
                }

                if (_手順._本体._敵5列目.childCount > 0)
                {
                    list.Add(_手順._本体._敵5列目.GetChild(0));
                }

                // With all rows empty, no sound, effect or damage happens, but the bonus below is
                // still added.
                if (list.Count > 0)
                {
                    _手順._本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                    // The int overload of Random.Range excludes the upper bound, so the index
                    // always stays inside the list.
                    Transform transform = list[UnityEngine.Random.Range(0, list.Count)];
                    // The effect row comes from the parent's name. A parent whose name matches
                    // none of the five still takes the damage below but shows no effect.
                    if (transform.parent.name == "敵配置場所0")
                    {
                        _手順._本体._エフェクトの処理._1列目敵エフェクト("ボルト-黄緑");
                    }
                    else if (transform.parent.name == "敵配置場所1")
                    {
                        _手順._本体._エフェクトの処理._2列目敵エフェクト("ボルト-黄緑");
                    }
                    else if (transform.parent.name == "敵配置場所2")
                    {
                        _手順._本体._エフェクトの処理._3列目敵エフェクト("ボルト-黄緑");
                    }
                    else if (transform.parent.name == "敵配置場所3")
                    {
                        _手順._本体._エフェクトの処理._4列目敵エフェクト("ボルト-黄緑");
                    }
                    else if (transform.parent.name == "敵配置場所4")
                    {
                        _手順._本体._エフェクトの処理._5列目敵エフェクト("ボルト-黄緑");
                    }

                    transform.GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }

                // Adds 3 to the static _追加ボルトダメージ on every call, even when no enemy was hit, so
                // the bonus keeps growing across calls.
                ゲームマネジャー._追加ボルトダメージ += 3;
            }
        }

        /// <summary>
        /// Hits the front enemy of every occupied row with the same _ダメージ.
        /// </summary>
        private sealed class 全ての列へのダメージ
        {
            public int _ダメージ;
            public スキル効果の手順 _手順;

            public 全ての列へのダメージ()
            {
            }

            /// <summary>
            /// Sound 68 and the white bolt effect play once per occupied row, so three occupied
            /// rows give three sounds. Empty rows are skipped with no sound.
            /// </summary>
            internal void _全ての列にダメージ()
            {
                if (_手順._本体._敵1列目.childCount > 0)
                {
                    _手順._本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(68);
                    _手順._本体._エフェクトの処理._1列目敵エフェクト("ボルト-白");
                    _手順._本体._敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }

                if (_手順._本体._敵2列目.childCount > 0)
                {
                    _手順._本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(68);
                    _手順._本体._エフェクトの処理._2列目敵エフェクト("ボルト-白");
                    _手順._本体._敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }

                if (_手順._本体._敵3列目.childCount > 0)
                {
                    _手順._本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(68);
                    _手順._本体._エフェクトの処理._3列目敵エフェクト("ボルト-白");
                    _手順._本体._敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }

                if (_手順._本体._敵4列目.childCount > 0)
                {
                    _手順._本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(68);
                    _手順._本体._エフェクトの処理._4列目敵エフェクト("ボルト-白");
                    _手順._本体._敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }

                if (_手順._本体._敵5列目.childCount > 0)
                {
                    _手順._本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(68);
                    _手順._本体._エフェクトの処理._5列目敵エフェクト("ボルト-白");
                    _手順._本体._敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }
            }
        }

        /// <summary>
        /// Holds a flag and a precomputed random number that decide whether an item is handed out.
        /// </summary>
        private sealed class アイテムの吸引
        {
            public bool _効果発動;
            public int _ランダムナンバー;
            public スキル効果の手順 _手順;

            public アイテムの吸引()
            {
            }

            /// <summary>
            /// Nothing happens unless _効果発動 is true. Then _ランダムナンバー 0 gives a random item with
            /// sound 10 and confetti, and any other value only plays sound 18.
            /// </summary>
            internal void _アイテムを吸引()
            {
                if (_効果発動)
                {
                    if (_ランダムナンバー == 0)
                    {
                        List<Transform> list3 = new List<Transform>();
                        // Enumerating a Transform yields its direct children, so the pool is every
                        // child of _アイテム一覧 whose name lacks "特殊-呪われし".
                        foreach (Transform item3 in _手順._本体._アイテム一覧)
                        {
                            if (!item3.name.Contains("特殊-呪われし"))
                            {
                                list3.Add(item3);
                            }
                        }

                        // Passing false as worldPositionStays keeps the clone's local layout under
                        // _アイテムスロット. The pool needs at least one entry for the random index to be
                        // valid.
                        Transform transform5 = UnityEngine.Object.Instantiate(list3[UnityEngine.Random.Range(0, list3.Count)], _手順._本体._アイテムスロット, false);
                        // Instantiate appends "(Clone)" to the name, so stripping it leaves the
                        // clone named like its source.
                        transform5.name = transform5.name.Replace("(Clone)", "");
                        // Puts the new item first among the slot's children.
                        transform5.SetAsFirstSibling();
                        _手順._本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(10);
                        _手順._本体._エフェクトの処理._アイテムエフェクト("紙吹雪");
                    }
                    else
                    {
                        _手順._本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(18);
                    }
                }
            }
        }

        /// <summary>
        /// Subtracts one total, _合計スキルダメージ, from the front enemy of every occupied row.
        /// </summary>
        private sealed class 各列への合計ダメージ
        {
            public int _合計スキルダメージ;
            public スキル効果の手順 _手順;

            public 各列への合計ダメージ()
            {
            }

            /// <summary>
            /// The explosion effect always plays on row 3, and sound 82 plays once, even if some or
            /// all rows are empty. Only the damage is limited to occupied rows.
            /// </summary>
            internal void _各列に合計ダメージ()
            {
                _手順._本体._エフェクトの処理._3列目敵エフェクト("爆発4大-黄");
                _手順._本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(82);
                if (_手順._本体._敵1列目.childCount > 0)
                {
                    _手順._本体._敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _合計スキルダメージ;
                }

                if (_手順._本体._敵2列目.childCount > 0)
                {
                    _手順._本体._敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _合計スキルダメージ;
                }

                if (_手順._本体._敵3列目.childCount > 0)
                {
                    _手順._本体._敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _合計スキルダメージ;
                }

                if (_手順._本体._敵4列目.childCount > 0)
                {
                    _手順._本体._敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _合計スキルダメージ;
                }

                if (_手順._本体._敵5列目.childCount > 0)
                {
                    _手順._本体._敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _合計スキルダメージ;
                }
            }
        }

        /// <summary>
        /// Spreads _ダメージ as single points over random enemies instead of one lump hit.
        /// </summary>
        private sealed class 一点ずつのダメージ
        {
            public int _ダメージ;
            public スキル効果の手順 _手順;

            public 一点ずつのダメージ()
            {
            }

            /// <summary>
            /// Each loop pass rebuilds the candidate list from the current rows and takes 1 power
            /// from one random front enemy. Example: _ダメージ 3 with rows 2 and 5 occupied gives three
            /// separate draws, so the split could be 3/0, 2/1, 1/2 or 0/3. A _ダメージ of zero or less
            /// skips the loop, but the sound and effects below still play.
            /// </summary>
            internal void _一点ずつランダムな列にダメージ()
            {
                for (int i = 0; i < _ダメージ; i++)
                {
                    List<Transform> list = new List<Transform>();
                    if (_手順._本体._敵1列目.childCount > 0)
                    {
                        list.Add(_手順._本体._敵1列目.GetChild(0));
                    }

                    if (_手順._本体._敵2列目.childCount > 0)
                    {
                        list.Add(_手順._本体._敵2列目.GetChild(0));
                    }

                    if (_手順._本体._敵3列目.childCount > 0)
                    {
                        list.Add(_手順._本体._敵3列目.GetChild(0));
                    }

                    if (_手順._本体._敵4列目.childCount > 0)
                    {
                        list.Add(_手順._本体._敵4列目.GetChild(0));
                    }

                    if (_手順._本体._敵5列目.childCount > 0)
                    {
                        list.Add(_手順._本体._敵5列目.GetChild(0));
                    }

                    if (list.Count > 0)
                    {
                        list[UnityEngine.Random.Range(0, list.Count)].GetComponent<敵の処理>()._敵のパワー--;
                    }
                }

                // Sound 120 plays once after all points are dealt. The fire effect then shows on
                // every occupied row, whether or not that row was hit.
                _手順._本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(120);
                if (_手順._本体._敵1列目.childCount > 0)
                {
                    _手順._本体._エフェクトの処理._1列目敵エフェクト("炎上");
                }

                if (_手順._本体._敵2列目.childCount > 0)
                {
                    _手順._本体._エフェクトの処理._2列目敵エフェクト("炎上");
                }

                if (_手順._本体._敵3列目.childCount > 0)
                {
                    _手順._本体._エフェクトの処理._3列目敵エフェクト("炎上");
                }

                if (_手順._本体._敵4列目.childCount > 0)
                {
                    _手順._本体._エフェクトの処理._4列目敵エフェクト("炎上");
                }

                if (_手順._本体._敵5列目.childCount > 0)
                {
                    _手順._本体._エフェクトの処理._5列目敵エフェクト("炎上");
                }
            }
        }

        private sealed class 一番強い敵へのダメージ
        {
            /// <summary>
            /// Ally row matching the enemy row struck by _一番強い敵にダメージ; _罠を仕掛ける reads it afterwards.
            /// It is never cleared, so it keeps its value from earlier calls if no target is found.
            /// </summary>
            public GameObject _対象の列;
            public スキル効果の手順 _手順;

            public 一番強い敵へのダメージ()
            {
            }

            internal void _一番強い敵にダメージ()
            {
                // Damage is a base of 14 plus the static and per-skill bonuses. Example:
                // _追加スキルダメージ 2 and _このスキルの追加ダメージ 3 give 14 + 2 + 3 = 19.
                int num = 14 + ゲームマネジャー._追加スキルダメージ + _手順._本体._このスキルの追加ダメージ;
                // With 砲台増設 set, every occupied row is hit and _対象の列 is left unset. _罠を仕掛ける then
                // checks the same flag and places traps in all five rows.
                if (ゲームマネジャー._砲台増設)
                {
                    _手順._本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(76);
                    if (_手順._本体._敵1列目.childCount > 0)
                    {
                        _手順._本体._エフェクトの処理._1列目敵エフェクト("爆発-赤");
                        _手順._本体._敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= num;
                    }

                    if (_手順._本体._敵2列目.childCount > 0)
                    {
                        _手順._本体._エフェクトの処理._2列目敵エフェクト("爆発-赤");
                        _手順._本体._敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= num;
                    }

                    if (_手順._本体._敵3列目.childCount > 0)
                    {
                        _手順._本体._エフェクトの処理._3列目敵エフェクト("爆発-赤");
                        _手順._本体._敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= num;
                    }

                    if (_手順._本体._敵4列目.childCount > 0)
                    {
                        _手順._本体._エフェクトの処理._4列目敵エフェクト("爆発-赤");
                        _手順._本体._敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= num;
                    }

                    if (_手順._本体._敵5列目.childCount > 0)
                    {
                        _手順._本体._エフェクトの処理._5列目敵エフェクト("爆発-赤");
                        _手順._本体._敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= num;
                    }
                }
                else
                {
                    // Rows without an enemy leave their value at 0. The childCount check in the
                    // second pass keeps such rows from matching when the maximum is 0.
                    int num2 = 0;
                    int num3 = 0;
                    int num4 = 0;
                    int num5 = 0;
                    int num6 = 0;
                    List<int> list = new List<int>();
                    if (_手順._本体._敵1列目.childCount > 0)
                    {
                        num2 = _手順._本体._敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        list.Add(num2);
                    }

                    if (_手順._本体._敵2列目.childCount > 0)
                    {
                        num3 = _手順._本体._敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        list.Add(num3);
                    }

                    if (_手順._本体._敵3列目.childCount > 0)
                    {
                        num4 = _手順._本体._敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        list.Add(num4);
                    }

                    if (_手順._本体._敵4列目.childCount > 0)
                    {
                        num5 = _手順._本体._敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        list.Add(num5);
                    }

                    if (_手順._本体._敵5列目.childCount > 0)
                    {
                        num6 = _手順._本体._敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        list.Add(num6);
                    }

                    // The sentinel keeps Max() from throwing on an empty list. With no enemies,
                    // num7 becomes -999999999, no row matches, and list2 stays empty.
                    list.Add(-999999999);
                    int num7 = list.Max();
                    // Collects every front enemy tied for the highest power. Example: powers 5, 9,
                    // 9 in rows 1–3 give num7 = 9, so list2 holds the row 2 and row 3 enemies.
                    List<Transform> list2 = new List<Transform>();
                    if (_手順._本体._敵1列目.childCount > 0 && num7 == num2)
                    {
                        list2.Add(_手順._本体._敵1列目.GetChild(0));
                    }

                    if (_手順._本体._敵2列目.childCount > 0 && num7 == num3)
                    {
                        list2.Add(_手順._本体._敵2列目.GetChild(0));
                    }

                    if (_手順._本体._敵3列目.childCount > 0 && num7 == num4)
                    {
                        list2.Add(_手順._本体._敵3列目.GetChild(0));
                    }

                    if (_手順._本体._敵4列目.childCount > 0 && num7 == num5)
                    {
                        list2.Add(_手順._本体._敵4列目.GetChild(0));
                    }

                    if (_手順._本体._敵5列目.childCount > 0 && num7 == num6)
                    {
                        list2.Add(_手順._本体._敵5列目.GetChild(0));
                    }

                    // Stays null when no row has an enemy, which skips the sound and damage and
                    // leaves _対象の列 untouched.
                    Transform transform = null;
                    if (list2.Count != 0)
                    {
                        transform = list2[UnityEngine.Random.Range(0, list2.Count)];
                    }

                    if (transform != null)
                    {
                        _手順._本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(52);
                        if (transform.parent.name == "敵配置場所0")
                        {
                            _手順._本体._エフェクトの処理._1列目敵エフェクト("爆発-赤");
                            // Records the ally row at the same index as the struck enemy row. _罠を仕掛ける
                            // compares against these same references to pick which trap counter to
                            // raise, so _一番強い敵にダメージ must run before _罠を仕掛ける.
                            _対象の列 = _手順._本体._味方1列目;
                        }
                        else if (transform.parent.name == "敵配置場所1")
                        {
                            _手順._本体._エフェクトの処理._2列目敵エフェクト("爆発-赤");
                            _対象の列 = _手順._本体._味方2列目;
                        }
                        else if (transform.parent.name == "敵配置場所2")
                        {
                            _手順._本体._エフェクトの処理._3列目敵エフェクト("爆発-赤");
                            _対象の列 = _手順._本体._味方3列目;
                        }
                        else if (transform.parent.name == "敵配置場所3")
                        {
                            _手順._本体._エフェクトの処理._4列目敵エフェクト("爆発-赤");
                            _対象の列 = _手順._本体._味方4列目;
                        }
                        else if (transform.parent.name == "敵配置場所4")
                        {
                            _手順._本体._エフェクトの処理._5列目敵エフェクト("爆発-赤");
                            _対象の列 = _手順._本体._味方5列目;
                        }

                        // The damage lands even if the parent name matched none of the five
                        // branches. In that case no effect plays and _対象の列 is not updated.
                        transform.GetComponent<敵の処理>()._敵のパワー -= num;
                    }
                }
            }

            /// <summary>
            /// Adds one trap per row when 砲台増設 is set, otherwise only in the row _一番強い敵にダメージ recorded. If
            /// _一番強い敵にダメージ found no target, _対象の列 stays null and nothing happens.
            /// </summary>
            internal void _罠を仕掛ける()
            {
                // Sound 25 plays once, then every row's static trap counter goes up by one. Each
                // row's label is then rewritten from its counter.
                if (ゲームマネジャー._砲台増設)
                {
                    _手順._本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(25);
                    ゲームマネジャー._1列目の罠数++;
                    // Child 0 of each placement object is the trap display and its child 0 holds
                    // the count Text. The display is activated so it shows even if it was hidden.
                    _手順._本体._設置場所1列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の罠数.ToString();
                    _手順._本体._設置場所1列目.transform.GetChild(0).gameObject.SetActive(value: true);
                    ゲームマネジャー._2列目の罠数++;
                    _手順._本体._設置場所2列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の罠数.ToString();
                    _手順._本体._設置場所2列目.transform.GetChild(0).gameObject.SetActive(value: true);
                    ゲームマネジャー._3列目の罠数++;
                    _手順._本体._設置場所3列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の罠数.ToString();
                    _手順._本体._設置場所3列目.transform.GetChild(0).gameObject.SetActive(value: true);
                    ゲームマネジャー._4列目の罠数++;
                    _手順._本体._設置場所4列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の罠数.ToString();
                    _手順._本体._設置場所4列目.transform.GetChild(0).gameObject.SetActive(value: true);
                    ゲームマネジャー._5列目の罠数++;
                    _手順._本体._設置場所5列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の罠数.ToString();
                    _手順._本体._設置場所5列目.transform.GetChild(0).gameObject.SetActive(value: true);
                }
                else if (_対象の列 != null)
                {
                    _手順._本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(25);
                    // Compares GameObject references, so _対象の列 only matches if it is one of the
                    // _本体 row objects that _一番強い敵にダメージ assigned.
                    if (_対象の列 == _手順._本体._味方1列目)
                    {
                        ゲームマネジャー._1列目の罠数++;
                        _手順._本体._設置場所1列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の罠数.ToString();
                        _手順._本体._設置場所1列目.transform.GetChild(0).gameObject.SetActive(value: true);
                    }
                    else if (_対象の列 == _手順._本体._味方2列目)
                    {
                        ゲームマネジャー._2列目の罠数++;
                        _手順._本体._設置場所2列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の罠数.ToString();
                        _手順._本体._設置場所2列目.transform.GetChild(0).gameObject.SetActive(value: true);
                    }
                    else if (_対象の列 == _手順._本体._味方3列目)
                    {
                        ゲームマネジャー._3列目の罠数++;
                        _手順._本体._設置場所3列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の罠数.ToString();
                        _手順._本体._設置場所3列目.transform.GetChild(0).gameObject.SetActive(value: true);
                    }
                    else if (_対象の列 == _手順._本体._味方4列目)
                    {
                        ゲームマネジャー._4列目の罠数++;
                        _手順._本体._設置場所4列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の罠数.ToString();
                        _手順._本体._設置場所4列目.transform.GetChild(0).gameObject.SetActive(value: true);
                    }
                    else if (_対象の列 == _手順._本体._味方5列目)
                    {
                        ゲームマネジャー._5列目の罠数++;
                        _手順._本体._設置場所5列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の罠数.ToString();
                        _手順._本体._設置場所5列目.transform.GetChild(0).gameObject.SetActive(value: true);
                    }
                }
            }
        }

        /// <summary>
        /// Gives the player a specific item chosen elsewhere by name.
        /// </summary>
        private sealed class アイテムの獲得
        {
            public string _ランダムなアイテム;
            public スキル効果の手順 _手順;

            public アイテムの獲得()
            {
            }

            /// <summary>
            /// A null _ランダムなアイテム means no item is given, with no sound or effect. Otherwise sound
            /// 88 and confetti play, then a copy of the named entry is cloned.
            /// </summary>
            internal void _アイテムを獲得()
            {
                if (_ランダムなアイテム != null)
                {
                    _手順._本体._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(88);
                    _手順._本体._エフェクトの処理._アイテムエフェクト("紙吹雪");
                    // Transform.Find with a plain name searches only direct children of _アイテム一覧,
                    // so the name must exactly match one of its children.
                    Transform transform = UnityEngine.Object.Instantiate(_手順._本体._アイテム一覧.transform.Find(_ランダムなアイテム), _手順._本体._アイテムスロット, false);
                    // Strips "(Clone)" so the copy keeps its source name.
                    transform.name = transform.name.Replace("(Clone)", "");
                    // Puts the new item first among the slot's children, as アイテムの吸引 does.
                    transform.SetAsFirstSibling();
                }
            }
        }

        private sealed partial class ds
        {
            public int _ランダムナンバー;
            public string _入れ替えたカード名;
            public スキル効果の手順 _手順;
        }
    }
