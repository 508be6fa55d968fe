/*
 * Holds battle and card-effect helpers for the card-play partial class. They return the last
 * played card to the reserve, run the battle highlight and effects, apply the power result of a
 * battle, put a skill to sleep, enable refilled cards, and lower the strongest enemy's power. Each
 * method that takes _カード効果終了 invokes it synchronously as its last step, so the caller's
 * continuation runs before any fade tween started here finishes. State is shared through static
 * members of ゲームマネジャー (_最後にプレイしたカード, _戦闘中, _処理中) and this class's _味方のパワー field.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Localization.Settings;
using UnityEngine.Localization;

public partial class カードプレイ時の処理 : MonoBehaviour, IDropHandler
{
    /// <summary>
    /// Checks reserve slots 0 to 4 in order and puts a copy of the last played card only into the
    /// first empty one. If every slot is occupied or no card is stored, nothing is added, but the
    /// callback still runs.
    /// </summary>
    private void _戦果回収(System.Action _カード効果終了)
    {

        // Assigned only inside a branch, and read only within that same branch.
        GameObject _回収カード;
        
        //空いている控え場所を先頭から探し、_最後にプレイしたカードがあればそこへ回収する


        //控え場所0
        if(_控え場所0.childCount == 0 && ゲームマネジャー._最後にプレイしたカード != null)
        {
            // Sound 46 plays only when a card is actually returned.
            _サウンド呼び出し(46);

            //_最後にプレイしたカードを戻す
            //クローンからコピーする
            _回収カード = GameObject.Instantiate(ゲームマネジャー._最後にプレイしたカード, _控え場所0);
            // Removes the "(Clone)" suffix that Unity appends, so the copy carries the source
            // object's name.
            _回収カード.name = _回収カード.name.Replace("(Clone)", "");
            _回収カード.transform.localPosition = new Vector3(1f,1f,1f);
            _回収カード.transform.localScale = new Vector3(0.34f,0.34f,0.34f);
            //使えなくしていたのを戻す
            _回収カード.transform.GetComponent<CanvasGroup>().enabled = true;
            // Starting from alpha 0 lets the DOFade below run from invisible to fully visible.
            _回収カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            

            //補充時に発動するスキルがあったら発動する
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_回収カード.transform);

            //フェードインして、カードコントローラーを有効化する
            DG.Tweening.Sequence _シーケンス = DOTween.Sequence();
            _シーケンス.Play();
            // The fade lasts 0.35 seconds; the callback after it is the only place the card
            // becomes interactive again.
            _シーケンス.Append(_回収カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            _シーケンス.AppendCallback(() =>
                       {
                           // Keeps the card controller disabled for the whole fade, so the card
                           // cannot be handled until it is fully shown.
                           _回収カード.transform.GetComponent<カードコントローラー>().enabled = true;
                       });

        }
        else if(_控え場所1.childCount == 0 && ゲームマネジャー._最後にプレイしたカード != null)
        {

            // Same steps as slot 0, reached only when slot 0 is already occupied.
            _サウンド呼び出し(46);

            //_最後にプレイしたカードを戻す
            //クローンからコピーする
            _回収カード = GameObject.Instantiate(ゲームマネジャー._最後にプレイしたカード, _控え場所1);
            _回収カード.name = _回収カード.name.Replace("(Clone)", "");
            _回収カード.transform.localPosition = new Vector3(1f,1f,1f);
            _回収カード.transform.localScale = new Vector3(0.34f,0.34f,0.34f);
            //使えなくしていたのを戻す
            _回収カード.transform.GetComponent<CanvasGroup>().enabled = true;
            _回収カード.transform.GetComponent<CanvasGroup>().alpha = 0;


            //補充時に発動するスキルがあったら発動する
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_回収カード.transform);

            //フェードインして、カードコントローラーを有効化する
            DG.Tweening.Sequence _シーケンス = DOTween.Sequence();
            _シーケンス.Play();
            _シーケンス.Append(_回収カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            _シーケンス.AppendCallback(() =>
                       {
                           _回収カード.transform.GetComponent<カードコントローラー>().enabled = true;
                       });
        }
        else if(_控え場所2.childCount == 0 && ゲームマネジャー._最後にプレイしたカード != null)
        {

            // Reached only when slots 0 and 1 are both occupied.
            _サウンド呼び出し(46);

            //_最後にプレイしたカードを戻す
            //クローンからコピーする
            _回収カード = GameObject.Instantiate(ゲームマネジャー._最後にプレイしたカード, _控え場所2);
            _回収カード.name = _回収カード.name.Replace("(Clone)", "");
            _回収カード.transform.localPosition = new Vector3(1f,1f,1f);
            _回収カード.transform.localScale = new Vector3(0.34f,0.34f,0.34f);
            //使えなくしていたのを戻す
            _回収カード.transform.GetComponent<CanvasGroup>().enabled = true;
            _回収カード.transform.GetComponent<CanvasGroup>().alpha = 0;


            //補充時に発動するスキルがあったら発動する
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_回収カード.transform);

            //フェードインして、カードコントローラーを有効化する
            DG.Tweening.Sequence _シーケンス = DOTween.Sequence();
            _シーケンス.Play();
            _シーケンス.Append(_回収カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            _シーケンス.AppendCallback(() =>
                       {
                           _回収カード.transform.GetComponent<カードコントローラー>().enabled = true;
                       });
        }
        else if(_控え場所3.childCount == 0 && ゲームマネジャー._最後にプレイしたカード != null)
        {

            _サウンド呼び出し(46);

            //_最後にプレイしたカードを戻す
            //クローンからコピーする
            _回収カード = GameObject.Instantiate(ゲームマネジャー._最後にプレイしたカード, _控え場所3);
            _回収カード.name = _回収カード.name.Replace("(Clone)", "");
            _回収カード.transform.localPosition = new Vector3(1f,1f,1f);
            _回収カード.transform.localScale = new Vector3(0.34f,0.34f,0.34f);
            //使えなくしていたのを戻す
            _回収カード.transform.GetComponent<CanvasGroup>().enabled = true;
            _回収カード.transform.GetComponent<CanvasGroup>().alpha = 0;


            //補充時に発動するスキルがあったら発動する
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_回収カード.transform);

            //フェードインして、カードコントローラーを有効化する
            DG.Tweening.Sequence _シーケンス = DOTween.Sequence();
            _シーケンス.Play();
            _シーケンス.Append(_回収カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            _シーケンス.AppendCallback(() =>
                       {
                           _回収カード.transform.GetComponent<カードコントローラー>().enabled = true;
                       });
        }
        else if(_控え場所4.childCount == 0 && ゲームマネジャー._最後にプレイしたカード != null)
        {

            // Last slot checked; if it is also occupied, the method falls through to the callback
            // with no card returned.
            _サウンド呼び出し(46);

            //_最後にプレイしたカードを戻す
            //クローンからコピーする
            _回収カード = GameObject.Instantiate(ゲームマネジャー._最後にプレイしたカード, _控え場所4);
            _回収カード.name = _回収カード.name.Replace("(Clone)", "");
            _回収カード.transform.localPosition = new Vector3(1f,1f,1f);
            _回収カード.transform.localScale = new Vector3(0.34f,0.34f,0.34f);
            //使えなくしていたのを戻す
            _回収カード.transform.GetComponent<CanvasGroup>().enabled = true;
            _回収カード.transform.GetComponent<CanvasGroup>().alpha = 0;


            //補充時に発動するスキルがあったら発動する
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_回収カード.transform);

            //フェードインして、カードコントローラーを有効化する
            DG.Tweening.Sequence _シーケンス = DOTween.Sequence();
            _シーケンス.Play();
            _シーケンス.Append(_回収カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            _シーケンス.AppendCallback(() =>
                       {
                           _回収カード.transform.GetComponent<カードコントローラー>().enabled = true;
                       });
        }

        // Runs immediately, before the fade sequence has completed.
        _カード効果終了.Invoke();
    }

    private void _戦闘する敵を前面に表示(GameObject _戦闘する敵)
    {
        // Lifts this enemy's canvas above its siblings; _戦闘結果 turns it back off.
        _戦闘する敵.GetComponent<Canvas>().overrideSorting = true;
    }

    /// <summary>
    /// Each check is a separate if on the enemy's parent slot name, and slot n selects the nth
    /// column effect. A parent named anything other than 敵配置場所0–4 gets neither sound nor effect.
    /// </summary>
    private void _戦闘演出(GameObject _戦闘する敵)
    {
        //サウンドとエフェクト呼び出し
        if (_戦闘する敵.transform.parent.name == "敵配置場所0")
        {
            _サウンド呼び出し(40);
            _エフェクトの処理._1列目味方エフェクト("戦闘");
        }
        if (_戦闘する敵.transform.parent.name == "敵配置場所1")
        {
            _サウンド呼び出し(40);
            _エフェクトの処理._2列目味方エフェクト("戦闘");
        }
        if (_戦闘する敵.transform.parent.name == "敵配置場所2")
        {
            _サウンド呼び出し(40);
            _エフェクトの処理._3列目味方エフェクト("戦闘");
        }
        if (_戦闘する敵.transform.parent.name == "敵配置場所3")
        {
            _サウンド呼び出し(40);
            _エフェクトの処理._4列目味方エフェクト("戦闘");
        }
        if (_戦闘する敵.transform.parent.name == "敵配置場所4")
        {
            _サウンド呼び出し(40);
            _エフェクトの処理._5列目味方エフェクト("戦闘");
        }
    }

    /// <summary>
    /// Applies a battle outcome from _パワー差, seemingly enemy minus ally. The enemy's power is
    /// overwritten with the difference, and the ally's power becomes its negation clamped at zero.
    /// </summary>
    private void _戦闘結果(GameObject _戦闘する敵, int _パワー差, System.Action _カード効果終了)
    {
        //戦闘の結果

        //パワー差分ダメージを敵に付与
        _戦闘する敵.transform.GetComponent<Canvas>().overrideSorting = false;
        // Sets the value directly rather than subtracting from the current power.
        _戦闘する敵.transform.GetComponent<敵の処理>()._敵のパワー = _パワー差;

        //パワー差が0以下だったら0
        _味方のパワー = _パワー差 * -1;
        if (_味方のパワー <= 0) _味方のパワー = 0;

        //敵側のやつ
        _戦闘する敵.transform.GetComponent<敵の処理>()._元のパワー = _戦闘する敵.transform.GetComponent<敵の処理>()._敵のパワー;


        // An enemy with both _効果あり and _道連れ forces ally power to 0 when _命のジェム is 0 or below, even
        // if the ally won the difference.
        if(_戦闘する敵.transform.GetComponent<敵の処理>()._効果あり && _戦闘する敵.transform.GetComponent<敵の処理>()._道連れ)
        {
            if(アイテムの処理._命のジェム <= 0)
            {
                _味方のパワー = 0;
            }
        }

        //味方のパワーが0になったら実績獲得
        if(_味方のパワー == 0)
        {
            // The stat is written only outside the trial version, only when Steam has initialized,
            // and only when RequestCurrentStats returns true.
            if (!メニューマネジャー._体験版)
            {
                if (SteamManager.Initialized)
                {
                    if (Steamworks.SteamUserStats.RequestCurrentStats())
                    {
                        // Writes the value 1 to the stat; StoreStats then submits it to Steam.
                        Steamworks.SteamUserStats.SetStat("_パンチドランカー", 1);
                        Steamworks.SteamUserStats.StoreStats();
                    }
                }
            }

        }

        //その後の判定をして、戦闘を終了する
        ゲームマネジャー._戦闘中 = false;
        // _戦闘中 is cleared before the callback, so the continuation already sees the battle as
        // ended.
        _カード効果終了.Invoke();
    }

    /// <summary>
    /// Chooses the effect column from this component's own ally slot name. Sound 48 and the
    /// forgetting of the skill happen even when no name matches.
    /// </summary>
    private void _睡眠(Transform _1番上のスキル)
    {
        _サウンド呼び出し(48);

        //左から順に配置場所を確認し、それぞれに適したエフェクトを配置する。
        if(transform.name == "味方配置場所0")
        {
            _エフェクトの処理._1列目味方エフェクト("睡眠");
        }
        else if(transform.name == "味方配置場所1")
        {
            _エフェクトの処理._2列目味方エフェクト("睡眠");
        }
        else if(transform.name == "味方配置場所2")
        {
            _エフェクトの処理._3列目味方エフェクト("睡眠");
        }
        else if(transform.name == "味方配置場所3")
        {
            _エフェクトの処理._4列目味方エフェクト("睡眠");
        }
        else if(transform.name == "味方配置場所4")
        {
            _エフェクトの処理._5列目味方エフェクト("睡眠");
        }
        //_1番上のスキルの効果を消す
        _1番上のスキル.GetComponent<スキルの処理>()._忘却();
    }

    private void _補充カード有効化(GameObject _補充カード)
    {
        _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
    }

    /// <summary>
    /// Unlike _補充カード有効化, also clears ゲームマネジャー._処理中, so it suits the last refill of a sequence.
    /// </summary>
    private void _補充カード有効化して処理終了(GameObject _補充カード)
    {
        _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
        ゲームマネジャー._処理中 = false;
    }

    /// <summary>
    /// Reads the power of the first child in each occupied enemy slot, finds the maximum, and
    /// collects every enemy tied at it. It then picks one of them at random and lowers its power.
    /// </summary>
    private void _精撃爪(System.Action _カード効果終了)
    {

        //パワーを見て一番大きかった場所を探す
        int _敵配置場所0のパワー = 0;
        int _敵配置場所1のパワー = 0;
        int _敵配置場所2のパワー = 0;
        int _敵配置場所3のパワー = 0;
        int _敵配置場所4のパワー = 0;

        // Receives powers only from occupied slots, so an empty slot's default 0 cannot become the
        // maximum.
        List<int> _比較リスト = new List<int>();

        if(_敵配置場所0.transform.childCount > 0)
        {
            _敵配置場所0のパワー = _敵配置場所0.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _比較リスト.Add(_敵配置場所0のパワー);
        }

        if(_敵配置場所1.transform.childCount > 0)
        {
            _敵配置場所1のパワー = _敵配置場所1.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _比較リスト.Add(_敵配置場所1のパワー);
        }


        if(_敵配置場所2.transform.childCount > 0)
        {
            _敵配置場所2のパワー = _敵配置場所2.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _比較リスト.Add(_敵配置場所2のパワー);
        }

        if(_敵配置場所3.transform.childCount > 0)
        {
            _敵配置場所3のパワー = _敵配置場所3.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _比較リスト.Add(_敵配置場所3のパワー);
        }

        if(_敵配置場所4.transform.childCount > 0)
        {
            _敵配置場所4のパワー = _敵配置場所4.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _比較リスト.Add(_敵配置場所4のパワー);
        }

        // Sentinel that keeps Max() from throwing on an empty list when no enemy is present; no
        // slot can match it, so no target is chosen.
        _比較リスト.Add(-999999999);

        var _最大値 = _比較リスト.Max();
        
        
        //リスト。もし同値がある場合は、全てをリストに格納
        
        List<Transform> _対象リスト = new List<Transform>();

        // The childCount check is still needed here: with a maximum of 0, an empty slot's power
        // variable (left at 0) would also match.
        if(_敵配置場所0.transform.childCount > 0 && _最大値 == _敵配置場所0のパワー)
        {
         
            _対象リスト.Add(_敵配置場所0.transform.GetChild(0));
        }
        if(_敵配置場所1.transform.childCount > 0 && _最大値 == _敵配置場所1のパワー)
        {
         
            _対象リスト.Add(_敵配置場所1.transform.GetChild(0));
        }
        if(_敵配置場所2.transform.childCount > 0 && _最大値 == _敵配置場所2のパワー)
        {
         
            _対象リスト.Add(_敵配置場所2.transform.GetChild(0));
        }
        if(_敵配置場所3.transform.childCount > 0 && _最大値 == _敵配置場所3のパワー)
        {
         
            _対象リスト.Add(_敵配置場所3.transform.GetChild(0));
        }
        if(_敵配置場所4.transform.childCount > 0 && _最大値 == _敵配置場所4のパワー)
        {
         
            _対象リスト.Add(_敵配置場所4.transform.GetChild(0));
        }



        Transform _決定された敵 = null;

        if(_対象リスト.Count != 0)
        {
            // Random.Range with ints excludes the upper bound, so the index runs from 0 to
            // Count-1. For example, two enemies tied at 8 each have half the chance.
            _決定された敵 = _対象リスト[Random.Range(0, _対象リスト.Count)];
        }



        if(_決定された敵 != null)
        {

            _サウンド呼び出し(52);



            // The strike effect column follows the chosen enemy's parent slot name.
            if(_決定された敵.parent.name == "敵配置場所0")
            {
                _エフェクトの処理._1列目敵エフェクト("打撃-黄");
            }
            else if(_決定された敵.parent.name =="敵配置場所1")
            {
                _エフェクトの処理._2列目敵エフェクト("打撃-黄");
            }
            else if(_決定された敵.parent.name =="敵配置場所2")
            {
                _エフェクトの処理._3列目敵エフェクト("打撃-黄");
            }
            else if(_決定された敵.parent.name =="敵配置場所3")
            {
                _エフェクトの処理._4列目敵エフェクト("打撃-黄");
            }
            else if(_決定された敵.parent.name =="敵配置場所4")
            {
                _エフェクトの処理._5列目敵エフェクト("打撃-黄");
            }

            //パワーを10下げる(魔改ゾウなら12)
            if(カードのグレード._魔改ゾウ)
            {
                // _最大値 equals the chosen enemy's current power. For example, 15 becomes 3 here, or
                // 5 in the else branch; no lower clamp is applied, so the result can go negative.
                _決定された敵.GetComponent<敵の処理>()._敵のパワー = _最大値 - 12;
            }
            else
            {
                _決定された敵.GetComponent<敵の処理>()._敵のパワー = _最大値 - 10;
            }
        }

        // Invoked whether or not a target was found.
        _カード効果終了.Invoke();

    }
}
