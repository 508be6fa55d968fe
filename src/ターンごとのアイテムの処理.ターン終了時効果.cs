/*
 * Runs the end-of-turn effects of every item held in _アイテムスロット, one item after another, as a
 * coroutine, and then calls the supplied callback. Each child of the slot is matched by its
 * GameObject name. A matching item plays sound 129 and punches in scale above its neighbours. It
 * then changes allied card power on each ally slot's カードプレイ時の処理, enemy power on 敵の処理, or reserve
 * power stored as label text. Slot index N, for ally, enemy or reserve, is shown through the
 * effect method for column N+1. Waits of _間隔 between steps let one item's sounds and effects
 * finish before the next item begins, and some items also change static counters on ゲームマネジャー.
 */
using DG.Tweening;
using Steamworks;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public partial class ターンごとのアイテムの処理 : MonoBehaviour
{
    /// <summary>
    /// Must be started as a coroutine. The caller learns that all items have finished only through
    /// _効果終了, which is invoked once after the loop and a final 0.05 second wait. The total running
    /// time grows with the number of matching items, at least two _間隔 waits each.
    /// </summary>
    IEnumerator _ターン終了時効果(System.Action _効果終了)
    {

        // Items run in the order they sit under _アイテムスロット, so reordering the slot changes which
        // buff or debuff lands first. A child whose name matches none of the checks below is
        // passed over without any wait. The checks are separate ifs rather than else-ifs, but
        // every name differs, so one item runs at most one block.
        foreach(Transform _アイテム in _アイテムスロット)
        {
            // Buffs each reserve card tagged ハンシャ by 4.
            if (_アイテム.name == "コモン-任侠映画")
            {

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                // overrideSorting lifts the item's canvas above neighbouring items while it is
                // punched. It is reset after the wait so the slot draws in its normal order again.
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                // DOPunchScale adds Vector3.one * _拡大率 to the scale and springs back over _間隔,
                // with vibrato 2 and elasticity 1. The coroutine waits the same _間隔, so the item's
                // effect begins only after the punch has played.
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;


              
                // Amount added to each matching reserve card's power.
                int _バフ量 = 4;


                // A reserve card keeps its power only in the text of its テキスト（パワー） label, so the
                // buff reads that text, adds _バフ量 and writes it back; for example 5 becomes 9.
                // Only the first child of the reserve slot is checked, and the childCount test
                // runs before GetChild so an empty slot is skipped.
                if (_控え場所0.childCount > 0 && _控え場所0.GetChild(0).tag == "ハンシャ")
                {


                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                    _エフェクトの処理._1列目控えエフェクト("バフ-白");



                    // int.Parse throws if the label text is not an integer, which ends the
                    // coroutine before _効果終了 runs. The 地獄の剣 block reads the same label with
                    // TryParse instead.
                    int _敵のパワー = int.Parse(_控え場所0.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);


                    _控え場所0.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (_敵のパワー + _バフ量).ToString(); ;

                }

                // Same step for reserve slot 1, shown through the column 2 effect; reserve slots 2
                // to 4 below follow the same pattern.
                if (_控え場所1.childCount > 0 && _控え場所1.GetChild(0).tag == "ハンシャ")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                    _エフェクトの処理._2列目控えエフェクト("バフ-白");
                    int _敵のパワー = int.Parse(_控え場所1.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                    _控え場所1.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (_敵のパワー + _バフ量).ToString(); ;

                }

                if (_控え場所2.childCount > 0 && _控え場所2.GetChild(0).tag == "ハンシャ")
                {

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                    _エフェクトの処理._3列目控えエフェクト("バフ-白");
                    int _敵のパワー = int.Parse(_控え場所2.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                    _控え場所2.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (_敵のパワー + _バフ量).ToString(); ;
                }
                if (_控え場所3.childCount > 0 && _控え場所3.GetChild(0).tag == "ハンシャ")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                    _エフェクトの処理._4列目控えエフェクト("バフ-白");
                    int _敵のパワー = int.Parse(_控え場所3.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                    _控え場所3.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (_敵のパワー + _バフ量).ToString(); ;
                }
                if (_控え場所4.childCount > 0 && _控え場所4.GetChild(0).tag == "ハンシャ")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                    _エフェクトの処理._5列目控えエフェクト("バフ-白");
                    int _敵のパワー = int.Parse(_控え場所4.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                    _控え場所4.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (_敵のパワー + _バフ量).ToString(); ;
                }

                // A second wait after all five reserve slots lets their effects play out before
                // the next item starts.
                yield return new WaitForSeconds(_間隔);


            }



            // Lowers each present enemy's power by its own random amount.
            if(_アイテム.name == "レジェンド-裁きの杖")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;

                // Each present enemy is handled on its own, so five enemies get five independent
                // rolls and five plays of sound 32.
                if (_敵配置場所0.childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                    // Random.Range with int bounds excludes the upper bound, so _減少量 is 1 to 8.
                    // For example, two enemies at 10 might drop to 3 and 9.
                    int _減少量 = Random.Range(1, 9);
                    _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減少量;
                    _エフェクトの処理._1列目敵エフェクト("落雷-黄");
                }
                if (_敵配置場所1.childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                    int _減少量 = Random.Range(1, 9);
                    _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減少量;
                    _エフェクトの処理._2列目敵エフェクト("落雷-黄");
                }
                if (_敵配置場所2.childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                    int _減少量 = Random.Range(1, 9);
                    _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減少量;
                    _エフェクトの処理._3列目敵エフェクト("落雷-黄");

                }
                if (_敵配置場所3.childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                    int _減少量 = Random.Range(1, 9);
                    _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減少量;
                    _エフェクトの処理._4列目敵エフェクト("落雷-黄");
                }
                if (_敵配置場所4.childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                    int _減少量 = Random.Range(1, 9);
                    _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減少量;
                    _エフェクトの処理._5列目敵エフェクト("落雷-黄");
                }
                yield return new WaitForSeconds(_間隔);
            }




            // Lowers by 4 each enemy whose power is above that of the ally in its own column.
            if(_アイテム.name == "コモン-小木槌")
            {

                // Ally power per column. It stays 0 when the column has no card, so in an empty
                // column any enemy with power above 0 is hit.
                int _1列目の味方のパワー = 0;
                int _2列目の味方のパワー = 0;
                int _3列目の味方のパワー = 0;
                int _4列目の味方のパワー = 0;
                int _5列目の味方のパワー = 0;

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;

                // An ally slot holds a card when its first child has children. The power itself
                // lives on the slot's カードプレイ時の処理, not on the card.
                if (_味方配置場所0.GetChild(0).childCount > 0)
                {
                    _1列目の味方のパワー = _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー;
                }
                if (_味方配置場所1.GetChild(0).childCount > 0)
                {
                    _2列目の味方のパワー = _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー;
                }

                if (_味方配置場所2.GetChild(0).childCount > 0)
                {
                    _3列目の味方のパワー = _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー;
                }
                if (_味方配置場所3.GetChild(0).childCount > 0)
                {
                    _4列目の味方のパワー = _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー;
                }
                if (_味方配置場所4.GetChild(0).childCount > 0)
                {
                    _5列目の味方のパワー = _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー;
                }


                // The comparison is strictly greater: enemy 10 against ally 7 drops to 6, while
                // enemy 7 against ally 7 is left alone. The childCount test comes first, so
                // GetChild(0) is never reached on an empty enemy slot.
                if (_敵配置場所0.childCount > 0 && _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー > _1列目の味方のパワー)
                {
                    _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 4;

                    // The sound and effect play only for enemies that were actually lowered.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(92);
                    _エフェクトの処理._1列目敵エフェクト("ウッド");

                }
              
                if (_敵配置場所1.childCount > 0 && _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー > _2列目の味方のパワー)
                {
                    _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 4;

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(92);
                    _エフェクトの処理._2列目敵エフェクト("ウッド");

                }
                if (_敵配置場所2.childCount > 0 && _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー > _3列目の味方のパワー)
                {
                    _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 4;

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(92);
                    _エフェクトの処理._3列目敵エフェクト("ウッド");

                }
                if (_敵配置場所3.childCount > 0 && _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー > _4列目の味方のパワー)
                {
                    _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 4;

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(92);
                    _エフェクトの処理._4列目敵エフェクト("ウッド");

                }
                if (_敵配置場所4.childCount > 0 && _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー > _5列目の味方のパワー)
                {
                    _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 4;

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(92);
                    _エフェクトの処理._5列目敵エフェクト("ウッド");

                }


                yield return new WaitForSeconds(_間隔);

            }


            // Deals 6 damage to one enemy with the highest power, picked at random among ties.
            if (_アイテム.name == "コモン-水のゴブレット")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;

                //敵のパワー一番高い場所を探す
                int _敵配置場所0の敵パワー = 0;
                int _敵配置場所1の敵パワー = 0;
                int _敵配置場所2の敵パワー = 0;
                int _敵配置場所3の敵パワー = 0;
                int _敵配置場所4の敵パワー = 0;
                // Holds only the powers of enemies that are present. An empty slot keeps 0 in its
                // own variable but adds nothing to this list.
                List<int> _敵パワー一覧 = new List<int>();

                if (_敵配置場所0.childCount > 0)
                {
                    _敵配置場所0の敵パワー = _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    _敵パワー一覧.Add(_敵配置場所0の敵パワー);

                }
                if (_敵配置場所1.childCount > 0)
                {
                    _敵配置場所1の敵パワー = _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    _敵パワー一覧.Add(_敵配置場所1の敵パワー);
                }
                if (_敵配置場所2.childCount > 0)
                {
                    _敵配置場所2の敵パワー = _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    _敵パワー一覧.Add(_敵配置場所2の敵パワー);
                }

                if (_敵配置場所3.childCount > 0)
                {
                    _敵配置場所3の敵パワー = _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    _敵パワー一覧.Add(_敵配置場所3の敵パワー);
                }

                if (_敵配置場所4.childCount > 0)
                {
                    _敵配置場所4の敵パワー = _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    _敵パワー一覧.Add(_敵配置場所4の敵パワー);
                }

                // The sentinel keeps Max from throwing InvalidOperationException when no enemy is
                // on the field. In that case the sentinel becomes the maximum and the childCount
                // tests below leave the candidate list empty. Any real enemy power above
                // -999999999 wins over it.
                _敵パワー一覧.Add(-999999999);

                // Max returns an int here, stored as int?. The comparisons below use lifted
                // equality, which acts like plain int equality because the value is never null.
                int? _最大の敵パワー = _敵パワー一覧.Max();


                List<Transform> _パワー最大の敵 = new List<Transform>();

                // The childCount check keeps an empty slot, whose variable stays 0, out of the
                // candidates even when the maximum is 0. Example: enemies at 8, 12 and 12 in slots
                // 0 to 2 give a maximum of 12 and two candidates.
                if(_敵配置場所0.childCount > 0 && _最大の敵パワー == _敵配置場所0の敵パワー)
                {
                    _パワー最大の敵.Add(_敵配置場所0.GetChild(0));
                }

                if (_敵配置場所1.childCount > 0 && _最大の敵パワー == _敵配置場所1の敵パワー)
                {
                    _パワー最大の敵.Add(_敵配置場所1.GetChild(0));
                }

                if (_敵配置場所2.childCount > 0 && _最大の敵パワー == _敵配置場所2の敵パワー)
                {
                    _パワー最大の敵.Add(_敵配置場所2.GetChild(0));
                }

                if (_敵配置場所3.childCount > 0 && _最大の敵パワー == _敵配置場所3の敵パワー)
                {
                    _パワー最大の敵.Add(_敵配置場所3.GetChild(0));
                }

                if (_敵配置場所4.childCount > 0 && _最大の敵パワー == _敵配置場所4の敵パワー)
                {
                    _パワー最大の敵.Add(_敵配置場所4.GetChild(0));
                }



                Transform _ダメージを与える敵 = null;

                if(_パワー最大の敵.Count != 0)
                {
                    // Range(0, Count) returns 0 to Count-1, so each tied enemy is equally likely
                    // to be picked. In the 8, 12, 12 example one of the two 12s becomes 6.
                    _ダメージを与える敵 = _パワー最大の敵[Random.Range(0, _パワー最大の敵.Count)];
                }



                if (_ダメージを与える敵 != null)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);

                    // The effect column is chosen from the parent slot's name, so these strings
                    // must match the enemy slot GameObject names. The 6 damage below is applied
                    // whether or not one of them matches.
                    if (_ダメージを与える敵.parent.name == "敵配置場所0")
                    {
                        _エフェクトの処理._1列目敵エフェクト("泡");
                    }
                    else if (_ダメージを与える敵.parent.name == "敵配置場所1")
                    {
                        _エフェクトの処理._2列目敵エフェクト("泡");
                    }
                    else if (_ダメージを与える敵.parent.name == "敵配置場所2")
                    {
                        _エフェクトの処理._3列目敵エフェクト("泡");
                    }
                    else if (_ダメージを与える敵.parent.name == "敵配置場所3")
                    {
                        _エフェクトの処理._4列目敵エフェクト("泡");
                    }
                    else if (_ダメージを与える敵.parent.name == "敵配置場所4")
                    {
                        _エフェクトの処理._5列目敵エフェクト("泡");
                    }


                    _ダメージを与える敵.GetComponent<敵の処理>()._敵のパワー -= 6;

                }

                yield return new WaitForSeconds(_間隔);
            }
            // Adds 6 to the ally with the lowest power, picked at random among ties.
            if (_アイテム.name == "コモン-炎のゴブレット")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;

                //味方のパワー一番低い場所を探す
                int _味方配置場所0のパワー = 0;
                int _味方配置場所1のパワー = 0;
                int _味方配置場所2のパワー = 0;
                int _味方配置場所3のパワー = 0;
                int _味方配置場所4のパワー = 0;
                // Only slots holding a card add their power to this list.
                List<int> _パワー一覧 = new List<int>();


                if (_味方配置場所0.transform.GetChild(0).childCount > 0)
                {
                    _味方配置場所0のパワー = _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _パワー一覧.Add(_味方配置場所0のパワー);


                }
                if (_味方配置場所1.transform.GetChild(0).childCount > 0)
                {
                    _味方配置場所1のパワー = _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _パワー一覧.Add(_味方配置場所1のパワー);


                }
                if (_味方配置場所2.transform.GetChild(0).childCount > 0)
                {
                    _味方配置場所2のパワー = _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _パワー一覧.Add(_味方配置場所2のパワー);


                }

                if (_味方配置場所3.transform.GetChild(0).childCount > 0)
                {
                    _味方配置場所3のパワー = _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _パワー一覧.Add(_味方配置場所3のパワー);


                }

                if (_味方配置場所4.transform.GetChild(0).childCount > 0)
                {
                    _味方配置場所4のパワー = _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _パワー一覧.Add(_味方配置場所4のパワー);

                }

                // Like the enemy sentinel, this keeps Min from throwing when no ally card is
                // placed. The minimum is then 999999999, no slot variable equals it, and nothing
                // is buffed.
                _パワー一覧.Add(999999999);

               
                int? _最小の味方パワー = _パワー一覧.Min();


                List<Transform> _パワー最小の味方 = new List<Transform>();

                // Each slot whose recorded power equals the minimum becomes a candidate. For
                // example, cards of 3, 5, 3, 9 and 7 in slots 0 to 4 give a minimum of 3 and
                // candidates 0 and 2.
                if (_最小の味方パワー == _味方配置場所0のパワー)
                {
                    _パワー最小の味方.Add(_味方配置場所0.transform);
                }

                if (_最小の味方パワー == _味方配置場所1のパワー)
                {
                    _パワー最小の味方.Add(_味方配置場所1.transform);
                }

                if (_最小の味方パワー == _味方配置場所2のパワー)
                {
                    _パワー最小の味方.Add(_味方配置場所2.transform);
                }

                if (_最小の味方パワー == _味方配置場所3のパワー)
                {
                    _パワー最小の味方.Add(_味方配置場所3.transform);
                }

                if (_最小の味方パワー == _味方配置場所4のパワー)
                {
                    _パワー最小の味方.Add(_味方配置場所4.transform);
                }


                Transform _バフを与える味方 = null;

                if(_パワー最小の味方.Count != 0)
                {
                    // The chosen transform is the ally slot itself, so its name picks the effect
                    // column and its カードプレイ時の処理 receives the +6.
                    _バフを与える味方 = _パワー最小の味方[Random.Range(0, _パワー最小の味方.Count)];
                }



                if (_バフを与える味方 != null)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(120);

                    // These names must match the ally slot GameObject names for an effect to play.
                    // The +6 below is applied even if none of them matches.
                    if (_バフを与える味方.name == "味方配置場所0")
                    {
                        _エフェクトの処理._1列目味方エフェクト("炎");
                    }
                    else if (_バフを与える味方.name == "味方配置場所1")
                    {
                        _エフェクトの処理._2列目味方エフェクト("炎");
                    }
                    else if (_バフを与える味方.name == "味方配置場所2")
                    {
                        _エフェクトの処理._3列目味方エフェクト("炎");
                    }
                    else if (_バフを与える味方.name == "味方配置場所3")
                    {
                        _エフェクトの処理._4列目味方エフェクト("炎");
                    }
                    else if (_バフを与える味方.name == "味方配置場所4")
                    {
                        _エフェクトの処理._5列目味方エフェクト("炎");
                    }

                    // Adds 6 to the chosen slot's power; in the example above, one of the two 3s
                    // becomes 9.
                    _バフを与える味方.GetComponent<カードプレイ時の処理>()._味方のパワー += 6;

                }
                yield return new WaitForSeconds(_間隔);
            }

            // Adds 4 to every placed ally card, playing sound 24 and an effect for each one.
            if(_アイテム.name == "コモン-頭蓋石")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                int _増加量 = 4;

               if(_味方配置場所0.GetChild(0).childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                    _エフェクトの処理._1列目味方エフェクト("バフ-紫");
                    _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                }
                if (_味方配置場所1.GetChild(0).childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                    _エフェクトの処理._2列目味方エフェクト("バフ-紫");
                    _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                }
                if (_味方配置場所2.GetChild(0).childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                    _エフェクトの処理._3列目味方エフェクト("バフ-紫");
                    _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                }
                if (_味方配置場所3.GetChild(0).childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                    _エフェクトの処理._4列目味方エフェクト("バフ-紫");
                    _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                }

                if(_味方配置場所4.GetChild(0).childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                    _エフェクトの処理._5列目味方エフェクト("バフ-紫");

                    _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                }

                yield return new WaitForSeconds(_間隔);


            }


            // Adds 4 to every placed ally whose power is odd.
            if (_アイテム.name == "アンコ-愚者の書")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                int _増加量 = 4;

                // The odd test % 2 != 0 also holds for negative odd values, because -3 % 2 is -1
                // in C#. Adding 4 keeps the parity, so a card at 5 becomes 9 and qualifies again
                // on the next turn.
                if (_味方配置場所0.GetChild(0).childCount > 0 &&  _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 != 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                    _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._1列目味方エフェクト("チャージ-紫");
                }
                if (_味方配置場所1.GetChild(0).childCount > 0 && _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 != 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                    _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._2列目味方エフェクト("チャージ-紫");
                }
                if (_味方配置場所2.GetChild(0).childCount > 0 && _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 != 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                    _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._3列目味方エフェクト("チャージ-紫");
                }
                if (_味方配置場所3.GetChild(0).childCount > 0 && _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 != 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                    _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._4列目味方エフェクト("チャージ-紫");
                }

                if (_味方配置場所4.GetChild(0).childCount > 0 && _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 != 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                    _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._5列目味方エフェクト("チャージ-紫");
                }

                yield return new WaitForSeconds(_間隔);

            }


            // Adds 4 to every placed ally whose power is even, including 0 and negative even
            // values. For example, 6 becomes 10 and stays even, so it qualifies again on the next
            // turn.
            if (_アイテム.name == "アンコ-賢者の書")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                int _増加量 = 4;

                if (_味方配置場所0.GetChild(0).childCount > 0 && _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 == 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                    _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._1列目味方エフェクト("チャージ-赤");
                }
                if (_味方配置場所1.GetChild(0).childCount > 0 && _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 == 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                    _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._2列目味方エフェクト("チャージ-赤");
                }
                if (_味方配置場所2.GetChild(0).childCount > 0 && _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 == 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                    _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._3列目味方エフェクト("チャージ-赤");
                }
                if (_味方配置場所3.GetChild(0).childCount > 0 && _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 == 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                    _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._4列目味方エフェクト("チャージ-赤");
                }

                if (_味方配置場所4.GetChild(0).childCount > 0 && _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 == 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                    _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._5列目味方エフェクト("チャージ-赤");
                }

                yield return new WaitForSeconds(_間隔);

            }


            // Lowers each placed ally's power by 2 and raises each reserve card's power by 6.
            if (_アイテム.name == "アンコ-地獄の剣")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;


                int _減少量 = 2;
                // This sound plays once for the whole block, even when no ally or reserve card is
                // present.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(99);

                if (_味方配置場所0.GetChild(0).childCount > 0)
                {
                    _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    _エフェクトの処理._1列目味方エフェクト("毒液-赤");
                }
                if (_味方配置場所1.GetChild(0).childCount > 0)
                {
                    _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    _エフェクトの処理._2列目味方エフェクト("毒液-赤");
                }
                if (_味方配置場所2.GetChild(0).childCount > 0)
                {
                    _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    _エフェクトの処理._3列目味方エフェクト("毒液-赤");
                }
                if (_味方配置場所3.GetChild(0).childCount > 0)
                {
                    _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    _エフェクトの処理._4列目味方エフェクト("毒液-赤");
                }
                if (_味方配置場所4.GetChild(0).childCount > 0)
                {
                    _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    _エフェクトの処理._5列目味方エフェクト("毒液-赤");
                }



                // Reserve power is read with TryParse, so a label that is not an integer counts as
                // 0 and shows 6 afterwards, while a label of 3 becomes 9. Unlike the 任侠映画 block,
                // this step applies to any reserve card, whatever its tag.
                if (_控え場所0.childCount > 0)
                {
                    var _パワー = _控え場所0.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int _数字パワー;
                    int.TryParse(_パワー.text, out _数字パワー);
                    _数字パワー += 6;
                    _パワー.text = _数字パワー.ToString();
                    _エフェクトの処理._1列目控えエフェクト("バフ-赤");
                }
                if (_控え場所1.childCount > 0)
                {
                    var _パワー = _控え場所1.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int _数字パワー;
                    int.TryParse(_パワー.text, out _数字パワー);
                    _数字パワー += 6;
                    _パワー.text = _数字パワー.ToString();
                    _エフェクトの処理._2列目控えエフェクト("バフ-赤");
                }
                if (_控え場所2.childCount > 0)
                {
                    var _パワー = _控え場所2.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int _数字パワー;
                    int.TryParse(_パワー.text, out _数字パワー);
                    _数字パワー += 6;
                    _パワー.text = _数字パワー.ToString();
                    _エフェクトの処理._3列目控えエフェクト("バフ-赤");
                }
                if (_控え場所3.childCount > 0)
                {
                    var _パワー = _控え場所3.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int _数字パワー;
                    int.TryParse(_パワー.text, out _数字パワー);
                    _数字パワー += 6;
                    _パワー.text = _数字パワー.ToString();
                    _エフェクトの処理._4列目控えエフェクト("バフ-赤");
                }
                if (_控え場所4.childCount > 0)
                {
                    var _パワー = _控え場所4.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int _数字パワー;
                    int.TryParse(_パワー.text, out _数字パワー);
                    _数字パワー += 6;
                    _パワー.text = _数字パワー.ToString();
                    _エフェクトの処理._5列目控えエフェクト("バフ-赤");
                }



                yield return new WaitForSeconds(_間隔);


            }


            // Adds 14 to each placed ally card tagged メンヘラ.
            if (_アイテム.name == "アンコ-精神安定剤")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;

             
                int _増加量 = 14;

                // The tag is read from the card object, GetChild(0).GetChild(0), while the power
                // changes on the slot's カードプレイ時の処理. The childCount test must come first; &&
                // short-circuits, so the card is never looked up on an empty holder.
                if (_味方配置場所0.GetChild(0).childCount > 0 && _味方配置場所0.GetChild(0).GetChild(0).tag == "メンヘラ")
                {

                    _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._1列目味方エフェクト("毒液2-白");

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                }
                if (_味方配置場所1.GetChild(0).childCount > 0 && _味方配置場所1.GetChild(0).GetChild(0).tag == "メンヘラ")
                {

                    _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._2列目味方エフェクト("毒液2-白");

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                }
                if (_味方配置場所2.GetChild(0).childCount > 0 && _味方配置場所2.GetChild(0).GetChild(0).tag == "メンヘラ")
                {

                    _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._3列目味方エフェクト("毒液2-白");

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                }
                if (_味方配置場所3.GetChild(0).childCount > 0 && _味方配置場所3.GetChild(0).GetChild(0).tag == "メンヘラ")
                {

                    _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._4列目味方エフェクト("毒液2-白");

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                }
                if (_味方配置場所4.GetChild(0).childCount > 0 && _味方配置場所4.GetChild(0).GetChild(0).tag == "メンヘラ")
                {

                    _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._5列目味方エフェクト("毒液2-白");

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                }


                yield return new WaitForSeconds(_間隔);

            }

            // Adds 8 to each placed ally card tagged ノウキン, using the same slot and card layout as
            // the block above.
            if(_アイテム.name == "レア-プロテイン")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;

                int _増加量 = 8;
                if (_味方配置場所0.GetChild(0).childCount > 0 && _味方配置場所0.GetChild(0).GetChild(0).tag == "ノウキン")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);
                    _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._1列目味方エフェクト("チャージ-赤");
                }
                if (_味方配置場所1.GetChild(0).childCount > 0 && _味方配置場所1.GetChild(0).GetChild(0).tag == "ノウキン")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);
                    _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._2列目味方エフェクト("チャージ-赤");
                }
                if (_味方配置場所2.GetChild(0).childCount > 0 && _味方配置場所2.GetChild(0).GetChild(0).tag == "ノウキン")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);
                    _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._3列目味方エフェクト("チャージ-赤");
                }
                if (_味方配置場所3.GetChild(0).childCount > 0 && _味方配置場所3.GetChild(0).GetChild(0).tag == "ノウキン")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);
                    _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._4列目味方エフェクト("チャージ-赤");
                }
                if (_味方配置場所4.GetChild(0).childCount > 0 && _味方配置場所4.GetChild(0).GetChild(0).tag == "ノウキン")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);
                    _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加量;
                    _エフェクトの処理._5列目味方エフェクト("チャージ-赤");
                }

                yield return new WaitForSeconds(_間隔);

            }

            // Combines the water and fire goblet steps: 6 damage to one highest-power enemy and 6
            // power to one lowest-power ally, with each tie broken at random.
            if (_アイテム.name == "レア-風のゴブレット")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;

                //敵のパワー一番高い場所を探す
                int _敵配置場所0の敵パワー = 0;
                int _敵配置場所1の敵パワー = 0;
                int _敵配置場所2の敵パワー = 0;
                int _敵配置場所3の敵パワー = 0;
                int _敵配置場所4の敵パワー = 0;
                List<int> _敵パワー一覧 = new List<int>();

                if (_敵配置場所0.childCount > 0)
                {
                    _敵配置場所0の敵パワー = _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    _敵パワー一覧.Add(_敵配置場所0の敵パワー);

                }
                if (_敵配置場所1.childCount > 0)
                {
                    _敵配置場所1の敵パワー = _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    _敵パワー一覧.Add(_敵配置場所1の敵パワー);
                }
                if (_敵配置場所2.childCount > 0)
                {
                    _敵配置場所2の敵パワー = _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    _敵パワー一覧.Add(_敵配置場所2の敵パワー);
                }

                if (_敵配置場所3.childCount > 0)
                {
                    _敵配置場所3の敵パワー = _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    _敵パワー一覧.Add(_敵配置場所3の敵パワー);
                }

                if (_敵配置場所4.childCount > 0)
                {
                    _敵配置場所4の敵パワー = _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    _敵パワー一覧.Add(_敵配置場所4の敵パワー);
                }

                // The sentinel keeps Max from throwing when the field is empty; no enemy then
                // matches, so none is hit.
                _敵パワー一覧.Add(-999999999);

                int? _最大の敵パワー = _敵パワー一覧.Max();


                List<Transform> _パワー最大の敵 = new List<Transform>();

                if (_敵配置場所0.childCount > 0 && _最大の敵パワー == _敵配置場所0の敵パワー)
                {
                    _パワー最大の敵.Add(_敵配置場所0.GetChild(0));
                }

                if (_敵配置場所1.childCount > 0 && _最大の敵パワー == _敵配置場所1の敵パワー)
                {
                    _パワー最大の敵.Add(_敵配置場所1.GetChild(0));
                }

                if (_敵配置場所2.childCount > 0 && _最大の敵パワー == _敵配置場所2の敵パワー)
                {
                    _パワー最大の敵.Add(_敵配置場所2.GetChild(0));
                }

                if (_敵配置場所3.childCount > 0 && _最大の敵パワー == _敵配置場所3の敵パワー)
                {
                    _パワー最大の敵.Add(_敵配置場所3.GetChild(0));
                }

                if (_敵配置場所4.childCount > 0 && _最大の敵パワー == _敵配置場所4の敵パワー)
                {
                    _パワー最大の敵.Add(_敵配置場所4.GetChild(0));
                }



                Transform _ダメージを与える敵 = null;

                if (_パワー最大の敵.Count != 0)
                {
                    _ダメージを与える敵 = _パワー最大の敵[Random.Range(0, _パワー最大の敵.Count)];
                }



                // Unlike in the water goblet, no sound plays here. The single sound 65 at the end
                // of the block covers both halves.
                if (_ダメージを与える敵 != null)
                {
               

                    if (_ダメージを与える敵.parent.name == "敵配置場所0")
                    {
                        _エフェクトの処理._1列目敵エフェクト("ハリケーン");
                    }
                    else if (_ダメージを与える敵.parent.name == "敵配置場所1")
                    {
                        _エフェクトの処理._2列目敵エフェクト("ハリケーン");
                    }
                    else if (_ダメージを与える敵.parent.name == "敵配置場所2")
                    {
                        _エフェクトの処理._3列目敵エフェクト("ハリケーン");
                    }
                    else if (_ダメージを与える敵.parent.name == "敵配置場所3")
                    {
                        _エフェクトの処理._4列目敵エフェクト("ハリケーン");
                    }
                    else if (_ダメージを与える敵.parent.name == "敵配置場所4")
                    {
                        _エフェクトの処理._5列目敵エフェクト("ハリケーン");
                    }


                    _ダメージを与える敵.GetComponent<敵の処理>()._敵のパワー -= 6;

                }



                // The ally half runs after the enemy half but uses none of its values, so the two
                // choices are independent.
                int _味方配置場所0のパワー = 0;
                int _味方配置場所1のパワー = 0;
                int _味方配置場所2のパワー = 0;
                int _味方配置場所3のパワー = 0;
                int _味方配置場所4のパワー = 0;
                List<int> _パワー一覧 = new List<int>();


                if (_味方配置場所0.transform.GetChild(0).childCount > 0)
                {
                    _味方配置場所0のパワー = _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _パワー一覧.Add(_味方配置場所0のパワー);


                }
                if (_味方配置場所1.transform.GetChild(0).childCount > 0)
                {
                    _味方配置場所1のパワー = _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _パワー一覧.Add(_味方配置場所1のパワー);


                }
                if (_味方配置場所2.transform.GetChild(0).childCount > 0)
                {
                    _味方配置場所2のパワー = _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _パワー一覧.Add(_味方配置場所2のパワー);


                }

                if (_味方配置場所3.transform.GetChild(0).childCount > 0)
                {
                    _味方配置場所3のパワー = _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _パワー一覧.Add(_味方配置場所3のパワー);


                }

                if (_味方配置場所4.transform.GetChild(0).childCount > 0)
                {
                    _味方配置場所4のパワー = _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _パワー一覧.Add(_味方配置場所4のパワー);

                }

                // The sentinel keeps Min from throwing when no ally card is placed; nothing is
                // buffed in that case.
                _パワー一覧.Add(999999999);


                int? _最小の味方パワー = _パワー一覧.Min();


                List<Transform> _パワー最小の味方 = new List<Transform>();

                if (_最小の味方パワー == _味方配置場所0のパワー)
                {
                    _パワー最小の味方.Add(_味方配置場所0.transform);
                }

                if (_最小の味方パワー == _味方配置場所1のパワー)
                {
                    _パワー最小の味方.Add(_味方配置場所1.transform);
                }

                if (_最小の味方パワー == _味方配置場所2のパワー)
                {
                    _パワー最小の味方.Add(_味方配置場所2.transform);
                }

                if (_最小の味方パワー == _味方配置場所3のパワー)
                {
                    _パワー最小の味方.Add(_味方配置場所3.transform);
                }

                if (_最小の味方パワー == _味方配置場所4のパワー)
                {
                    _パワー最小の味方.Add(_味方配置場所4.transform);
                }


                Transform _バフを与える味方 = null;

                if (_パワー最小の味方.Count != 0)
                {
                    // Each tied ally slot is equally likely, as in the fire goblet.
                    _バフを与える味方 = _パワー最小の味方[Random.Range(0, _パワー最小の味方.Count)];
                }



                if (_バフを与える味方 != null)
                {
                



                    if (_バフを与える味方.name == "味方配置場所0")
                    {
                        _エフェクトの処理._1列目味方エフェクト("ハリケーン");
                    }
                    else if (_バフを与える味方.name == "味方配置場所1")
                    {
                        _エフェクトの処理._2列目味方エフェクト("ハリケーン");
                    }
                    else if (_バフを与える味方.name == "味方配置場所2")
                    {
                        _エフェクトの処理._3列目味方エフェクト("ハリケーン");
                    }
                    else if (_バフを与える味方.name == "味方配置場所3")
                    {
                        _エフェクトの処理._4列目味方エフェクト("ハリケーン");
                    }
                    else if (_バフを与える味方.name == "味方配置場所4")
                    {
                        _エフェクトの処理._5列目味方エフェクト("ハリケーン");
                    }

                    _バフを与える味方.GetComponent<カードプレイ時の処理>()._味方のパワー += 6;

                }
                // Played once after both halves, whether or not either half found a target.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);
                yield return new WaitForSeconds(_間隔);

            }

            // Adds 14 to all five allies, but only when every ally slot holds a card and all five
            // cards carry the same tag.
            if(_アイテム.name == "レア-団結の旗")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;


                int _増加値 = 14;
                // All five childCount tests come before any tag read, and && short-circuits, so no
                // card is looked up in an empty holder. Neighbouring tags are compared in a chain,
                // 0=1, 1=2, 2=3 and 3=4, which makes all five equal. With four matching cards and
                // one different card, nothing happens.
                if (_味方配置場所0.GetChild(0).childCount > 0 && _味方配置場所1.GetChild(0).childCount > 0 && _味方配置場所2.GetChild(0).childCount > 0 && _味方配置場所3.GetChild(0).childCount > 0 && _味方配置場所4.GetChild(0).childCount > 0 && _味方配置場所0.GetChild(0).GetChild(0).tag == _味方配置場所1.GetChild(0).GetChild(0).tag && _味方配置場所1.GetChild(0).GetChild(0).tag ==  _味方配置場所2.GetChild(0).GetChild(0).tag && _味方配置場所2.GetChild(0).GetChild(0).tag == _味方配置場所3.GetChild(0).GetChild(0).tag && _味方配置場所3.GetChild(0).GetChild(0).tag == _味方配置場所4.GetChild(0).GetChild(0).tag && _味方配置場所4.GetChild(0).GetChild(0).tag == _味方配置場所0.GetChild(0).GetChild(0).tag)
                {
                    // Every slot is known to hold a card here, so all five get the buff without
                    // further checks.
                    _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加値;
                    _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加値;
                    _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加値;
                    _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加値;
                    _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加値;

                    _エフェクトの処理._1列目味方エフェクト("バフ-青");
                    _エフェクトの処理._2列目味方エフェクト("バフ-青");
                    _エフェクトの処理._3列目味方エフェクト("バフ-青");
                    _エフェクトの処理._4列目味方エフェクト("バフ-青");
                    _エフェクトの処理._5列目味方エフェクト("バフ-青");

                    // One sound covers all five buffs.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);


                }


        

                yield return new WaitForSeconds(_間隔);
            }


            // Adds one poison counter to a randomly chosen column.
            if (_アイテム.name == "コモン-毒汁")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;


                // Random.Range(1, 6) gives 1 to 5, one value per column, so exactly one of the
                // five branches below runs and each is equally likely.
                int _乱数 = Random.Range(1, 6);

                if(_乱数 == 1)
                {
                    // The counter is a static field on ゲームマネジャー. The badge under _設置場所0 (child 1,
                    // with its text on that badge's child 0) is refreshed and shown, so a counter
                    // at 2 becomes 3 and the badge reads 3.
                    ゲームマネジャー._1列目の毒数++;
                    _設置場所0.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の毒数.ToString();
                    _設置場所0.transform.GetChild(1).gameObject.SetActive(true);


                }
                else if (_乱数 == 2)
                {
                    ゲームマネジャー._2列目の毒数++;
                    _設置場所1.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の毒数.ToString();
                    _設置場所1.transform.GetChild(1).gameObject.SetActive(true);


                }
                else if (_乱数 == 3)
                {
                    ゲームマネジャー._3列目の毒数++;
                    _設置場所2.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の毒数.ToString();
                    _設置場所2.transform.GetChild(1).gameObject.SetActive(true);


                }
                else if (_乱数 == 4)
                {
                    ゲームマネジャー._4列目の毒数++;
                    _設置場所3.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の毒数.ToString();
                    _設置場所3.transform.GetChild(1).gameObject.SetActive(true);


                }
                else if (_乱数 == 5)
                {
                    ゲームマネジャー._5列目の毒数++;
                    _設置場所4.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の毒数.ToString();
                    _設置場所4.transform.GetChild(1).gameObject.SetActive(true);

                }


                // Played whichever column was chosen.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
                yield return new WaitForSeconds(_間隔);

            }

            // Adds 4 to every placed ally, with sound 63 and an effect for each one.
            if(_アイテム.name == "レジェンド-豪傑な壺")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;


                int _増加値 = 4;

                if (_味方配置場所0.GetChild(0).childCount > 0)
                {
                    _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加値;
                    _エフェクトの処理._1列目味方エフェクト("太陽チャージ-赤-小");

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);






                }


                if (_味方配置場所1.GetChild(0).childCount > 0)
                {
                    _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加値;
                    _エフェクトの処理._2列目味方エフェクト("太陽チャージ-赤-小");

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);





                }

                if (_味方配置場所2.GetChild(0).childCount > 0)
                {
                    _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加値;
                    _エフェクトの処理._3列目味方エフェクト("太陽チャージ-赤-小");

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);






                }


                if (_味方配置場所3.GetChild(0).childCount > 0)
                {
                    _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加値;
                    _エフェクトの処理._4列目味方エフェクト("太陽チャージ-赤-小");

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);





                }

                if (_味方配置場所4.GetChild(0).childCount > 0)
                {
                    _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加値;
                    _エフェクトの処理._5列目味方エフェクト("太陽チャージ-赤-小");


                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

                }
               

                yield return new WaitForSeconds(_間隔);


            }


            // Gives the leader one extra life point with a chance of one in three.
            if (_アイテム.name == "レジェンド-奇跡の石")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;

                // Random.Range(0,3) returns 0, 1 or 2, so this branch runs on one roll in three.
                // The other two rolls play sound 18 and change nothing.
                if(Random.Range(0,3) == 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(19);
                    // The life total is the static ゲームマネジャー._ライフポイント, raised by one.
                    ゲームマネジャー._ライフポイント++;

                    _エフェクトの処理._リーダーエフェクト("ハート");
                }
                else
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(18);
                }


                yield return new WaitForSeconds(_間隔);
            }


            // When all five ally cards show the same sprite, sets every enemy to 0 power with
            // protection off, disables the boss skill for this turn and uses up the item.
            if (_アイテム.name == "レア-古の鏡")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;

                // _発動 records whether the triggered path has already waited, so either path waits
                // exactly one _間隔 after the punch.
                bool _発動 = false; ;
                // The five childCount tests short-circuit before any マスク/味方画像 lookup is reached.
                // The sprites are compared by reference, so five cards whose images share one
                // Sprite object pass the check.
                if(_味方配置場所0.GetChild(0).childCount > 0 && _味方配置場所1.GetChild(0).childCount > 0 && _味方配置場所2.GetChild(0).childCount > 0 && _味方配置場所3.GetChild(0).childCount > 0 && _味方配置場所4.GetChild(0).childCount > 0 && 
                    _味方配置場所0.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite == _味方配置場所1.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite && _味方配置場所1.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite  == _味方配置場所2.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite 
                    && _味方配置場所2.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite == _味方配置場所3.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite 
                    && _味方配置場所3.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite == _味方配置場所4.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite) 
                {
                    if(_敵配置場所0.childCount > 0)
                    {
                        // Each present enemy has _プロテクション cleared, and its power set to exactly 0
                        // whatever it was before; for example 25 becomes 0.
                        _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
                        _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
                        _エフェクトの処理._1列目敵エフェクト("儀式-紫");
                    }
                    if (_敵配置場所1.childCount > 0)
                    {
                        _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
                        _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
                        _エフェクトの処理._2列目敵エフェクト("儀式-紫");
                    }
                    if (_敵配置場所2.childCount > 0)
                    {
                        _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
                        _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
                        _エフェクトの処理._3列目敵エフェクト("儀式-紫");
                    }
                    if (_敵配置場所3.childCount > 0)
                    {
                        _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
                        _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
                        _エフェクトの処理._4列目敵エフェクト("儀式-紫");
                    }
                    if (_敵配置場所4.childCount > 0)
                    {
                        _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
                        _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
                        _エフェクトの処理._5列目敵エフェクト("儀式-紫");
                    }
                    _発動 = true;

                    // The Steam stat is written only when メニューマネジャー._体験版 is not true, SteamManager
                    // is initialized and RequestCurrentStats succeeds. SetStat changes the local
                    // value, and StoreStats sends it to Steam.
                    if (メニューマネジャー._体験版 != true)
                    {
                        if (SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
                        {
                            SteamUserStats.SetStat("_古の力", 1);
                            SteamUserStats.StoreStats();
                        }
                    }
                   

                    // Sets the static ゲームマネジャー flag for this turn and shows the matching effect on
                    // the boss.
                    ゲームマネジャー._このターンのボススキル無効 = true;
                    _エフェクトの処理._ボスエフェクト("儀式-紫");
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(101);

                    // The item's CanvasGroup fades to 0 over _間隔, and the coroutine waits that
                    // long before destroying the item, so the mirror takes effect only once.
                    _アイテム.GetComponent<CanvasGroup>().DOFade(0, _間隔);
                    yield return new WaitForSeconds(_間隔);
                    Destroy(_アイテム.gameObject);
                }

                // Without a trigger the item still waits one _間隔, so the untriggered mirror keeps
                // the same pacing as the triggered one.
                if (!_発動)
                {
                    yield return new WaitForSeconds(_間隔);
                }
                
            }

            // Marks one random enemy with 畏怖.
            if (_アイテム.name == "レジェンド-天使の羽")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;


                // Only enemies that are present become candidates. With an empty field nothing
                // happens beyond the punch and the final wait.
                List<Transform> _候補 = new List<Transform>();

                if(_敵配置場所0.transform.childCount > 0)
                {
                    _候補.Add(_敵配置場所0.transform.GetChild(0));

                }
                if (_敵配置場所1.transform.childCount > 0)
                {
                    _候補.Add(_敵配置場所1.transform.GetChild(0));

                }
                if (_敵配置場所2.transform.childCount > 0)
                {
                    _候補.Add(_敵配置場所2.transform.GetChild(0));

                }
                if (_敵配置場所3.transform.childCount > 0)
                {
                    _候補.Add(_敵配置場所3.transform.GetChild(0));

                }
                if (_敵配置場所4.transform.childCount > 0)
                {
                    _候補.Add(_敵配置場所4.transform.GetChild(0));

                }
                if (_候補.Count > 0)
                {
                    // Range(0, Count) returns 0 to Count-1, so each present enemy is equally
                    // likely to be chosen.
                    Transform _対象先 = _候補[Random.Range(0, _候補.Count)];

                    // The target is matched back to its slot by parent name. The object marked is
                    // that slot's child 0, which is the chosen enemy, and its 畏怖 child is
                    // activated.
                    if(_対象先.transform.parent.name == "敵配置場所0")
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                        _敵配置場所0.transform.GetChild(0).transform.Find("畏怖").gameObject.SetActive(true);
                        _エフェクトの処理._1列目敵エフェクト("十字-白");
                    }
                    else if (_対象先.transform.parent.name == "敵配置場所1")
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                        _敵配置場所1.transform.GetChild(0).transform.Find("畏怖").gameObject.SetActive(true);
                        _エフェクトの処理._2列目敵エフェクト("十字-白");
                    }
                    else if (_対象先.transform.parent.name == "敵配置場所2")
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                        _敵配置場所2.transform.GetChild(0).transform.Find("畏怖").gameObject.SetActive(true);
                        _エフェクトの処理._3列目敵エフェクト("十字-白");
                    }
                    else if (_対象先.transform.parent.name == "敵配置場所3")
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                        _敵配置場所3.transform.GetChild(0).transform.Find("畏怖").gameObject.SetActive(true);
                        _エフェクトの処理._4列目敵エフェクト("十字-白");
                    }
                    else if (_対象先.transform.parent.name == "敵配置場所4")
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                        _敵配置場所4.transform.GetChild(0).transform.Find("畏怖").gameObject.SetActive(true);
                        _エフェクトの処理._5列目敵エフェクト("十字-白");
                    }
                }



                yield return new WaitForSeconds(_間隔);
            }

            // Lowers every placed ally's power by 4, with sound 102 and an effect for each one.
            if (_アイテム.name == "特殊-呪われし首輪")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;


                int _減少量 = 4;
                if (_味方配置場所0.GetChild(0).childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
                    _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    _エフェクトの処理._1列目味方エフェクト("邪悪2");
                }
               
                   
                if (_味方配置場所1.GetChild(0).childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
                    _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    _エフェクトの処理._2列目味方エフェクト("邪悪2");
                }
                   
                    

                if (_味方配置場所2.GetChild(0).childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
                    _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    _エフェクトの処理._3列目味方エフェクト("邪悪2");
                }
                   
                    

                if (_味方配置場所3.GetChild(0).childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
                    _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    _エフェクトの処理._4列目味方エフェクト("邪悪2");
                }
                   
                    

                if (_味方配置場所4.GetChild(0).childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
                    _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    _エフェクトの処理._5列目味方エフェクト("邪悪2");
                }
                  


                yield return new WaitForSeconds(_間隔);

            }



            // Adds 4 to each placed ally whose slot's 果物 object has its second child inactive.
            if (_アイテム.name == "コモン-節制の瓶")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;


                int _増加値 = 4;
                // Transform.Find looks only at direct children of the slot. If the 果物 child at
                // index 1 is active, that column gets no buff.
                if (_味方配置場所0.GetChild(0).childCount > 0 && (_味方配置場所0.Find("果物").GetChild(1)).gameObject.activeSelf == false)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                    _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加値;
                    _エフェクトの処理._1列目味方エフェクト("魔法-黄緑");
                }


                if (_味方配置場所1.GetChild(0).childCount > 0 && (_味方配置場所1.Find("果物").GetChild(1)).gameObject.activeSelf == false)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                    _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加値;
                    _エフェクトの処理._2列目味方エフェクト("魔法-黄緑");
                }

                if (_味方配置場所2.GetChild(0).childCount > 0 && (_味方配置場所2.Find("果物").GetChild(1)).gameObject.activeSelf == false)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                    _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加値;
                    _エフェクトの処理._3列目味方エフェクト("魔法-黄緑");
                }


                if (_味方配置場所3.GetChild(0).childCount > 0 && (_味方配置場所3.Find("果物").GetChild(1)).gameObject.activeSelf == false)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                    _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加値;
                    _エフェクトの処理._4列目味方エフェクト("魔法-黄緑");
                }

                if (_味方配置場所4.GetChild(0).childCount > 0 && (_味方配置場所4.Find("果物").GetChild(1)).gameObject.activeSelf == false)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                    _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _増加値;
                    _エフェクトの処理._5列目味方エフェクト("魔法-黄緑");
                }

                yield return new WaitForSeconds(_間隔);

            }



            // Costs 4 信用ポイント and lowers every present enemy's power by 6.
            if (_アイテム.name == "レア-地獄の釜")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                yield return new WaitForSeconds(_間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;


                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(120);
                // The effect plays on column 3 only, while the power loss below reaches all five
                // enemy slots.
                _エフェクトの処理._3列目敵エフェクト("大炎上");
                ゲームマネジャー._信用ポイント -= 4;
              
                
                
                
                // The static counter is clamped at 0: 3 minus 4 gives -1, which is stored as 0,
                // while 10 minus 4 leaves 6.
                if(ゲームマネジャー._信用ポイント < 0)
                {
                    ゲームマネジャー._信用ポイント = 0;
                }


                // The enemy loss here comes with no sound or effect of its own; the column 3
                // effect above is the only visual.
                int _減少値 = 6;


                if (_敵配置場所0.childCount > 0)
                {
                  
                    _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減少値;
                }


                if (_敵配置場所1.childCount > 0)
                {
                  
                    _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減少値;
                }
                 
                    

                if (_敵配置場所2.childCount > 0)
                {
                   
                    _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減少値;
                }
                 
                    

                if (_敵配置場所3.childCount > 0)
                {
                   
                    _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減少値;
                }
                  

                if (_敵配置場所4.childCount > 0)
                {
                    
                    _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減少値;
                }
                   


                yield return new WaitForSeconds(_間隔);
            }














        }
   


        // A short final pause after the last item before control returns to the caller.
        yield return new WaitForSeconds(0.05f);

        // Tells the caller that all end-of-turn item effects are done. It is reached only if no
        // item block threw along the way.
        _効果終了();


    }

}
