/*
 * Carries out card skill effects on a board of five ally columns and five enemy columns. The
 * effects are buffing allies of the same kind, averaging or reducing enemy power, granting coins,
 * moving cards between decks and discard piles, and destroying a random item. Each public method
 * starts a coroutine whose whole body runs before its first yield, so power and coin changes
 * happen during the call itself while DOTween sequences keep animating afterwards. An ally column
 * holds its card under its first child and keeps the power on its own カードプレイ時の処理, while an enemy
 * column holds the card directly and keeps power on 敵の処理. Whether the card-moving skills act for
 * this side or the other is decided by whether this object is tagged プレイアブル.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public partial class スキルの処理 : MonoBehaviour
{

    /// <summary>
    /// Entry point for the column buff. The coroutine below applies every change before its single
    /// yield, so the buff is already in place when this call returns.
    /// </summary>
    public void _指定列味方パワーバフ上昇() => StartCoroutine(_指定列味方パワーバフ上昇_I());
    /// <summary>
    /// Buffs the target column and every other ally column whose first card has the same tag. The
    /// target column also fixes which tag counts. If the target column is empty, or _このターンの対象列 is
    /// outside 1 to 5, nothing happens and no sound plays.
    /// </summary>
    IEnumerator _指定列味方パワーバフ上昇_I()
    {
        // The buff scales with upgrade 35. For example, level 3 gives 3 * 10 = 30 power to each
        // matching column, and level 0 adds nothing but still plays the sound and effects.
        int _合計スキルバフ = UpGradeManager.inventolySkillLevel[35] * 10;
        // The five branches differ only in which column is the target. Each branch checks the
        // remaining four columns in ascending order.
        if (_このターンの対象列 == 1 && _味方1列目.transform.GetChild(0).childCount > 0)
        {
            // The tag of the target's card is the kind that the other columns must match exactly.
            // A column whose card has a different tag, or that has no card, gets no buff.
            string _味方カードの種類 = _味方1列目.transform.GetChild(0).GetChild(0).tag;
            // The sound plays once per use, however many columns are buffed.
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(109);
            _エフェクトの処理._1列目味方エフェクト("魔法-ピンク");
            // Power is stored on the column object's component, not on the card, so it stays with
            // the column.
            _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;

            // The child count is checked before GetChild(0), so an empty column is skipped instead
            // of being indexed.
            if (_味方2列目.transform.GetChild(0).childCount > 0 && _味方2列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._2列目味方エフェクト("魔法-ピンク");
                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
            if (_味方3列目.transform.GetChild(0).childCount > 0 && _味方3列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._3列目味方エフェクト("魔法-ピンク");
                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
            if (_味方4列目.transform.GetChild(0).childCount > 0 && _味方4列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._4列目味方エフェクト("魔法-ピンク");
                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
            if (_味方5列目.transform.GetChild(0).childCount > 0 && _味方5列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._5列目味方エフェクト("魔法-ピンク");
                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
        }
        else if (_このターンの対象列 == 2 && _味方2列目.transform.GetChild(0).childCount > 0)
        {
            string _味方カードの種類 = _味方2列目.transform.GetChild(0).GetChild(0).tag;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(109);
            _エフェクトの処理._2列目味方エフェクト("魔法-ピンク");
            _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;

            if (_味方1列目.transform.GetChild(0).childCount > 0 && _味方1列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._1列目味方エフェクト("魔法-ピンク");
                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
            if (_味方3列目.transform.GetChild(0).childCount > 0 && _味方3列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._3列目味方エフェクト("魔法-ピンク");
                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
            if (_味方4列目.transform.GetChild(0).childCount > 0 && _味方4列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._4列目味方エフェクト("魔法-ピンク");
                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
            if (_味方5列目.transform.GetChild(0).childCount > 0 && _味方5列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._5列目味方エフェクト("魔法-ピンク");
                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
        }
        else if (_このターンの対象列 == 3 && _味方3列目.transform.GetChild(0).childCount > 0)
        {
            string _味方カードの種類 = _味方3列目.transform.GetChild(0).GetChild(0).tag;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(109);
            _エフェクトの処理._3列目味方エフェクト("魔法-ピンク");
            _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;

            if (_味方1列目.transform.GetChild(0).childCount > 0 && _味方1列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._1列目味方エフェクト("魔法-ピンク");
                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
            if (_味方2列目.transform.GetChild(0).childCount > 0 && _味方2列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._2列目味方エフェクト("魔法-ピンク");
                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
            if (_味方4列目.transform.GetChild(0).childCount > 0 && _味方4列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._4列目味方エフェクト("魔法-ピンク");
                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
            if (_味方5列目.transform.GetChild(0).childCount > 0 && _味方5列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._5列目味方エフェクト("魔法-ピンク");
                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
        }
        else if (_このターンの対象列 == 4 && _味方4列目.transform.GetChild(0).childCount > 0)
        {
            string _味方カードの種類 = _味方4列目.transform.GetChild(0).GetChild(0).tag;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(109);
            _エフェクトの処理._4列目味方エフェクト("魔法-ピンク");
            _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;

            if (_味方1列目.transform.GetChild(0).childCount > 0 && _味方1列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._1列目味方エフェクト("魔法-ピンク");
                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
            if (_味方2列目.transform.GetChild(0).childCount > 0 && _味方2列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._2列目味方エフェクト("魔法-ピンク");
                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
            if (_味方3列目.transform.GetChild(0).childCount > 0 && _味方3列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._3列目味方エフェクト("魔法-ピンク");
                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
            if (_味方5列目.transform.GetChild(0).childCount > 0 && _味方5列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._5列目味方エフェクト("魔法-ピンク");
                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
        }
        else if (_このターンの対象列 == 5 && _味方5列目.transform.GetChild(0).childCount > 0)
        {
            string _味方カードの種類 = _味方5列目.transform.GetChild(0).GetChild(0).tag;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(109);
            _エフェクトの処理._5列目味方エフェクト("魔法-ピンク");
            _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;

            if (_味方1列目.transform.GetChild(0).childCount > 0 && _味方1列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._1列目味方エフェクト("魔法-ピンク");
                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
            if (_味方2列目.transform.GetChild(0).childCount > 0 && _味方2列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._2列目味方エフェクト("魔法-ピンク");
                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
            if (_味方3列目.transform.GetChild(0).childCount > 0 && _味方3列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._3列目味方エフェクト("魔法-ピンク");
                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
            if (_味方4列目.transform.GetChild(0).childCount > 0 && _味方4列目.transform.GetChild(0).GetChild(0).tag == _味方カードの種類)
            {
                _エフェクトの処理._4列目味方エフェクト("魔法-ピンク");
                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計スキルバフ;
            }
        }
        // Only one frame is yielded, after every change has been made.
        yield return null;
    }

    /// <summary>
    /// Entry point for the enemy power averaging.
    /// </summary>
    public void _敵のパワーを平均化() => StartCoroutine(_敵のパワーを平均化_I());
    /// <summary>
    /// Sets every occupied enemy column to the rounded-up mean of their powers. Empty columns are
    /// left out of both the sum and the count.
    /// </summary>
    IEnumerator _敵のパワーを平均化_I()
    {
        // The sum and count are collected over columns 1 to 5 before any power is changed, so
        // every enemy receives the same value.
        int _敵のパワーの合計値 = 0;
        int _敵の数 = 0;
        if (_敵1列目.childCount > 0)
        {
            _敵のパワーの合計値 += _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _敵の数++;
        }
        if (_敵2列目.childCount > 0)
        {
            _敵のパワーの合計値 += _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _敵の数++;
        }
        if (_敵3列目.childCount > 0)
        {
            _敵のパワーの合計値 += _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _敵の数++;
        }
        if (_敵4列目.childCount > 0)
        {
            _敵のパワーの合計値 += _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _敵の数++;
        }
        if (_敵5列目.childCount > 0)
        {
            _敵のパワーの合計値 += _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _敵の数++;
        }
        // The work is skipped when the sum is zero or less, for example when every enemy has 0
        // power. In that case no sound or effect plays either.
        if(_敵のパワーの合計値 > 0 && _敵の数 > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(51);
            // The division is done in double and then rounded up. For example, powers 10 and 5
            // give 15 / 2 = 7.5, which becomes 8, and powers 10, 7 and 4 give 21 / 3 = 7 exactly.
            int _値 = System.Convert.ToInt32(System.Math.Ceiling((double)_敵のパワーの合計値 / (double)_敵の数));
            if (_敵1列目.childCount > 0)
            {
                _エフェクトの処理._1列目敵エフェクト("ワープ-青");
                // This assignment replaces the enemy's power outright rather than adding to it.
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _値;
            }
            if (_敵2列目.childCount > 0)
            {
                _エフェクトの処理._2列目敵エフェクト("ワープ-青");
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _値;
            }
            if (_敵3列目.childCount > 0)
            {
                _エフェクトの処理._3列目敵エフェクト("ワープ-青");
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _値;
            }
            if (_敵4列目.childCount > 0)
            {
                _エフェクトの処理._4列目敵エフェクト("ワープ-青");
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _値;
            }
            if (_敵5列目.childCount > 0)
            {
                _エフェクトの処理._5列目敵エフェクト("ワープ-青");
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _値;
            }
        }
        yield return null;
    }

    /// <summary>
    /// Entry point for damaging every enemy that is not flagged by _効果あり.
    /// </summary>
    public void _敵にダメージを与える(int _ダメージ) => StartCoroutine(_敵にダメージを与える_I(_ダメージ));
    IEnumerator _敵にダメージを与える_I(int _ダメージ)
    {
        // An enemy with _効果あり set is skipped entirely and gets no sound, effect or damage. The
        // sound plays once for each enemy that is hit.
        if (_敵1列目.childCount > 0 && !_敵1列目.GetChild(0).GetComponent<敵の処理>()._効果あり)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(99);
            _エフェクトの処理._1列目敵エフェクト("スラッシュ2-青");
            // Power can drop below zero here, because the subtraction has no lower limit.
            _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
        if (_敵2列目.childCount > 0 && !_敵2列目.GetChild(0).GetComponent<敵の処理>()._効果あり)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(99);
            _エフェクトの処理._2列目敵エフェクト("スラッシュ2-青");
            _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
        if (_敵3列目.childCount > 0 && !_敵3列目.GetChild(0).GetComponent<敵の処理>()._効果あり)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(99);
            _エフェクトの処理._3列目敵エフェクト("スラッシュ2-青");
            _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
        if (_敵4列目.childCount > 0 && !_敵4列目.GetChild(0).GetComponent<敵の処理>()._効果あり)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(99);
            _エフェクトの処理._4列目敵エフェクト("スラッシュ2-青");
            _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
        if (_敵5列目.childCount > 0 && !_敵5列目.GetChild(0).GetComponent<敵の処理>()._効果あり)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(99);
            _エフェクトの処理._5列目敵エフェクト("スラッシュ2-青");
            _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
        yield return null;
    }

    /// <summary>
    /// Damage is applied to each enemy, then _獲得金額 is added to the coins.
    /// </summary>
    public void _各列敵にダメージ延獲得(int _ダメージ,int _獲得金額) => StartCoroutine(_各列敵にダメージ延獲得_I(_ダメージ, _獲得金額));
    /// <summary>
    /// Unlike _敵にダメージを与える_I, this ignores _効果あり and hits every occupied enemy column.
    /// </summary>
    IEnumerator _各列敵にダメージ延獲得_I(int _ダメージ, int _獲得金額)
    {
        // Each occupied column gets its own damage, sound and bolt effect, in order from column 1
        // to column 5.
        if(_敵1列目.childCount > 0)
        {
            _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
            _エフェクトの処理._1列目敵エフェクト("ボルト-黄");
        }
        if(_敵2列目.childCount > 0)
        {
            _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
            _エフェクトの処理._2列目敵エフェクト("ボルト-黄");
        }
        if(_敵3列目.childCount > 0)
        {
            _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
            _エフェクトの処理._3列目敵エフェクト("ボルト-黄");
        }
        if(_敵4列目.childCount > 0)
        {
            _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
            _エフェクトの処理._4列目敵エフェクト("ボルト-黄");
        }
        if(_敵5列目.childCount > 0)
        {
            _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
            _エフェクトの処理._5列目敵エフェクト("ボルト-黄");
        }
        // The coins are added even when every enemy column is empty.
        ゲームマネジャー._所持コイン += _獲得金額;
        yield return null;
    }
    public void _インテリが多い分獲得(int _インテリの数) => StartCoroutine(_インテリが多い分獲得_I(_インテリの数));
    IEnumerator _インテリが多い分獲得_I(int _インテリの数)
    {
        // The sound and effect play only for a positive count, but the add below always
        // runs. A negative count would therefore lower the coins without any feedback.
        if (_インテリの数 > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
            _エフェクトの処理._リーダーエフェクト("コインゲット");
        }
        // Coins rise by exactly the count, so a count of 4 gives 4 coins.
        ゲームマネジャー._所持コイン += _インテリの数;

        yield return null;
    }

    public void _ゲームの進行度が富豪派閥分ダメージを与える(int _ダメージ) => StartCoroutine(ゲームの進行度が富豪派閥分ダメージを与える_I(_ダメージ));
    /// <summary>
    /// Damages enemies with _ダメージ. The branch taken depends on the shared _博打成功 flag at the moment
    /// of the call.
    /// </summary>
    IEnumerator ゲームの進行度が富豪派閥分ダメージを与える_I(int _ダメージ)
    {
        // On success only enemies are hit, and the sound plays once for each occupied enemy
        // column.
        if (ゲームマネジャー._博打成功)
        {
            if (_敵1列目.childCount > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(59);
                _エフェクトの処理._1列目敵エフェクト("打撃-黄");
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            }
            if (_敵2列目.childCount > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(59);
                _エフェクトの処理._2列目敵エフェクト("打撃-黄");
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            }
            if (_敵3列目.childCount > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(59);
                _エフェクトの処理._3列目敵エフェクト("打撃-黄");
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            }
            if (_敵4列目.childCount > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(59);
                _エフェクトの処理._4列目敵エフェクト("打撃-黄");
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            }
            if (_敵5列目.childCount > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(59);
                _エフェクトの処理._5列目敵エフェクト("打撃-黄");
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            }
        }
        else
        {
            // On failure the sound plays once up front, even if both sides are empty.
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(59);
            if (_敵1列目.childCount > 0)
            {
                _エフェクトの処理._1列目敵エフェクト("打撃-黄");
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            }
            if (_敵2列目.childCount > 0)
            {
                _エフェクトの処理._2列目敵エフェクト("打撃-黄");
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            }
            if (_敵3列目.childCount > 0)
            {
                _エフェクトの処理._3列目敵エフェクト("打撃-黄");
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            }
            if (_敵4列目.childCount > 0)
            {
                _エフェクトの処理._4列目敵エフェクト("打撃-黄");
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            }
            if (_敵5列目.childCount > 0)
            {
                _エフェクトの処理._5列目敵エフェクト("打撃-黄");
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            }
            // On failure every occupied ally column also loses the same _ダメージ. The check looks
            // under the column's first child, while the power is taken from the column's own
            // component.
            if (_味方1列目.transform.GetChild(0).childCount > 0)
            {
                _エフェクトの処理._1列目味方エフェクト("打撃-黄");
                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ;
            }
            if (_味方2列目.transform.GetChild(0).childCount > 0)
            {
                _エフェクトの処理._2列目味方エフェクト("打撃-黄");
                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ;
            }
            if (_味方3列目.transform.GetChild(0).childCount > 0)
            {
                _エフェクトの処理._3列目味方エフェクト("打撃-黄");
                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ;
            }
            if (_味方4列目.transform.GetChild(0).childCount > 0)
            {
                _エフェクトの処理._4列目味方エフェクト("打撃-黄");
                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ;
            }
            if (_味方5列目.transform.GetChild(0).childCount > 0)
            {
                _エフェクトの処理._5列目味方エフェクト("打撃-黄");
                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ;
            }
        }
        yield return null;
    }

    public void _このターンに発動した能力が合計した数の金額獲得() => StartCoroutine(_このターンに発動した能力が合計した数の金額獲得_I());
    /// <summary>
    /// Pays coins for each skill that was used this turn.
    /// </summary>
    IEnumerator _このターンに発動した能力が合計した数の金額獲得_I()
    {
        // Each skill used this turn pays the level of upgrade 38.
        int _コイン数 = UpGradeManager.inventolySkillLevel[38];
        // With no skills used this turn, no coins, sound or coin rain happen.
        if (ゲームマネジャー._このターン発動したスキル数 > 0)
        {
            // For example, upgrade 38 at level 2 with 3 skills used this turn gives 2 * 3 = 6
            // coins.
            ゲームマネジャー._所持コイン += _コイン数 * ゲームマネジャー._このターン発動したスキル数;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);
            _エフェクトの処理._画面全体エフェクト("コインの雨");
        }
        yield return null;
    }

    public void _デッキとトラッシュを1枚ずつ入れ替え() => StartCoroutine(_デッキとトラッシュを1枚ずつ入れ替え_I());
    /// <summary>
    /// Moves one card from each discard pile into this side's deck, whenever that pile is
    /// non-empty. Each moved card is recreated from a prefab and the source object is destroyed.
    /// </summary>
    IEnumerator _デッキとトラッシュを1枚ずつ入れ替え_I()
    {
        // The two branches differ only in which discard image is pulsed (index 1 or index 0). The
        // trash effect also plays only in the プレイアブル branch. In both branches the new cards go to
        // _自分のデッキ.
        if (gameObject.tag == "プレイアブル")
        {
            // The own-discard step runs first. The card it creates takes the current value of
            // _選択したカードの名前, which was set before this call, for example by the opponent-discard
            // step of an earlier use or by the copy skill.
            if (_自分のトラッシュ.transform.childCount > 0)
            {
                GameObject _補充カード = Instantiate(ゲームマネジャー._プレファブ_カード, _自分のデッキ.transform, false);
                _補充カード.GetComponent<図鑑>()._カード名 = _選択したカードの名前;
                _補充カード.transform.localPosition = Vector3.zero;
                _補充カード.transform.localRotation = Quaternion.Euler(0, 0, 0);
                _補充カード.transform.localScale = new Vector3(1, 1, 1);
                // Append returns the sequence, so this SetEase applies to the sequence as a whole.
                // The card flies to the world origin while doubling in scale over 0.25s, then
                // shrinks back to the field scale over another 0.25s.
                DG.Tweening.DOTween.Sequence()
                .Append(_補充カード.transform.DOMove(new Vector3(0, 0, 0), 0.25f, false))
                .SetEase(DG.Tweening.Ease.OutSine)
                .Join(_補充カード.transform.DOScale(フィールド上カードの大きさ倍率 * 2, 0.25f))
                .Append(_補充カード.transform.DOScale(フィールド上カードの大きさ倍率, 0.25f).SetEase(DG.Tweening.Ease.Linear))
                .AppendCallback(() =>
                {
                    // カードコントローラー is switched on only after the roughly 0.5s animation ends, so the
                    // card cannot be controlled while it is still moving.
                    _補充カード.GetComponent<カードコントローラー>().enabled = true;
                });
                // The own discard loses its last child, unlike the opponent step, which takes its
                // first child. Unity's Destroy is deferred to the end of the frame, so childCount
                // reads later in this frame still include this object.
                Destroy(_自分のトラッシュ.transform.GetChild(_自分のトラッシュ.transform.childCount - 1).gameObject);
            }
            // The effect only plays while _テーブル2 is active in the hierarchy.
            if (_テーブル2.activeInHierarchy && _相手のトラッシュ.transform.childCount > 0)
                _エフェクトの処理._トラッシュ置き場エフェクト("効果カード");
            if (_相手のトラッシュ.transform.childCount > 0)
            {
                // This disables トラッシュ置き場 on the image and then pulses the image to 1.25 times the
                // field scale and back, in 0.2s for each half.
                DG.Tweening.DOTween.Sequence()
                   .AppendCallback(() => { _トラッシュ置き場画像[1].GetComponent<トラッシュ置き場>().enabled = false; })
                   .Append(_トラッシュ置き場画像[1].transform.DOScale(フィールド上カードの大きさ倍率 * 1.25f, 0.2f)).SetEase(DG.Tweening.Ease.OutSine)
                   .Append(_トラッシュ置き場画像[1].transform.DOScale(フィールド上カードの大きさ倍率, 0.2f).SetEase(DG.Tweening.Ease.Linear));

                // The name is taken from the opponent's first discard child before that child is
                // destroyed further down. The order matters because the tag must be read while the
                // object still exists.
                _選択したカードの名前 = ("デッキ数", _相手のトラッシュ.transform.GetChild(0).gameObject.tag);
                // This card uses the name-based prefab and is named after the opponent's first
                // discarded card, so it recreates that card in this deck.
                GameObject _補充カード = Instantiate(ゲームマネジャー._プレファブ_名前からカード作る, _自分のデッキ.transform, false);
                _補充カード.GetComponent<図鑑>()._カード名 = _選択したカードの名前;
                _補充カード.transform.localPosition = Vector3.zero;
                _補充カード.transform.localRotation = Quaternion.Euler(0, 0, 0);
                _補充カード.transform.localScale = new Vector3(1, 1, 1);
                DG.Tweening.DOTween.Sequence()
                .Append(_補充カード.transform.DOMove(new Vector3(0, 0, 0), 0.25f, false))
                .SetEase(DG.Tweening.Ease.OutSine)
                .Join(_補充カード.transform.DOScale(フィールド上カードの大きさ倍率 * 2, 0.25f))
                .Append(_補充カード.transform.DOScale(フィールド上カードの大きさ倍率, 0.25f).SetEase(DG.Tweening.Ease.Linear))
                .AppendCallback(() =>
                {
                    _補充カード.GetComponent<カードコントローラー>().enabled = true;
                });
                // This destroys index 0, the same child whose tag was read above.
                Destroy(_相手のトラッシュ.transform.GetChild(0).gameObject);
            }
        }
        else
        {
            // Mirrors the プレイアブル branch, except that no trash effect plays.
            if (_自分のトラッシュ.transform.childCount > 0)
            {
                GameObject _補充カード = Instantiate(ゲームマネジャー._プレファブ_カード, _自分のデッキ.transform, false);
                _補充カード.GetComponent<図鑑>()._カード名 = _選択したカードの名前;
                _補充カード.transform.localPosition = Vector3.zero;
                _補充カード.transform.localRotation = Quaternion.Euler(0, 0, 0);
                _補充カード.transform.localScale = new Vector3(1, 1, 1);
                DG.Tweening.DOTween.Sequence()
                .Append(_補充カード.transform.DOMove(new Vector3(0, 0, 0), 0.25f, false))
                .SetEase(DG.Tweening.Ease.OutSine)
                .Join(_補充カード.transform.DOScale(フィールド上カードの大きさ倍率 * 2, 0.25f))
                .Append(_補充カード.transform.DOScale(フィールド上カードの大きさ倍率, 0.25f).SetEase(DG.Tweening.Ease.Linear))
                .AppendCallback(() =>
                {
                    _補充カード.GetComponent<カードコントローラー>().enabled = true;
                });
                Destroy(_自分のトラッシュ.transform.GetChild(_自分のトラッシュ.transform.childCount - 1).gameObject);
            }
            // The pulse here uses _トラッシュ置き場画像[0] instead of [1].
            if (_相手のトラッシュ.transform.childCount > 0)
            {
                DG.Tweening.DOTween.Sequence()
                  .AppendCallback(() => { _トラッシュ置き場画像[0].GetComponent<トラッシュ置き場>().enabled = false; })
                  .Append(_トラッシュ置き場画像[0].transform.DOScale(フィールド上カードの大きさ倍率 * 1.25f, 0.2f)).SetEase(DG.Tweening.Ease.OutSine)
                  .Append(_トラッシュ置き場画像[0].transform.DOScale(フィールド上カードの大きさ倍率, 0.2f).SetEase(DG.Tweening.Ease.Linear));

                _選択したカードの名前 = ("デッキ数", _相手のトラッシュ.transform.GetChild(0).gameObject.tag);
                GameObject _補充カード = Instantiate(ゲームマネジャー._プレファブ_名前からカード作る, _自分のデッキ.transform, false);
                _補充カード.GetComponent<図鑑>()._カード名 = _選択したカードの名前;
                _補充カード.transform.localPosition = Vector3.zero;
                _補充カード.transform.localRotation = Quaternion.Euler(0, 0, 0);
                _補充カード.transform.localScale = new Vector3(1, 1, 1);
                DG.Tweening.DOTween.Sequence()
                .Append(_補充カード.transform.DOMove(new Vector3(0, 0, 0), 0.25f, false))
                .SetEase(DG.Tweening.Ease.OutSine)
                .Join(_補充カード.transform.DOScale(フィールド上カードの大きさ倍率 * 2, 0.25f))
                .Append(_補充カード.transform.DOScale(フィールド上カードの大きさ倍率, 0.25f).SetEase(DG.Tweening.Ease.Linear))
                .AppendCallback(() =>
                {
                    _補充カード.GetComponent<カードコントローラー>().enabled = true;
                });
                Destroy(_相手のトラッシュ.transform.GetChild(0).gameObject);
            }
        }
        yield return null;
    }

    public void _相手のデッキからカードをコピーしてデッキに入れる() => StartCoroutine(_相手のデッキからカードをコピーしてデッキに入れる_I());
    /// <summary>
    /// Adds to a deck a copy of a random card from the other side's deck, picked by tag. The source
    /// card stays where it is.
    /// </summary>
    IEnumerator _相手のデッキからカードをコピーしてデッキに入れる_I()
    {
        if (gameObject.tag == "プレイアブル")
        {

            // Next(n) returns a value from 0 to n-1, so every card in the deck can be picked. An
            // empty deck leaves the method without adding a card.
            int _数 = _敵情報.transform.Find("デッキ").transform.childCount;
            if (_数 == 0) yield break;
            // The opponent deck is found by the child name デッキ under _敵情報. The chosen child's tag
            // becomes the card name for the new copy.
            _選択したカードの名前 = ("デッキ数", _敵情報.transform.Find("デッキ").GetChild(ゲームマネジャー._乱数.Next(_数)).tag);
            GameObject _補充カード = Instantiate(ゲームマネジャー._プレファブ_名前からカード作る, _自分のデッキ.transform, false);
            _補充カード.GetComponent<図鑑>()._カード名 = _選択したカードの名前;
            _補充カード.transform.localPosition = Vector3.zero;
            _補充カード.transform.localRotation = Quaternion.Euler(0, 0, 0);
            _補充カード.transform.localScale = new Vector3(1, 1, 1);
            DG.Tweening.DOTween.Sequence()
            .Append(_補充カード.transform.DOMove(new Vector3(0, 0, 0), 0.25f, false))
            .SetEase(DG.Tweening.Ease.OutSine)
            .Join(_補充カード.transform.DOScale(フィールド上カードの大きさ倍率 * 2, 0.25f))
            .Append(_補充カード.transform.DOScale(フィールド上カードの大きさ倍率, 0.25f).SetEase(DG.Tweening.Ease.Linear))
            .AppendCallback(() =>
            {
                _補充カード.GetComponent<カードコントローラー>().enabled = true;
            });
        }
        else
        {
            // Mirrors the first branch from the other side. It reads the playable deck and exits
            // without adding a card when that deck is empty.
            int _数 = _プレイアブル情報.transform.Find("デッキ").transform.childCount;
            if (_数 == 0) yield break;
            _選択したカードの名前 = ("デッキ数", _プレイアブル情報.transform.Find("デッキ").GetChild(ゲームマネジャー._乱数.Next(_数)).tag);
            // This copy goes into _敵のデッキ rather than _自分のデッキ.
            GameObject _補充カード = Instantiate(ゲームマネジャー._プレファブ_名前からカード作る, _敵のデッキ.transform, false);
            _補充カード.GetComponent<図鑑>()._カード名 = _選択したカードの名前;
            _補充カード.transform.localPosition = Vector3.zero;
            _補充カード.transform.localRotation = Quaternion.Euler(0, 0, 0);
            _補充カード.transform.localScale = new Vector3(1, 1, 1);
            // Only copies placed in the enemy deck call _良好 on 敵カード表示切り替え.
            _補充カード.GetComponent<敵カード表示切り替え>()._良好();
            // Unlike the other branch, this sequence has no final callback, so カードコントローラー is never
            // enabled on the enemy's copy.
            DG.Tweening.DOTween.Sequence()
            .Append(_補充カード.transform.DOMove(new Vector3(0, 0, 0), 0.25f, false))
            .SetEase(DG.Tweening.Ease.OutSine)
            .Join(_補充カード.transform.DOScale(フィールド上カードの大きさ倍率 * 2, 0.25f))
            .Append(_補充カード.transform.DOScale(フィールド上カードの大きさ倍率, 0.25f).SetEase(DG.Tweening.Ease.Linear));
        }
        yield return null;
    }

    public void _ランダムにアイテムを消去() => StartCoroutine(_ランダムにアイテムを消去_I());
    /// <summary>
    /// Destroys one random item if any exist, then raises the うごめく間隙 coin counters. The counters
    /// rise even when the slot is empty.
    /// </summary>
    IEnumerator _ランダムにアイテムを消去_I()
    {
        if (_アイテムスロット.childCount > 0)
        {
            // The children are gathered into a list first, so that one of them can be picked by
            // index.
            System.Collections.Generic.List<Transform> _補充アイテムリスト = new System.Collections.Generic.List<Transform>();
            foreach (Transform _アイテム in _アイテムスロット)
            {
                _補充アイテムリスト.Add(_アイテム);
            }
            // UnityEngine.Random.Range with int arguments excludes the upper bound, so any index
            // from 0 to Count - 1 can be picked. For 3 items, that is 0, 1 or 2.
            Transform _ランダムなアイテム = _補充アイテムリスト[Random.Range(0, _補充アイテムリスト.Count)];
            string _ランダムなアイテム名 = _ランダムなアイテム.gameObject.name;
            // The coroutine ends right after this sequence is built. The removal and the counter
            // changes happen later, when the sequence reaches them.
            DG.Tweening.DOTween.Sequence()
            .Play()
            .AppendCallback(() =>
            {
                // First, the item-removal event is shown with the chosen item's name. The item
                // then waits 2.25s and fades its CanvasGroup to alpha 0 over 0.5s.
                GameObject _アイテム消去 = Instantiate(_特殊イベント一覧.Find("アイテム消去").gameObject, _ゲーム画面, false);
                _アイテム消去.transform.localPosition = Vector3.zero;
                _アイテム消去.GetComponent<アイテム消去>()._アイテム消去(_ランダムなアイテム.gameObject.name);
            })
            .AppendInterval(2.25f)
            .Append(DOTweenModuleUI.DOFade(_ランダムなアイテム.GetComponent<CanvasGroup>(), 0f, 0.5f))
            .AppendCallback(() =>
            {
                // The item object is destroyed only after its fade has finished.
                Destroy(_ランダムなアイテム.gameObject);
            })
            .AppendInterval(0.35f)
            .AppendCallback(() =>
            {
                // After a further 0.35s, the coin-rate event is shown.
                GameObject _アイテム消去 = Instantiate(_特殊イベント一覧.Find("うごめく間隙.個の簒奪").gameObject, _ゲーム画面, false);
                _アイテム消去.transform.localPosition = Vector3.zero;
                _アイテム消去.GetComponent<アイテム消去>()._アイテム消去("コインの雨UP×" + 図鑑._うごめく間隙_レート倍率);
                // The pre-increment runs first. For example, if _うごめく間隙_コイン倍率 was 2, it becomes 3,
                // and 3 is added to the バフドレイン total.
                バフドレイン._うごめく間隙_コイン倍率図鑑 += ++_うごめく間隙_コイン倍率;
                ++ゲームマネジャー._アイテムが破壊された回数;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._効果音呼び出し(85);
                // The rate is set from the running count of destroyed items, not incremented, so
                // it matches that count after each use.
                _うごめく間隙_レート倍率 = ゲームマネジャー._アイテムが破壊された回数;
                // The collection entry 299 is unlocked once the rate reaches 100, provided
                // DataManager records none of item 299 yet.
                if(DataManager.アイテム_取得数[299] == 0 && _うごめく間隙_レート倍率 >= 100)
                {
                    _図鑑.GetComponent<図鑑>()._キー別図鑑呼び出し(299);
                }
            });
        }
        else
        {
            // With no items there is nothing to fade or destroy, so only the 0.35s wait and the
            // counter step remain.
            DG.Tweening.DOTween.Sequence()
            .Play()
            .AppendInterval(0.35f)
            .AppendCallback(() =>
            {
                GameObject _アイテム消去 = Instantiate(_特殊イベント一覧.Find("うごめく間隙.個の簒奪").gameObject, _ゲーム画面, false);
                _アイテム消去.transform.localPosition = Vector3.zero;
                // This message reads 図鑑._うごめく間隙_レート倍率, but the item branch above writes _うごめく間隙_レート倍率. The
                // displayed figure comes from whatever the former holds at this moment.
                _アイテム消去.GetComponent<アイテム消去>()._アイテム消去("コインの雨UP×" + 図鑑._うごめく間隙_レート倍率);
                バフドレイン._うごめく間隙_コイン倍率図鑑 += ++_うごめく間隙_コイン倍率;
                ++ゲームマネジャー._アイテムが破壊された回数;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._効果音呼び出し(85);
                _うごめく間隙_レート倍率 = ゲームマネジャー._アイテムが破壊された回数;
                if (DataManager.アイテム_取得数[299] == 0 && _うごめく間隙_レート倍率 >= 100)
                {
                    _図鑑.GetComponent<図鑑>()._キー別図鑑呼び出し(299);
                }
            });
        }
        yield return null;
    }
}
