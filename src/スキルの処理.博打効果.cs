/*
 * Skill-effect handlers for a lane-based card battle. Each handler takes an end-of-skill callback.
 * They read and change the front object (child 0) of five enemy lanes, five reserve lanes, the
 * hand card containers and the boss skill slot, along with static fields on ゲームマネジャー: the gamble
 * flag, the failed-gamble count, credit points and coins. Several handlers call the callback
 * immediately, one hands it to a coroutine, and the others change state and return without
 * touching it. 一度だけ博打成功 clears the flag that 博打の結果確認 later reads, so the order in which they run
 * changes the outcome.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// Only shows the gamble animation: it changes no game state and leaves the callback unused.
    /// </summary>
    void 博打効果(Action _スキル効果終了)
    {
        // Transform.Find matches a direct child named "博打1" in the event list. The clone is
        // parented under the game screen so it draws inside that canvas.
        GameObject 博打効果エフェクト = Instantiate(_特殊イベント一覧.Find("博打1").gameObject, _ゲーム画面);
        // Zeroing the local position places the effect on the parent's pivot, whatever offset the
        // prefab was saved with.
        博打効果エフェクト.transform.localPosition = new Vector3(0, 0, 0);
    }

    /// <summary>
    /// Settles a gamble by reading static state on ゲームマネジャー. On success, every front enemy loses
    /// power equal to the number of failed gamble skills. On failure, only sound 18 plays.
    /// </summary>
    void 博打の結果確認()
    {
        if (ゲームマネジャー._博打成功 == true)
        {
            // If the gamble succeeded but no gamble skills failed, nothing happens at all: no
            // sound and no effect.
            if (ゲームマネジャー._失敗した博打スキルの数 > 0)
            {
                // The childCount check keeps GetChild(0) from throwing on an empty lane. Each lane
                // is handled independently, so sound 92 can play up to five times.
                if (_敵1列目.childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(92);
                    // For example, with 3 failed gamble skills, a front enemy at power 7 drops to
                    // 4. No lower bound is applied here.
                    _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._失敗した博打スキルの数;
                    _エフェクトの処理._1列目敵エフェクト("打撃2-黄");
                }
                if (_敵2列目.childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(92);
                    _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._失敗した博打スキルの数;
                    _エフェクトの処理._2列目敵エフェクト("打撃2-黄");
                }
                if (_敵3列目.childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(92);
                    _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._失敗した博打スキルの数;
                    _エフェクトの処理._3列目敵エフェクト("打撃2-黄");
                }
                if (_敵4列目.childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(92);
                    _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._失敗した博打スキルの数;
                    _エフェクトの処理._4列目敵エフェクト("打撃2-黄");
                }
                if (_敵5列目.childCount > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(92);
                    _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._失敗した博打スキルの数;
                    _エフェクトの処理._5列目敵エフェクト("打撃2-黄");
                }
            }
        }
        else
        {
            // This branch runs whenever _博打成功 is false, including after 一度だけ博打成功 has cleared it.
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(18);
        }
    }

    /// <summary>
    /// Forces the next gamble check onto the failure branch by clearing the shared static flag,
    /// then ends the skill at once.
    /// </summary>
    void 一度だけ博打成功(Action _スキル効果終了)
    {
        ゲームマネジャー._博打成功 = false;
        _スキル効果終了();
    }

    /// <summary>
    /// Buffs the player's side by +1 power only when no skill slot shows its gamble marker. The
    /// list of marked slots is used only for its count.
    /// </summary>
    void 検閲の目(Action _スキル効果終了)
    {
        List<Transform> 博打成功列 = new List<Transform>();

        foreach (Transform _スキル in _スキルスロット)
        {
            // A slot counts as marked when the Text component under "フレーム/テキスト（博打）" is enabled.
            // Whether its GameObject is active is not checked.
            if (_スキル.Find("フレーム/テキスト（博打）").GetComponent<Text>().enabled == true)
            {
                博打成功列.Add(_スキル);
            }
        }

        // If even one slot is marked, the whole method does nothing, including the sound.
        if (博打成功列.Count == 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(106);
            // 控えのカードのパワーを＋１
            if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag != "ハンシャ")
            {
                _エフェクトの処理._1列目控えエフェクト("バフ-緑");
                // Power lives only in the card's UI text, so it is parsed, incremented and written
                // back. If parsing fails, the value is 0, so unreadable text becomes "1"; "3"
                // becomes "4".
                int.TryParse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _パワー);
                int _現在のパワー = _パワー + 1;
                _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
            }
            if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag != "ハンシャ")
            {
                _エフェクトの処理._2列目控えエフェクト("バフ-緑");
                int.TryParse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _パワー);
                int _現在のパワー = _パワー + 1;
                _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
            }
            if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag != "ハンシャ")
            {
                _エフェクトの処理._3列目控えエフェクト("バフ-緑");
                int.TryParse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _パワー);
                int _現在のパワー = _パワー + 1;
                _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
            }
            if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag != "ハンシャ")
            {
                _エフェクトの処理._4列目控えエフェクト("バフ-緑");
                int.TryParse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _パワー);
                int _現在のパワー = _パワー + 1;
                _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
            }
            if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag != "ハンシャ")
            {
                _エフェクトの処理._5列目控えエフェクト("バフ-緑");
                int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _パワー);
                int _現在のパワー = _パワー + 1;
                _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
            }

            // 手札のカードのパワーを＋１
            for (int _i = 0; _i < _カード一覧.childCount; _i++)
            {
                // Every hand card not tagged "ハンシャ" gets +1. Unlike the reserve lanes, there is no
                // per-card visual effect here.
                if (_カード一覧.GetChild(_i).tag != "ハンシャ")
                {
                    Text _手札パワー = _カード一覧.GetChild(_i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int.TryParse(_手札パワー.text, out int _現在のパワー);
                    _現在のパワー++;
                    _手札パワー.text = _現在のパワー.ToString();
                }
            }
            // The special-card container is handled the same way as the normal hand.
            for (int _i = 0; _i < _特殊カード一覧.childCount; _i++)
            {
                if (_特殊カード一覧.GetChild(_i).tag != "ハンシャ")
                {
                    Text _手札パワー = _特殊カード一覧.GetChild(_i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int.TryParse(_手札パワー.text, out int _現在のパワー);
                    _現在のパワー++;
                    _手札パワー.text = _現在のパワー.ToString();
                }
            }
        }
    }

    /// <summary>
    /// Ends immediately with no effect of its own.
    /// </summary>
    void ハロウィンのカード(Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Sets a front enemy's power to 0 when either of two conditions holds: it is one of the two
    /// named enemies and still has its effect active, or its "畏怖" child is active.
    /// </summary>
    void 無効の免罪符(Action _スキル効果終了)
    {
        if (_敵1列目.childCount > 0)
        {
            // Because && binds tighter than ||, an enemy with an active "畏怖" qualifies whatever
            // its name or _効果あり flag. Find("畏怖") is evaluated only when the named-enemy test
            // fails.
            if ((_敵1列目.GetChild(0).name == "チキン野郎" || _敵1列目.GetChild(0).name == "ウロタウロス") && _敵1列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true || _敵1列目.GetChild(0).Find("畏怖").gameObject.activeSelf == true)
            {
                _エフェクトの処理._1列目敵エフェクト("スラッシュ2-青");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(94);
                // This is an assignment, not a subtraction, so any power value becomes exactly 0.
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            }
        }
        if (_敵2列目.childCount > 0)
        {
            if ((_敵2列目.GetChild(0).name == "チキン野郎" || _敵2列目.GetChild(0).name == "ウロタウロス") && _敵2列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true || _敵2列目.GetChild(0).Find("畏怖").gameObject.activeSelf == true)
            {
                _エフェクトの処理._2列目敵エフェクト("スラッシュ2-青");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(94);
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            }
        }
        if (_敵3列目.childCount > 0)
        {
            if ((_敵3列目.GetChild(0).name == "チキン野郎" || _敵3列目.GetChild(0).name == "ウロタウロス") && _敵3列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true || _敵3列目.GetChild(0).Find("畏怖").gameObject.activeSelf == true)
            {
                _エフェクトの処理._3列目敵エフェクト("スラッシュ2-青");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(94);
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            }
        }
        if (_敵4列目.childCount > 0)
        {
            if ((_敵4列目.GetChild(0).name == "チキン野郎" || _敵4列目.GetChild(0).name == "ウロタウロス") && _敵4列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true || _敵4列目.GetChild(0).Find("畏怖").gameObject.activeSelf == true)
            {
                _エフェクトの処理._4列目敵エフェクト("スラッシュ2-青");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(94);
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            }
        }
        if (_敵5列目.childCount > 0)
        {
            if ((_敵5列目.GetChild(0).name == "チキン野郎" || _敵5列目.GetChild(0).name == "ウロタウロス") && _敵5列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true || _敵5列目.GetChild(0).Find("畏怖").gameObject.activeSelf == true)
            {
                _エフェクトの処理._5列目敵エフェクト("スラッシュ2-青");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(94);
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            }
        }
    }

    void 贈呈(Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Unconditionally adds 6 to the static credit points, with sound 15 and a sparkle effect on
    /// the leader.
    /// </summary>
    void 金持ち(Action _スキル効果終了)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(15);
        _エフェクトの処理._リーダーエフェクト("キラキラ");
        ゲームマネジャー._信用ポイント += 6;
    }

    void サンタのお助け(Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Tops coins up to a floor of 5. For example, 2 becomes 5 and 4 becomes 5, while 5 or more is
    /// left unchanged with no sound or effect.
    /// </summary>
    void お年玉(Action _スキル効果終了)
    {
        if (ゲームマネジャー._所持コイン <= 4)
        {
            ゲームマネジャー._所持コイン = 5;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
            _エフェクトの処理._リーダーエフェクト("コインゲット");
        }
    }

    void 煙幕(Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Strips every effect flag from each front enemy that still has _効果あり. Sound 29 plays once,
    /// even if no enemy qualifies.
    /// </summary>
    void 悪あがき(Action _スキル効果終了)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(29);
        // 種族効果を全て無効化する。
        if (_敵1列目.childCount > 0)
        {
            // Enemies already without _効果あり are skipped. Clearing it here also makes later 悪あがき
            // and 邪悪な呟き calls ignore this enemy; 無効の免罪符 can then still hit it only through its
            // "畏怖" condition.
            if (_敵1列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
            {
                _エフェクトの処理._1列目敵エフェクト("サークル-黄");
                // Turns on the "効果無効" image under "効果あり" so the card shows it has been disabled.
                _敵1列目.GetChild(0).Find("効果あり/効果無効").GetComponent<Image>().enabled = true;
                // 効果ありを無効化
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._効果あり = false;
                // 種族効果を無効化
                // 戦闘前効果あり
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._戦闘前効果あり = false;
                // プロテクション
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
                // 追撃
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._追撃 = false;
                // 道連れ
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._道連れ = false;
                // 不意打ち
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._不意打ち = false;
                // 威圧
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._威圧 = false;
            }
        }
        if (_敵2列目.childCount > 0)
        {
            if (_敵2列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
            {
                _エフェクトの処理._2列目敵エフェクト("サークル-黄");
                _敵2列目.GetChild(0).Find("効果あり/効果無効").GetComponent<Image>().enabled = true;
                // 効果ありを無効化
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._効果あり = false;
                // 種族効果を無効化
                // 戦闘前効果あり
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._戦闘前効果あり = false;
                // プロテクション
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
                // 追撃
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._追撃 = false;
                // 道連れ
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._道連れ = false;
                // 不意打ち
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._不意打ち = false;
                // 威圧
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._威圧 = false;
            }
        }
        if (_敵3列目.childCount > 0)
        {
            if (_敵3列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
            {
                _エフェクトの処理._3列目敵エフェクト("サークル-黄");
                _敵3列目.GetChild(0).Find("効果あり/効果無効").GetComponent<Image>().enabled = true;
                // 効果ありを無効化
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._効果あり = false;
                // 種族効果を無効化
                // 戦闘前効果あり
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._戦闘前効果あり = false;
                // プロテクション
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
                // 追撃
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._追撃 = false;
                // 道連れ
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._道連れ = false;
                // 不意打ち
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._不意打ち = false;
                // 威圧
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._威圧 = false;
            }
        }
        if (_敵4列目.childCount > 0)
        {
            if (_敵4列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
            {
                _エフェクトの処理._4列目敵エフェクト("サークル-黄");
                _敵4列目.GetChild(0).Find("効果あり/効果無効").GetComponent<Image>().enabled = true;
                // 効果ありを無効化
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._効果あり = false;
                // 種族効果を無効化
                // 戦闘前効果あり
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._戦闘前効果あり = false;
                // プロテクション
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
                // 追撃
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._追撃 = false;
                // 道連れ
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._道連れ = false;
                // 不意打ち
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._不意打ち = false;
                // 威圧
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._威圧 = false;
            }
        }
        if (_敵5列目.childCount > 0)
        {
            if (_敵5列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
            {
                _エフェクトの処理._5列目敵エフェクト("サークル-黄");
                _敵5列目.GetChild(0).Find("効果あり/効果無効").GetComponent<Image>().enabled = true;
                // 効果ありを無効化
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._効果あり = false;
                // 種族効果を無効化
                // 戦闘前効果あり
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._戦闘前効果あり = false;
                // プロテクション
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
                // 追撃
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._追撃 = false;
                // 道連れ
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._道連れ = false;
                // 不意打ち
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._不意打ち = false;
                // 威圧
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._威圧 = false;
            }
        }
    }

    void バレンタインのチョコ(Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// The end callback is not called here. It is wrapped in a lambda and passed to the
    /// leader-damage coroutine, so completion depends on that coroutine.
    /// </summary>
    void 今年もよろしく(Action _スキル効果終了)
    {
        StartCoroutine(_リーダーにダメージ(() => _スキル効果終了()));
    }

    void 春を迎える人(Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Resets effect buffs to 0 on front enemies whose "効果あり" child is active and whose _効果あり flag
    /// is true, then does the same for the boss skill's buff.
    /// </summary>
    void 邪悪な呟き(Action _スキル効果終了)
    {
        // 効果バフが付与されていたら戻す。
        if (_敵1列目.childCount > 0 && _敵1列目.GetChild(0).Find("効果あり").gameObject.activeSelf == true && _敵1列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
        {
            if (_敵1列目.GetChild(0).GetComponent<敵の処理>()._効果バフ > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(29);
                _エフェクトの処理._1列目敵エフェクト("邪悪");
            }
            // The reset runs even when the buff is 0 or negative, so any value ends at 0. Sound
            // and effect play only when the buff was positive.
            _敵1列目.GetChild(0).GetComponent<敵の処理>()._効果バフ = 0;
        }
        if (_敵2列目.childCount > 0 && _敵2列目.GetChild(0).Find("効果あり").gameObject.activeSelf == true && _敵2列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
        {
            if (_敵2列目.GetChild(0).GetComponent<敵の処理>()._効果バフ > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(29);
                _エフェクトの処理._2列目敵エフェクト("邪悪");
            }
            _敵2列目.GetChild(0).GetComponent<敵の処理>()._効果バフ = 0;
        }
        if (_敵3列目.childCount > 0 && _敵3列目.GetChild(0).Find("効果あり").gameObject.activeSelf == true && _敵3列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
        {
            if (_敵3列目.GetChild(0).GetComponent<敵の処理>()._効果バフ > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(29);
                _エフェクトの処理._3列目敵エフェクト("邪悪");
            }
            _敵3列目.GetChild(0).GetComponent<敵の処理>()._効果バフ = 0;
        }
        if (_敵4列目.childCount > 0 && _敵4列目.GetChild(0).Find("効果あり").gameObject.activeSelf == true && _敵4列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
        {
            if (_敵4列目.GetChild(0).GetComponent<敵の処理>()._効果バフ > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(29);
                _エフェクトの処理._4列目敵エフェクト("邪悪");
            }
            _敵4列目.GetChild(0).GetComponent<敵の処理>()._効果バフ = 0;
        }
        if (_敵5列目.childCount > 0 && _敵5列目.GetChild(0).Find("効果あり").gameObject.activeSelf == true && _敵5列目.GetChild(0).GetComponent<敵の処理>()._効果あり == true)
        {
            if (_敵5列目.GetChild(0).GetComponent<敵の処理>()._効果バフ > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(29);
                _エフェクトの処理._5列目敵エフェクト("邪悪");
            }
            _敵5列目.GetChild(0).GetComponent<敵の処理>()._効果バフ = 0;
        }
        // Unlike the enemy lanes, the boss skill is not gated by any 効果あり check, only by the slot
        // having a child.
        if (_ボススキル.childCount > 0)
        {
            if (_ボススキル.GetChild(0).GetComponent<ボススキルの処理>()._ボススキルバフ > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(29);
                _エフェクトの処理._ボスエフェクト("邪悪");
            }
            _ボススキル.GetChild(0).GetComponent<ボススキルの処理>()._ボススキルバフ = 0;
        }
    }

    /// <summary>
    /// Ends immediately with no effect of its own.
    /// </summary>
    void 乞食にコインを恵む(Action _スキル効果終了)
    {
        _スキル効果終了();
    }
}
