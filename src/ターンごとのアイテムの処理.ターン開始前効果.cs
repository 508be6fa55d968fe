/*
 * Runs the turn-start effects of the items placed under _アイテムスロット, one after another, as a Unity
 * coroutine that reports completion through the _効果終了 callback. Each child is matched by its exact
 * object name. A match plays a shared highlight (_サウンド呼び出し(129), a sorting override and a DOTween
 * punch scale), waits _間隔, applies its effect and waits _間隔 again. Unmatched children are passed
 * over with no delay. Effects change the static coin and 信用ポイント counters on ゲームマネジャー, power values
 * on ally slots' カードプレイ時の処理 or enemies' 敵の処理, or swap a reserve card. Items run in sibling order,
 * so later items see the changes made by earlier ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class ターンごとのアイテムの処理 : MonoBehaviour
{
    /// <summary>
    /// This method yields WaitForSeconds between steps, so it must be driven by StartCoroutine.
    /// _効果終了 is invoked once, after the last item and a short pause. It is never reached if the
    /// coroutine is stopped early. A null callback would fail only at that final step, after every
    /// item effect has already been applied.
    /// </summary>
    private IEnumerator _ターン開始前効果(Action _効果終了)
    {
        // Walks the direct children of _アイテムスロット in sibling order, so reordering the slot reorders
        // the effects. With no children the loop is skipped and only the final 0.05 s pause
        // remains. Each item's name must equal one of the literals below exactly, so a copy whose
        // name still ends in "(Clone)" matches none of them.
        foreach (Transform _アイテム in this._アイテムスロット)
        {
            // "コモン-知恵の書": after the highlight, counts cards tagged "インテリ" over the five ally slots
            // and the five reserve slots, so the gain lies between 0 and 10.
            if (_アイテム.name == "コモン-知恵の書")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                // overrideSorting makes this item's nested Canvas use its own sorting order
                // instead of inheriting the parent's while it is punched. It is switched back once
                // the punch has had _間隔 to run. Every matched branch repeats these same four
                // highlight steps in this order.
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                // DOPunchScale pushes the scale out by _拡大率 on each axis and springs back over _間隔
                // seconds, with vibrato 2 and elasticity 1. The tween runs on its own, and the
                // wait of the same length after it keeps the coroutine in step with it.
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                int _インテリの数 = 0;
                // An ally slot keeps its card one level down, as the first child of its own first
                // child. That holder must exist even when no card is placed. childCount > 0 is
                // tested first because GetChild(0) on an empty holder would throw.
                if (this._味方配置場所0.GetChild(0).childCount > 0 && this._味方配置場所0.GetChild(0).GetChild(0).tag == "インテリ")
                {
                    _インテリの数++;
                }
                if (this._味方配置場所1.GetChild(0).childCount > 0 && this._味方配置場所1.GetChild(0).GetChild(0).tag == "インテリ")
                {
                    _インテリの数++;
                }
                if (this._味方配置場所2.GetChild(0).childCount > 0 && this._味方配置場所2.GetChild(0).GetChild(0).tag == "インテリ")
                {
                    _インテリの数++;
                }
                if (this._味方配置場所3.GetChild(0).childCount > 0 && this._味方配置場所3.GetChild(0).GetChild(0).tag == "インテリ")
                {
                    _インテリの数++;
                }
                if (this._味方配置場所4.GetChild(0).childCount > 0 && this._味方配置場所4.GetChild(0).GetChild(0).tag == "インテリ")
                {
                    _インテリの数++;
                }
                // Reserve slots hold the card directly as their first child, one level shallower
                // than ally slots.
                if (this._控え場所0.childCount > 0 && this._控え場所0.GetChild(0).tag == "インテリ")
                {
                    _インテリの数++;
                }
                if (this._控え場所1.childCount > 0 && this._控え場所1.GetChild(0).tag == "インテリ")
                {
                    _インテリの数++;
                }
                if (this._控え場所2.childCount > 0 && this._控え場所2.GetChild(0).tag == "インテリ")
                {
                    _インテリの数++;
                }
                if (this._控え場所3.childCount > 0 && this._控え場所3.GetChild(0).tag == "インテリ")
                {
                    _インテリの数++;
                }
                if (this._控え場所4.childCount > 0 && this._控え場所4.GetChild(0).tag == "インテリ")
                {
                    _インテリの数++;
                }
                // The count is added to the static 信用ポイント total on ゲームマネジャー. For example, two
                // "インテリ" allies and one in reserve give +3. With a count of 0 the total is
                // unchanged and the sound and effect below are skipped, but the closing wait still
                // runs.
                ゲームマネジャー._信用ポイント += _インテリの数;
                if (_インテリの数 != 0)
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(15);
                    this._エフェクトの処理._リーダーエフェクト("キラキラ");
                }
                // The closing wait gives the effect time to play before the next item's highlight
                // starts. Each matched branch ends with one, so each matched item costs at least
                // two _間隔 intervals.
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "コモン-頭蓋石")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                // "コモン-頭蓋石": every occupied ally slot loses 4 power, whatever its tag, each with
                // its own sound and column effect. Empty slots are left alone. The power is
                // changed on the slot's own カードプレイ時の処理 component rather than on the card beneath
                // it.
                int _減少量 = 4;
                if (this._味方配置場所0.GetChild(0).childCount > 0)
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                    // Example: a slot at 10 power is reduced by 4 to 6. Each column is handled
                    // independently, so five occupied slots give five sounds and five effects.
                    this._味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    this._エフェクトの処理._1列目味方エフェクト("ボルト-紫");
                }
                if (this._味方配置場所1.GetChild(0).childCount > 0)
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                    this._味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    this._エフェクトの処理._2列目味方エフェクト("ボルト-紫");
                }
                if (this._味方配置場所2.GetChild(0).childCount > 0)
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                    this._味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    this._エフェクトの処理._3列目味方エフェクト("ボルト-紫");
                }
                if (this._味方配置場所3.GetChild(0).childCount > 0)
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                    this._味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    this._エフェクトの処理._4列目味方エフェクト("ボルト-紫");
                }
                if (this._味方配置場所4.GetChild(0).childCount > 0)
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                    this._味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    this._エフェクトの処理._5列目味方エフェクト("ボルト-紫");
                }
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "アンコ-精神安定剤")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                // "アンコ-精神安定剤": only ally slots whose card is tagged "メンヘラ" are hit, each losing 14
                // power. Reserve cards are not considered at all.
                int _減少量 = 14;
                if (this._味方配置場所0.GetChild(0).childCount > 0 && this._味方配置場所0.GetChild(0).GetChild(0).tag == "メンヘラ")
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95);
                    this._味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    this._エフェクトの処理._1列目味方エフェクト("うずまき-青");
                }
                if (this._味方配置場所1.GetChild(0).childCount > 0 && this._味方配置場所1.GetChild(0).GetChild(0).tag == "メンヘラ")
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95);
                    this._味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    this._エフェクトの処理._2列目味方エフェクト("うずまき-青");
                }
                if (this._味方配置場所2.GetChild(0).childCount > 0 && this._味方配置場所2.GetChild(0).GetChild(0).tag == "メンヘラ")
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95);
                    this._味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    this._エフェクトの処理._3列目味方エフェクト("うずまき-青");
                }
                if (this._味方配置場所3.GetChild(0).childCount > 0 && this._味方配置場所3.GetChild(0).GetChild(0).tag == "メンヘラ")
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95);
                    this._味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    this._エフェクトの処理._4列目味方エフェクト("うずまき-青");
                }
                if (this._味方配置場所4.GetChild(0).childCount > 0 && this._味方配置場所4.GetChild(0).GetChild(0).tag == "メンヘラ")
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95);
                    this._味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    this._エフェクトの処理._5列目味方エフェクト("うずまき-青");
                }
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "アンコ-女神像")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                // "アンコ-女神像": always gives +1 coin, and +2 more when the static _ライフポイント is exactly
                // 1. That makes 3 coins at one life and 1 coin otherwise. The sound and coin
                // effect play in both cases.
                ゲームマネジャー._所持コイン++;
                if (ゲームマネジャー._ライフポイント == 1)
                {
                    ゲームマネジャー._所持コイン += 2;
                }
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
                this._エフェクトの処理._リーダーエフェクト("コインゲット");
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "アンコ-絶版コミック")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                // "アンコ-絶版コミック": gives one coin per card tagged "オタク", counting the five reserve
                // slots before the five ally slots. The order does not change the total, which
                // ranges from 0 to 10.
                int _オタクの数 = 0;
                if (this._控え場所0.childCount > 0 && this._控え場所0.GetChild(0).tag == "オタク")
                {
                    _オタクの数++;
                }
                if (this._控え場所1.childCount > 0 && this._控え場所1.GetChild(0).tag == "オタク")
                {
                    _オタクの数++;
                }
                if (this._控え場所2.childCount > 0 && this._控え場所2.GetChild(0).tag == "オタク")
                {
                    _オタクの数++;
                }
                if (this._控え場所3.childCount > 0 && this._控え場所3.GetChild(0).tag == "オタク")
                {
                    _オタクの数++;
                }
                if (this._控え場所4.childCount > 0 && this._控え場所4.GetChild(0).tag == "オタク")
                {
                    _オタクの数++;
                }
                if (this._味方配置場所0.GetChild(0).childCount > 0 && this._味方配置場所0.GetChild(0).GetChild(0).tag == "オタク")
                {
                    _オタクの数++;
                }
                if (this._味方配置場所1.GetChild(0).childCount > 0 && this._味方配置場所1.GetChild(0).GetChild(0).tag == "オタク")
                {
                    _オタクの数++;
                }
                if (this._味方配置場所2.GetChild(0).childCount > 0 && this._味方配置場所2.GetChild(0).GetChild(0).tag == "オタク")
                {
                    _オタクの数++;
                }
                if (this._味方配置場所3.GetChild(0).childCount > 0 && this._味方配置場所3.GetChild(0).GetChild(0).tag == "オタク")
                {
                    _オタクの数++;
                }
                if (this._味方配置場所4.GetChild(0).childCount > 0 && this._味方配置場所4.GetChild(0).GetChild(0).tag == "オタク")
                {
                    _オタクの数++;
                }
                // Example: one "オタク" in reserve and two on the field give +3 coins. With none,
                // coins stay the same and no sound or effect plays.
                ゲームマネジャー._所持コイン += _オタクの数;
                if (_オタクの数 != 0)
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
                    this._エフェクトの処理._リーダーエフェクト("コインゲット");
                }
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "コモン-幸福のネックレス" || _アイテム.name == "レジェンド-会員証")
            {
                // Two item names share this branch and give the same flat +1 coin, so holding both
                // items gives +2 over two passes of the loop.
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
                ゲームマネジャー._所持コイン++;
                this._エフェクトの処理._リーダーエフェクト("コインゲット");
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "レジェンド-血のネックレス")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
                this._エフェクトの処理._リーダーエフェクト("コインゲット");
                // "レジェンド-血のネックレス": gives +4 coins, then every occupied ally slot loses 4 power.
                // Unlike "コモン-頭蓋石", only the coin sound plays, and the power loss on each slot
                // comes with an effect but no sound.
                ゲームマネジャー._所持コイン += 4;
                int _減少量 = 4;
                if (this._味方配置場所0.GetChild(0).childCount > 0)
                {
                    this._エフェクトの処理._1列目味方エフェクト("毒液2-赤");
                    this._味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                }
                if (this._味方配置場所1.GetChild(0).childCount > 0)
                {
                    this._エフェクトの処理._2列目味方エフェクト("毒液2-赤");
                    this._味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                }
                if (this._味方配置場所2.GetChild(0).childCount > 0)
                {
                    this._エフェクトの処理._3列目味方エフェクト("毒液2-赤");
                    this._味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                }
                if (this._味方配置場所3.GetChild(0).childCount > 0)
                {
                    this._エフェクトの処理._4列目味方エフェクト("毒液2-赤");
                    this._味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                }
                if (this._味方配置場所4.GetChild(0).childCount > 0)
                {
                    this._エフェクトの処理._5列目味方エフェクト("毒液2-赤");
                    this._味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                }
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "レア-王冠")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                // "レア-王冠": reserve cards are sorted into four lists by substrings of their object
                // names. One card from the first non-empty list is then replaced by a random entry
                // of カードリスト._レジェンドカードリスト.
                List<Transform> _コモン一覧 = new List<Transform>();
                List<Transform> _アンコ一覧 = new List<Transform>();
                List<Transform> _レア一覧 = new List<Transform>();
                List<Transform> _レジェンド一覧 = new List<Transform>();
                if (this._控え場所0.childCount > 0)
                {
                    // The tests run in the order コモン, アンコ, レア, レジェンド and stop at the first hit. A
                    // name containing more than one of these strings lands only in the first
                    // matching list, and a name containing none joins no list. An empty reserve
                    // slot is skipped by the childCount check.
                    if (this._控え場所0.GetChild(0).name.Contains("コモン"))
                    {
                        _コモン一覧.Add(this._控え場所0.GetChild(0));
                    }
                    else if (this._控え場所0.GetChild(0).name.Contains("アンコ"))
                    {
                        _アンコ一覧.Add(this._控え場所0.GetChild(0));
                    }
                    else if (this._控え場所0.GetChild(0).name.Contains("レア"))
                    {
                        _レア一覧.Add(this._控え場所0.GetChild(0));
                    }
                    else if (this._控え場所0.GetChild(0).name.Contains("レジェンド"))
                    {
                        _レジェンド一覧.Add(this._控え場所0.GetChild(0));
                    }
                }
                if (this._控え場所1.childCount > 0)
                {
                    if (this._控え場所1.GetChild(0).name.Contains("コモン"))
                    {
                        _コモン一覧.Add(this._控え場所1.GetChild(0));
                    }
                    else if (this._控え場所1.GetChild(0).name.Contains("アンコ"))
                    {
                        _アンコ一覧.Add(this._控え場所1.GetChild(0));
                    }
                    else if (this._控え場所1.GetChild(0).name.Contains("レア"))
                    {
                        _レア一覧.Add(this._控え場所1.GetChild(0));
                    }
                    else if (this._控え場所1.GetChild(0).name.Contains("レジェンド"))
                    {
                        _レジェンド一覧.Add(this._控え場所1.GetChild(0));
                    }
                }
                if (this._控え場所2.childCount > 0)
                {
                    if (this._控え場所2.GetChild(0).name.Contains("コモン"))
                    {
                        _コモン一覧.Add(this._控え場所2.GetChild(0));
                    }
                    else if (this._控え場所2.GetChild(0).name.Contains("アンコ"))
                    {
                        _アンコ一覧.Add(this._控え場所2.GetChild(0));
                    }
                    else if (this._控え場所2.GetChild(0).name.Contains("レア"))
                    {
                        _レア一覧.Add(this._控え場所2.GetChild(0));
                    }
                    else if (this._控え場所2.GetChild(0).name.Contains("レジェンド"))
                    {
                        _レジェンド一覧.Add(this._控え場所2.GetChild(0));
                    }
                }
                if (this._控え場所3.childCount > 0)
                {
                    if (this._控え場所3.GetChild(0).name.Contains("コモン"))
                    {
                        _コモン一覧.Add(this._控え場所3.GetChild(0));
                    }
                    else if (this._控え場所3.GetChild(0).name.Contains("アンコ"))
                    {
                        _アンコ一覧.Add(this._控え場所3.GetChild(0));
                    }
                    else if (this._控え場所3.GetChild(0).name.Contains("レア"))
                    {
                        _レア一覧.Add(this._控え場所3.GetChild(0));
                    }
                    else if (this._控え場所3.GetChild(0).name.Contains("レジェンド"))
                    {
                        _レジェンド一覧.Add(this._控え場所3.GetChild(0));
                    }
                }
                if (this._控え場所4.childCount > 0)
                {
                    if (this._控え場所4.GetChild(0).name.Contains("コモン"))
                    {
                        _コモン一覧.Add(this._控え場所4.GetChild(0));
                    }
                    else if (this._控え場所4.GetChild(0).name.Contains("アンコ"))
                    {
                        _アンコ一覧.Add(this._控え場所4.GetChild(0));
                    }
                    else if (this._控え場所4.GetChild(0).name.Contains("レア"))
                    {
                        _レア一覧.Add(this._控え場所4.GetChild(0));
                    }
                    else if (this._控え場所4.GetChild(0).name.Contains("レジェンド"))
                    {
                        _レジェンド一覧.Add(this._控え場所4.GetChild(0));
                    }
                }
                // Only one card is replaced per pass, because the else-if chain takes the first
                // non-empty list in the order コモン, アンコ, レア, レジェンド. Example: a reserve with one レア
                // and two アンコ cards replaces one of the two アンコ cards, each with probability 1/2.
                // With an empty reserve no branch runs and only the closing wait happens.
                if (_コモン一覧.Count > 0)
                {
                    // Random.Range with int arguments excludes the upper bound, so the index runs
                    // from 0 to Count-1.
                    Transform _対象カード = _コモン一覧[UnityEngine.Random.Range(0, _コモン一覧.Count)];
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
                    // The swap happens in the OnComplete callback of this 0.35 s fade-out, not in
                    // the coroutine itself. The lambda captures _対象カード, the card being replaced.
                    _対象カード.GetComponent<CanvasGroup>().DOFade(0f, 0.35f).OnComplete(delegate
                    {
                        // The new card is created under the old card's parent before the old one
                        // is destroyed, so it takes the same reserve slot. Passing false keeps its
                        // local transform relative to that parent.
                        GameObject _補充カード = UnityEngine.Object.Instantiate<GameObject>(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)].gameObject, _対象カード.parent, false);
                        UnityEngine.Object.Destroy(_対象カード.gameObject);
                        // Instantiate appends "(Clone)" to the name. Stripping it keeps the name
                        // equal to the list entry, which matters because cards and items in this
                        // class are recognised by their names.
                        _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                        // The cleaned-up card is handed to ゲームマネジャー._補充時効果 right after renaming,
                        // so that call already sees the name without "(Clone)".
                        this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                        // The card is set to 0.34 scale and made fully transparent, then faded in
                        // over 0.35 s. カードコントローラー is enabled only when the fade-in completes, so
                        // that component stays off until the card is fully visible.
                        _補充カード.transform.localScale = Vector3.one * 0.34f;
                        _補充カード.transform.GetComponent<CanvasGroup>().enabled = true;
                        _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0f;
                        DOTween.Sequence().Play<Sequence>().Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                        _補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f).OnComplete(delegate
                        {
                            _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                        });
                    });
                    // The 0.55 s wait outlasts the 0.35 s fade-out, so the old card has been
                    // swapped by the time the coroutine resumes. The 0.35 s fade-in that starts at
                    // the swap can still be running at that point.
                    yield return new WaitForSeconds(0.55f);
                }
                else if (_アンコ一覧.Count > 0)
                {
                    // Reached only when no reserve card matched コモン. The replacement is the same
                    // as above and always draws from the legend list.
                    Transform _対象カード = _アンコ一覧[UnityEngine.Random.Range(0, _アンコ一覧.Count)];
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
                    _対象カード.GetComponent<CanvasGroup>().DOFade(0f, 0.35f).OnComplete(delegate
                    {
                        GameObject _補充カード = UnityEngine.Object.Instantiate<GameObject>(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)].gameObject, _対象カード.parent, false);
                        UnityEngine.Object.Destroy(_対象カード.gameObject);
                        _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                        this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                        _補充カード.transform.localScale = Vector3.one * 0.34f;
                        _補充カード.transform.GetComponent<CanvasGroup>().enabled = true;
                        _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0f;
                        DOTween.Sequence().Play<Sequence>().Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                        _補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f).OnComplete(delegate
                        {
                            _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                        });
                    });
                    yield return new WaitForSeconds(0.55f);
                }
                else if (_レア一覧.Count > 0)
                {
                    // Reached only when neither コモン nor アンコ cards are in reserve.
                    Transform _対象カード = _レア一覧[UnityEngine.Random.Range(0, _レア一覧.Count)];
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
                    _対象カード.GetComponent<CanvasGroup>().DOFade(0f, 0.35f).OnComplete(delegate
                    {
                        GameObject _補充カード = UnityEngine.Object.Instantiate<GameObject>(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)].gameObject, _対象カード.parent, false);
                        UnityEngine.Object.Destroy(_対象カード.gameObject);
                        _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                        this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                        _補充カード.transform.localScale = Vector3.one * 0.34f;
                        _補充カード.transform.GetComponent<CanvasGroup>().enabled = true;
                        _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0f;
                        DOTween.Sequence().Play<Sequence>().Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                        _補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f).OnComplete(delegate
                        {
                            _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                        });
                    });
                    yield return new WaitForSeconds(0.55f);
                }
                else if (_レジェンド一覧.Count > 0)
                {
                    // Reached only when the reserve holds only cards matching レジェンド. Such a card
                    // is still swapped, for any random entry of the legend list.
                    Transform _対象カード = _レジェンド一覧[UnityEngine.Random.Range(0, _レジェンド一覧.Count)];
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
                    _対象カード.GetComponent<CanvasGroup>().DOFade(0f, 0.35f).OnComplete(delegate
                    {
                        GameObject _補充カード = UnityEngine.Object.Instantiate<GameObject>(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)].gameObject, _対象カード.parent, false);
                        UnityEngine.Object.Destroy(_対象カード.gameObject);
                        _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                        this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                        _補充カード.transform.localScale = Vector3.one * 0.34f;
                        _補充カード.transform.GetComponent<CanvasGroup>().enabled = true;
                        _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0f;
                        DOTween.Sequence().Play<Sequence>().Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                        _補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f).OnComplete(delegate
                        {
                            _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                        });
                    });
                    yield return new WaitForSeconds(0.55f);
                }
                // This wait always runs; when a card was replaced it follows the 0.55 s swap wait.
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "コモン-きびだんご")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(15);
                // "コモン-きびだんご": a flat +2 to the static 信用ポイント, with no condition.
                ゲームマネジャー._信用ポイント += 2;
                this._エフェクトの処理._リーダーエフェクト("キラキラ");
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "アンコ-ブーメラン")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                // "アンコ-ブーメラン": the sound plays once, before the checks. Every occupied enemy slot
                // then loses 2 power. A single effect is played through _3列目敵エフェクト afterwards,
                // whichever columns were hit.
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(40);
                int _減少量 = 2;
                // Enemy slots hold the enemy as their direct first child, and its power lives on
                // that child's 敵の処理. Ally slots instead keep power on the slot itself.
                if (this._敵配置場所0.childCount > 0)
                {
                    this._敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減少量;
                }
                if (this._敵配置場所1.childCount > 0)
                {
                    this._敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減少量;
                }
                if (this._敵配置場所2.childCount > 0)
                {
                    this._敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減少量;
                }
                if (this._敵配置場所3.childCount > 0)
                {
                    this._敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減少量;
                }
                if (this._敵配置場所4.childCount > 0)
                {
                    this._敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _減少量;
                }
                this._エフェクトの処理._3列目敵エフェクト("スラッシュ-黄b");
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "レア-グレネード")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                // "レア-グレネード": an enemy loses 6 power only when the ally slot with the same index
                // is empty, so columns are paired by index. Example: enemies in columns 0 and 2
                // with an ally only in column 2 means only the column-0 enemy is hit. Each hit
                // gets its own sound and effect.
                if (this._敵配置場所0.childCount > 0 && this._味方配置場所0.GetChild(0).childCount == 0)
                {
                    this._敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 6;
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(86);
                    this._エフェクトの処理._1列目敵エフェクト("爆発3");
                }
                if (this._敵配置場所1.childCount > 0 && this._味方配置場所1.GetChild(0).childCount == 0)
                {
                    this._敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 6;
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(86);
                    this._エフェクトの処理._2列目敵エフェクト("爆発3");
                }
                if (this._敵配置場所2.childCount > 0 && this._味方配置場所2.GetChild(0).childCount == 0)
                {
                    this._敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 6;
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(86);
                    this._エフェクトの処理._3列目敵エフェクト("爆発3");
                }
                if (this._敵配置場所3.childCount > 0 && this._味方配置場所3.GetChild(0).childCount == 0)
                {
                    this._敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 6;
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(86);
                    this._エフェクトの処理._4列目敵エフェクト("爆発3");
                }
                if (this._敵配置場所4.childCount > 0 && this._味方配置場所4.GetChild(0).childCount == 0)
                {
                    this._敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 6;
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(86);
                    this._エフェクトの処理._5列目敵エフェクト("爆発3");
                }
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "レア-幸福の指輪")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                // "レア-幸福の指輪": a flat +2 coins, with the coin effect and sound.
                ゲームマネジャー._所持コイン += 2;
                this._エフェクトの処理._リーダーエフェクト("コインゲット");
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "コモン-ハニートラップ")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                // "コモン-ハニートラップ": one target is chosen uniformly from all occupied enemy and ally
                // positions, and it loses 12 power.
                int _減少量 = 12;
                // The list mixes two kinds of Transform. An enemy entry is the enemy object
                // itself, and an ally entry is the slot Transform, because each side keeps its
                // power on a different object.
                List<Transform> _対象一覧 = new List<Transform>();
                if (this._敵配置場所0.transform.childCount > 0)
                {
                    _対象一覧.Add(this._敵配置場所0.transform.GetChild(0));
                }
                if (this._敵配置場所1.transform.childCount > 0)
                {
                    _対象一覧.Add(this._敵配置場所1.transform.GetChild(0));
                }
                if (this._敵配置場所2.transform.childCount > 0)
                {
                    _対象一覧.Add(this._敵配置場所2.transform.GetChild(0));
                }
                if (this._敵配置場所3.transform.childCount > 0)
                {
                    _対象一覧.Add(this._敵配置場所3.transform.GetChild(0));
                }
                if (this._敵配置場所4.transform.childCount > 0)
                {
                    _対象一覧.Add(this._敵配置場所4.transform.GetChild(0));
                }
                if (this._味方配置場所0.transform.GetChild(0).childCount > 0)
                {
                    _対象一覧.Add(this._味方配置場所0.gameObject.transform);
                }
                if (this._味方配置場所1.transform.GetChild(0).childCount > 0)
                {
                    _対象一覧.Add(this._味方配置場所1.gameObject.transform);
                }
                if (this._味方配置場所2.transform.GetChild(0).childCount > 0)
                {
                    _対象一覧.Add(this._味方配置場所2.gameObject.transform);
                }
                if (this._味方配置場所3.transform.GetChild(0).childCount > 0)
                {
                    _対象一覧.Add(this._味方配置場所3.gameObject.transform);
                }
                if (this._味方配置場所4.transform.GetChild(0).childCount > 0)
                {
                    _対象一覧.Add(this._味方配置場所4.gameObject.transform);
                }
                // Example: three enemies and two allies give five entries, each picked with
                // probability 1/5. With nobody on the field nothing happens but the closing wait.
                if (_対象一覧.Count > 0)
                {
                    Transform _対象 = _対象一覧[UnityEngine.Random.Range(0, _対象一覧.Count)];
                    // The column effect is chosen by name. An ally entry is recognised by the
                    // slot's own name, and an enemy entry by its parent's name.
                    if (_対象.gameObject.name == "味方配置場所0")
                    {
                        this._エフェクトの処理._1列目味方エフェクト("毒液2-黄色");
                    }
                    else if (_対象.name == "味方配置場所1")
                    {
                        this._エフェクトの処理._2列目味方エフェクト("毒液2-黄色");
                    }
                    else if (_対象.name == "味方配置場所2")
                    {
                        this._エフェクトの処理._3列目味方エフェクト("毒液2-黄色");
                    }
                    else if (_対象.name == "味方配置場所3")
                    {
                        this._エフェクトの処理._4列目味方エフェクト("毒液2-黄色");
                    }
                    else if (_対象.name == "味方配置場所4")
                    {
                        this._エフェクトの処理._5列目味方エフェクト("毒液2-黄色");
                    }
                    else if (_対象.transform.parent.name == "敵配置場所0")
                    {
                        this._エフェクトの処理._1列目敵エフェクト("毒液2-黄色");
                    }
                    else if (_対象.transform.parent.name == "敵配置場所1")
                    {
                        this._エフェクトの処理._2列目敵エフェクト("毒液2-黄色");
                    }
                    else if (_対象.transform.parent.name == "敵配置場所2")
                    {
                        this._エフェクトの処理._3列目敵エフェクト("毒液2-黄色");
                    }
                    else if (_対象.transform.parent.name == "敵配置場所3")
                    {
                        this._エフェクトの処理._4列目敵エフェクト("毒液2-黄色");
                    }
                    else if (_対象.transform.parent.name == "敵配置場所4")
                    {
                        this._エフェクトの処理._5列目敵エフェクト("毒液2-黄色");
                    }
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(64);
                    // Which power to reduce is again decided by name. Entries whose name contains
                    // "味方" (the ally slots added above) use カードプレイ時の処理, and all others use 敵の処理.
                    if (_対象.name.Contains("味方"))
                    {
                        _対象.GetComponent<カードプレイ時の処理>()._味方のパワー -= _減少量;
                    }
                    else
                    {
                        _対象.GetComponent<敵の処理>()._敵のパワー -= _減少量;
                    }
                }
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "レア-不思議な本棚")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                // A power stays at 0 when its slot is empty, so only occupied slots are tested
                // against the maximum.
                int _パワー0 = 0;
                int _パワー1 = 0;
                int _パワー2 = 0;
                int _パワー3 = 0;
                int _パワー4 = 0;
                // "レア-不思議な本棚": the enemy with the highest power is chosen, with ties broken at
                // random. It loses power equal to the combined child count of _スキルスロット, _未使用スキル一覧
                // and _使用済みスキル一覧.
                List<int> _パワー一覧 = new List<int>();
                if (this._敵配置場所0.childCount > 0)
                {
                    _パワー0 = this._敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    _パワー一覧.Add(_パワー0);
                }
                if (this._敵配置場所1.childCount > 0)
                {
                    _パワー1 = this._敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    _パワー一覧.Add(_パワー1);
                }
                if (this._敵配置場所2.childCount > 0)
                {
                    _パワー2 = this._敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    _パワー一覧.Add(_パワー2);
                }
                if (this._敵配置場所3.childCount > 0)
                {
                    _パワー3 = this._敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    _パワー一覧.Add(_パワー3);
                }
                if (this._敵配置場所4.childCount > 0)
                {
                    _パワー4 = this._敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    _パワー一覧.Add(_パワー4);
                }
                // The sentinel keeps the list non-empty, because Enumerable.Max throws on an empty
                // sequence. With no enemies the maximum is the sentinel, no occupied slot equals
                // it, the candidate list stays empty and nothing is applied.
                _パワー一覧.Add(-999999999);
                int _最大パワー = _パワー一覧.Max();
                // Every occupied slot whose power equals the maximum becomes a candidate, so ties
                // give several. Example: powers 5, 9 and 9 give two candidates, each chosen with
                // probability 1/2.
                List<Transform> _候補一覧 = new List<Transform>();
                if (this._敵配置場所0.childCount > 0 && _最大パワー == _パワー0)
                {
                    _候補一覧.Add(this._敵配置場所0.GetChild(0));
                }
                if (this._敵配置場所1.childCount > 0 && _最大パワー == _パワー1)
                {
                    _候補一覧.Add(this._敵配置場所1.GetChild(0));
                }
                if (this._敵配置場所2.childCount > 0 && _最大パワー == _パワー2)
                {
                    _候補一覧.Add(this._敵配置場所2.GetChild(0));
                }
                if (this._敵配置場所3.childCount > 0 && _最大パワー == _パワー3)
                {
                    _候補一覧.Add(this._敵配置場所3.GetChild(0));
                }
                if (this._敵配置場所4.childCount > 0 && _最大パワー == _パワー4)
                {
                    _候補一覧.Add(this._敵配置場所4.GetChild(0));
                }
                Transform _対象 = null;
                if (_候補一覧.Count != 0)
                {
                    _対象 = _候補一覧[UnityEngine.Random.Range(0, _候補一覧.Count)];
                }
                if (_対象 != null)
                {
                    // The effect column comes from the parent's name, since the candidates are the
                    // enemy objects themselves.
                    if (_対象.parent.name == "敵配置場所0")
                    {
                        this._エフェクトの処理._1列目敵エフェクト("魔術-青");
                    }
                    else if (_対象.parent.name == "敵配置場所1")
                    {
                        this._エフェクトの処理._2列目敵エフェクト("魔術-青");
                    }
                    else if (_対象.parent.name == "敵配置場所2")
                    {
                        this._エフェクトの処理._3列目敵エフェクト("魔術-青");
                    }
                    else if (_対象.parent.name == "敵配置場所3")
                    {
                        this._エフェクトの処理._4列目敵エフェクト("魔術-青");
                    }
                    else if (_対象.parent.name == "敵配置場所4")
                    {
                        this._エフェクトの処理._5列目敵エフェクト("魔術-青");
                    }
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(97);
                    // The power is read after any earlier items in this pass have changed it.
                    // Example: 3, 4 and 2 children in the three containers reduce the target by 9.
                    // With all three empty the target loses 0, but the effect and sound still
                    // play.
                    _対象.GetComponent<敵の処理>()._敵のパワー -= this._スキルスロット.childCount + this._未使用スキル一覧.childCount + this._使用済みスキル一覧.childCount;
                }
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "コモン-復讐の宝玉")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                // "コモン-復讐の宝玉": coins grow by _削ったライフの数, read from the ゲームマネジャー instance rather
                // than a static counter. The value is added either way, but the effect and sound
                // play only when it is positive.
                ゲームマネジャー._所持コイン += this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._削ったライフの数;
                if (this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._削ったライフの数 > 0)
                {
                    this._エフェクトの処理._リーダーエフェクト("コインゲット");
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
                }
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "特殊-呪われし兜")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                this._エフェクトの処理._リーダーエフェクト("コインロスト");
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
                // "特殊-呪われし兜": 2 coins are taken every turn this item is held, unconditionally,
                // whatever the current count.
                ゲームマネジャー._所持コイン -= 2;
                yield return new WaitForSeconds(this._間隔);
            }
            else if (_アイテム.name == "特殊-呪われし魔剣")
            {
                this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(129);
                _アイテム.GetComponent<Canvas>().overrideSorting = true;
                _アイテム.DOPunchScale(Vector3.one * this._拡大率, this._間隔, 2, 1f);
                yield return new WaitForSeconds(this._間隔);
                _アイテム.GetComponent<Canvas>().overrideSorting = false;
                // "特殊-呪われし魔剣": one occupied ally slot is picked at random and its power is set to
                // 0 outright rather than reduced. With no allies on the field nothing is changed.
                List<Transform> _味方一覧 = new List<Transform>();
                if (this._味方配置場所0.GetChild(0).childCount > 0)
                {
                    _味方一覧.Add(this._味方配置場所0);
                }
                if (this._味方配置場所1.GetChild(0).childCount > 0)
                {
                    _味方一覧.Add(this._味方配置場所1);
                }
                if (this._味方配置場所2.GetChild(0).childCount > 0)
                {
                    _味方一覧.Add(this._味方配置場所2);
                }
                if (this._味方配置場所3.GetChild(0).childCount > 0)
                {
                    _味方一覧.Add(this._味方配置場所3);
                }
                if (this._味方配置場所4.GetChild(0).childCount > 0)
                {
                    _味方一覧.Add(this._味方配置場所4);
                }
                if (_味方一覧.Count > 0)
                {
                    // Example: allies in slots 1 and 3 each have a 1/2 chance. The chosen slot's
                    // name then selects the matching column effect.
                    Transform _対象 = _味方一覧[UnityEngine.Random.Range(0, _味方一覧.Count)];
                    if (_対象.name == "味方配置場所0")
                    {
                        this._エフェクトの処理._1列目味方エフェクト("デス-黒");
                    }
                    else if (_対象.name == "味方配置場所1")
                    {
                        this._エフェクトの処理._2列目味方エフェクト("デス-黒");
                    }
                    else if (_対象.name == "味方配置場所2")
                    {
                        this._エフェクトの処理._3列目味方エフェクト("デス-黒");
                    }
                    else if (_対象.name == "味方配置場所3")
                    {
                        this._エフェクトの処理._4列目味方エフェクト("デス-黒");
                    }
                    else if (_対象.name == "味方配置場所4")
                    {
                        this._エフェクトの処理._5列目味方エフェクト("デス-黒");
                    }
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
                    _対象.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
                yield return new WaitForSeconds(this._間隔);
            }
        }
        // A 0.05 s pause always precedes the callback. When no item matched, it is the only delay
        // in the whole run.
        yield return new WaitForSeconds(0.05f);
        // Hands control back to the caller, and nothing in this method runs after it.
        _効果終了();
    }
}
