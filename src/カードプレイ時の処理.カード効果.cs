/*
 * Plays the ability of the card just placed in this ally lane. It picks a branch by the card's
 * name string, then builds one DOTween Sequence: the newest card in _味方ロケーション gets a scale punch,
 * and callbacks for that card's ability follow. Each branch decides when the caller's
 * end-of-effect callback runs: after the ability, before it, handed to the ability itself, or
 * deferred until an event screen closes. The callback is also stored in a field, so per-card
 * helpers that take no parameters can end the effect through _カード効果終了(). Tutorial cards instead
 * advance the tutorial's mission stage and fade in its next line of dialogue.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;
using System.Linq;

public partial class カードプレイ時の処理 : MonoBehaviour, IDropHandler
{
  /// <summary>
  /// Entry point for a card's play effect. Inside this method the parameter _カード効果終了 hides the
  /// parameterless method of the same name, so every lambda here calls the caller's Action
  /// directly. The helper methods further down call the method instead, which reaches the same
  /// Action through _現在のカード効果終了. Every branch must reach that callback on some path, or the caller
  /// is never released.
  /// </summary>
  void _カード効果(System.Action _カード効果終了)
  {
    //外側の_カード効果終了()とwからも同じ終了処理を呼べるようにする
    _現在のカード効果終了 = _カード効果終了;
    // Bundles this lane and the end callback for the _手順 helpers. It is built for every card, even
    // on branches that never use it.
    カード効果の手順 _手順 = new カード効果の手順 { _レーン = this, _カード効果終了 = _カード効果終了 };
    // Play is called before anything is appended. All the appends below still happen within this
    // same call, before DOTween's next update starts running the sequence.
    Sequence _sequence = DOTween.Sequence();
    _sequence.Play();
    // The tutorial branches below clear this flag themselves as the last step of their sequence.
    ゲームマネジャー._カードプレイ効果発動中 = true;
    //オーラクリアー判定　
    if (_対面する敵の場所.transform.childCount > 0 && _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._威圧 && _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._効果あり && アイテムの処理._勇気のジェム <= 0)
    {
      // The pop used by every branch: the last child of _味方ロケーション is punched by 0.1 on each axis,
      // over _tween時間 seconds, with 5 vibrations and elasticity 1. The check above only blocks the
      // ability when the facing slot holds an enemy that has both _威圧 and _効果あり, and no 勇気のジェム is
      // held (count 0 or below).
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1));

      _sequence.AppendCallback(() =>
      {
        //威圧されたカードは効果を発動せずに終了
        _カード効果終了();
      });
      return;
    }
    //レジェンド-ダンガム
    else if (_対象カード名 == "レジェンド-ダンガム")
    {
      // Ability first, then a 0.5 s wait, then the end callback, so the caller resumes only after
      // the ability has had time to show.
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        レジェンド_ダンガム();
      });
      _sequence.AppendInterval(0.5f);
      _sequence.AppendCallback(() =>
      {
        _カード効果終了();
      });
    }
    //コモン-謎の少年
    else if (_対象カード名 == "コモン-謎の少年")
    {
      // No end call is queued on this branch; the helper method ends the effect through the stored
      // callback.
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        コモン_謎の少年();
      });
    }
    //コモン_謎の少女
    else if (_対象カード名 == "アンコ-謎の少女")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        アンコ_謎の少女();
      });
    }
    //レア-謎の青年
    else if (_対象カード名 == "レア-謎の青年")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        レア_謎の青年();
      });
    }
    //レジェンド-謎の老人
    else if (_対象カード名 == "レジェンド-謎の老人")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        レジェンド_謎の老人();
      });
    }
    //コモン-落第生
    else if (_対象カード名 == "コモン-落第生")
    {
      // This ordering is the reverse of the usual one: the caller is released as soon as the pop
      // finishes, and the ability runs 0.5 s later. The same end-then-ability shape is repeated
      // for the lecturer, training bot, トラエモン, ベッパー and ヤモさん branches.
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        _カード効果終了();
      });
      _sequence.AppendInterval(0.5f);
      _sequence.AppendCallback(() =>
      {
        コモン_落第生();
      });
    }
    //アンコ-見習い講師
    else if (_対象カード名 == "アンコ-見習い講師")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        _カード効果終了();
      });
      _sequence.AppendInterval(0.5f);
      _sequence.AppendCallback(() =>
      {
        アンコ_見習い講師();
      });
    }
    //レア-ベテラン講師
    else if (_対象カード名 == "レア-ベテラン講師")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        _カード効果終了();
      });
      _sequence.AppendInterval(0.5f);
      _sequence.AppendCallback(() =>
      {
        レア_ベテラン講師();
      });
    }
    //レジェンド-マスター講師
    else if (_対象カード名 == "レジェンド-マスター講師")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        _カード効果終了();
      });
      _sequence.AppendInterval(0.5f);
      _sequence.AppendCallback(() =>
      {
        レジェンド_マスター講師();
      });
    }
    //アンコ-トレーニングボットX
    else if (_対象カード名 == "アンコ-トレーニングボットX")
    {

      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        _カード効果終了();
      });
      _sequence.AppendInterval(0.5f);
      _sequence.AppendCallback(() =>
      {
        アンコ_トレーニングボットX();
      });
    }
    //レア-トレーニングボットY
    else if (_対象カード名 == "レア-トレーニングボットY")
    {

      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        _カード効果終了();
      });
      _sequence.AppendInterval(0.5f);
      _sequence.AppendCallback(() =>
      {
        レア_トレーニングボットY();
      });
    }
    //レジェンド-トレーニングボットZ
    else if (_対象カード名 == "レジェンド-トレーニングボットZ")
    {

      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        _カード効果終了();
      });
      _sequence.AppendInterval(0.5f);
      _sequence.AppendCallback(() =>
      {
        レジェンド_トレーニングボットZ();
      });
    }
    //コモン-寅さん
    else if (_対象カード名 == "コモン-寅さん")
    {
      if (_プレイするカード != null)
      {
        // The power is read from the card's power label, and int.Parse throws if that text is not
        // a whole number. The throw happens before anything is queued, so the caller is never
        // released. When _プレイするカード is null, the previous value of _プレイするカードのパワー is kept.
        _プレイするカードのパワー = int.Parse(_プレイするカード.transform.Find("テキスト（パワー）").GetComponent<Text>().text);
      }
      // The neighbour is looked up now, while the sequence is being built, so it reflects the
      // board at play time rather than when the callback fires.
      _左の味方の場所の取得();
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        // The end callback is passed in, and this effect decides when to call it.
        _カード効果32(_カード効果終了);
      });
    }
    //コモン-ウィザードリザード
    else if (_対象カード名 == "コモン-ウィザードリザード")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));


      _sequence.AppendCallback(() =>
      {
        コモン_ウィザードリザード();
      });
    }
    //コモン-嫌われ者
    else if (_対象カード名 == "コモン-嫌われ者")
    {
      // Picks one column from 1 to 5 other than the column where the card was played. For example,
      // from column 3 the list is {1, 2, 4, 5}; Random.Range(0, 4) returns an index from 0 to 3,
      // so each of the four columns is equally likely. Any column number outside 1 to 5 leaves the
      // result at 0.
      int _ランダムナンバー = 0;
      if (カードコントローラー._プレイするカードの列番号 == 1)
      {
        int[] _乱数リスト = { 2, 3, 4, 5 };
        _ランダムナンバー = _乱数リスト[UnityEngine.Random.Range(0, _乱数リスト.Length)];
      }
      else if (カードコントローラー._プレイするカードの列番号 == 2)
      {
        int[] _乱数リスト = { 1, 3, 4, 5 };
        _ランダムナンバー = _乱数リスト[UnityEngine.Random.Range(0, _乱数リスト.Length)];
      }
      else if (カードコントローラー._プレイするカードの列番号 == 3)
      {
        int[] _乱数リスト = { 1, 2, 4, 5 };
        _ランダムナンバー = _乱数リスト[UnityEngine.Random.Range(0, _乱数リスト.Length)];
      }
      else if (カードコントローラー._プレイするカードの列番号 == 4)
      {
        int[] _乱数リスト = { 1, 2, 3, 5 };
        _ランダムナンバー = _乱数リスト[UnityEngine.Random.Range(0, _乱数リスト.Length)];
      }
      else if (カードコントローラー._プレイするカードの列番号 == 5)
      {
        int[] _乱数リスト = { 1, 2, 3, 4 };
        _ランダムナンバー = _乱数リスト[UnityEngine.Random.Range(0, _乱数リスト.Length)];
      }

      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0f), _tween時間, 5, 1f));

      //ランダムな控え場所のカードを新しいカードと入れ替える
      _sequence.AppendCallback(new 控えの入れ替え { _手順 = _手順, _ランダムナンバー = _ランダムナンバー }._控えを入れ替える);
      // This sets how long the ability runs before the effect ends.
      _sequence.AppendInterval(0.75f);
      _sequence.AppendCallback(() =>
      {
        _カード効果終了();
      });
    }
    //コモン-ナルシスト
    else if (_対象カード名 == "コモン-ナルシスト")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {

        // The end callback is handed to the effect, which ends the effect itself.
        _カード効果42(_カード効果終了);
      });
    }
    //コモン-コミュ障
    else if (_対象カード名 == "コモン-コミュ障")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        // In the tutorial the helper ends the effect itself through the mission code, so only the
        // non-tutorial path below queues a separate end call.
        コモン_コミュ障();
      });
      // Outside the tutorial, the caller is released right after the ability. In the tutorial, the
      // ability itself ends the effect and the next line of dialogue is faded in afterwards.
      if (!チュートリアルマネジャー._チュートリアル中)
      {
        _sequence.AppendCallback(() =>
        {
          _カード効果終了();
        });
      }
      else
      {
        // The two intervals together give a 0.5 s pause before the dialogue fade.
        _sequence.AppendInterval(0.25f);
        _sequence.AppendInterval(0.25f);

        // The dialogue index 進行度 + 1 is read while the sequence is being built, not when the fade
        // plays. The fade therefore targets the line after the stage that was current when the
        // card was played.
        _sequence.Append(_チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().DOFade(1, 0.5f));

        _sequence.AppendCallback(() =>
        {
          // In the tutorial the sequence closes by clearing the flag directly instead of queuing
          // another call to the end callback.
          ゲームマネジャー._カードプレイ効果発動中 = false;
        });

      }
    }
    //コモン-伝承鳩
    else if (_対象カード名 == "コモン-伝承鳩")
    {
      // Same column draw as for 嫌われ者: one of the four other columns, or 0 for a column number
      // outside 1 to 5.
      int _ランダムナンバー = 0;
      if (カードコントローラー._プレイするカードの列番号 == 1)
      {
        int[] _乱数リスト = { 2, 3, 4, 5 };
        _ランダムナンバー = _乱数リスト[UnityEngine.Random.Range(0, _乱数リスト.Length)];
      }
      else if (カードコントローラー._プレイするカードの列番号 == 2)
      {
        int[] _乱数リスト = { 1, 3, 4, 5 };
        _ランダムナンバー = _乱数リスト[UnityEngine.Random.Range(0, _乱数リスト.Length)];
      }
      else if (カードコントローラー._プレイするカードの列番号 == 3)
      {
        int[] _乱数リスト = { 1, 2, 4, 5 };
        _ランダムナンバー = _乱数リスト[UnityEngine.Random.Range(0, _乱数リスト.Length)];
      }
      else if (カードコントローラー._プレイするカードの列番号 == 4)
      {
        int[] _乱数リスト = { 1, 2, 3, 5 };
        _ランダムナンバー = _乱数リスト[UnityEngine.Random.Range(0, _乱数リスト.Length)];
      }
      else if (カードコントローラー._プレイするカードの列番号 == 5)
      {
        int[] _乱数リスト = { 1, 2, 3, 4 };
        _ランダムナンバー = _乱数リスト[UnityEngine.Random.Range(0, _乱数リスト.Length)];
      }

      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        // Passes this lane, the drawn column and the end callback; the buff routine owns the end
        // call.
        _バフ赤の処理(this, _ランダムナンバー, _カード効果終了);
      });
    }

    //コモン-ドクバリネズミ
    else if (_対象カード名 == "コモン-ドクバリネズミ")
    {
      // Both neighbours are resolved at build time, before the effect uses them.
      _左の味方の場所の取得();
      _右の味方の場所の取得();

      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        _カード効果54(_カード効果終了);
      });
    }
    //コモン-トブネズミ
    else if (_対象カード名 == "コモン-トブネズミ")
    {

      // && binds tighter than ||, so each line is one test: a slot other than this lane whose
      // first child holds a card tagged カリスマ. One such card anywhere is enough.
      if (this.name != "味方配置場所0" && _味方配置場所0.transform.GetChild(0).childCount > 0 && _味方配置場所0.transform.GetChild(0).GetChild(0).tag == "カリスマ" ||
         this.name != "味方配置場所1" && _味方配置場所1.transform.GetChild(0).childCount > 0 && _味方配置場所1.transform.GetChild(0).GetChild(0).tag == "カリスマ" ||
         this.name != "味方配置場所2" && _味方配置場所2.transform.GetChild(0).childCount > 0 && _味方配置場所2.transform.GetChild(0).GetChild(0).tag == "カリスマ" ||
         this.name != "味方配置場所3" && _味方配置場所3.transform.GetChild(0).childCount > 0 && _味方配置場所3.transform.GetChild(0).GetChild(0).tag == "カリスマ" ||
         this.name != "味方配置場所4" && _味方配置場所4.transform.GetChild(0).childCount > 0 && _味方配置場所4.transform.GetChild(0).GetChild(0).tag == "カリスマ")
      {
        // This branch only ever sets the flag to true; nothing in this method resets it.
        _発動条件達成 = true;
      }

      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        _カード効果55(_カード効果終了);
      });
    }
    //コモン-よっちゃん
    else if (_対象カード名 == "コモン-よっちゃん")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        // Branches that call a _手順 method queue no end call of their own. The _手順 object carries
        // the end callback that was set at the top.
        _手順._対面する敵に泡攻撃();
      });
    }
    //コモン-モグリ
    else if (_対象カード名 == "コモン-モグリ")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        _手順._次に補充するカードを強化();
      });
    }
    //コモン-ステラおばさん
    else if (_対象カード名 == "コモン-ステラおばさん")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        _手順._敵全体を強化();
      });
    }
    //コモン-ボロット
    else if (_対象カード名 == "コモン-ボロット")
    {
      // The condition needs at least two cards in _味方ロケーション, and the first (oldest) of them must
      // be tagged ロボット.
      if (_味方ロケーション.transform.childCount >= 2 && _味方ロケーション.GetChild(0).tag == "ロボット")
      {
        _発動条件達成 = true;
      }

      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        _手順._条件達成時に自分を強化();
      });
    }
    //コモン-アルチュウ
    else if (_対象カード名 == "コモン-アルチュウ")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      if (!チュートリアルマネジャー._チュートリアル中)
      {
        _sequence.AppendCallback(() =>
        {
          _手順._ランダムな敵に毒液();
        });
      }
      else
      {
        //チュートリアルでは4列目の敵に毒液を当て、次のミッションへ進める（ここで効果終了）
        _sequence.AppendCallback(() =>
        {
          // In the tutorial the target is fixed to the fourth column instead of a random enemy.
          _手順._4列目の敵に毒液();
        });
        // A 0.25 s gap between the venom and the mission step, which ends the effect in the
        // tutorial.
        _sequence.AppendInterval(0.25f);
        _sequence.AppendCallback(() =>
        {
          _手順._チュートリアルのミッションを進める();
        });
      }
    }
    //コモン-ひろし
    else if (_対象カード名 == "コモン-ひろし")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      // Collects the other ally slots (the slot objects, not their cards) whose card is tagged
      // ノウキン, in slot order 0 to 4. For example, with ノウキン cards in slots 1 and 4 and this lane in
      // slot 1, only slot 4 is added. An empty list is still passed to the buff routine.
      List<GameObject> _ノウキンリスト = new List<GameObject>();
      if (this.name != "味方配置場所0" && _味方配置場所0.transform.GetChild(0).childCount > 0 && _味方配置場所0.transform.GetChild(0).GetChild(0).tag == "ノウキン")
      {
        _ノウキンリスト.Add(_味方配置場所0);
      }
      if (this.name != "味方配置場所1" && _味方配置場所1.transform.GetChild(0).childCount > 0 && _味方配置場所1.transform.GetChild(0).GetChild(0).tag == "ノウキン")
      {
        _ノウキンリスト.Add(_味方配置場所1);
      }
      if (this.name != "味方配置場所2" && _味方配置場所2.transform.GetChild(0).childCount > 0 && _味方配置場所2.transform.GetChild(0).GetChild(0).tag == "ノウキン")
      {
        _ノウキンリスト.Add(_味方配置場所2);
      }
      if (this.name != "味方配置場所3" && _味方配置場所3.transform.GetChild(0).childCount > 0 && _味方配置場所3.transform.GetChild(0).GetChild(0).tag == "ノウキン")
      {
        _ノウキンリスト.Add(_味方配置場所3);
      }
      if (this.name != "味方配置場所4" && _味方配置場所4.transform.GetChild(0).childCount > 0 && _味方配置場所4.transform.GetChild(0).GetChild(0).tag == "ノウキン")
      {
        _ノウキンリスト.Add(_味方配置場所4);
      }

      _sequence.AppendCallback(() =>
      {
        // The list was built while the sequence was being assembled, so cards placed after this
        // point are not included.
        _ノウキンバフの処理(this, _ノウキンリスト, _カード効果終了);
      });
    }
    //コモン-バッターフォックス
    else if (_対象カード名 == "コモン-バッターフォックス")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        _手順._ノウキンの味方を強化();
      });
    }
    //コモン-怒女
    else if (_対象カード名 == "コモン-怒女")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      // The targets are every occupied enemy slot, then every occupied ally slot, including this
      // lane. Enemy entries are the enemy card objects; ally entries are the slot objects. For
      // example, enemies in slots 0 and 3 and allies in slots 1 and 2 give [enemy 0, enemy 3, slot
      // 1, slot 2].
      List<GameObject> _対象リスト = new List<GameObject>();
      if (_敵配置場所0.transform.childCount > 0)
      {
        _対象リスト.Add(_敵配置場所0.transform.GetChild(0).gameObject);
      }
      if (_敵配置場所1.transform.childCount > 0)
      {
        _対象リスト.Add(_敵配置場所1.transform.GetChild(0).gameObject);
      }
      if (_敵配置場所2.transform.childCount > 0)
      {
        _対象リスト.Add(_敵配置場所2.transform.GetChild(0).gameObject);
      }
      if (_敵配置場所3.transform.childCount > 0)
      {
        _対象リスト.Add(_敵配置場所3.transform.GetChild(0).gameObject);
      }
      if (_敵配置場所4.transform.childCount > 0)
      {
        _対象リスト.Add(_敵配置場所4.transform.GetChild(0).gameObject);
      }
      if (_味方配置場所0.transform.GetChild(0).childCount > 0)
      {
        _対象リスト.Add(_味方配置場所0);
      }
      if (_味方配置場所1.transform.GetChild(0).childCount > 0)
      {
        _対象リスト.Add(_味方配置場所1);
      }
      if (_味方配置場所2.transform.GetChild(0).childCount > 0)
      {
        _対象リスト.Add(_味方配置場所2);
      }
      if (_味方配置場所3.transform.GetChild(0).childCount > 0)
      {
        _対象リスト.Add(_味方配置場所3);
      }
      if (_味方配置場所4.transform.GetChild(0).childCount > 0)
      {
        _対象リスト.Add(_味方配置場所4);
      }
      _sequence.AppendCallback(() =>
      {

        // The strike routine receives the end callback and ends the effect itself.
        _打撃黄の処理(this, _対象リスト, _カード効果終了);
      });
    }
    //コモン-ザック
    else if (_対象カード名 == "コモン-ザック")
    {
      int _追加パワー;

      // The graded card adds 4 power and the ungraded one adds 3. The value is fixed now and
      // captured by the callback.
      if (カードのグレード._ザック)
      {
        _追加パワー = 4;
      }
      else
      {
        _追加パワー = 3;
      }
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        // A new helper object is made inside the callback. It shares _手順, so it ends the effect
        // through the same stored callback.
        new 効果なしの控えの強化 { _手順 = _手順, _追加パワー = _追加パワー }._効果なしの控えを強化();
      });
    }
    //コモン-ガリ勉
    else if (_対象カード名 == "コモン-ガリ勉")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        _手順._インテリの味方を強化();
      });
    }

    //アンコ-タマちゃん・レア-タマちゃん
    else if (_対象カード名 == "アンコ-タマちゃん" || _対象カード名 == "レア-タマちゃん")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      //宝箱を閉じるときに_処理中がtrueに戻るので、効果の終了は閉じたあと（先に終了すると操作できなくなる）
      _sequence.AppendInterval(0.5f);
      // This runs after a 0.5 s wait so the pop can finish before the treasure event opens.
      _sequence.AppendCallback(() =>
      {
        _手順._宝箱イベントを呼び出す();
        // Ending is deferred onto a separate tween that waits for the event to close.
        _イベント後に効果終了();
      });
    }
    //アンコ-海猿
    else if (_対象カード名 == "アンコ-海猿")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        _手順._控え全体を強化();
      });
    }
    //アンコ-カメラ小僧
    else if (_対象カード名 == "アンコ-カメラ小僧")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        アンコ_カメラ小僧();
      });
    }
    //アンコ-ラムちゃん
    else if (_対象カード名 == "アンコ-ラムちゃん")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      // When any of the three double-activation flags is already set, the card pops a second time,
      // back to back. This shows that the pending effect is stacking.
      if (ゲームマネジャー._次のカード効果2回発動 || ゲームマネジャー._カード効果2回発動成功 || ゲームマネジャー._カード効果2回発動)
      {
        _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      }
      _sequence.AppendCallback(() =>
      {
        _手順._次のカード効果を2回発動();
      });
    }
    //アンコ-アルパカポネ
    else if (_対象カード名 == "アンコ-アルパカポネ")
    {
      // Both neighbours are resolved before the sequence runs, for _両隣の味方を強化 to use.
      _左の味方の場所の取得();
      _右の味方の場所の取得();
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        _手順._両隣の味方を強化();
      });
    }
    //アンコ-金づる
    else if (_対象カード名 == "アンコ-金づる")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        _手順._ライフ1ならコイン獲得();
      });
    }
    //アンコ-力石
    else if (_対象カード名 == "アンコ-力石")
    {
      // The battle flag is set while the sequence is still being built, whether or not an enemy is
      // found below.
      ゲームマネジャー._戦闘中 = true;

      GameObject _戦闘する敵 = null;
      // The opponent is found by matching the facing slot's name to one of the five enemy slots.
      // It is the first child of that slot, and it stays null when the matching slot is empty.
      if (_対面する敵の場所.name == "敵配置場所0" && _敵配置場所0.transform.childCount >= 1)
      {
        _戦闘する敵 = _敵配置場所0.transform.GetChild(0).gameObject;
      }
      else if (_対面する敵の場所.name == "敵配置場所1" && _敵配置場所1.transform.childCount >= 1)
      {
        _戦闘する敵 = _敵配置場所1.transform.GetChild(0).gameObject;
      }
      else if (_対面する敵の場所.name == "敵配置場所2" && _敵配置場所2.transform.childCount >= 1)
      {
        _戦闘する敵 = _敵配置場所2.transform.GetChild(0).gameObject;
      }
      else if (_対面する敵の場所.name == "敵配置場所3" && _敵配置場所3.transform.childCount >= 1)
      {
        _戦闘する敵 = _敵配置場所3.transform.GetChild(0).gameObject;
      }
      else if (_対面する敵の場所.name == "敵配置場所4" && _敵配置場所4.transform.childCount >= 1)
      {
        _戦闘する敵 = _敵配置場所4.transform.GetChild(0).gameObject;
      }
      else
      {
        _戦闘する敵 = null;
      }

      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      // An enemy with power 0 or less counts as no opponent and takes the sound-only path.
      if (_戦闘する敵 != null && _戦闘する敵.GetComponent<敵の処理>()._敵のパワー > 0)
      {
        // The gap is computed now, from the powers at play time. For example, enemy power 7
        // against ally power 5 gives 2; a stronger ally makes the gap negative.
        int _パワー差 = _戦闘する敵.GetComponent<敵の処理>()._敵のパワー - _味方のパワー;

        // The enemy lunges down 400 units and comes back, 0.3 s each way, before the gap is
        // applied.
        //戦闘する敵を前に出して突進させ、ぶつかったところで戦闘演出、戻ったら戦闘結果で効果終了
        _sequence.AppendCallback(() =>
        {
          // The enemy is brought to the front before it moves, so it is drawn over the other cards
          // during the lunge.
          _戦闘する敵を前面に表示(_戦闘する敵);
        });
        // Both moves target absolute local positions, so the enemy always returns to its parent's
        // origin, whatever position it started from.
        _sequence.Append(_戦闘する敵.transform.DOLocalMove(new Vector3(0f, -400f, 0f), 0.3f, false));
        _sequence.AppendCallback(() =>
        {
          _戦闘演出(_戦闘する敵);
        });
        _sequence.Append(_戦闘する敵.transform.DOLocalMove(new Vector3(0f, 0f, 0f), 0.3f, false));
        _sequence.AppendCallback(() =>
        {
          // The battle result gets the gap and the end callback, and decides the outcome and when
          // the effect ends.
          _戦闘結果(_戦闘する敵, _パワー差, _カード効果終了);
        });
      }
      else
      {
        //戦う敵がいないときは音だけ鳴らして戦闘を終える
        _sequence.AppendCallback(() =>
        {
          // The sound and the battle wrap-up run in the same callback, with no pause between them.
          _手順._効果音を鳴らす();
          _手順._戦闘を終えて効果終了();
        });
      }
    }
    //アンコ-客寄せパンダ
    else if (_対象カード名 == "アンコ-客寄せパンダ")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        _手順._カリスマの味方を強化();
      });
    }
    //アンコ-首長族
    else if (_対象カード名 == "アンコ-首長族")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        _手順._奇数パワーの控えを強化();
      });
    }
    //アンコ-モモ太郎
    else if (_対象カード名 == "アンコ-モモ太郎")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        _手順._偶数パワーの控えを強化();
      });
    }
    //アンコ-爆睡バク
    else if (_対象カード名 == "アンコ-爆睡バク")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      // Only the lane named 味方配置場所1 can put a skill to sleep, and only when the skill slot has at
      // least one child.
      if (this.name == "味方配置場所1" && _スキルスロット.childCount > 0)
      {
        // The top skill is taken while the sequence is being built, so a skill moved before the
        // callback runs is still the one put to sleep.
        Transform _1番上のスキル = _スキルスロット.GetChild(0);

        _sequence.AppendCallback(() =>
        {
          _睡眠(_1番上のスキル);
        });
        // A 0.55 s wait lets the sleep show before the caller is released.
        _sequence.AppendInterval(0.55f);
        _sequence.AppendCallback(() =>
        {
          _カード効果終了();
        });
      }
      else
      {
        _sequence.AppendCallback(() =>
        {
          アンコ_爆睡バク();
        });
      }
    }
    //アンコ-銀だこ
    else if (_対象カード名 == "アンコ-銀だこ")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        // The ability routine owns the end call for this card; the next two cards follow the same
        // shape.
        アビリティ処理メンヘラ(_カード効果終了);
      });
    }
    //アンコ-チンピラチンチラ
    else if (_対象カード名 == "アンコ-チンピラチンチラ")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        アビリティ処理クソコラ(_カード効果終了);
      });
    }
    //アンコ-バンビーノ
    else if (_対象カード名 == "アンコ-バンビーノ")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        アビリティ処理兵舎(_カード効果終了);
      });
    }
    //レア-ガチオタ
    else if (_対象カード名 == "レア-ガチオタ")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_ガチオタ();
      });
    }
    //レア-エグアナ
    else if (_対象カード名 == "レア-エグアナ")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_エグアナ();
      });
    }
    //レア-お局
    else if (_対象カード名 == "レア-お局" || _対象カード名 == "アンコ-お局")
    {
      // Both the rare and the uncommon version of this card share this branch.
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      // A short pause so the pop has visibly finished.
      _sequence.AppendInterval(0.05f);

      if (this.name == "味方配置場所3")
      {
        if (_控え場所0.childCount > 0)
        {
          // Join places each fade at the start of the last appended item, the 0.05 s interval. All
          // the fades therefore run together, and the next append waits for the longest of them,
          // which is 0.35 s.
          _sequence.Join(_控え場所0.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.35f));
        }
        if (_控え場所1.childCount > 0)
        {
          _sequence.Join(_控え場所1.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.35f));
        }
        if (_控え場所2.childCount > 0)
        {
          _sequence.Join(_控え場所2.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.35f));
        }
        if (_控え場所3.childCount > 0)
        {
          _sequence.Join(_控え場所3.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.35f));
        }
        if (_控え場所4.childCount > 0)
        {
          _sequence.Join(_控え場所4.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.35f));
        }
      }

      //フェードアウトした控えのカードを元の濃さに戻す
      if (this.name == "味方配置場所3")
      {
        // The fades back to full opacity are fired as independent tweens from this callback, not
        // joined to the sequence. Each slot is checked again when the callback runs, so a slot
        // emptied in the meantime is skipped.
        _sequence.AppendCallback(() =>
        {
          if (_控え場所0.childCount > 0)
          {
            _控え場所0.GetChild(0).GetComponent<CanvasGroup>().DOFade(1, 0.35f);
          }
          if (_控え場所1.childCount > 0)
          {
            _控え場所1.GetChild(0).GetComponent<CanvasGroup>().DOFade(1, 0.35f);
          }
          if (_控え場所2.childCount > 0)
          {
            _控え場所2.GetChild(0).GetComponent<CanvasGroup>().DOFade(1, 0.35f);
          }
          if (_控え場所3.childCount > 0)
          {
            _控え場所3.GetChild(0).GetComponent<CanvasGroup>().DOFade(1, 0.35f);
          }
          if (_控え場所4.childCount > 0)
          {
            _控え場所4.GetChild(0).GetComponent<CanvasGroup>().DOFade(1, 0.35f);
          }
        });
      }

      if (this.name == "味方配置場所3")
      {
        // In slot 3 the caller is released about 1.0 s after the pop: 0.35 s of fading out, then
        // this 0.65 s, during which the 0.35 s fade back in completes. In other slots the end
        // follows the 0.05 s pause directly.
        _sequence.AppendInterval(0.65f);
      }

      _sequence.AppendCallback(() =>
      {
        _カード効果終了();
      });
    }
    //レア-バッドバニー
    else if (_対象カード名 == "レア-バッドバニー")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        レア_バッドバニー();
      });
    }
    //レア-怖コアラ
    else if (_対象カード名 == "レア-怖コアラ")
    {
      // Only the right neighbour is resolved for this card.
      _右の味方の場所の取得();
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_怖コアラ();
      });
    }
    //レア-イルカ先生
    else if (_対象カード名 == "レア-イルカ先生")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_イルカ先生();
      });
    }
    //レア-ヒマンチカン
    else if (_対象カード名 == "レア-ヒマンチカン")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_ヒマンチカン();
      });
    }
    //レジェンド-ウシジマ
    else if (_対象カード名 == "レジェンド-ウシジマ")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レジェンド_ウシジマ();
      });
    }
    //レア-無能エンジニア
    else if (_対象カード名 == "レア-無能エンジニア")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_無能エンジニア();
      });
    }
    //レア-魔改ゾウ
    else if (_対象カード名 == "レア-魔改ゾウ")
    {
      int _敵配置場所0のパワー = 0;
      int _敵配置場所1のパワー = 0;
      int _敵配置場所2のパワー = 0;
      int _敵配置場所3のパワー = 0;
      int _敵配置場所4のパワー = 0;
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_魔改ゾウ(
          _敵配置場所0のパワー,
          _敵配置場所1のパワー,
          _敵配置場所2のパワー,
          _敵配置場所3のパワー,
          _敵配置場所4のパワー);
      });
    }
    //レア-盗撮魔
    else if (_対象カード名 == "レア-盗撮魔")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_ヘンタイ();
      });
    }
    //レア-冷ラッコ
    else if (_対象カード名 == "レア-冷ラッコ")
    {
      // The condition is met when _味方ロケーション holds at least two cards, whatever their tags.
      if (_味方ロケーション.transform.childCount >= 2)
      {
        _発動条件達成 = true;
      }
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        レア_冷ラッコ();
      });
    }
    //レア-R4-D4
    else if (_対象カード名 == "レア-R4-D4")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));

      _sequence.AppendCallback(() =>
      {
        レア_R4_D4();
      });
    }
    //レア-G-3PO
    else if (_対象カード名 == "レア-G-3PO")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_G_3PO();
      });
    }
    //レア-スカン君
    else if (_対象カード名 == "レア-スカン君")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_スカン君();
      });
      // Two callbacks in a row fire in the same sequence step, so the follow-up runs right after
      // the first with no wait.
      _sequence.AppendCallback(() =>
      {
        レア_スカン君_補助カード取得後();
      });
    }
    //レア-聞きジョーズ
    else if (_対象カード名 == "レア-聞きジョーズ")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_聞きジョーズ君();
      });
    }
    // レア-ボルモット
    else if (_対象カード名 == "レア-ボルモット")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_ボルモット();
      });
    }
    //レジェンド-ミリオタ
    else if (_対象カード名 == "レジェンド-ミリオタ")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レジェンド_ミリオタ();
      });
      // As with スカン君, the follow-up callback runs right after the first, with no delay.
      _sequence.AppendCallback(() =>
      {
        レジェンド_ミリオタ_補助カード取得後();
      });
    }
    //レジェンド-マジン・プゥ
    else if (_対象カード名 == "レジェンド-マジン・プゥ")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レジェンド_マジン_プゥ();
      });
    }
    //レジェンド-鳥貴族
    else if (_対象カード名 == "レジェンド-鳥貴族")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レジェンド_鳥貴族();
      });
    }
    //レジェンド-フェネックス
    else if (_対象カード名 == "レジェンド-フェネックス")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レジェンド_フェネックス();
      });
    }
    //レジェンド-ハード鯨
    else if (_対象カード名 == "レジェンド-ハード鯨")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レジェンド_ハード鯨();
      });
    }

    //レジェンド-ブラックパンサー
    else if (_対象カード名 == "レジェンド-ブラックパンサー")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レジェンド_ブラックパンサー();
      });
    }

    //レジェンド-ダンブルドア
    else if (_対象カード名 == "レジェンド-ダンブルドア")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レジェンド_ダンブルドア();
      });
    }

    //レジェンド-レッドブル
    else if (_対象カード名 == "レジェンド-レッドブル")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レジェンド_レッドブル();
      });
    }
    //レジェンド-アリクイーン
    else if (_対象カード名 == "レジェンド-アリクイーン")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レジェンド_アリクイーン();
      });
    }
    //レジェンド-魔王象
    else if (_対象カード名 == "レジェンド-魔王象")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レジェンド_魔王象();
      });
    }
    //レジェンド-ネズミ先輩
    else if (_対象カード名 == "レジェンド-ネズミ先輩")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レジェンド_ネズミ先輩();
      });
    }
    //レジェンド-アーニャン
    else if (_対象カード名 == "レジェンド-アーニャン")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      //特殊イベント⑥〜⑨を閉じるときに_処理中がtrueに戻るので、効果の終了は閉じたあと（先に終了すると操作できなくなる）
      _sequence.AppendInterval(0.5f);
      _sequence.AppendCallback(() =>
      {
        // The event is opened and the deferred end is scheduled in the same callback. The caller
        // is released only after the event closes and 0.5 s of unpaused time passes.
        レジェンド_アーニャン();
        _イベント後に効果終了();
      });
    }
    //レア-カミノオトシゴ
    else if (_対象カード名 == "レア-カミノオトシゴ")
    {
      int _竜の玉の数 = 0;
      // Counts the direct children of the item slot whose object name is exactly コモン-竜の玉. For
      // example, three frames with two of them named that way give 2. The count is taken at play
      // time and captured for the ability.
      foreach (Transform _額縁 in _アイテムスロット)
      {
        if (_額縁.name == "コモン-竜の玉")
        {
          _竜の玉の数 = _竜の玉の数 + 1;
        }
      }
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_カミノオトシゴ(_竜の玉の数);
      });
    }
    //レジェンド-マシンカーZ
    else if (_対象カード名 == "レジェンド-マシンカーZ")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レジェンド_マシンカーZ();
      });
    }
    //レア-サイヤさん
    else if (_対象カード名 == "レア-サイヤさん")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_サイヤさん();
      });
    }
    //アンコ-ポケットラクーン
    else if (_対象カード名 == "アンコ-ポケットラクーン")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        アンコ_ポケットラクーン();
      });
    }
    //アンコ-トリッピー
    else if (_対象カード名 == "アンコ-トリッピー")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        アンコ_トリッピー();
      });
    }
    //アンコ-アイポ
    else if (_対象カード名 == "アンコ-アイポ")
    {
      int _追加パワー;

      // The graded card adds 7 power and the ungraded one adds 6. The value is captured by the
      // callback.
      if (カードのグレード._アイポ)
      {
        _追加パワー = 7;
      }
      else
      {
        _追加パワー = 6;
      }
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        _バフ白の処理(this, _追加パワー, _カード効果終了);
      });
    }

    //アンコ-不審者
    else if (_対象カード名 == "アンコ-不審者")
    {
      // Same shape as the カリスマ test above: another ally slot holding a card tagged ヘンタイ sets the
      // condition.
      if (this.name != "味方配置場所0" && _味方配置場所0.transform.GetChild(0).childCount > 0 && _味方配置場所0.transform.GetChild(0).GetChild(0).tag == "ヘンタイ" ||
   this.name != "味方配置場所1" && _味方配置場所1.transform.GetChild(0).childCount > 0 && _味方配置場所1.transform.GetChild(0).GetChild(0).tag == "ヘンタイ" ||
   this.name != "味方配置場所2" && _味方配置場所2.transform.GetChild(0).childCount > 0 && _味方配置場所2.transform.GetChild(0).GetChild(0).tag == "ヘンタイ" ||
   this.name != "味方配置場所3" && _味方配置場所3.transform.GetChild(0).childCount > 0 && _味方配置場所3.transform.GetChild(0).GetChild(0).tag == "ヘンタイ" ||
   this.name != "味方配置場所4" && _味方配置場所4.transform.GetChild(0).childCount > 0 && _味方配置場所4.transform.GetChild(0).GetChild(0).tag == "ヘンタイ")
      {
        _発動条件達成 = true;
      }
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        // _最後にプレイしたカード is read when the callback fires, not when the branch is built.
        _誕生日おめでとう_メンヘラ(_最後にプレイしたカード, _カード効果終了);
      });
    }
    //レア-シマウマニア
    else if (_対象カード名 == "レア-シマウマニア")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_シマウマニア();
      });
    }
    //アンコ-ファーピー
    else if (_対象カード名 == "アンコ-ファーピー")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        アンコ_ファーピー();
      });
    }
    //コモン-トラエモン
    else if (_対象カード名 == "コモン-トラエモン")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        _カード効果終了();
      });
      _sequence.AppendInterval(0.5f);
      _sequence.AppendCallback(() =>
      {
        コモン_トラエモン();
      });
    }
    //アンコ-ベッパー
    else if (_対象カード名 == "アンコ-ベッパー")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        _カード効果終了();
      });
      _sequence.AppendInterval(0.5f);
      _sequence.AppendCallback(() =>
      {
        アンコ_ベッパー();
      });
    }
    //レア-ウマ娘
    else if (_対象カード名 == "レア-ウマ娘")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レア_ウマ娘();
      });
    }
    //レア-ヤモさん
    else if (_対象カード名 == "レア-ヤモさん")
    {

      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        _カード効果終了();
      });
      _sequence.AppendInterval(0.5f);
      _sequence.AppendCallback(() =>
      {
        レア_ヤモさん();
      });
    }
    //レジェンド-サルトル
    else if (_対象カード名 == "レジェンド-サルトル")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        レジェンド_サルトル();
      });
    }
    //特殊コモン-お邪魔ロボA
    else if (_対象カード名 == "特殊コモン-お邪魔ロボA")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        特殊コモン_お邪魔ロボA();
      });
    }
    //特殊コモン-お邪魔ロボB
    else if (_対象カード名 == "特殊コモン-お邪魔ロボB")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        特殊コモン_お邪魔ロボB();
      });
    }
    //特殊コモン-お邪魔ロボC
    else if (_対象カード名 == "特殊コモン-お邪魔ロボC")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        特殊コモン_お邪魔ロボC();
      });
    }
    //特殊レジェンド-組長
    else if (_対象カード名 == "特殊レジェンド-組長")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        特殊レジェンド_組長();
      });
    }
    //ツル太郎
    else if (_対象カード名 == "特殊レジェンド-ツル太郎")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        特殊レジェンド_ツル太郎();
      });
    }
    //特殊レジェンド-シンリュウ
    else if (_対象カード名 == "特殊レジェンド-シンリュウ")
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      //特殊イベント⑤を閉じるときに_処理中がtrueに戻るので、効果の終了は閉じたあと（先に終了すると操作できなくなる）
      _sequence.AppendInterval(0.5f);
      // The ability opens the event screen; the deferred end then waits for the event to close.
      _sequence.AppendCallback(() =>
      {
        特殊レジェンド_シンリュウ();
        _イベント後に効果終了();
      });
    }
    else if (チュートリアルマネジャー._チュートリアル中)
    {
      // These tutorial cards are reached only when the name matched none of the regular cards
      // above.
      if (_対象カード名 == "コモン-フウタ")
      {
        _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
        _sequence.AppendCallback(() =>
        {
          チュートリアル_フウタ();
        });
        // The three tutorial cards on this path fade in the dialogue line after the stage current
        // at build time, then clear the effect flag.
        _sequence.Append(_チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().DOFade(1, 0.5f));

        _sequence.AppendCallback(() =>
        {
          ゲームマネジャー._カードプレイ効果発動中 = false;
        });
      }
      else if (_対象カード名 == "コモン-メリー")
      {
        _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
        _sequence.AppendCallback(() =>
        {
          チュートリアル_マリー();
        });
        _sequence.Append(_チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().DOFade(1, 0.5f));

        _sequence.AppendCallback(() =>
        {
          ゲームマネジャー._カードプレイ効果発動中 = false;
        });
      }
      else if (_対象カード名 == "コモン-型落ち")
      {
        _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
        _sequence.AppendCallback(() =>
        {
          チュートリアル_カタオチ();
        });
        _sequence.Append(_チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().DOFade(1, 0.5f));

        _sequence.AppendCallback(() =>
        {
          ゲームマネジャー._カードプレイ効果発動中 = false;
        });
      }
      else if (_対象カード名 == "コモン-カメ仙人")
      {
        // This branch and the next queue no fade. Their ability methods fade the line themselves
        // after the mission step.
        _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
        _sequence.AppendCallback(() =>
        {
          チュートリアル_カメさん();
        });
      }
      else if (_対象カード名 == "コモン-ドンビキガエル")
      {
        _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
        _sequence.AppendCallback(() =>
        {
          チュートリアル_ドンビキガエル();
        });
      }
      //ほかのカードはチュートリアル中も効果なしで終了（これが終わってねぇとゲームが止まる）
      else
      {
        // Any other card played during the tutorial just pops and ends.
        _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
        _sequence.AppendCallback(() =>
        {
          _カード効果終了();
        });
      }
    }

    //これが終わってねぇとゲームが止まる
    else
    {
      _sequence.Append(_味方ロケーション.GetChild(_味方ロケーション.childCount - 1).transform.DOPunchScale(new Vector3(0.1f, 0.1f, 0.1f), _tween時間, 5, 1f));
      _sequence.AppendCallback(() =>
      {
        _カード効果終了();
      });
    }
  }

  //実行中の_カード効果の終了処理（_カード効果の先頭で入れる）
  System.Action _現在のカード効果終了;

  //カードごとの効果やほかの部分から、実行中の_カード効果を終了させる
  void _カード効果終了()
  {
    // Invokes the callback from the most recent _カード効果 call; each call replaces the previous one.
    // Before any _カード効果 call the field is null, and invoking it throws NullReferenceException.
    _現在のカード効果終了();
  }

  //イベントを開いたあと効果を終了する。イベントのStartのPauseAllで止まり、閉じるときのPlayAllで続きが動く
  void _イベント後に効果終了()
  {
    // A separate sequence from the one in _カード効果, so only this 0.5 s countdown is held while the
    // event is open. Every caller in this file opens an event just before calling this method.
    Sequence _sequence = DOTween.Sequence();
    _sequence.Play();
    _sequence.AppendInterval(0.5f);
    _sequence.AppendCallback(() =>
    {
      _カード効果終了();
    });
  }

  //コモン-謎の少年：特殊イベント①（コモンスキルを1つ習得）を発生させる
  void コモン_謎の少年()
  {
    // The effect gets the end callback, and the deferred end is also scheduled for after the event
    // closes.
    _カード効果19(_カード効果終了);
    _イベント後に効果終了();
  }

  //アンコ-謎の少女：特殊イベント②（アンコスキルを1つ習得）を発生させる
  void アンコ_謎の少女()
  {
    // Same pairing as 謎の少年: the effect receives the end callback, and the deferred end is queued.
    _カード効果21(_カード効果終了);
    _イベント後に効果終了();
  }

  //コモン-落第生
  void コモン_落第生()
  {
    // 効果の内容がコードにない（終了は分岐側で呼び済み）
  }

  //アンコ-見習い講師：控えのインテリ1枚につきコインを1枚獲得する
  void アンコ_見習い講師()
  {
    // 終了は分岐側で呼び済みなので、ここでは終了を呼ばない
    _講義_インテリカード1枚につき所持コインに1加算(_最後にプレイしたカード, () => { });
  }

  //アンコ-トレーニングボットX
  void アンコ_トレーニングボットX()
  {
    // 効果の内容がコードにない（終了は分岐側で呼び済み）
  }

  //コモン-ウィザードリザード
  void コモン_ウィザードリザード()
  {
    // 効果の内容がコードにないので終了だけ
    _カード効果終了();
  }

  //コモン-コミュ障：味方のいない味方配置場所の数だけパワーを得る（終了は分岐側）
  void コモン_コミュ障()
  {
    // The effect receives the end callback. In the tutorial the mission step below also ends the
    // effect.
    _カード効果43(_カード効果終了);
    //チュートリアルでは次の段階へ進めて効果終了
    if (チュートリアルマネジャー._チュートリアル中)
    {
      _チュートリアルのミッション達成で効果終了();
    }
  }

  //コモン-トラエモン
  void コモン_トラエモン()
  {
    // 効果の内容がコードにない（終了は分岐側で呼び済み）
  }

  //アンコ-カメラ小僧
  void アンコ_カメラ小僧()
  {
    // 効果の内容がコードにないので終了だけ
    _カード効果終了();
  }

  //アンコ-爆睡バク：2列目以外か、スキルがないとき
  void アンコ_爆睡バク()
  {
    // 眠らせる1番上のスキルがないので何もせず終了
    _カード効果終了();
  }

  //アンコ-ポケットラクーン
  void アンコ_ポケットラクーン()
  {
    // 効果の内容がコードにないので終了だけ
    _カード効果終了();
  }

  //アンコ-トリッピー
  void アンコ_トリッピー()
  {
    // 効果の内容がコードにないので終了だけ
    _カード効果終了();
  }

  //アンコ-ファーピー
  void アンコ_ファーピー()
  {
    // 効果の内容がコードにないので終了だけ
    _カード効果終了();
  }

  //アンコ-ベッパー
  void アンコ_ベッパー()
  {
    // 効果の内容がコードにない（終了は分岐側で呼び済み）
  }

  //特殊コモン-お邪魔ロボA
  void 特殊コモン_お邪魔ロボA()
  {
    // 効果の内容がコードにないので終了だけ
    _カード効果終了();
  }

  //特殊コモン-お邪魔ロボB
  void 特殊コモン_お邪魔ロボB()
  {
    // 効果の内容がコードにないので終了だけ
    _カード効果終了();
  }

  //特殊コモン-お邪魔ロボC
  void 特殊コモン_お邪魔ロボC()
  {
    // 効果の内容がコードにないので終了だけ
    _カード効果終了();
  }

  //特殊レジェンド-組長
  void 特殊レジェンド_組長()
  {
    // 効果の内容がコードにないので終了だけ（組長を補充する_特殊組長はレア-バッドバニーの効果）
    _カード効果終了();
  }

  //特殊レジェンド-ツル太郎
  void 特殊レジェンド_ツル太郎()
  {
    // 効果の内容がコードにないので終了だけ
    _カード効果終了();
  }

  //特殊レジェンド-シンリュウ：特殊イベント⑤（4つの願いから1つ）を発生させる（終了は分岐側がイベントのあとに呼ぶ）
  void 特殊レジェンド_シンリュウ()
  {
    // Playing state is released and selection mode is turned on before the event opens.
    ゲームマネジャー._処理中 = false;
    ゲームマネジャー._選択中 = true;
    // The event prefab is found by the child name 特殊5 and created under the game screen. Passing
    // false keeps its local values rather than its world position. If no child has that name, Find
    // returns null and .gameObject throws.
    GameObject _イベント = Instantiate(_特殊イベント一覧.Find("特殊5").gameObject, _ゲーム画面, false);
    // This marks the event as opened by a card effect, not by the normal flow.
    ゲームマネジャー._効果によるイベント呼び出し = true;
    // The event is centred on the game screen.
    _イベント.transform.localPosition = Vector3.zero;
  }

  //チュートリアルのミッション達成：その段階のミッションと矢印を消し、次のセリフを出し（14段階目は_カード効果49がする）、次の段階へ進めて効果終了
  //42段階目（最後のミッション）はミッション5と矢印9を消して効果終了だけ（進行度とセリフ19は、列がそろって発動するチュートリアルのスキルが進める）
  void _チュートリアルのミッション達成で効果終了()
  {
    // The stage is read once, and every check below uses that copy.
    int _段階 = チュートリアルマネジャー._進行度;
    // The last mission returns early, so neither _カード効果49 nor _カード効果50 runs for it.
    if (_段階 == 42)
    {
      _チュートリアルマネジャー._ミッションリスト[5].SetActive(false);
      _チュートリアルマネジャー._矢印リスト[9].SetActive(false);
      _カード効果終了();
      return;
    }
    // At stage 14, _カード効果49 runs and control then falls through to _カード効果50 as well.
    if (_段階 == 14)
    {
      _カード効果49(_カード効果終了);
    }
    else if (_段階 == 4 || _段階 == 10 || _段階 == 12)
    {
      // Maps each stage to its mission and arrow index: 4 to 0, 10 to 1, 12 to 2. For example,
      // stage 10 hides mission 1 and arrow 1 and activates dialogue 11 at alpha 0, ready to be
      // faded in.
      int _番号 = _段階 == 4 ? 0 : _段階 == 10 ? 1 : 2;
      _チュートリアルマネジャー._ミッションリスト[_番号].SetActive(false);
      _チュートリアルマネジャー._セリフリスト[_段階 + 1].SetActive(true);
      // The alpha is set to 0 so that a later fade to 1 starts from invisible.
      _チュートリアルマネジャー._セリフリスト[_段階 + 1].transform.GetComponent<CanvasGroup>().alpha = 0;
      _チュートリアルマネジャー._矢印リスト[_番号].SetActive(false);
    }
    // Every stage that gets here, both listed and unlisted, goes through _カード効果50 with the end
    // callback.
    _カード効果50(_カード効果終了);
  }
  //チュートリアルのカード：ミッション達成で次の段階へ進めて効果終了
  void チュートリアル_フウタ() { _チュートリアルのミッション達成で効果終了(); }
  /// <summary>
  /// The tutorial メリー card routes here; these three cards get their dialogue fade from _カード効果
  /// itself.
  /// </summary>
  void チュートリアル_マリー() { _チュートリアルのミッション達成で効果終了(); }
  void チュートリアル_カタオチ() { _チュートリアルのミッション達成で効果終了(); }
  /// <summary>
  /// The last two tutorial cards use the variant that also fades the next line.
  /// </summary>
  void チュートリアル_カメさん() { _チュートリアルのミッション達成でセリフを出す(); }
  void チュートリアル_ドンビキガエル() { _チュートリアルのミッション達成でセリフを出す(); }
  //カメ仙人とドンビキガエルの分岐は次のセリフをフェードしないので、ミッション達成のあとここでフェードする
  void _チュートリアルのミッション達成でセリフを出す()
  {
    // The flag is read before the mission step runs, so the test uses the stage at play time.
    bool _最後のミッション = チュートリアルマネジャー._進行度 == 42;
    // If this is the last mission, the call below ends the effect without advancing the stage.
    _チュートリアルのミッション達成で効果終了();
    if (!_最後のミッション)
    {
      // 進行度 is read again here, after the mission step, without + 1. If the step moved the stage
      // on by one, this fades the same line the other tutorial branches reach with 進行度 + 1.
      _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度].transform.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
    }
  }

}
