/*
 * Holds the card-effect handlers of the ally drop slot, and each handler takes a completion
 * callback named _カード効果終了. Most handlers play a sound and pick a column effect by matching a
 * slot's GameObject name (味方配置場所0 to 味方配置場所4). They then change static state on ゲームマネジャー (coins,
 * credit points, flags) or a slot's _味方のパワー, and invoke the callback. The event handlers set
 * ゲームマネジャー's selection flags and spawn an event instead, and the reserve-swap handlers replace a
 * reserve card with a random one that fades in; neither kind invokes the callback. Effects 42 and
 * 43 also write a Steam stat when the build and the Steam state allow it.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
using Steamworks;

public partial class カードプレイ時の処理 : MonoBehaviour, IDropHandler
{
    /// <summary>
    /// Tween length in seconds. The reserve-card fades below use 0.35 as a literal, so changing
    /// this field alone does not change their length.
    /// </summary>
    private float _tween時間 = 0.35f;

    public カードプレイ時の処理()
    {
    }

    #region カード効果-7
    /// <summary>
    /// Visual only: plays sound 18, shows the yellow circle on the column whose slot name matches
    /// this slot, then finishes. A slot name outside 味方配置場所0 to 4 gets no visual but still
    /// finishes.
    /// </summary>
    void _カード効果7(Action _カード効果終了)
    {   //少女たちの怨念：サークル-黄

        _サウンド呼び出し(18);
        if (this.name == "味方配置場所0")
        {
            _エフェクトの処理._1列目味方エフェクト("サークル-黄");
        }
        else if (this.name == "味方配置場所1")
        {
            _エフェクトの処理._2列目味方エフェクト("サークル-黄");
        }
        else if (this.name == "味方配置場所2")
        {
            _エフェクトの処理._3列目味方エフェクト("サークル-黄");
        }
        else if (this.name == "味方配置場所3")
        {
            _エフェクトの処理._4列目味方エフェクト("サークル-黄");
        }
        else if (this.name == "味方配置場所4")
        {
            _エフェクトの処理._5列目味方エフェクト("サークル-黄");
        }

        _カード効果終了();
    }
    #endregion

    #region カード効果-9
    void _カード効果9(Action _カード効果終了)
    {   //クリーンナップ：敵イベントを発生させる
        // The flags are set before the event is generated, so any read of _選択中, _処理中 or
        // _効果によるイベント呼び出し inside _イベントの生成 already sees the new values. The callback is not invoked
        // here.
        ゲームマネジャー._選択中 = true;
        ゲームマネジャー._処理中 = false;

        ゲームマネジャー._効果によるイベント呼び出し = true;
        _イベント一覧.GetComponent<イベントの生成>()._イベントの生成();
    }
    #endregion

    #region カード効果-14
    /// <summary>
    /// No effect of its own. Calling the callback at once lets play continue; effects 20, 22, 24,
    /// 26, 28, 30, 41 and 45 do the same.
    /// </summary>
    void _カード効果14(Action _カード効果終了)
    {   //コソコソ

        _カード効果終了();
    }
    #endregion

    #region カード効果-15
    /// <summary>
    /// Effects 16, 17 and 18 share this shape and differ only in the coins added (1, 2, 3, 4). The
    /// coin is added even when the slot name matches no column and no visual plays.
    /// </summary>
    void _カード効果15(Action _カード効果終了)
    {   //チケット換金所：コインを 1 枚獲得

        _サウンド呼び出し(12);
        if (this.name == "味方配置場所0")
        {
            _エフェクトの処理._1列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所1")
        {
            _エフェクトの処理._2列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所2")
        {
            _エフェクトの処理._3列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所3")
        {
            _エフェクトの処理._4列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所4")
        {
            _エフェクトの処理._5列目味方エフェクト("コインゲット");
        }

        ゲームマネジャー._所持コイン += 1;

        _カード効果終了();
    }
    #endregion

    #region カード効果-16
    void _カード効果16(Action _カード効果終了)
    {   //ぼくたちわるものだぞ：コインを 2 枚獲得

        _サウンド呼び出し(12);
        if (this.name == "味方配置場所0")
        {
            _エフェクトの処理._1列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所1")
        {
            _エフェクトの処理._2列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所2")
        {
            _エフェクトの処理._3列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所3")
        {
            _エフェクトの処理._4列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所4")
        {
            _エフェクトの処理._5列目味方エフェクト("コインゲット");
        }

        ゲームマネジャー._所持コイン += 2;

        _カード効果終了();
    }
    #endregion

    #region カード効果-17
    void _カード効果17(Action _カード効果終了)
    {   //デカ大口の強盗：コインを 3 枚獲得

        _サウンド呼び出し(12);
        if (this.name == "味方配置場所0")
        {
            _エフェクトの処理._1列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所1")
        {
            _エフェクトの処理._2列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所2")
        {
            _エフェクトの処理._3列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所3")
        {
            _エフェクトの処理._4列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所4")
        {
            _エフェクトの処理._5列目味方エフェクト("コインゲット");
        }

        ゲームマネジャー._所持コイン += 3;

        _カード効果終了();
    }
    #endregion

    #region カード効果-18
    void _カード効果18(Action _カード効果終了)
    {   //チケットを転がして走らせまくりたい。：コインを 4 枚獲得

        _サウンド呼び出し(12);
        if (this.name == "味方配置場所0")
        {
            _エフェクトの処理._1列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所1")
        {
            _エフェクトの処理._2列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所2")
        {
            _エフェクトの処理._3列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所3")
        {
            _エフェクトの処理._4列目味方エフェクト("コインゲット");
        }
        else if (this.name == "味方配置場所4")
        {
            _エフェクトの処理._5列目味方エフェクト("コインゲット");
        }

        ゲームマネジャー._所持コイン += 4;

        _カード効果終了();
    }
    #endregion

    #region カード効果-19
    void _カード効果19(Action _カード効果終了)
    {   //黒井のミスを突く：特殊イベント①の発生

        // Effects 21, 23, 25, 27, 29 and 31 share this shape and differ only in the child name
        // looked up. The handler returns without invoking the callback.
        ゲームマネジャー._処理中 = false;
        ゲームマネジャー._選択中 = true;

        GameObject _イベント;
        // Transform.Find searches the direct children of _特殊イベント一覧 by name and returns null on no
        // match, so a missing 特殊1 child throws at .gameObject. With worldPositionStays false, the
        // copy keeps its local transform relative to _ゲーム画面.
        _イベント = Instantiate(_特殊イベント一覧.Find("特殊1").gameObject, _ゲーム画面, false);
        // Instantiate runs the copy's Awake and OnEnable before this flag is set, so only code
        // that reads the flag later, such as in Start, sees it true.
        ゲームマネジャー._効果によるイベント呼び出し = true;
        // Zeroing the local position puts the event at the origin of _ゲーム画面, whatever position the
        // prefab had.
        _イベント.transform.localPosition = Vector3.zero;
    }
    #endregion

    #region カード効果-20
    void _カード効果20(Action _カード効果終了)
    {   //妹を踏み台に成功

        _カード効果終了();
    }
    #endregion

    #region カード効果-21
    void _カード効果21(Action _カード効果終了)
    {   //外部プラットフォームで稼ぐぞ：特殊イベント②の発生

        ゲームマネジャー._処理中 = false;
        ゲームマネジャー._選択中 = true;

        GameObject _イベント;
        _イベント = Instantiate(_特殊イベント一覧.Find("特殊2").gameObject, _ゲーム画面, false);
        ゲームマネジャー._効果によるイベント呼び出し = true;
        _イベント.transform.localPosition = Vector3.zero;
    }
    #endregion

    #region カード効果-22
    void _カード効果22(Action _カード効果終了)
    {   //スタンガンを必ず嫌いになる位の気持ちで挑む

        _カード効果終了();
    }
    #endregion

    #region カード効果-23
    void _カード効果23(Action _カード効果終了)
    {   //ファンサイトで稼ぐぞ：特殊イベント③の発生

        ゲームマネジャー._処理中 = false;
        ゲームマネジャー._選択中 = true;

        GameObject _イベント;
        _イベント = Instantiate(_特殊イベント一覧.Find("特殊3").gameObject, _ゲーム画面, false);
        ゲームマネジャー._効果によるイベント呼び出し = true;
        _イベント.transform.localPosition = Vector3.zero;
    }
    #endregion

    #region カード効果-24
    void _カード効果24(Action _カード効果終了)
    {   //至近距離勢が増えたのだ

        _カード効果終了();
    }
    #endregion

    #region カード効果-25
    void _カード効果25(Action _カード効果終了)
    {   //店舗情報サイトで稼ぐぞ：特殊イベント④の発生

        ゲームマネジャー._処理中 = false;
        ゲームマネジャー._選択中 = true;

        GameObject _イベント;
        _イベント = Instantiate(_特殊イベント一覧.Find("特殊4").gameObject, _ゲーム画面, false);
        ゲームマネジャー._効果によるイベント呼び出し = true;
        _イベント.transform.localPosition = Vector3.zero;
    }
    #endregion

    #region カード効果-26
    void _カード効果26(Action _カード効果終了)
    {   //客寄せパンダを用意。あれ、流行らないかもしれない。

        _カード効果終了();
    }
    #endregion

    #region カード効果-27
    void _カード効果27(Action _カード効果終了)
    {   //オフ会打ち上げで稼ぐぞ：特殊イベント①の発生

        ゲームマネジャー._処理中 = false;
        ゲームマネジャー._選択中 = true;

        GameObject _イベント;
        _イベント = Instantiate(_特殊イベント一覧.Find("特殊1").gameObject, _ゲーム画面, false);
        ゲームマネジャー._効果によるイベント呼び出し = true;
        _イベント.transform.localPosition = Vector3.zero;
    }
    #endregion

    #region カード効果-28
    void _カード効果28(Action _カード効果終了)
    {   //ジョブレチケットの転売を完了させたい

        _カード効果終了();
    }
    #endregion

    #region カード効果-29
    void _カード効果29(Action _カード効果終了)
    {   //裏アカ情報を特定：特殊イベント②の発生

        ゲームマネジャー._処理中 = false;
        ゲームマネジャー._選択中 = true;

        GameObject _イベント;
        _イベント = Instantiate(_特殊イベント一覧.Find("特殊2").gameObject, _ゲーム画面, false);
        ゲームマネジャー._効果によるイベント呼び出し = true;
        _イベント.transform.localPosition = Vector3.zero;
    }
    #endregion

    #region カード効果-30
    void _カード効果30(Action _カード効果終了)
    {   //チケットは傷つくから素手で触って

        _カード効果終了();
    }
    #endregion

    #region カード効果-31
    void _カード効果31(Action _カード効果終了)
    {   //バイト先で情報を漏らす悪い子たち：特殊イベント③の発生

        ゲームマネジャー._処理中 = false;
        ゲームマネジャー._選択中 = true;

        GameObject _イベント;
        _イベント = Instantiate(_特殊イベント一覧.Find("特殊3").gameObject, _ゲーム画面, false);
        ゲームマネジャー._効果によるイベント呼び出し = true;
        _イベント.transform.localPosition = Vector3.zero;
    }
    #endregion

    #region カード効果-32
    void _カード効果32(Action _カード効果終了)
    {   //左隣の味方：バフ-黄：高揚感：左の味方のパワーにプレイするカードのパワーを加える
        // Sound 24 plays whenever a left slot exists, even when that slot holds no ally. The
        // visual and the power gain need at least one child under the slot's first child.
        if (_左の味方の場所 != null)
        {
            _サウンド呼び出し(24);
            if (_左の味方の場所 != null && _左の味方の場所.transform.GetChild(0).transform.childCount > 0)
            {

                if (_左の味方の場所.name == "味方配置場所0")
                {
                    _エフェクトの処理._1列目味方エフェクト("バフ-黄");
                }
                else if (_左の味方の場所.name == "味方配置場所1")
                {
                    _エフェクトの処理._2列目味方エフェクト("バフ-黄");
                }
                else if (_左の味方の場所.name == "味方配置場所2")
                {
                    _エフェクトの処理._3列目味方エフェクト("バフ-黄");
                }
                else if (_左の味方の場所.name == "味方配置場所3")
                {
                    _エフェクトの処理._4列目味方エフェクト("バフ-黄");
                }
                else if (_左の味方の場所.name == "味方配置場所4")
                {
                    _エフェクトの処理._5列目味方エフェクト("バフ-黄");
                }
                // Writes to the neighbour's component, so this slot's own power is unchanged.
                // Example: left power 3, played card power 5, and the left slot becomes 8.
                _左の味方の場所.GetComponent<カードプレイ時の処理>()._味方のパワー += _プレイするカードのパワー;
            }
        }

        _カード効果終了();
    }
    #endregion

    #region カード効果-33
    void _カード効果33(Action _カード効果終了)
    {   //合法の証：信ポ+1
        // Each play adds exactly one credit point, with no condition, after the leader sparkle
        // effect.
        _サウンド呼び出し(15);
        _エフェクトの処理._リーダーエフェクト("キラキラ");
        ゲームマネジャー._信用ポイント++;

        _カード効果終了();
    }
    #endregion

    #region カード効果-36
    void _カード効果36(Action _カード効果終了)
    {   //株価操作大成功!：【控え場所0】のカードを新しいランダムなカードと交換
        // Swaps the card in reserve slot 0 for a random new one; effects 37 to 40 do the same for
        // reserve slots 1 to 4.
        GameObject _補充カード;
        // Destroy takes effect at the end of the frame, so the old card stays as child 0 during
        // this frame and the new card is added after it. An empty reserve slot makes GetChild(0)
        // throw.
        Destroy(_控え場所0.GetChild(0).gameObject);

        // The rarity comes from a random entry of the weight list; the integer Random.Range
        // excludes its max, so every index can be picked. Example: list [0,0,0,1,2] gives common 3
        // in 5 and uncommon and rare 1 in 5 each. Any value other than 0 to 3 falls to the agent
        // list, and an empty list makes the index 0 and throws.
        var _選択 = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
        if (_選択 == 0)
        {   //コモンカード
            _補充カード = Instantiate(カードリスト._コモンカードリスト[UnityEngine.Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え場所0, false);
        }
        else if (_選択 == 1)
        {   //アンコカード
            _補充カード = Instantiate(カードリスト._アンコカードリスト[UnityEngine.Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え場所0, false);
        }
        else if (_選択 == 2)
        {   //レアカード
            _補充カード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _控え場所0, false);
        }
        else if (_選択 == 3)
        {   //レジェンドカード
            _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え場所0, false);
        }
        else
        {   //エージェントカード
            _補充カード = Instantiate(カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え場所0, false);
        }

        // Instantiate appends (Clone) to the copy's name; removing it leaves the prefab's name on
        // the new card.
        _補充カード.name = _補充カード.name.Replace("(Clone)", "");
        // The card starts invisible, so _補充時効果 runs while it is still at alpha 0, before the fade
        // brings it in.
        _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

        Sequence sequence = DOTween.Sequence();
        sequence.Play()
            .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f))
            .AppendCallback(() =>
            {
                // The card's controller is enabled only after the 0.35 s fade ends, so the new
                // card stays inert while it appears.
                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
    }

    #endregion

    #region カード効果-37
    void _カード効果37(Action _カード効果終了)
    {   //株価操作大成功!：【控え場所1】のカードを新しいランダムなカードと交換
        // Same steps as effect 36, with reserve slot 1 as the destroyed card's parent and the new
        // card's parent.
        GameObject _補充カード;
        Destroy(_控え場所1.GetChild(0).gameObject);

        var _選択 = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
        if (_選択 == 0)
        {   //コモンカード
            _補充カード = Instantiate(カードリスト._コモンカードリスト[UnityEngine.Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え場所1, false);
        }
        else if (_選択 == 1)
        {   //アンコカード
            _補充カード = Instantiate(カードリスト._アンコカードリスト[UnityEngine.Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え場所1, false);
        }
        else if (_選択 == 2)
        {   //レアカード
            _補充カード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _控え場所1, false);
        }
        else if (_選択 == 3)
        {   //レジェンドカード
            _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え場所1, false);
        }
        else
        {   //エージェントカード
            _補充カード = Instantiate(カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え場所1, false);
        }

        _補充カード.name = _補充カード.name.Replace("(Clone)", "");
        _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

        Sequence sequence = DOTween.Sequence();
        sequence.Play()
            .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f))
            .AppendCallback(() =>
            {
                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
    }
    #endregion

    #region カード効果-38
    void _カード効果38(Action _カード効果終了)
    {   //株価操作成功!：【控え場所2】のカードを新しいランダムなカードと交換
        // Same steps as effect 36, for reserve slot 2.
        GameObject _補充カード;
        Destroy(_控え場所2.GetChild(0).gameObject);

        var _選択 = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
        if (_選択 == 0)
        {   //コモンカード
            _補充カード = Instantiate(カードリスト._コモンカードリスト[UnityEngine.Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え場所2, false);
        }
        else if (_選択 == 1)
        {   //アンコカード
            _補充カード = Instantiate(カードリスト._アンコカードリスト[UnityEngine.Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え場所2, false);
        }
        else if (_選択 == 2)
        {   //レアカード
            _補充カード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _控え場所2, false);
        }
        else if (_選択 == 3)
        {   //レジェンドカード
            _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え場所2, false);
        }
        else
        {   //エージェントカード
            _補充カード = Instantiate(カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え場所2, false);
        }

        _補充カード.name = _補充カード.name.Replace("(Clone)", "");
        _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

        Sequence sequence = DOTween.Sequence();
        sequence.Play()
            .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f))
            .AppendCallback(() =>
            {
                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
    }
    #endregion

    #region カード効果-39
    void _カード効果39(Action _カード効果終了)
    {   //株価操作成功!：【控え場所3】のカードを新しいランダムなカードと交換
        // Same steps as effect 36, for reserve slot 3.
        GameObject _補充カード;
        Destroy(_控え場所3.GetChild(0).gameObject);

        var _選択 = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
        if (_選択 == 0)
        {   //コモンカード
            _補充カード = Instantiate(カードリスト._コモンカードリスト[UnityEngine.Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え場所3, false);
        }
        else if (_選択 == 1)
        {   //アンコカード
            _補充カード = Instantiate(カードリスト._アンコカードリスト[UnityEngine.Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え場所3, false);
        }
        else if (_選択 == 2)
        {   //レアカード
            _補充カード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _控え場所3, false);
        }
        else if (_選択 == 3)
        {   //レジェンドカード
            _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え場所3, false);
        }
        else
        {   //エージェントカード
            _補充カード = Instantiate(カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え場所3, false);
        }

        _補充カード.name = _補充カード.name.Replace("(Clone)", "");
        _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

        Sequence sequence = DOTween.Sequence();
        sequence.Play()
            .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f))
            .AppendCallback(() =>
            {
                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
    }
    #endregion

    #region カード効果-40
    void _カード効果40(Action _カード効果終了)
    {   //株価操作成功!：【控え場所4】のカードを新しいランダムなカードと交換
        // Same steps as effect 36, for reserve slot 4.
        GameObject _補充カード;
        Destroy(_控え場所4.GetChild(0).gameObject);

        var _選択 = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
        if (_選択 == 0)
        {   //コモンカード
            _補充カード = Instantiate(カードリスト._コモンカードリスト[UnityEngine.Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え場所4, false);
        }
        else if (_選択 == 1)
        {   //アンコカード
            _補充カード = Instantiate(カードリスト._アンコカードリスト[UnityEngine.Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え場所4, false);
        }
        else if (_選択 == 2)
        {   //レアカード
            _補充カード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _控え場所4, false);
        }
        else if (_選択 == 3)
        {   //レジェンドカード
            _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え場所4, false);
        }
        else
        {   //エージェントカード
            _補充カード = Instantiate(カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え場所4, false);
        }

        _補充カード.name = _補充カード.name.Replace("(Clone)", "");
        _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

        Sequence sequence = DOTween.Sequence();
        sequence.Play()
            .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f))
            .AppendCallback(() =>
            {
                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
    }
    #endregion

    #region カード効果-41
    void _カード効果41(Action _カード効果終了)
    {   //君が思うほど劇的に世界を変革必要ない
        _カード効果終了();
    }
    #endregion

    #region カード効果-42
    void _カード効果42(Action _カード効果終了)
    {   //私は君で君は私：バフ-紫：自意識過剰：3列目に置くとパワーを2、ナルシスト時は4入手する
        // The effect works only when this slot is 味方配置場所2; in any other slot only the callback
        // runs.
        if (this.name == "味方配置場所2")
        {
            _サウンド呼び出し(24);
            _エフェクトの処理._3列目味方エフェクト("バフ-紫");

            // A grade flagged _ナルシスト adds 4, so power 1 becomes 5; otherwise 2 is added and power
            // 1 becomes 3.
            if (カードのグレード._ナルシスト)
            {
                _味方のパワー += 4;
            }
            else
            {
                _味方のパワー += 2;
            }

            // The stat is written only when メニューマネジャー._体験版 is false and Steam is initialized.
            // StoreStats runs only if RequestCurrentStats reports success.
            if (メニューマネジャー._体験版 == false && SteamManager.Initialized)
            {
                if (SteamUserStats.RequestCurrentStats())
                {
                    // The same value 1 is written on every qualifying play, so repeats leave the
                    // stat unchanged.
                    SteamUserStats.SetStat("_自意識過剰", 1);  //1.実績名, 2.値
                    SteamUserStats.StoreStats();  //保存
                }
            }
        }

        _カード効果終了();
    }
    #endregion

    #region カード効果-43
    void _カード効果43(Action _カード効果終了)
    {   //ぼっちちゃんは味方がいなくて寂しい：バフ-緑：味方がいない味方配置場所の数だけこの味方のパワーを入手

        // A slot counts as empty when its first child has no children; all five slots are checked,
        // including this one.
        int _いなかった数 = 0;
        if (_味方配置場所0.transform.GetChild(0).childCount == 0)
        {
            _いなかった数++;
        }
        if (_味方配置場所1.transform.GetChild(0).childCount == 0)
        {
            _いなかった数++;
        }
        if (_味方配置場所2.transform.GetChild(0).childCount == 0)
        {
            _いなかった数++;
        }
        if (_味方配置場所3.transform.GetChild(0).childCount == 0)
        {
            _いなかった数++;
        }
        if (_味方配置場所4.transform.GetChild(0).childCount == 0)
        {
            _いなかった数++;
        }

        // Example: slots 1 and 3 empty gives 2, so sound 24 and the green buff play and power
        // grows by 2. With a count of 0, no sound or visual plays and adding 0 leaves power as it
        // was.
        if (_いなかった数 > 0)
        {
            _サウンド呼び出し(24);
            if (this.name == "味方配置場所0")
            {
                _エフェクトの処理._1列目味方エフェクト("バフ-緑");
            }
            else if (this.name == "味方配置場所1")
            {
                _エフェクトの処理._2列目味方エフェクト("バフ-緑");
            }
            else if (this.name == "味方配置場所2")
            {
                _エフェクトの処理._3列目味方エフェクト("バフ-緑");
            }
            else if (this.name == "味方配置場所3")
            {
                _エフェクトの処理._4列目味方エフェクト("バフ-緑");
            }
            else if (this.name == "味方配置場所4")
            {
                _エフェクトの処理._5列目味方エフェクト("バフ-緑");
            }
        }

        _味方のパワー = _味方のパワー + _いなかった数;

        // The stat is written only when four or more of the five slots were empty, under the same
        // build and Steam checks as effect 42.
        if (メニューマネジャー._体験版 == false && _いなかった数 >= 4 && SteamManager.Initialized)
        {
            if (SteamUserStats.RequestCurrentStats())
            {
                SteamUserStats.SetStat("_ぼっちちゃん", 1);  //1.実績名, 2.値
                SteamUserStats.StoreStats();  //保存
            }
        }
    }
    #endregion

    #region カード効果-45
    void _カード効果45(Action _カード効果終了)
    {   //逃走
        _カード効果終了();
    }
    #endregion

    #region カード効果-49
    void _カード効果49(Action _カード効果終了)
    {   //これが経験値だ
        // Hides mission 3 and arrow 3, then activates the next dialogue line at alpha 0. It reads
        // _進行度 + 1 without advancing it; effect 50 advances it.
        _チュートリアルマネジャー._ミッションリスト[3].SetActive(false);
        _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].SetActive(true);
        _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().alpha = 0;
        _チュートリアルマネジャー._矢印リスト[3].SetActive(false);
    }
    #endregion

    #region カード効果-50
    void _カード効果50(Action _カード効果終了)
    {
        // The static progress is advanced before the click panel is shown, so later reads of _進行度
        // index the next tutorial step.
        チュートリアルマネジャー._進行度++;
        _チュートリアルマネジャー._クリック用パネル.SetActive(true);
        _カード効果終了();
    }
    #endregion

    #region カード効果-54
    void _カード効果54(Action _カード効果終了)
    {   //あっまずい口だこれ：左右の味方配置場所の味方のパワーを2減らす
        // Each neighbour must exist and hold an ally, and each one independently loses 2 power. No
        // floor is applied, so left 5 becomes 3 and right 1 becomes -1.
        if (_左の味方の場所 != null && _左の味方の場所.transform.GetChild(0).transform.childCount > 0)
        {
            _サウンド呼び出し(44);

            // The left branch matches slots 0 to 3 and the right branch slots 1 to 4. A neighbour
            // whose name is outside its branch's list gets no visual but still loses 2.
            if (_左の味方の場所.name == "味方配置場所0")
            {
                _エフェクトの処理._1列目味方エフェクト("毒液2-紫");
            }
            else if (_左の味方の場所.name == "味方配置場所1")
            {
                _エフェクトの処理._2列目味方エフェクト("毒液2-紫");
            }
            else if (_左の味方の場所.name == "味方配置場所2")
            {
                _エフェクトの処理._3列目味方エフェクト("毒液2-紫");
            }
            else if (_左の味方の場所.name == "味方配置場所3")
            {
                _エフェクトの処理._4列目味方エフェクト("毒液2-紫");
            }
            _左の味方の場所.GetComponent<カードプレイ時の処理>()._味方のパワー -= 2;
        }

        if (_右の味方の場所 != null && _右の味方の場所.transform.GetChild(0).transform.childCount > 0)
        {
            // Sound 44 plays once per affected neighbour, so it can play twice in one call.
            _サウンド呼び出し(44);

            if (_右の味方の場所.name == "味方配置場所1")
            {
                _エフェクトの処理._2列目味方エフェクト("毒液2-紫");
            }
            else if (_右の味方の場所.name == "味方配置場所2")
            {
                _エフェクトの処理._3列目味方エフェクト("毒液2-紫");
            }
            else if (_右の味方の場所.name == "味方配置場所3")
            {
                _エフェクトの処理._4列目味方エフェクト("毒液2-紫");
            }
            else if (_右の味方の場所.name == "味方配置場所4")
            {
                _エフェクトの処理._5列目味方エフェクト("毒液2-紫");
            }

            _右の味方の場所.GetComponent<カードプレイ時の処理>()._味方のパワー -= 2;
        }

        _カード効果終了();
    }
    #endregion

    #region カード効果-55
    void _カード効果55(Action _カード効果終了)
    {   //株価操作はもっと大胆に：発動条件達成時：信ポ+2	・トブネズミ時は信ポ+3
        // Only when _発動条件達成 is true: a grade with _トブネズミ adds 3 credit points, otherwise 2 are
        // added. The callback runs either way.
        if (_発動条件達成)
        {
            _サウンド呼び出し(15);
            _エフェクトの処理._リーダーエフェクト("キラキラ");

            if (カードのグレード._トブネズミ)
            {
                ゲームマネジャー._信用ポイント += 3;
            }
            else
            {
                ゲームマネジャー._信用ポイント += 2;
            }
        }

        _カード効果終了();
    }
    #endregion
}
