/*
 * Runs the effect of one card skill: スキルを使用 looks up the board, its five 味方, 敵 and 控え columns and
 * the card lists, then starts one coroutine chosen by _使用するスキル番号 (0 to 14; any other value starts
 * none). Each coroutine plays sounds and effects, changes power or coin values, and ends by
 * calling _スキル効果終了 once after a final wait. Several skills share static ゲームマネジャー state: _最後にプレイした列
 * picks the column to act on, and _博打成功 is read after a 博打 prefab is shown and then reset to
 * false. Power on 控え and hand cards is kept as the text of their "テキスト（パワー）" child, so it is
 * parsed, changed and written back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// The Transform fields from here down are looked up again each time スキルを使用 runs, and the
    /// coroutines read them, so they hold usable values only after that call.
    /// </summary>
    Transform _ゲーム画面;

    Transform _ゲームマネジャー;

    Transform _フィールド背景;

    Transform _特殊イベント一覧;

    /// <summary>
    /// The five 味方 column roots; 胞子飛ばし compares them by reference with ゲームマネジャー._最後にプレイした列 to find
    /// the column played last.
    /// </summary>
    Transform _味方1列目;
    Transform _味方2列目;
    Transform _味方3列目;
    Transform _味方4列目;
    Transform _味方5列目;

    /// <summary>
    /// The five 敵 columns; each holds its enemy as child 0, whose 敵の処理._敵のパワー is what 胞子飛ばし lowers.
    /// </summary>
    Transform _敵1列目;
    Transform _敵2列目;
    Transform _敵3列目;
    Transform _敵4列目;
    Transform _敵5列目;

    /// <summary>
    /// The five 控え columns; child 0 is the card in that slot and a childCount of 0 means the slot
    /// is empty, which each skill checks before touching a slot.
    /// </summary>
    Transform _控え1列目;
    Transform _控え2列目;
    Transform _控え3列目;
    Transform _控え4列目;
    Transform _控え5列目;

    /// <summary>
    /// Containers whose children 話を聞く scans for cards tagged ハンシャ.
    /// </summary>
    Transform _カード一覧;
    Transform _特殊カード一覧;

    カードリスト _カードリスト;

    /// <summary>
    /// Effect player on the ゲームマネジャー object; the coroutines call its per-column methods with an
    /// effect name.
    /// </summary>
    エフェクトの処理 _エフェクトの処理;

    /// <summary>
    /// Per-use buff bonus, overwritten before each use from ビルドID.bid: 20 unless bid is 1 or 2,
    /// then 0.
    /// </summary>
    int _このスキルの追加パワー;

    /// <summary>
    /// Per-use damage bonus, set the same way: 10 unless ビルドID.bid is 1 or 2, then 0.
    /// </summary>
    int _このスキルの追加ダメージ;

    /// <summary>
    /// Entry point: refreshes every scene reference, then starts the coroutine for _使用するスキル番号. It
    /// returns at once; the skill's effect runs over later frames.
    /// </summary>
    public void スキルを使用()
    {

        // GameObject.Find only sees active objects and returns null otherwise, so every name below
        // must exist and be active or the .transform access throws.
        _ゲーム画面 = GameObject.Find("ゲーム画面").transform;

        _ゲームマネジャー = GameObject.Find("ゲームマネジャー").transform;

        _フィールド背景 = GameObject.Find("フィールド背景").transform;

        _特殊イベント一覧 = GameObject.Find("特殊イベント一覧").transform;

        _味方1列目 = GameObject.Find("味方配置場所0").transform;
        _味方2列目 = GameObject.Find("味方配置場所1").transform;
        _味方3列目 = GameObject.Find("味方配置場所2").transform;
        _味方4列目 = GameObject.Find("味方配置場所3").transform;
        _味方5列目 = GameObject.Find("味方配置場所4").transform;

        _敵1列目 = GameObject.Find("敵配置場所0").transform;
        _敵2列目 = GameObject.Find("敵配置場所1").transform;
        _敵3列目 = GameObject.Find("敵配置場所2").transform;
        _敵4列目 = GameObject.Find("敵配置場所3").transform;
        _敵5列目 = GameObject.Find("敵配置場所4").transform;

        _控え1列目 = GameObject.Find("控え場所1列目").transform;
        _控え2列目 = GameObject.Find("控え場所2列目").transform;
        _控え3列目 = GameObject.Find("控え場所3列目").transform;
        _控え4列目 = GameObject.Find("控え場所4列目").transform;
        _控え5列目 = GameObject.Find("控え場所5列目").transform;

        // A name containing '/' is searched as a hierarchy path, so these two must sit directly
        // under ゲーム画面.
        _カード一覧 = GameObject.Find("ゲーム画面/カード一覧").transform;
        _特殊カード一覧 = GameObject.Find("ゲーム画面/特殊カード一覧").transform;

        _カードリスト = _ゲームマネジャー.GetComponent<カードリスト>();

        _エフェクトの処理 = _ゲームマネジャー.GetComponent<エフェクトの処理>();

        // Numbers 0 to 14 each start one coroutine; for any other value nothing starts, so
        // _スキル効果終了 is not reached from here.
        switch (_使用するスキル番号)
        {
            case (0):
                StartCoroutine(_もとはしょくぶつ());
                break;
            case (1):
                StartCoroutine(_コインホイホイ());
                break;
            case (2):
                StartCoroutine(_胞子飛ばし());
                break;
            case (3):
                StartCoroutine(_ビッグブラザー());
                break;
            case (4):
                StartCoroutine(_ギャンブル());
                break;
            case (5):
                StartCoroutine(_洗脳());
                break;
            case (6):
                StartCoroutine(_危惧する());
                break;
            case (7):
                StartCoroutine(_心無い質問());
                break;
            case (8):
                StartCoroutine(_迫られる選択());
                break;
            case (9):
                StartCoroutine(_調子に乗る());
                break;
            case (10):
                StartCoroutine(_搾取する());
                break;
            case (11):
                StartCoroutine(_ドキドキタイム());
                break;
            case (12):
                StartCoroutine(_固有意識());
                break;
            case (13):
                StartCoroutine(_話を聞く());
                break;
            case (14):
                StartCoroutine(_歩み寄り());
                break;
        }
    }

    /// <summary>
    /// Plays a leader effect, aims the mover under the SE再生 child at a fixed target position and
    /// shows it, then ends after 0.5 + 0.5 = 1 s.
    /// </summary>
    IEnumerator _もとはしょくぶつ()
    {
        _エフェクトの処理._リーダーエフェクト("スキル-早送り黄");

        yield return new WaitForSeconds(0.5f);

        // The destination is written while SE再生 is still inactive, so it is already in place when
        // the next line activates the object.
        this.transform.Find("SE再生").GetComponentInChildren<目標_オブジェクトの座標に対して移動>()._移動先座標 = GameObject.Find("ゲーム画面/目標場所（オブジェクトに向かって移動）_末端").transform.localPosition;

        this.transform.Find("SE再生").gameObject.SetActive(true);

        yield return new WaitForSeconds(0.5f); // 次の演出が開始するタイミングを決める

        _スキル効果終了();

    }

    /// <summary>
    /// Creates a copy of the _コイン prefab inside the 5th 控え column's status block, then after 0.5 s
    /// plays ripple, sound and particle effects and adds one coin.
    /// </summary>
    IEnumerator _コインホイホイ()
    {
        yield return new WaitForSeconds(0.1f);

        // With worldPositionStays false the copy keeps the prefab's local layout relative to its
        // new parent.
        Instantiate(_ゲームマネジャー.GetComponent<カードリスト>()._コイン, GameObject.Find("控え場所5列目").transform.Find("ステータス/味方配置場所のブロック_戦闘シーン2あんみん").transform, false);

        yield return new WaitForSeconds(0.5f);

        _波紋エフェクト();

        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(44); // サウンド

        _エフェクトの処理._控え5列目エフェクト("パーティクル-エフェクト");

        // Static counter on ゲームマネジャー: one more coin per use, with no upper limit applied here.
        ゲームマネジャー._所持コイン++;

        yield return new WaitForSeconds(0.01f); // サウンドが再生されるのを待つ

        _スキル効果終了();

    }

    /// <summary>
    /// Damages the enemy facing the column played last, plus every other enemy whose power equals
    /// that enemy's power at the moment of comparison.
    /// </summary>
    IEnumerator _胞子飛ばし()
    {

        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(95); // サウンド

        _エフェクトの処理._リーダーエフェクト("スキル-針飛ばし黄");

        yield return new WaitForSeconds(0.2f);

        // Tints the background to (0.65, 0.65, 0.4) over 0.5 s and, with two Yoyo loops, back
        // again, so the tint lasts 1 s; the final 1 s wait matches it.
        Sequence sequence = DOTween.Sequence()
        .Append(DOTweenModuleUI.DOColor(_フィールド背景.GetComponent<Image>(), new Color(0.65f, 0.65f, 0.4f), 0.5f))
        .SetLoops(2, LoopType.Yoyo);

        if ((ビルドID.bid != 1) && (ビルドID.bid != 2))
        {
            _このスキルの追加ダメージ = 10; // スキルの末端
        }
        else
        {
            _このスキルの追加ダメージ = 0;
        }

        // Example: bid 3 and _追加スキルダメージ 5 give 15 + 5 + 10 = 30; with bid 1 the same bonus gives
        // 20.
        int _使用するスキルのダメージ = 15 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;

        // At most one of the five blocks below matches, since _最後にプレイした列 is compared by reference
        // with five distinct column roots; if it matches none, or the facing enemy column is
        // empty, no damage is dealt.
        if (ゲームマネジャー._最後にプレイした列 == _味方1列目)
        {

            // The facing enemy must exist; the other columns are compared against its power before
            // it is hit.
            if (_敵1列目.childCount > 0)
            {
                if (_敵2列目.childCount > 0)
                {
                    // Equal power is the match rule: with the facing enemy at 40, an enemy at 40
                    // is hit and one at 41 is not.
                    if (_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._2列目敵エフェクト("針爆発-黄");
                        _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                if (_敵3列目.childCount > 0)
                {
                    if (_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._3列目敵エフェクト("針爆発-黄");
                        _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                if (_敵4列目.childCount > 0)
                {
                    if (_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._4列目敵エフェクト("針爆発-黄");
                        _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                if (_敵5列目.childCount > 0)
                {
                    if (_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._5列目敵エフェクト("針爆発-黄");
                        _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                // Played once per use, after any extra columns were reduced.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(108); // サウンド

                _エフェクトの処理._1列目敵エフェクト("針爆発-黄");
                
                // The facing enemy is reduced last; lowering it first would change the value the
                // remaining columns are compared with.
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;

            }
        }

        // Same pattern with enemy column 2 as the target; columns 1, 3, 4 and 5 are compared
        // against it.
        if (ゲームマネジャー._最後にプレイした列 == _味方2列目)
        {
            if (_敵2列目.childCount > 0)
            {
                if (_敵1列目.childCount > 0)
                {
                    if (_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._1列目敵エフェクト("針爆発-黄");
                        _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                if (_敵3列目.childCount > 0)
                {
                    if (_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._3列目敵エフェクト("針爆発-黄");
                        _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                if (_敵4列目.childCount > 0)
                {
                    if (_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._4列目敵エフェクト("針爆発-黄");
                        _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                if (_敵5列目.childCount > 0)
                {
                    if (_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._5列目敵エフェクト("針爆発-黄");
                        _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(108); // サウンド

                _エフェクトの処理._2列目敵エフェクト("針爆発-黄");

                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;

            }

        }

        // Same pattern with enemy column 3 as the target.
        if (ゲームマネジャー._最後にプレイした列 == _味方3列目)
        {
            if (_敵3列目.childCount > 0)
            {
                if (_敵1列目.childCount > 0)
                {
                    if (_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._1列目敵エフェクト("針爆発-黄");
                        _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                if (_敵2列目.childCount > 0)
                {
                    if (_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._2列目敵エフェクト("針爆発-黄");
                        _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                if (_敵4列目.childCount > 0)
                {
                    if (_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._4列目敵エフェクト("針爆発-黄");
                        _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                if (_敵5列目.childCount > 0)
                {
                    if (_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._5列目敵エフェクト("針爆発-黄");
                        _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(108); // サウンド

                _エフェクトの処理._3列目敵エフェクト("針爆発-黄");

                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;

            }

        }

        // Same pattern with enemy column 4 as the target.
        if (ゲームマネジャー._最後にプレイした列 == _味方4列目)
        {
            if (_敵4列目.childCount > 0)
            {
                if (_敵1列目.childCount > 0)
                {
                    if (_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._1列目敵エフェクト("針爆発-黄");
                        _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                if (_敵2列目.childCount > 0)
                {
                    if (_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._2列目敵エフェクト("針爆発-黄");
                        _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                if (_敵3列目.childCount > 0)
                {
                    if (_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._3列目敵エフェクト("針爆発-黄");
                        _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                if (_敵5列目.childCount > 0)
                {
                    if (_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._5列目敵エフェクト("針爆発-黄");
                        _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(108); // サウンド

                _エフェクトの処理._4列目敵エフェクト("針爆発-黄");

                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;

            }

        }

        // Same pattern with enemy column 5 as the target; columns 1 to 4 are compared against it.
        if (ゲームマネジャー._最後にプレイした列 == _味方5列目)
        {
        if (_敵5列目.childCount > 0)
            {
                if (_敵1列目.childCount > 0)
                {
                    if (_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._1列目敵エフェクト("針爆発-黄");
                        _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                if (_敵2列目.childCount > 0)
                {
                    if (_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._2列目敵エフェクト("針爆発-黄");
                        _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                if (_敵3列目.childCount > 0)
                {
                    if (_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._3列目敵エフェクト("針爆発-黄");
                        _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                if (_敵4列目.childCount > 0)
                {
                    if (_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー == _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー)
                    {
                        _エフェクトの処理._4列目敵エフェクト("針爆発-黄");
                        _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;
                    }
                }

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(108); // サウンド

                _エフェクトの処理._5列目敵エフェクト("針爆発-黄");
                
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _使用するスキルのダメージ;

            }

        }

        yield return new WaitForSeconds(1); // SEが鳴るまで待つ

        _スキル効果終了();

    }

    /// <summary>
    /// Shows the 博打1 prefab; if the gamble succeeded, the last played 味方 column gains _バフの強さ power,
    /// otherwise it loses _ダメージ.
    /// </summary>
    IEnumerator _ビッグブラザー()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(54); // サウンド

        _エフェクトの処理._リーダーエフェクト("スキル-フワフワ（指先）");

        _波紋エフェクト();

        if ((ビルドID.bid != 1) && (ビルドID.bid != 2))
        {
            _このスキルの追加パワー = 20; // フワフワの末端
        }
        else
        {
            _このスキルの追加パワー = 0;
        }

        // Example: bid 3 and _追加スキルバフ 0 give 30 + 0 + 20 = 50.
        int _バフの強さ = 30 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;



        if ((ビルドID.bid != 1) && (ビルドID.bid != 2))
        {
            _このスキルの追加ダメージ = 10; // ビッグブラザーの末端
        }
        else
        {
            _このスキルの追加ダメージ = 0;
        }

        // Example: bid 1 and _追加スキルダメージ 5 give 10 + 5 + 0 = 15.
        int _ダメージ = 10 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;

        // The copy is parented to ゲーム画面 and centred; this method only reads the result from
        // ゲームマネジャー._博打成功 after the wait.
        GameObject 博打中 = Instantiate(_特殊イベント一覧.Find("博打1").gameObject, _ゲーム画面, false);

        博打中.transform.localPosition = Vector3.zero;

        yield return new WaitForSeconds(0.6f); // ボタンが消えるのを待つ

        // The flag is read once after 0.6 s; a value set later is not seen here, and false takes
        // the failure branch.
        if (ゲームマネジャー._博打成功 == true)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(84); // サウンド

            // Here the column is matched by object name rather than by reference; a name outside
            // 味方配置場所0 to 4 plays no effect, but the power change below still applies.
            if (ゲームマネジャー._最後にプレイした列.name == "味方配置場所0")
            {
                _エフェクトの処理._1列目味方エフェクト("バフ-紫");
            }
            else if (ゲームマネジャー._最後にプレイした列.name == "味方配置場所1")
            {
                _エフェクトの処理._2列目味方エフェクト("バフ-紫");
            }
            else if (ゲームマネジャー._最後にプレイした列.name == "味方配置場所2")
            {
                _エフェクトの処理._3列目味方エフェクト("バフ-紫");
            }
            else if (ゲームマネジャー._最後にプレイした列.name == "味方配置場所3")
            {
                _エフェクトの処理._4列目味方エフェクト("バフ-紫");
            }
            else if (ゲームマネジャー._最後にプレイした列.name == "味方配置場所4")
            {
                _エフェクトの処理._5列目味方エフェクト("バフ-紫");
            }

            // Power of a 味方 column lives in カードプレイ時の処理._味方のパワー on the column itself, not in a
            // Text.
            ゲームマネジャー._最後にプレイした列.GetComponent<カードプレイ時の処理>()._味方のパワー += _バフの強さ;



        }
        else if (ゲームマネジャー._博打成功 == false)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(84); // サウンド

            if (ゲームマネジャー._最後にプレイした列.name == "味方配置場所0")
            {
                _エフェクトの処理._1列目味方エフェクト("幽霊");
            }
            else if (ゲームマネジャー._最後にプレイした列.name == "味方配置場所1")
            {
                _エフェクトの処理._2列目味方エフェクト("幽霊");
            }
            else if (ゲームマネジャー._最後にプレイした列.name == "味方配置場所2")
            {
                _エフェクトの処理._3列目味方エフェクト("幽霊");
            }
            else if (ゲームマネジャー._最後にプレイした列.name == "味方配置場所3")
            {
                _エフェクトの処理._4列目味方エフェクト("幽霊");
            }
            else if (ゲームマネジャー._最後にプレイした列.name == "味方配置場所4")
            {
                _エフェクトの処理._5列目味方エフェクト("幽霊");
            }

            // Subtracted with no floor in this method, so power can go below zero.
            ゲームマネジャー._最後にプレイした列.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ;



        }

        // Reset so the next gamble starts from false.
        ゲームマネジャー._博打成功 = false;

        yield return new WaitForSeconds(1); // SEが鳴るまで待つ

        _スキル効果終了();
    }

    /// <summary>
    /// Same 博打1 prompt: success adds one to ゲームマネジャー._ターン開始時のコイン, failure costs 2 信用ポイント.
    /// </summary>
    IEnumerator _ギャンブル()
    {
        GameObject 博打中 = Instantiate(_特殊イベント一覧.Find("博打1").gameObject, _ゲーム画面, false);

        博打中.transform.localPosition = Vector3.zero;

        yield return new WaitForSeconds(0.6f); // ボタンが消えるのを待つ

        if (ゲームマネジャー._博打成功 == true)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(91); // サウンド

            _エフェクトの処理._リーダーエフェクト("コインゲット");

            // Raises _ターン開始時のコイン, not _所持コイン, so the coins held now do not change in this method.
            ゲームマネジャー._ターン開始時のコイン += 1;

        }
        else if (ゲームマネジャー._博打成功 == false)
        {
            ゲームマネジャー._信用ポイント -= 2;

            // Clamped at 0: 1 point becomes -1 and is then set to 0.
            if (ゲームマネジャー._信用ポイント <= 0)
            {
                ゲームマネジャー._信用ポイント = 0;
            }

            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(18); // サウンド
        }

        ゲームマネジャー._博打成功 = false;

        yield return new WaitForSeconds(0.1f); // ボタンが消えるのを待つ

        _スキル効果終了();
    }


    /// <summary>
    /// Uses the 博打2 prompt; on success every occupied 控え slot gets _バフの値 added to its displayed
    /// power.
    /// </summary>
    IEnumerator _洗脳()
    {
        GameObject 博打中 = Instantiate(_特殊イベント一覧.Find("博打2").gameObject, _ゲーム画面, false);

        博打中.transform.localPosition = Vector3.zero;

        yield return new WaitForSeconds(0.6f); // ボタンが消えるのを待つ

        int _バフの強さ = 10;

        if ((ビルドID.bid != 1) && (ビルドID.bid != 2))
        {
            _このスキルの追加パワー = 20; // 博打の末端
        }
        else
        {
            _このスキルの追加パワー = 0;
        }

        // Example: bid 2 and _追加スキルバフ 5 give 10 + 5 + 0 = 15.
        int _バフの値 = _バフの強さ + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

        if (ゲームマネジャー._博打成功 == true)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(106); // サウンド

            // Each slot is handled on its own; empty slots are skipped and play no effect.
            if (_控え1列目.childCount > 0)
            {
                _エフェクトの処理._1列目控えエフェクト("バフ-青");
                int _各テキストのパワー;

                // TryParse leaves 0 when the text is not a number, so such a card ends up showing
                // just _バフの値; a card at 25 with a value of 40 shows 65.
                int.TryParse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _テキストのパワー);

                _各テキストのパワー = _テキストのパワー + _バフの値;

                _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _各テキストのパワー.ToString();
            }

            if (_控え2列目.childCount > 0)
            {
                _エフェクトの処理._2列目控えエフェクト("バフ-青");
                int _各テキストのパワー;

                int.TryParse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _テキストのパワー);

                _各テキストのパワー = _テキストのパワー + _バフの値;

                _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _各テキストのパワー.ToString();
            }

            if (_控え3列目.childCount > 0)
            {
                _エフェクトの処理._3列目控えエフェクト("バフ-青");
                int _各テキストのパワー;

                int.TryParse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _テキストのパワー);

                _各テキストのパワー = _テキストのパワー + _バフの値;

                _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _各テキストのパワー.ToString();
            }

            if (_控え4列目.childCount > 0)
            {
                _エフェクトの処理._4列目控えエフェクト("バフ-青");
                int _各テキストのパワー;

                int.TryParse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _テキストのパワー);

                _各テキストのパワー = _テキストのパワー + _バフの値;

                _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _各テキストのパワー.ToString();
            }

            if (_控え5列目.childCount > 0)
            {
                _エフェクトの処理._5列目控えエフェクト("バフ-青");
                int _各テキストのパワー;

                int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int _テキストのパワー);

                _各テキストのパワー = _テキストのパワー + _バフの値;

                _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _各テキストのパワー.ToString();
            }

        }
        else
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(18); // サウンド
        }

        // Reset so the next gamble starts from false.
        ゲームマネジャー._博打成功 = false;

        yield return new WaitForSeconds(0.1f); // ボタンが消えるのを待つ

        _スキル効果終了();
    }

    /// <summary>
    /// Uses the 博打3 prompt; success adds 5 to ゲームマネジャー._所持コイン, failure only plays a sound.
    /// </summary>
    IEnumerator _危惧する()
    {
        GameObject 博打中 = Instantiate(_特殊イベント一覧.Find("博打3").gameObject, _ゲーム画面, false);

        博打中.transform.localPosition = Vector3.zero;

        yield return new WaitForSeconds(0.6f); // ボタンが消えるのを待つ

        if (ゲームマネジャー._博打成功 == true)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12); // サウンド

            _エフェクトの処理._リーダーエフェクト("コインゲット");

            ゲームマネジャー._所持コイン += 5;

        }
        else
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(18); // サウンド
        }

        ゲームマネジャー._博打成功 = false;

        yield return new WaitForSeconds(0.1f); // ボタンが消えるのを待つ

        _スキル効果終了();
    }

    /// <summary>
    /// Replaces the card in 控え slot 1 with a random card from カードリスト._レジェンドカードリスト; with the slot
    /// empty only the sound plays.
    /// </summary>
    IEnumerator _心無い質問()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1); // サウンド

        if (_控え1列目.childCount > 0)
        {
            // The swap runs in the fade's completion callback, 0.5 s in; the coroutine does not
            // wait on the tween itself.
            _控え1列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0f, 0.5f).OnComplete(() =>
            {
                // Destroy takes effect at frame end, so for the rest of this callback the old card
                // is still child 0 and the new copy sits after it.
                Destroy(_控え1列目.GetChild(0).gameObject);

                // Random.Range with ints excludes the upper bound, so the index runs from 0 to
                // Count - 1; with an empty list Range returns 0 and the indexer throws.
                GameObject _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)].gameObject, _控え1列目, false);

                // Instantiate appends "(Clone)" to the name; stripping it gives the card the
                // prefab's own name.
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");

                // Starts invisible so the sequence below can fade it in over 0.35 s.
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                // カードコントローラー is enabled only after the fade-in ends, 0.5 + 0.35 = 0.85 s after the
                // skill began, which is before the 1 s wait below runs out.
                Sequence sequence = DOTween.Sequence()
                .Play()
                .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f))
                .AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);

            });
        }

        yield return new WaitForSeconds(1);

        _スキル効果終了();
    }

    /// <summary>
    /// Only waits 0.5 s and ends; no effect of its own is applied in this method.
    /// </summary>
    IEnumerator _迫られる選択()
    {
        yield return new WaitForSeconds(0.5f); // ボタンが消えるのを待つ

        _スキル効果終了();

    }

    /// <summary>
    /// Applies at once with no gamble: 8 more _所持コイン and 4 less _このターンの追加コイン.
    /// </summary>
    IEnumerator _調子に乗る()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12); // サウンド

        _エフェクトの処理._リーダーエフェクト("コインゲット");

        ゲームマネジャー._所持コイン += 8;

        ゲームマネジャー._このターンの追加コイン -= 4;

        yield return new WaitForSeconds(0.6f); // ボタンが消えるのを待つ

        _スキル効果終了();

    }

    /// <summary>
    /// Only waits 0.6 s and ends; no effect of its own is applied in this method.
    /// </summary>
    IEnumerator _搾取する()
    {
        yield return new WaitForSeconds(0.6f); // ボタンが消えるのを待つ

        _スキル効果終了();

    }

    /// <summary>
    /// Copies the displayed power of the card in 控え slot 5 onto the cards in slots 1 to 4; nothing
    /// changes when slot 5 is empty.
    /// </summary>
    IEnumerator _ドキドキタイム()
    {
        yield return new WaitForSeconds(0.5f);

        if (_控え5列目.childCount > 0)
        {


            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(54); // サウンド

            _エフェクトの処理._5列目控えエフェクト("ワープ-青");


            int _5列目控えカードのパワー;

            // A non-numeric text here parses as 0, and that 0 is then written to the other slots.
            int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _5列目控えカードのパワー);



            if (_控え1列目.childCount > 0)
            {
                _エフェクトの処理._1列目控えエフェクト("ワープ-青");

                int _1列目控えカードのパワー;

                int.TryParse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _1列目控えカードのパワー);

                // Each occupied slot's text is overwritten with slot 5's value: slot 5 at 40 and
                // slot 2 at 15 leave both at 40, and slot 5 keeps its own value.
                int _パワードレイン = _5列目控えカードのパワー;

                _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワードレイン.ToString();
            }

            if (_控え2列目.childCount > 0)
            {
                _エフェクトの処理._2列目控えエフェクト("ワープ-青");

                int _2列目控えカードのパワー;

                int.TryParse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _2列目控えカードのパワー);

                int _パワードレイン = _5列目控えカードのパワー;

                _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワードレイン.ToString();
            }

            if (_控え3列目.childCount > 0)
            {
                _エフェクトの処理._3列目控えエフェクト("ワープ-青");

                int _3列目控えカードのパワー;

                int.TryParse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _3列目控えカードのパワー);

                int _パワードレイン = _5列目控えカードのパワー;

                _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワードレイン.ToString();
            }

            if (_控え4列目.childCount > 0)
            {
                _エフェクトの処理._4列目控えエフェクト("ワープ-青");

                int _4列目控えカードのパワー;

                int.TryParse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _4列目控えカードのパワー);

                int _パワードレイン = _5列目控えカードのパワー;

                _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワードレイン.ToString();

            }

        }

        yield return new WaitForSeconds(0.5f);

        _スキル効果終了();
    }

    /// <summary>
    /// Only waits 0.5 s and ends; no effect of its own is applied in this method.
    /// </summary>
    IEnumerator _固有意識()
    {
        yield return new WaitForSeconds(0.5f); // ボタンが消えるのを待つ

        _スキル効果終了();
    }

    /// <summary>
    /// Adds one to the displayed power of every card tagged ハンシャ in カード一覧, 特殊カード一覧 and the five 控え
    /// slots; only the 控え slots also play an effect.
    /// </summary>
    IEnumerator _話を聞く()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(105); // サウンド

        int _バフの値 = 1; // デフォルト値 反射テキストのスキルの末端は不変

        // 自陣内カードの処理
        for (int i = 0; i < _カード一覧.childCount; i++)
        {
            // Every child of カード一覧 is checked, unlike the 控え slots below, where only child 0 is.
            if ((_カード一覧.GetChild(i).tag == "ハンシャ") && (_カード一覧.GetChild(i) != null))
            {
                Text _このテキストのパワー = _カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();

                int _現在のパワー;
                // Non-numeric text parses as 0, so such a card ends up showing 1.
                int.TryParse(_このテキストのパワー.text, out _現在のパワー);

                int _足した後のパワー = _現在のパワー + _バフの値;

                _このテキストのパワー.text = _足した後のパワー.ToString();
            }
        }

        // Same scan over 特殊カード一覧, with no effect played.
        for (int i = 0; i < _特殊カード一覧.childCount; i++)
        {
            if ((_特殊カード一覧.GetChild(i).tag == "ハンシャ") && (_特殊カード一覧.GetChild(i) != null))
            {
                Text _このテキストのパワー = _特殊カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();

                int _現在のパワー;
                int.TryParse(_このテキストのパワー.text, out _現在のパワー);

                int _足した後のパワー = _現在のパワー + _バフの値;

                _このテキストのパワー.text = _足した後のパワー.ToString();
            }
        }

        // Only child 0 of each 控え slot is checked, and its tag must match before the effect plays
        // and the power changes.
        if (_控え1列目.childCount > 0)
        {
            if (_控え1列目.GetChild(0).tag == "ハンシャ")
            {
                _エフェクトの処理._1列目控えエフェクト("バフ-緑");
                Text _このテキストのパワー = _控え1列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                int _現在のパワー;
                int.TryParse(_このテキストのパワー.text, out _現在のパワー);

                int _足した後のパワー = _現在のパワー + _バフの値;

                _このテキストのパワー.text = _足した後のパワー.ToString();

            }
        }

        if (_控え2列目.childCount > 0)
        {
            if (_控え2列目.GetChild(0).tag == "ハンシャ")
            {
                _エフェクトの処理._2列目控えエフェクト("バフ-緑");
                Text _このテキストのパワー = _控え2列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                int _現在のパワー;
                int.TryParse(_このテキストのパワー.text, out _現在のパワー);

                int _足した後のパワー = _現在のパワー + _バフの値;

                _このテキストのパワー.text = _足した後のパワー.ToString();

            }
        }
        if (_控え3列目.childCount > 0)
        {
            if (_控え3列目.GetChild(0).tag == "ハンシャ")
            {
                _エフェクトの処理._3列目控えエフェクト("バフ-緑");
                Text _このテキストのパワー = _控え3列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                int _現在のパワー;
                int.TryParse(_このテキストのパワー.text, out _現在のパワー);

                int _足した後のパワー = _現在のパワー + _バフの値;

                _このテキストのパワー.text = _足した後のパワー.ToString();

            }
        }
        if (_控え4列目.childCount > 0)
        {
            if (_控え4列目.GetChild(0).tag == "ハンシャ")
            {
                _エフェクトの処理._4列目控えエフェクト("バフ-緑");
                Text _このテキストのパワー = _控え4列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                int _現在のパワー;
                int.TryParse(_このテキストのパワー.text, out _現在のパワー);

                int _足した後のパワー = _現在のパワー + _バフの値;

                _このテキストのパワー.text = _足した後のパワー.ToString();

            }
        }
        if (_控え5列目.childCount > 0)
        {
            if (_控え5列目.GetChild(0).tag == "ハンシャ")
            {
                _エフェクトの処理._5列目控えエフェクト("バフ-緑");
                Text _このテキストのパワー = _控え5列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                int _現在のパワー;
                int.TryParse(_このテキストのパワー.text, out _現在のパワー);

                int _足した後のパワー = _現在のパワー + _バフの値;

                _このテキストのパワー.text = _足した後のパワー.ToString();
            }
        }

        yield return new WaitForSeconds(0.5f);

        _スキル効果終了();
    }

    /// <summary>
    /// Only waits 0.5 s and ends; no effect of its own is applied in this method.
    /// </summary>
    IEnumerator _歩み寄り()
    {
        yield return new WaitForSeconds(0.5f); // ボタンが消えるのを待つ

        _スキル効果終了();
    }
}
