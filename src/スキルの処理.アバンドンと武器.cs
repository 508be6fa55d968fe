/*
 * Applies skill effects across a board of five columns, each with an enemy slot (_敵1列目 to _敵5列目)
 * and an ally slot (_味方1列目 to _味方5列目). Each public method changes enemy or ally power, plays
 * numbered sounds through _ゲームマネジャー and triggers per-column visuals through _エフェクトの処理. Most of the
 * work runs inside DOTween DelayedCall callbacks, so power changes happen after the method
 * returns, and occupancy is re-checked when the callback fires. _アバンドン発動 is the exception: it
 * swaps ally cards at once and defers only the enabling of each new card's controller.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// For each ally column whose first child is on layer 11, removes that child, spawns the
    /// column's pending card (_未出現カード.ジェネレーター.結果) as a child of the column, schedules its
    /// controller to be enabled, then discards the pending card. Columns are handled one after
    /// another from 1 to 5, each on its own. GetChild(0) is read without a guard, so each ally
    /// column must have at least one child or Unity throws.
    /// </summary>
    public void _アバンドン発動()
    {
        // Reused by all five branches, so after the method it holds only the card spawned for the
        // last matching column.
        GameObject _補充カード = null;

        if (_味方1列目.transform.GetChild(0).gameObject.layer == 11)
        {
            ___ドラッグ中ではない_オブジェクト削除(_味方1列目.transform.GetChild(0).gameObject);
            // The spawn position is the column's anchoredPosition moved 270 down. For example,
            // (120, 40) becomes (120, -230).
            _補充カード = Instantiate(_味方1列目.GetComponent<カードプレイ時の処理>()._未出現カード.ジェネレーター.結果, _味方1列目.GetComponent<RectTransform>().anchoredPosition + new Vector2(0f, -270f), Quaternion.identity, _味方1列目.transform);
            _補充カードを有効化(_補充カード);
            // Runs after Instantiate, so the prefab is read from the pending card before that card
            // is removed.
            _味方1列目.GetComponent<カードプレイ時の処理>()._未出現カード._未出現カードを削除();
        }
        if (_味方2列目.transform.GetChild(0).gameObject.layer == 11)
        {
            ___ドラッグ中ではない_オブジェクト削除(_味方2列目.transform.GetChild(0).gameObject);
            _補充カード = Instantiate(_味方2列目.GetComponent<カードプレイ時の処理>()._未出現カード.ジェネレーター.結果, _味方2列目.GetComponent<RectTransform>().anchoredPosition + new Vector2(0f, -270f), Quaternion.identity, _味方2列目.transform);
            _補充カードを有効化(_補充カード);
            _味方2列目.GetComponent<カードプレイ時の処理>()._未出現カード._未出現カードを削除();
        }
        if (_味方3列目.transform.GetChild(0).gameObject.layer == 11)
        {
            ___ドラッグ中ではない_オブジェクト削除(_味方3列目.transform.GetChild(0).gameObject);
            _補充カード = Instantiate(_味方3列目.GetComponent<カードプレイ時の処理>()._未出現カード.ジェネレーター.結果, _味方3列目.GetComponent<RectTransform>().anchoredPosition + new Vector2(0f, -270f), Quaternion.identity, _味方3列目.transform);
            _補充カードを有効化(_補充カード);
            _味方3列目.GetComponent<カードプレイ時の処理>()._未出現カード._未出現カードを削除();
        }
        if (_味方4列目.transform.GetChild(0).gameObject.layer == 11)
        {
            ___ドラッグ中ではない_オブジェクト削除(_味方4列目.transform.GetChild(0).gameObject);
            _補充カード = Instantiate(_味方4列目.GetComponent<カードプレイ時の処理>()._未出現カード.ジェネレーター.結果, _味方4列目.GetComponent<RectTransform>().anchoredPosition + new Vector2(0f, -270f), Quaternion.identity, _味方4列目.transform);
            _補充カードを有効化(_補充カード);
            _味方4列目.GetComponent<カードプレイ時の処理>()._未出現カード._未出現カードを削除();
        }
        if (_味方5列目.transform.GetChild(0).gameObject.layer == 11)
        {
            ___ドラッグ中ではない_オブジェクト削除(_味方5列目.transform.GetChild(0).gameObject);
            _補充カード = Instantiate(_味方5列目.GetComponent<カードプレイ時の処理>()._未出現カード.ジェネレーター.結果, _味方5列目.GetComponent<RectTransform>().anchoredPosition + new Vector2(0f, -270f), Quaternion.identity, _味方5列目.transform);
            _補充カードを有効化(_補充カード);
            _味方5列目.GetComponent<カードプレイ時の処理>()._未出現カード._未出現カードを削除();
        }
        // 補充した各列のカードは、0.1秒後にそれぞれのコントローラーを有効にする。
    }
    /// <summary>
    /// Waits 0.1 s and then enables the card's カードコントローラー. The lambda captures the parameter of
    /// this call, so each column keeps its own card even though the caller overwrites _補充カード.
    /// </summary>
    private void _補充カードを有効化(GameObject _カード)
    {
        DOVirtual.DelayedCall(0.1f, () => _カード.transform.GetComponent<カードコントローラー>().enabled = true);
    }
    /// <summary>
    /// Updates weapon cost right away. After 0.35 s, each occupied enemy column gets sound 58 and a
    /// red swirl effect, and its power moves by parity: odd power gains 3, even power loses 3.
    /// </summary>
    public void _コモンスキル_F発動()
    {
        int _パワー = 3;
        int _ダメージ = 3;
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._武器コストの更新();

        DOVirtual.DelayedCall(0.35f, () =>
        {
            if (_敵1列目.childCount > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(58);
                _エフェクトの処理._1列目敵エフェクト("うずまき-赤");
                // C# % keeps the sign of the left operand, so negative odd values also count as
                // odd. For example, 5 becomes 8, 4 becomes 1, -5 gives -1 != 0 and becomes -2, and
                // 0 becomes -3.
                if ((_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー % 2) != 0)
                {
                    _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _パワー;
                }
                else
                {
                    _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }
            }
            if (_敵2列目.childCount > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(58);
                _エフェクトの処理._2列目敵エフェクト("うずまき-赤");
                if ((_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー % 2) != 0)
                {
                    _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _パワー;
                }
                else
                {
                    _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }
            }
            if (_敵3列目.childCount > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(58);
                _エフェクトの処理._3列目敵エフェクト("うずまき-赤");
                if ((_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー % 2) != 0)
                {
                    _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _パワー;
                }
                else
                {
                    _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }
            }
            if (_敵4列目.childCount > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(58);
                _エフェクトの処理._4列目敵エフェクト("うずまき-赤");
                if ((_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー % 2) != 0)
                {
                    _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _パワー;
                }
                else
                {
                    _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }
            }
            if (_敵5列目.childCount > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(58);
                _エフェクトの処理._5列目敵エフェクト("うずまき-赤");
                if ((_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー % 2) != 0)
                {
                    _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _パワー;
                }
                else
                {
                    _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }
            }
        });
    }
    /// <summary>
    /// After 0.35 s, alternates by column position rather than by power: occupied columns 1, 3 and
    /// 5 gain 3, and occupied columns 2 and 4 lose 3. Empty columns are skipped.
    /// </summary>
    public void _コモンスキル_D発動()
    {
        int _パワー = 3;
        int _ダメージ = 3;

        DOVirtual.DelayedCall(0.35f, () =>
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(93);
            // Sound 93 and the single effect on column 3 play once per use, even when column 3 or
            // every column is empty.
            _エフェクトの処理._3列目敵エフェクト("煙-赤");

            if (_敵1列目.childCount > 0)
            {
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _パワー;
            }
            if (_敵2列目.childCount > 0)
            {
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            }
            if (_敵3列目.childCount > 0)
            {
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _パワー;
            }
            if (_敵4列目.childCount > 0)
            {
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            }
            if (_敵5列目.childCount > 0)
            {
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _パワー;
            }
        });
    }
    /// <summary>
    /// After 0.35 s, applies the reverse pattern of _コモンスキル_D発動: occupied columns 1, 3 and 5 lose
    /// 3, and occupied columns 2 and 4 gain 3. It plays one sound and the "煙" effect on column 3.
    /// </summary>
    public void _コモンスキル_E発動()
    {
        int _ダメージ = 3;
        int _パワー = 3;

        DOVirtual.DelayedCall(0.35f, () =>
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(93);
            _エフェクトの処理._3列目敵エフェクト("煙");

            if (_敵1列目.childCount > 0)
            {
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            }
            if (_敵2列目.childCount > 0)
            {
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _パワー;
            }
            if (_敵3列目.childCount > 0)
            {
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            }
            if (_敵4列目.childCount > 0)
            {
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _パワー;
            }
            if (_敵5列目.childCount > 0)
            {
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
            }
        });
    }
    /// <summary>
    /// After 0.35 s, adds 6 to every occupied enemy column. Each boosted column gets its own sound
    /// 63 and white buff effect, so three occupied columns play the sound three times.
    /// </summary>
    public void _コモンスキル_A発動()
    {
        int _合計パワー = 6;

        DOVirtual.DelayedCall(0.35f, () =>
        {
            if (_敵1列目.childCount > 0)
            {
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                _エフェクトの処理._1列目敵エフェクト("バフ-白");
            }
            if (_敵2列目.childCount > 0)
            {
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                _エフェクトの処理._2列目敵エフェクト("バフ-白");
            }
            if (_敵3列目.childCount > 0)
            {
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                _エフェクトの処理._3列目敵エフェクト("バフ-白");
            }
            if (_敵4列目.childCount > 0)
            {
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                _エフェクトの処理._4列目敵エフェクト("バフ-白");
            }
            if (_敵5列目.childCount > 0)
            {
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                _エフェクトの処理._5列目敵エフェクト("バフ-白");
            }
        });
    }
    /// <summary>
    /// Runs the check on _アポカリプスオブヘックス right away, before any power changes. After 0.35 s,
    /// subtracts 999 from the ally power of each column that passes the child test; no clamping is
    /// done here, so power 12 becomes -987.
    /// </summary>
    public void _レアスキル_A発動()
    {
        int _ボルトダメージ = 999;
        _アポカリプスオブヘックス._切り札の発動条件達成チェック();

        DOVirtual.DelayedCall(0.35f, () =>
        {
            // The test looks at the children of the column's first child, not at the column
            // itself, so a column whose first child has no children is left alone.
            if (_味方1列目.transform.GetChild(0).childCount > 0)
            {
                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                _エフェクトの処理._1列目味方エフェクト("ボルト-白");
            }
            if (_味方2列目.transform.GetChild(0).childCount > 0)
            {
                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                _エフェクトの処理._2列目味方エフェクト("ボルト-白");
            }
            if (_味方3列目.transform.GetChild(0).childCount > 0)
            {
                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                _エフェクトの処理._3列目味方エフェクト("ボルト-白");
            }
            if (_味方4列目.transform.GetChild(0).childCount > 0)
            {
                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                _エフェクトの処理._4列目味方エフェクト("ボルト-白");
            }
            if (_味方5列目.transform.GetChild(0).childCount > 0)
            {
                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
                _エフェクトの処理._5列目味方エフェクト("ボルト-白");
            }
        });
    }
    /// <summary>
    /// Replaces each enemy/ally pair with its power difference: enemy power becomes enemy minus
    /// ally, and ally power becomes the negative of that. For example, enemy 7 and ally 3 become 4
    /// and -4. Enemies are captured now. Sorting is raised at 0.35 s, all differences are computed
    /// at 0.45 s, and columns 1 to 5 are applied at 0.6, 0.75, 0.9, 1.05 and 1.2 s, spaced 0.15 s
    /// apart.
    /// </summary>
    public void _アンコモンスキル_C発動()
    {
        GameObject _1列目敵 = null;
        GameObject _2列目敵 = null;
        GameObject _3列目敵 = null;
        GameObject _4列目敵 = null;
        GameObject _5列目敵 = null;
        // The lambdas capture these locals as variables, not as copies. The 0.45 s callback writes
        // the differences here and the later callbacks read them, so it must fire before 0.6 s. A
        // column left empty keeps 0 and a null enemy, and every later step skips it.
        int _1列目パワー差 = 0;
        int _2列目パワー差 = 0;
        int _3列目パワー差 = 0;
        int _4列目パワー差 = 0;
        int _5列目パワー差 = 0;

        if (_敵1列目.childCount > 0)
        {
            // The enemy object is taken at call time, so later callbacks act on this same card
            // even if the column's children change in the meantime.
            _1列目敵 = _敵1列目.GetChild(0).gameObject;
            // overrideSorting lets the enemy's Canvas use its own sort order during the animation;
            // the per-column callback turns it off again.
            DOVirtual.DelayedCall(0.35f, () => _1列目敵.GetComponent<Canvas>().overrideSorting = true);
        }
        if (_敵2列目.childCount > 0)
        {
            _2列目敵 = _敵2列目.GetChild(0).gameObject;
            DOVirtual.DelayedCall(0.35f, () => _2列目敵.GetComponent<Canvas>().overrideSorting = true);
        }
        if (_敵3列目.childCount > 0)
        {
            _3列目敵 = _敵3列目.GetChild(0).gameObject;
            DOVirtual.DelayedCall(0.35f, () => _3列目敵.GetComponent<Canvas>().overrideSorting = true);
        }
        if (_敵4列目.childCount > 0)
        {
            _4列目敵 = _敵4列目.GetChild(0).gameObject;
            DOVirtual.DelayedCall(0.35f, () => _4列目敵.GetComponent<Canvas>().overrideSorting = true);
        }
        if (_敵5列目.childCount > 0)
        {
            _5列目敵 = _敵5列目.GetChild(0).gameObject;
            DOVirtual.DelayedCall(0.35f, () => _5列目敵.GetComponent<Canvas>().overrideSorting = true);
        }
        DOVirtual.DelayedCall(0.45f, () =>
        {
            // Sound 47 plays once, even if every column is empty.
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(47);
            // All five differences are taken at one moment, before any column is applied, so each
            // reflects the powers as they stand 0.45 s after the call.
            if (_1列目敵 != null) { _1列目パワー差 = _1列目敵.GetComponent<敵の処理>()._敵のパワー - _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー; }
            if (_2列目敵 != null) { _2列目パワー差 = _2列目敵.GetComponent<敵の処理>()._敵のパワー - _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー; }
            if (_3列目敵 != null) { _3列目パワー差 = _3列目敵.GetComponent<敵の処理>()._敵のパワー - _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー; }
            if (_4列目敵 != null) { _4列目パワー差 = _4列目敵.GetComponent<敵の処理>()._敵のパワー - _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー; }
            if (_5列目敵 != null) { _5列目パワー差 = _5列目敵.GetComponent<敵の処理>()._敵のパワー - _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー; }
        });
        DOVirtual.DelayedCall(0.6f, () =>
        {
            if (_1列目敵 != null)
            {
                _1列目敵.GetComponent<Canvas>().overrideSorting = false;
                _1列目敵.GetComponent<敵の処理>()._敵のパワー = _1列目パワー差;
                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _1列目パワー差 * -1;
                // _元のパワー is reset to the new enemy power, so the swapped value becomes the enemy's
                // base.
                _1列目敵.GetComponent<敵の処理>()._元のパワー = _1列目敵.GetComponent<敵の処理>()._敵のパワー;
                // When the enemy has both _効果あり and _道連れ set and アイテムの処理._命のジェム is 0 or less, the
                // ally power computed just above is overwritten with 0.
                if (_1列目敵.GetComponent<敵の処理>()._効果あり == true && _1列目敵.GetComponent<敵の処理>()._道連れ == true && アイテムの処理._命のジェム <= 0)
                {
                    _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }
        });
        DOVirtual.DelayedCall(0.75f, () =>
        {
            if(_2列目敵 != null)
            {
                _2列目敵.GetComponent<Canvas>().overrideSorting = false;
                _2列目敵.GetComponent<敵の処理>()._敵のパワー = _2列目パワー差;
                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _2列目パワー差 * -1;
                _2列目敵.GetComponent<敵の処理>()._元のパワー = _2列目敵.GetComponent<敵の処理>()._敵のパワー;
                if (_2列目敵.GetComponent<敵の処理>()._効果あり == true && _2列目敵.GetComponent<敵の処理>()._道連れ == true && アイテムの処理._命のジェム <= 0)
                {
                    _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }
        });
        DOVirtual.DelayedCall(0.9f, () =>
        {
            if (_3列目敵 != null)
            {
                _3列目敵.GetComponent<Canvas>().overrideSorting = false;
                _3列目敵.GetComponent<敵の処理>()._敵のパワー = _3列目パワー差;
                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _3列目パワー差 * -1;
                _3列目敵.GetComponent<敵の処理>()._元のパワー = _3列目敵.GetComponent<敵の処理>()._敵のパワー;
                if (_3列目敵.GetComponent<敵の処理>()._効果あり == true && _3列目敵.GetComponent<敵の処理>()._道連れ == true && アイテムの処理._命のジェム <= 0)
                {
                    _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }
        });
        DOVirtual.DelayedCall(1.05f, () =>
        {
            if (_4列目敵 != null)
            {
                _4列目敵.GetComponent<Canvas>().overrideSorting = false;
                _4列目敵.GetComponent<敵の処理>()._敵のパワー = _4列目パワー差;
                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _4列目パワー差 * -1;
                _4列目敵.GetComponent<敵の処理>()._元のパワー = _4列目敵.GetComponent<敵の処理>()._敵のパワー;
                if (_4列目敵.GetComponent<敵の処理>()._効果あり == true && _4列目敵.GetComponent<敵の処理>()._道連れ == true && アイテムの処理._命のジェム <= 0)
                {
                    _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }
        });
        DOVirtual.DelayedCall(1.2f, () =>
        {
            if (_5列目敵 != null)
            {
                _5列目敵.GetComponent<Canvas>().overrideSorting = false;
                _5列目敵.GetComponent<敵の処理>()._敵のパワー = _5列目パワー差;
                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _5列目パワー差 * -1;
                _5列目敵.GetComponent<敵の処理>()._元のパワー = _5列目敵.GetComponent<敵の処理>()._敵のパワー;
                if (_5列目敵.GetComponent<敵の処理>()._効果あり == true && _5列目敵.GetComponent<敵の処理>()._道連れ == true && アイテムの処理._命のジェム <= 0)
                {
                    _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }
        });
    }
    /// <summary>
    /// Counts, at call time, the children of each ally column's first child, skipping any named
    /// "ボーダー". After 0.35 s, each column loses 2 power per counted child. For example, children A,
    /// B and ボーダー count as 2, so power drops by 4.
    /// </summary>
    public void _レジェンドスキル_A発動()
    {
        int _1列目の果物の数 = 0;
        int _2列目の果物の数 = 0;
        int _3列目の果物の数 = 0;
        int _4列目の果物の数 = 0;
        int _5列目の果物の数 = 0;

        // Counts are fixed now, while occupancy is checked again when the delayed callback runs. A
        // column emptied in between is skipped, and one filled in between still has a count of 0
        // and is skipped too.
        foreach (Transform 果物 in _味方1列目.transform.GetChild(0))
        {
            if (果物.name != "ボーダー")
            {
                _1列目の果物の数++;
            }
        }
        foreach (Transform 果物 in _味方2列目.transform.GetChild(0))
        {
            if (果物.name != "ボーダー")
            {
                _2列目の果物の数++;
            }
        }
        foreach (Transform 果物 in _味方3列目.transform.GetChild(0))
        {
            if (果物.name != "ボーダー")
            {
                _3列目の果物の数++;
            }
        }
        foreach (Transform 果物 in _味方4列目.transform.GetChild(0))
        {
            if (果物.name != "ボーダー")
            {
                _4列目の果物の数++;
            }
        }
        foreach (Transform 果物 in _味方5列目.transform.GetChild(0))
        {
            if (果物.name != "ボーダー")
            {
                _5列目の果物の数++;
            }
        }

        DOVirtual.DelayedCall(0.35f, () =>
        {
            // Both tests must pass: the first child still has children, and at least one
            // non-"ボーダー" child was counted earlier.
            if (_味方1列目.transform.GetChild(0).childCount > 0 && _1列目の果物の数 > 0)
            {
                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _1列目の果物の数 * 2;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
                _エフェクトの処理._1列目味方エフェクト("毒液2-赤");
            }
            if (_味方2列目.transform.GetChild(0).childCount > 0 && _2列目の果物の数 > 0)
            {
                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _2列目の果物の数 * 2;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
                _エフェクトの処理._2列目味方エフェクト("毒液2-赤");
            }
            if (_味方3列目.transform.GetChild(0).childCount > 0 && _3列目の果物の数 > 0)
            {
                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _3列目の果物の数 * 2;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
                _エフェクトの処理._3列目味方エフェクト("毒液2-赤");
            }
            if (_味方4列目.transform.GetChild(0).childCount > 0 && _4列目の果物の数 > 0)
            {
                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _4列目の果物の数 * 2;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
                _エフェクトの処理._4列目味方エフェクト("毒液2-赤");
            }
            if (_味方5列目.transform.GetChild(0).childCount > 0 && _5列目の果物の数 > 0)
            {
                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _5列目の果物の数 * 2;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
                _エフェクトの処理._5列目味方エフェクト("毒液2-赤");
            }
        });
    }
    /// <summary>
    /// After 0.35 s, runs a two-step sequence. The first callback applies the swapped skill's
    /// one-time effect and destroys the second child of _スキルスロット; after another 0.35 s, the second
    /// callback opens a selection event chosen by the rank text in the skill name. Only the two
    /// exact names below have an immediate effect; every other name only triggers the event.
    /// </summary>
    public void _スキル入れ替え発動(string _入れ替えたスキル名)
    {
        DOVirtual.DelayedCall(0.35f, () =>
        {
            Sequence _シーケンス = DOTween.Sequence();
            _シーケンス.Play();
            _シーケンス.AppendCallback(() =>
            {
                if (_入れ替えたスキル名 == "Dコモン-配当金")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
                    _エフェクトの処理._リーダーエフェクト("コインゲット");
                    // _所持コイン is a static on ゲームマネジャー, so the 12 coins are added to the shared
                    // total.
                    ゲームマネジャー._所持コイン += 12;
                }
                else if (_入れ替えたスキル名 == "Dレジェンド-デスポーション")
                {
                    // Sets the power of every occupied enemy column to 0, each with its own effect
                    // and sound 30.
                    if (_敵1列目.childCount > 0)
                    {
                        _エフェクトの処理._1列目敵エフェクト("幽霊-緑");
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(30);
                        _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
                    }
                    if (_敵2列目.childCount > 0)
                    {
                        _エフェクトの処理._2列目敵エフェクト("幽霊-緑");
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(30);
                        _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
                    }
                    if (_敵3列目.childCount > 0)
                    {
                        _エフェクトの処理._3列目敵エフェクト("幽霊-緑");
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(30);
                        _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
                    }
                    if (_敵4列目.childCount > 0)
                    {
                        _エフェクトの処理._4列目敵エフェクト("幽霊-緑");
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(30);
                        _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
                    }
                    if (_敵5列目.childCount > 0)
                    {
                        _エフェクトの処理._5列目敵エフェクト("幽霊-緑");
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(30);
                        _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
                    }
                }
                // Runs for every skill name and removes the slot child at index 1 with no check on
                // what that child is.
                Destroy(_スキルスロット.GetChild(1).gameObject);
            });
            _シーケンス.AppendInterval(0.35f);
            _シーケンス.AppendCallback(() =>
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(83);
                // "アンコモン" contains "コモン", so "アンコ" is excluded here to keep uncommon skills out of
                // the common branch. For example, "Dコモン-配当金" opens 特殊6.
                if (_入れ替えたスキル名.Contains("コモン") && !_入れ替えたスキル名.Contains("アンコ"))
                {
                    // Each branch sets the same three static ゲームマネジャー flags before placing its
                    // event. The event is created under _ゲーム画面 without keeping its world position,
                    // then centred at local zero.
                    ゲームマネジャー._選択中 = true;
                    ゲームマネジャー._処理中 = false;
                    GameObject _イベント = Instantiate(_特殊イベント一覧.Find("特殊6").gameObject, _ゲーム画面, false);
                    ゲームマネジャー._効果によるイベント呼び出し = true;
                    _イベント.transform.localPosition = Vector3.zero;
                    return;
                }
                // Checked before "レア" and returns on its own, so a name containing both goes to
                // 特殊7.
                if (_入れ替えたスキル名.Contains("アンコ"))
                {
                    ゲームマネジャー._選択中 = true;
                    ゲームマネジャー._処理中 = false;
                    GameObject _イベント = Instantiate(_特殊イベント一覧.Find("特殊7").gameObject, _ゲーム画面, false);
                    ゲームマネジャー._効果によるイベント呼び出し = true;
                    _イベント.transform.localPosition = Vector3.zero;
                    return;
                }
                // Reached only when the name has no "コモン" or "アンコ".
                if (_入れ替えたスキル名.Contains("レア"))
                {
                    ゲームマネジャー._選択中 = true;
                    ゲームマネジャー._処理中 = false;
                    GameObject _イベント = Instantiate(_特殊イベント一覧.Find("特殊8").gameObject, _ゲーム画面, false);
                    ゲームマネジャー._効果によるイベント呼び出し = true;
                    _イベント.transform.localPosition = Vector3.zero;
                    return;
                }
                // Fallback for any name that has none of the three rank words. For example,
                // "Dレジェンド-デスポーション" contains none of them and opens 特殊9.
                ゲームマネジャー._選択中 = true;
                ゲームマネジャー._処理中 = false;
                GameObject _その他イベント = Instantiate(_特殊イベント一覧.Find("特殊9").gameObject, _ゲーム画面, false);
                ゲームマネジャー._効果によるイベント呼び出し = true;
                _その他イベント.transform.localPosition = Vector3.zero;
            });
        });
    }
}
