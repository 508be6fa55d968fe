/*
 * Replaces the card in one chosen reserve slot with a freshly drawn random card, and separately
 * raises the power of reserve cards that carry no effect. A swap fades the slot's card out over
 * 0.5 s and destroys it. It then draws a rarity from the current weighted list, instantiates a
 * random prefab of that rarity into the same slot, passes it to the game manager's refill handler,
 * and fades it in over 0.35 s before enabling its controller. The buff pass walks slots 0 to 4 in
 * order and adds _追加パワー to each eligible card's displayed power, then fires the step's
 * end-of-effect event. Both helpers reach the lane and its slots only through their _手順 reference,
 * which must be assigned before either method runs.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class カードプレイ時の処理 : MonoBehaviour, IDropHandler
{
    private sealed partial class 控えの入れ替え
    {
        /// <summary>
        /// Gives access to the lane: the five reserve slot transforms, sound playback and the game
        /// manager. Every step in this class dereferences it.
        /// </summary>
        public カード効果の手順 _手順;
        //入れ替える控え場所（1～5）
        public int _ランダムナンバー;

        /// <summary>
        /// _ランダムナンバー 1 to 5 selects slots 0 to 4. Any other value still plays the sound and updates
        /// the stat, but replaces no card.
        /// </summary>
        internal void _控えを入れ替える()
        {
            // Passes when any of the five slots holds a card. With all five empty, nothing happens
            // at all: no sound and no stat update.
            if (_手順._レーン._控え場所0.transform.childCount > 0 || _手順._レーン._控え場所1.transform.childCount > 0 || _手順._レーン._控え場所2.transform.childCount > 0 || _手順._レーン._控え場所3.transform.childCount > 0 || _手順._レーン._控え場所4.transform.childCount > 0)
            {
                // Sound 1 plays as soon as the swap starts, before the 0.5 s fade-out has
                // finished.
                _手順._レーン._サウンド呼び出し(1);
                
                if (_ランダムナンバー == 1)
                {
                    // All replacement work runs inside OnComplete, so the method returns while the
                    // old card is still visible. Code that runs right after this call sees the old
                    // card, not the new one.
                    _手順._レーン._控え場所0.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, .5f).OnComplete(() =>
                    {
                        // Unity destroys the object at the end of the frame, so the new card is
                        // parented to the same slot alongside it until then.
                        Destroy(_手順._レーン._控え場所0.GetChild(0).gameObject);
                        GameObject _補充カード;
                        // Picks a uniform index into the weighting list, so repeated entries
                        // weight a rarity. For example, [0,0,0,1] gives common 3/4 and uncommon
                        // 1/4. Random.Range on ints excludes the maximum, so the index always lies
                        // in 0..Count-1.
                        int _カードの種類 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                        // Values 0 to 3 choose the common, uncommon, rare and legend lists. Any
                        // other value, such as 4 or -1, falls through to the agent list.
                        if (_カードの種類 == 0)
                        {
                            // Passing false for worldPositionStays keeps the prefab's local
                            // position and scale relative to the slot, instead of preserving its
                            // world placement.
                            _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _手順._レーン._控え場所0, false);
                        }
                        else if (_カードの種類 == 1)
                        {
                            _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _手順._レーン._控え場所0, false);
                        }
                        else if (_カードの種類 == 2)
                        {
                            _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _手順._レーン._控え場所0, false);
                        }
                        else if (_カードの種類 == 3)
                        {
                            _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _手順._レーン._控え場所0, false);
                        }
                        else
                        {
                            _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _手順._レーン._控え場所0, false);
                        }
                        // Unity appends "(Clone)" to instantiated names. Removing it makes the
                        // card's name equal its prefab's name.
                        _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                        // Alpha is set to 0 before the refill handler runs, so the card stays
                        // invisible until the fade-in below.
                        _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                        // The refill handler receives the new card while it is still transparent
                        // and its controller has not yet been enabled.
                        _手順._レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                        // The fade to full opacity takes 0.35 s, and only then is カードコントローラー
                        // enabled. The whole swap therefore finishes about 0.85 s after the call.
                        DG.Tweening.Sequence _スーケンス = DOTween.Sequence();
                        _スーケンス.Play().
                        Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, .35f)).AppendCallback(() =>
                        {
                            _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                        });

                    });
                }
                else if (_ランダムナンバー == 2)
                {
                    // Number 2 targets slot 1 and follows the same fade, draw, refill and fade-in
                    // steps as the branch for 1.
                    _手順._レーン._控え場所1.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, .5f).OnComplete(() =>
                    {
                        Destroy(_手順._レーン._控え場所1.GetChild(0).gameObject);
                        GameObject _補充カード;
                        int _カードの種類 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                        if (_カードの種類 == 0)
                        {
                            _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _手順._レーン._控え場所1, false);
                        }
                        else if (_カードの種類 == 1)
                        {
                            _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _手順._レーン._控え場所1, false);
                        }
                        else if (_カードの種類 == 2)
                        {
                            _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _手順._レーン._控え場所1, false);
                        }
                        else if (_カードの種類 == 3)
                        {
                            _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _手順._レーン._控え場所1, false);
                        }
                        else
                        {
                            _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _手順._レーン._控え場所1, false);
                        }
                        _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                        _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                        _手順._レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                        DG.Tweening.Sequence _スーケンス = DOTween.Sequence();
                        _スーケンス.Play().
                        Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, .35f)).AppendCallback(() =>
                        {
                            _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                        });
                    });

                }
                else if (_ランダムナンバー == 3)
                {
                    // Number 3 targets slot 2 with identical steps.
                    _手順._レーン._控え場所2.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, .5f).OnComplete(() =>
                    {
                        Destroy(_手順._レーン._控え場所2.GetChild(0).gameObject);
                        GameObject _補充カード;
                        int _カードの種類 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                        if (_カードの種類 == 0)
                        {
                            _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _手順._レーン._控え場所2, false);
                        }
                        else if (_カードの種類 == 1)
                        {
                            _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _手順._レーン._控え場所2, false);
                        }
                        else if (_カードの種類 == 2)
                        {
                            _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _手順._レーン._控え場所2, false);
                        }
                        else if (_カードの種類 == 3)
                        {
                            _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _手順._レーン._控え場所2, false);
                        }
                        else
                        {
                            _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _手順._レーン._控え場所2, false);
                        }
                        _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                        _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                        _手順._レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                        DG.Tweening.Sequence _スーケンス = DOTween.Sequence();
                        _スーケンス.Play().
                        Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, .35f)).AppendCallback(() =>
                        {
                            _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                        });
                    });

                }
                else if (_ランダムナンバー == 4)
                {
                    // Number 4 targets slot 3 with identical steps.
                    _手順._レーン._控え場所3.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, .5f).OnComplete(() =>
                    {
                        Destroy(_手順._レーン._控え場所3.GetChild(0).gameObject);
                        GameObject _補充カード;
                        int _カードの種類 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                        if (_カードの種類 == 0)
                        {
                            _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _手順._レーン._控え場所3, false);
                        }
                        else if (_カードの種類 == 1)
                        {
                            _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _手順._レーン._控え場所3, false);
                        }
                        else if (_カードの種類 == 2)
                        {
                            _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _手順._レーン._控え場所3, false);
                        }
                        else if (_カードの種類 == 3)
                        {
                            _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _手順._レーン._控え場所3, false);
                        }
                        else
                        {
                            _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _手順._レーン._控え場所3, false);
                        }
                        _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                        _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                        _手順._レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                        DG.Tweening.Sequence _スーケンス = DOTween.Sequence();
                        _スーケンス.Play().
                        Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, .35f)).AppendCallback(() =>
                        {
                            _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                        });
                    });

                }
                else if (_ランダムナンバー == 5)
                {
                    // Number 5 targets slot 4 with identical steps.
                    _手順._レーン._控え場所4.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, .5f).OnComplete(() =>
                    {
                        Destroy(_手順._レーン._控え場所4.GetChild(0).gameObject);
                        GameObject _補充カード;
                        int _カードの種類 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                        if (_カードの種類 == 0)
                        {
                            _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _手順._レーン._控え場所4, false);
                        }
                        else if (_カードの種類 == 1)
                        {
                            _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _手順._レーン._控え場所4, false);
                        }
                        else if (_カードの種類 == 2)
                        {
                            _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _手順._レーン._控え場所4, false);
                        }
                        else if (_カードの種類 == 3)
                        {
                            _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _手順._レーン._控え場所4, false);
                        }
                        else
                        {
                            _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _手順._レーン._控え場所4, false);
                        }
                        _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                        _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                        _手順._レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                        DG.Tweening.Sequence _スーケンス = DOTween.Sequence();
                        _スーケンス.Play().
                        Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, .35f)).AppendCallback(() =>
                        {
                            _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                        });
                    });

                }

                // Runs only in a non-trial build with Steam initialized. It runs immediately at
                // call time, not after the fade, and adds one per call whichever branch was taken.
                if (!メニューマネジャー._体験版 && SteamManager.Initialized)
                {
                    // When the stats request returns false, the read-modify-write below is skipped
                    // entirely.
                    if (Steamworks.SteamUserStats.RequestCurrentStats())
                    {
                        int StatValue;
                        // Reads the locally cached value of the stat.
                        Steamworks.SteamUserStats.GetStat("_嫌われる勇気", out StatValue);
                        // Writes back the read value plus one. StoreStats then sends the change to
                        // Steam.
                        Steamworks.SteamUserStats.SetStat("_嫌われる勇気", StatValue + 1);
                        Steamworks.SteamUserStats.StoreStats();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds a fixed power bonus to every reserve card whose effect text is tagged as having no
    /// effect. It then signals that the card effect is finished.
    /// </summary>
    private sealed class 効果なしの控えの強化
    {
        /// <summary>
        /// The per-slot fields are scratch storage for each slot's parsed power. A field is only
        /// written when its slot's card qualifies, so otherwise it keeps its earlier value.
        /// </summary>
        public int _1列目;
        /// <summary>
        /// The amount added to each qualifying card. It must be set before _効果なしの控えを強化 is called.
        /// </summary>
        public int _追加パワー;
        public int _2列目;
        public int _3列目;
        public int _4列目;
        public int _5列目;
        public カードプレイ時の処理.カード効果の手順 _手順;

        public 効果なしの控えの強化()
        {
        }

        /// <summary>
        /// Each slot is checked independently: an empty slot is skipped, and a card qualifies when
        /// its "テキスト（効果）" child has the tag "効果なし". Power lives only as UI text, so it is parsed,
        /// increased and written back. For example, "3" with _追加パワー 2 becomes "5".
        /// </summary>
        internal void _効果なしの控えを強化()
        {
            if (_手順._レーン._控え場所0.childCount > 0)
            {
                if (_手順._レーン._控え場所0.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    // Sound 24 and the green buff effect play once per qualifying card, so three
                    // qualifying cards play the sound three times.
                    _手順._レーン._サウンド呼び出し(24);
                    _手順._レーン._エフェクトの処理._1列目控えエフェクト("バフ-緑");
                    // int.Parse throws FormatException on text that is not an integer. In that
                    // case the remaining slots and the end event below are not reached.
                    _1列目 = int.Parse(_手順._レーン._控え場所0.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                    _手順._レーン._控え場所0.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (_1列目 + _追加パワー).ToString();

                }
            }
            // Slot 1 uses the second-column effect and field, with the same checks as slot 0.
            if (_手順._レーン._控え場所1.childCount > 0)
            {
                if (_手順._レーン._控え場所1.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    _手順._レーン._サウンド呼び出し(24);
                    _手順._レーン._エフェクトの処理._2列目控えエフェクト("バフ-緑");
                    _2列目 = int.Parse(_手順._レーン._控え場所1.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                    _手順._レーン._控え場所1.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (_2列目 + _追加パワー).ToString();

                }
            }
            // Slot 2 maps to the third-column effect and _3列目.
            if (_手順._レーン._控え場所2.childCount > 0)
            {
                if (_手順._レーン._控え場所2.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    _手順._レーン._サウンド呼び出し(24);
                    _手順._レーン._エフェクトの処理._3列目控えエフェクト("バフ-緑");
                    _3列目 = int.Parse(_手順._レーン._控え場所2.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                    _手順._レーン._控え場所2.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (_3列目 + _追加パワー).ToString();

                }
            }
            // Slot 3 maps to the fourth-column effect and _4列目.
            if (_手順._レーン._控え場所3.childCount > 0)
            {
                if (_手順._レーン._控え場所3.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    _手順._レーン._サウンド呼び出し(24);
                    _手順._レーン._エフェクトの処理._4列目控えエフェクト("バフ-緑");
                    _4列目 = int.Parse(_手順._レーン._控え場所3.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                    _手順._レーン._控え場所3.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (_4列目 + _追加パワー).ToString();

                }
            }
            // Slot 4 maps to the fifth-column effect and _5列目.
            if (_手順._レーン._控え場所4.childCount > 0)
            {
                if (_手順._レーン._控え場所4.GetChild(0).Find("テキスト（効果）").tag == "効果なし")
                {
                    _手順._レーン._サウンド呼び出し(24);
                    _手順._レーン._エフェクトの処理._5列目控えエフェクト("バフ-緑");
                    _5列目 = int.Parse(_手順._レーン._控え場所4.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                    _手順._レーン._控え場所4.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (_5列目 + _追加パワー).ToString();

                }
            }

            // Fires synchronously after all five slots have been processed, even when no card
            // qualified. The swap method in 控えの入れ替え does not fire this event.
            _手順._カード効果終了.Invoke();
        }
    }

    private sealed partial class ab
    {
        /// <summary>
        /// _回収カード and _手順 are public fields assigned from outside. The class declares only an empty
        /// constructor.
        /// </summary>
        public GameObject _回収カード;
        public カードプレイ時の処理.カード効果の手順 _手順;
        public TweenCallback yr;
        public TweenCallback ys;
        public TweenCallback yt;
        public TweenCallback yu;
        public TweenCallback yv;

        public ab()
        {
        }
    }
}
