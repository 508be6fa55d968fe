/*
 * Implements two groups of skill effects on the partial skill-processing component: a reserve-row
 * copy effect and four gambles. The copy effect fades out the card in each occupied reserve row
 * from 2 to 5 and replaces it with a clone of the row-1 card. Each gamble is split into a starter
 * that only spawns a special-event object from _特殊イベント一覧 onto _ゲーム画面, and a result method. The
 * result method reads the static ゲームマネジャー._博打成功 flag, applies a win or loss outcome, clears the
 * flag and then calls _スキル効果終了. Starters never invoke the callback, so a gamble skill ends only
 * when its matching result method runs.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using System.Linq;

public partial class スキルの処理 : MonoBehaviour {
#region 距離操作
    /// <summary>
    /// Acts only when reserve row 1 holds a card; otherwise it just reports completion. _スキル効果終了 is
    /// called right after the tweens are started, so it runs before any replacement card has faded
    /// in.
    /// </summary>
    public void _距離遠くから近い順(Transform 上に置くカード, bool スキル使用後補充, System.Action _スキル効果終了)
    {
        if(_控え1列目.childCount>0) {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
            // Rows 2 to 5 are handled identically and independently; an empty row is skipped
            // rather than filled.
            if(_控え2列目.childCount>0)
            _控え2列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0,0.5f).OnComplete(() => 
            {
                // Unity defers Destroy to the end of the frame, so the old card is still child 0
                // during this callback; the clone becomes the row's only child after that. Row 1's
                // card is read here, when the 0.5 s fade completes, not when the skill began.
                Destroy(_控え2列目.GetChild(0).gameObject);
                GameObject _補充カード = Instantiate(_控え1列目.GetChild(0).gameObject,_控え2列目,false);
                // Instantiate appends "(Clone)" to the name; removing it keeps the copy named like
                // its source, so "X(Clone)" becomes "X".
                _補充カード.name = _補充カード.name.Replace("(Clone)","");
                // Starting at alpha 0 makes the following 0.35 s fade run from invisible to fully
                // shown.
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                Sequence sequence = DOTween.Sequence();
                sequence.Play();
                sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
                sequence.AppendCallback(() => 
                {
                    // The card controller is switched on only after the fade-in has finished.
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            });
            if(_控え3列目.childCount>0)
            _控え3列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0,0.5f).OnComplete(() => 
            {
                Destroy(_控え3列目.GetChild(0).gameObject);
                GameObject _補充カード = Instantiate(_控え1列目.GetChild(0).gameObject,_控え3列目,false);
                _補充カード.name = _補充カード.name.Replace("(Clone)","");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                Sequence sequence = DOTween.Sequence();
                sequence.Play();
                sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
                sequence.AppendCallback(() => 
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            });
            if(_控え4列目.childCount>0)
            _控え4列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0,0.5f).OnComplete(() => 
            {
                Destroy(_控え4列目.GetChild(0).gameObject);
                GameObject _補充カード = Instantiate(_控え1列目.GetChild(0).gameObject,_控え4列目,false);
                _補充カード.name = _補充カード.name.Replace("(Clone)","");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                Sequence sequence = DOTween.Sequence();
                sequence.Play();
                sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
                sequence.AppendCallback(() => 
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            });
            if(_控え5列目.childCount>0)
            _控え5列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0,0.5f).OnComplete(() => 
            {
                Destroy(_控え5列目.GetChild(0).gameObject);
                GameObject _補充カード = Instantiate(_控え1列目.GetChild(0).gameObject,_控え5列目,false);
                _補充カード.name = _補充カード.name.Replace("(Clone)","");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                Sequence sequence = DOTween.Sequence();
                sequence.Play();
                sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
                sequence.AppendCallback(() => 
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            });
        }
        _スキル効果終了();
    }
#endregion
#region 博打
    /// <summary>
    /// Starter only: shows the gamble event and leaves the outcome and the callback to _博打1結果.
    /// </summary>
    public void _博打1(System.Action _スキル効果終了) {
        Instantiate(_特殊イベント一覧.Find("博打1").gameObject,_ゲーム画面,false).transform.localPosition = Vector3.zero;
    }
    public void _博打1結果(System.Action _スキル効果終了) {
        if(ゲームマネジャー._博打成功) {
            // Empty rows keep 0 in their slot, which is why every later match also checks
            // childCount.
            int パワー1 = 0;
            int パワー2 = 0;
            int パワー3 = 0;
            int パワー4 = 0;
            int パワー5 = 0;
            List<int> パワー一覧 = new List<int>();
            if(_敵1列目.childCount>0) {
                パワー1 = _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                パワー一覧.Add(パワー1);
            }
            if(_敵2列目.childCount>0) {
                パワー2 = _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                パワー一覧.Add(パワー2);
            }
            if(_敵3列目.childCount>0) {
                パワー3 = _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                パワー一覧.Add(パワー3);
            }
            if(_敵4列目.childCount>0) {
                パワー4 = _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                パワー一覧.Add(パワー4);
            }
            if(_敵5列目.childCount>0) {
                パワー5 = _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                パワー一覧.Add(パワー5);
            }
            // The sentinel keeps Max from throwing on an empty list when no enemy rows are
            // occupied; with all rows empty it becomes the maximum and no row matches.
            パワー一覧.Add(-999999999);
            int パワー最大値 = パワー一覧.Max();
            // Every occupied row whose power equals the maximum is marked, so ties mark several
            // rows. Example: powers 3, 7, empty, 7, 2 give a maximum of 7, marking rows 2 and 4.
            // If the maximum is 0, an empty row's 0 would match without the childCount check.
            if(パワー最大値 == パワー1 && _敵1列目.childCount>0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);
                _エフェクトの処理._1列目敵エフェクト("邪悪");
                _敵1列目.GetChild(0).Find("畏怖").gameObject.SetActive(true);
            }
            if(パワー最大値 == パワー2 && _敵2列目.childCount>0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);
                _エフェクトの処理._2列目敵エフェクト("邪悪");
                _敵2列目.GetChild(0).Find("畏怖").gameObject.SetActive(true);
            }
            if(パワー最大値 == パワー3 && _敵3列目.childCount>0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);
                _エフェクトの処理._3列目敵エフェクト("邪悪");
                _敵3列目.GetChild(0).Find("畏怖").gameObject.SetActive(true);
            }
            if(パワー最大値 == パワー4 && _敵4列目.childCount>0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);
                _エフェクトの処理._4列目敵エフェクト("邪悪");
                _敵4列目.GetChild(0).Find("畏怖").gameObject.SetActive(true);
            }
            if(パワー最大値 == パワー5 && _敵5列目.childCount>0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);
                _エフェクトの処理._5列目敵エフェクト("邪悪");
                _敵5列目.GetChild(0).Find("畏怖").gameObject.SetActive(true);
            }
        } else {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(18);
        }
        // The flag is shared static state and is cleared on both outcomes so the next gamble does
        // not inherit a win.
        ゲームマネジャー._博打成功 = false;
        _スキル効果終了();
    }
    public void _博打2(System.Action _スキル効果終了) {
        Instantiate(_特殊イベント一覧.Find("博打2").gameObject,_ゲーム画面,false).transform.localPosition = Vector3.zero;
    }
    public void _博打2結果(System.Action _スキル効果終了) {
        if(ゲームマネジャー._博打成功) {
            List<Transform> _対象候補一覧 = new List<Transform>();
            if(_敵1列目.childCount>0) _対象候補一覧.Add(_敵1列目.GetChild(0));
            if(_敵2列目.childCount>0) _対象候補一覧.Add(_敵2列目.GetChild(0));
            if(_敵3列目.childCount>0) _対象候補一覧.Add(_敵3列目.GetChild(0));
            if(_敵4列目.childCount>0) _対象候補一覧.Add(_敵4列目.GetChild(0));
            if(_敵5列目.childCount>0) _対象候補一覧.Add(_敵5列目.GetChild(0));
            if(_対象候補一覧.Count>0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(27);
                // Random.Range with int arguments excludes the upper bound, so each candidate
                // index from 0 to Count-1 is equally likely.
                Transform 対象 = _対象候補一覧[Random.Range(0,_対象候補一覧.Count)];
                対象.GetComponent<敵の処理>()._敵のパワー = 0;
                // The target's parent name picks the effect position: "敵配置場所0" to "敵配置場所4" map to
                // rows 1 to 5. Any other parent name sets the power to 0 with no effect shown.
                switch(対象.parent.name) {
                    case "敵配置場所0":
                        _エフェクトの処理._1列目敵エフェクト("落雷-黄");
                        break;
                    case "敵配置場所1":
                        _エフェクトの処理._2列目敵エフェクト("落雷-黄");
                        break;
                    case "敵配置場所2":
                        _エフェクトの処理._3列目敵エフェクト("落雷-黄");
                        break;
                    case "敵配置場所3":
                        _エフェクトの処理._4列目敵エフェクト("落雷-黄");
                        break;
                    case "敵配置場所4":
                        _エフェクトの処理._5列目敵エフェクト("落雷-黄");
                        break;
                }
            }
        } else {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(18);
        }
        ゲームマネジャー._博打成功 = false;
        _スキル効果終了();
    }
    public void _博打3(System.Action _スキル効果終了) {
        Instantiate(_特殊イベント一覧.Find("博打3").gameObject,_ゲーム画面,false).transform.localPosition = Vector3.zero;
    }
    public void _博打3結果(System.Action _スキル効果終了) {
        if(ゲームマネジャー._博打成功) {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(19);
            _エフェクトの処理._リーダーエフェクト("ハート");
            // A win adds exactly one life point and a loss removes exactly one; this gamble has an
            // outcome either way.
            ゲームマネジャー._ライフポイント++;
        } else {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(90);
            _エフェクトの処理._リーダーエフェクト("幽霊");
            ゲームマネジャー._ライフポイント--;
        }
        ゲームマネジャー._博打成功 = false;
        _スキル効果終了();
    }
    public void _博打4(System.Action _スキル効果終了) {
        // Shows the same "博打2" event object that _博打2 uses; the outcome is resolved by _博打4結果.
        Instantiate(_特殊イベント一覧.Find("博打2").gameObject,_ゲーム画面,false).transform.localPosition = Vector3.zero;
    }
    public void _博打4結果(System.Action _スキル効果終了) {
        if(ゲームマネジャー._博打成功) {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);
            _エフェクトの処理._画面全体エフェクト("コインの雨");
            // A win doubles the held coins, for example 50 becomes 100; a balance of 0 stays 0. A
            // loss leaves the coins unchanged.
            ゲームマネジャー._所持コイン*=2;
        } else {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(18);
        }
        ゲームマネジャー._博打成功 = false;
        _スキル効果終了();
    }
#endregion
}
