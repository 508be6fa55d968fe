/*
 * Carries out one skill effect per method across five paired lanes, and reads and writes static
 * counters on ゲームマネジャー: skill damage bonuses, per-lane trap counts, coins, the coin discount and
 * the last-played lane. Damage is dealt by subtracting from _敵のパワー on the first child of each
 * enemy lane transform. Traps placed by 処理_ポーション設置 raise the damage that 処理_爆撃 deals later, so the
 * order of the two calls matters. 処理_補充 swaps the five reserve cards using DOTween fades and
 * enables each new card's controller only after it has faded in. The charge methods count
 * _チャージポイント down.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Localization.Settings;

public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// The static flag _砲台増設 chooses between two modes. When it is set, every occupied enemy lane
    /// is hit. Otherwise only the enemy lane opposite ゲームマネジャー._最後にプレイした列 is hit. Damage is 10 plus
    /// the global bonus plus this skill's bonus, so a global bonus of 3 and a skill bonus of 2
    /// subtract 15 power.
    /// </summary>
    void 処理_ダメージ(string _ID)
    {
        // In this mode sound 76 plays once, before any lane is checked, so it plays even when
        // every enemy lane is empty.
        if (ゲームマネジャー._砲台増設 == true)
        {
            int _スキルダメージ = 10 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;

            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(76);

            // The childCount check keeps GetChild(0) from throwing on an empty lane, and only the
            // front child of the lane takes damage.
            if (_敵1列目.childCount > 0)
            {
                _エフェクトの処理._1列目敵エフェクト("爆発-ピンク");
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _スキルダメージ;
            }
            if (_敵2列目.childCount > 0)
            {
                _エフェクトの処理._2列目敵エフェクト("爆発-ピンク");
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _スキルダメージ;
            }
            if (_敵3列目.childCount > 0)
            {
                _エフェクトの処理._3列目敵エフェクト("爆発-ピンク");
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _スキルダメージ;
            }
            if (_敵4列目.childCount > 0)
            {
                _エフェクトの処理._4列目敵エフェクト("爆発-ピンク");
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _スキルダメージ;
            }
            if (_敵5列目.childCount > 0)
            {
                _エフェクトの処理._5列目敵エフェクト("爆発-ピンク");
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _スキルダメージ;
            }

        }
        else
        {
            // Lanes are matched by reference against the five ally lane objects, and at most one
            // branch runs. If the matched enemy lane is empty, none of the later conditions can
            // match either, so nothing happens, not even sound 52.
            if (ゲームマネジャー._最後にプレイした列 == _味方1列目 && _敵1列目.childCount > 0)
            {
                int _スキルダメージ = 10 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(52);
                _エフェクトの処理._1列目敵エフェクト("爆発-ピンク");
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _スキルダメージ;
            }
            else if (ゲームマネジャー._最後にプレイした列 == _味方2列目 && _敵2列目.childCount > 0)
            {
                int _スキルダメージ = 10 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(52);
                _エフェクトの処理._2列目敵エフェクト("爆発-ピンク");
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _スキルダメージ;
            }
            else if (ゲームマネジャー._最後にプレイした列 == _味方3列目 && _敵3列目.childCount > 0)
            {
                int _スキルダメージ = 10 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(52);
                _エフェクトの処理._3列目敵エフェクト("爆発-ピンク");
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _スキルダメージ;
            }
            else if (ゲームマネジャー._最後にプレイした列 == _味方4列目 && _敵4列目.childCount > 0)
            {
                int _スキルダメージ = 10 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(52);
                _エフェクトの処理._4列目敵エフェクト("爆発-ピンク");
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _スキルダメージ;
            }
            else if (ゲームマネジャー._最後にプレイした列 == _味方5列目 && _敵5列目.childCount > 0)
            {
                int _スキルダメージ = 10 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(52);
                _エフェクトの処理._5列目敵エフェクト("爆発-ピンク");
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _スキルダメージ;
            }
        }
    }

    /// <summary>
    /// Every occupied enemy lane is hit for 1 plus both damage bonuses, plus 12 for each trap on
    /// that lane. For example, 2 traps with no bonuses give 2*12+1 = 25. The trap counts are only
    /// read here, so traps are not used up by this method.
    /// </summary>
    void 処理_爆撃(string _ID)
    {
        int _スキルダメージ = 1 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;

        if (_敵1列目.childCount > 0)
        {
            // The sound is requested once per occupied lane, so a full board makes five calls in
            // the same frame.
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(80);
            _エフェクトの処理._1列目敵エフェクト("爆発3");

            // A trap count of zero or less falls back to the plain damage, so a negative count
            // never lowers the damage below the base value.
            if (ゲームマネジャー._1列目の罠数 <= 0)
            {
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _スキルダメージ;
            }
            else
            {
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ((ゲームマネジャー._1列目の罠数 * 12) + _スキルダメージ);
            }
        }
        if (_敵2列目.childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(80);
            _エフェクトの処理._2列目敵エフェクト("爆発3");

            if (ゲームマネジャー._2列目の罠数 <= 0)
            {
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _スキルダメージ;
            }
            else
            {
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ((ゲームマネジャー._2列目の罠数 * 12) + _スキルダメージ);
            }
        }
        if (_敵3列目.childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(80);
            _エフェクトの処理._3列目敵エフェクト("爆発3");

            if (ゲームマネジャー._3列目の罠数 <= 0)
            {
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _スキルダメージ;
            }
            else
            {
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ((ゲームマネジャー._3列目の罠数 * 12) + _スキルダメージ);
            }
        }
        if (_敵4列目.childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(80);
            _エフェクトの処理._4列目敵エフェクト("爆発3");

            if (ゲームマネジャー._4列目の罠数 <= 0)
            {
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _スキルダメージ;
            }
            else
            {
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ((ゲームマネジャー._4列目の罠数 * 12) + _スキルダメージ);
            }
        }
        if (_敵5列目.childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(80);
            _エフェクトの処理._5列目敵エフェクト("爆発3");

            if (ゲームマネジャー._5列目の罠数 <= 0)
            {
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _スキルダメージ;
            }
            else
            {
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ((ゲームマネジャー._5列目の罠数 * 12) + _スキルダメージ);
            }
        }
    }

    /// <summary>
    /// Plays sound 91 and the leader effect, then adds one to the static _コイン割引. Repeated calls
    /// stack, and nothing here resets the value.
    /// </summary>
    void 処理_治癒力アップ(string _ID)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(91);
        _エフェクトの処理._リーダーエフェクト("紙吹雪");
        ゲームマネジャー._コイン割引 = ゲームマネジャー._コイン割引 + 1;
    }

    /// <summary>
    /// Adds one trap to the lane matching the last-played ally lane and shows the new count on that
    /// lane's placement marker. If the last-played lane matches none of the five, only the sound
    /// plays. These counts feed the bonus damage in 処理_爆撃.
    /// </summary>
    void 処理_ポーション設置(string _ID)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(25);

        if (ゲームマネジャー._最後にプレイした列 == _味方1列目)
        {
            ゲームマネジャー._1列目の罠数 = ゲームマネジャー._1列目の罠数 + 1;
            // The label is the Text on the first child of the marker's first child, and it is
            // written before the marker is activated so the right number shows as soon as the
            // marker appears.
            _設置場所1列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の罠数.ToString();
            _設置場所1列目.transform.GetChild(0).gameObject.SetActive(true);
        }
        else
        if (ゲームマネジャー._最後にプレイした列 == _味方2列目)
        {
            ゲームマネジャー._2列目の罠数 = ゲームマネジャー._2列目の罠数 + 1;
            _設置場所2列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の罠数.ToString();
            _設置場所2列目.transform.GetChild(0).gameObject.SetActive(true);
        }
        else
        if (ゲームマネジャー._最後にプレイした列 == _味方3列目)
        {
            ゲームマネジャー._3列目の罠数 = ゲームマネジャー._3列目の罠数 + 1;
            _設置場所3列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の罠数.ToString();
            _設置場所3列目.transform.GetChild(0).gameObject.SetActive(true);
        }
        else
        if (ゲームマネジャー._最後にプレイした列 == _味方4列目)
        {
            ゲームマネジャー._4列目の罠数 = ゲームマネジャー._4列目の罠数 + 1;
            _設置場所4列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の罠数.ToString();
            _設置場所4列目.transform.GetChild(0).gameObject.SetActive(true);
        }
        else
        if (ゲームマネジャー._最後にプレイした列 == _味方5列目)
        {
            ゲームマネジャー._5列目の罠数 = ゲームマネジャー._5列目の罠数 + 1;
            _設置場所5列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の罠数.ToString();
            _設置場所5列目.transform.GetChild(0).gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Plays sound 12 and the leader effect, puts a copy of "特殊-ゴミ" into the item slot and adds 2
    /// to the static coin count.
    /// </summary>
    void 処理_治療_味方(string _ID)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
        _エフェクトの処理._リーダーエフェクト("コインゲット");

        // Find searches only the direct children of _アイテム一覧, and the third argument false
        // instantiates the copy in the slot's local space.
        Transform トランスフォーム = Instantiate(_アイテム一覧.transform.Find("特殊-ゴミ"), _アイテムスロット, false);
        // Instantiate appends "(Clone)" to the copy's name, and removing it leaves the copy with
        // the same name as its source.
        トランスフォーム.name = トランスフォーム.name.Replace("(Clone)", "");
        // Moves the new item to the front of the slot's child order.
        トランスフォーム.SetAsFirstSibling();

        ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン + 2;
    }

    /// <summary>
    /// Builds a pool from every transform under _カード一覧 tagged "ロボット", plus one named special card.
    /// Each of the five reserve lanes then gets an independent random pick from that pool, so the
    /// same card can appear in several lanes.
    /// </summary>
    void 処理_補充(string _ID)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(37);

        List<GameObject> _ロボットリスト = new List<GameObject>();

        foreach (Transform _カード in _カード一覧)
        {
            if (_カード.tag == "ロボット")
            {
                _ロボットリスト.Add(_カード.gameObject);
            }
        }

        // Needs a direct child with exactly this name under _特殊カード一覧, because Find returns null
        // otherwise. When it is found, the pool has at least one entry even if no card is tagged.
        var _特殊 = _特殊カード一覧.transform.Find("特殊コモン-失敗作");
        _ロボットリスト.Add(_特殊.gameObject);

        // An occupied lane fades its old card out over 0.5 s and creates the replacement in the
        // completion callback. An empty lane creates the card at once but waits 0.5 s before
        // fading it in. Both paths therefore start revealing the new card at about the same
        // moment.
        if (_控え1列目.childCount > 0)
        {
            _控え1列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                // Destroy is deferred until the end of the frame, so the old card is still child 0
                // when the new one is added under it.
                Destroy(_控え1列目.GetChild(0).gameObject);

                // The integer form of Random.Range excludes its upper bound, so the index runs
                // from 0 to Count-1.
                GameObject _補充カード = Instantiate(_ロボットリスト[UnityEngine.Random.Range(0, _ロボットリスト.Count)], _控え1列目, false);
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                // The card starts fully transparent so the effect applied by _補充時効果 is not shown
                // before the fade-in.
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

                // Called before the fade begins, with the new card's transform.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                Sequence sequence = DOTween.Sequence();

                sequence.Play();
                sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                sequence.AppendCallback(() =>
                {
                    // The controller is enabled only once the 0.35 s fade-in has finished.
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            });
        }
        else
        {
            GameObject _補充カード = Instantiate(_ロボットリスト[UnityEngine.Random.Range(0, _ロボットリスト.Count)], _控え1列目, false);
            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

            Sequence sequence = DOTween.Sequence();

            sequence.Play();
            // This 0.5 s wait matches the fade-out time of the occupied-lane branch.
            sequence.AppendInterval(0.5f);
            sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            sequence.AppendCallback(() =>
            {
                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
        }

        // Lanes 2 to 5 repeat the lane 1 steps, each using its own reserve transform. A new random
        // pick is made for each lane.
        if (_控え2列目.childCount > 0)
        {
            _控え2列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                Destroy(_控え2列目.GetChild(0).gameObject);

                GameObject _補充カード = Instantiate(_ロボットリスト[UnityEngine.Random.Range(0, _ロボットリスト.Count)], _控え2列目, false);
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                Sequence sequence = DOTween.Sequence();

                sequence.Play();
                sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                sequence.AppendCallback(() =>
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            });
        }
        else
        {
            GameObject _補充カード = Instantiate(_ロボットリスト[UnityEngine.Random.Range(0, _ロボットリスト.Count)], _控え2列目, false);
            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

            Sequence sequence = DOTween.Sequence();

            sequence.Play();
            sequence.AppendInterval(0.5f);
            sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            sequence.AppendCallback(() =>
            {
                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
        }

        if (_控え3列目.childCount > 0)
        {
            _控え3列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                Destroy(_控え3列目.GetChild(0).gameObject);

                GameObject _補充カード = Instantiate(_ロボットリスト[UnityEngine.Random.Range(0, _ロボットリスト.Count)], _控え3列目, false);
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                Sequence sequence = DOTween.Sequence();

                sequence.Play();
                sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                sequence.AppendCallback(() =>
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            });
        }
        else
        {
            GameObject _補充カード = Instantiate(_ロボットリスト[UnityEngine.Random.Range(0, _ロボットリスト.Count)], _控え3列目, false);
            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

            Sequence sequence = DOTween.Sequence();

            sequence.Play();
            sequence.AppendInterval(0.5f);
            sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            sequence.AppendCallback(() =>
            {
                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
        }

        if (_控え4列目.childCount > 0)
        {
            _控え4列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                Destroy(_控え4列目.GetChild(0).gameObject);

                GameObject _補充カード = Instantiate(_ロボットリスト[UnityEngine.Random.Range(0, _ロボットリスト.Count)], _控え4列目, false);
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                Sequence sequence = DOTween.Sequence();

                sequence.Play();
                sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                sequence.AppendCallback(() =>
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            });
        }
        else
        {
            GameObject _補充カード = Instantiate(_ロボットリスト[UnityEngine.Random.Range(0, _ロボットリスト.Count)], _控え4列目, false);
            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

            Sequence sequence = DOTween.Sequence();

            sequence.Play();
            sequence.AppendInterval(0.5f);
            sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            sequence.AppendCallback(() =>
            {
                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
        }

        // Lane 5 is handled last. Its tweens run alongside the other four, so all the new cards
        // finish fading in at about the same time.
        if (_控え5列目.childCount > 0)
        {
            _控え5列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                Destroy(_控え5列目.GetChild(0).gameObject);

                GameObject _補充カード = Instantiate(_ロボットリスト[UnityEngine.Random.Range(0, _ロボットリスト.Count)], _控え5列目, false);
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                Sequence sequence = DOTween.Sequence();

                sequence.Play();
                sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                sequence.AppendCallback(() =>
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            });
        }
        else
        {
            GameObject _補充カード = Instantiate(_ロボットリスト[UnityEngine.Random.Range(0, _ロボットリスト.Count)], _控え5列目, false);
            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

            Sequence sequence = DOTween.Sequence();

            sequence.Play();
            sequence.AppendInterval(0.5f);
            sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            sequence.AppendCallback(() =>
            {
                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
        }
    }

    /// <summary>
    /// Plays sound 83, sets _選択中 to true and _処理中 to false, then spawns the "特殊6" event under
    /// _ゲーム画面.
    /// </summary>
    void 処理_特殊(string _ID)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(83);

        ゲームマネジャー._選択中 = true;
        ゲームマネジャー._処理中 = false;
        // Find looks only at direct children of _特殊イベント一覧 and returns null when there is no "特殊6"
        // there.
        GameObject _イベント = Instantiate(_特殊イベント一覧.Find("特殊6").gameObject, _ゲーム画面, false);
        // Marks the event as triggered by an effect rather than called directly.
        ゲームマネジャー._効果によるイベント呼び出し = true;
        // The event is centred on its new parent by resetting the local position after parenting.
        _イベント.transform.localPosition = Vector3.zero;
    }

    /// <summary>
    /// Takes one charge point and calls the completion callback at once. Unlike 処理_チャージ, it leaves
    /// the charge label unchanged, and a null callback throws.
    /// </summary>
    void 処理_チャージ消費(System.Action _スキル効果終了)
    {
        _チャージポイント--;
        _スキル効果終了();
    }

    /// <summary>
    /// Plays sound 78, takes one charge point and shows the new count in _チャージポイントテキスト.
    /// </summary>
    void 処理_チャージ(string _ID)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
        _チャージポイント--;
        _チャージポイントテキスト.text = _チャージポイント.ToString();

        // Going from 1 to 0, or any lower value, replaces the number with a marker instead of
        // showing "0".
        if (_チャージポイント <= 0)
        {
            // The marker depends on the selected locale: "済" when its identifier is "ja", "OK"
            // otherwise.
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _チャージポイントテキスト.text = "済";  
            }
            else
            {
                _チャージポイントテキスト.text = "OK"; 
            }
        }
    }
}
