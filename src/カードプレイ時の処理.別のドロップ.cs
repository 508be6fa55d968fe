/*
 * Handles a card being dropped onto this object and plays out its effect. OnDrop does nothing
 * unless _有効化 is set. It then picks one branch by this GameObject's name and changes power values
 * on the ally and enemy slots, moves or destroys children of the trash and card lists, and plays
 * effects, sounds and DOTween animations. Most branches end in _カード効果終了, called directly or as the
 * last callback of a sequence; it clears the play flags, hides the placement markers and lowers
 * the manager's effect counter. A second name check for named cards and the manager's _カードの効果の取得
 * both run after that chain on every enabled drop. The static ゲームマネジャー flags _処理中 and _選択中, the
 * manager's _対面敵 and the slot transforms are the state the branches share.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using DG.Tweening;
using UnityEngine.EventSystems;
using Steamworks;
public partial class カードプレイ時の処理 : MonoBehaviour, IDropHandler
{
    /// <summary>
    /// Ends one card effect. It is called directly and also as the final AppendCallback of DOTween
    /// sequences, so in the animated branches it runs only after the last tween has played.
    /// </summary>
    void _カード効果終了()
    {
        _カードプレイ処理中 = false;
        // With _有効化 cleared, OnDrop ignores further drops on this object until something sets the
        // flag again.
        _有効化 = false;
        _カードプレイ事前処理 = false;
        // The four placement markers are looked up by name on this card's grandparent. Each Find
        // is tested before SetActive because a grandparent may lack some of them, and calling
        // SetActive on a missing child would throw.
        if (_処理中のカード.parent.parent.Find("置く場所画像"))
            _処理中のカード.parent.parent.Find("置く場所画像").gameObject.SetActive(false);
        if (_処理中のカード.parent.parent.Find("置く場所"))
            _処理中のカード.parent.parent.Find("置く場所").gameObject.SetActive(false);
        if (_処理中のカード.parent.parent.Find("置く場所2"))
            _処理中のカード.parent.parent.Find("置く場所2").gameObject.SetActive(false);
        if (_処理中のカード.parent.parent.Find("置く場所3"))
            _処理中のカード.parent.parent.Find("置く場所3").gameObject.SetActive(false);
        // Unity's bool test on メモ is false both for null and for a destroyed object, so a memo
        // that no longer exists is skipped.
        if (メモ)
        {
            メモ.SetActive(false);
        }
        // The manager's counter is lowered only while it is positive, so it never goes below zero
        // even when this runs more times than effects were started.
        if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._効果発動数 > 0)
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._効果発動数--;
        // A positive counter means other effects are still pending. For example, a count of 2
        // becomes 1, count mode stays on and the global busy flag stays set. A count of 1 becomes
        // 0, which clears the static _処理中 and turns count mode off.
        if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._効果発動数 > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = true;
        }
        else
        {
            ゲームマネジャー._処理中 = false;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
        }
    }
    /// <summary>
    /// Unity's EventSystem calls OnDrop through IDropHandler when a dragged pointer is released
    /// over this object. The GameObject's name then selects exactly one branch of the 特殊 chain
    /// below, with a default branch for every other name.
    /// </summary>
    public void OnDrop(PointerEventData eventData)
    {
        if (_有効化)
        {
            // Sound 8 plays for every enabled drop before any branch runs.
            _サウンド呼び出し(8);
            if (name == "自身にする")
            {
                _味方エリアへ移動で() ;
            }
            // Marks a card play as in progress; within this code, only _カード効果終了 clears it again.
            _カードプレイ処理中 = true;
            _効果発動数--;
            if (name == "特殊5")
            {
                _対面の敵の場所の取得();
                // 特殊5 leaves this slot's _味方のパワー as it is only when the facing ally slot holds a
                // card that has no "ダウン中" child. In every other case the power is doubled.
                if (_対面味方配置場所.transform.childCount > 0 && _対面味方配置場所.transform.GetChild(0).Find("ダウン中") == null)
                {
                    _味方のパワー = _味方のパワー;
                }
                else
                {
                    // Example: power 5 with an empty or downed facing ally becomes 10. A negative
                    // power is doubled the same way, so -2 becomes -4.
                    _味方のパワー = _味方のパワー * 2;
                }


                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
                _カード効果終了();
            }
            else if (name == "特殊6")
            {
                // 特殊6 marks the game busy, looks up the facing enemy slot and stores it on the
                // manager's _対面敵 before the flash.
                _味方エリアへ移動で();
                ゲームマネジャー._処理中 = true;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
                _対面の敵の場所の取得();
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._対面敵
                    = _対面する敵の場所;
                // The Join starts the fade-in at time 0 and the Append fades back out right after
                // it. _無効表示 therefore flashes for 0.5s in total before _カード効果終了 runs, and the
                // tween needs a CanvasGroup on _無効表示.
                DOTween.Sequence()
                .Join(_無効表示.GetComponent<CanvasGroup>().DOFade(1, 0.25f))
                .Append(_無効表示.GetComponent<CanvasGroup>().DOFade(0, 0.25f))
                .AppendCallback(_カード効果終了);
                // The stat is written only when Steamworks is initialized and RequestCurrentStats
                // returns true. SetStat sets the named stat to 1 and StoreStats sends it to Steam.
                if (SteamManager.Initialized)
                {
                    if (SteamUserStats.RequestCurrentStats())
                    {
                        SteamUserStats.SetStat("_大強制", 1);
                        SteamUserStats.StoreStats();
                    }
                }
            }
            else if (name == "特殊1")
            {
                _味方エリアへ移動で();
                // 特殊1 collects the first child of every occupied enemy slot except the facing one.
                // For example, enemies in slots 0, 2 and 4 with slot 2 facing give a list of two.
                List<Transform> _敵一覧 = new List<Transform>();
                if (_敵配置場所0.transform.childCount > 0
                    && _敵配置場所0 != _対面する敵の場所)
                {
                    _敵一覧.Add(_敵配置場所0.transform.GetChild(0));
                }
                if (_敵配置場所1.transform.childCount > 0
                    && _敵配置場所1 != _対面する敵の場所)
                {
                    _敵一覧.Add(_敵配置場所1.transform.GetChild(0));
                }
                if (_敵配置場所2.transform.childCount > 0
                    && _敵配置場所2 != _対面する敵の場所)
                {
                    _敵一覧.Add(_敵配置場所2.transform.GetChild(0));
                }
                if (_敵配置場所3.transform.childCount > 0
                    && _敵配置場所3 != _対面する敵の場所)
                {
                    _敵一覧.Add(_敵配置場所3.transform.GetChild(0));
                }
                if (_敵配置場所4.transform.childCount > 0
                    && _敵配置場所4 != _対面する敵の場所)
                {
                    _敵一覧.Add(_敵配置場所4.transform.GetChild(0));
                }
                // The swap needs both a facing enemy and at least one other enemy. Otherwise the
                // effect finishes at once and nothing moves.
                if (_対面する敵の場所.transform.childCount > 0)
                {
                    if (_敵一覧.Count > 0)
                    {
                        _サウンド呼び出し(54);
                        // Random.Range with int arguments excludes the upper bound, so the index
                        // always lies in 0..Count-1 of the list.
                        Transform _ランダムな敵 = _敵一覧[UnityEngine.Random.Range(0, _敵一覧.Count)];
                        Transform _対面の敵 = _対面する敵の場所.transform.GetChild(0);
                        // Both parents are captured before the tween starts. Once the callback
                        // reparents the random enemy, its .parent no longer points at its old
                        // slot, and without these locals the second SetParent would send the
                        // facing enemy to the wrong place.
                        Transform _ランダムな敵の親 = _ランダムな敵.parent;
                        Transform _対面の敵の親 = _対面する敵の場所.transform;
                        // A red warp effect plays on each column involved in the swap. A column
                        // matches when either enemy's current parent has that slot's name, so both
                        // the facing column and the random enemy's column light up.
                        if (_ランダムな敵.parent.name == "敵配置場所0" || _対面の敵.parent.name == "敵配置場所0")
                        {
                            _エフェクトの処理._1列目敵エフェクト("ワープ-赤");
                        }
                        if (_ランダムな敵.parent.name == "敵配置場所1" || _対面の敵.parent.name == "敵配置場所1")
                        {
                            _エフェクトの処理._2列目敵エフェクト("ワープ-赤");
                        }
                        if (_ランダムな敵.parent.name == "敵配置場所2" || _対面の敵.parent.name == "敵配置場所2")
                        {
                            _エフェクトの処理._3列目敵エフェクト("ワープ-赤");
                        }
                        if (_ランダムな敵.parent.name == "敵配置場所3" || _対面の敵.parent.name == "敵配置場所3")
                        {
                            _エフェクトの処理._4列目敵エフェクト("ワープ-赤");
                        }
                        if (_ランダムな敵.parent.name == "敵配置場所4" || _対面の敵.parent.name == "敵配置場所4")
                        {
                            _エフェクトの処理._5列目敵エフェクト("ワープ-赤");
                        }
                        // Both enemies fade out together over 0.35s and swap parents while they
                        // are invisible. They then fade back in together over 0.35s, and only
                        // after that does the effect finish. Each enemy needs a CanvasGroup.
                        DOTween.Sequence()
                        .Play()
                        .Append(_ランダムな敵.GetComponent<CanvasGroup>().
                        DOFade(0, 0.35f))
                        .Join(_対面の敵.GetComponent<CanvasGroup>().
                        DOFade(0, 0.35f))
                        .AppendCallback(() =>
                        {
                            _ランダムな敵.SetParent(_対面の敵の親);
                            _対面の敵.SetParent(_ランダムな敵の親);
                        })
                        .Append(_ランダムな敵.GetComponent<CanvasGroup>().
                        DOFade(1, 0.35f))
                        .Join(_対面の敵.GetComponent<CanvasGroup>().
                        DOFade(1, 0.35f))
                        .AppendCallback(_カード効果終了);
                    }
                    else
                    {
                        _カード効果終了();
                    }

                }
                else
                {
                    _カード効果終了();
                }

            }
            else if (name == "特殊13")
            {
                // 特殊13 moves the card, turns off count mode and gives back one turn.
                _味方エリアへ移動で();
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
                // The total turn count is lowered and the turn display redrawn before the trash
                // check, so the turn change happens whether or not the trash part succeeds.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._総ターン数--;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._戦況.GetComponent<戦況の処理>()._ターン数画像(
                   _ゲームマネジャー.GetComponent<ゲームマネジャー>()._総ターン数
                    );

                // A single trash child counts as empty. With two or more children, sound 55 plays,
                // _トラッシュ回収 runs and the effect finishes.
                if (_トラッシュ.childCount > 1)
                {
                    _サウンド呼び出し(55);
                    _トラッシュ回収();                 
                    _カード効果終了();
                }
                else
                {
                    // When the trash check fails, _有効化 is set again and _カード効果終了 is not called, so
                    // this object stays open for another drop.
                    _有効化 = true;
                    _効果対象外演出(_トラッシュ);               
                }
            }
            else if (name == "特殊2")
            {
                // 特殊2 marks the game busy, turns off count mode and looks up the facing enemy slot
                // through this same component.
                _味方エリアへ移動で();
                ゲームマネジャー._処理中 = true;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
                GetComponent<カードプレイ時の処理>()._対面の敵の場所の取得();
                // An empty facing slot and a downed facing enemy both end the same way: the
                // not-applicable effect, a 0.5s pause, then the finish.
                if (_対面する敵の場所.transform.childCount > 0)
                {
                    if (_対面する敵の場所.transform.GetChild(0).Find("ダウン中"))
                    {
                        _効果対象外演出(_対面する敵の場所.transform.GetChild(0).gameObject);
                        DOTween.Sequence()
                            .AppendInterval(0.5f)
                            .AppendCallback(_カード効果終了);
                    }
                    else
                    {
                        if (_取得選手 != null)
                        {
                            _エフェクトの処理._リーダーエフェクト("行動abe");
                        }
                        // Spawns entry 120 of the manager's card list as a child of _取得選手, then
                        // resets its scale, anchored position and rotation so it sits upright at
                        // its parent's origin.
                        GameObject _裁き = Instantiate(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード[120], _取得選手.transform, false);
                        _裁き.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1); ;
                        _裁き.GetComponent<RectTransform>().anchoredPosition = new Vector3(0, 0, 0);
                        _裁き.GetComponent<RectTransform>().localRotation = Quaternion.Euler(0, 0, 0);
                        // The enemy is captured in a local so that both delayed lambdas act on the
                        // enemy facing at drop time.
                        GameObject _敵
                            = _対面する敵の場所.transform.GetChild(0).gameObject;
                        敵の処理 _敵の処理 = _敵.GetComponent<敵の処理>();
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._対面敵 = _対面する敵の場所;
                        // Two sequences start at the same moment and run in parallel. This one
                        // calls _速度低下図り用 at 0.5s and _プレイヤーパワー増加 at 1.0s. The next one calls
                        // _キルテンポ攻撃処理 with 60 at 0.75s and finishes the effect at 1.0s.
                        DOTween.Sequence()
                            .AppendInterval(0.50f)
                            .AppendCallback(() => _速度低下図り用(_敵))
                            .AppendInterval(0.50f)
                            .AppendCallback(_プレイヤーパワー増加);
                        DOTween.Sequence()
                            .AppendInterval(0.75f)
                            .AppendCallback(() => _キルテンポ攻撃処理(_敵, 60))
                            .AppendInterval(0.25f)
                            .AppendCallback(_カード効果終了);
                    }

                }
                else
                {
                    _効果対象外演出(_対面する敵の場所);
                    DOTween.Sequence()
                    .AppendInterval(0.5f)
                    .AppendCallback(_カード効果終了);

                }
            }
            else if (name == "特殊3")
            {
                // 特殊3 swaps this slot's first child with the facing enemy. It marks the game busy
                // and turns off count mode first.
                _味方エリアへ移動で();
                ゲームマネジャー._処理中 = true;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
                //入れ替え開始
                GetComponent<カードプレイ時の処理>()._対面の敵の場所の取得();
                // Four cases depend on _カード発動者 and on whether the facing slot is occupied. Both
                // cases with an empty facing slot show the not-applicable effect and finish after
                // 0.5s.
                if (_カード発動者 == true
                    &&_対面する敵の場所.transform.childCount > 0)
                {
                    if (_取得選手 != null)
                    {
                        // Shows speech bubble _トーク[110] at the origin of _取得選手 with unit scale and
                        // plays sound 46. This is skipped when there is no _取得選手.
                        GameObject _メッセージ
                     = Instantiate(_トーク[110], _取得選手.transform, false);
                        _メッセージ.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
                        _メッセージ.transform.localScale = new Vector3(1, 1, 1);
                        _サウンド呼び出し(46);
                    }

                    // The red warp plays on the facing enemy column, and on the ally column of the
                    // same index only when that ally slot is occupied.
                    if (_対面する敵の場所 == _敵配置場所0)
                    {
                        if (_味方配置場所0.transform.childCount > 0)
                        {
                            _エフェクトの処理._1列目味方エフェクト("ワープ-赤");
                        }
                        _エフェクトの処理._対面1列目敵エフェクト("ワープ-赤");
                    }
                    else if (_対面する敵の場所 == _敵配置場所1)
                    {
                        if (_味方配置場所1.transform.childCount > 0)
                        {
                            _エフェクトの処理._2列目味方エフェクト("ワープ-赤");
                        }
                        _エフェクトの処理._対面2列目敵エフェクト("ワープ-赤");
                    }
                    else if (_対面する敵の場所 == _敵配置場所2)
                    {
                        if (_味方配置場所2.transform.childCount > 0)
                        {
                            _エフェクトの処理._3列目味方エフェクト("ワープ-赤");
                        }
                        _エフェクトの処理._対面3列目敵エフェクト("ワープ-赤");
                    }
                    else if (_対面する敵の場所 == _敵配置場所3)
                    {
                        if (_味方配置場所3.transform.childCount > 0)
                        {
                            _エフェクトの処理._4列目味方エフェクト("ワープ-赤");
                        }
                        _エフェクトの処理._対面4列目敵エフェクト("ワープ-赤");
                    }
                    else if (_対面する敵の場所 == _敵配置場所4)
                    {
                        if (_味方配置場所4.transform.childCount > 0)
                        {
                            _エフェクトの処理._5列目味方エフェクト("ワープ-赤");
                        }
                        _エフェクトの処理._対面5列目敵エフェクト("ワープ-赤");
                    }

                    // _移動部分 is this slot's current first child. It is read before the facing enemy
                    // is inserted at index 0.
                    Transform _移動部分 = transform.GetChild(0);
                    Transform _対面の敵 = _対面する敵の場所.transform.GetChild(0);
                    // The facing enemy's power drops by this slot's _味方のパワー, for example 7 - 3 =
                    // 4.
                    _対面の敵.GetComponent<敵の処理>()._敵のパワー =
                        _対面の敵.GetComponent<敵の処理>()._敵のパワー -
                        _味方のパワー
                        ;
                    // Inside this branch _カード発動者 is already true, so this form is the one applied.
                    // Own power grows by _移動部分's _敵のパワー minus twice maisuu, for example 3 + 4 -
                    // 2×1 = 5.
                    if (_カード発動者 == true)
                    {
                        transform.GetComponent<カードプレイ時の処理>().
                        _味方のパワー =
                        transform.GetComponent<カードプレイ時の処理>().
                        _味方のパワー +
                      _移動部分.transform.GetComponent<敵の処理>()._敵のパワー
                            - maisuu * 2
                        ;
                    }
                    else {
                        transform.GetComponent<カードプレイ時の処理>().
                       _味方のパワー =
                       transform.GetComponent<カードプレイ時の処理>().
                       _味方のパワー +
                     _移動部分.transform.GetComponent<敵の処理>()._敵のパワー;

                    }
                    // The enemy becomes this slot's child at sibling index 0, so later
                    // transform.GetChild(0) calls on this slot return it. It takes over the moving
                    // part's local position.
                    _対面の敵.SetParent(transform);
                    _対面の敵.SetSiblingIndex(0);
                    _対面の敵.localPosition = _移動部分.localPosition;
                    _移動部分.localScale = new Vector3(1, 1, 1);
                    // The moving part is placed under the facing enemy slot with its scale reset
                    // to 1. The enemy's displayed status is refreshed after its power change.
                    _移動部分.SetParent(_対面する敵の場所.transform);
                    _対面の敵.GetComponent<敵の処理>()._ステータスの更新();
                    // Fades out the moving part and its "シャドウ" child over 0.35s and waits 0.5s. It
                    // then runs _配置場所入れ替え, waits 0.5s more, and fades in the moved enemy and its
                    // shadow before finishing.
                    DOTween.Sequence()
                        .Append(_移動部分.
                        GetComponent<CanvasGroup>().
                        DOFade(0, 0.35f))
                        .Join(_移動部分.
                        Find("シャドウ").
                        GetComponent<CanvasGroup>().
                        DOFade(0, 0.35f))
                        .AppendInterval(0.5f)
                        .AppendCallback(_配置場所入れ替え)
                        .AppendInterval(0.5f)
                        .Append(_対面の敵.
                        GetComponent<CanvasGroup>().
                        DOFade(1, 0.35f))
                        .Join(_対面の敵.
                        Find("シャドウ").
                        GetComponent<CanvasGroup>().
                        DOFade(1, 0.35f))
                        .AppendCallback(_カード効果終了);


                }
                else if(_カード発動者 == false &&  _対面する敵の場所.transform.childCount > 0)
                {

                    // Same bubble and sound as the branch above, for the case where _カード発動者 is
                    // false.
                    if (_取得選手 != null)
                    {
                        GameObject _メッセージ
                     = Instantiate(_トーク[110], _取得選手.transform, false);
                        _メッセージ.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
                        _メッセージ.transform.localScale = new Vector3(1, 1, 1);
                        _サウンド呼び出し(46);
                    }

                    // This case plays only the enemy column warp and no ally column effect.
                    if (_対面する敵の場所 == _敵配置場所0)
                    {
                        _エフェクトの処理._1列目敵エフェクト("ワープ-赤");
                    }
                    else if (_対面する敵の場所 == _敵配置場所1)
                    {
                        _エフェクトの処理._2列目敵エフェクト("ワープ-赤");
                    }
                    else if (_対面する敵の場所 == _敵配置場所2)
                    {
                        _エフェクトの処理._3列目敵エフェクト("ワープ-赤");
                    }
                    else if (_対面する敵の場所 == _敵配置場所3)
                    {
                        _エフェクトの処理._4列目敵エフェクト("ワープ-赤");
                    }
                    else if (_対面する敵の場所 == _敵配置場所4)
                    {
                        _エフェクトの処理._5列目敵エフェクト("ワープ-赤");
                    }


                    Transform _移動部分 = transform.GetChild(0);
                    Transform _対面の敵 = _対面する敵の場所.transform.GetChild(0);
                    // Here the facing enemy loses the value returned by _プレイヤーのパワー() instead of
                    // _味方のパワー, for example 7 - 2 = 5.
                    _対面の敵.GetComponent<敵の処理>()._敵のパワー =
                        _対面の敵.GetComponent<敵の処理>()._敵のパワー -
                        _プレイヤーのパワー();
                    // Inside this branch _カード発動者 is false, so the else form below applies. This
                    // component's _敵のパワー grows by the moved part's _敵のパワー, with no maisuu
                    // reduction.
                    if (_カード発動者 == true)
                    {
                        transform.GetComponent<カードプレイ時の処理>().
                        _敵のパワー =
                        transform.GetComponent<カードプレイ時の処理>().
                        _敵のパワー +
                      _移動部分.transform.GetComponent<敵の処理>()._敵のパワー
                            - maisuu * 2
                        ;
                    }
                    else
                    {
                        transform.GetComponent<カードプレイ時の処理>().
                       _敵のパワー =
                       transform.GetComponent<カードプレイ時の処理>().
                       _敵のパワー +
                     _移動部分.transform.GetComponent<敵の処理>()._敵のパワー;

                    }
                    // Same reparenting as above: the enemy takes index 0 under this slot, and the
                    // moving part goes to the enemy slot.
                    _対面の敵.SetParent(transform);
                    _対面の敵.SetSiblingIndex(0);
                    _対面の敵.localPosition = _移動部分.localPosition;
                    _移動部分.localScale = new Vector3(1, 1, 1);
                    _移動部分.SetParent(_対面する敵の場所.transform);
                    _対面の敵.GetComponent<敵の処理>()._ステータスの更新();
                    // Same fade-out, slot exchange and fade-in timeline as the first case, ending
                    // in _カード効果終了.
                    DOTween.Sequence()
                        .Append(_移動部分.
                        GetComponent<CanvasGroup>().
                        DOFade(0, 0.35f))
                        .Join(_移動部分.
                        Find("シャドウ").
                        GetComponent<CanvasGroup>().
                        DOFade(0, 0.35f))
                        .AppendInterval(0.5f)
                        .AppendCallback(_配置場所入れ替え)
                        .AppendInterval(0.5f)
                        .Append(_対面の敵.
                        GetComponent<CanvasGroup>().
                        DOFade(1, 0.35f))
                        .Join(_対面の敵.
                        Find("シャドウ").
                        GetComponent<CanvasGroup>().
                        DOFade(1, 0.35f))
                        .AppendCallback(_カード効果終了);
                }
                else if(_カード発動者 == false &&  _対面する敵の場所.transform.childCount == 0)
                {
                    // The facing slot is empty here, so only the not-applicable effect and a 0.5s
                    // delayed finish happen.
                    _効果対象外演出(_対面する敵の場所);
                    DOTween.Sequence()
                        .AppendInterval(0.50f)
                        .AppendCallback(_カード効果終了);
                }
                else
                {
                    _効果対象外演出(_対面する敵の場所);
                    DOTween.Sequence()
                        .AppendInterval(0.50f)
                        .AppendCallback(_カード効果終了);

                }
            }
            else if (name == "特殊4")
            {
                // 特殊4 moves the card, runs _味方エリアから and then fixes this slot's power at -2,
                // whatever it was before. It stores the facing slot on _対面敵 and flashes _無効表示 for
                // 0.5s before finishing.
                _味方エリアへ移動で();
                ゲームマネジャー._処理中 = true;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
                _味方エリアから();
                _対面の敵の場所の取得();
                _味方のパワー = -2;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._対面敵
                    = _対面する敵の場所;
                DOTween.Sequence()
                .Join(_無効表示.GetComponent<CanvasGroup>().DOFade(1, 0.25f))
                .Append(_無効表示.GetComponent<CanvasGroup>().DOFade(0, 0.25f))
                .AppendCallback(_カード効果終了);               
            }
            else if (name == "特殊7")
            {
                // 特殊7 moves the card and turns off count mode before looking up the facing enemy
                // slot.
                _味方エリアへ移動で();
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
                _対面の敵の場所の取得();
                // A null facing slot gets the no-effect animation and finishes after 0.5s. When
                // the opposite ally slot is empty, nothing more is done here and no finish is
                // called.
                if (_対面する敵の場所 != null)
                {
                    if (_対面味方配置場所.transform.childCount > 0)
                    {
                        // Sets the manager's _待った系り flag and calls _derayr処理呼出 before the
                        // placeholder is built.
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._待った系り = true;
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._derayr処理呼出();
                        Image _生け贄実行 = _ゲームマネジャー.GetComponent<ゲームマネジャー>().
                                       _選択肢.transform.Find("選択中").GetComponent<Image>();

                        // The sprite is set on the manager's "選択中" image before that object is
                        // cloned, so the copy placed in the enemy slot shows _実行カード[1].
                        _生け贄実行.sprite =
                            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._実行カード[1];

                        // The clone is parented to the facing enemy slot, and false keeps its
                        // local transform values instead of its world position.
                        GameObject _触手実行生け贄
                           = Instantiate(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._選択肢.transform.Find("選択中").gameObject,
                           _対面する敵の場所.transform, false);

                        if (_取得選手 != null)
                        {
                            // Card prefab 94 appears at _取得選手's origin with unit scale, and only
                            // when _取得選手 exists.
                            GameObject _生け贄
                            = Instantiate(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード[94], _取得選手.transform.transform, false);
                            _生け贄.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
                            _生け贄.transform.localScale = new Vector3(1, 1, 1);
                        }
                        

                        Image _生け贄画像 = _対面味方配置場所.transform.GetChild(0).Find("_生け贄実行すべき").GetComponent<Image>();

                        _触手実行生け贄.transform.localScale = new Vector3(1, 1, 1);
                        _触手実行生け贄.transform.localPosition = Vector3.zero;
                        // The clone is named "_仮置き" and given unit scale and zero local position.
                        // Its width is copied from the facing ally slot while its own height is
                        // kept.
                        _触手実行生け贄.name = "_仮置き";
                        _触手実行生け贄.GetComponent<RectTransform>().sizeDelta =
                            new Vector2(
                                _対面味方配置場所.GetComponent<RectTransform>().sizeDelta.x,
                                _触手実行生け贄.GetComponent<RectTransform>().sizeDelta.y
                                );

                        // Aligns the clone with the ally slot's anchoredPosition.
                        _触手実行生け贄.GetComponent<RectTransform>().anchoredPosition =
                            _対面味方配置場所.GetComponent<RectTransform>().anchoredPosition;

                        // _cドロー runs last, after the placeholder is in place. _カード効果終了 is not
                        // called on this path.
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>().
                                _cドロー();
                    }
                }
                else 
                {
                    _効果効果なし演出();
                    DOTween.Sequence()
                        .AppendInterval(0.50f)
                        .AppendCallback(_カード効果終了);
                }
            }
            else if (name == "特殊8")
            {
                // 特殊8 moves the card, turns off count mode and looks up the facing slot.
                _味方エリアへ移動で();
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
                _対面の敵の場所の取得();
                // Needs strictly more trash children than _トラッシュ残量規定; at exactly that count the
                // not-applicable effect plays instead. 特殊22 below accepts equality. The failing
                // path does not call _カード効果終了.
                if (_トラッシュ.childCount > _トラッシュ残量規定)
                {
                    if (_取得選手 != null)
                    {
                        _エフェクトの処理._リーダーエフェクト("行動abe");
                    }
                    // Message _トーク[116] is spawned under _取得選手 with sound 53 and is handed to
                    // _メッセージ追い出し.
                    GameObject _狩り_メッセージ = Instantiate(_トーク[116], _取得選手.transform, false);
                    _サウンド呼び出し(53);
                    _メッセージ追い出し(_狩り_メッセージ.transform);
                    // _対面敵 is updated only when the facing slot holds an enemy. Otherwise the
                    // manager keeps its previous value.
                    if (_対面する敵の場所.transform.childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._対面敵
                            = _対面する敵の場所;
                    }
                    // Two Appends make the flash 0.25s in and 0.25s out, followed by a 0.2s pause
                    // before the finish. The Steam stat below is requested at once and does not
                    // wait for the tween.
                    DOTween.Sequence()
                    .Append(_無効表示.GetComponent<CanvasGroup>().DOFade(1, 0.25f))
                    .Append(_無効表示.GetComponent<CanvasGroup>().DOFade(0, 0.25f))
                    .AppendInterval(0.2f)
                    .AppendCallback(_カード効果終了);
                    if (SteamManager.Initialized)
                    {
                        if (SteamUserStats.RequestCurrentStats())
                        {
                            SteamUserStats.SetStat("_狩りの対象", 1);
                            SteamUserStats.StoreStats();
                        }
                    }
                }
                else
                {
                    _効果対象外演出(_トラッシュ);
                }
            }
            else if (name == "特殊9")
            {
                // 特殊9 keeps one random trash card and clears the rest.
                _味方エリアへ移動で();
                if (_トラッシュ.childCount > 1)
                {
                    ゲームマネジャー._処理中 = true;
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
                    // int Random.Range excludes the maximum, so with 5 trash children the index is
                    // 1..4 and child 0 is never chosen.
                    int _ランダムナンバー = UnityEngine.Random.Range(1, _トラッシュ.childCount);
                    // The chosen card moves to _敵捨て場, leaving one child fewer in the trash.
                    _トラッシュ.GetChild(_ランダムナンバー).SetParent(_敵捨て場);
                    // DestroyImmediate is needed here. Destroy only takes effect at the end of the
                    // frame, so childCount would not drop and the loop would never end. With 5
                    // children, moving one leaves 4, and three are destroyed, so only child 0
                    // remains.
                    while (_トラッシュ.childCount > 1)
                    {
                        DestroyImmediate(_トラッシュ.GetChild(1).gameObject);
                    }
                    _サウンド呼び出し(54);
                    // Passes _トーク[131] to _トークチェック and plays sound 18 for the card's removal.
                    _トークチェック(_ゲームマネジャー.
                        GetComponent<ゲームマネジャー>()._トーク[131]);
                    AudioClip _SE = _ゲームマネジャー.
                        GetComponent<ゲームマネジャー>
                        ()._SE[4];
                    _サウンド呼び出し(18);
                    // The played card is moved under _削除場所, centered, and its CanvasGroup fades
                    // over 0.5s. The effect finishes at that point while the Image keeps fading
                    // for 1s, after which this GameObject is destroyed.
                    transform.SetParent(_削除場所);
                    GetComponent<RectTransform>().anchoredPosition
                        = new Vector2(0, 0);
                    Image _Image = GetComponent<Image>();
                    DOTween.Sequence()
                        .Append(transform.GetComponent<CanvasGroup>().
                        DOFade(0, 0.50f))
                        .AppendCallback(_カード効果終了)
                        .Append(_Image.DOFade(0, 1f))
                        .AppendCallback(() => Destroy(gameObject));
                }
                else
                {
                    // With one trash child or none, only the not-applicable effect plays, and the
                    // effect is not finished here.
                    _効果対象外演出(_トラッシュ);
                }

            }
            else if (name == "特殊10")
            {
                // 特殊10 moves the card and opens an exchange event.
                _味方エリアへ移動で();
                // The event opens only if there is at least one skill across the slot, the unused
                // list and the used list combined. With none, the effect just finishes.
                if (_スキルスロット.childCount
                    + _未使用スキル一覧.childCount
                    + _使用済みスキル一覧.childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(34);
                    // Sets the static flags to selecting and not busy before the event window is
                    // created.
                    ゲームマネジャー._選択中 = true;
                    ゲームマネジャー._処理中 = false;
                    // Clones the "特殊10" template from _特殊イベント一覧 onto _ゲーム画面, flags it as an
                    // effect-triggered event and centers it. _カード効果終了 is not called on this path.
                    GameObject _交換
                                    = Instantiate(_特殊イベント一覧.Find("特殊10").gameObject,
                                    _ゲーム画面, false);
                    ゲームマネジャー._効果によるイベント呼び出し = true;
                    _交換.transform.localPosition = Vector3.zero;
                }
                else
                {
                    _カード効果終了();
                }
              
            }
            else if (name == "特殊11")
            {
                // 特殊11 moves the card, turns off count mode and looks up the facing slot.
                _味方エリアへ移動で();
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
                _対面の敵の場所の取得();
                if (_対面する敵の場所.transform.childCount > 0)
                {
                    _サウンド呼び出し(51);
                    // The ritual effect plays on the column whose enemy slot name matches the
                    // facing slot.
                    if (_対面する敵の場所.name == "敵配置場所0")
                    {
                        _エフェクトの処理._1列目敵エフェクト("儀式");
                    }
                    else if (_対面する敵の場所.name == "敵配置場所1")
                    {
                        _エフェクトの処理._2列目敵エフェクト("儀式");
                    }
                    else if (_対面する敵の場所.name == "敵配置場所2")
                    {
                        _エフェクトの処理._3列目敵エフェクト("儀式");
                    }
                    else if (_対面する敵の場所.name == "敵配置場所3")
                    {
                        _エフェクトの処理._4列目敵エフェクト("儀式");
                    }
                    else if (_対面する敵の場所.name == "敵配置場所4")
                    {
                        _エフェクトの処理._5列目敵エフェクト("儀式");
                    }
                    敵の処理 _処理部分 = _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>();
                    // Halves the facing enemy's power, rounding up: 7 gives 3.5 and becomes 4, 6
                    // becomes 3, and -3 gives -1.5 and becomes -1.
                    _処理部分._敵のパワー = Mathf.CeilToInt(_処理部分._敵のパワー / 2f);
                }
                // Finishes whether or not an enemy was present.
                _カード効果終了();
            }
            else if (name == "特殊12")
            {
                // _量 is the amount each block below subtracts from another ally slot's _味方のパワー,
                // for example 6 - 4 = 2. The blocks read the first child of each ally slot, so
                // every ally slot needs at least one child.
                int _量 = 4;
                if (name == "味方配置場所0")
                {
                    if (_味方配置場所1.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._2列目味方エフェクト("爆発-赤");
                        _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                    if (_味方配置場所2.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._3列目味方エフェクト("爆発-赤");
                        _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                    if (_味方配置場所3.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._4列目味方エフェクト("爆発-赤");
                        _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                    if (_味方配置場所4.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._5列目味方エフェクト("爆発-赤");
                        _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                }
                if (name == "味方配置場所1")
                {
                    if (_味方配置場所0.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._1列目味方エフェクト("爆発-赤");
                        _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                    if (_味方配置場所2.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._3列目味方エフェクト("爆発-赤");
                        _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                    if (_味方配置場所3.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._4列目味方エフェクト("爆発-赤");
                        _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                    if (_味方配置場所4.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._5列目味方エフェクト("爆発-赤");
                        _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                }
                if (name == "味方配置場所2")
                {
                    if (_味方配置場所0.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._1列目味方エフェクト("爆発-赤");
                        _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                    if (_味方配置場所1.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._2列目味方エフェクト("爆発-赤");
                        _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                    if (_味方配置場所3.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._4列目味方エフェクト("爆発-赤");
                        _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                    if (_味方配置場所4.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._5列目味方エフェクト("爆発-赤");
                        _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                }
                if (name == "味方配置場所3")
                {
                    if (_味方配置場所0.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._1列目味方エフェクト("爆発-赤");
                        _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                    if (_味方配置場所1.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._2列目味方エフェクト("爆発-赤");
                        _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                    if (_味方配置場所2.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._3列目味方エフェクト("爆発-赤");
                        _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                    if (_味方配置場所4.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._5列目味方エフェクト("爆発-赤");
                        _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                }
                if (name == "味方配置場所4")
                {
                    if (_味方配置場所0.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._1列目味方エフェクト("爆発-赤");
                        _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                    if (_味方配置場所1.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._2列目味方エフェクト("爆発-赤");
                        _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                    if (_味方配置場所2.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._3列目味方エフェクト("爆発-赤");
                        _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                    if (_味方配置場所3.transform.GetChild(0).childCount > 0)
                    {
                        _サウンド呼び出し(60);
                        _エフェクトの処理._4列目味方エフェクト("爆発-赤");
                        _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー -= _量;
                    }
                }
                // 特殊12 finishes immediately; none of its steps are animated.
                _カード効果終了();

            }
            else if (name == "特殊14")
            {
                // 特殊14 moves the card and turns off count mode.
                _味方エリアへ移動で();
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
                // The coin-loss sound and effect play only when coins are above 0, but the static
                // coin count is set to 0 in every case.
                if (ゲームマネジャー._所持コイン > 0)
                {
                    _サウンド呼び出し(23);
                    _エフェクトの処理._リーダーエフェクト("コインロスト");
                }
                ゲームマネジャー._所持コイン = 0;
                _カード効果終了();
            }
            else if (name == "特殊15")
            {
                // 特殊15 moves the card and turns off count mode.
                _味方エリアへ移動で();
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
                // Each occupied enemy slot gets +3 power, sound 109 and a purple buff effect, so
                // the sound can play up to five times. Empty slots are skipped, and the effect
                // finishes after all five are checked.
                if (_敵配置場所0.transform.childCount > 0)
                {
                    _サウンド呼び出し(109);
                    _エフェクトの処理._1列目敵エフェクト("バフ-紫");
                    _敵配置場所0.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー += 3;
                }
                if (_敵配置場所1.transform.childCount > 0)
                {
                    _サウンド呼び出し(109);
                    _エフェクトの処理._2列目敵エフェクト("バフ-紫");
                    _敵配置場所1.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー += 3;
                }
                if (_敵配置場所2.transform.childCount > 0)
                {
                    _サウンド呼び出し(109);
                    _エフェクトの処理._3列目敵エフェクト("バフ-紫");
                    _敵配置場所2.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー += 3;
                }
                if (_敵配置場所3.transform.childCount > 0)
                {
                    _サウンド呼び出し(109);
                    _エフェクトの処理._4列目敵エフェクト("バフ-紫");
                    _敵配置場所3.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー += 3;
                }
                if (_敵配置場所4.transform.childCount > 0)
                {
                    _サウンド呼び出し(109);
                    _エフェクトの処理._5列目敵エフェクト("バフ-紫");
                    _敵配置場所4.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー += 3;
                }
                _カード効果終了();
            }
            else if (name == "特殊16")
            {
                // 特殊16 moves the card, plays sound 91 and the end effect, and finishes at once.
                _味方エリアへ移動で();
                if (name == "味方配置場所0")
                {
                    _エフェクトの処理._1列目味方エフェクト("コインゲット");
                }
                else if (name == "味方配置場所1")
                {
                    _エフェクトの処理._2列目味方エフェクト("コインゲット");
                }
                else if (name == "味方配置場所2")
                {
                    _エフェクトの処理._3列目味方エフェクト("コインゲット");
                }
                else if (name == "味方配置場所3")
                {
                    _エフェクトの処理._4列目味方エフェクト("コインゲット");
                }
                else if (name == "味方配置場所4")
                {
                    _エフェクトの処理._5列目味方エフェクト("コインゲット");
                }
                _サウンド呼び出し(91);
                // Raises the static number of coins given at the start of a turn by one.
                ゲームマネジャー.
                    _ターン開始時のコイン++;
                _効果終了演出();
                _カード効果終了();
            }
            else if(name == "特殊17")
            {
                // 特殊17 moves the card and plays sound 63 once for the whole buff.
                _味方エリアへ移動で();
                _サウンド呼び出し(63);
                // Each ally slot whose first child has children gets +1 _味方のパワー and a red buff
                // effect.
                if (_味方配置場所0.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._1列目味方エフェクト("バフ-赤");
                    _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += 1;
                }
                if (_味方配置場所1.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._2列目味方エフェクト("バフ-赤");
                    _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += 1;
                }
                if (_味方配置場所2.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._3列目味方エフェクト("バフ-赤");
                    _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += 1;
                }
                if (_味方配置場所3.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._4列目味方エフェクト("バフ-赤");
                    _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += 1;
                }
                if (_味方配置場所4.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._5列目味方エフェクト("バフ-赤");
                    _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += 1;
                }

                // The bench buff effect plays on all five columns, even for bench slots that are
                // empty.
                _エフェクトの処理._1列目控えエフェクト("バフ-赤");
                _エフェクトの処理._2列目控えエフェクト("バフ-赤");
                _エフェクトの処理._3列目控えエフェクト("バフ-赤");
                _エフェクトの処理._4列目控えエフェクト("バフ-赤");
                _エフェクトの処理._5列目控えエフェクト("バフ-赤");
                // Bench cards keep their power only as text. int.Parse reads "テキスト（パワー）", adds 1
                // and writes it back, so "4" becomes "5". Non-numeric text makes int.Parse throw a
                // FormatException here.
                if (_控え場所0.transform.childCount > 0)
                {
                    int _足しるさん = int.Parse(_控え場所0.GetChild(0)
                    .Find("テキスト（パワー）")
                    .GetComponent<Text>().text);
                    _控え場所0.transform.GetChild(0)
                    .Find("テキスト（パワー）")
                    .GetComponent<Text>().text =
                    (_足しるさん + 1).ToString();
                }
                if (_控え場所1.transform.childCount > 0)
                {
                    int _足しるさん = int.Parse(_控え場所1.GetChild(0)
                    .Find("テキスト（パワー）")
                    .GetComponent<Text>().text);
                    _控え場所1.transform.GetChild(0)
                    .Find("テキスト（パワー）")
                    .GetComponent<Text>().text =
                    (_足しるさん + 1).ToString();
                }
                if (_控え場所2.transform.childCount > 0)
                {
                    int _足しるさん = int.Parse(_控え場所2.GetChild(0)
                    .Find("テキスト（パワー）")
                    .GetComponent<Text>().text);
                    _控え場所2.transform.GetChild(0)
                    .Find("テキスト（パワー）")
                    .GetComponent<Text>().text =
                    (_足しるさん + 1).ToString();
                }
                if (_控え場所3.transform.childCount > 0)
                {
                    int _足しるさん = int.Parse(_控え場所3.GetChild(0)
                    .Find("テキスト（パワー）")
                    .GetComponent<Text>().text);
                    _控え場所3.transform.GetChild(0)
                    .Find("テキスト（パワー）")
                    .GetComponent<Text>().text =
                    (_足しるさん + 1).ToString();
                }
                if (_控え場所4.transform.childCount > 0)
                {
                    int _足しるさん = int.Parse(_控え場所4.GetChild(0)
                    .Find("テキスト（パワー）")
                    .GetComponent<Text>().text);
                    _控え場所4.transform.GetChild(0)
                    .Find("テキスト（パワー）")
                    .GetComponent<Text>().text =
                    (_足しるさん + 1).ToString();
                }
                // Every card in _カード一覧 and in _特殊カード一覧 also gets +1. TryParse leaves 0 on
                // unparsable text, so such a card shows "1" afterwards.
                for (int _全一覧加算 = 0; _全一覧加算 < _カード一覧.childCount; _全一覧加算++)
                {
                    Text _一覧中パワー
                       = _カード一覧.GetChild(_全一覧加算).transform.Find("テキスト（パワー）")
                       .GetComponent<Text>();
                    int _一覧中パワー2;
                    int.TryParse(_一覧中パワー.text, out _一覧中パワー2);
                    _一覧中パワー2 = _一覧中パワー2 + 1;
                    _一覧中パワー.text = _一覧中パワー2.ToString();
                }
                for (int _全特殊一覧加算 = 0; _全特殊一覧加算 < _特殊カード一覧.childCount; _全特殊一覧加算++)
                {
                    Text _一覧中パワー
                       = _特殊カード一覧.GetChild(_全特殊一覧加算).transform.Find("テキスト（パワー）")
                       .GetComponent<Text>();
                    int _一覧中パワー2;
                    int.TryParse(_一覧中パワー.text, out _一覧中パワー2);
                    _一覧中パワー2 = _一覧中パワー2 + 1;
                    _一覧中パワー.text = _一覧中パワー2.ToString();
                }
                
                // Finishes right after all text updates; nothing here is animated.
                _カード効果終了();
            }
            else if (name == "特殊18")
            {
                // 特殊18 sets the game to selecting and not busy, moves the card and opens the event
                // built from the "特殊5" template, centered on _ゲーム画面. It does not call _カード効果終了.
                ゲームマネジャー._処理中 = false;
                ゲームマネジャー._選択中 = true;
                _味方エリアへ移動で();
                GameObject _交換
                                = Instantiate(_特殊イベント一覧.Find("特殊5").gameObject,
                                _ゲーム画面, false);
                ゲームマネジャー._効果によるイベント呼び出し = true;
                _交換.transform.localPosition = Vector3.zero;
                // The Steam stat is written only outside the trial version and only when
                // Steamworks is ready and the stats request succeeds.
                if (!メニューマネジャー._体験版)
                {
                    if (SteamManager.Initialized)
                    {
                        if (SteamUserStats.RequestCurrentStats())
                        {
                            SteamUserStats.SetStat("_神の降臨", 1);
                            SteamUserStats.StoreStats();
                        }
                    }
                }
            }
            else if (name == "特殊19")
            {
                // 特殊19 only moves the card, turns off count mode and finishes.
                _味方エリアへ移動で();
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
                _カード効果終了();
            }
            else if (name == "特殊20")
            {
                // 特殊20 drives the tutorial from the static _進行度. Steps 0, 3 and 6 hide mission 0,
                // 1 or 2 and the matching arrow. They activate dialogue line _進行度+1 fully
                // transparent. They neither advance _進行度 nor call _カード効果終了.
                if (チュートリアルマネジャー._進行度 == 0)
                {
                    _チュートリアルマネジャー._ミッションリスト[0].SetActive(false);
                    _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].SetActive(true);
                    _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().alpha = 0;
                    _効果終了演出();
                    _チュートリアルマネジャー._矢印リスト[0].SetActive(false);
                }
                else if (チュートリアルマネジャー._進行度 == 2)
                {
                    // Steps 2, 5 and 8 each advance progress by one (2 becomes 3, and so on), show
                    // the click panel and finish the effect.
                    _効果終了演出();
                    チュートリアルマネジャー._進行度 = チュートリアルマネジャー._進行度 + 1;
                    _チュートリアルマネジャー._クリック用パネル.SetActive(true);
                    _カード効果終了();
                }
                else if (チュートリアルマネジャー._進行度 == 3)
                {
                    _チュートリアルマネジャー._ミッションリスト[1].SetActive(false);
                    _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].SetActive(true);
                    _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().alpha = 0;
                    _効果終了演出();
                    _チュートリアルマネジャー._矢印リスト[1].SetActive(false);
                }
                else if (チュートリアルマネジャー._進行度 == 5)
                {
                    _効果終了演出();
                    チュートリアルマネジャー._進行度 = チュートリアルマネジャー._進行度 + 1;
                    _チュートリアルマネジャー._クリック用パネル.SetActive(true);
                    _カード効果終了();
                }
                else if (チュートリアルマネジャー._進行度 == 6)
                {
                    _チュートリアルマネジャー._ミッションリスト[2].SetActive(false);
                    _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].SetActive(true);
                    _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().alpha = 0;
                    _効果終了演出();
                    _チュートリアルマネジャー._矢印リスト[2].SetActive(false);
                }
                else if (チュートリアルマネジャー._進行度 == 8)
                {
                    _効果終了演出();
                    チュートリアルマネジャー._進行度 = チュートリアルマネジャー._進行度 + 1;
                    _チュートリアルマネジャー._クリック用パネル.SetActive(true);
                    _カード効果終了();
                }
                else if (チュートリアルマネジャー._進行度 == 9)
                {
                    // Step 9 swaps mission 5 for mission 6 and arrow 9 for arrow 10. It enables
                    // the カードコントローラー on bench slot 3's first card, which therefore must exist, and
                    // finishes without advancing progress.
                    _効果終了演出();
                    _チュートリアルマネジャー._ミッションリスト[5].SetActive(false);
                    _チュートリアルマネジャー._ミッションリスト[6].SetActive(true);
                    _チュートリアルマネジャー._矢印リスト[9].SetActive(false);
                    _チュートリアルマネジャー._矢印リスト[10].SetActive(true);
                    _控え場所3.transform.GetChild(0).GetComponent<カードコントローラー>().enabled = true;
                    _カード効果終了();
                }
                else if (チュートリアルマネジャー._進行度 == 10)
                {
                    // Step 10 hides mission 6 and arrow 10 and finishes. Any other step only plays
                    // the end effect and finishes.
                    _効果終了演出();
                    _チュートリアルマネジャー._ミッションリスト[6].SetActive(false);
                    _チュートリアルマネジャー._矢印リスト[10].SetActive(false);
                    _カード効果終了();
                }
                else
                {
                    _効果終了演出();
                    _カード効果終了();
                }
            }
            else if (name == "特殊22")
            {
                // 特殊22 plays the invalid effect and finishes when the trash has fewer children
                // than _トラッシュ残量規定. At that count or more it marks the game busy, turns off count
                // mode and calls _ランダム破壊, with no finish call here.
                if (_トラッシュ.childCount < _トラッシュ残量規定)
                {
                    _無効演出(_トラッシュ.gameObject);
                    _カード効果終了();
                }
                else
                {
                    ゲームマネジャー._処理中 = true;
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
                    _ランダム破壊();

                }
            }
            else if (name == "特殊23")
            {
                // 特殊23 moves the card, plays the end effect and shakes the screen using the menu's
                // _ハードフラッシュ setting.
                _味方エリアへ移動で();
                _効果終了演出();
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._シェイク呼び出し(メニューマネジャー._ハードフラッシュ);
                // Power is set, not added. It becomes 9 while _通算ターン数 is at most 3, so turn 3
                // gives 9, and 20 from turn 4 onward.
                if (ゲームマネジャー._通算ターン数 <= 3)
                {
                    if (name == "味方配置場所0")
                    {
                        _エフェクトの処理._1列目味方エフェクト("爆発-赤");
                    }
                    else if (name == "味方配置場所1")
                    {
                        _エフェクトの処理._2列目味方エフェクト("爆発-赤");
                    }
                    else if (name == "味方配置場所2")
                    {
                        _エフェクトの処理._3列目味方エフェクト("爆発-赤");
                    }
                    else if (name == "味方配置場所3")
                    {
                        _エフェクトの処理._4列目味方エフェクト("爆発-赤");
                    }
                    else if (name == "味方配置場所4")
                    {
                        _エフェクトの処理._5列目味方エフェクト("爆発-赤");
                    }
                    _味方のパワー = 9;
                }
                else
                {
                    if (name == "味方配置場所0")
                    {
                        _エフェクトの処理._1列目味方エフェクト("爆発-赤");
                    }
                    else if (name == "味方配置場所1")
                    {
                        _エフェクトの処理._2列目味方エフェクト("爆発-赤");
                    }
                    else if (name == "味方配置場所2")
                    {
                        _エフェクトの処理._3列目味方エフェクト("爆発-赤");
                    }
                    else if (name == "味方配置場所3")
                    {
                        _エフェクトの処理._4列目味方エフェクト("爆発-赤");
                    }
                    else if (name == "味方配置場所4")
                    {
                        _エフェクトの処理._5列目味方エフェクト("爆発-赤");
                    }
                    _味方のパワー = 20;
                }
                // Finishes immediately after the power is set.
                _カード効果終了();
            }
            else
            {
                //スキルスロットへ移動
                _味方エリアへ移動で();
                // Default branch for every other name: leader effect when _取得選手 exists, busy flag
                // on, sound 23.
                if (_取得選手 != null)
                {
                    _エフェクトの処理._リーダーエフェクト("行動abe");
                }
                ゲームマネジャー._処理中 = true;
                _サウンド呼び出し(23);
                // The skill-use message _トーク[0] is spawned on the manager's _エフェクト用 layer.
                GameObject _スキル使用メッセージ = Instantiate(_トーク[0],
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._エフェクト用.transform, false);
                // _RectTransformの取得 runs first so that the anchoredPosition reset below acts on
                // the freshly fetched _RectTransform.
                _RectTransformの取得();
                    Image _Image = _スキル使用メッセージ.GetComponent<Image>();
                    _RectTransform.anchoredPosition
                       = new Vector2(0, 0);

                }

                // This second chain sits after the whole 特殊 chain, so its name checks run on every
                // enabled drop once whichever branch above has finished its synchronous part.
                if (name == "再生の霧")
                {
                    // 再生の霧 first calls _ランダム破壊 and then moves three random cards into the slash
                    // area.
                    _ランダム破壊();
                    for (int i = 0; i < 3; i++)
                    {
                        // Random.Range(0, childCount) excludes the maximum, and _カード一覧 must still
                        // hold a card on each of the three passes.
                        int _ランダムナンバー = UnityEngine.Random.Range(0, _カード一覧.childCount);

                        // Clones the manager's card prefab indexed by the picked card's _獲得番号 into
                        // _斬戟エリア. The new card's _出現場所数値 is set to 0.
                        GameObject _割り込みポップ
                       = Instantiate(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード[_カード一覧.
                           GetChild(_ランダムナンバー).GetComponent<カードコントローラー>()._獲得番号],
                       _ゲームマネジャー.GetComponent<ゲームマネジャー>()._斬戟エリア, false);
                        _割り込みポップ.GetComponent<カードプレイ時の処理>().
                               _出現場所数値
                               = 0;
                        // DestroyImmediate removes the source card at once, so the next pass's
                        // childCount and indices exclude it and it cannot be picked twice. For
                        // example, 5 cards drop to 4, then 3, then 2.
                        DestroyImmediate(_カード一覧.GetChild(_ランダムナンバー).gameObject);

                    }
                    // The call count is lowered only while positive, and the card-flip flag is
                    // cleared, before _刷新_傷カウント runs and the effect finishes.
                    if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._斬戟デッキ呼出数 > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._斬戟デッキ呼出数
                            -= 1;
                    }
                    if (ゲームマネジャー._効果用カードめくり)
                    {
                        ゲームマネジャー._効果用カードめくり = false;
                    }
                    _刷新_傷カウント();
                    _カード効果終了();
                }
                else if (name == "縛りの手")
                {
                    // 縛りの手 re-arms _有効化 and records the facing slot as _対面敵 only when it is
                    // occupied. Like the three branches that follow, it does not finish the effect
                    // here.
                    _有効化 = true;
                    if (_対面する敵の場所.transform.childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._対面敵
                                 = _対面する敵の場所;
                    }
                }
                else if (name == "呪縛の設置")
                {
                    // Same as above for 呪縛の設置, using the facing slot already stored on this
                    // component.
                    _有効化 = true;
                    if (_対面する敵の場所.transform.childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._対面敵
                                  = _対面する敵の場所;
                    }
                }
                else if (name == "回転蹴りの設置")
                {
                    // Same as above for 回転蹴りの設置.
                    _有効化 = true;
                    if (_対面する敵の場所.transform.childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._対面敵
                          = _対面する敵の場所;
                    }
                }
                else if (name == "削りの手")
                {
                    // Same as above for 削りの手.
                    _有効化 = true;
                    if (_対面する敵の場所.transform.childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._対面敵
                           = _対面する敵の場所;
                    }

                }
                else if (name == "混乱の盤面")
                {
                    // 混乱の盤面 calls _三つ以外トラッシュへ and finishes immediately.
                    _三つ以外トラッシュへ();
                    _カード効果終了();
                }
                else if (name == "部隊長の受難")
                {
                    // 部隊長の受難 raises enemy power through _敵のパワー増加 with this component first. After
                    // 0.35s it moves the card and then finishes.
                    DOTween.Sequence()
                       .AppendCallback(() => _敵のパワー増加(this))
                       .AppendInterval(0.35f)
                       .AppendCallback(() => _味方エリアへ移動で())
                       .AppendCallback(() => _カード効果終了());
                }
                else if (name == "アビスウェッジ")
                {
                    // Unlike the three similar branches above, アビスウェッジ refreshes the facing slot
                    // with _対面の敵の場所の取得 before checking and storing it.
                    _有効化 = true;
                    _対面の敵の場所の取得();
                    if (_対面する敵の場所.transform.childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._対面敵
                          = _対面する敵の場所;
                    }
                }
                else if (name == "永久追放")
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード発動数で判定 = false;
                    _対面の敵の場所の取得();
                    // ADD出現場所数値 and the GetChild(0) calls below require an enemy in the facing
                    // slot.
                    _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>().ADD出現場所数値();

                    if (_対面する敵の場所.transform.GetChild(0).Find("ダウン中") == null)
                    {
                        // Spawns entry 37 of the manager's card list on _ゲーム画面. Its "エフェクト画像"
                        // child becomes the effect image location, and the display time is set to
                        // _デュアル死亡用ディレイ.
                        GameObject _殺し殺し殺し追加呼び出し
                        = Instantiate(_ゲームマネジャー.
                        GetComponent<ゲームマネジャー>()._カード[37], _ゲーム画面, false);
                        _エフェクト画像配置場所 = _殺し殺し殺し追加呼び出し.
                            transform.Find("エフェクト画像");
                        _エフェクト表示時間 = _デュアル死亡用ディレイ;
                        _RectTransform.anchoredPosition =
                          new Vector2(0, 0);
                        // Fades the enemy and _敵のシャドウ out over 0.35s and waits 0.6s. It then runs
                        // _消滅処理, waits another 0.6s and finishes.
                        DOTween.Sequence()
                       .Append(_対面する敵の場所.transform.GetChild(0).
                       GetComponent<CanvasGroup>().
                       DOFade(0, 0.35f))
                       .Join(_敵のシャドウ.
                       GetComponent<CanvasGroup>().
                       DOFade(0, 0.35f))
                       .AppendInterval(0.6f)
                       .AppendCallback(_消滅処理)
                       .AppendInterval(0.6f)
                       .AppendCallback(_カード効果終了);
                    }
                    else
                    {
                        // A downed enemy only gets the not-applicable effect, and the effect
                        // finishes immediately.
                        _効果対象外演出(_対面する敵の場所);
                        _カード効果終了();
                    }
                }

                // Runs at the end of every enabled drop, whatever branch was taken. It runs
                // synchronously, before any of the tween callbacks scheduled above have fired.
                _ゲームマネジャー.
                    GetComponent<ゲームマネジャー>()._カードの効果の取得();
            }
    }
}
