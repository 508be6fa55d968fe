/*
 * Implements five card skill effects for the partial skill-processing component, each working on
 * five numbered enemy, ally or reserve lanes by looking at the first child of each lane. One skill
 * fades out and destroys the first card in every occupied reserve lane, adds up the numbers shown
 * in their power text, and refills each lane with a random card drawn by rarity. After a short
 * delay it passes that total to a second method, which subtracts it from the strongest enemy card.
 * The other skills add a flat 2 to each ally lane holding a card, hit one random enemy with a bolt
 * whose damage grows through a static bonus on the game manager, and take 4 power from every enemy
 * present. Sounds and visual effects go through the game manager component and the effect handler,
 * chosen by sound number or effect name per lane.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Linq;

public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// Builds a DOTween sequence of five zero-length callbacks, one per reserve lane, plus a final
    /// one. Callbacks take no time, so they all fire together when the sequence starts. The five
    /// 0.5 s fade-outs therefore run side by side rather than one after another. Each fade-out's
    /// completion handler adds to the shared total, and the final callback hands that total on.
    /// </summary>
    public void _控え5体のパワーを自身に加える()
    {
        // Shared by every lambda below. C# closures capture the variable itself, so each
        // completion handler adds into the same int. The delayed call in the last step reads its
        // value at the moment it runs, not when it was scheduled.
        int _控えのカードのパワー合計値 = 0;
        Sequence _seq = DOTween.Sequence();
        _seq.Play()
         .AppendCallback(() =>
         {
             // The sound plays once for the whole skill, inside the first step, even if reserve
             // lane 1 is empty.
             this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
             // Empty lanes are skipped entirely, adding nothing to the total and getting no
             // replacement card.
             if (this._控え1列目.childCount > 0)
             {
                 // Fades the lane's first card to alpha 0 over 0.5 s; everything in OnComplete
                 // happens only after that fade has finished.
                 DOTween.To(() => this._控え1列目.GetChild(0).GetComponent<CanvasGroup>().alpha, x => this._控え1列目.GetChild(0).GetComponent<CanvasGroup>().alpha = x, 0, 0.5f)
                     .OnComplete(() =>
                     {
                         int _取得値;
                         // If the power text is not a valid integer, TryParse sets the value to 0,
                         // so that card adds nothing to the total rather than throwing.
                         int.TryParse(this._控え1列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>().text, out _取得値);
                         _控えのカードのパワー合計値 += _取得値;
                         // Unity destroys the object at the end of the frame, so the old card is
                         // still child 0 for the rest of this handler. The replacement is added
                         // after it and becomes the first child once the old card is gone.
                         Destroy(this._控え1列目.GetChild(0).gameObject);
                         // Each entry of the ratio list is equally likely, so its contents set the
                         // rarity odds: a list holding 0,0,0,1,2 gives the first branch three
                         // chances in five. Random.Range with ints excludes its upper bound, so
                         // every index from 0 to Count-1 can be drawn.
                         int _数 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                         GameObject _補充カード;
                         // Values 0 to 3 pick the matching rarity list in order; any other value
                         // falls through to the last list.
                         if (_数 == 0)
                         {
                             // Passing false for worldPositionStays lets the new card take its
                             // prefab's local layout inside the lane instead of keeping its world
                             // position.
                             _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], this._控え1列目.transform, false);
                         }
                         else if (_数 == 1)
                         {
                             _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], this._控え1列目.transform, false);
                         }
                         else if (_数 == 2)
                         {
                             _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], this._控え1列目.transform, false);
                         }
                         else if (_数 == 3)
                         {
                             _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], this._控え1列目.transform, false);
                         }
                         else
                         {
                             _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], this._控え1列目.transform, false);
                         }
                         // Removes the suffix Unity appends to instantiated copies, so the card
                         // carries the same name as its prefab.
                         _補充カード.name= _補充カード.name.Replace("(Clone)", "");
                         // Starts invisible so the refill hook below runs before the card is seen.
                         _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                         // The game manager's refill hook receives the new card's transform while
                         // it is still hidden and its controller has not yet been enabled here.
                         this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                         Sequence _フェードイン = DOTween.Sequence();
                         // Fades the new card in over 0.35 s, about 0.85 s after the skill began.
                         _フェードイン.Play()
                         .Append(DOTween.To(() => _補充カード.transform.GetComponent<CanvasGroup>().alpha, x => _補充カード.transform.GetComponent<CanvasGroup>().alpha = x, 1, 0.35f))
                         .AppendCallback(() =>
                         {
                             // Enabled only after the fade-in completes, so the card sits in the
                             // lane with this controller left as it was until it is fully visible.
                             _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                         });
                     });
             }
         })
         .AppendCallback(() =>
         {
             // Same fade, tally, destroy and refill steps as the lane 1 step, applied to reserve
             // lane 2; lanes 3 to 5 follow the same pattern.
             if (this._控え2列目.childCount > 0)
             {
                 DOTween.To(() => this._控え2列目.GetChild(0).GetComponent<CanvasGroup>().alpha, x => this._控え2列目.GetChild(0).GetComponent<CanvasGroup>().alpha = x, 0, 0.5f)
                     .OnComplete(() =>
                     {
                         int _取得値;
                         int.TryParse(this._控え2列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>().text, out _取得値);
                         _控えのカードのパワー合計値 += _取得値;
                         Destroy(this._控え2列目.GetChild(0).gameObject);
                         int _数 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                         GameObject _補充カード;
                         if (_数 == 0)
                         {
                             _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], this._控え2列目.transform, false);
                         }
                         else if (_数 == 1)
                         {
                             _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], this._控え2列目.transform, false);
                         }
                         else if (_数 == 2)
                         {
                             _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], this._控え2列目.transform, false);
                         }
                         else if (_数 == 3)
                         {
                             _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], this._控え2列目.transform, false);
                         }
                         else
                         {
                             _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], this._控え2列目.transform, false);
                         }
                         _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                         _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                         this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                         Sequence _フェードイン = DOTween.Sequence();
                         _フェードイン.Play()
                         .Append(DOTween.To(() => _補充カード.transform.GetComponent<CanvasGroup>().alpha, x => _補充カード.transform.GetComponent<CanvasGroup>().alpha = x, 1, 0.35f))
                         .AppendCallback(() =>
                         {
                             _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                         });
                     });
             }
         })
         .AppendCallback(() =>
         {
             if (this._控え3列目.childCount > 0)
             {
                 DOTween.To(() => this._控え3列目.GetChild(0).GetComponent<CanvasGroup>().alpha, x => this._控え3列目.GetChild(0).GetComponent<CanvasGroup>().alpha = x, 0, 0.5f)
                     .OnComplete(() =>
                     {
                         int _取得値;
                         int.TryParse(this._控え3列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>().text, out _取得値);
                         _控えのカードのパワー合計値 += _取得値;
                         Destroy(this._控え3列目.GetChild(0).gameObject);
                         int _数 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                         GameObject _補充カード;
                         if (_数 == 0)
                         {
                             _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], this._控え3列目.transform, false);
                         }
                         else if (_数 == 1)
                         {
                             _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], this._控え3列目.transform, false);
                         }
                         else if (_数 == 2)
                         {
                             _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], this._控え3列目.transform, false);
                         }
                         else if (_数 == 3)
                         {
                             _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], this._控え3列目.transform, false);
                         }
                         else
                         {
                             _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], this._控え3列目.transform, false);
                         }
                         _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                         _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                         this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                         Sequence _フェードイン = DOTween.Sequence();
                         _フェードイン.Play()
                         .Append(DOTween.To(() => _補充カード.transform.GetComponent<CanvasGroup>().alpha, x => _補充カード.transform.GetComponent<CanvasGroup>().alpha = x, 1, 0.35f))
                         .AppendCallback(() =>
                         {
                             _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                         });
                     });
             }
         })
         .AppendCallback(() =>
         {
             if (this._控え4列目.childCount > 0)
             {
                 DOTween.To(() => this._控え4列目.GetChild(0).GetComponent<CanvasGroup>().alpha, x => this._控え4列目.GetChild(0).GetComponent<CanvasGroup>().alpha = x, 0, 0.5f)
                     .OnComplete(() =>
                     {
                         int _取得値;
                         int.TryParse(this._控え4列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>().text, out _取得値);
                         _控えのカードのパワー合計値 += _取得値;
                         Destroy(this._控え4列目.GetChild(0).gameObject);
                         int _数 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                         GameObject _補充カード;
                         if (_数 == 0)
                         {
                             _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], this._控え4列目.transform, false);
                         }
                         else if (_数 == 1)
                         {
                             _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], this._控え4列目.transform, false);
                         }
                         else if (_数 == 2)
                         {
                             _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], this._控え4列目.transform, false);
                         }
                         else if (_数 == 3)
                         {
                             _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], this._控え4列目.transform, false);
                         }
                         else
                         {
                             _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], this._控え4列目.transform, false);
                         }
                         _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                         _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                         this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                         Sequence _フェードイン = DOTween.Sequence();
                         _フェードイン.Play()
                         .Append(DOTween.To(() => _補充カード.transform.GetComponent<CanvasGroup>().alpha, x => _補充カード.transform.GetComponent<CanvasGroup>().alpha = x, 1, 0.35f))
                         .AppendCallback(() =>
                         {
                             _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                         });
                     });
             }
         })
         .AppendCallback(() =>
         {
             if (this._控え5列目.childCount > 0)
             {
                 DOTween.To(() => this._控え5列目.GetChild(0).GetComponent<CanvasGroup>().alpha, x => this._控え5列目.GetChild(0).GetComponent<CanvasGroup>().alpha = x, 0, 0.5f)
                     .OnComplete(() =>
                     {
                         int _取得値;
                         int.TryParse(this._控え5列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>().text, out _取得値);
                         _控えのカードのパワー合計値 += _取得値;
                         Destroy(this._控え5列目.GetChild(0).gameObject);
                         int _数 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                         GameObject _補充カード;
                         if (_数 == 0)
                         {
                             _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], this._控え5列目.transform, false);
                         }
                         else if (_数 == 1)
                         {
                             _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], this._控え5列目.transform, false);
                         }
                         else if (_数 == 2)
                         {
                             _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], this._控え5列目.transform, false);
                         }
                         else if (_数 == 3)
                         {
                             _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], this._控え5列目.transform, false);
                         }
                         else
                         {
                             _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], this._控え5列目.transform, false);
                         }
                         _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                         _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                         this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);
                         Sequence _フェードイン = DOTween.Sequence();
                         _フェードイン.Play()
                         .Append(DOTween.To(() => _補充カード.transform.GetComponent<CanvasGroup>().alpha, x => _補充カード.transform.GetComponent<CanvasGroup>().alpha = x, 1, 0.35f))
                         .AppendCallback(() =>
                         {
                             _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                         });
                     });
             }
         })
         .AppendCallback(() =>
         {
             // Runs as the last step of the sequence and waits for the 0.5 s fade-outs to finish,
             // so the sum includes every sacrificed card.
             DOVirtual.DelayedCall(0.5f, () => _相手の強カードに残りのパワーをぶつける(_控えのカードのパワー合計値));
         });
    }
    /// <summary>
    /// Finds the highest power among occupied enemy lanes and subtracts the given amount from one
    /// card holding it, breaking ties at random. The reserve-sacrifice skill calls it with its
    /// summed power, but it is public and works for any amount.
    /// </summary>
    public void _相手の強カードに残りのパワーをぶつける(int _控えのカードのパワー合計値)
    {
        // Power of the first card in each enemy lane, left at 0 when the lane is empty; the
        // occupancy checks further down keep these zeros from counting as real cards.
        int _数1 = 0;
        int _数2 = 0;
        int _数3 = 0;
        int _数4 = 0;
        int _数5 = 0;


        List<int> _比較対象リスト = new List<int>();

        if (this._敵1列目.childCount>0)
        {
            // Assumes the lane's first child carries the enemy component holding its power.
            _数1 = this._敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _比較対象リスト.Add(_数1);
        }
        if (this._敵2列目.childCount > 0)
        {
            _数2 = this._敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _比較対象リスト.Add(_数2);
        }
        if (this._敵3列目.childCount > 0)
        {
            _数3 = this._敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _比較対象リスト.Add(_数3);
        }
        if (this._敵4列目.childCount > 0)
        {
            _数4 = this._敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _比較対象リスト.Add(_数4);
        }
        if (this._敵5列目.childCount > 0)
        {
            _数5 = this._敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _比較対象リスト.Add(_数5);
        }
        // Sentinel so the list is never empty, because Max on an empty int sequence throws. With
        // no enemies the maximum becomes this sentinel, and no lane can match it because each
        // match below also requires the lane to be occupied.
        _比較対象リスト.Add(-999999999);

        int _大きさを比較 = _比較対象リスト.Max();
        List<Transform> _当てはまる敵カードリスト = new List<Transform>();
        // Collects every occupied lane whose power equals the maximum, so ties are kept. Example:
        // lanes holding 5, empty, 5, 3, empty give a maximum of 5 and candidates from lanes 1 and
        // 3. The childCount test matters when the maximum is 0, where an empty lane's default of 0
        // would otherwise match.
        if (_大きさを比較 == _数1 && this._敵1列目.childCount > 0)
        {
            _当てはまる敵カードリスト.Add(this._敵1列目.GetChild(0));
        }
        if (_大きさを比較 == _数2 && this._敵2列目.childCount > 0)
        {
            _当てはまる敵カードリスト.Add(this._敵2列目.GetChild(0));
        }
        if (_大きさを比較 == _数3 && this._敵3列目.childCount > 0)
        {
            _当てはまる敵カードリスト.Add(this._敵3列目.GetChild(0));
        }
        if (_大きさを比較 == _数4 && this._敵4列目.childCount > 0)
        {
            _当てはまる敵カードリスト.Add(this._敵4列目.GetChild(0));
        }
        if (_大きさを比較 == _数5 && this._敵5列目.childCount > 0)
        {
            _当てはまる敵カードリスト.Add(this._敵5列目.GetChild(0));
        }


        Transform _当てはまる敵カード = null;
        // With no candidates the target stays null, so no sound, effect or damage happens.
        if (_当てはまる敵カードリスト.Count!=0)
        {
            // Each tied candidate has the same chance of being chosen.
            _当てはまる敵カード = _当てはまる敵カードリスト[Random.Range(0, _当てはまる敵カードリスト.Count)];
        }
        if (_当てはまる敵カード != null)
        {
            // The effect lane is picked from the name of the card's parent, not from which lane
            // variable supplied it. A parent with any other name gets no effect, though the sound
            // and damage below still apply.
            if (_当てはまる敵カード.parent.name == "敵配置場所0")
            {
                this._エフェクトの処理._1列目敵エフェクト("魔法爆発-赤");
            }
            else if (_当てはまる敵カード.parent.name == "敵配置場所1")
            {
                this._エフェクトの処理._2列目敵エフェクト("魔法爆発-赤");
            }
            else if (_当てはまる敵カード.parent.name == "敵配置場所2")
            {
                this._エフェクトの処理._3列目敵エフェクト("魔法爆発-赤");
            }
            else if (_当てはまる敵カード.parent.name == "敵配置場所3")
            {
                this._エフェクトの処理._4列目敵エフェクト("魔法爆発-赤");
            }
            else if (_当てはまる敵カード.parent.name == "敵配置場所4")
            {
                this._エフェクトの処理._5列目敵エフェクト("魔法爆発-赤");
            }
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(75);
            // Subtracts the full reserve total. When that total is 0 the sound and effect still
            // play but the power is unchanged. Nothing here clamps the result, so power can go
            // below zero.
            _当てはまる敵カード.GetComponent<敵の処理>()._敵のパワー -= _控えのカードのパワー合計値;
            
        }
    }
    /// <summary>
    /// Adds power to every ally lane in turn through zero-length sequence callbacks, which fire in
    /// lane order as soon as the sequence starts.
    /// </summary>
    public void _自身を含む味方全員のパワーを上げる()
    {
        // Captured by each step below; changing it changes the boost for all five lanes.
        int _追加パワー = 2;
        Sequence _seq = DOTween.Sequence();
        _seq.Play()
         .AppendCallback(() =>
         {
             // Occupancy is tested on the lane's first child, which must itself hold a card. The
             // power is kept on the lane's own play-handling component, not on the card.
             if (this._味方1列目.transform.GetChild(0).transform.childCount > 0)
             {
                 // Each occupied lane gets its own sound, lightning effect and power increase;
                 // empty lanes get none of these.
                 this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);
                 this._エフェクトの処理._1列目味方エフェクト("落雷-黄");
                 this._味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _追加パワー;
             }
         })
          .AppendCallback(() =>
          {
              if (this._味方2列目.transform.GetChild(0).transform.childCount > 0)
              {
                  this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);
                  this._エフェクトの処理._2列目味方エフェクト("落雷-黄");
                  this._味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _追加パワー;
              }
          })
             .AppendCallback(() =>
             {
                 if (this._味方3列目.transform.GetChild(0).transform.childCount > 0)
                 {
                     this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);
                     this._エフェクトの処理._3列目味方エフェクト("落雷-黄");
                     this._味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _追加パワー;
                 }
             })
             .AppendCallback(() =>
             {
                 if (this._味方4列目.transform.GetChild(0).transform.childCount > 0)
                 {
                     this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);
                     this._エフェクトの処理._4列目味方エフェクト("落雷-黄");
                     this._味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _追加パワー;
                 }
             })
             .AppendCallback(() =>
             {
                 if (this._味方5列目.transform.GetChild(0).transform.childCount > 0)
                 {
                     this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);
                     this._エフェクトの処理._5列目味方エフェクト("落雷-黄");
                     this._味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _追加パワー;
                 }
             });
    }
    /// <summary>
    /// Strikes one random occupied enemy lane for 3 power plus the skill, bolt and own damage
    /// bonuses. It then raises the shared extra bolt damage by 2, whether or not any enemy card was
    /// present.
    /// </summary>
    public void _ボルト効果を使ってきている_敵カードを対象に重ね重ねパワーダウンさせる()
    {
        // Holds the first card of each occupied enemy lane; only these can become the bolt's
        // target.
        List<Transform> _敵カード配置場所リスト = new List<Transform>();
        if (this._敵1列目.childCount > 0)
        {
            _敵カード配置場所リスト.Add(this._敵1列目.GetChild(0));
        }
        if (this._敵2列目.childCount > 0)
        {
            _敵カード配置場所リスト.Add(this._敵2列目.GetChild(0));
        }
        if (this._敵3列目.childCount > 0)
        {
            _敵カード配置場所リスト.Add(this._敵3列目.GetChild(0));
        }
        if (this._敵4列目.childCount > 0)
        {
            _敵カード配置場所リスト.Add(this._敵4列目.GetChild(0));
        }
        if (this._敵5列目.childCount > 0)
        {
            _敵カード配置場所リスト.Add(this._敵5列目.GetChild(0));
        }
        if (_敵カード配置場所リスト.Count >0)
        {
            // The bolt sound and effect play only when there is a target.
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
            // Each occupied lane is equally likely, whatever its power.
            Transform _敵カード配置場所 = _敵カード配置場所リスト[Random.Range(0, _敵カード配置場所リスト.Count)];
            // As in the strike method, the effect lane follows the parent's name. An unmatched
            // name skips the effect but not the damage.
            if (_敵カード配置場所.transform.parent.name == "敵配置場所0")
            {
                this._エフェクトの処理._1列目敵エフェクト("ボルト-青");
            }
            else if (_敵カード配置場所.transform.parent.name == "敵配置場所1")
            {
                this._エフェクトの処理._2列目敵エフェクト("ボルト-青");
            }
            else if (_敵カード配置場所.transform.parent.name == "敵配置場所2")
            {
                this._エフェクトの処理._3列目敵エフェクト("ボルト-青");
            }
            else if (_敵カード配置場所.transform.parent.name == "敵配置場所3")
            {
                this._エフェクトの処理._4列目敵エフェクト("ボルト-青");
            }
            else if (_敵カード配置場所.transform.parent.name == "敵配置場所4")
            {
                this._エフェクトの処理._5列目敵エフェクト("ボルト-青");
            }
            // メガボルトの説明文（スキルの処理.テキストアップデート.cs）と同じく、3に追加スキルダメージ・追加ボルトダメージ・このスキルの追加ダメージを足す。
            _敵カード配置場所.GetComponent<敵の処理>()._敵のパワー -= 3 + ゲームマネジャー._追加スキルダメージ + ゲームマネジャー._追加ボルトダメージ + _このスキルの追加ダメージ;
        }
        // The bonus is a static field on the game manager, so it carries into every later damage
        // calculation that reads it. Worked example with the other bonuses at 0 and this one
        // starting at 0: the first cast deals 3, the second 5, the third 7.
        ゲームマネジャー._追加ボルトダメージ += 2;
    }
    /// <summary>
    /// Hits every occupied enemy lane for a flat 4, with no skill or bolt bonuses added and no
    /// change to the bolt bonus. The calls run directly rather than through a sequence, so each
    /// lane's sound and explosion start in the same frame.
    /// </summary>
    public void _すべて落下_ボルト効果でダメージ()
    {
        if (this._敵1列目.childCount > 0)
        {
            // The sound plays once per occupied lane, so up to five copies can overlap.
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(77);
            this._エフェクトの処理._1列目敵エフェクト("爆発2");
            // No floor is applied, so power can drop below zero here as well.
            this._敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 4;
        }
        if (this._敵2列目.childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(77);
            this._エフェクトの処理._2列目敵エフェクト("爆発2");
            this._敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 4;
        }
        if (this._敵3列目.childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(77);
            this._エフェクトの処理._3列目敵エフェクト("爆発2");
            this._敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 4;
        }
        if (this._敵4列目.childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(77);
            this._エフェクトの処理._4列目敵エフェクト("爆発2");
            this._敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 4;
        }
        if (this._敵5列目.childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(77);
            this._エフェクトの処理._5列目敵エフェクト("爆発2");
            this._敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 4;
        }
    }
}
