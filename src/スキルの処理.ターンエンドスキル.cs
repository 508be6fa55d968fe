/*
 * Skill effects for a card battle, each one reading or changing power values across the board.
 * Power is kept in three places, and each effect touches the one that fits its target: a Text
 * label named "テキスト（パワー）" on bench and list cards, _味方のパワー on the カードプレイ時の処理 component of an ally
 * slot, and _敵のパワー on the 敵の処理 component of an enemy. Shared counters and bonuses are static
 * fields on ゲームマネジャー, while turn count and sound playback go through the instance found on
 * _ゲームマネジャー. _祭り and _用水路 raise the per-turn skill count that _ターンエンドスキル later turns into a power
 * bonus, and _砲台増設 raises the damage bonus that _大砲 and _カノン add to their hits.
 */
using DG.Tweening;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;

public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// Adds the number of skills activated this turn to the power of the first card in each of the
    /// five bench rows, and to every card under _カード一覧 and _特殊カード一覧. With a count of 3, a bench
    /// card showing "5" becomes "8". Nothing happens, not even the sound, when the count is zero.
    /// Each card must have a child named "テキスト（パワー）" with a Text component, or Find or GetComponent
    /// leaves null and the access throws.
    /// </summary>
    public void _ターンエンドスキル()
    {
        // ゲームマネジャー is referenced through the type here, so this count is static and shared by
        // every caller, not read from the _ゲームマネジャー instance.
        if (ゲームマネジャー._このターン発動したスキル数 > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(74);
            if (_控え1列目.childCount > 0)
            {
                _エフェクトの処理._1列目控えエフェクト("魔法-赤");
                // If the label text is not a whole number, TryParse leaves i at 0, so the label is
                // overwritten with the skill count alone; "abc" with a count of 2 becomes "2".
                int.TryParse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int i);
                int result = i + ゲームマネジャー._このターン発動したスキル数;
                _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = result.ToString();
            }
            if (_控え2列目.childCount > 0)
            {
                _エフェクトの処理._2列目控えエフェクト("魔法-赤");
                int.TryParse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int i);
                int result = i + ゲームマネジャー._このターン発動したスキル数;
                _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = result.ToString();
            }
            if (_控え3列目.childCount > 0)
            {
                _エフェクトの処理._3列目控えエフェクト("魔法-赤");
                int.TryParse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int i);
                int result = i + ゲームマネジャー._このターン発動したスキル数;
                _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = result.ToString();
            }
            if (_控え4列目.childCount > 0)
            {
                _エフェクトの処理._4列目控えエフェクト("魔法-赤");
                int.TryParse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int i);
                int result = i + ゲームマネジャー._このターン発動したスキル数;
                _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = result.ToString();
            }
            if (_控え5列目.childCount > 0)
            {
                _エフェクトの処理._5列目控えエフェクト("魔法-赤");
                int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int i);
                int result = i + ゲームマネジャー._このターン発動したスキル数;
                _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = result.ToString();
            }
            // Card lists are walked by index with no row limit; every child is changed, not only
            // the first.
            for (int i = 0; i < _カード一覧.childCount; i++)
            {
                Text _パワーText = _カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                int.TryParse(_パワーText.text, out int _カードのパワー);
                _カードのパワー += ゲームマネジャー._このターン発動したスキル数;
                _パワーText.text = _カードのパワー.ToString();
            }
            for (int i = 0; i < _特殊カード一覧.childCount; i++)
            {
                Text _パワーText = _特殊カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                int.TryParse(_パワーText.text, out int _カードのパワー);
                _カードのパワー += ゲームマネジャー._このターン発動したスキル数;
                _パワーText.text = _カードのパワー.ToString();
            }
        }
    }

    /// <summary>
    /// Runs no effect of its own and calls the completion callback at once and synchronously, so
    /// the caller's continuation runs before this method returns. A null callback throws
    /// NullReferenceException.
    /// </summary>
    public void _刷新(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Doubles the stored power of each occupied ally slot; bench cards and enemies are untouched.
    /// A power of 7 becomes 14, and 0 stays 0. The sound plays even when every slot is empty.
    /// </summary>
    public void _命燃やし()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
        // An ally slot counts as occupied when its first child has children of its own; the power
        // being changed lives on the slot object itself, not on that child.
        if (_味方1列目.transform.GetChild(0).childCount > 0)
        {
            _エフェクトの処理._1列目味方エフェクト("魔法-黄緑");
            _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;
        }
        if (_味方2列目.transform.GetChild(0).childCount > 0)
        {
            _エフェクトの処理._2列目味方エフェクト("魔法-黄緑");
            _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;
        }
        if (_味方3列目.transform.GetChild(0).childCount > 0)
        {
            _エフェクトの処理._3列目味方エフェクト("魔法-黄緑");
            _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;
        }
        if (_味方4列目.transform.GetChild(0).childCount > 0)
        {
            _エフェクトの処理._4列目味方エフェクト("魔法-黄緑");
            _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;
        }
        if (_味方5列目.transform.GetChild(0).childCount > 0)
        {
            _エフェクトの処理._5列目味方エフェクト("魔法-黄緑");
            _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;
        }
    }

    /// <summary>
    /// Adds the current turn number to every occupied ally slot and to the first card of every
    /// occupied bench row. On turn 4, an ally at 6 becomes 10 and a bench label "3" becomes "7".
    /// Allies are changed through their component field, bench cards through their label text.
    /// </summary>
    public void _展示会()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);
        if (_味方1列目.transform.GetChild(0).childCount > 0)
        {
            _エフェクトの処理._1列目味方エフェクト("魔法-青");
            // _ターン数 is read from the scene instance, unlike the static counters used by the other
            // skills, and is read again for each row rather than once.
            _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数;
        }
        if (_味方2列目.transform.GetChild(0).childCount > 0)
        {
            _エフェクトの処理._2列目味方エフェクト("魔法-青");
            _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数;
        }
        if (_味方3列目.transform.GetChild(0).childCount > 0)
        {
            _エフェクトの処理._3列目味方エフェクト("魔法-青");
            _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数;
        }
        if (_味方4列目.transform.GetChild(0).childCount > 0)
        {
            _エフェクトの処理._4列目味方エフェクト("魔法-青");
            _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数;
        }
        if (_味方5列目.transform.GetChild(0).childCount > 0)
        {
            _エフェクトの処理._5列目味方エフェクト("魔法-青");
            _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数;
        }
        if (_控え1列目.transform.childCount > 0)
        {
            _エフェクトの処理._1列目控えエフェクト("魔法-青");
            int.TryParse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int i);
            int result = i + _ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数;
            _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = result.ToString();
        }
        if (_控え2列目.transform.childCount > 0)
        {
            _エフェクトの処理._2列目控えエフェクト("魔法-青");
            int.TryParse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int i);
            int result = i + _ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数;
            _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = result.ToString();
        }
        if (_控え3列目.transform.childCount > 0)
        {
            _エフェクトの処理._3列目控えエフェクト("魔法-青");
            int.TryParse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int i);
            int result = i + _ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数;
            _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = result.ToString();
        }
        if (_控え4列目.transform.childCount > 0)
        {
            _エフェクトの処理._4列目控えエフェクト("魔法-青");
            int.TryParse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int i);
            int result = i + _ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数;
            _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = result.ToString();
        }
        if (_控え5列目.transform.childCount > 0)
        {
            _エフェクトの処理._5列目控えエフェクト("魔法-青");
            int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int i);
            int result = i + _ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数;
            _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = result.ToString();
        }
    }

    /// <summary>
    /// Picks one occupied ally slot at random and adds 10 plus the shared skill buff plus this
    /// skill's own bonus to its power. With _追加スキルバフ 2 and _このスキルの追加パワー 3, the target gains 15.
    /// With no ally on the board nothing happens, not even the sound.
    /// </summary>
    public void _お祭り()
    {
        // Filled in slot order 1 to 5, so each occupied slot has the same chance of being picked
        // by the random index.
        List<Transform> _味方のカード = new List<Transform>();
        if (_味方1列目.transform.GetChild(0).childCount > 0)
            _味方のカード.Add(_味方1列目.transform);
        if (_味方2列目.transform.GetChild(0).childCount > 0)
            _味方のカード.Add(_味方2列目.transform);
        if (_味方3列目.transform.GetChild(0).childCount > 0)
            _味方のカード.Add(_味方3列目.transform);
        if (_味方4列目.transform.GetChild(0).childCount > 0)
            _味方のカード.Add(_味方4列目.transform);
        if (_味方5列目.transform.GetChild(0).childCount > 0)
            _味方のカード.Add(_味方5列目.transform);
        if (_味方のカード.Count > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(70);
            // Random.Range with int arguments excludes the upper bound, so the index stays within
            // 0 to Count-1.
            Transform _ターゲット = _味方のカード[UnityEngine.Random.Range(0, _味方のカード.Count)];
            // The effect row is found from the slot's object name; a slot named otherwise gets no
            // effect but still receives the buff below.
            if (_ターゲット.name == "味方配置場所0")
            {
                _エフェクトの処理._1列目味方エフェクト("落雷-黄");
            }
            else if (_ターゲット.name == "味方配置場所1")
            {
                _エフェクトの処理._2列目味方エフェクト("落雷-黄");
            }
            else if (_ターゲット.name == "味方配置場所2")
            {
                _エフェクトの処理._3列目味方エフェクト("落雷-黄");
            }
            else if (_ターゲット.name == "味方配置場所3")
            {
                _エフェクトの処理._4列目味方エフェクト("落雷-黄");
            }
            else if (_ターゲット.name == "味方配置場所4")
            {
                _エフェクトの処理._5列目味方エフェクト("落雷-黄");
            }
            _ターゲット.GetComponent<カードプレイ時の処理>()._味方のパワー += 10 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
        }
    }

    /// <summary>
    /// Counts as an activated skill and applies item rewards before the same random ally buff as
    /// _お祭り. Each of _奥義の扇 and _奥義のほうき adds its own count to credit points and coins respectively.
    /// The count is raised even when no ally is on the board, so _ターンエンドスキル still rewards this
    /// activation.
    /// </summary>
    public void _祭り()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(3);
        // This increment is what _ターンエンドスキル later adds to every bench and list card at turn end.
        ゲームマネジャー._このターン発動したスキル数++;
        if (アイテムの処理._奥義の扇 > 0)
            ゲームマネジャー._信用ポイント += アイテムの処理._奥義の扇;
        if (アイテムの処理._奥義のほうき > 0)
            ゲームマネジャー._所持コイン += アイテムの処理._奥義のほうき;
        List<Transform> _味方のカード = new List<Transform>();
        if (_味方1列目.transform.GetChild(0).childCount > 0)
            _味方のカード.Add(_味方1列目.transform);
        if (_味方2列目.transform.GetChild(0).childCount > 0)
            _味方のカード.Add(_味方2列目.transform);
        if (_味方3列目.transform.GetChild(0).childCount > 0)
            _味方のカード.Add(_味方3列目.transform);
        if (_味方4列目.transform.GetChild(0).childCount > 0)
            _味方のカード.Add(_味方4列目.transform);
        if (_味方5列目.transform.GetChild(0).childCount > 0)
            _味方のカード.Add(_味方5列目.transform);
        if (_味方のカード.Count > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(70);
            Transform _ターゲット = _味方のカード[UnityEngine.Random.Range(0, _味方のカード.Count)];
            if (_ターゲット.name == "味方配置場所0")
            {
                _エフェクトの処理._1列目味方エフェクト("落雷-黄");
            }
            else if (_ターゲット.name == "味方配置場所1")
            {
                _エフェクトの処理._2列目味方エフェクト("落雷-黄");
            }
            else if (_ターゲット.name == "味方配置場所2")
            {
                _エフェクトの処理._3列目味方エフェクト("落雷-黄");
            }
            else if (_ターゲット.name == "味方配置場所3")
            {
                _エフェクトの処理._4列目味方エフェクト("落雷-黄");
            }
            else if (_ターゲット.name == "味方配置場所4")
            {
                _エフェクトの処理._5列目味方エフェクト("落雷-黄");
            }
            _ターゲット.GetComponent<カードプレイ時の処理>()._味方のパワー += 10 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
        }
    }

    /// <summary>
    /// Behaves the same as _祭り step for step: it raises the skill count, pays out the item rewards,
    /// then buffs one random occupied ally by 10 plus the shared and per-skill bonuses. Sound 3
    /// always plays and sound 70 only when a target exists.
    /// </summary>
    public void _用水路()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(3);
        ゲームマネジャー._このターン発動したスキル数++;
        if (アイテムの処理._奥義の扇 > 0)
            ゲームマネジャー._信用ポイント += アイテムの処理._奥義の扇;
        if (アイテムの処理._奥義のほうき > 0)
            ゲームマネジャー._所持コイン += アイテムの処理._奥義のほうき;
        List<Transform> _味方のカード = new List<Transform>();
        if (_味方1列目.transform.GetChild(0).childCount > 0)
            _味方のカード.Add(_味方1列目.transform);
        if (_味方2列目.transform.GetChild(0).childCount > 0)
            _味方のカード.Add(_味方2列目.transform);
        if (_味方3列目.transform.GetChild(0).childCount > 0)
            _味方のカード.Add(_味方3列目.transform);
        if (_味方4列目.transform.GetChild(0).childCount > 0)
            _味方のカード.Add(_味方4列目.transform);
        if (_味方5列目.transform.GetChild(0).childCount > 0)
            _味方のカード.Add(_味方5列目.transform);
        if (_味方のカード.Count > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(70);
            Transform _ターゲット = _味方のカード[UnityEngine.Random.Range(0, _味方のカード.Count)];
            if (_ターゲット.name == "味方配置場所0")
            {
                _エフェクトの処理._1列目味方エフェクト("落雷-黄");
            }
            else if (_ターゲット.name == "味方配置場所1")
            {
                _エフェクトの処理._2列目味方エフェクト("落雷-黄");
            }
            else if (_ターゲット.name == "味方配置場所2")
            {
                _エフェクトの処理._3列目味方エフェクト("落雷-黄");
            }
            else if (_ターゲット.name == "味方配置場所3")
            {
                _エフェクトの処理._4列目味方エフェクト("落雷-黄");
            }
            else if (_ターゲット.name == "味方配置場所4")
            {
                _エフェクトの処理._5列目味方エフェクト("落雷-黄");
            }
            _ターゲット.GetComponent<カードプレイ時の処理>()._味方のパワー += 10 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
        }
    }

    /// <summary>
    /// Plays a charge effect on the leader and raises the static damage bonus by one, which every
    /// later _大砲 and _カノン hit adds. Calling it twice makes a base hit deal 12 plus the skill's own
    /// bonus. It changes the number only and does not set the _砲台増設 flag those skills test.
    /// </summary>
    public void _砲台増設()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(79);
        _エフェクトの処理._リーダーエフェクト("チャージ-黄");
        ゲームマネジャー._追加スキルダメージ++;
    }

    /// <summary>
    /// Deals 10 plus the shared damage bonus plus this skill's own bonus, either to every enemy or
    /// to the single strongest one. With _追加スキルダメージ 2 and _このスキルの追加ダメージ 1, each hit takes 13 off
    /// the enemy's power. Whether it hits all or one depends only on the static _砲台増設 flag on
    /// ゲームマネジャー.
    /// </summary>
    public void _大砲()
    {
        int _双方向ダメージ = 10 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;
        // When the flag is set, the first enemy in each occupied row is hit and no targeting by
        // power is done.
        if (ゲームマネジャー._砲台増設)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(76);
            if (_敵1列目.childCount > 0)
            {
                _エフェクトの処理._1列目敵エフェクト("爆発-赤");
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _双方向ダメージ;
            }
            if (_敵2列目.childCount > 0)
            {
                _エフェクトの処理._2列目敵エフェクト("爆発-赤");
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _双方向ダメージ;
            }
            if (_敵3列目.childCount > 0)
            {
                _エフェクトの処理._3列目敵エフェクト("爆発-赤");
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _双方向ダメージ;
            }
            if (_敵4列目.childCount > 0)
            {
                _エフェクトの処理._4列目敵エフェクト("爆発-赤");
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _双方向ダメージ;
            }
            if (_敵5列目.childCount > 0)
            {
                _エフェクトの処理._5列目敵エフェクト("爆発-赤");
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _双方向ダメージ;
            }
        }
        else
        {
            // The five locals default to 0 for empty rows, but the candidate checks below also
            // test childCount, so an empty row can never match the maximum.
            int _パワー1 = 0, _パワー2 = 0, _パワー3 = 0, _パワー4 = 0, _パワー5 = 0;
            List<int> _間接1 = new List<int>();
            if (_敵1列目.childCount > 0)
            {
                _パワー1 = _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                _間接1.Add(_パワー1);
            }
            if (_敵2列目.childCount > 0)
            {
                _パワー2 = _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                _間接1.Add(_パワー2);
            }
            if (_敵3列目.childCount > 0)
            {
                _パワー3 = _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                _間接1.Add(_パワー3);
            }
            if (_敵4列目.childCount > 0)
            {
                _パワー4 = _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                _間接1.Add(_パワー4);
            }
            if (_敵5列目.childCount > 0)
            {
                _パワー5 = _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                _間接1.Add(_パワー5);
            }
            // Keeps Max from throwing on an empty list when no enemy is present; in that case no
            // candidate matches and the method ends without sound or damage.
            _間接1.Add(-999999999);
            int _最大数値 = _間接1.Max();
            List<Transform> _候補 = new List<Transform>();
            // Every enemy tied for the highest power becomes a candidate. With powers 8, 12 and
            // 12, rows 2 and 3 qualify and one of them is chosen at random.
            if (_敵1列目.childCount > 0 && _最大数値 == _パワー1)
            {
                _候補.Add(_敵1列目.GetChild(0));
            }
            if (_敵2列目.childCount > 0 && _最大数値 == _パワー2)
            {
                _候補.Add(_敵2列目.GetChild(0));
            }
            if (_敵3列目.childCount > 0 && _最大数値 == _パワー3)
            {
                _候補.Add(_敵3列目.GetChild(0));
            }
            if (_敵4列目.childCount > 0 && _最大数値 == _パワー4)
            {
                _候補.Add(_敵4列目.GetChild(0));
            }
            if (_敵5列目.childCount > 0 && _最大数値 == _パワー5)
            {
                _候補.Add(_敵5列目.GetChild(0));
            }
            Transform _対象 = null;
            if (_候補.Count != 0)
                _対象 = _候補[UnityEngine.Random.Range(0, _候補.Count)];
            if (_対象 != null)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(52);
                // Unlike the ally skills, the row name is read from the enemy's parent, because
                // the enemy object itself sits inside the row slot.
                if (_対象.parent.name == "敵配置場所0")
                {
                    _エフェクトの処理._1列目敵エフェクト("爆発-赤");
                }
                else if (_対象.parent.name == "敵配置場所1")
                {
                    _エフェクトの処理._2列目敵エフェクト("爆発-赤");
                }
                else if (_対象.parent.name == "敵配置場所2")
                {
                    _エフェクトの処理._3列目敵エフェクト("爆発-赤");
                }
                else if (_対象.parent.name == "敵配置場所3")
                {
                    _エフェクトの処理._4列目敵エフェクト("爆発-赤");
                }
                else if (_対象.parent.name == "敵配置場所4")
                {
                    _エフェクトの処理._5列目敵エフェクト("爆発-赤");
                }
                // Damage is subtracted only here, so a slot name that matches no branch above
                // still takes the hit, just without an effect.
                _対象.GetComponent<敵の処理>()._敵のパワー -= _双方向ダメージ;
            }
        }
    }

    /// <summary>
    /// Same damage formula and all-enemies branch as _大砲, but with yellow explosions, and the
    /// single-target branch picks the weakest enemy instead of the strongest. With powers 8, 3 and
    /// 3, one of the two enemies at 3 is chosen at random and takes the full damage.
    /// </summary>
    public void _カノン()
    {
        int _双方向ダメージ = 10 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;
        if (ゲームマネジャー._砲台増設)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(76);
            if (_敵1列目.childCount > 0)
            {
                _エフェクトの処理._1列目敵エフェクト("爆発-黄");
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _双方向ダメージ;
            }
            if (_敵2列目.childCount > 0)
            {
                _エフェクトの処理._2列目敵エフェクト("爆発-黄");
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _双方向ダメージ;
            }
            if (_敵3列目.childCount > 0)
            {
                _エフェクトの処理._3列目敵エフェクト("爆発-黄");
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _双方向ダメージ;
            }
            if (_敵4列目.childCount > 0)
            {
                _エフェクトの処理._4列目敵エフェクト("爆発-黄");
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _双方向ダメージ;
            }
            if (_敵5列目.childCount > 0)
            {
                _エフェクトの処理._5列目敵エフェクト("爆発-黄");
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _双方向ダメージ;
            }
        }
        else
        {
            // As in _大砲, empty rows keep 0 but are kept out of the candidates by the childCount
            // checks, so a real enemy at power 0 is the only way 0 can match.
            int _パワー1 = 0, _パワー2 = 0, _パワー3 = 0, _パワー4 = 0, _パワー5 = 0;
            List<int> _間接1 = new List<int>();
            if (_敵1列目.childCount > 0)
            {
                _パワー1 = _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                _間接1.Add(_パワー1);
            }
            if (_敵2列目.childCount > 0)
            {
                _パワー2 = _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                _間接1.Add(_パワー2);
            }
            if (_敵3列目.childCount > 0)
            {
                _パワー3 = _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                _間接1.Add(_パワー3);
            }
            if (_敵4列目.childCount > 0)
            {
                _パワー4 = _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                _間接1.Add(_パワー4);
            }
            if (_敵5列目.childCount > 0)
            {
                _パワー5 = _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                _間接1.Add(_パワー5);
            }
            // The very high sentinel keeps Min from throwing when there are no enemies.
            _間接1.Add(999999999);
            int _最小数値 = _間接1.Min();
            List<Transform> _候補 = new List<Transform>();
            // Ties at the lowest power all become candidates, in row order, before the random
            // pick.
            if (_敵1列目.childCount > 0 && _最小数値 == _パワー1)
            {
                _候補.Add(_敵1列目.GetChild(0));
            }
            if (_敵2列目.childCount > 0 && _最小数値 == _パワー2)
            {
                _候補.Add(_敵2列目.GetChild(0));
            }
            if (_敵3列目.childCount > 0 && _最小数値 == _パワー3)
            {
                _候補.Add(_敵3列目.GetChild(0));
            }
            if (_敵4列目.childCount > 0 && _最小数値 == _パワー4)
            {
                _候補.Add(_敵4列目.GetChild(0));
            }
            if (_敵5列目.childCount > 0 && _最小数値 == _パワー5)
            {
                _候補.Add(_敵5列目.GetChild(0));
            }
            Transform _対象 = null;
            if (_候補.Count != 0)
                _対象 = _候補[UnityEngine.Random.Range(0, _候補.Count)];
            if (_対象 != null)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(52);
                if (_対象.parent.name == "敵配置場所0")
                {
                    _エフェクトの処理._1列目敵エフェクト("爆発-黄");
                }
                else if (_対象.parent.name == "敵配置場所1")
                {
                    _エフェクトの処理._2列目敵エフェクト("爆発-黄");
                }
                else if (_対象.parent.name == "敵配置場所2")
                {
                    _エフェクトの処理._3列目敵エフェクト("爆発-黄");
                }
                else if (_対象.parent.name == "敵配置場所3")
                {
                    _エフェクトの処理._4列目敵エフェクト("爆発-黄");
                }
                else if (_対象.parent.name == "敵配置場所4")
                {
                    _エフェクトの処理._5列目敵エフェクト("爆発-黄");
                }
                // The damage may take an enemy's power below zero; nothing here clamps it or
                // removes the enemy.
                _対象.GetComponent<敵の処理>()._敵のパワー -= _双方向ダメージ;
            }
        }
    }
}
