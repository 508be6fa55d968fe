/*
 * Skill handlers on the partial スキルの処理 component that change the power values on five ally columns
 * and five enemy columns, the per-column poison counts, and the leader counters kept as static
 * fields on ゲームマネジャー. Each handler plays a sound and effect through _ゲームマネジャー and _エフェクトの処理 as it
 * goes. An ally column counts as occupied when the first child of _味方N列目 has children, and its
 * power sits on that object's カードプレイ時の処理. An enemy column counts as occupied when _敵N列目 has a
 * child, and that child's 敵の処理 holds its power. Several handlers only invoke the callback they
 * receive, while _毒針 is a coroutine that calls its callback after its last delay.
 */
using System.Collections;
using System.Linq;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// Finds the lowest ally power among occupied columns, sets one column with that power to 0,
    /// and adds that lowest value to every other occupied ally column. For example, with powers 8,
    /// 3 and 5 in columns 1 to 3, column 2 drops to 0 and columns 1 and 3 become 11 and 8. The
    /// callback is not invoked here.
    /// </summary>
    public void _最終力を得る(Action _スキル効果終了)
    {
        // Each column's power defaults to 0 and stays 0 when the column is empty. The equality
        // checks below compare against these defaults, so an empty column matches whenever the
        // minimum is itself 0.
        int 味方1パワー = 0;
        int 味方2パワー = 0;
        int 味方3パワー = 0;
        int 味方4パワー = 0;
        int 味方5パワー = 0;
        // Only occupied columns feed this list, so an empty column cannot pull the minimum down to
        // its default of 0.
        List<int> list = new List<int>();

        if (_味方1列目.transform.GetChild(0).childCount > 0)
        {
            味方1パワー = _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
            list.Add(味方1パワー);
        }

        if (_味方2列目.transform.GetChild(0).childCount > 0)
        {
            味方2パワー = _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
            list.Add(味方2パワー);
        }

        if (_味方3列目.transform.GetChild(0).childCount > 0)
        {
            味方3パワー = _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
            list.Add(味方3パワー);
        }

        if (_味方4列目.transform.GetChild(0).childCount > 0)
        {
            味方4パワー = _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
            list.Add(味方4パワー);
        }

        if (_味方5列目.transform.GetChild(0).childCount > 0)
        {
            味方5パワー = _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
            list.Add(味方5パワー);
        }

        // The sentinel keeps Min from throwing on an empty list. With no occupied column, the
        // minimum is this sentinel, no column variable equals it, and nothing further happens.
        list.Add(999999999);
        int 一番小さなパワーの列 = list.Min();

        // Every column whose power equals the minimum is collected, so a tie gives several
        // candidates.
        List<Transform> 一番小さなパワーの列の候補 = new();

        if (一番小さなパワーの列 == 味方1パワー)
        {
            一番小さなパワーの列の候補.Add(_味方1列目.transform);
        }

        if (一番小さなパワーの列 == 味方2パワー)
        {
            一番小さなパワーの列の候補.Add(_味方2列目.transform);
        }

        if (一番小さなパワーの列 == 味方3パワー)
        {
            一番小さなパワーの列の候補.Add(_味方3列目.transform);
        }

        if (一番小さなパワーの列 == 味方4パワー)
        {
            一番小さなパワーの列の候補.Add(_味方4列目.transform);
        }

        if (一番小さなパワーの列 == 味方5パワー)
        {
            一番小さなパワーの列の候補.Add(_味方5列目.transform);
        }


        Transform _配置場所 = null;

        if (一番小さなパワーの列の候補.Count != 0)
        {
            // Random.Range with int arguments excludes its upper bound, so this picks an index
            // from 0 to Count - 1, giving each tied candidate an equal chance.
            _配置場所 = 一番小さなパワーの列の候補[UnityEngine.Random.Range(0, 一番小さなパワーの列の候補.Count)];
        }


        if (_配置場所 != null)
        {
            // The chosen column is zeroed before the others are raised. Their added amount comes
            // from the saved minimum, not from this field.
            _配置場所.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);

            // The placement object's name maps to the column effect: 味方配置場所0 through 味方配置場所4 play
            // on columns 1 through 5.
            if (_配置場所.name == "味方配置場所0")
            {
                _エフェクトの処理._1列目味方エフェクト("ワープ-紫");
            }
            else if (_配置場所.name == "味方配置場所1")
            {
                _エフェクトの処理._2列目味方エフェクト("ワープ-紫");
            }
            else if (_配置場所.name == "味方配置場所2")
            {
                _エフェクトの処理._3列目味方エフェクト("ワープ-紫");
            }
            else if (_配置場所.name == "味方配置場所3")
            {
                _エフェクトの処理._4列目味方エフェクト("ワープ-紫");
            }
            else if (_配置場所.name == "味方配置場所4")
            {
                _エフェクトの処理._5列目味方エフェクト("ワープ-紫");
            }

            // The reference check against _配置場所 skips the zeroed column, so it does not get its
            // own value back. Every other occupied column gains the minimum.
            if (_味方1列目.transform.GetChild(0).childCount > 0 && _味方1列目.transform != _配置場所)
            {
                _エフェクトの処理._1列目味方エフェクト("ワープ-紫");
                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 一番小さなパワーの列;
            }

            if (_味方2列目.transform.GetChild(0).childCount > 0 && _味方2列目.transform != _配置場所)
            {
                _エフェクトの処理._2列目味方エフェクト("ワープ-紫");
                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 一番小さなパワーの列;
            }

            if (_味方3列目.transform.GetChild(0).childCount > 0 && _味方3列目.transform != _配置場所)
            {
                _エフェクトの処理._3列目味方エフェクト("ワープ-紫");
                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 一番小さなパワーの列;
            }

            if (_味方4列目.transform.GetChild(0).childCount > 0 && _味方4列目.transform != _配置場所)
            {
                _エフェクトの処理._4列目味方エフェクト("ワープ-紫");
                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 一番小さなパワーの列;
            }

            if (_味方5列目.transform.GetChild(0).childCount > 0 && _味方5列目.transform != _配置場所)
            {
                _エフェクトの処理._5列目味方エフェクト("ワープ-紫");
                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 一番小さなパワーの列;
            }
        }
    }

    /// <summary>
    /// Body only invokes the completion callback.
    /// </summary>
    public void _病気を治す(Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Adds one poison to each of the five columns, whether or not anything stands there, and
    /// refreshes each column's counter display. The callback is not invoked here.
    /// </summary>
    public void _毒(Action _スキル効果終了)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
        // The count is a static field on ゲームマネジャー, so it persists beyond this component instance
        // and is read again by _爆弾.
        ゲームマネジャー._1列目の毒数++;
        // Under _設置場所N列目, child 1 is the poison indicator and its child 0 carries the Text. The
        // indicator is switched on after its number is written, so it never appears showing an old
        // value.
        _設置場所1列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の毒数.ToString();
        _設置場所1列目.transform.GetChild(1).gameObject.SetActive(true);

        ゲームマネジャー._2列目の毒数++;
        _設置場所2列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の毒数.ToString();
        _設置場所2列目.transform.GetChild(1).gameObject.SetActive(true);

        ゲームマネジャー._3列目の毒数++;
        _設置場所3列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の毒数.ToString();
        _設置場所3列目.transform.GetChild(1).gameObject.SetActive(true);

        ゲームマネジャー._4列目の毒数++;
        _設置場所4列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の毒数.ToString();
        _設置場所4列目.transform.GetChild(1).gameObject.SetActive(true);

        ゲームマネジャー._5列目の毒数++;
        _設置場所5列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の毒数.ToString();
        _設置場所5列目.transform.GetChild(1).gameObject.SetActive(true);
    }

    /// <summary>
    /// Lowers each present enemy's power by the poison count of its own column. For example, an
    /// enemy at 10 on a column with 3 poison ends at 7. The poison counts are left unchanged, and
    /// the single explosion effect always plays on column 3.
    /// </summary>
    public void _爆弾(Action _スキル効果終了)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(60);
        _エフェクトの処理._3列目敵エフェクト("爆発4大-緑");

        // Empty enemy columns are skipped, so their poison has no effect here.
        if (_敵1列目.childCount > 0)
        {
            _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._1列目の毒数;
        }
        if (_敵2列目.childCount > 0)
        {
            _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._2列目の毒数;
        }
        if (_敵3列目.childCount > 0)
        {
            _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._3列目の毒数;
        }
        if (_敵4列目.childCount > 0)
        {
            _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._4列目の毒数;
        }
        if (_敵5列目.childCount > 0)
        {
            _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._5列目の毒数;
        }
    }

    /// <summary>
    /// Body only invokes the completion callback.
    /// </summary>
    public void _果物(Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Adds a flat buff to every occupied ally column whose 果物 marker is not showing. Each buffed
    /// column plays its own sound and effect.
    /// </summary>
    public void _バフ(Action _スキル効果終了)
    {
        // Base 14 plus a shared static bonus plus this skill's own bonus. For example, bonuses of
        // 2 and 1 give 17 per column.
        int _パワーバフ = 14 + (ゲームマネジャー._追加スキルバフ) + (_このスキルの追加パワー);
        // The column is skipped when child 1 of its 果物 child is active. That child must exist
        // under every ally column for Find to return it.
        if (_味方1列目.transform.GetChild(0).childCount > 0 && !(_味方1列目.transform.Find("果物").GetChild(1).gameObject.activeSelf))
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
            _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーバフ;
            _エフェクトの処理._1列目味方エフェクト("バフ-黄");
        }
        if (_味方2列目.transform.GetChild(0).childCount > 0 && !(_味方2列目.transform.Find("果物").GetChild(1).gameObject.activeSelf))
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
            _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーバフ;
            _エフェクトの処理._2列目味方エフェクト("バフ-黄");
        }
        if (_味方3列目.transform.GetChild(0).childCount > 0 && !(_味方3列目.transform.Find("果物").GetChild(1).gameObject.activeSelf))
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
            _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーバフ;
            _エフェクトの処理._3列目味方エフェクト("バフ-黄");
        }
        if (_味方4列目.transform.GetChild(0).childCount > 0 && !(_味方4列目.transform.Find("果物").GetChild(1).gameObject.activeSelf))
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
            _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーバフ;
            _エフェクトの処理._4列目味方エフェクト("バフ-黄");
        }
        if (_味方5列目.transform.GetChild(0).childCount > 0 && !(_味方5列目.transform.Find("果物").GetChild(1).gameObject.activeSelf))
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
            _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _パワーバフ;
            _エフェクトの処理._5列目味方エフェクト("バフ-黄");
        }
    }

    /// <summary>
    /// Body only invokes the completion callback.
    /// </summary>
    public void _相殺(Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// For each occupied ally column whose front card carries the tag メンヘラ, sets that ally's power
    /// to 0 and, if an enemy faces it, sets that enemy's power to 0 too. Columns without the tag
    /// are left untouched.
    /// </summary>
    public void _メンヘラ(Action _スキル効果終了)
    {
        // The occupancy check comes first, so GetChild(0) on the card holder is only reached when
        // a card exists.
        if (_味方1列目.transform.GetChild(0).childCount > 0 && _味方1列目.transform.GetChild(0).GetChild(0).tag == "メンヘラ")
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(100);
            _エフェクトの処理._1列目味方エフェクト("波-紫");
            _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
            // The ally is zeroed even when no enemy stands opposite; only the enemy half depends
            // on this check.
            if (_敵1列目.childCount > 0)
            {
                _エフェクトの処理._1列目敵エフェクト("波-紫");
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            }
        }
        if (_味方2列目.transform.GetChild(0).childCount > 0 && _味方2列目.transform.GetChild(0).GetChild(0).tag == "メンヘラ")
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(100);
            _エフェクトの処理._2列目味方エフェクト("波-紫");
            _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
            if (_敵2列目.childCount > 0)
            {
                _エフェクトの処理._2列目敵エフェクト("波-紫");
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            }
        }
        if (_味方3列目.transform.GetChild(0).childCount > 0 && _味方3列目.transform.GetChild(0).GetChild(0).tag == "メンヘラ")
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(100);
            _エフェクトの処理._3列目味方エフェクト("波-紫");
            _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
            if (_敵3列目.childCount > 0)
            {
                _エフェクトの処理._3列目敵エフェクト("波-紫");
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            }
        }
        if (_味方4列目.transform.GetChild(0).childCount > 0 && _味方4列目.transform.GetChild(0).GetChild(0).tag == "メンヘラ")
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(100);
            _エフェクトの処理._4列目味方エフェクト("波-紫");
            _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
            if (_敵4列目.childCount > 0)
            {
                _エフェクトの処理._4列目敵エフェクト("波-紫");
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            }
        }
        if (_味方5列目.transform.GetChild(0).childCount > 0 && _味方5列目.transform.GetChild(0).GetChild(0).tag == "メンヘラ")
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(100);
            _エフェクトの処理._5列目味方エフェクト("波-紫");
            _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
            if (_敵5列目.childCount > 0)
            {
                _エフェクトの処理._5列目敵エフェクト("波-紫");
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            }
        }
    }

    /// <summary>
    /// Body only invokes the completion callback.
    /// </summary>
    public void _怒り(Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Sets every present enemy's power to 0, clears each enemy's _プロテクション flag, then sets every
    /// occupied ally column's power to 0. One screen-wide effect plays, with no per-column effects.
    /// </summary>
    public void _洗脳(Action _スキル効果終了)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(55);
        _エフェクトの処理._画面全体エフェクト("ブラックアウト");

        if (_敵1列目.childCount > 0)
        {
            _敵1列目.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
        }
        if (_敵2列目.childCount > 0)
        {
            _敵2列目.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
        }
        if (_敵3列目.childCount > 0)
        {
            _敵3列目.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
        }
        if (_敵4列目.childCount > 0)
        {
            _敵4列目.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
        }
        if (_敵5列目.childCount > 0)
        {
            _敵5列目.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
        }

        if (_味方1列目.transform.GetChild(0).childCount > 0)
        {
            _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
        }
        if (_味方2列目.transform.GetChild(0).childCount > 0)
        {
            _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
        }
        if (_味方3列目.transform.GetChild(0).childCount > 0)
        {
            _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
        }
        if (_味方4列目.transform.GetChild(0).childCount > 0)
        {
            _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
        }
        if (_味方5列目.transform.GetChild(0).childCount > 0)
        {
            _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
        }
    }

    /// <summary>
    /// Body only invokes the completion callback.
    /// </summary>
    public void _ケア(Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Raises the static _信用ポイント by 4.
    /// </summary>
    public void _信用ポイント値上げ(Action _スキル効果終了)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(15);
        _エフェクトの処理._リーダーエフェクト("キラキラ");
        ゲームマネジャー._信用ポイント += 4;
    }

    /// <summary>
    /// Raises the static _ライフポイント by 1.
    /// </summary>
    public void _ライフポイント増加(Action _スキル効果終了)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(19);
        _エフェクトの処理._リーダーエフェクト("ハート");
        ゲームマネジャー._ライフポイント++;
    }

    /// <summary>
    /// Body only invokes the completion callback.
    /// </summary>
    public void _イカサマ(Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Finds the strongest present enemy and swaps its power with the ally in the same column. For
    /// example, with enemies at 7, 12 and 12, either 12 is picked at random; if column 3 is picked
    /// and its ally has 4, the ally becomes 12 and the enemy 4.
    /// </summary>
    public void _策略(Action _スキル効果終了)
    {
        int 敵1パワー = 0;
        int 敵2パワー = 0;
        int 敵3パワー = 0;
        int 敵4パワー = 0;
        int 敵5パワー = 0;
        List<int> list = new List<int>();

        if (_敵1列目.childCount > 0)
        {
            敵1パワー = _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            list.Add(敵1パワー);
        }

        if (_敵2列目.childCount > 0)
        {
            敵2パワー = _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            list.Add(敵2パワー);
        }

        if (_敵3列目.childCount > 0)
        {
            敵3パワー = _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            list.Add(敵3パワー);
        }

        if (_敵4列目.childCount > 0)
        {
            敵4パワー = _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            list.Add(敵4パワー);
        }
        
        if (_敵5列目.childCount > 0)
        {
            敵5パワー = _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            list.Add(敵5パワー);
        }
        
        // The sentinel mirrors the one in _最終力を得る and keeps Max from throwing when no enemy is
        // present.
        list.Add(-999999999);
        int 最も強い敵の列 = list.Max();

        List<Transform> 最も強い敵の列の候補 = new();
        // Unlike _最終力を得る, this check also requires the column to be occupied, so an empty column's
        // default 0 can never become a candidate.
        if (_敵1列目.childCount > 0 && 最も強い敵の列 == 敵1パワー)
        {
            // The candidate is the enemy object itself. Its parent's name, 敵配置場所0 through 敵配置場所4,
            // later identifies its column.
            最も強い敵の列の候補.Add(_敵1列目.GetChild(0));
        }

        if (_敵2列目.childCount > 0 && 最も強い敵の列 == 敵2パワー)
        {
            最も強い敵の列の候補.Add(_敵2列目.GetChild(0));
        }

        if (_敵3列目.childCount > 0 && 最も強い敵の列 == 敵3パワー)
        {
            最も強い敵の列の候補.Add(_敵3列目.GetChild(0));
        }

        if (_敵4列目.childCount > 0 && 最も強い敵の列 == 敵4パワー)
        {
            最も強い敵の列の候補.Add(_敵4列目.GetChild(0));
        }
        
        if (_敵5列目.childCount > 0 && 最も強い敵の列 == 敵5パワー)
        {
            最も強い敵の列の候補.Add(_敵5列目.GetChild(0));
        }
        
        Transform _敵の列 = null;

        if (最も強い敵の列の候補.Count != 0)
        {
            _敵の列 = 最も強い敵の列の候補[UnityEngine.Random.Range(0, 最も強い敵の列の候補.Count)];
        }

        // The sound plays only inside a matching name branch, so an enemy under an unlisted parent
        // name gets no sound or effect.
        if (_敵の列 != null)
        {
            if (_敵の列.parent.name == "敵配置場所0")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(54);
                _エフェクトの処理._1列目敵エフェクト("ワープ-赤");
            }
            else if (_敵の列.parent.name == "敵配置場所1")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(54);
                _エフェクトの処理._2列目敵エフェクト("ワープ-赤");
            }
            else if (_敵の列.parent.name == "敵配置場所2")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(54);
                _エフェクトの処理._3列目敵エフェクト("ワープ-赤");
            }
            else if (_敵の列.parent.name == "敵配置場所3")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(54);
                _エフェクトの処理._4列目敵エフェクト("ワープ-赤");
            }
            else if (_敵の列.parent.name == "敵配置場所4")
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(54);
                _エフェクトの処理._5列目敵エフェクト("ワープ-赤");
            }

            // The swap needs an occupied ally in the enemy's column; otherwise only the enemy-side
            // effect plays. Both values are read into locals before either is written, so neither
            // assignment overwrites the other's source.
            if (_敵の列.parent.name == "敵配置場所0" && _味方1列目.transform.GetChild(0).childCount > 0)
            {
                _エフェクトの処理._1列目味方エフェクト("ワープ-赤");
                int 味方パワー = _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                int 敵パワー = _敵の列.GetComponent<敵の処理>()._敵のパワー;
                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 敵パワー;
                _敵の列.GetComponent<敵の処理>()._敵のパワー = 味方パワー;
            }
            if (_敵の列.parent.name == "敵配置場所1" && _味方2列目.transform.GetChild(0).childCount > 0)
            {
                _エフェクトの処理._2列目味方エフェクト("ワープ-赤");
                int 味方パワー = _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                int 敵パワー = _敵の列.GetComponent<敵の処理>()._敵のパワー;
                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 敵パワー;
                _敵の列.GetComponent<敵の処理>()._敵のパワー = 味方パワー;
            }
            if (_敵の列.parent.name == "敵配置場所2" && _味方3列目.transform.GetChild(0).childCount > 0)
            {
                _エフェクトの処理._3列目味方エフェクト("ワープ-赤");
                int 味方パワー = _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                int 敵パワー = _敵の列.GetComponent<敵の処理>()._敵のパワー;
                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 敵パワー;
                _敵の列.GetComponent<敵の処理>()._敵のパワー = 味方パワー;
            }
            if (_敵の列.parent.name == "敵配置場所3" && _味方4列目.transform.GetChild(0).childCount > 0)
            {
                _エフェクトの処理._4列目味方エフェクト("ワープ-赤");
                int 味方パワー = _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                int 敵パワー = _敵の列.GetComponent<敵の処理>()._敵のパワー;
                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 敵パワー;
                _敵の列.GetComponent<敵の処理>()._敵のパワー = 味方パワー;
            }
            if (_敵の列.parent.name == "敵配置場所4" && _味方5列目.transform.GetChild(0).childCount > 0)
            {
                _エフェクトの処理._5列目味方エフェクト("ワープ-赤");
                int 味方パワー = _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                int 敵パワー = _敵の列.GetComponent<敵の処理>()._敵のパワー;
                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 敵パワー;
                _敵の列.GetComponent<敵の処理>()._敵のパワー = 味方パワー;
            }
        }
    }

    /// <summary>
    /// Body only invokes the completion callback.
    /// </summary>
    public void _騙し(Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Doubles each ally's power when it is strictly lower than the enemy in the same column, and
    /// both are present. For example, 5 against 9 becomes 10, while 9 against 9 stays 9.
    /// </summary>
    public void _チャージ(Action _スキル効果終了)
    {
        if (_味方1列目.transform.GetChild(0).childCount > 0 && _敵1列目.childCount > 0 && _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー < _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(50);
            _エフェクトの処理._1列目味方エフェクト("チャージ-赤");
            _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;
        }
        if (_味方2列目.transform.GetChild(0).childCount > 0 && _敵2列目.childCount > 0 && _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー < _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(50);
            _エフェクトの処理._2列目味方エフェクト("チャージ-赤");
            _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;
        }
        if (_味方3列目.transform.GetChild(0).childCount > 0 && _敵3列目.childCount > 0 && _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー < _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(50);
            _エフェクトの処理._3列目味方エフェクト("チャージ-赤");
            _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;
        }
        if (_味方4列目.transform.GetChild(0).childCount > 0 && _敵4列目.childCount > 0 && _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー < _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(50);
            _エフェクトの処理._4列目味方エフェクト("チャージ-赤");
            _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;
        }
        if (_味方5列目.transform.GetChild(0).childCount > 0 && _敵5列目.childCount > 0 && _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー < _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(50);
            _エフェクトの処理._5列目味方エフェクト("チャージ-赤");
            _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;
        }
    }

    /// <summary>
    /// Body only invokes the completion callback.
    /// </summary>
    public void _無(Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Adds 12 to the static coin total and takes 1 from the static turn-start coin value.
    /// </summary>
    public void _コインの雨(Action _スキル効果終了)
    {
        ゲームマネジャー._所持コイン += 12;
        ゲームマネジャー._ターン開始時のコイン -= 1;
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);
        _エフェクトの処理._画面全体エフェクト("コインの雨");
    }

    /// <summary>
    /// Body only invokes the completion callback.
    /// </summary>
    public void _カード補助(Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Body only invokes the completion callback.
    /// </summary>
    public void _いかれたカード(Action _スキル効果終了)
    {
        _スキル効果終了();
    }
    /// <summary>
    /// Coroutine that deals repeated damage to random present enemies and only does work while
    /// iterated, for example by StartCoroutine. It calls _終了 after a final 0.35 second wait, so _終了
    /// runs once the loop ends, including when no enemy was present.
    /// </summary>
    public IEnumerator _毒針(Action _終了)
    {
        // Damage per hit is 4 plus the shared static bonus plus this skill's bonus. For example,
        // bonuses of 1 and 2 give 7.
        int _ダメージ = 4 + (ゲームマネジャー._追加スキルダメージ) + (_このスキルの追加ダメージ);
        // The int overload of Random.Range excludes 7, so the hit count is 1 to 6.
        int 回数 = UnityEngine.Random.Range(1, 7);

        // The targets are snapshotted once; enemies added during the waits are never hit.
        List<Transform> _敵リスト = new List<Transform>();
        if (_敵1列目.childCount > 0)
        {
            _敵リスト.Add(_敵1列目.GetChild(0));
        }
        if (_敵2列目.childCount > 0)
        {
            _敵リスト.Add(_敵2列目.GetChild(0));
        }
        if (_敵3列目.childCount > 0)
        {
            _敵リスト.Add(_敵3列目.GetChild(0));
        }
        if (_敵4列目.childCount > 0)
        {
            _敵リスト.Add(_敵4列目.GetChild(0));
        }
        if (_敵5列目.childCount > 0)
        {
            _敵リスト.Add(_敵5列目.GetChild(0));
        }

        for (int i = 回数; i > 0; i--)
        {
            if (_敵リスト.Count > 0)
            {
                // Picks with replacement, so one enemy can take several hits in a row.
                Transform 敵 = _敵リスト[UnityEngine.Random.Range(0, _敵リスト.Count)];
                敵.GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(89);

                if (敵.parent.name == "敵配置場所0")
                {
                    _エフェクトの処理._1列目敵エフェクト("毒液-赤");
                }
                else if (敵.parent.name == "敵配置場所1")
                {
                    _エフェクトの処理._2列目敵エフェクト("毒液-赤");
                }
                else if (敵.parent.name == "敵配置場所2")
                {
                    _エフェクトの処理._3列目敵エフェクト("毒液-赤");
                }
                else if (敵.parent.name == "敵配置場所3")
                {
                    _エフェクトの処理._4列目敵エフェクト("毒液-赤");
                }
                else if (敵.parent.name == "敵配置場所4")
                {
                    _エフェクトの処理._5列目敵エフェクト("毒液-赤");
                }

                // An enemy at or below 0 leaves the target pool, so later hits go to the rest.
                // Once the pool is empty, the remaining iterations do nothing and skip the wait.
                if (敵.GetComponent<敵の処理>()._敵のパワー <= 0)
                {
                    _敵リスト.Remove(敵);
                }

                // Spaces the hits 0.35 seconds apart.
                yield return new WaitForSeconds(0.35f);
            }
        }
        yield return new WaitForSeconds(0.35f);
        _終了();
    }
}
