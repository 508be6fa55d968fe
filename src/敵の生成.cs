/*
 * Fills five enemy rows for the stage and turn read from the game manager. Most turns call a local
 * routine that draws five list indices whose one-based values add up to a fixed total. It then
 * deals the matching prefabs to the rows in random order. Turn 5 draws from the second list
 * instead, and a few turns place a test child or a shadow prefab directly. Every enemy placed is
 * renamed and faded in. While the gem count is above zero, each one also has a 50% chance of
 * losing all its effect flags.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using System;
public class 敵の生成 : MonoBehaviour
{
    [SerializeField] Transform _敵1列目;
    [SerializeField] Transform _敵2列目;
    [SerializeField] Transform _敵3列目;
    [SerializeField] Transform _敵4列目;
    [SerializeField] Transform _敵5列目;
    [SerializeField] GameObject _ゲームマネジャー;
    [SerializeField] GameObject _シャドウ;
    /// <summary>
    /// Name of a child of this object; on stage 1, turn 0, that child is copied into all five rows.
    /// </summary>
    [SerializeField] string _テストする敵;

    /// <summary>
    /// Pool for ordinary turns. A draw's one-based value runs from 1 to Count, so reachable totals
    /// run from 5 to 5 × Count.
    /// </summary>
    [SerializeField] List<GameObject> _敵リスト = new List<GameObject>();
    /// <summary>
    /// Pool for turn 5 of stages 1 to 5, drawn from in the same way as the main list.
    /// </summary>
    [SerializeField] List<GameObject> _道連れのない敵リスト = new List<GameObject>();
    /// <summary>
    /// Scratch array shared by both local routines and overwritten on each call. It first holds
    /// one-based draws and then zero-based indices.
    /// </summary>
    int[] _ランダムナンバーズ = new int[5];

    public void _敵の生成()
    {
        // One local per row tracks what was spawned, so the fade-in and gem steps below can handle
        // whichever rows got an enemy; rows left null are skipped there.
        GameObject _1列目に生成された敵 = null;
        GameObject _2列目に生成された敵 = null;
        GameObject _3列目に生成された敵 = null;
        GameObject _4列目に生成された敵 = null;
        GameObject _5列目に生成された敵 = null;

        // Rejection sampling: all five values are redrawn until their sum equals the total, so the
        // total must lie between 5 and 5 × list count. A total of 25 averages a one-based value of
        // 5 (index 4), while 111 averages 22.2, so larger totals push picks toward later list
        // entries.
        void _敵の生成システム(int _合計値)
        {
            System.Random _乱数 = new System.Random();
            do
            {
                for (int _0から4 = 0; _0から4 < 5; _0から4++)
                {
                    // System.Random.Next excludes its upper bound, so Next(1, Count + 1) yields 1
                    // to Count inclusive.
                    _ランダムナンバーズ[_0から4] = _乱数.Next(1, _敵リスト.Count + 1);
                }
            }
            while (_ランダムナンバーズ.Sum() != _合計値);
            while (_ランダムナンバーズ.Any(value => value < 1))
            {
                for (int _0から4 = 0; _0から4 < 5; _0から4++)
                {
                    if (_ランダムナンバーズ[_0から4] < 1)
                    {
                        _ランダムナンバーズ[_0から4] = _乱数.Next(1, _敵リスト.Count + 1);
                    }
                }
            }
            // Converts the one-based draws to zero-based list indices, e.g. 5,9,3,1,7 becomes
            // 4,8,2,0,6, so the indices sum to the total minus 5.
            for (int _0から4 = 0; _0から4 < 5; _0から4++)
            {
                _ランダムナンバーズ[_0から4]--;
            }
            // Logs the five indices joined by dots, e.g. 4.8.2.0.6.
            Debug.Log(string
                .Join(".",
                    Enumerable.Select(_ランダムナンバーズ, _数字 => _数字.ToString())
                              .ToArray()
                          )
                     );
            // The same prefab can appear more than once here when two draws land on the same
            // index.
            var _候補者 = new List<GameObject>();
            _候補者.Add(_敵リスト[_ランダムナンバーズ[0]]);
            _候補者.Add(_敵リスト[_ランダムナンバーズ[1]]);
            _候補者.Add(_敵リスト[_ランダムナンバーズ[2]]);
            _候補者.Add(_敵リスト[_ランダムナンバーズ[3]]);
            _候補者.Add(_敵リスト[_ランダムナンバーズ[4]]);

            // Deals the candidates to the rows in random order. Integer Random.Range excludes its
            // upper bound, and each pick is removed, so every candidate fills exactly one row.
            // Remove drops only the first match, so a duplicated prefab still fills two rows.
            GameObject _ランダムな敵一 = _候補者[UnityEngine.Random.Range(0, _候補者.Count)];
            // Passing false places the copy by the prefab's local position, rotation and scale
            // relative to the row, not by its world pose.
            _1列目に生成された敵 = Instantiate(_ランダムな敵一, _敵1列目, false);
            _候補者.Remove(_ランダムな敵一);
            GameObject _ランダムな敵二 = _候補者[UnityEngine.Random.Range(0, _候補者.Count)];
            _2列目に生成された敵 = Instantiate(_ランダムな敵二, _敵2列目, false);
            _候補者.Remove(_ランダムな敵二);
            GameObject _ランダムな敵三 = _候補者[UnityEngine.Random.Range(0, _候補者.Count)];
            _3列目に生成された敵 = Instantiate(_ランダムな敵三, _敵3列目, false);
            _候補者.Remove(_ランダムな敵三);
            GameObject _ランダムな敵四 = _候補者[UnityEngine.Random.Range(0, _候補者.Count)];
            _4列目に生成された敵 = Instantiate(_ランダムな敵四, _敵4列目, false);
            _候補者.Remove(_ランダムな敵四);
            GameObject _ランダムな敵五 = _候補者[UnityEngine.Random.Range(0, _候補者.Count)];
            _5列目に生成された敵 = Instantiate(_ランダムな敵五, _敵5列目, false);
            _候補者.Remove(_ランダムな敵五);
        }
        // Same steps as the routine above, but drawn from the second list, so the total must lie
        // between 5 and 5 × that list's count.
        void _最終ターンの敵生成システム(int _合計値)
        {
            System.Random _最終ターン用乱数 = new System.Random();
            do
            {
                for (int _0から4 = 0;_0から4 < 5;_0から4++) 
                {
                    _ランダムナンバーズ[_0から4] = _最終ターン用乱数.Next(1, _道連れのない敵リスト.Count + 1);
                }
            } while (_ランダムナンバーズ.Sum() != _合計値);
            while (_ランダムナンバーズ.Any(value => value < 1))
            {
                for (int _0から4 = 0;_0から4 < 5;_0から4++)
                {
                    if (_ランダムナンバーズ[_0から4] < 1)
                    {
                        _ランダムナンバーズ[_0から4] = _最終ターン用乱数.Next(1, _道連れのない敵リスト.Count + 1);
                    }
                }
            }
            for (int _0から4 = 0;_0から4 < 5;_0から4++)
            {
                _ランダムナンバーズ[_0から4]--;
            }
            Debug.Log(string
                .Join(".",
                    Enumerable.Select(_ランダムナンバーズ, _数字 => _数字.ToString())
                              .ToArray()
                          )
                     );
            var _候補者 = new List<GameObject>();
            _候補者.Add(_道連れのない敵リスト[_ランダムナンバーズ[0]]);
            _候補者.Add(_道連れのない敵リスト[_ランダムナンバーズ[1]]);
            _候補者.Add(_道連れのない敵リスト[_ランダムナンバーズ[2]]);
            _候補者.Add(_道連れのない敵リスト[_ランダムナンバーズ[3]]);
            _候補者.Add(_道連れのない敵リスト[_ランダムナンバーズ[4]]);

            GameObject _ランダムな敵一 = _候補者[UnityEngine.Random.Range(0, _候補者.Count)];
            _1列目に生成された敵 = Instantiate(_ランダムな敵一,_敵1列目, false);
            _候補者.Remove(_ランダムな敵一);
            GameObject _ランダムな敵二 = _候補者[UnityEngine.Random.Range(0, _候補者.Count)];
            _2列目に生成された敵 = Instantiate(_ランダムな敵二, _敵2列目, false);
            _候補者.Remove(_ランダムな敵二);
            GameObject _ランダムな敵三 = _候補者[UnityEngine.Random.Range(0, _候補者.Count)];
            _3列目に生成された敵 = Instantiate(_ランダムな敵三, _敵3列目, false);
            _候補者.Remove(_ランダムな敵三);
            GameObject _ランダムな敵四 = _候補者[UnityEngine.Random.Range(0, _候補者.Count)];
            _4列目に生成された敵 = Instantiate(_ランダムな敵四, _敵4列目, false);
            _候補者.Remove(_ランダムな敵四);
            GameObject _ランダムな敵五 = _候補者[UnityEngine.Random.Range(0, _候補者.Count)];
            _5列目に生成された敵 = Instantiate(_ランダムな敵五, _敵5列目, false);
            _候補者.Remove(_ランダムな敵五);
        }

        // Stage and turn choose what to spawn; the game manager component is fetched again for
        // each comparison. Pairs not listed, such as turn 0 outside stage 1 or turns 4 and 5 of
        // stage 6, spawn nothing and leave every row null.
        if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号 == 1)
        {
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 0)
            {
                // Every lookup finds the same child, so when it exists all five rows get a copy of
                // it; if no child has that name, all five rows stay empty.
                GameObject _テストする敵一 = transform.Find(_テストする敵)?.gameObject;
                if (_テストする敵一 != null)
                {
                    _1列目に生成された敵 = Instantiate(_テストする敵一, _敵1列目, false);
                }
                GameObject _テストする敵二 = transform.Find(_テストする敵)?.gameObject;
                if (_テストする敵二 != null)
                {
                    _2列目に生成された敵 = Instantiate(_テストする敵二, _敵2列目, false);
                }
                GameObject _テストする敵三 = transform.Find(_テストする敵)?.gameObject;
                if (_テストする敵三 != null)
                {
                    _3列目に生成された敵 = Instantiate(_テストする敵三, _敵3列目, false);
                }
                GameObject _テストする敵四 = transform.Find(_テストする敵)?.gameObject;
                if (_テストする敵四 != null)
                {
                    _4列目に生成された敵 = Instantiate(_テストする敵四, _敵4列目, false);
                }
                GameObject _テストする敵五 = transform.Find(_テストする敵)?.gameObject;
                if (_テストする敵五 != null)
                {
                    _5列目に生成された敵 = Instantiate(_テストする敵五, _敵5列目, false);
                }
            }
            else if (_ゲームマネジャー. GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // Totals rise with the turn, e.g. stage 1 goes 25, 32, 45, 70, then 111 on turn 5
                // from the second list.
                _敵の生成システム(25);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                _敵の生成システム(32);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                _敵の生成システム(45);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                _敵の生成システム(70);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                _最終ターンの敵生成システム(111);
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号 == 2)
        {
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                _敵の生成システム(44);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                _敵の生成システム(54);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                _敵の生成システム(71);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                _敵の生成システム(102);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                _最終ターンの敵生成システム(150);
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号 == 3)
        {
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                _敵の生成システム(70);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                _敵の生成システム(83);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                _敵の生成システム(104);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                _敵の生成システム(141);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                _最終ターンの敵生成システム(196);
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号 == 4)
        {
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                _敵の生成システム(103);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                _敵の生成システム(119);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                _敵の生成システム(144);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                _敵の生成システム(187);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                _最終ターンの敵生成システム(249);
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号 == 5)
        {
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                _敵の生成システム(143);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                _敵の生成システム(162);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                _敵の生成システム(191);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                _敵の生成システム(240);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                _最終ターンの敵生成システム(309);
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号 == 6)
        {
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                _敵の生成システム(190);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                _敵の生成システム(338);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                // Stage 6, turn 3, skips the random draw and fills every row with the shadow
                // prefab.
                _1列目に生成された敵 = Instantiate(_シャドウ, _敵1列目, false);
                _2列目に生成された敵 = Instantiate(_シャドウ, _敵2列目, false);
                _3列目に生成された敵 = Instantiate(_シャドウ, _敵3列目, false);
                _4列目に生成された敵 = Instantiate(_シャドウ, _敵4列目, false);
                _5列目に生成された敵 = Instantiate(_シャドウ, _敵5列目, false);
            }
        }
        // Unity names copies with a "(Clone)" suffix; Replace strips every occurrence, so each
        // instance's name equals its prefab's. Each spawned enemy needs a CanvasGroup, because
        // alpha is set to 0 and then faded to 1 over 0.5 s.
        if (_1列目に生成された敵 !=  null)
        {
            _1列目に生成された敵.name = _1列目に生成された敵.name.Replace("(Clone)", "");
            _1列目に生成された敵.transform.GetComponent<CanvasGroup>().alpha = 0;
            _1列目に生成された敵.transform.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
        }
        if (_2列目に生成された敵 != null)
        {
            _2列目に生成された敵.name = _2列目に生成された敵.name.Replace("(Clone)", "");
            _2列目に生成された敵.transform.GetComponent<CanvasGroup>().alpha = 0;
            _2列目に生成された敵.transform.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
        }
        if (_3列目に生成された敵 != null)
        {
            _3列目に生成された敵.name = _3列目に生成された敵.name.Replace("(Clone)", "");
            _3列目に生成された敵.transform.GetComponent<CanvasGroup>().alpha = 0;
            _3列目に生成された敵.transform.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
        }
        if (_4列目に生成された敵 != null)
        {
            _4列目に生成された敵.name = _4列目に生成された敵.name.Replace("(Clone)", "");
            _4列目に生成された敵.transform.GetComponent<CanvasGroup>().alpha = 0;
            _4列目に生成された敵.transform.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
        }
        if (_5列目に生成された敵 != null)
        {
            _5列目に生成された敵.name = _5列目に生成された敵.name.Replace("(Clone)", "");
            _5列目に生成された敵.transform.GetComponent<CanvasGroup>().alpha = 0;
            _5列目に生成された敵.transform.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
        }

        // Any positive gem count gives the same odds; the count only decides whether this block
        // runs.
        if (アイテムの処理._滅却のジェム > 0)
        {
            // An enemy qualifies only if its 効果あり child is active and its _効果あり flag is set.
            // Because Find's result is used directly, every enemy spawned here needs that child.
            if (_1列目に生成された敵 != null && _1列目に生成された敵.transform.Find("効果あり").gameObject.activeSelf && _1列目に生成された敵.GetComponent<敵の処理>()._効果あり)
            {
                // Range(0, 2) returns 0 or 1, so each qualifying enemy independently loses its
                // effects with 50% odds. When it does, the 効果無効 image is shown and all seven
                // effect flags are cleared.
                if (UnityEngine.Random.Range(0, 2) == 0)
                {
                    _1列目に生成された敵.transform.Find("効果あり/効果無効").GetComponent<Image>().enabled = true;
                    _1列目に生成された敵.GetComponent<敵の処理>()._効果あり = false;
                    _1列目に生成された敵.GetComponent<敵の処理>()._戦闘前効果あり = false;
                    _1列目に生成された敵.GetComponent<敵の処理>()._プロテクション = false;
                    _1列目に生成された敵.GetComponent<敵の処理>()._追撃 = false;
                    _1列目に生成された敵.GetComponent<敵の処理>()._道連れ = false;
                    _1列目に生成された敵.GetComponent<敵の処理>()._不意打ち = false;
                    _1列目に生成された敵.GetComponent<敵の処理>()._威圧 = false;
                }
            }
            // Rows 2 to 5 repeat the same check and coin flip for their own enemies.
            if (_2列目に生成された敵 != null && _2列目に生成された敵.transform.Find("効果あり").gameObject.activeSelf && _2列目に生成された敵.GetComponent<敵の処理>()._効果あり)
            {
                if (UnityEngine.Random.Range(0, 2) == 0)
                {
                    _2列目に生成された敵.transform.Find("効果あり/効果無効").GetComponent<Image>().enabled = true;
                    _2列目に生成された敵.GetComponent<敵の処理>()._効果あり = false;
                    _2列目に生成された敵.GetComponent<敵の処理>()._戦闘前効果あり = false;
                    _2列目に生成された敵.GetComponent<敵の処理>()._プロテクション = false;
                    _2列目に生成された敵.GetComponent<敵の処理>()._追撃 = false;
                    _2列目に生成された敵.GetComponent<敵の処理>()._道連れ = false;
                    _2列目に生成された敵.GetComponent<敵の処理>()._不意打ち = false;
                    _2列目に生成された敵.GetComponent<敵の処理>()._威圧 = false;
                }
            }
            if (_3列目に生成された敵 != null && _3列目に生成された敵.transform.Find("効果あり").gameObject.activeSelf && _3列目に生成された敵.GetComponent<敵の処理>()._効果あり)
            {
                if (UnityEngine.Random.Range(0, 2) == 0)
                {
                    _3列目に生成された敵.transform.Find("効果あり/効果無効").GetComponent<Image>().enabled = true;
                    _3列目に生成された敵.GetComponent<敵の処理>()._効果あり = false;
                    _3列目に生成された敵.GetComponent<敵の処理>()._戦闘前効果あり = false;
                    _3列目に生成された敵.GetComponent<敵の処理>()._プロテクション = false;
                    _3列目に生成された敵.GetComponent<敵の処理>()._追撃 = false;
                    _3列目に生成された敵.GetComponent<敵の処理>()._道連れ = false;
                    _3列目に生成された敵.GetComponent<敵の処理>()._不意打ち = false;
                    _3列目に生成された敵.GetComponent<敵の処理>()._威圧 = false;
                }
            }
            if (_4列目に生成された敵 != null && _4列目に生成された敵.transform.Find("効果あり").gameObject.activeSelf && _4列目に生成された敵.GetComponent<敵の処理>()._効果あり)
            {
                if (UnityEngine.Random.Range(0, 2) == 0)
                {
                    _4列目に生成された敵.transform.Find("効果あり/効果無効").GetComponent<Image>().enabled = true;
                    _4列目に生成された敵.GetComponent<敵の処理>()._効果あり = false;
                    _4列目に生成された敵.GetComponent<敵の処理>()._戦闘前効果あり = false;
                    _4列目に生成された敵.GetComponent<敵の処理>()._プロテクション = false;
                    _4列目に生成された敵.GetComponent<敵の処理>()._追撃 = false;
                    _4列目に生成された敵.GetComponent<敵の処理>()._道連れ = false;
                    _4列目に生成された敵.GetComponent<敵の処理>()._不意打ち = false;
                    _4列目に生成された敵.GetComponent<敵の処理>()._威圧 = false;
                }
            }
            if (_5列目に生成された敵 != null && _5列目に生成された敵.transform.Find("効果あり").gameObject.activeSelf && _5列目に生成された敵.GetComponent<敵の処理>()._効果あり)
            {
                if (UnityEngine.Random.Range(0, 2) == 0)
                {
                    _5列目に生成された敵.transform.Find("効果あり/効果無効").GetComponent<Image>().enabled = true;
                    _5列目に生成された敵.GetComponent<敵の処理>()._効果あり = false;
                    _5列目に生成された敵.GetComponent<敵の処理>()._戦闘前効果あり = false;
                    _5列目に生成された敵.GetComponent<敵の処理>()._プロテクション = false;
                    _5列目に生成された敵.GetComponent<敵の処理>()._追撃 = false;
                    _5列目に生成された敵.GetComponent<敵の処理>()._道連れ = false;
                    _5列目に生成された敵.GetComponent<敵の処理>()._不意打ち = false;
                    _5列目に生成された敵.GetComponent<敵の処理>()._威圧 = false;
                }
            }
        }
    }
}
