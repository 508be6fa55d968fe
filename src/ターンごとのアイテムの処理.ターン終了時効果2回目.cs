/*
 * Runs the end-of-turn effects of the items in the item slots as a coroutine. For each slot child
 * it rolls a coin, which always succeeds while ゲームマネジャー._次のアイテムのターン終了時効果2回発動 is set, and on
 * success picks an effect by the item's exact GameObject name. Effects read and write power in
 * three places: ally power on the カードプレイ時の処理 component of each _味方配置場所N, enemy power on the 敵の処理
 * of the first child of each _敵配置場所N, and reserve power as the text of テキスト（パワー） under each
 * _控え場所N. Items resolve one after another with waits of _間隔 between them. Only after the loop ends
 * does the coroutine call _効果終了, so the caller can go on with the turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Steamworks;
using UnityEngine;
using UnityEngine.UI;

public partial class ターンごとのアイテムの処理 : MonoBehaviour
{
    // ターン終了時の効果を処理するコルーチン
    private System.Collections.IEnumerator _ターン終了時効果2回目(Action _効果終了)
    {

        // Walks the direct children of _アイテムスロット in sibling order, so items resolve in the order
        // the hierarchy lists them. Each child is one item, and only its name selects the effect,
        // so the name must match a branch string exactly. An item whose name differs in any way,
        // for example by an added suffix, passes the roll and does nothing. Every branch yields,
        // so later items see power values already changed by earlier ones in the same pass.
        foreach (Transform _アイテム in _アイテムスロット)
        {
            // UnityEngine.Random.Range with int arguments excludes the upper bound, so x is 0 or 1
            // and each item has an even chance to trigger on this pass. The roll is made per item,
            // so two copies of the same item trigger independently of each other.
            int x = UnityEngine.Random.Range(0, 2);

            // 次のターン終了時効果を2回発動させるフラグがある場合
            if (ゲームマネジャー._次のアイテムのターン終了時効果2回発動)
            {
                // The static flag on ゲームマネジャー overrides the roll for every item in this loop. It
                // is only read here, never cleared, so while it stays true every item triggers on
                // every pass that reaches this code.
                x = 0;
            }

            // x が 0 の場合にアイテム効果を発動
            if (x == 0)
            {

                // 「コモン-任侠映画」アイテムがスロット内に存在する場合、控えのハンシャのパワーを上昇
                if (_アイテム.name == "コモン-任侠映画")
                {
                    // Every branch opens with the same prelude: sound 129, the item's Canvas
                    // sorting override switched on, a punch-scale tween, a wait of _間隔, then the
                    // override switched off. Each item must carry a Canvas component for this
                    // prelude to run, because the Canvas is fetched with GetComponent and used
                    // directly.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    // With overrideSorting on, the item's own Canvas sorting order applies instead
                    // of the parent's while the item is enlarged.
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    // DOPunchScale adds Vector3.one times _拡大率 to the scale and springs back over
                    // _間隔 with a vibrato of 2, ending at the item's original scale.
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    // The wait equals the tween duration, so sorting is restored only after the
                    // punch has played. A shorter wait would put the item back into the parent's
                    // order while it is still enlarged.
                    yield return new WaitForSeconds(_間隔);
                    // Switching the override off here, before any board change, means the effects
                    // below play while the item is back at normal sorting.
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // z is the flat bonus for each reserve card tagged ハンシャ: a reserve showing "3"
                    // ends up showing "7". Reserves with any other tag keep their value.
                    int z = 4;

                    // childCount is tested first so GetChild(0) is never called on an empty
                    // reserve slot, because && stops before the tag is read. Reserve power exists
                    // only as text, so it is parsed, raised and written back as a string.
                    if (_控え場所0.childCount > 0 && _控え場所0.GetChild(0).tag == "ハンシャ")
                    {
                        // int.Parse below throws a FormatException if the text is not a plain
                        // integer. That would end this coroutine before _効果終了 is called. The 地獄の剣
                        // branch reads the same text with int.TryParse instead.
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                        _エフェクトの処理._1列目控えエフェクト("バフ-白");

                        // 控え場所0の子オブジェクトのパワーテキストを取得
                        int _パワー = int.Parse(_控え場所0.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);

                        // 値を表示
                        _控え場所0.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (_パワー + z).ToString();
                    }

                    // The same test and +4 repeat for reserve slots 1 to 4, each with its own
                    // column effect. Every qualifying reserve plays its own sound 24, so with five
                    // ハンシャ reserves five sounds start together.
                    if (_控え場所1.childCount > 0 && _控え場所1.GetChild(0).tag == "ハンシャ")
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                        _エフェクトの処理._2列目控えエフェクト("バフ-白");

                        // 控え場所1の子オブジェクトのパワーテキストを取得
                        int _パワー = int.Parse(_控え場所1.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);

                        // 値を表示
                        _控え場所1.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (_パワー + z).ToString();
                    }

                    if (_控え場所2.childCount > 0 && _控え場所2.GetChild(0).tag == "ハンシャ")
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                        _エフェクトの処理._3列目控えエフェクト("バフ-白");

                        // 控え場所2の子オブジェクトのパワーテキストを取得
                        int _パワー = int.Parse(_控え場所2.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);

                        // 値を表示
                        _控え場所2.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (_パワー + z).ToString();
                    }

                    if (_控え場所3.childCount > 0 && _控え場所3.GetChild(0).tag == "ハンシャ")
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                        _エフェクトの処理._4列目控えエフェクト("バフ-白");

                        // 控え場所3の子オブジェクトのパワーテキストを取得
                        int _パワー = int.Parse(_控え場所3.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);

                        // 値を表示
                        _控え場所3.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (_パワー + z).ToString();
                    }

                    if (_控え場所4.childCount > 0 && _控え場所4.GetChild(0).tag == "ハンシャ")
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                        _エフェクトの処理._5列目控えエフェクト("バフ-白");

                        // 控え場所4の子オブジェクトのパワーテキストを取得
                        int _パワー = int.Parse(_控え場所4.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);

                        // 値を表示
                        _控え場所4.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (_パワー + z).ToString();
                    }

                    // One closing wait of _間隔 per branch leaves time for the column effects to
                    // show before the next item begins its punch.
                    yield return new WaitForSeconds(_間隔);
                }

                // 「レジェンド-裁きの杖」アイテムがスロット内に存在する場合、全ての敵にランダムなダメージ
                else if (_アイテム.name == "レジェンド-裁きの杖")
                {
                    // 裁きの杖 uses the shared prelude, then every occupied enemy slot loses its own
                    // random amount.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // An enemy slot counts as occupied when it has any child. The enemy is always
                    // its first child and must carry 敵の処理, whose _敵のパワー is changed in place.
                    if (_敵配置場所0.childCount > 0)
                    {
                        // Sound 32 plays once per enemy hit, so a full row of five enemies starts
                        // it five times.
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

                        // 1～8のランダムな整数を生成
                        int randomInt = UnityEngine.Random.Range(1, 9);
                        // Range(1, 9) excludes 9, so each enemy loses 1 to 8, rolled separately
                        // per slot. Rolls of 3 and 8 against enemies at 10 and 5 leave them at 7
                        // and -3. No floor is applied, so power can go below zero.
                        _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= randomInt;
                        _エフェクトの処理._1列目敵エフェクト("落雷-黄");
                    }

                    // Slots 1 to 4 repeat the same roll and reduction with their own column
                    // effects.
                    if (_敵配置場所1.childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

                        // 1～8のランダムな整数を生成
                        int randomInt = UnityEngine.Random.Range(1, 9);
                        _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= randomInt;
                        _エフェクトの処理._2列目敵エフェクト("落雷-黄");
                    }

                    if (_敵配置場所2.childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

                        // 1～8のランダムな整数を生成
                        int randomInt = UnityEngine.Random.Range(1, 9);
                        _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= randomInt;
                        _エフェクトの処理._3列目敵エフェクト("落雷-黄");
                    }

                    if (_敵配置場所3.childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

                        // 1～8のランダムな整数を生成
                        int randomInt = UnityEngine.Random.Range(1, 9);
                        _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= randomInt;
                        _エフェクトの処理._4列目敵エフェクト("落雷-黄");
                    }

                    if (_敵配置場所4.childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

                        // 1～8のランダムな整数を生成
                        int randomInt = UnityEngine.Random.Range(1, 9);
                        _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= randomInt;
                        _エフェクトの処理._5列目敵エフェクト("落雷-黄");
                    }

                    // The wait comes after all five slots have been handled, so the lightning
                    // effects overlap rather than play in turn.
                    yield return new WaitForSeconds(_間隔);
                }

                // 「コモン-小木槌」アイテムがスロット内に存在する場合、同じ列の味方よりパワーの高い敵のパワーを下げる
                else if (_アイテム.name == "コモン-小木槌")
                {
                    // These hold each ally column's power and stay 0 for empty columns. An enemy
                    // facing an empty ally column is therefore weakened whenever its power is
                    // above 0.
                    int _1列目の味方のパワー = 0;
                    int _2列目の味方のパワー = 0;
                    int _3列目の味方のパワー = 0;
                    int _4列目の味方のパワー = 0;
                    int _5列目の味方のパワー = 0;

                    // 小木槌 runs the shared prelude before any power is read, so values are sampled
                    // after the punch wait.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // An ally column counts as occupied when the first child of _味方配置場所N has
                    // children. The power itself is read from the カードプレイ時の処理 on the placement
                    // object, not from the card.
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

                    // Each enemy is compared only with the ally in its own column and loses 4 only
                    // when it is strictly stronger. With an ally at 5, an enemy at 7 drops to 3,
                    // while an enemy at 5 is left alone. All ally powers are captured before any
                    // enemy changes, and one enemy's result does not affect another's test.
                    if (_敵配置場所0.childCount > 0 && _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー > _1列目の味方のパワー)
                    {
                        _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 4;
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

                    // One wait covers all five columns, so any wood effects play together.
                    yield return new WaitForSeconds(_間隔);
                }

                // 「コモン-水のゴブレット」アイテムがスロット内に存在する場合、水のゴブレットの効果を発動
                else if (_アイテム.name == "コモン-水のゴブレット")
                {
                    // 水のゴブレット finds the strongest enemy, breaking ties at random, and takes 6 from
                    // it.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // Each slot's power is kept in its own local so the tie search below can
                    // compare every slot with the maximum once it is known.
                    int _敵配置場所0敵のパワー = 0;
                    int _敵配置場所1敵のパワー = 0;
                    int _敵配置場所2敵のパワー = 0;
                    int _敵配置場所3敵のパワー = 0;
                    int _敵配置場所4敵のパワー = 0;

                    // Only occupied slots add to this list, so its length is the number of enemies
                    // present plus the sentinel added below.
                    List<int> _敵のパワーリスト = new List<int>();

                    if (_敵配置場所0.childCount > 0)
                    {
                        _敵配置場所0敵のパワー = _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        _敵のパワーリスト.Add(_敵配置場所0敵のパワー);
                    }
                    if (_敵配置場所1.childCount > 0)
                    {
                        _敵配置場所1敵のパワー = _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        _敵のパワーリスト.Add(_敵配置場所1敵のパワー);
                    }
                    if (_敵配置場所2.childCount > 0)
                    {
                        _敵配置場所2敵のパワー = _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        _敵のパワーリスト.Add(_敵配置場所2敵のパワー);
                    }
                    if (_敵配置場所3.childCount > 0)
                    {
                        _敵配置場所3敵のパワー = _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        _敵のパワーリスト.Add(_敵配置場所3敵のパワー);
                    }
                    if (_敵配置場所4.childCount > 0)
                    {
                        _敵配置場所4敵のパワー = _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        _敵のパワーリスト.Add(_敵配置場所4敵のパワー);
                    }

                    // The sentinel keeps the list non-empty, since Enumerable.Max throws on an
                    // empty int sequence. With no enemies, the maximum is the sentinel itself and
                    // no slot matches it.
                    _敵のパワーリスト.Add(-999999999);

                    // maxValue is the highest power among present enemies whenever at least one
                    // enemy has power above the sentinel.
                    int maxValue = _敵のパワーリスト.Max();
                    List<Transform> _最もパワーの高い敵リスト = new List<Transform>();

                    // The childCount guard stops an empty slot, whose local stays 0, from matching
                    // when the maximum is 0 or less. Every slot tied at the maximum is collected:
                    // slots 0, 2 and 3 at 5, 9 and 9 give maxValue 9 and two candidates.
                    if (_敵配置場所0.childCount > 0 && maxValue == _敵配置場所0敵のパワー)
                    {
                        _最もパワーの高い敵リスト.Add(_敵配置場所0.GetChild(0));
                    }
                    if (_敵配置場所1.childCount > 0 && maxValue == _敵配置場所1敵のパワー)
                    {
                        _最もパワーの高い敵リスト.Add(_敵配置場所1.GetChild(0));
                    }
                    if (_敵配置場所2.childCount > 0 && maxValue == _敵配置場所2敵のパワー)
                    {
                        _最もパワーの高い敵リスト.Add(_敵配置場所2.GetChild(0));
                    }
                    if (_敵配置場所3.childCount > 0 && maxValue == _敵配置場所3敵のパワー)
                    {
                        _最もパワーの高い敵リスト.Add(_敵配置場所3.GetChild(0));
                    }
                    if (_敵配置場所4.childCount > 0 && maxValue == _敵配置場所4敵のパワー)
                    {
                        _最もパワーの高い敵リスト.Add(_敵配置場所4.GetChild(0));
                    }

                    Transform 選ばれた敵 = null;

                    // The list is empty only when no enemy is present, and then 選ばれた敵 stays null
                    // and the branch only waits.
                    if (_最もパワーの高い敵リスト.Count != 0)
                    {
                        // Range(0, Count) excludes Count, so each tied enemy is equally likely. In
                        // the example above, slot 2 and slot 3 each have a one-in-two chance.
                        選ばれた敵 = _最もパワーの高い敵リスト[UnityEngine.Random.Range(0, _最もパワーの高い敵リスト.Count)];
                    }

                    if (選ばれた敵 != null)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
                        // The effect column is found from the name of the enemy's parent, so
                        // placement objects must be named exactly 敵配置場所0 to 敵配置場所4. A parent with
                        // any other name still loses power but shows no effect.
                        if (選ばれた敵.parent.name == "敵配置場所0")
                        {
                            _エフェクトの処理._1列目敵エフェクト("泡");
                        }
                        else if (選ばれた敵.parent.name == "敵配置場所1")
                        {
                            _エフェクトの処理._2列目敵エフェクト("泡");
                        }
                        else if (選ばれた敵.parent.name == "敵配置場所2")
                        {
                            _エフェクトの処理._3列目敵エフェクト("泡");
                        }
                        else if (選ばれた敵.parent.name == "敵配置場所3")
                        {
                            _エフェクトの処理._4列目敵エフェクト("泡");
                        }
                        else if (選ばれた敵.parent.name == "敵配置場所4")
                        {
                            _エフェクトの処理._5列目敵エフェクト("泡");
                        }
                        // The 6 is taken from the chosen Transform's own 敵の処理, so it lands on the
                        // enemy that won the comparison. An enemy at 9 ends at 3.
                        選ばれた敵.GetComponent<敵の処理>()._敵のパワー -= 6;
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 「コモン-炎のゴブレット」アイテムがスロット内に存在する場合、炎のゴブレットの効果を発動
                else if (_アイテム.name == "コモン-炎のゴブレット")
                {
                    // 炎のゴブレット mirrors the water goblet for allies: the weakest occupied ally, with
                    // ties broken at random, gains 6.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    int _味方配置場所0のパワー = 0;
                    int _味方配置場所1のパワー = 0;
                    int _味方配置場所2のパワー = 0;
                    int _味方配置場所3のパワー = 0;
                    int _味方配置場所4のパワー = 0;

                    List<int> _味方のパワーリスト = new List<int>();

                    // The occupancy test looks at the first child of the placement, the same
                    // holder every ally branch uses. Power is read only for columns that pass it.
                    if (_味方配置場所0.transform.GetChild(0).childCount > 0)
                    {
                        _味方配置場所0のパワー = _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー;
                        _味方のパワーリスト.Add(_味方配置場所0のパワー);
                    }
                    if (_味方配置場所1.transform.GetChild(0).childCount > 0)
                    {
                        _味方配置場所1のパワー = _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー;
                        _味方のパワーリスト.Add(_味方配置場所1のパワー);
                    }
                    if (_味方配置場所2.transform.GetChild(0).childCount > 0)
                    {
                        _味方配置場所2のパワー = _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー;
                        _味方のパワーリスト.Add(_味方配置場所2のパワー);
                    }
                    if (_味方配置場所3.transform.GetChild(0).childCount > 0)
                    {
                        _味方配置場所3のパワー = _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー;
                        _味方のパワーリスト.Add(_味方配置場所3のパワー);
                    }
                    if (_味方配置場所4.transform.GetChild(0).childCount > 0)
                    {
                        _味方配置場所4のパワー = _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー;
                        _味方のパワーリスト.Add(_味方配置場所4のパワー);
                    }

                    // The large sentinel does for Min what the negative one does for Max: the list
                    // is never empty. With no allies present, minValue is the sentinel, which none
                    // of the locals holds, so no candidate is collected.
                    _味方のパワーリスト.Add(999999999);

                    // minValue is the lowest power among present allies whenever at least one ally
                    // is weaker than the sentinel.
                    int minValue = _味方のパワーリスト.Min();
                    List<Transform> _最もパワーの低い味方リスト = new List<Transform>();

                    // Candidates are the placement objects themselves rather than cards, because
                    // ally power lives on their カードプレイ時の処理 component.
                    if (minValue == _味方配置場所0のパワー)
                    {
                        _最もパワーの低い味方リスト.Add(_味方配置場所0.transform);
                    }
                    if (minValue == _味方配置場所1のパワー)
                    {
                        _最もパワーの低い味方リスト.Add(_味方配置場所1.transform);
                    }
                    if (minValue == _味方配置場所2のパワー)
                    {
                        _最もパワーの低い味方リスト.Add(_味方配置場所2.transform);
                    }
                    if (minValue == _味方配置場所3のパワー)
                    {
                        _最もパワーの低い味方リスト.Add(_味方配置場所3.transform);
                    }
                    if (minValue == _味方配置場所4のパワー)
                    {
                        _最もパワーの低い味方リスト.Add(_味方配置場所4.transform);
                    }

                    // 選ばれた味方 stays null when the candidate list is empty, and then only the
                    // closing wait runs.
                    Transform 選ばれた味方 = null;

                    if (_最もパワーの低い味方リスト.Count != 0)
                    {
                        // Ties are broken at random. Allies at 4, 4 and 10 give minValue 4, and
                        // each of the two weaker columns has an even chance to receive the +6.
                        選ばれた味方 = _最もパワーの低い味方リスト[UnityEngine.Random.Range(0, _最もパワーの低い味方リスト.Count)];
                    }

                    if (選ばれた味方 != null)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(120);
                        // The candidate is the placement object itself, so its own name, not its
                        // parent's, picks the flame column. The names must be exactly 味方配置場所0 to
                        // 味方配置場所4 for an effect to show.
                        if (選ばれた味方.name == "味方配置場所0")
                        {
                            _エフェクトの処理._1列目味方エフェクト("炎");
                        }
                        else if (選ばれた味方.name == "味方配置場所1")
                        {
                            _エフェクトの処理._2列目味方エフェクト("炎");
                        }
                        else if (選ばれた味方.name == "味方配置場所2")
                        {
                            _エフェクトの処理._3列目味方エフェクト("炎");
                        }
                        else if (選ばれた味方.name == "味方配置場所3")
                        {
                            _エフェクトの処理._4列目味方エフェクト("炎");
                        }
                        else if (選ばれた味方.name == "味方配置場所4")
                        {
                            _エフェクトの処理._5列目味方エフェクト("炎");
                        }
                        // The gain is applied to the chosen placement's component after the effect
                        // starts. The ally at 4 from the example above ends at 10.
                        選ばれた味方.GetComponent<カードプレイ時の処理>()._味方のパワー += 6;
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 「コモン-頭蓋石」アイテムがスロット内に存在する場合、バフ増加効果を発動
                else if (_アイテム.name == "コモン-頭蓋石")
                {
                    // 頭蓋石 gives every occupied ally column +4 with no other condition, after the
                    // shared prelude.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // パワーを上昇させる値
                    int _パワーを上昇させる値 = 4;

                    // 1列目の味方配置場所にカードがある場合
                    if (_味方配置場所0.GetChild(0).childCount > 0)
                    {
                        // Each occupied column plays its own sound 24 and purple buff effect, so
                        // the number of sounds equals the number of allies present.
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                        _エフェクトの処理._1列目味方エフェクト("バフ-紫");
                        _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                    }

                    // 2列目の味方配置場所にカードがある場合
                    if (_味方配置場所1.GetChild(0).childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                        _エフェクトの処理._2列目味方エフェクト("バフ-紫");
                        _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                    }

                    // 3列目の味方配置場所にカードがある場合
                    if (_味方配置場所2.GetChild(0).childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                        _エフェクトの処理._3列目味方エフェクト("バフ-紫");
                        _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                    }

                    // 4列目の味方配置場所にカードがある場合
                    if (_味方配置場所3.GetChild(0).childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                        _エフェクトの処理._4列目味方エフェクト("バフ-紫");
                        _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                    }

                    // 5列目の味方配置場所にカードがある場合
                    if (_味方配置場所4.GetChild(0).childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                        _エフェクトの処理._5列目味方エフェクト("バフ-紫");
                        _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 「アンコ-愚者の書」アイテムがスロット内に存在する場合、奇数に+効果を発動
                else if (_アイテム.name == "アンコ-愚者の書")
                {
                    // 愚者の書 adds 4 only to allies whose power is odd at the moment of the check.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // パワーを上昇させる値
                    int _パワーを上昇させる値 = 4;

                    // 1列目の味方配置場所にカードがある場合
                    if (_味方配置場所0.GetChild(0).childCount > 0)
                    {
                        // In C#, % keeps the sign of the dividend, so -3 % 2 is -1; testing != 0
                        // therefore counts negative odd powers as odd too. Adding 4 keeps parity,
                        // so an ally at 5 ends at 9 and still qualifies the next time the book
                        // triggers.
                        if (_味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 != 0)
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                            _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._1列目味方エフェクト("チャージ-紫");
                        }
                    }

                    // 2列目の味方配置場所にカードがある場合
                    if (_味方配置場所1.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 != 0)
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                            _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._2列目味方エフェクト("チャージ-紫");
                        }
                    }

                    // 3列目の味方配置場所にカードがある場合
                    if (_味方配置場所2.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 != 0)
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                            _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._3列目味方エフェクト("チャージ-紫");
                        }
                    }

                    // 4列目の味方配置場所にカードがある場合
                    if (_味方配置場所3.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 != 0)
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                            _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._4列目味方エフェクト("チャージ-紫");
                        }
                    }

                    // 5列目の味方配置場所にカードがある場合
                    if (_味方配置場所4.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 != 0)
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                            _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._5列目味方エフェクト("チャージ-紫");
                        }
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 「アンコ-賢者の書」アイテムがスロット内に存在する場合、偶数に+効果を発動
                else if (_アイテム.name == "アンコ-賢者の書")
                {
                    // 賢者の書 is the even counterpart: it adds 4 only to allies whose power is even
                    // at the moment of the check.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // パワーを上昇させる値
                    int _パワーを上昇させる値 = 4;

                    // 1列目の味方配置場所にカードがある場合
                    if (_味方配置場所0.GetChild(0).childCount > 0)
                    {
                        // The even test includes 0 and negative even values: an ally at 0 becomes
                        // 4, and one at -2 becomes 2. Odd allies are skipped without sound or
                        // effect.
                        if (_味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 == 0)
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                            _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._1列目味方エフェクト("チャージ-赤");
                        }
                    }

                    // 2列目の味方配置場所にカードがある場合
                    if (_味方配置場所1.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 == 0)
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                            _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._2列目味方エフェクト("チャージ-赤");
                        }
                    }

                    // 3列目の味方配置場所にカードがある場合
                    if (_味方配置場所2.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 == 0)
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                            _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._3列目味方エフェクト("チャージ-赤");
                        }
                    }

                    // 4列目の味方配置場所にカードがある場合
                    if (_味方配置場所3.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 == 0)
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                            _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._4列目味方エフェクト("チャージ-赤");
                        }
                    }

                    // 5列目の味方配置場所にカードがある場合
                    if (_味方配置場所4.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 == 0)
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                            _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._5列目味方エフェクト("チャージ-赤");
                        }
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 「アンコ-地獄の剣」アイテムがスロット内に存在する場合、全体デバフ2
                else if (_アイテム.name == "アンコ-地獄の剣")
                {
                    // 地獄の剣 lowers allies and raises reserves in one trigger.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // パワーを下げる値
                    int _パワーを上昇させる値 = 2;

                    // A single sound 99 plays before any column is touched, instead of one sound
                    // per ally.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(99);

                    // 1列目の味方配置場所にカードがある場合
                    if (_味方配置場所0.GetChild(0).childCount > 0)
                    {
                        // The value held in _パワーを上昇させる値, 2 here, is subtracted, so an ally at 5
                        // ends at 3. There is no floor, so an ally at 1 ends at -1.
                        _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー -= _パワーを上昇させる値;
                        _エフェクトの処理._1列目味方エフェクト("毒液-赤");
                    }

                    // 2列目の味方配置場所にカードがある場合
                    if (_味方配置場所1.GetChild(0).childCount > 0)
                    {
                        _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー -= _パワーを上昇させる値;
                        _エフェクトの処理._2列目味方エフェクト("毒液-赤");
                    }

                    // 3列目の味方配置場所にカードがある場合
                    if (_味方配置場所2.GetChild(0).childCount > 0)
                    {
                        _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー -= _パワーを上昇させる値;
                        _エフェクトの処理._3列目味方エフェクト("毒液-赤");
                    }

                    // 4列目の味方配置場所にカードがある場合
                    if (_味方配置場所3.GetChild(0).childCount > 0)
                    {
                        _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー -= _パワーを上昇させる値;
                        _エフェクトの処理._4列目味方エフェクト("毒液-赤");
                    }

                    // 5列目の味方配置場所にカードがある場合
                    if (_味方配置場所4.GetChild(0).childCount > 0)
                    {
                        _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー -= _パワーを上昇させる値;
                        _エフェクトの処理._5列目味方エフェクト("毒液-赤");
                    }

                    // 1列目の控え場所にカードがある場合
                    if (_控え場所0.childCount > 0)
                    {
                        // 控え場所0の子オブジェクトのパワーテキストを取得
                        Text _パワーテキスト = _控え場所0.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                        // テキストの値を int に変換して加算する
                        int tempValue = 0;
                        // TryParse leaves tempValue at 0 when the text is not a number, so an
                        // unreadable reserve text becomes "6" rather than stopping the coroutine.
                        // A reserve showing "5" becomes "11".
                        int.TryParse(_パワーテキスト.text, out tempValue); // 既存の値を int に変換
                        // Reserves gain 6 whatever their tag, unlike 任侠映画, which only touches ハンシャ
                        // reserves and adds 4.
                        tempValue += 6; // 加算

                        // 加算後の値をテキストに反映
                        _パワーテキスト.text = tempValue.ToString();
                        // The red buff effect plays after the text has already changed, so the new
                        // number is visible when the effect starts.
                        _エフェクトの処理._1列目控えエフェクト("バフ-赤");
                    }

                    // 2列目の控え場所にカードがある場合
                    if (_控え場所1.childCount > 0)
                    {
                        // 控え場所1の子オブジェクトのパワーテキストを取得
                        Text _パワーテキスト = _控え場所1.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                        // テキストの値を int に変換して加算する
                        int tempValue = 0;
                        int.TryParse(_パワーテキスト.text, out tempValue); // 既存の値を int に変換
                        tempValue += 6; // 加算

                        // 加算後の値をテキストに反映
                        _パワーテキスト.text = tempValue.ToString();
                        _エフェクトの処理._2列目控えエフェクト("バフ-赤");
                    }

                    // 3列目の控え場所にカードがある場合
                    if (_控え場所2.childCount > 0)
                    {
                        // 控え場所2の子オブジェクトのパワーテキストを取得
                        Text _パワーテキスト = _控え場所2.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                        // テキストの値を int に変換して加算する
                        int tempValue = 0;
                        int.TryParse(_パワーテキスト.text, out tempValue); // 既存の値を int に変換
                        tempValue += 6; // 加算

                        // 加算後の値をテキストに反映
                        _パワーテキスト.text = tempValue.ToString();
                        _エフェクトの処理._3列目控えエフェクト("バフ-赤");
                    }

                    // 4列目の控え場所にカードがある場合
                    if (_控え場所3.childCount > 0)
                    {
                        // 控え場所3の子オブジェクトのパワーテキストを取得
                        Text _パワーテキスト = _控え場所3.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                        // テキストの値を int に変換して加算する
                        int tempValue = 0;
                        int.TryParse(_パワーテキスト.text, out tempValue); // 既存の値を int に変換
                        tempValue += 6; // 加算

                        // 加算後の値をテキストに反映
                        _パワーテキスト.text = tempValue.ToString();
                        _エフェクトの処理._4列目控えエフェクト("バフ-赤");
                    }

                    // 5列目の控え場所にカードがある場合
                    if (_控え場所4.childCount > 0)
                    {
                        // 控え場所4の子オブジェクトのパワーテキストを取得
                        Text _パワーテキスト = _控え場所4.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                        // テキストの値を int に変換して加算する
                        int tempValue = 0;
                        int.TryParse(_パワーテキスト.text, out tempValue); // 既存の値を int に変換
                        tempValue += 6; // 加算

                        // 加算後の値をテキストに反映
                        _パワーテキスト.text = tempValue.ToString();
                        _エフェクトの処理._5列目控えエフェクト("バフ-赤");
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 「アンコ-精神安定剤」アイテムがスロット内に存在する場合、メンヘラ強化
                else if (_アイテム.name == "アンコ-精神安定剤")
                {
                    // 精神安定剤 adds 14 only to ally cards tagged メンヘラ.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // パワーを上昇させる値
                    int _パワーを上昇させる値 = 14;

                    // 1列目の味方配置場所にカードがある場合
                    if (_味方配置場所0.GetChild(0).childCount > 0)
                    {
                        // The tag is read from the card, the first child of the placement's first
                        // child. The occupancy test above must come first, since GetChild(0) on an
                        // empty holder throws.
                        if (_味方配置場所0.GetChild(0).GetChild(0).tag == "メンヘラ")
                        {
                            // Each メンヘラ ally gains 14: one at 3 ends at 17. Allies with other tags
                            // are untouched and play no sound.
                            _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._1列目味方エフェクト("毒液2-白");
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                        }
                    }

                    // 2列目の味方配置場所にカードがある場合
                    if (_味方配置場所1.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所1.GetChild(0).GetChild(0).tag == "メンヘラ")
                        {
                            _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._2列目味方エフェクト("毒液2-白");
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                        }
                    }

                    // 3列目の味方配置場所にカードがある場合
                    if (_味方配置場所2.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所2.GetChild(0).GetChild(0).tag == "メンヘラ")
                        {
                            _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._3列目味方エフェクト("毒液2-白");
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                        }
                    }

                    // 4列目の味方配置場所にカードがある場合
                    if (_味方配置場所3.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所3.GetChild(0).GetChild(0).tag == "メンヘラ")
                        {
                            _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._4列目味方エフェクト("毒液2-白");
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                        }
                    }

                    // 5列目の味方配置場所にカードがある場合
                    if (_味方配置場所4.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所4.GetChild(0).GetChild(0).tag == "メンヘラ")
                        {
                            _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._5列目味方エフェクト("毒液2-白");
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
                        }
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 「レア-プロテイン」アイテムがスロット内に存在する場合、ノウキンチャージ
                else if (_アイテム.name == "レア-プロテイン")
                {
                    // プロテイン adds 8 only to ally cards tagged ノウキン, using the same card lookup as
                    // the メンヘラ check.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // パワーを上昇させる値
                    int _パワーを上昇させる値 = 8;

                    // 1列目の味方配置場所にカードがある場合
                    if (_味方配置場所0.GetChild(0).childCount > 0)
                    {
                        // Each qualifying ally plays its own sound 62 and a red charge effect. An
                        // ally at 6 ends at 14.
                        if (_味方配置場所0.GetChild(0).GetChild(0).tag == "ノウキン")
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);
                            _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._1列目味方エフェクト("チャージ-赤");
                        }
                    }

                    // 2列目の味方配置場所にカードがある場合
                    if (_味方配置場所1.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所1.GetChild(0).GetChild(0).tag == "ノウキン")
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);
                            _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._2列目味方エフェクト("チャージ-赤");
                        }
                    }

                    // 3列目の味方配置場所にカードがある場合
                    if (_味方配置場所2.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所2.GetChild(0).GetChild(0).tag == "ノウキン")
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);
                            _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._3列目味方エフェクト("チャージ-赤");
                        }
                    }

                    // 4列目の味方配置場所にカードがある場合
                    if (_味方配置場所3.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所3.GetChild(0).GetChild(0).tag == "ノウキン")
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);
                            _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._4列目味方エフェクト("チャージ-赤");
                        }
                    }

                    // 5列目の味方配置場所にカードがある場合
                    if (_味方配置場所4.GetChild(0).childCount > 0)
                    {
                        if (_味方配置場所4.GetChild(0).GetChild(0).tag == "ノウキン")
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);
                            _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                            _エフェクトの処理._5列目味方エフェクト("チャージ-赤");
                        }
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 「レア-風のゴブレット」アイテムがスロット内に存在する場合、風のゴブレットの効果を発動
                else if (_アイテム.name == "レア-風のゴブレット")
                {
                    // 風のゴブレット applies the water goblet's strongest-enemy search (-6) and then the
                    // fire goblet's weakest-ally search (+6), in two separate blocks.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    {
                        // The enemy block runs fully before allies are read. The two searches
                        // share no values, so their order does not change which targets are
                        // picked.
                        int _敵配置場所0敵のパワー = 0;
                        int _敵配置場所1敵のパワー = 0;
                        int _敵配置場所2敵のパワー = 0;
                        int _敵配置場所3敵のパワー = 0;
                        int _敵配置場所4敵のパワー = 0;

                        List<int> _敵のパワーリスト = new List<int>();

                        if (_敵配置場所0.childCount > 0)
                        {
                            _敵配置場所0敵のパワー = _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                            _敵のパワーリスト.Add(_敵配置場所0敵のパワー);
                        }
                        if (_敵配置場所1.childCount > 0)
                        {
                            _敵配置場所1敵のパワー = _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                            _敵のパワーリスト.Add(_敵配置場所1敵のパワー);
                        }
                        if (_敵配置場所2.childCount > 0)
                        {
                            _敵配置場所2敵のパワー = _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                            _敵のパワーリスト.Add(_敵配置場所2敵のパワー);
                        }
                        if (_敵配置場所3.childCount > 0)
                        {
                            _敵配置場所3敵のパワー = _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                            _敵のパワーリスト.Add(_敵配置場所3敵のパワー);
                        }
                        if (_敵配置場所4.childCount > 0)
                        {
                            _敵配置場所4敵のパワー = _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                            _敵のパワーリスト.Add(_敵配置場所4敵のパワー);
                        }

                        // The same negative sentinel guards Max against an empty list when no
                        // enemy is present.
                        _敵のパワーリスト.Add(-999999999);

                        int maxValue = _敵のパワーリスト.Max();
                        List<Transform> _最もパワーの高い敵リスト = new List<Transform>();

                        if (_敵配置場所0.childCount > 0 && maxValue == _敵配置場所0敵のパワー)
                        {
                            _最もパワーの高い敵リスト.Add(_敵配置場所0.GetChild(0));
                        }
                        if (_敵配置場所1.childCount > 0 && maxValue == _敵配置場所1敵のパワー)
                        {
                            _最もパワーの高い敵リスト.Add(_敵配置場所1.GetChild(0));
                        }
                        if (_敵配置場所2.childCount > 0 && maxValue == _敵配置場所2敵のパワー)
                        {
                            _最もパワーの高い敵リスト.Add(_敵配置場所2.GetChild(0));
                        }
                        if (_敵配置場所3.childCount > 0 && maxValue == _敵配置場所3敵のパワー)
                        {
                            _最もパワーの高い敵リスト.Add(_敵配置場所3.GetChild(0));
                        }
                        if (_敵配置場所4.childCount > 0 && maxValue == _敵配置場所4敵のパワー)
                        {
                            _最もパワーの高い敵リスト.Add(_敵配置場所4.GetChild(0));
                        }

                        Transform 選ばれた敵 = null;

                        // When several enemies share the highest power, one is picked at random
                        // with equal odds, exactly as for the water goblet.
                        if (_最もパワーの高い敵リスト.Count != 0)
                        {
                            選ばれた敵 = _最もパワーの高い敵リスト[UnityEngine.Random.Range(0, _最もパワーの高い敵リスト.Count)];
                        }

                        if (選ばれた敵 != null)
                        {
                            // No sound plays per target here. A single sound 65 follows after both
                            // halves have been applied.
                            if (選ばれた敵.parent.name == "敵配置場所0")
                            {
                                _エフェクトの処理._1列目敵エフェクト("ハリケーン");
                            }
                            else if (選ばれた敵.parent.name == "敵配置場所1")
                            {
                                _エフェクトの処理._2列目敵エフェクト("ハリケーン");
                            }
                            else if (選ばれた敵.parent.name == "敵配置場所2")
                            {
                                _エフェクトの処理._3列目敵エフェクト("ハリケーン");
                            }
                            else if (選ばれた敵.parent.name == "敵配置場所3")
                            {
                                _エフェクトの処理._4列目敵エフェクト("ハリケーン");
                            }
                            else if (選ばれた敵.parent.name == "敵配置場所4")
                            {
                                _エフェクトの処理._5列目敵エフェクト("ハリケーン");
                            }
                            選ばれた敵.GetComponent<敵の処理>()._敵のパワー -= 6;
                        }
                    }

                    {
                        // The same weakest-ally search as the fire goblet, with the hurricane
                        // effect in place of flame.
                        int _味方配置場所0のパワー = 0;
                        int _味方配置場所1のパワー = 0;
                        int _味方配置場所2のパワー = 0;
                        int _味方配置場所3のパワー = 0;
                        int _味方配置場所4のパワー = 0;

                        List<int> _味方のパワーリスト = new List<int>();

                        if (_味方配置場所0.transform.GetChild(0).childCount > 0)
                        {
                            _味方配置場所0のパワー = _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー;
                            _味方のパワーリスト.Add(_味方配置場所0のパワー);
                        }
                        if (_味方配置場所1.transform.GetChild(0).childCount > 0)
                        {
                            _味方配置場所1のパワー = _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー;
                            _味方のパワーリスト.Add(_味方配置場所1のパワー);
                        }
                        if (_味方配置場所2.transform.GetChild(0).childCount > 0)
                        {
                            _味方配置場所2のパワー = _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー;
                            _味方のパワーリスト.Add(_味方配置場所2のパワー);
                        }
                        if (_味方配置場所3.transform.GetChild(0).childCount > 0)
                        {
                            _味方配置場所3のパワー = _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー;
                            _味方のパワーリスト.Add(_味方配置場所3のパワー);
                        }
                        if (_味方配置場所4.transform.GetChild(0).childCount > 0)
                        {
                            _味方配置場所4のパワー = _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー;
                            _味方のパワーリスト.Add(_味方配置場所4のパワー);
                        }

                        // The large sentinel keeps Min from throwing when no ally is present, and
                        // then no candidate matches.
                        _味方のパワーリスト.Add(999999999);

                        int minValue = _味方のパワーリスト.Min();
                        List<Transform> _最もパワーの低い味方リスト = new List<Transform>();

                        if (minValue == _味方配置場所0のパワー)
                        {
                            _最もパワーの低い味方リスト.Add(_味方配置場所0.transform);
                        }
                        if (minValue == _味方配置場所1のパワー)
                        {
                            _最もパワーの低い味方リスト.Add(_味方配置場所1.transform);
                        }
                        if (minValue == _味方配置場所2のパワー)
                        {
                            _最もパワーの低い味方リスト.Add(_味方配置場所2.transform);
                        }
                        if (minValue == _味方配置場所3のパワー)
                        {
                            _最もパワーの低い味方リスト.Add(_味方配置場所3.transform);
                        }
                        if (minValue == _味方配置場所4のパワー)
                        {
                            _最もパワーの低い味方リスト.Add(_味方配置場所4.transform);
                        }

                        Transform 選ばれた味方 = null;

                        if (_最もパワーの低い味方リスト.Count != 0)
                        {
                            選ばれた味方 = _最もパワーの低い味方リスト[UnityEngine.Random.Range(0, _最もパワーの低い味方リスト.Count)];
                        }

                        if (選ばれた味方 != null)
                        {
                            if (選ばれた味方.name == "味方配置場所0")
                            {
                                _エフェクトの処理._1列目味方エフェクト("ハリケーン");
                            }
                            else if (選ばれた味方.name == "味方配置場所1")
                            {
                                _エフェクトの処理._2列目味方エフェクト("ハリケーン");
                            }
                            else if (選ばれた味方.name == "味方配置場所2")
                            {
                                _エフェクトの処理._3列目味方エフェクト("ハリケーン");
                            }
                            else if (選ばれた味方.name == "味方配置場所3")
                            {
                                _エフェクトの処理._4列目味方エフェクト("ハリケーン");
                            }
                            else if (選ばれた味方.name == "味方配置場所4")
                            {
                                _エフェクトの処理._5列目味方エフェクト("ハリケーン");
                            }
                            // The ally gain is applied after the enemy loss, so one trigger can
                            // move the strongest enemy and the weakest ally 6 each, in opposite
                            // directions.
                            選ばれた味方.GetComponent<カードプレイ時の処理>()._味方のパワー += 6;
                        }
                    }

                    // One shared sound covers both halves and plays even when neither search found
                    // a target.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);
                    yield return new WaitForSeconds(_間隔);
                }

                // 「レア-団結の旗」アイテムがスロット内に存在する場合、団結バフ
                else if (_アイテム.name == "レア-団結の旗")
                {
                    // 団結の旗 adds 14 to the whole ally row, but only when the row is full and every
                    // card has the same tag.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // パワーを上昇させる値
                    int _パワーを上昇させる値 = 14;

                    // 全ての味方配置場所にカードがあり、かつ全ての味方配置場所のカードの_種族が同じ場合
                    if (_味方配置場所0.GetChild(0).childCount > 0 &&
                        _味方配置場所1.GetChild(0).childCount > 0 && _味方配置場所2.GetChild(0).childCount > 0 && _味方配置場所3.GetChild(0).childCount > 0 && _味方配置場所4.GetChild(0).childCount > 0 &&
                        _味方配置場所0.GetChild(0).GetChild(0).tag == _味方配置場所1.GetChild(0).GetChild(0).tag &&
                        _味方配置場所1.GetChild(0).GetChild(0).tag == _味方配置場所2.GetChild(0).GetChild(0).tag &&
                        _味方配置場所2.GetChild(0).GetChild(0).tag == _味方配置場所3.GetChild(0).GetChild(0).tag &&
                        _味方配置場所3.GetChild(0).GetChild(0).tag == _味方配置場所4.GetChild(0).GetChild(0).tag &&
                        _味方配置場所4.GetChild(0).GetChild(0).tag == _味方配置場所0.GetChild(0).GetChild(0).tag)
                    {
                        // Reached only when all five ally columns are occupied and every card's
                        // tag is equal. The occupancy tests come first in the && chain, so the tag
                        // reads never index an empty holder. A full row at 3 each ends at 17 each.
                        // Four matching cards and one different one leave every value unchanged.
                        _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                        _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                        _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                        _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                        _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;

                        _エフェクトの処理._1列目味方エフェクト("バフ-青");
                        _エフェクトの処理._2列目味方エフェクト("バフ-青");
                        _エフェクトの処理._3列目味方エフェクト("バフ-青");
                        _エフェクトの処理._4列目味方エフェクト("バフ-青");
                        _エフェクトの処理._5列目味方エフェクト("バフ-青");

                        // A single sound 62 plays for the whole row instead of one per column.
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 「コモン-毒汁」アイテムがスロット内に存在する場合、毒汁の効果を発動
                else if (_アイテム.name == "コモン-毒汁")
                {
                    // 毒汁 adds one poison counter to a randomly chosen column rather than changing
                    // any power directly.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    int x2;
                    // Range(1, 6) excludes 6, so x2 is 1 to 5 and exactly one of the five branches
                    // below always runs, each with equal odds.
                    x2 = UnityEngine.Random.Range(1, 6);

                    if (x2 == 1)
                    {
                        ゲームマネジャー._1列目の毒数 += 1;
                        // The count lives in a static field on ゲームマネジャー and is mirrored into the
                        // Text under the second child of _設置場所N. That child must exist with a Text
                        // on its own first child.
                        _設置場所0.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の毒数.ToString();
                        // The counter object is then activated so the new count shows even if that
                        // object was inactive before.
                        _設置場所0.transform.GetChild(1).gameObject.SetActive(true);
                    }
                    else if (x2 == 2)
                    {
                        ゲームマネジャー._2列目の毒数 += 1;
                        _設置場所1.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の毒数.ToString();
                        _設置場所1.transform.GetChild(1).gameObject.SetActive(true);
                    }
                    else if (x2 == 3)
                    {
                        ゲームマネジャー._3列目の毒数 += 1;
                        _設置場所2.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の毒数.ToString();
                        _設置場所2.transform.GetChild(1).gameObject.SetActive(true);
                    }
                    else if (x2 == 4)
                    {
                        ゲームマネジャー._4列目の毒数 += 1;
                        _設置場所3.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の毒数.ToString();
                        _設置場所3.transform.GetChild(1).gameObject.SetActive(true);
                    }
                    else if (x2 == 5)
                    {
                        ゲームマネジャー._5列目の毒数 += 1;
                        _設置場所4.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の毒数.ToString();
                        _設置場所4.transform.GetChild(1).gameObject.SetActive(true);
                    }

                    // Sound 26 plays once after the column is chosen, whatever the roll was.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
                    yield return new WaitForSeconds(_間隔);
                }

                // 「レジェンド-豪傑な壺」アイテムがスロット内に存在する場合、太陽チャージ効果を発動
                else if (_アイテム.name == "レジェンド-豪傑な壺")
                {
                    // 豪傑な壺 gives every occupied ally column +4, each with its own sun-charge
                    // effect and sound 63.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    int _パワーを上昇させる値 = 4;

                    if (_味方配置場所0.GetChild(0).childCount > 0)
                    {
                        _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                        // The power changes before the effect call, so the effect starts with the
                        // new value already set.
                        _エフェクトの処理._1列目味方エフェクト("太陽チャージ-赤-小");
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                    }
                    if (_味方配置場所1.GetChild(0).childCount > 0)
                    {
                        _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                        _エフェクトの処理._2列目味方エフェクト("太陽チャージ-赤-小");
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                    }
                    if (_味方配置場所2.GetChild(0).childCount > 0)
                    {
                        _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                        _エフェクトの処理._3列目味方エフェクト("太陽チャージ-赤-小");
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                    }
                    if (_味方配置場所3.GetChild(0).childCount > 0)
                    {
                        _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                        _エフェクトの処理._4列目味方エフェクト("太陽チャージ-赤-小");
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                    }
                    if (_味方配置場所4.GetChild(0).childCount > 0)
                    {
                        _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                        _エフェクトの処理._5列目味方エフェクト("太陽チャージ-赤-小");
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 「レジェンド-奇跡の石」アイテムがスロット内に存在する場合、奇跡の石の効果を発動
                else if (_アイテム.name == "レジェンド-奇跡の石")
                {
                    // 奇跡の石 may raise the player's life by one.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // 0～2のランダムな整数を生成
                    int randomInt = UnityEngine.Random.Range(0, 3);

                    // Range(0, 3) yields 0, 1 or 2, so the life gain happens on one roll in three.
                    // The other two rolls play sound 18 and change nothing.
                    if (randomInt == 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(19);

                        // _ライフポイント is a static field on ゲームマネジャー, and it is raised by 1 with no
                        // upper limit checked here.
                        ゲームマネジャー._ライフポイント += 1;

                        // The heart effect plays on the leader only when life was actually gained.
                        _エフェクトの処理._リーダーエフェクト("ハート");
                    }
                    else
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(18);
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 「レア-古の鏡」アイテムがスロット内に存在する場合、古の力の効果を発動
                else if (_アイテム.name == "レア-古の鏡")
                {
                    // 古の鏡 fires only when all five allies show the same portrait. It then
                    // neutralises every enemy, sets a flag for the boss skill and removes itself.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // _発動 records whether the mirror fired, so the fallback wait below runs only
                    // when it did not. Either way exactly one _間隔 passes after the punch, because
                    // the firing path waits during its fade.
                    bool _発動 = false;

                    // 全ての味方配置場所にカードがあり、かつ全ての味方配置場所のカードのアイコン画像が同じ場合
                    if (_味方配置場所0.GetChild(0).childCount > 0 &&
                        _味方配置場所1.GetChild(0).childCount > 0 && _味方配置場所2.GetChild(0).childCount > 0 && _味方配置場所3.GetChild(0).childCount > 0 && _味方配置場所4.GetChild(0).childCount > 0 && _味方配置場所0.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite == _味方配置場所1.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite &&
                        _味方配置場所1.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite == _味方配置場所2.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite &&
                        _味方配置場所2.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite == _味方配置場所3.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite &&
                        _味方配置場所3.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite == _味方配置場所4.GetChild(0).GetChild(0).Find("マスク/味方画像").GetComponent<Image>().sprite)
                    {
                        if (_敵配置場所0.childCount > 0)
                        {
                            // Reached only when all five allies are present and their 味方画像 sprites
                            // are the same object. Each card must have a マスク/味方画像 child with an
                            // Image. Every present enemy then loses its protection flag.
                            _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
                            // Power is set to 0 rather than reduced, so an enemy at 25 and one at
                            // -3 both end at exactly 0.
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

                        // The stat is written only outside the trial build and only when
                        // SteamManager reports an initialized Steam API.
                        if (!メニューマネジャー._体験版)
                        {
                            if (SteamManager.Initialized)
                            {
                                // SetStat and StoreStats are called only when RequestCurrentStats
                                // returns true. Otherwise the stat is skipped silently and the
                                // effect still applies.
                                bool success = SteamUserStats.RequestCurrentStats();
                                if (success)
                                {
                                    // Sets the integer stat _古の力 to 1 and asks Steam to store it.
                                    // Repeated triggers write the same value again.
                                    SteamUserStats.SetStat("_古の力", 1);
                                    SteamUserStats.StoreStats();
                                }
                            }
                        }

                        // This static flag on ゲームマネジャー marks the boss skill as disabled for this
                        // turn. The boss effect below is visual only.
                        ゲームマネジャー._このターンのボススキル無効 = true;

                        _エフェクトの処理._ボスエフェクト("儀式-紫");

                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(101);

                        // The item fades over _間隔 through its CanvasGroup, which it must carry,
                        // while the coroutine waits the same time.
                        _アイテム.GetComponent<CanvasGroup>().DOFade(0f, _間隔);
                        yield return new WaitForSeconds(_間隔);

                        // The mirror's GameObject is destroyed once the fade has had time to play,
                        // so the mirror is consumed when it fires.
                        Destroy(_アイテム.gameObject);
                    }
                    // On the non-firing path the item stays in its slot and only the standard
                    // closing wait runs.
                    if (!_発動)
                    {
                        yield return new WaitForSeconds(_間隔);
                    }
                }

                // 「レジェンド-天使の羽」アイテムがスロット内に存在する場合、畏怖付与
                else if (_アイテム.name == "レジェンド-天使の羽")
                {
                    // 天使の羽 marks one present enemy, chosen at random, with 畏怖.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // The list holds every occupied enemy slot's first child in slot order. Empty
                    // slots are never added.
                    List<Transform> _敵リスト = new List<Transform>();

                    if (_敵配置場所0.transform.childCount > 0)
                    {
                        _敵リスト.Add(_敵配置場所0.transform.GetChild(0));
                    }
                    if (_敵配置場所1.transform.childCount > 0)
                    {
                        _敵リスト.Add(_敵配置場所1.transform.GetChild(0));
                    }
                    if (_敵配置場所2.transform.childCount > 0)
                    {
                        _敵リスト.Add(_敵配置場所2.transform.GetChild(0));
                    }
                    if (_敵配置場所3.transform.childCount > 0)
                    {
                        _敵リスト.Add(_敵配置場所3.transform.GetChild(0));
                    }
                    if (_敵配置場所4.transform.childCount > 0)
                    {
                        _敵リスト.Add(_敵配置場所4.transform.GetChild(0));
                    }

                    // With no enemies present, the branch skips straight to the closing wait.
                    if (_敵リスト.Count > 0)
                    {
                        // Every present enemy has equal odds. With enemies only in slots 1 and 4,
                        // each has a one-in-two chance.
                        Transform 選ばれた敵 = _敵リスト[UnityEngine.Random.Range(0, _敵リスト.Count)];

                        if (選ばれた敵.transform.parent.name == "敵配置場所0")
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                            // The mark is shown by activating a child named 畏怖 on the enemy. That
                            // child must exist, since Find returns null when no child has the
                            // name. Enemy power is not changed.
                            _敵配置場所0.GetChild(0).transform.Find("畏怖").gameObject.SetActive(true);
                            _エフェクトの処理._1列目敵エフェクト("十字-白");
                        }
                        else if (選ばれた敵.transform.parent.name == "敵配置場所1")
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                            _敵配置場所1.GetChild(0).transform.Find("畏怖").gameObject.SetActive(true);
                            _エフェクトの処理._2列目敵エフェクト("十字-白");
                        }
                        else if (選ばれた敵.transform.parent.name == "敵配置場所2")
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                            _敵配置場所2.GetChild(0).transform.Find("畏怖").gameObject.SetActive(true);
                            _エフェクトの処理._3列目敵エフェクト("十字-白");
                        }
                        else if (選ばれた敵.transform.parent.name == "敵配置場所3")
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                            _敵配置場所3.GetChild(0).transform.Find("畏怖").gameObject.SetActive(true);
                            _エフェクトの処理._4列目敵エフェクト("十字-白");
                        }
                        else if (選ばれた敵.transform.parent.name == "敵配置場所4")
                        {
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                            _敵配置場所4.GetChild(0).transform.Find("畏怖").gameObject.SetActive(true);
                            _エフェクトの処理._5列目敵エフェクト("十字-白");
                        }
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 「特殊-呪われし首輪」アイテムがスロット内に存在する場合、弱デバフを発動
                else if (_アイテム.name == "特殊-呪われし首輪")
                {
                    // 呪われし首輪 lowers every occupied ally by 4.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // パワーを下げる値
                    int _パワーを上昇させる値 = 4;

                    // The value held in _パワーを上昇させる値 is subtracted, and one sound 102 plays per
                    // ally. An ally at 2 ends at -2.
                    if (_味方配置場所0.GetChild(0).childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
                        _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー -= _パワーを上昇させる値;
                        _エフェクトの処理._1列目味方エフェクト("邪悪2");
                    }
                    if (_味方配置場所1.GetChild(0).childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
                        _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー -= _パワーを上昇させる値;
                        _エフェクトの処理._2列目味方エフェクト("邪悪2");
                    }
                    if (_味方配置場所2.GetChild(0).childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
                        _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー -= _パワーを上昇させる値;
                        _エフェクトの処理._3列目味方エフェクト("邪悪2");
                    }
                    if (_味方配置場所3.GetChild(0).childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
                        _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー -= _パワーを上昇させる値;
                        _エフェクトの処理._4列目味方エフェクト("邪悪2");
                    }
                    if (_味方配置場所4.GetChild(0).childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
                        _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー -= _パワーを上昇させる値;
                        _エフェクトの処理._5列目味方エフェクト("邪悪2");
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 「コモン-節制の瓶」アイテムがスロット内に存在する場合、十字パワー付与を発動
                else if (_アイテム.name == "コモン-節制の瓶")
                {
                    // 節制の瓶 adds 4 to each occupied ally whose 果物 marker is not showing.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // パワーを上昇させる値
                    int _パワーを上昇させる値 = 4;

                    // Allies whose placement has the second child of 果物 active are skipped. Only
                    // the others gain 4: an ally at 7 ends at 11. Every placement must have a 果物
                    // child with at least two children, because this lookup runs for every
                    // occupied column.
                    if (_味方配置場所0.GetChild(0).childCount > 0 && !_味方配置場所0.Find("果物").GetChild(1).gameObject.activeSelf)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                        _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                        _エフェクトの処理._1列目味方エフェクト("魔法-黄緑");
                    }
                    if (_味方配置場所1.GetChild(0).childCount > 0 && !_味方配置場所1.Find("果物").GetChild(1).gameObject.activeSelf)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                        _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                        _エフェクトの処理._2列目味方エフェクト("魔法-黄緑");
                    }
                    if (_味方配置場所2.GetChild(0).childCount > 0 && !_味方配置場所2.Find("果物").GetChild(1).gameObject.activeSelf)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                        _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                        _エフェクトの処理._3列目味方エフェクト("魔法-黄緑");
                    }
                    if (_味方配置場所3.GetChild(0).childCount > 0 && !_味方配置場所3.Find("果物").GetChild(1).gameObject.activeSelf)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                        _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                        _エフェクトの処理._4列目味方エフェクト("魔法-黄緑");
                    }
                    if (_味方配置場所4.GetChild(0).childCount > 0 && !_味方配置場所4.Find("果物").GetChild(1).gameObject.activeSelf)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                        _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーを上昇させる値;
                        _エフェクトの処理._5列目味方エフェクト("魔法-黄緑");
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 「レア-地獄の釜」アイテムがスロット内に存在する場合、デバフを発動
                else if (_アイテム.name == "レア-地獄の釜")
                {
                    // 地獄の釜 costs the player 4 credit points and takes 6 from every present enemy.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);

                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(120);
                    // The fire effect always plays on the third enemy column, even when that slot
                    // is empty, as one visual for the whole board.
                    _エフェクトの処理._3列目敵エフェクト("大炎上");

                    // _信用ポイント is a static field on ゲームマネジャー and drops by 4 with each trigger.
                    ゲームマネジャー._信用ポイント -= 4;

                    // The clamp keeps credit from staying negative: from 3 it goes to -1 and is
                    // then set to 0, while from 10 it simply goes to 6.
                    if (ゲームマネジャー._信用ポイント < 0)
                    {
                        ゲームマネジャー._信用ポイント = 0;
                    }

                    // パワーを減らす値
                    int _パワーを減らす値 = 6;

                    // Every present enemy loses 6 with no floor and no per-enemy effect. An enemy
                    // at 4 ends at -2.
                    if (_敵配置場所0.childCount > 0)
                    {
                        _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _パワーを減らす値;
                    }
                    if (_敵配置場所1.childCount > 0)
                    {
                        _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _パワーを減らす値;
                    }
                    if (_敵配置場所2.childCount > 0)
                    {
                        _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _パワーを減らす値;
                    }
                    if (_敵配置場所3.childCount > 0)
                    {
                        _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _パワーを減らす値;
                    }
                    if (_敵配置場所4.childCount > 0)
                    {
                        _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _パワーを減らす値;
                    }

                    // The closing wait runs whether or not any enemy was present, so this item
                    // always takes two _間隔 intervals in total.
                    yield return new WaitForSeconds(_間隔);
                }
            }
        }

        //全部のアイテムが終わったら

        yield return new WaitForSeconds(0.05f);
        // _効果終了 runs only after every item has resolved and a short final wait. It is the
        // coroutine's only way of reporting that it is done, so the caller should continue the
        // turn from this callback.
        _効果終了();
    }
}
