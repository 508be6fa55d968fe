/*
 * Runs a second pass of per-turn item effects as a coroutine. It walks every item under the item
 * slot and gives each one a coin-flip chance to fire, or forces it to fire when the game manager's
 * static flag is set. For a recognised item name it plays a highlight animation and then changes
 * shared game state. That state is mostly static on ゲームマネジャー (coins, 信用ポイント, life), plus power
 * values held on ally column components and enemy card components. Items run one at a time with
 * waits between steps, so each effect sees the changes made by earlier items, and the supplied
 * callback fires only after the last item.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class ターンごとのアイテムの処理 : MonoBehaviour
{
    // ------------------------------ ターン開始前又はターン終了前2回目の処理 ------------------------------
    #region
    IEnumerator _ターン開始前効果2回目(System.Action _効果終了)
    {
        // Children of _アイテムスロット are visited in hierarchy order, so effects apply in slot order.
        // Each item is identified only by its GameObject name, so an item whose name matches none
        // of the literals below is skipped at once and costs no waiting time.
        foreach (Transform _アイテム in _アイテムスロット)
        {
            // Random.Range with int arguments excludes the upper bound, so x is 0 or 1 and each
            // item fires on roughly half of the passes.
            var x = Random.Range(0, 2);
            // When the static flag on ゲームマネジャー is set, the roll is overridden and every recognised
            // item fires this pass. This method only reads the flag and never clears it.
            if (ゲームマネジャー._次のアイテムのターン開始前効果2回発動) { x = 0; }
            // The name checks below are separate ifs rather than else-ifs. Each one compares
            // against a different literal (one branch accepts two names), so at most one block
            // runs for a given item.
            if (x == 0)
            {
                // 味方の列ごとにインテリの数を数えてその数だけ、信用ポイントにプラスする
                if (_アイテム.name == "コモン-知恵の書")
                {
                    // Every effect opens with the same highlight: sound 129, overrideSorting
                    // switched on so the item's Canvas uses its own sorting order while it
                    // punch-scales, a wait of _間隔, then overrideSorting switched back off.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    // DOPunchScale with vibrato 2 and elasticity 1 bounces the scale by _拡大率 on
                    // all axes over _間隔 seconds and ends at the starting scale. That is why the
                    // wait on the next line uses the same _間隔.
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    // Sorting is restored only after the punch has had its full duration, so the
                    // enlarged item is not clipped under neighbouring UI mid-bounce.
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // ボード上の列ごとにインテリの数を数えて信用ポイントを増やす
                    int _任意の数 = 0;
                    // A board column keeps its card one level down, under the column's first
                    // child, so an empty column shows up as that child having no children. The tag
                    // is read from the card itself. Reserve slots further down hold the card
                    // directly as their first child.
                    if (_味方配置場所0.GetChild(0).childCount > 0 && _味方配置場所0.GetChild(0).GetChild(0).tag == "インテリ") { _任意の数++; }
                    if (_味方配置場所1.GetChild(0).childCount > 0 && _味方配置場所1.GetChild(0).GetChild(0).tag == "インテリ") { _任意の数++; }
                    if (_味方配置場所2.GetChild(0).childCount > 0 && _味方配置場所2.GetChild(0).GetChild(0).tag == "インテリ") { _任意の数++; }
                    if (_味方配置場所3.GetChild(0).childCount > 0 && _味方配置場所3.GetChild(0).GetChild(0).tag == "インテリ") { _任意の数++; }
                    if (_味方配置場所4.GetChild(0).childCount > 0 && _味方配置場所4.GetChild(0).GetChild(0).tag == "インテリ") { _任意の数++; }

                    // 控え場所にあるインテリの数も数えて信用ポイントを増やす
                    if (_控え場所0.childCount > 0 && _控え場所0.GetChild(0).tag == "インテリ") { _任意の数++; }
                    if (_控え場所1.childCount > 0 && _控え場所1.GetChild(0).tag == "インテリ") { _任意の数++; }
                    if (_控え場所2.childCount > 0 && _控え場所2.GetChild(0).tag == "インテリ") { _任意の数++; }
                    if (_控え場所3.childCount > 0 && _控え場所3.GetChild(0).tag == "インテリ") { _任意の数++; }
                    if (_控え場所4.childCount > 0 && _控え場所4.GetChild(0).tag == "インテリ") { _任意の数++; }

                    // 信用ポイント is a static field on ゲームマネジャー, so the new total is visible everywhere
                    // without going through the _ゲームマネジャー instance.
                    ゲームマネジャー._信用ポイント = ゲームマネジャー._信用ポイント + _任意の数;

                    // Sound 15 and the sparkle effect play only when something was gained. With no
                    // インテリ the item still animates and waits, but gives no reward feedback.
                    if (_任意の数 != 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(15);
                        _エフェクトの処理._リーダーエフェクト("キラキラ");
                    }

                    // The trailing wait after each effect lets sounds and effects play out before
                    // the next item starts its own highlight.
                    yield return new WaitForSeconds(_間隔);
                }

                // 自分含めた味方全員のパワー-4 コモン-頭蓋石
                if (_アイテム.name == "コモン-頭蓋石")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // A flat 4 is taken from every occupied ally column. The value is written to
                    // the column's カードプレイ時の処理 component rather than to the card object, and empty
                    // columns are skipped so their stored power is left alone.
                    int _任意の数 = 4;

                    // 味方のパワーー（全員）
                    if (_味方配置場所0.GetChild(0).childCount > 0)
                    {
                        // Each occupied column gets its own sound 32 and column-specific effect,
                        // so with five allies the sound is triggered five times in the same frame.
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                        // Power is read and written back through the component with no clamp, so a
                        // column at 3 ends at -1.
                        _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                        _エフェクトの処理._1列目味方エフェクト("ボルト-紫");
                    }

                    if (_味方配置場所1.GetChild(0).childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                        _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                        _エフェクトの処理._2列目味方エフェクト("ボルト-紫");
                    }

                    if (_味方配置場所2.GetChild(0).childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                        _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                        _エフェクトの処理._3列目味方エフェクト("ボルト-紫");
                    }

                    if (_味方配置場所3.GetChild(0).childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                        _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                        _エフェクトの処理._4列目味方エフェクト("ボルト-紫");
                    }

                    if (_味方配置場所4.GetChild(0).childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                        _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                        _エフェクトの処理._5列目味方エフェクト("ボルト-紫");
                    }

                    yield return new WaitForSeconds(_間隔);

                }

                // 味方のメンヘラのパワー-14 アンコ-精神安定剤
                if (_アイテム.name == "アンコ-精神安定剤")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // Only columns whose card is tagged メンヘラ lose 14. Other cards and empty
                    // columns are untouched, and no sound or effect plays if nothing matches.
                    int _任意の数 = 14;

                    // 味方のパワーー（メンヘラのみ）
                    if (_味方配置場所0.GetChild(0).childCount > 0 && _味方配置場所0.GetChild(0).GetChild(0).tag == "メンヘラ")
                    {
                        // Sound 95 and the blue swirl are triggered per matching column, just
                        // before that column's subtraction.
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95);
                        _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                        _エフェクトの処理._1列目味方エフェクト("うずまき-青");
                    }

                    if (_味方配置場所1.GetChild(0).childCount > 0 && _味方配置場所1.GetChild(0).GetChild(0).tag == "メンヘラ")
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95);
                        _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                        _エフェクトの処理._2列目味方エフェクト("うずまき-青");
                    }

                    if (_味方配置場所2.GetChild(0).childCount > 0 && _味方配置場所2.GetChild(0).GetChild(0).tag == "メンヘラ")
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95);
                        _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                        _エフェクトの処理._3列目味方エフェクト("うずまき-青");
                    }

                    if (_味方配置場所3.GetChild(0).childCount > 0 && _味方配置場所3.GetChild(0).GetChild(0).tag == "メンヘラ")
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95);
                        _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                        _エフェクトの処理._4列目味方エフェクト("うずまき-青");
                    }

                    if (_味方配置場所4.GetChild(0).childCount > 0 && _味方配置場所4.GetChild(0).GetChild(0).tag == "メンヘラ")
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95);
                        _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                        _エフェクトの処理._5列目味方エフェクト("うずまき-青");
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 自分側所持コイン+1 アンコ-女神像
                if (_アイテム.name == "アンコ-女神像")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // The base gain is 1 coin. At exactly 1 life point the extra 2 makes it 3 in
                    // total, and any other life value leaves it at 1.
                    ゲームマネジャー._所持コイン++;

                    // ライフが１のとき、さらに所持コイン+2
                    if (ゲームマネジャー._ライフポイント == 1)
                    {
                        ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン + 2;
                    }

                    // Sound 12 and the coin effect play unconditionally here because at least one
                    // coin is always gained.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
                    _エフェクトの処理._リーダーエフェクト("コインゲット");

                    yield return new WaitForSeconds(_間隔);
                }

                // 控え場所と味方配置場所にあるオタク一人に付き自分側の所持コイン+1 アンコ-絶版コミック
                if (_アイテム.name == "アンコ-絶版コミック")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // Counts オタク cards in the five reserve slots and the five board columns,
                    // giving 0 to 10 coins. For example, one in reserve and two on the board add
                    // 3.
                    int _任意の数 = 0;
                    if (_控え場所0.childCount > 0 && _控え場所0.GetChild(0).tag == "オタク") { _任意の数++; }
                    if (_控え場所1.childCount > 0 && _控え場所1.GetChild(0).tag == "オタク") { _任意の数++; }
                    if (_控え場所2.childCount > 0 && _控え場所2.GetChild(0).tag == "オタク") { _任意の数++; }
                    if (_控え場所3.childCount > 0 && _控え場所3.GetChild(0).tag == "オタク") { _任意の数++; }
                    if (_控え場所4.childCount > 0 && _控え場所4.GetChild(0).tag == "オタク") { _任意の数++; }

                    // Board columns are checked one level deeper than reserve slots because the
                    // card sits under the column's first child.
                    if (_味方配置場所0.GetChild(0).childCount > 0 && _味方配置場所0.GetChild(0).GetChild(0).tag == "オタク")
                    { _任意の数++; }
                    if (_味方配置場所1.GetChild(0).childCount > 0 && _味方配置場所1.GetChild(0).GetChild(0).tag == "オタク")
                    { _任意の数++; }
                    if (_味方配置場所2.GetChild(0).childCount > 0 && _味方配置場所2.GetChild(0).GetChild(0).tag == "オタク")
                    { _任意の数++; }
                    if (_味方配置場所3.GetChild(0).childCount > 0 && _味方配置場所3.GetChild(0).GetChild(0).tag == "オタク")
                    { _任意の数++; }
                    if (_味方配置場所4.GetChild(0).childCount > 0 && _味方配置場所4.GetChild(0).GetChild(0).tag == "オタク")
                    { _任意の数++; }

                    ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン + _任意の数;

                    // As with 知恵の書, feedback plays only when the count is above zero.
                    if (_任意の数 != 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
                        _エフェクトの処理._リーダーエフェクト("コインゲット");
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 自分側の所持コイン+1 コモン-幸福のネックレス レジェンド-会員証
                if (_アイテム.name == "コモン-幸福のネックレス" || _アイテム.name == "レジェンド-会員証")
                {
                    // Two different item names share this branch and give the same single coin.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
                    ゲームマネジャー._所持コイン++;
                    _エフェクトの処理._リーダーエフェクト("コインゲット");

                    yield return new WaitForSeconds(_間隔);
                }

                // 所持コイン+4 味方全員のパワー-4 レジェンド-血のネックレス
                if (_アイテム.name == "レジェンド-血のネックレス")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // The coin feedback and the +4 come before the column penalty. Unlike 頭蓋石,
                    // this branch plays no per-column sound, only the red effect on each hit
                    // column.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
                    _エフェクトの処理._リーダーエフェクト("コインゲット");
                    ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン + 4;
                    // Every occupied ally column loses 4, so with five allies the trade is +4
                    // coins for 20 power lost in total.
                    int _任意の数 = 4;

                    if (_味方配置場所0.GetChild(0).childCount > 0)
                    {
                        _エフェクトの処理._1列目味方エフェクト("毒液2-赤");
                        _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                    }

                    if (_味方配置場所1.GetChild(0).childCount > 0)
                    {
                        _エフェクトの処理._2列目味方エフェクト("毒液2-赤");
                        _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                    }

                    if (_味方配置場所2.GetChild(0).childCount > 0)
                    {
                        _エフェクトの処理._3列目味方エフェクト("毒液2-赤");
                        _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                    }

                    if (_味方配置場所3.GetChild(0).childCount > 0)
                    {
                        _エフェクトの処理._4列目味方エフェクト("毒液2-赤");
                        _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                    }

                    if (_味方配置場所4.GetChild(0).childCount > 0)
                    {
                        _エフェクトの処理._5列目味方エフェクト("毒液2-赤");
                        _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 控え場所のカード1枚（一番低いレア度から）をランダムにレジェンドに変化 レア-王冠
                if (_アイテム.name == "レア-王冠")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // カードごとのリストを作っておく
                    List<Transform> _コモンリスト = new List<Transform>();
                    List<Transform> _アンコリスト = new List<Transform>();
                    List<Transform> _レアリスト = new List<Transform>();
                    List<Transform> _レジェンドリスト = new List<Transform>();

                    // 控えの0
                    if (_控え場所0.childCount > 0)
                    {
                        // Each reserve slot's first child is taken as its card. An empty slot adds
                        // nothing.
                        if (_控え場所0.GetChild(0).name.Contains("コモン"))
                        {
                            _コモンリスト.Add(_控え場所0.GetChild(0));
                        }
                        else if (_控え場所0.GetChild(0).name.Contains("アンコ"))
                        {
                            _アンコリスト.Add(_控え場所0.GetChild(0));
                        }
                        else if (_控え場所0.GetChild(0).name.Contains("レア"))
                        {
                            _レアリスト.Add(_控え場所0.GetChild(0));
                        }
                        else if (_控え場所0.GetChild(0).name.Contains("レジェンド"))
                        {
                            _レジェンドリスト.Add(_控え場所0.GetChild(0));
                        }
                    }

                    // 控えの1
                    if (_控え場所1.childCount > 0)
                    {
                        if (_控え場所1.GetChild(0).name.Contains("コモン"))
                        {
                            _コモンリスト.Add(_控え場所1.GetChild(0));
                        }
                        else if (_控え場所1.GetChild(0).name.Contains("アンコ"))
                        {
                            _アンコリスト.Add(_控え場所1.GetChild(0));
                        }
                        else if (_控え場所1.GetChild(0).name.Contains("レア"))
                        {
                            _レアリスト.Add(_控え場所1.GetChild(0));
                        }
                        else if (_控え場所1.GetChild(0).name.Contains("レジェンド"))
                        {
                            _レジェンドリスト.Add(_控え場所1.GetChild(0));
                        }
                    }

                    // 控えの2
                    if (_控え場所2.childCount > 0)
                    {
                        if (_控え場所2.GetChild(0).name.Contains("コモン"))
                        {
                            _コモンリスト.Add(_控え場所2.GetChild(0));
                        }
                        else if (_控え場所2.GetChild(0).name.Contains("アンコ"))
                        {
                            _アンコリスト.Add(_控え場所2.GetChild(0));
                        }
                        else if (_控え場所2.GetChild(0).name.Contains("レア"))
                        {
                            _レアリスト.Add(_控え場所2.GetChild(0));
                        }
                        else if (_控え場所2.GetChild(0).name.Contains("レジェンド"))
                        {
                            _レジェンドリスト.Add(_控え場所2.GetChild(0));
                        }
                    }

                    // 控えの3
                    if (_控え場所3.childCount > 0)
                    {
                        if (_控え場所3.GetChild(0).name.Contains("コモン"))
                        {
                            _コモンリスト.Add(_控え場所3.GetChild(0));
                        }
                        else if (_控え場所3.GetChild(0).name.Contains("アンコ"))
                        {
                            _アンコリスト.Add(_控え場所3.GetChild(0));
                        }
                        else if (_控え場所3.GetChild(0).name.Contains("レア"))
                        {
                            _レアリスト.Add(_控え場所3.GetChild(0));
                        }
                        else if (_控え場所3.GetChild(0).name.Contains("レジェンド"))
                        {
                            _レジェンドリスト.Add(_控え場所3.GetChild(0));
                        }
                    }

                    // 控えの4
                    if (_控え場所4.childCount > 0)
                    {
                        if (_控え場所4.GetChild(0).name.Contains("コモン"))
                        {
                            _コモンリスト.Add(_控え場所4.GetChild(0));
                        }
                        else if (_控え場所4.GetChild(0).name.Contains("アンコ"))
                        {
                            _アンコリスト.Add(_控え場所4.GetChild(0));
                        }
                        else if (_控え場所4.GetChild(0).name.Contains("レア"))
                        {
                            _レアリスト.Add(_控え場所4.GetChild(0));
                        }
                        else if (_控え場所4.GetChild(0).name.Contains("レジェンド"))
                        {
                            _レジェンドリスト.Add(_控え場所4.GetChild(0));
                        }
                    }

                    // ここから変化させる
                    // コモンから変化させる
                    if (_コモンリスト.Count > 0)
                    {
                        // Random.Range with int bounds yields an index from 0 to Count-1, so every
                        // card in the chosen tier is equally likely.
                        Transform _対象カード = _コモンリスト[Random.Range(0, _コモンリスト.Count)];
                        // Sound 1 plays at selection time, before the card starts fading out.
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
                        // The swap happens in the fade-out's completion callback, 0.35 seconds
                        // later and outside the coroutine. The lambda captures _対象カード and reads
                        // its parent only when the callback runs.
                        _対象カード.GetComponent<CanvasGroup>().DOFade(0, 0.35f)
                        .OnComplete(() =>
                        {
                            // The replacement is a random prefab from カードリスト's legend list,
                            // created under the old card's parent. worldPositionStays false keeps
                            // the prefab's local transform relative to that slot instead of
                            // preserving its world position. Indexing requires the legend list to
                            // be non-empty.
                            GameObject _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)].gameObject, _対象カード.parent, worldPositionStays: false);
                            // Unity defers Destroy to the end of the frame. Until then the old
                            // card is still the slot's first child, and the new card sits after
                            // it.
                            Destroy(_対象カード.gameObject);
                            // Instantiate appends "(Clone)" to the name. Stripping it keeps
                            // exact-name comparisons, like the item checks in this file, matching
                            // the prefab's name.
                            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                            // _補充時効果 receives the new card's transform before its scale and
                            // fade-in are set up.
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                            // The new card is given scale 0.34 and, just below, an enabled
                            // CanvasGroup at alpha 0, so it starts hidden at that size before
                            // fading in.
                            _補充カード.transform.localScale = Vector3.one * 0.34f;
                            _補充カード.transform.GetComponent<CanvasGroup>().enabled = true;
                            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

                            // The card fades to alpha 1 over 0.35 seconds. Its カードコントローラー
                            // component is enabled only in the completion callback, once the card
                            // is fully visible.
                            Sequence sequence = DOTween.Sequence();
                            sequence.Play();
                            sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                            _補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f)
                            .OnComplete(() =>
                            {
                                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                            });
                        });

                        // The 0.55 second wait covers the 0.35 second fade-out and part of the
                        // 0.35 second fade-in. The remainder and the controller enabling finish on
                        // their own while the coroutine moves on.
                        yield return new WaitForSeconds(0.55f);
                    }

                    // アンコから変化させる
                    else if (_アンコリスト.Count > 0)
                    {
                        // Same swap as the common tier, reached only when the reserve has no
                        // common card.
                        Transform _対象カード = _アンコリスト[Random.Range(0, _アンコリスト.Count)];
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
                        _対象カード.GetComponent<CanvasGroup>().DOFade(0, 0.35f)
                        .OnComplete(() =>
                        {
                            GameObject _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)].gameObject, _対象カード.parent, worldPositionStays: false);
                            Destroy(_対象カード.gameObject);
                            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                            _補充カード.transform.localScale = Vector3.one * 0.34f;
                            _補充カード.transform.GetComponent<CanvasGroup>().enabled = true;
                            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

                            Sequence sequence = DOTween.Sequence();
                            sequence.Play();
                            sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                            _補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f)
                            .OnComplete(() =>
                            {
                                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                            });
                        });

                        yield return new WaitForSeconds(0.55f);
                    }

                    // レアから変化させる
                    else if (_レアリスト.Count > 0)
                    {
                        // Same swap again, reached only when the reserve has neither commons nor
                        // uncommons.
                        Transform _対象カード = _レアリスト[Random.Range(0, _レアリスト.Count)];
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
                        _対象カード.GetComponent<CanvasGroup>().DOFade(0, 0.35f)
                        .OnComplete(() =>
                        {
                            GameObject _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)].gameObject, _対象カード.parent, worldPositionStays: false);
                            Destroy(_対象カード.gameObject);
                            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                            _補充カード.transform.localScale = Vector3.one * 0.34f;
                            _補充カード.transform.GetComponent<CanvasGroup>().enabled = true;
                            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

                            Sequence sequence = DOTween.Sequence();
                            sequence.Play();
                            sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                            _補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f)
                            .OnComplete(() =>
                            {
                                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                            });
                        });

                        yield return new WaitForSeconds(0.55f);
                    }

                    // レジェンドカードから変化させる
                    else if (_レジェンドリスト.Count > 0)
                    {
                        // Reached only when every sorted reserve card is a legend, which is then
                        // exchanged for a random legend.
                        Transform _対象カード = _レジェンドリスト[Random.Range(0, _レジェンドリスト.Count)];
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
                        _対象カード.GetComponent<CanvasGroup>().DOFade(0, 0.35f)
                        .OnComplete(() =>
                        {
                            GameObject _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)].gameObject, _対象カード.parent, worldPositionStays: false);
                            Destroy(_対象カード.gameObject);
                            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                            _補充カード.transform.localScale = Vector3.one * 0.34f;
                            _補充カード.transform.GetComponent<CanvasGroup>().enabled = true;
                            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

                            Sequence sequence = DOTween.Sequence();
                            sequence.Play();
                            sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                            _補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f)
                            .OnComplete(() =>
                            {
                                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                            });
                        });

                        yield return new WaitForSeconds(0.55f);
                    }
                    // This wait runs whichever tier was used, and also when the reserve was empty.
                    yield return new WaitForSeconds(_間隔);
                }

                // 信用ポイント+2 コモン-きびだんご
                if (_アイテム.name == "コモン-きびだんご")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // A flat 2 信用ポイント with no condition, plus the same sparkle feedback as 知恵の書.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(15);
                    ゲームマネジャー._信用ポイント = ゲームマネジャー._信用ポイント + 2;
                    _エフェクトの処理._リーダーエフェクト("キラキラ");

                    yield return new WaitForSeconds(_間隔);
                }

                // 敵のパワー-2 アンコ-ブーメラン
                if (_アイテム.name == "アンコ-ブーメラン")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // One sound and one effect cover the whole hit. The effect is always shown on
                    // the third enemy column, even when that column is empty.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(40);
                    // Enemy slots hold the enemy card directly as their first child, and power
                    // lives on that card's 敵の処理 component. Each present enemy loses 2, so 10
                    // becomes 8, and empty slots are skipped.
                    if (_敵配置場所0.childCount > 0)
                    {
                        _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー - 2;
                    }
                    if (_敵配置場所1.childCount > 0)
                    {
                        _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー - 2;
                    }
                    if (_敵配置場所2.childCount > 0)
                    {
                        _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー - 2;
                    }
                    if (_敵配置場所3.childCount > 0)
                    {
                        _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー - 2;
                    }
                    if (_敵配置場所4.childCount > 0)
                    {
                        _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー - 2;
                    }
                    _エフェクトの処理._3列目敵エフェクト("スラッシュ-黄b");
                    yield return new WaitForSeconds(_間隔);
                }

                // 味方がいない列の敵に-6 レア-グレネード
                if (_アイテム.name == "レア-グレネード")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // An enemy takes 6 only when the ally column facing it is empty. For example,
                    // with enemies in columns 1 and 3 and an ally only in column 1, only the
                    // column-3 enemy is hit. Sound 86 and the explosion play once per hit column.
                    if (_敵配置場所0.childCount > 0 && _味方配置場所0.GetChild(0).childCount == 0)
                    {
                        _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー - 6;
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(86);
                        _エフェクトの処理._1列目敵エフェクト("爆発3");
                    }

                    if (_敵配置場所1.childCount > 0 && _味方配置場所1.GetChild(0).childCount == 0)
                    {
                        _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー - 6;
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(86);
                        _エフェクトの処理._2列目敵エフェクト("爆発3");
                    }

                    if (_敵配置場所2.childCount > 0 && _味方配置場所2.GetChild(0).childCount == 0)
                    {
                        _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー - 6;
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(86);
                        _エフェクトの処理._3列目敵エフェクト("爆発3");
                    }

                    if (_敵配置場所3.childCount > 0 && _味方配置場所3.GetChild(0).childCount == 0)
                    {
                        _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー - 6;
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(86);
                        _エフェクトの処理._4列目敵エフェクト("爆発3");
                    }

                    if (_敵配置場所4.childCount > 0 && _味方配置場所4.GetChild(0).childCount == 0)
                    {
                        _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー - 6;
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(86);
                        _エフェクトの処理._5列目敵エフェクト("爆発3");
                    }

                    yield return new WaitForSeconds(_間隔);

                }

                // 自身の所持コインの+2 レア-幸福の指輪
                if (_アイテム.name == "レア-幸福の指輪")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // A flat 2 coins with no condition. The effect is triggered before the sound,
                    // which has no effect on the result.
                    ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン + 2;
                    _エフェクトの処理._リーダーエフェクト("コインゲット");
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
                    yield return new WaitForSeconds(_間隔);
                }

                // 味方か敵のパワー-12 コモン-ハニートラップ
                if (_アイテム.name == "コモン-ハニートラップ")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // This effect can hit either side: one random occupied spot among all enemies
                    // and ally columns loses 12.
                    int _任意の数 = 12;
                    List<Transform> _列リスト = new List<Transform>();

                    // The pool mixes two kinds of transform: for enemies it holds the enemy card,
                    // and for allies it holds the column slot. Each is the object that carries
                    // that side's power component.
                    if (_敵配置場所0.transform.childCount > 0) { _列リスト.Add(_敵配置場所0.transform.GetChild(0)); }
                    if (_敵配置場所1.transform.childCount > 0) { _列リスト.Add(_敵配置場所1.transform.GetChild(0)); }
                    if (_敵配置場所2.transform.childCount > 0) { _列リスト.Add(_敵配置場所2.transform.GetChild(0)); }
                    if (_敵配置場所3.transform.childCount > 0) { _列リスト.Add(_敵配置場所3.transform.GetChild(0)); }
                    if (_敵配置場所4.transform.childCount > 0) { _列リスト.Add(_敵配置場所4.transform.GetChild(0)); }
                    if (_味方配置場所0.transform.GetChild(0).childCount > 0) { _列リスト.Add(_味方配置場所0); }
                    if (_味方配置場所1.transform.GetChild(0).childCount > 0) { _列リスト.Add(_味方配置場所1); }
                    if (_味方配置場所2.transform.GetChild(0).childCount > 0) { _列リスト.Add(_味方配置場所2); }
                    if (_味方配置場所3.transform.GetChild(0).childCount > 0) { _列リスト.Add(_味方配置場所3); }
                    if (_味方配置場所4.transform.GetChild(0).childCount > 0) { _列リスト.Add(_味方配置場所4); }

                    if (_列リスト.Count > 0)
                    {
                        // Every occupied spot is equally likely. With three enemies and two
                        // allies, each has a one-in-five chance.
                        Transform _対象列 = _列リスト[Random.Range(0, _列リスト.Count)];

                        // Ally targets are recognised by the slot's own name and enemy targets by
                        // their parent slot's name. If a name does not match these literals, only
                        // the visual effect is skipped and the power change below still applies.
                        if (_対象列.gameObject.name == "味方配置場所0") { _エフェクトの処理._1列目味方エフェクト("毒液2-黄色"); }
                        else if (_対象列.name == "味方配置場所1") { _エフェクトの処理._2列目味方エフェクト("毒液2-黄色"); }
                        else if (_対象列.name == "味方配置場所2") { _エフェクトの処理._3列目味方エフェクト("毒液2-黄色"); }
                        else if (_対象列.name == "味方配置場所3") { _エフェクトの処理._4列目味方エフェクト("毒液2-黄色"); }
                        else if (_対象列.name == "味方配置場所4") { _エフェクトの処理._5列目味方エフェクト("毒液2-黄色"); }
                        else if (_対象列.parent.name == "敵配置場所0")
                        {
                            _エフェクトの処理._1列目敵エフェクト("毒液2-黄色");
                        }
                        else if (_対象列.parent.name == "敵配置場所1")
                        {
                            _エフェクトの処理._2列目敵エフェクト("毒液2-黄色");
                        }
                        else if (_対象列.parent.name == "敵配置場所2")
                        {
                            _エフェクトの処理._3列目敵エフェクト("毒液2-黄色");
                        }
                        else if (_対象列.parent.name == "敵配置場所3")
                        {
                            _エフェクトの処理._4列目敵エフェクト("毒液2-黄色");
                        }
                        else if (_対象列.parent.name == "敵配置場所4")
                        {
                            _エフェクトの処理._5列目敵エフェクト("毒液2-黄色");
                        }

                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(64);
                        // The side is decided by whether the target's name contains 味方. This holds
                        // for the ally slot names above; an enemy card whose name contained 味方
                        // would be sent to the ally branch.
                        if (_対象列.name.Contains("味方"))
                        {
                            _対象列.GetComponent<カードプレイ時の処理>()._味方のパワー = _対象列.GetComponent<カードプレイ時の処理>()._味方のパワー - _任意の数;
                        }
                        else
                        {
                            _対象列.GetComponent<敵の処理>()._敵のパワー = _対象列.GetComponent<敵の処理>()._敵のパワー - _任意の数;
                        }
                    }
                    yield return new WaitForSeconds(_間隔);
                }

                // パワーの一番高い敵にスキルの合計数分のマイナス レア-不思議な本棚
                if (_アイテム.name == "レア-不思議な本棚")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // These locals stay 0 for empty columns. The childCount checks in the matching
                    // step below stop an empty column from being mistaken for an enemy at power 0.
                    int _敵1のパワー = 0;
                    int _敵2のパワー = 0;
                    int _敵3のパワー = 0;
                    int _敵4のパワー = 0;
                    int _敵5のパワー = 0;
                    List<int> _敵のパワーリスト = new List<int>();

                    if (_敵配置場所0.childCount > 0)
                    {
                        _敵1のパワー = _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        _敵のパワーリスト.Add(_敵1のパワー);
                    }
                    if (_敵配置場所1.childCount > 0)
                    {
                        _敵2のパワー = _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        _敵のパワーリスト.Add(_敵2のパワー);
                    }
                    if (_敵配置場所2.childCount > 0)
                    {
                        _敵3のパワー = _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        _敵のパワーリスト.Add(_敵3のパワー);
                    }
                    if (_敵配置場所3.childCount > 0)
                    {
                        _敵4のパワー = _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        _敵のパワーリスト.Add(_敵4のパワー);
                    }
                    if (_敵配置場所4.childCount > 0)
                    {
                        _敵5のパワー = _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        _敵のパワーリスト.Add(_敵5のパワー);
                    }

                    // The sentinel keeps the list non-empty, because LINQ Max throws on an empty
                    // int sequence. With no enemies the maximum is the sentinel, no slot matches
                    // it, and nothing is hit.
                    _敵のパワーリスト.Add(-999999999);
                    // Example: with enemy powers 5, 9 and 9, the maximum is 9.
                    int _高いほうのパワー = _敵のパワーリスト.Max();

                    // Every enemy tied at the highest power is collected, such as both enemies at
                    // 9, and one of them is picked at random below.
                    List<Transform> _エフェクトリスト = new List<Transform>();
                    if (_敵配置場所0.childCount > 0 && _高いほうのパワー == _敵1のパワー)
                    {
                        _エフェクトリスト.Add(_敵配置場所0.GetChild(0));
                    }
                    if (_敵配置場所1.childCount > 0 && _高いほうのパワー == _敵2のパワー)
                    {
                        _エフェクトリスト.Add(_敵配置場所1.GetChild(0));
                    }
                    if (_敵配置場所2.childCount > 0 && _高いほうのパワー == _敵3のパワー)
                    {
                        _エフェクトリスト.Add(_敵配置場所2.GetChild(0));
                    }
                    if (_敵配置場所3.childCount > 0 && _高いほうのパワー == _敵4のパワー)
                    {
                        _エフェクトリスト.Add(_敵配置場所3.GetChild(0));
                    }
                    if (_敵配置場所4.childCount > 0 && _高いほうのパワー == _敵5のパワー)
                    {
                        _エフェクトリスト.Add(_敵配置場所4.GetChild(0));
                    }

                    // _対象カード stays null when no enemy is on the board, which skips the effect, the
                    // sound and the power change.
                    Transform _対象カード = null;
                    if (_エフェクトリスト.Count != 0)
                    {
                        _対象カード = _エフェクトリスト[Random.Range(0, _エフェクトリスト.Count)];
                    }

                    if (_対象カード != null)
                    {
                        // The column is recognised from the card's parent slot name, which only
                        // decides where the blue effect is drawn.
                        if (_対象カード.parent.name == "敵配置場所0") { _エフェクトの処理._1列目敵エフェクト("魔術-青"); }
                        else if (_対象カード.parent.name == "敵配置場所1") { _エフェクトの処理._2列目敵エフェクト("魔術-青"); }
                        else if (_対象カード.parent.name == "敵配置場所2") { _エフェクトの処理._3列目敵エフェクト("魔術-青"); }
                        else if (_対象カード.parent.name == "敵配置場所3") { _エフェクトの処理._4列目敵エフェクト("魔術-青"); }
                        else if (_対象カード.parent.name == "敵配置場所4") { _エフェクトの処理._5列目敵エフェクト("魔術-青"); }

                        // The penalty equals the current child counts of the three skill
                        // containers added together. For example, 2 slotted, 3 unused and 1 used
                        // skills take 6 power from the target.
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(97);
                        // スキルスロット、未使用スキル、使用済みスキルの合計数分
                        _対象カード.GetComponent<敵の処理>()._敵のパワー = _対象カード.GetComponent<敵の処理>()._敵のパワー - (_スキルスロット.childCount + _未使用スキル一覧.childCount + _使用済みスキル一覧.childCount);
                    }

                    yield return new WaitForSeconds(_間隔);
                }

                // 削ったライフの数だけ所持コイン+ コモン-復讐の宝玉
                if (_アイテム.name == "コモン-復讐の宝玉")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // Coins rise by _削ったライフの数, read from the game manager instance at this moment.
                    // Feedback plays only when that count is above zero.
                    ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン + _ゲームマネジャー.GetComponent<ゲームマネジャー>()._削ったライフの数;
                    if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._削ったライフの数 > 0)
                    {
                        _エフェクトの処理._リーダーエフェクト("コインゲット");
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
                    }
                    yield return new WaitForSeconds(_間隔);
                }

                // デメリット-自分側の所持コイン-2 特殊-呪われし兜
                if (_アイテム.name == "特殊-呪われし兜")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // The loss is unconditional and no lower bound is applied here, so a balance
                    // of 1 becomes -1.
                    _エフェクトの処理._リーダーエフェクト("コインロスト");
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
                    ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン - 2;
                    yield return new WaitForSeconds(_間隔);
                }

                // デメリット-ランダムに選んだ味方の列のパワーを0にする 特殊-呪われし魔剣
                if (_アイテム.name == "特殊-呪われし魔剣")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                    _アイテム.GetComponent<Canvas>().overrideSorting = true;
                    _アイテム.DOPunchScale(Vector3.one * _拡大率, _間隔, 2, 1f);
                    yield return new WaitForSeconds(_間隔);
                    _アイテム.GetComponent<Canvas>().overrideSorting = false;

                    // Only occupied ally columns are candidates, so with an empty board the item
                    // animates and waits but changes nothing.
                    List<Transform> _列リスト = new List<Transform>();
                    if (_味方配置場所0.GetChild(0).childCount > 0) { _列リスト.Add(_味方配置場所0); }
                    if (_味方配置場所1.GetChild(0).childCount > 0) { _列リスト.Add(_味方配置場所1); }
                    if (_味方配置場所2.GetChild(0).childCount > 0) { _列リスト.Add(_味方配置場所2); }
                    if (_味方配置場所3.GetChild(0).childCount > 0) { _列リスト.Add(_味方配置場所3); }
                    if (_味方配置場所4.GetChild(0).childCount > 0) { _列リスト.Add(_味方配置場所4); }

                    if (_列リスト.Count > 0)
                    {
                        // Each occupied column is equally likely. With three allies on the board,
                        // each has a one-in-three chance.
                        var _対象カード = _列リスト[Random.Range(0, _列リスト.Count)];
                        if (_対象カード.gameObject.name == "味方配置場所0") { _エフェクトの処理._1列目味方エフェクト("デス-黒"); }
                        else if (_対象カード.name == "味方配置場所1") { _エフェクトの処理._2列目味方エフェクト("デス-黒"); }
                        else if (_対象カード.name == "味方配置場所2") { _エフェクトの処理._3列目味方エフェクト("デス-黒"); }
                        else if (_対象カード.name == "味方配置場所3") { _エフェクトの処理._4列目味方エフェクト("デス-黒"); }
                        else if (_対象カード.name == "味方配置場所4") { _エフェクトの処理._5列目味方エフェクト("デス-黒"); }

                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
                        // The column's power is set to 0 outright rather than reduced, so a
                        // negative value in that column also ends up at 0.
                        _対象カード.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                    }
                    yield return new WaitForSeconds(_間隔);
                }
            }
        }

        // After the last item, a 0.05 second pause comes before the callback.
        yield return new WaitForSeconds(0.05f);
        // Invoking _効果終了 is the only signal the caller gets that the pass is over. It runs once,
        // after every item, whether or not any item fired.
        _効果終了();
    }
    #endregion ターン開始前効果終了
}
