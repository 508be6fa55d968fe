/*
 * Reacts to a played card by changing the board. One effect re-rolls every occupied reserve slot
 * with a random card chosen by rarity. Another fills every empty reserve slot with one special
 * card, but only every third time it is triggered. Others set the power of the ally slot on the
 * right, add the played card's power to each reserve card's shown power, or subtract it from the
 * facing enemy. Shared state sits in static fields on ゲームマネジャー and カードリスト. Every effect except _乱射
 * ends by calling _カード効果終了; _乱射 leaves that step to _乱射終了.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class カードプレイ時の処理 : MonoBehaviour, IDropHandler
{

    

    /// <summary>
    /// Replaces the card in each reserve slot 0–4 that currently holds one; empty slots stay empty.
    /// It does not call _カード効果終了 itself, so the effect stays open until _乱射終了 runs.
    /// </summary>
    public void _乱射()
    {
        if (_控え場所0.transform.childCount > 0)
        {
            // Unity's Destroy takes effect at the end of the frame, so for the rest of this frame
            // the old card is still child 0 and the new one becomes child 1.
            Destroy(_控え場所0.transform.GetChild(0).gameObject);

            var _補充カード = null as GameObject;

            // Rarity is chosen by picking a random entry of the current ratio list, so the list's
            // makeup sets the odds. Random.Range with ints excludes the upper bound, giving an
            // index in 0..Count-1. For example, a list holding 0,0,0,1,2 gives common 3/5,
            // uncommon 1/5 and rare 1/5. An empty list makes the index lookup throw.
            int _rare_rate = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
            // Values 0 to 3 pick the common, uncommon, rare and legend lists; any other value
            // falls through to the エージェント list. The chosen prefab list must not be empty.
            if (_rare_rate == 0)
            {
                _補充カード = Instantiate(カードリスト._コモンカードリスト[UnityEngine.Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え場所0, false);
            }
            else if (_rare_rate == 1)
            {
                _補充カード = Instantiate(カードリスト._アンコカードリスト[UnityEngine.Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え場所0, false);
            }
            else if (_rare_rate == 2)
            {
                _補充カード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _控え場所0, false);
            }
            else if (_rare_rate == 3)
            {
                _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え場所0, false);
            }
            else
            {
                _補充カード = Instantiate(カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え場所0, false);
            }
            // Instantiate appends "(Clone)" to the copy's name; stripping it leaves the prefab's
            // own name on the card.
            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            // The card starts fully transparent so the fade below can bring it in.
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            // The manager's refill hook runs on the new card right away, before the fade starts.
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

            // Fades the card to full opacity over 0.35 seconds. Only then is カードコントローラー switched
            // on, so the new card's controller does not act while it is still fading in.
            var sequence = DOTween.Sequence();
            sequence.Play();
            sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            sequence.AppendCallback(() =>
            {
                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
        }

        // Same replacement for reserve slot 1, with its own independent rarity and card rolls.
        if (_控え場所1.transform.childCount > 0)
        {
            Destroy(_控え場所1.transform.GetChild(0).gameObject);

            var _補充カード = null as GameObject;

            int _rare_rate = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
            if (_rare_rate == 0)
            {
                _補充カード = Instantiate(カードリスト._コモンカードリスト[UnityEngine.Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え場所1, false);
            }
            else if (_rare_rate == 1)
            {
                _補充カード = Instantiate(カードリスト._アンコカードリスト[UnityEngine.Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え場所1, false);
            }
            else if (_rare_rate == 2)
            {
                _補充カード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _控え場所1, false);
            }
            else if (_rare_rate == 3)
            {
                _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え場所1, false);
            }
            else
            {
                _補充カード = Instantiate(カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え場所1, false);
            }
            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

            var sequence = DOTween.Sequence();
            sequence.Play();
            sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            sequence.AppendCallback(() =>
            {
                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
        }

        // Same replacement for reserve slot 2.
        if (_控え場所2.transform.childCount > 0)
        {
            Destroy(_控え場所2.transform.GetChild(0).gameObject);

            var _補充カード = null as GameObject;

            int _rare_rate = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
            if (_rare_rate == 0)
            {
                _補充カード = Instantiate(カードリスト._コモンカードリスト[UnityEngine.Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え場所2, false);
            }
            else if (_rare_rate == 1)
            {
                _補充カード = Instantiate(カードリスト._アンコカードリスト[UnityEngine.Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え場所2, false);
            }
            else if (_rare_rate == 2)
            {
                _補充カード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _控え場所2, false);
            }
            else if (_rare_rate == 3)
            {
                _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え場所2, false);
            }
            else
            {
                _補充カード = Instantiate(カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え場所2, false);
            }
            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

            var sequence = DOTween.Sequence();
            sequence.Play();
            sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            sequence.AppendCallback(() =>
            {
                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
        }

        // Same replacement for reserve slot 3.
        if (_控え場所3.transform.childCount > 0)
        {
            Destroy(_控え場所3.transform.GetChild(0).gameObject);

            var _補充カード = null as GameObject;

            int _rare_rate = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
            if (_rare_rate == 0)
            {
                _補充カード = Instantiate(カードリスト._コモンカードリスト[UnityEngine.Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え場所3, false);
            }
            else if (_rare_rate == 1)
            {
                _補充カード = Instantiate(カードリスト._アンコカードリスト[UnityEngine.Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え場所3, false);
            }
            else if (_rare_rate == 2)
            {
                _補充カード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _控え場所3, false);
            }
            else if (_rare_rate == 3)
            {
                _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え場所3, false);
            }
            else
            {
                _補充カード = Instantiate(カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え場所3, false);
            }
            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

            var sequence = DOTween.Sequence();
            sequence.Play();
            sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            sequence.AppendCallback(() =>
            {
                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
        }

        // Same replacement for reserve slot 4. Five occupied slots mean five separate draws, so
        // duplicates are possible.
        if (_控え場所4.transform.childCount > 0)
        {
            Destroy(_控え場所4.transform.GetChild(0).gameObject);

            var _補充カード = null as GameObject;

            int _rare_rate = カードリスト._現在のカード割合リスト[UnityEngine.Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
            if (_rare_rate == 0)
            {
                _補充カード = Instantiate(カードリスト._コモンカードリスト[UnityEngine.Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え場所4, false);
            }
            else if (_rare_rate == 1)
            {
                _補充カード = Instantiate(カードリスト._アンコカードリスト[UnityEngine.Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え場所4, false);
            }
            else if (_rare_rate == 2)
            {
                _補充カード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _控え場所4, false);
            }
            else if (_rare_rate == 3)
            {
                _補充カード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え場所4, false);
            }
            else
            {
                _補充カード = Instantiate(カードリスト._エージェントカードリスト[UnityEngine.Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え場所4, false);
            }
            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

            var sequence = DOTween.Sequence();
            sequence.Play();
            sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            sequence.AppendCallback(() =>
            {
                _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
        }
    }

    /// <summary>
    /// Closing step for _乱射, which does not finish the card effect on its own.
    /// </summary>
    public void _乱射終了()
    {
        _カード効果終了();
    }

    /// <summary>
    /// Uses the static counter on ゲームマネジャー as a countdown shared by every instance. With the
    /// counter at 2, the first two calls lower it to 1 and then 0 without summoning anything. The
    /// third call fills the empty slots and resets the counter to 2. Both paths finish the effect.
    /// </summary>
    public void _特殊組長()
    {
        if (ゲームマネジャー._組長補充カウント > 0)
        {
            ゲームマネジャー._組長補充カウント--;
            // Sound 49 marks a call that only counts down and places no cards.
            _サウンド呼び出し(49);
        }
        else
        {
            // Unlike _乱射, this path only fills empty slots; occupied slots keep their cards. Sound
            // 50 plays once per slot filled.
            if (_控え場所0.transform.childCount == 0)
            {
                _サウンド呼び出し(50);
                // The template is looked up by child name under _特殊カード一覧. If no child has that
                // name, Find returns null and reading .gameObject throws.
                var _補充カード = Instantiate(_特殊カード一覧.transform.Find("特殊レジェンド-組長").gameObject, _控え場所0, false);
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                // Sets the copy's local position to (1,1,1) and its scale to 0.34 of normal. The
                // CanvasGroup is switched on before its alpha is zeroed, so the fade below
                // actually controls visibility.
                _補充カード.transform.localPosition = Vector3.one;
                _補充カード.transform.localScale = Vector3.one * 0.34f;
                _補充カード.transform.GetComponent<CanvasGroup>().enabled = true;
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                
                // Same 0.35 second fade-in as in _乱射, with the controller enabled only after the
                // fade.
                var sequence = DOTween.Sequence();
                sequence.Play();
                sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                sequence.AppendCallback(() =>
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            }

            // Same special-card fill for reserve slot 1.
            if (_控え場所1.transform.childCount == 0)
            {
                _サウンド呼び出し(50);
                var _補充カード = Instantiate(_特殊カード一覧.transform.Find("特殊レジェンド-組長").gameObject, _控え場所1, false);
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                _補充カード.transform.localPosition = Vector3.one;
                _補充カード.transform.localScale = Vector3.one * 0.34f;
                _補充カード.transform.GetComponent<CanvasGroup>().enabled = true;
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;

                var sequence = DOTween.Sequence();
                sequence.Play();
                sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                sequence.AppendCallback(() =>
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            }

            // Same special-card fill for reserve slot 2.
            if (_控え場所2.transform.childCount == 0)
            {
                _サウンド呼び出し(50);
                var _補充カード = Instantiate(_特殊カード一覧.transform.Find("特殊レジェンド-組長").gameObject, _控え場所2, false);
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                _補充カード.transform.localPosition = Vector3.one;
                _補充カード.transform.localScale = Vector3.one * 0.34f;
                _補充カード.transform.GetComponent<CanvasGroup>().enabled = true;
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                
                var sequence = DOTween.Sequence();
                sequence.Play();
                sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                sequence.AppendCallback(() =>
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            }

            // Same special-card fill for reserve slot 3.
            if (_控え場所3.transform.childCount == 0)
            {
                _サウンド呼び出し(50);
                var _補充カード = Instantiate(_特殊カード一覧.transform.Find("特殊レジェンド-組長").gameObject, _控え場所3, false);
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                _補充カード.transform.localPosition = Vector3.one;
                _補充カード.transform.localScale = Vector3.one * 0.34f;
                _補充カード.transform.GetComponent<CanvasGroup>().enabled = true;
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                
                var sequence = DOTween.Sequence();
                sequence.Play();
                sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                sequence.AppendCallback(() =>
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            }

            // Same special-card fill for reserve slot 4.
            if (_控え場所4.transform.childCount == 0)
            {
                _サウンド呼び出し(50);
                var _補充カード = Instantiate(_特殊カード一覧.transform.Find("特殊レジェンド-組長").gameObject, _控え場所4, false);
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                _補充カード.transform.localPosition = Vector3.one;
                _補充カード.transform.localScale = Vector3.one * 0.34f;
                _補充カード.transform.GetComponent<CanvasGroup>().enabled = true;
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                
                var sequence = DOTween.Sequence();
                sequence.Play();
                sequence.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
                sequence.AppendCallback(() =>
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            }

            // The reset happens even if no slot was empty and nothing was placed, so the next two
            // calls only count down again.
            ゲームマネジャー._組長補充カウント = 2;
        }
        _カード効果終了();
    }

    /// <summary>
    /// Acts only when the right-hand ally slot is set and its first child has children of its own.
    /// The slot must have at least one child, or GetChild(0) throws.
    /// </summary>
    public void _うずまき味方()
    {
        if(_右の味方の場所 != null && _右の味方の場所.transform.GetChild(0).transform.childCount > 0)
        {
            _サウンド呼び出し(51);
            // Slot names map to effect columns shifted by one: 味方配置場所1 plays on column 2, and so
            // on up to 味方配置場所4 on column 5. A slot with any other name gets no effect or
            // sound-matched visual here, but the power change below still applies.
            if (_右の味方の場所.name == "味方配置場所1")
            {
                _エフェクトの処理._2列目味方エフェクト("うずまき-紫");
            }
            else if (_右の味方の場所.name == "味方配置場所2")
            {
                _エフェクトの処理._3列目味方エフェクト("うずまき-紫");
            }
            else if (_右の味方の場所.name == "味方配置場所3")
            {
                _エフェクトの処理._4列目味方エフェクト("うずまき-紫");
            }
            else if (_右の味方の場所.name == "味方配置場所4")
            {
                _エフェクトの処理._5列目味方エフェクト("うずまき-紫");
            }
        }

        // Repeats the same guard as above, so power changes only when the visual effect branch was
        // also eligible.
        if (_右の味方の場所 != null && _右の味方の場所.transform.GetChild(0).transform.childCount > 0)
        {
            // Overwrites the right slot's ally power rather than adding to it: 20 when the static
            // カードのグレード._怖コアラ flag is set, otherwise 18. Any earlier value is lost.
            if(カードのグレード._怖コアラ)
            {
                _右の味方の場所.transform.GetComponent<カードプレイ時の処理>()._味方のパワー = 20;
            }
            else
            {
                _右の味方の場所.transform.GetComponent<カードプレイ時の処理>()._味方のパワー = 18;
            }
        }
        _カード効果終了();
    }

    /// <summary>
    /// Adds the played card's power to the number shown on each occupied reserve card. The value
    /// lives only in the card's "テキスト（パワー）" label, so it is parsed, summed and written back. For
    /// example, a label reading "5" with a played power of 3 becomes "8". Sound 62 and a blue buff
    /// effect play once per occupied slot, up to five times.
    /// </summary>
    public void _ヒッキー取得()
    {
        if (_控え場所0.transform.childCount > 0)
        {
            _サウンド呼び出し(62);
            _エフェクトの処理._1列目控えエフェクト("バフ-青");
            // int.Parse throws FormatException if the label holds anything but an integer, and
            // Find returns null if the label child is missing.
            var _パワーテキスト = int.Parse(_控え場所0.transform.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>().text);
            _控え場所0.transform.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>().text = (_パワーテキスト + _プレイするカードのパワー).ToString();
        }

        if (_控え場所1.transform.childCount > 0)
        {
            _サウンド呼び出し(62);
            // Reserve slot index n uses the effect for column n+1; slots 1 to 4 repeat the same
            // text update.
            _エフェクトの処理._2列目控えエフェクト("バフ-青");
            var _パワーテキスト = int.Parse(_控え場所1.transform.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>().text);
            _控え場所1.transform.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>().text = (_パワーテキスト + _プレイするカードのパワー).ToString();
        }

        if (_控え場所2.transform.childCount > 0)
        {
            _サウンド呼び出し(62);
            _エフェクトの処理._3列目控えエフェクト("バフ-青");
            var _パワーテキスト = int.Parse(_控え場所2.transform.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>().text);
            _控え場所2.transform.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>().text = (_パワーテキスト + _プレイするカードのパワー).ToString();
        }

        if (_控え場所3.transform.childCount > 0)
        {
            _サウンド呼び出し(62);
            _エフェクトの処理._4列目控えエフェクト("バフ-青");
            var _パワーテキスト = int.Parse(_控え場所3.transform.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>().text);
            _控え場所3.transform.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>().text = (_パワーテキスト + _プレイするカードのパワー).ToString();
        }

        if (_控え場所4.transform.childCount > 0)
        {
            _サウンド呼び出し(62);
            _エフェクトの処理._5列目控えエフェクト("バフ-青");
            var _パワーテキスト = int.Parse(_控え場所4.transform.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>().text);
            _控え場所4.transform.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>().text = (_パワーテキスト + _プレイするカードのパワー).ToString();
        }
        _カード効果終了();
    }

    /// <summary>
    /// Damages the enemy facing the played card by subtracting the played card's power from its
    /// power. The effect and sound play only when that enemy slot holds a card.
    /// </summary>
    public void _ポインターセンター()
    {
        if (_対面する敵の場所.transform.childCount > 0)
        {
            _サウンド呼び出し(59);
            // Enemy slot names map to columns shifted by one: 敵配置場所0 plays on column 1 and 敵配置場所4
            // on column 5. Other names play no effect, but the damage below still applies.
            if(_対面する敵の場所.name == "敵配置場所0")
            {
                _エフェクトの処理._1列目敵エフェクト("打撃-黄");
            }
            else if (_対面する敵の場所.name == "敵配置場所1")
            {
                _エフェクトの処理._2列目敵エフェクト("打撃-黄");
            }
            else if (_対面する敵の場所.name == "敵配置場所2")
            {
                _エフェクトの処理._3列目敵エフェクト("打撃-黄");
            }
            else if (_対面する敵の場所.name == "敵配置場所3")
            {
                _エフェクトの処理._4列目敵エフェクト("打撃-黄");
            }
            else if (_対面する敵の場所.name == "敵配置場所4")
            {
                _エフェクトの処理._5列目敵エフェクト("打撃-黄");
            }
            // The subtraction is not clamped here. For example, an enemy power of 10 hit by a
            // played power of 4 becomes 6, and 3 hit by 5 becomes −2.
            _対面する敵の場所.transform.GetChild(0).transform.GetComponent<敵の処理>()._敵のパワー -= _プレイするカードのパワー;
        }
        // Runs whether or not an enemy was present, so the card effect always finishes.
        _カード効果終了();
    }
}
