/*
 * Applies the skill effects of individual creatures to a board of five ally lanes and five enemy
 * lanes. A lane counts as occupied when its first child has children for allies, or when it has
 * any child for enemies. Ally power lives on the lane object's カードプレイ時の処理, while enemy power lives
 * on the enemy child's 敵の処理. Each effect changes those power values, plays lane effects through
 * _エフェクトの処理 and sounds through the game manager, and bumps static counters on ゲームマネジャー. The spider
 * effect stores a power value in _クモの追加パワー once its fade finishes, and _クモのパワー付与 later hands that
 * stored value to the allies, so the grant must run after that callback has fired.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using JetBrains.Annotations;
using DG.Tweening;
using UnityEngine.Audio; 
using System;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.Localization;


public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// Holds the power read from the card destroyed in reserve slot 3. It is written only inside
    /// the spider fade callback, so until that callback has fired it keeps its earlier value, which
    /// starts at 0.
    /// </summary>
    private int _クモの追加パワー;

    //スキル効果-----------------------------------------------
    public IEnumerator _悪魔のスキル効果(Action _終了)
    {
       
        // Per-hit damage is a base of 8 plus the global extra skill damage plus this skill's own
        // extra, so 8 + 2 + 1 gives 11.
        int _ダメージ = 8 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;

        // The countdown caps the barrage at 1000 rounds. Setting i to 0 ends the loop after the
        // current round and its wait, because the loop's i-- then makes it -1.
        for (int i = 999; i >= 0; i--)
        {
            // With every lane empty nothing can be hit, so the loop is ended at once and the
            // callback still runs after one wait.
            if (_味方1列目.transform.GetChild(0).childCount == 0 && _味方2列目.transform.GetChild(0).childCount == 0 && _味方3列目.transform.GetChild(0).childCount == 0 && _味方4列目.transform.GetChild(0).childCount == 0 && _味方5列目.transform.GetChild(0).childCount == 0 && _敵1列目.childCount == 0 && _敵2列目.childCount == 0 && _敵3列目.childCount == 0 && _敵4列目.childCount == 0 && _敵5列目.childCount == 0)
            {
                i = 0;
            }
            else
            {

                // Sound 71 plays every round, while sound 92 plays only when ally lane 1 is
                // occupied.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(71);

                if (_味方1列目.transform.GetChild(0).childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(92);
                    _エフェクトの処理._1列目味方エフェクト("邪悪");
                    // Ally damage goes on the lane's own component, not on the card child, which
                    // matches how ally power is stored everywhere in this class.
                    _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ;
                    if (_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー <= 0)
                    {
                        // A unit at 0 or below ends the barrage, but the later lanes in this same
                        // round are still hit because the remaining checks keep running.
                        i = 0;
                    }
                }

                if (_味方2列目.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._2列目味方エフェクト("邪悪");
                    _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ;
                    if (_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー <= 0)
                    {
                        i = 0;
                    }
                }

                if (_味方3列目.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._3列目味方エフェクト("邪悪");
                    _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ;
                    if (_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー <= 0)
                    {
                        i = 0;
                    }
                }

                if (_味方4列目.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._4列目味方エフェクト("邪悪");
                    _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ;
                    if (_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー <= 0)
                    {
                        i = 0;
                    }
                }

                if (_味方5列目.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._5列目味方エフェクト("邪悪");
                    _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ;
                    if (_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー <= 0)
                    {
                        i = 0;
                    }
                }

                if (_敵1列目.childCount > 0)
                {
                    _エフェクトの処理._1列目敵エフェクト("邪悪");
                    // Enemy power sits on the first child of the enemy lane, so only that one
                    // enemy per lane is damaged.
                    _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                    if (_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー <= 0)
                    {
                        i = 0;
                    }
                }

                if (_敵2列目.childCount > 0)
                {
                    _エフェクトの処理._2列目敵エフェクト("邪悪");
                    _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                    if (_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー <= 0)
                    {
                        i = 0;
                    }
                }

                if (_敵3列目.childCount > 0)
                {
                    _エフェクトの処理._3列目敵エフェクト("邪悪");
                    _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                    if (_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー <= 0)
                    {
                        i = 0;
                    }
                }

                if (_敵4列目.childCount > 0)
                {
                    _エフェクトの処理._4列目敵エフェクト("邪悪");
                    _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                    if (_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー <= 0)
                    {
                        i = 0;
                    }
                }

                if (_敵5列目.childCount > 0)
                {
                    _エフェクトの処理._5列目敵エフェクト("邪悪");
                    _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                    if (_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー <= 0)
                    {
                        i = 0;
                    }
                }
            }
            
            // The 0.35-second wait also follows the final round, so _終了 fires 0.35 seconds after
            // the last hit.
            yield return new WaitForSeconds(0.35f);
        }
       
        // The callback runs exactly once, whether the loop ended because a unit fell, the board
        // was empty, or the 1000-round cap was reached.
        _終了();
    }

    //スキル効果-----------------------------------------------
    public void _バードのスキル効果(int _ダメージ)
    {
        // Collects the enemy children, not the lanes, so a random pick can be made only among
        // lanes that actually hold an enemy.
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

        // With no enemies present, no sound, effect or damage happens, but the bolt counter below
        // still grows.
        if (_敵リスト.Count > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
            // Picks uniformly, since Random.Range with int bounds excludes the upper value. With
            // three enemies, each has a one-in-three chance.
            Transform _エフェクト場所 = _敵リスト[UnityEngine.Random.Range(0, _敵リスト.Count)];

            // The enemy's lane is found from its parent's name: 敵配置場所0 to 敵配置場所4 map to lanes 1 to
            // 5. A parent name outside these shows no effect, yet the damage below still applies.
            if (_エフェクト場所.parent.name == "敵配置場所0")
            {
                _エフェクトの処理._1列目敵エフェクト("ボルト-紫");
            }
            else if (_エフェクト場所.parent.name == "敵配置場所1")
            {
                _エフェクトの処理._2列目敵エフェクト("ボルト-紫");
            }
            else if (_エフェクト場所.parent.name == "敵配置場所2")
            {
                _エフェクトの処理._3列目敵エフェクト("ボルト-紫");
            }
            else if (_エフェクト場所.parent.name == "敵配置場所3")
            {
                _エフェクトの処理._4列目敵エフェクト("ボルト-紫");
            }
            else if (_エフェクト場所.parent.name == "敵配置場所4")
            {
                _エフェクトの処理._5列目敵エフェクト("ボルト-紫");
            }

            _エフェクト場所.GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
        // The global bolt damage rises by one on every call, so each later bird bolt hits one
        // harder.
        ゲームマネジャー._追加ボルトダメージ += 1;
    }


    public void _天使のスキル効果(int _合計パワー, int _ボルトダメージ)
    {
        // Sound 70 plays even when neither side has any unit.
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(70);       
        // Ally candidates are the lane transforms themselves, because ally power lives on the
        // lane. This is why the ally branch below matches _エフェクト場所.name while the enemy branch
        // matches parent.name.
        List<Transform> _味方候補地 = new List<Transform>();
        if (_味方1列目.transform.GetChild(0).childCount > 0)
        {
            _味方候補地.Add(_味方1列目.transform);
        }

        if (_味方2列目.transform.GetChild(0).childCount > 0)
        {
            _味方候補地.Add(_味方2列目.transform);
        }

        if (_味方3列目.transform.GetChild(0).childCount > 0)
        {
            _味方候補地.Add(_味方3列目.transform);
        }
        
        if (_味方4列目.transform.GetChild(0).childCount > 0)
        {
            _味方候補地.Add(_味方4列目.transform);
        }

        if (_味方5列目.transform.GetChild(0).childCount > 0)
        {
            _味方候補地.Add(_味方5列目.transform);
        }

        if (_味方候補地.Count > 0)
        {
            
            
            // A random occupied ally lane receives the whole _合計パワー. For example, a lane at 5
            // given 7 ends at 12.
            Transform _エフェクト場所 = _味方候補地[UnityEngine.Random.Range(0, _味方候補地.Count)];
             
            if (_エフェクト場所.name == "味方配置場所0")
            {
                _エフェクトの処理._1列目味方エフェクト("ボルト-白");
            }
            else if (_エフェクト場所.name == "味方配置場所1")
            {
                _エフェクトの処理._2列目味方エフェクト("ボルト-白");
            }
            else if (_エフェクト場所.name == "味方配置場所2")
            {
                _エフェクトの処理._3列目味方エフェクト("ボルト-白");
            }
            else if (_エフェクト場所.name == "味方配置場所3")
            {
                _エフェクトの処理._4列目味方エフェクト("ボルト-白");
            }
            else if (_エフェクト場所.name == "味方配置場所4")
            {
                _エフェクトの処理._5列目味方エフェクト("ボルト-白");
            }
            _エフェクト場所.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;
        }

        // The global skill buff counter increments even when no ally was present to receive power.
        ゲームマネジャー._追加スキルバフ += 1;

        // The enemy half runs independently of the ally half, so one call can both buff an ally
        // and strike an enemy.
        List<Transform> _敵候補地 = new List<Transform>();

        if (_敵1列目.childCount > 0)
        {
            _敵候補地.Add(_敵1列目.GetChild(0));
        }

        if (_敵2列目.childCount > 0)
        {
            _敵候補地.Add(_敵2列目.GetChild(0));
        }

        if (_敵3列目.childCount > 0)
        {
            _敵候補地.Add(_敵3列目.GetChild(0));
        }

        if (_敵4列目.childCount > 0)
        {
            _敵候補地.Add(_敵4列目.GetChild(0));
        }

        if (_敵5列目.childCount > 0)
        {
            _敵候補地.Add(_敵5列目.GetChild(0));
        }

        if (_敵候補地.Count > 0)
        {
           
            // A random occupied enemy lane is chosen separately from the ally pick, using the same
            // uniform rule.
            Transform _エフェクト場所 = _敵候補地[UnityEngine.Random.Range(0, _敵候補地.Count)];
             
            if (_エフェクト場所.parent.name == "敵配置場所0")
            {
                _エフェクトの処理._1列目敵エフェクト("ボルト-白");
            }
            else if (_エフェクト場所.parent.name == "敵配置場所1")
            {
                _エフェクトの処理._2列目敵エフェクト("ボルト-白");
            }
            else if (_エフェクト場所.parent.name == "敵配置場所2")
            {
                _エフェクトの処理._3列目敵エフェクト("ボルト-白");
            }
            else if (_エフェクト場所.parent.name == "敵配置場所3")
            {
                _エフェクトの処理._4列目敵エフェクト("ボルト-白");
            }
            else if (_エフェクト場所.parent.name == "敵配置場所4")
            {
                _エフェクトの処理._5列目敵エフェクト("ボルト-白");
            }
            // The enemy loses _ボルトダメージ, which is a separate argument from the power given to the
            // ally.
            _エフェクト場所.GetComponent<敵の処理>()._敵のパワー -= _ボルトダメージ;
        }
        // Like the bird effect, this raises the shared bolt damage counter by one on every call.
        ゲームマネジャー._追加ボルトダメージ += 1;
        // The leader effect plays unconditionally, after both halves.
        _エフェクトの処理._リーダーエフェクト("ボルト-白");
    }

    /// <summary>
    /// Every present enemy gains _合計スキルバフ. With enemies in lanes 1, 3 and 4 and a buff of 2, each
    /// of those three gains 2 power. In return, the next turn starts with one more coin.
    /// </summary>
    public void _ゴーレムのスキル効果(int _合計スキルバフ)
    {
        if (_敵1列目.childCount > 0)
        {
            _エフェクトの処理._1列目敵エフェクト("チャージ-紫");
            _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計スキルバフ;
        }

        if (_敵2列目.childCount > 0)
        {
            _エフェクトの処理._2列目敵エフェクト("チャージ-紫");
            _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計スキルバフ;
        }

        if (_敵3列目.childCount > 0)
        {
            _エフェクトの処理._3列目敵エフェクト("チャージ-紫");
            _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計スキルバフ;
        }

        if (_敵4列目.childCount > 0)
        {
            _エフェクトの処理._4列目敵エフェクト("チャージ-紫");
            _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計スキルバフ;
        }

        if (_敵5列目.childCount > 0)
        {
            _エフェクトの処理._5列目敵エフェクト("チャージ-紫");
            _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計スキルバフ;
        }

        _エフェクトの処理._リーダーエフェクト("コインゲット");
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(91);
        // This is a static counter, so the extra coin applies game-wide and not to this component
        // instance.
        ゲームマネジャー._ターン開始時のコイン += 1;
    }

    /// <summary>
    /// _このターンの対象列 is compared with 1 to 5. Every enemy outside that lane gains the buff, and the
    /// enemy inside it has its power set to 0. With lane 3 and a buff of 4, lanes 1, 2, 4 and 5
    /// each gain 4 and lane 3 becomes 0. A value outside 1 to 5 buffs every enemy and zeroes none.
    /// </summary>
    public void _スライムのスキル効果(int _合計スキルバフ)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(98);
        if (_このターンの対象列 != 1)
        {
            if (_敵1列目.childCount > 0)
            {
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計スキルバフ;
                _エフェクトの処理._1列目敵エフェクト("バフ-紫");
            }
        }

        if (_このターンの対象列 != 2)
        {
            if (_敵2列目.childCount > 0)
            {
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計スキルバフ;
                _エフェクトの処理._2列目敵エフェクト("バフ-紫");
            }
        }

        if (_このターンの対象列 != 3)
        {
            if (_敵3列目.childCount > 0)
            {
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計スキルバフ;
                _エフェクトの処理._3列目敵エフェクト("バフ-紫");
            }
        }

        if (_このターンの対象列 != 4)
        {
            if (_敵4列目.childCount > 0)
            {
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計スキルバフ;
                _エフェクトの処理._4列目敵エフェクト("バフ-紫");
            }
        }

        if (_このターンの対象列 != 5)
        {
            if (_敵5列目.childCount > 0)
            {
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計スキルバフ;
                _エフェクトの処理._5列目敵エフェクト("バフ-紫");
            }           
        }

        // Zeroing comes after the buff loop, and the buff loop skips the target lane anyway, so
        // the targeted enemy always ends at exactly 0.
        if (_このターンの対象列 == 1)
        {
            if (_敵1列目.childCount > 0)
            {
                _エフェクトの処理._1列目敵エフェクト("デス-紫");
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            }
        }
        else if (_このターンの対象列 == 2)
        {
            if (_敵2列目.childCount > 0)
            {
                _エフェクトの処理._2列目敵エフェクト("デス-紫");
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            }
        }
        else if (_このターンの対象列 == 3)
        {
            if (_敵3列目.childCount > 0)
            {
                _エフェクトの処理._3列目敵エフェクト("デス-紫");
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            }
        }
        else if (_このターンの対象列 == 4)
        {
            if (_敵4列目.childCount > 0)
            {
                _エフェクトの処理._4列目敵エフェクト("デス-紫");
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            }
        }
        else if (_このターンの対象列 == 5)
        {
            if (_敵5列目.childCount > 0)
            {
                _エフェクトの処理._5列目敵エフェクト("デス-紫");
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            }
        }
    }

    /// <summary>
    /// Only units whose power is even at the moment of checking take the damage, on both sides.
    /// Power 0 counts as even, and in C# a negative even value modulo 2 is also 0. With damage 3, a
    /// unit at 6 drops to 3 and a unit at 5 is untouched.
    /// </summary>
    public void _ライオンのスキル効果(int _ダメージ)
    {
     
        // Enemies are processed before allies, and each lane is checked only once per call, so a
        // unit made odd or even by this hit is not looked at again.
        if (_敵1列目.childCount > 0)
        {
            if (_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー % 2 == 0)
            {
                _エフェクトの処理._1列目敵エフェクト("岩攻撃");
                // Sound 68 plays once per unit hit, so several even units stack several plays.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(68);
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;  
            }    
        }

        if (_敵2列目.childCount > 0)
        {
            if (_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー % 2 == 0)
            {
                _エフェクトの処理._2列目敵エフェクト("岩攻撃");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(68);
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ; 
            }            
        }

        if (_敵3列目.childCount > 0)
        {            
            if (_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー % 2 == 0)
            {
                _エフェクトの処理._3列目敵エフェクト("岩攻撃");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(68);
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ; 
            }
        }

        if (_敵4列目.childCount > 0)
        {
            if (_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー % 2 == 0)
            {
                _エフェクトの処理._4列目敵エフェクト("岩攻撃");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(68);
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ; 
            }
        }

        if (_敵5列目.childCount > 0)
        {
            if (_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー % 2 == 0)
            {
                _エフェクトの処理._5列目敵エフェクト("岩攻撃");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(68);
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ; 
            }
        }

        // The ally parity check reads power from the lane component, matching where ally power is
        // stored.
        if (_味方1列目.transform.GetChild(0).childCount > 0)
        {
            if (_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 == 0)
            {
                _エフェクトの処理._1列目味方エフェクト("岩攻撃");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(68);
                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ; 
            }
        }

        if (_味方2列目.transform.GetChild(0).childCount > 0)
        {
            if (_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 == 0)
            {
                _エフェクトの処理._2列目味方エフェクト("岩攻撃");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(68);
                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ; 
            }
        }

        if (_味方3列目.transform.GetChild(0).childCount > 0)
        {
            if (_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 == 0)
            {
                _エフェクトの処理._3列目味方エフェクト("岩攻撃");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(68);
                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ; 
            }
        }

        if (_味方4列目.transform.GetChild(0).childCount > 0)
        {
            if (_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 == 0)
            {
                _エフェクトの処理._4列目味方エフェクト("岩攻撃");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(68);
                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ; 
            }
        }

        if (_味方5列目.transform.GetChild(0).childCount > 0)
        {

            if (_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー % 2 == 0)
            {
                _エフェクトの処理._5列目味方エフェクト("岩攻撃");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(68);
                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ; 
            }            
        }
    }

    public void _クモのスキル効果()
    {
        // Sound 1 plays on every call, even when reserve slot 3 is empty and nothing else happens.
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);

        //控えに補充があったら補充の処理に飛ばす-----
        if (_控え3列目.childCount > 0)
        {
            //このカードを消滅----
            _控え3列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {                
                // This runs in the fade's completion callback 0.5 seconds later. The slot's first
                // child is read again at that point rather than captured when the fade started.
                int _取得パワー;
                // The power is parsed from the card's displayed power text. If parsing fails,
                // TryParse leaves 0, so _クモの追加パワー becomes 0.
                int.TryParse
                (
                    _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _取得パワー
                );

                _クモの追加パワー = _取得パワー;
                // Unity's Destroy takes effect at the end of the frame, so the old card is still
                // the slot's first child while the replacement is instantiated below.
                Destroy(_控え3列目.GetChild(0).gameObject);

                //カード補充の処理----------
                //補充カードを決める
                int _レアリティ = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];

                GameObject _補充カード;
                // The rarity is drawn from the current weighted list, so a value listed more often
                // is drawn more often. Values 0 to 3 select the common, アンコ, rare and legend
                // lists, and any other value falls through to the エージェント list.
                if (_レアリティ == 0)
                {
                    _補充カード = Instantiate
                    (
                        カードリスト._コモンカードリスト[UnityEngine.Random.Range(0,カードリスト._コモンカードリスト.Count)],
                        _控え3列目,
                        worldPositionStays: false
                    );
                }
                else if(_レアリティ == 1)
                {
                    _補充カード = Instantiate
                    (
                        カードリスト._アンコカードリスト[UnityEngine.Random.Range(0,カードリスト._アンコカードリスト.Count)],
                        _控え3列目,
                        worldPositionStays: false
                    );
                }
                else if(_レアリティ == 2)
                {
                    _補充カード = Instantiate
                    (
                        カードリスト._レアカードリスト[UnityEngine.Random.Range(0,カードリスト._レアカードリスト.Count)],
                        _控え3列目,
                        worldPositionStays: false
                    );
                }
                else if(_レアリティ == 3)
                {
                    _補充カード = Instantiate
                    (
                        カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0,カードリスト._レジェンドカードリスト.Count)],
                        _控え3列目,
                        worldPositionStays: false
                    );
                }
                else
                {
                    _補充カード = Instantiate
                    (
                        カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0,カードリスト._エージェントカードリスト.Count)],
                        _控え3列目,
                        worldPositionStays: false
                    );
                }

                // Unity appends "(Clone)" to instantiated names, so stripping it makes the new
                // card's name equal its prefab's name.
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                // The card starts fully transparent so that the sequence below can fade it in.
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

                // The replenish effect runs on the new card right away, before the fade-in begins.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                // The card fades to full opacity over 0.35 seconds, and only then is its
                // カードコントローラー turned on, so the card is not controllable while it is fading in.
                Sequence sequence = DOTween.Sequence();
                sequence.Play();
                sequence.Append
                (
                    _補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f)
                );
                sequence.AppendCallback(() =>
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
                
            });
        }      
    }

    /// <summary>
    /// Adds the stored _クモの追加パワー to every occupied ally lane, playing sound 63 once per lane. For
    /// example, a stored value of 4 with allies in lanes 2 and 5 gives each of them 4 power. If
    /// this runs before the spider fade callback, it uses whatever value was stored earlier.
    /// </summary>
    public void _クモのパワー付与()
    {
        if (_味方1列目.transform.GetChild(0).childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
            _エフェクトの処理._1列目味方エフェクト("魔法-黄緑");
            _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _クモの追加パワー;
        }

        if (_味方2列目.transform.GetChild(0).childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
            _エフェクトの処理._2列目味方エフェクト("魔法-黄緑");
            _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _クモの追加パワー;
        }

        if (_味方3列目.transform.GetChild(0).childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
            _エフェクトの処理._3列目味方エフェクト("魔法-黄緑");
            _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _クモの追加パワー;
        }

        if (_味方4列目.transform.GetChild(0).childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
            _エフェクトの処理._4列目味方エフェクト("魔法-黄緑");
            _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _クモの追加パワー;
        }

        if (_味方5列目.transform.GetChild(0).childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
            _エフェクトの処理._5列目味方エフェクト("魔法-黄緑");
            _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _クモの追加パワー;
        }
    }
}
