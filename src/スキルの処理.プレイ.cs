/*
 * Applies the play-time effects of a set of skills by reading and rewriting the power of the enemy
 * and ally cards in five board columns, plus static counters on ゲームマネジャー such as coins, credit
 * points, life points, per-column poison counts and the in-battle flag. Each skill method takes a
 * completion callback, and most of them invoke it synchronously once their changes are applied. An
 * enemy column counts as occupied when its transform has a child, and the enemy is child 0 with an
 * 敵の処理 component. An ally column counts as occupied when its first child has a child, and the
 * power sits on the column's own カードプレイ時の処理 component. Sounds are requested by integer index
 * through the ゲームマネジャー component, and effects are requested through _エフェクトの処理 by column and by a
 * string key.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using DG.Tweening;

public partial class スキルの処理 : MonoBehaviour
{
    public void _硬血プレイ(System.Action _スキル効果終了)
    {

    }


    /// <summary>
    /// Cuts every enemy whose current power is above its power at creation back down to that
    /// creation power. The amount removed in each column is then added to the ally in the same
    /// column.
    /// </summary>
    public void _隕石プレイ(System.Action _スキル効果終了)
    {
        // A column keeps 0 here when it has no enemy or its enemy has no excess power, and the
        // ally pass below skips any column with 0.
        int _1列目敵ダメージ = 0;
        int _2列目敵ダメージ = 0;
        int _3列目敵ダメージ = 0;
        int _4列目敵ダメージ = 0;
        int _5列目敵ダメージ = 0;

        // Only child 0 of the column is read, so one enemy per column is assumed; an empty column
        // is skipped without sound or effect.
        if (_敵1列目.childCount > 0)
        {
            if (_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー > _敵1列目.GetChild(0).GetComponent<敵の処理>()._生成時のパワー)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95);
                _エフェクトの処理._1列目敵エフェクト("魔術-赤");
                // Example: power 13 with a creation power of 8 gives a damage of 5, and the next
                // line leaves the enemy at 8.
                _1列目敵ダメージ = _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _敵1列目.GetChild(0).GetComponent<敵の処理>()._生成時のパワー;
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _1列目敵ダメージ;
            }
        }
        if(_敵2列目.childCount > 0)
        {
            if (_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー > _敵2列目.GetChild(0).GetComponent<敵の処理>()._生成時のパワー)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95);
                _エフェクトの処理._2列目敵エフェクト("魔術-赤");
                _2列目敵ダメージ = _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _敵2列目.GetChild(0).GetComponent<敵の処理>()._生成時のパワー;
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _2列目敵ダメージ;
            }
        }
        if (_敵3列目.childCount > 0)
        {
            if (_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー > _敵3列目.GetChild(0).GetComponent<敵の処理>()._生成時のパワー)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95);
                _エフェクトの処理._3列目敵エフェクト("魔術-赤");
                _3列目敵ダメージ = _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _敵3列目.GetChild(0).GetComponent<敵の処理>()._生成時のパワー;
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _3列目敵ダメージ;
            }
        }
        if(_敵4列目.childCount > 0)
        {
            if (_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー > _敵4列目.GetChild(0).GetComponent<敵の処理>()._生成時のパワー)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95);
                _エフェクトの処理._4列目敵エフェクト("魔術-赤");
                _4列目敵ダメージ = _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _敵4列目.GetChild(0).GetComponent<敵の処理>()._生成時のパワー;
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _4列目敵ダメージ;
            }
        }
        if(_敵5列目.childCount > 0)
        {
            if (_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー > _敵5列目.GetChild(0).GetComponent<敵の処理>()._生成時のパワー)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95);
                _エフェクトの処理._5列目敵エフェクト("魔術-赤");
                _5列目敵ダメージ = _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _敵5列目.GetChild(0).GetComponent<敵の処理>()._生成時のパワー;
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _5列目敵ダメージ;
            }
        }



        // This pass must run after the enemy pass because it reads the damage values that pass
        // computed. An ally gains power only if the column holds an ally card and the damage there
        // is above 0.
        if (_味方1列目.transform.GetChild(0).childCount > 0 && _1列目敵ダメージ > 0)
        {
            _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー + _1列目敵ダメージ;
            _エフェクトの処理._1列目味方エフェクト("魔術-赤");
        }
        if (_味方2列目.transform.GetChild(0).childCount > 0 && _2列目敵ダメージ > 0)
        {
            _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー + _2列目敵ダメージ;
            _エフェクトの処理._2列目味方エフェクト("魔術-赤");
        }
        if (_味方3列目.transform.GetChild(0).childCount > 0 && _3列目敵ダメージ > 0)
        {
            _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー + _3列目敵ダメージ;
            _エフェクトの処理._3列目味方エフェクト("魔術-赤");
        }
        if (_味方4列目.transform.GetChild(0).childCount > 0 && _4列目敵ダメージ > 0)
        {
            _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー + _4列目敵ダメージ;
            _エフェクトの処理._4列目味方エフェクト("魔術-赤");
        }
        if (_味方5列目.transform.GetChild(0).childCount > 0 && _5列目敵ダメージ > 0)
        {
            _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー + _5列目敵ダメージ;
            _エフェクトの処理._5列目味方エフェクト("魔術-赤");
        }



        // Runs synchronously, after all enemy and ally changes are applied.
        _スキル効果終了();
    }







    /// <summary>
    /// Rounds the power of every enemy and every ally on the board down to a multiple of ten.
    /// </summary>
    public void _ハリケーンプレイ(System.Action _スキル効果終了)
    {
        // The effect is played once, on enemy column 3 only, and the sound is played once,
        // whatever the board holds.
        _エフェクトの処理._3列目敵エフェクト("雨-紫");
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(96);

        if (_敵1列目.childCount > 0)
        {
            // Integer division truncates, so 47 becomes 40 and 9 becomes 0. A negative value
            // truncates toward zero, so -15 becomes -10.
            int _1列目敵パワー = _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー / 10 * 10;
            _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _1列目敵パワー;
        }
        if (_敵2列目.childCount > 0)
        {
            int _2列目敵パワー = _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー / 10 * 10;
            _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _2列目敵パワー;
        }
        if (_敵3列目.childCount > 0)
        {
            int _3列目敵パワー = _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー / 10 * 10;
            _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _3列目敵パワー;
        }
        if (_敵4列目.childCount > 0)
        {
            int _4列目敵パワー = _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー / 10 * 10;
            _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _4列目敵パワー;
        }
        if (_敵5列目.childCount > 0)
        {
            int _5列目敵パワー = _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー / 10 * 10;
            _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _5列目敵パワー;
        }



        // Allies are rounded the same way, after the enemies. Empty ally columns are left
        // untouched.
        if (_味方1列目.transform.GetChild(0).childCount > 0)
        {
            int _1列目味方パワー = _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー /10 * 10;
            _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _1列目味方パワー;
        }
        if (_味方2列目.transform.GetChild(0).childCount > 0)
        {
            int _2列目味方パワー = _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー / 10 * 10;
            _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _2列目味方パワー;
        }
        if (_味方3列目.transform.GetChild(0).childCount > 0)
        {
            int _3列目味方パワー = _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー / 10 * 10;
            _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _3列目味方パワー;
        }
        if (_味方4列目.transform.GetChild(0).childCount > 0)
        {
            int _4列目味方パワー = _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー / 10 * 10;
            _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _4列目味方パワー;
        }
        if (_味方5列目.transform.GetChild(0).childCount > 0)
        {
            int _5列目味方パワー = _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー / 10 * 10;
            _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _5列目味方パワー;
        }
        _スキル効果終了();

    }


    //経営破綻
    public void _サービスプレイ(System.Action _スキル効果終了)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(15);
        _エフェクトの処理._リーダーエフェクト("コインロスト");
        _エフェクトの処理._リーダーエフェクト("キラキラ");
        // The doubled amount must be taken before the coins are zeroed on the next line. Example:
        // 7 coins leave 0 coins and add 14 credit points; with 0 coins only the sound and effects
        // happen.
        int _2倍の数 = ゲームマネジャー._所持コイン * 2;
        ゲームマネジャー._所持コイン = 0;
        ゲームマネジャー._信用ポイント = ゲームマネジャー._信用ポイント + _2倍の数;

        _スキル効果終了();

    }


    //分解
    public void _解体プレイ(System.Action _スキル効果終了)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
        _エフェクトの処理._リーダーエフェクト("コインゲット");
        // Adds a flat 2 coins, with no cap shown here.
        ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン + 2;
        _スキル効果終了();
    }


    //ガンマ線
    public void _ガンマ線プレイ(System.Action _スキル効果終了)
    {
        // The skill's changes and the completion callback both run inside the callback that
        // _30Sロード is given. Completion is therefore deferred until that coroutine calls back, and
        // it never happens if the coroutine stops first or never calls back.
        StartCoroutine(_30Sロード(() =>
        {
            _エフェクトの処理._3列目敵エフェクト("ガンマ-青");
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);

            if (_敵1列目.childCount > 0)
            {
                // Each present enemy is set to exactly 999, whatever its power was before; empty
                // columns are skipped.
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 999;
            }
            if (_敵2列目.childCount > 0)
            {
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 999;
            }
            if (_敵3列目.childCount > 0)
            {
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 999;
            }
            if (_敵4列目.childCount > 0)
            {
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 999;
            }
            if (_敵5列目.childCount > 0)
            {
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 999;
            }


            _スキル効果終了();
        }));
    }



    //ヘンタイダンス
    public void _ヘンタイダンスプレイ(System.Action _スキル効果終了)
    {
        // Only columns whose ally card object carries the tag "ヘンタイ" are affected. Each matching
        // column is handled on its own, so several columns can gain poison in one play.
        if (_味方1列目.transform.GetChild(0).childCount > 0)
        {
            if (_味方1列目.transform.GetChild(0).GetChild(0).tag == "ヘンタイ")
            {
                _エフェクトの処理._1列目敵エフェクト("毒液-青"); 
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
                // Poison accumulates: a column already at 2 goes to 5, and the count is kept in a
                // static field per column.
                ゲームマネジャー._1列目の毒数 = ゲームマネジャー._1列目の毒数 + 3;
                // The poison display assumes that the placement object's child 1 holds a Text in
                // its own child 0. The text is written before the display is made visible.
                _設置場所1列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の毒数.ToString();
                _設置場所1列目.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
        if (_味方2列目.transform.GetChild(0).childCount > 0)
        {
            if (_味方2列目.transform.GetChild(0).GetChild(0).tag == "ヘンタイ")
            {
                _エフェクトの処理._2列目敵エフェクト("毒液-青");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
                ゲームマネジャー._2列目の毒数 = ゲームマネジャー._2列目の毒数 + 3;
                _設置場所2列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の毒数.ToString();
                _設置場所2列目.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
        if (_味方3列目.transform.GetChild(0).childCount > 0)
        {
            if (_味方3列目.transform.GetChild(0).GetChild(0).tag == "ヘンタイ")
            {
                _エフェクトの処理._3列目敵エフェクト("毒液-青");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
                ゲームマネジャー._3列目の毒数 = ゲームマネジャー._3列目の毒数 + 3;
                _設置場所3列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の毒数.ToString();
                _設置場所3列目.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
        if (_味方4列目.transform.GetChild(0).childCount > 0)
        {
            if (_味方4列目.transform.GetChild(0).GetChild(0).tag == "ヘンタイ")
            {
                _エフェクトの処理._4列目敵エフェクト("毒液-青");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
                ゲームマネジャー._4列目の毒数 = ゲームマネジャー._4列目の毒数 + 3;
                _設置場所4列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の毒数.ToString();
                _設置場所4列目.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
        if (_味方5列目.transform.GetChild(0).childCount > 0)
        {
            if (_味方5列目.transform.GetChild(0).GetChild(0).tag == "ヘンタイ")
            {
                _エフェクトの処理._5列目敵エフェクト("毒液-青");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
                ゲームマネジャー._5列目の毒数 = ゲームマネジャー._5列目の毒数 + 3;
                _設置場所5列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の毒数.ToString();
                _設置場所5列目.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
        _スキル効果終了();
    }



    public void _幽霊プレイ(System.Action _スキル効果終了)
    {
        // Every filled column, including ones whose power is already 0.
        List<Transform> _味方がいる列リスト = new List<Transform>();

        // Candidates are added in column order 1 to 5, so each list index stands for one column.
        if (_味方1列目.transform.GetChild(0).childCount > 0)
        {
            _味方がいる列リスト.Add(_味方1列目.transform);
        }
        if (_味方2列目.transform.GetChild(0).childCount > 0)
        {
            _味方がいる列リスト.Add(_味方2列目.transform);
        }
        if (_味方3列目.transform.GetChild(0).childCount > 0)
        {
            _味方がいる列リスト.Add(_味方3列目.transform);
        }
        if (_味方4列目.transform.GetChild(0).childCount > 0)
        {
            _味方がいる列リスト.Add(_味方4列目.transform);
        }
        if (_味方5列目.transform.GetChild(0).childCount > 0)
        {
            _味方がいる列リスト.Add(_味方5列目.transform);
        }

        if (_味方がいる列リスト.Count > 0)
        {
            // Random.Range with int arguments excludes the upper bound, so every filled column is
            // equally likely. The Count check above keeps the range from being empty.
            Transform _選ばれたtransform = _味方がいる列リスト[Random.Range(0, _味方がいる列リスト.Count)];
            // The effect column is chosen by matching the transform's name to 味方配置場所0 through
            // 味方配置場所4. If the name matches none of these, no effect plays, but the life point and
            // power changes below still apply.
            if (_選ばれたtransform.name == "味方配置場所0")
            {
                _エフェクトの処理._1列目味方エフェクト("幽霊-ハート");
            }
            else if (_選ばれたtransform.name == "味方配置場所1")
            {
                _エフェクトの処理._2列目味方エフェクト("幽霊-ハート");
            }
            else  if (_選ばれたtransform.name == "味方配置場所2")
            {
                _エフェクトの処理._3列目味方エフェクト("幽霊-ハート");
            }
            else if (_選ばれたtransform.name == "味方配置場所3")
            {
                _エフェクトの処理._4列目味方エフェクト("幽霊-ハート");
            }
            else if (_選ばれたtransform.name == "味方配置場所4")
            {
                _エフェクトの処理._5列目味方エフェクト("幽霊-ハート");
            }
            // The life gain and the zeroed power happen once, to the one chosen column.
            ゲームマネジャー._ライフポイント++;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(19);
            _選ばれたtransform.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
        }
        _スキル効果終了();
    }



    //死
    public void _ねこの死プレイ(System.Action _スキル効果終了)
    {
        // Empty columns keep 0 here. They are left out of the list and skipped when matching the
        // minimum below.
        int _1列目敵の値 = 0;
        int _2列目敵の値 = 0;
        int _3列目敵の値 = 0;
        int _4列目敵の値 = 0;
        int _5列目敵の値 = 0;

        // Only occupied enemy columns add their power, so an empty column's 0 cannot become the
        // minimum.
        List<int> _14リスト = new List<int>();

        if (_敵1列目.childCount > 0)
        {
            _1列目敵の値 = _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _14リスト.Add(_1列目敵の値);
        }
        if (_敵2列目.childCount > 0)
        {
            _2列目敵の値 = _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _14リスト.Add(_2列目敵の値);
        }
        if (_敵3列目.childCount > 0)
        {
            _3列目敵の値 = _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _14リスト.Add(_3列目敵の値);
        }
        if (_敵4列目.childCount > 0)
        {
            _4列目敵の値 = _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _14リスト.Add(_4列目敵の値);
        }
        if (_敵5列目.childCount > 0)
        {
            _5列目敵の値 = _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _14リスト.Add(_5列目敵の値);
        }

        // This large sentinel keeps the list from being empty, so Min does not throw when there
        // are no enemies. In that case the minimum equals the sentinel, and the occupancy checks
        // below stop any column from matching it.
        _14リスト.Add(999999999);

        int _最小値 = Enumerable.Min(_14リスト);

        List<Transform> _リストの最小値のオブジェクト = new List<Transform>();
        // Every enemy whose power equals the minimum is collected. Example: powers 3, 7 and 3 give
        // two candidates, columns 1 and 3.
        if (_敵1列目.childCount > 0 && _最小値 == _1列目敵の値)
        {
            _リストの最小値のオブジェクト.Add(_敵1列目.GetChild(0));
        }
        if(_敵2列目.childCount > 0 && _最小値 == _2列目敵の値)
        {
            _リストの最小値のオブジェクト.Add(_敵2列目.GetChild(0));
        }
        if(_敵3列目.childCount > 0 && _最小値 == _3列目敵の値)
        {
            _リストの最小値のオブジェクト.Add(_敵3列目.GetChild(0));
        }
        if(_敵4列目.childCount > 0 && _最小値 == _4列目敵の値)
        {
            _リストの最小値のオブジェクト.Add(_敵4列目.GetChild(0));
        }
        if(_敵5列目.childCount > 0 && _最小値 == _5列目敵の値)
        {
            _リストの最小値のオブジェクト.Add(_敵5列目.GetChild(0));
        }

        Transform _味方で選ばれたのオブジェクト = null;
        if(_リストの最小値のオブジェクト.Count != 0)
        {
            // One tied candidate is drawn at random, and Random.Range excludes the upper bound.
            _味方で選ばれたのオブジェクト = _リストの最小値のオブジェクト[Random.Range(0, _リストの最小値のオブジェクト.Count)];
        }

        if (_味方で選ばれたのオブジェクト != null)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(97);
            // Here the selection is the enemy itself, so the effect column comes from its parent's
            // name, 敵配置場所0 through 敵配置場所4.
            if (_味方で選ばれたのオブジェクト.parent.name == "敵配置場所0")
            {
                _エフェクトの処理._1列目敵エフェクト("デス-青");
            }
            else if (_味方で選ばれたのオブジェクト.parent.name == "敵配置場所1")
            {
                _エフェクトの処理._2列目敵エフェクト("デス-青");
            }
            else if (_味方で選ばれたのオブジェクト.parent.name == "敵配置場所2")
            {
                _エフェクトの処理._3列目敵エフェクト("デス-青");
            }
            else if (_味方で選ばれたのオブジェクト.parent.name == "敵配置場所3")
            {
                _エフェクトの処理._4列目敵エフェクト("デス-青");
            }
            else if (_味方で選ばれたのオブジェクト.parent.name == "敵配置場所4")
            {
                _エフェクトの処理._5列目敵エフェクト("デス-青");
            }

            // Only the chosen enemy's power is set to 0; the other tied enemies keep theirs.
            _味方で選ばれたのオブジェクト.GetComponent<敵の処理>()._敵のパワー = 0;
        }





        // The same minimum search now runs over the allies, after the enemy has already been
        // zeroed.
        int _1列目味方の値 = 0;
        int _2列目味方の値 = 0;
        int _3列目味方の値 = 0;
        int _4列目味方の値 = 0;
        int _5列目味方の値 = 0;

        List<int> _50リスト = new List<int>();

        if (_味方1列目.transform.GetChild(0).childCount > 0)
        {
            _1列目味方の値 = _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
            _50リスト.Add(_1列目味方の値);
        }
        if (_味方2列目.transform.GetChild(0).childCount > 0)
        {
            _2列目味方の値 = _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
            _50リスト.Add(_2列目味方の値);
        }
        if (_味方3列目.transform.GetChild(0).childCount > 0)
        {
            _3列目味方の値 = _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
            _50リスト.Add(_3列目味方の値);
        }
        if (_味方4列目.transform.GetChild(0).childCount > 0)
        {
            _4列目味方の値 = _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
            _50リスト.Add(_4列目味方の値);
        }
        if (_味方5列目.transform.GetChild(0).childCount > 0)
        {
            _5列目味方の値 = _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
            _50リスト.Add(_5列目味方の値);
        }

        // The same sentinel makes Min safe when no ally column is occupied.
        _50リスト.Add(999999999);

        int _味方最小値 = Enumerable.Min(_50リスト);

        // Each column whose stored value equals the minimum becomes a candidate, so tied allies
        // give several choices.
        List<Transform> _味方リストの最小値のオブジェクト = new List<Transform>();
        if(_味方最小値 == _1列目味方の値)
        {
            _味方リストの最小値のオブジェクト.Add(_味方1列目.transform);
        }
        if(_味方最小値 == _2列目味方の値)
        {
            _味方リストの最小値のオブジェクト.Add(_味方2列目.transform);
        }
        if(_味方最小値 == _3列目味方の値)
        {
            _味方リストの最小値のオブジェクト.Add(_味方3列目.transform);
        }
        if(_味方最小値 == _4列目味方の値)
        {
            _味方リストの最小値のオブジェクト.Add(_味方4列目.transform);
        }
        if(_味方最小値 == _5列目味方の値)
        {
            _味方リストの最小値のオブジェクト.Add(_味方5列目.transform);
        }

        Transform _敵で選ばれたのオブジェクト = null;
        if (_味方リストの最小値のオブジェクト.Count != 0)
         {
            _敵で選ばれたのオブジェクト = _味方リストの最小値のオブジェクト[Random.Range(0, _味方リストの最小値のオブジェクト.Count)];
        }

        if (_敵で選ばれたのオブジェクト != null)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(97);
            if (_敵で選ばれたのオブジェクト.name == "味方配置場所0")
            {
                _エフェクトの処理._1列目味方エフェクト("デス-青");
            }
            else if (_敵で選ばれたのオブジェクト.name == "味方配置場所1")
            {
                _エフェクトの処理._2列目味方エフェクト("デス-青");
            }
            else if (_敵で選ばれたのオブジェクト.name == "味方配置場所2")
            {
                _エフェクトの処理._3列目味方エフェクト("デス-青");
            }
            else if (_敵で選ばれたのオブジェクト.name == "味方配置場所3")
            {
                _エフェクトの処理._4列目味方エフェクト("デス-青");
            }
            else if (_敵で選ばれたのオブジェクト.name == "味方配置場所4")
            {
                _エフェクトの処理._5列目味方エフェクト("デス-青");
            }

            // The chosen ally is zeroed through its column's カードプレイ時の処理 component.
            _敵で選ばれたのオブジェクト.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
        }

        _スキル効果終了();
    }

    public void _狼火プレイ(System.Action _スキル効果終了)
    {
        // Example: with 1 extra global skill damage and 2 extra damage for this skill, each
        // present enemy loses 7.
        int _訓練効果 = (4 + ゲームマネジャー._追加スキルダメージ) + _このスキルの追加ダメージ;

        if (_敵1列目.childCount > 0)
        {
                _エフェクトの処理._1列目敵エフェクト("毒液2-緑");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
                // No lower bound is applied here, so an enemy below the damage value ends with a
                // negative power.
                _敵1列目.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵1列目.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _訓練効果;
        }
        if (_敵2列目.childCount > 0)
        {
                _エフェクトの処理._2列目敵エフェクト("毒液2-緑");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
                _敵2列目.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵2列目.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _訓練効果;
        }
        if (_敵3列目.childCount > 0)
        {
                _エフェクトの処理._3列目敵エフェクト("毒液2-緑");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
                _敵3列目.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵3列目.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _訓練効果;
        }
        if (_敵4列目.childCount > 0)
        {
                _エフェクトの処理._4列目敵エフェクト("毒液2-緑");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
                _敵4列目.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵4列目.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _訓練効果;
        }
        if (_敵5列目.childCount > 0)
        {
                _エフェクトの処理._5列目敵エフェクト("毒液2-緑");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
                _敵5列目.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵5列目.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _訓練効果;
        }

        _スキル効果終了();
    }




    //基地
    public void _パワーを追加プレイ(System.Action _スキル効果終了)
    {
        // Each of these five variants handles one fixed column, 1 to 5. It plays sound 40 and the
        // "戦闘" effect only when that ally column is occupied, and no power value is changed here.
        if (_味方1列目.transform.GetChild(0).childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(40);
            _エフェクトの処理._1列目味方エフェクト("戦闘");
        }
    }
    

    public void _パワーを追加プレイ2(System.Action _スキル効果終了)
    {
        if (_味方2列目.transform.GetChild(0).childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(40);
            _エフェクトの処理._2列目味方エフェクト("戦闘");
        }
    }
    
    
    public void _パワーを追加プレイ3(System.Action _スキル効果終了)
    {
        if (_味方3列目.transform.GetChild(0).childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(40);
            _エフェクトの処理._3列目味方エフェクト("戦闘");
        }
    }
    
    
    public void _パワーを追加プレイ4(System.Action _スキル効果終了)
    {
        if (_味方4列目.transform.GetChild(0).childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(40);
            _エフェクトの処理._4列目味方エフェクト("戦闘");
        }
    }
    
    
    public void _パワーを追加プレイ5(System.Action _スキル効果終了)
    {
        if (_味方5列目.transform.GetChild(0).childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(40);
            _エフェクトの処理._5列目味方エフェクト("戦闘");
        }
    }


    //休戦
    public void _休戦プレイ(System.Action _スキル効果終了)
    {
        // Clears the static in-battle flag and then completes at once, with no sound or effect.
        ゲームマネジャー._戦闘中 = false;
        _スキル効果終了();
    }


    //毒カレー
    public void _毒カレープレイ(System.Action _スキル効果終了)
    {
        _エフェクトの処理._3列目敵エフェクト("大炎上2");
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(121);

        // Counts fruit across all five ally columns. Each column's child named "果物" must exist and
        // have at least five children, or Find or GetChild fails.
        int _各味方のフルーツ = 0;
        for (int i = 0; i < 5; i++)
        {
            // A slot counts only if it is active and its sprite is not named "blank", so the total
            // ranges from 0 to 25.
            if (_味方1列目.transform.Find("果物").GetChild(i).gameObject.activeSelf && _味方1列目.transform.Find("果物").GetChild(i).GetComponent<Image>().sprite.name != "blank")
            {
                _各味方のフルーツ++;
            }
            if (_味方2列目.transform.Find("果物").GetChild(i).gameObject.activeSelf && _味方2列目.transform.Find("果物").GetChild(i).GetComponent<Image>().sprite.name != "blank")
            {
                _各味方のフルーツ++;
            }
            if (_味方3列目.transform.Find("果物").GetChild(i).gameObject.activeSelf && _味方3列目.transform.Find("果物").GetChild(i).GetComponent<Image>().sprite.name != "blank")
            {
                _各味方のフルーツ++;
            }
            if (_味方4列目.transform.Find("果物").GetChild(i).gameObject.activeSelf && _味方4列目.transform.Find("果物").GetChild(i).GetComponent<Image>().sprite.name != "blank")
            {
                _各味方のフルーツ++;
            }
            if (_味方5列目.transform.Find("果物").GetChild(i).gameObject.activeSelf && _味方5列目.transform.Find("果物").GetChild(i).GetComponent<Image>().sprite.name != "blank")
            {
                _各味方のフルーツ++;
            }
        }

        // Example: 6 counted fruits with no extra damage give 22 - 6 = 16, dealt to every present
        // enemy.
        int _敵に与えるダメージ = (22 + ゲームマネジャー._追加スキルダメージ) + _このスキルの追加ダメージ - _各味方のフルーツ;
        // Clamping at 0 means a large fruit count can never raise enemy power.
        if (_敵に与えるダメージ < 0)
        {
            _敵に与えるダメージ = 0;
        }

        // The same damage applies to each occupied enemy column, and the result is not floored, so
        // power can go negative.
        if (_敵1列目.childCount > 0)
        {
            _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _敵に与えるダメージ;
        }
        if (_敵2列目.childCount > 0)
        {
            _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _敵に与えるダメージ;
        }
        if (_敵3列目.childCount > 0)
        {
            _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー= _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _敵に与えるダメージ;
        }
        if (_敵4列目.childCount > 0)
        {
            _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _敵に与えるダメージ;
        }
        if (_敵5列目.childCount > 0)
        {
            _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _敵に与えるダメージ;
        }


        _スキル効果終了();
    }


}
