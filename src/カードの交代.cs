/*
 * Handles a card dropped onto this object and carries out a paid swap. The drop is accepted only
 * when ゲームマネジャー is neither selecting nor processing, a drag is in progress, and there are enough
 * coins. An accepted drop spends coins, updates turn counters, applies the アイテムの処理._爆竹 and
 * 敵の処理._鍋奉行 effects to the enemy rows, and then destroys the dragged card. Most of this state
 * lives in static fields on ゲームマネジャー, 敵の処理, アイテムの処理 and チュートリアルマネジャー. The serialized fields supply
 * the scene objects used for sounds, tutorial UI and the five enemy rows.
 */
using DG.Tweening;
using Steamworks;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class カードの交代 : MonoBehaviour, IDropHandler
{
    /// <summary>
    /// Only used to reach the ゲームマネジャー component for sound calls; the flags and counters are read
    /// from that class's static fields.
    /// </summary>
    [SerializeField]
    private GameObject _ゲームマネジャー;

    [SerializeField]
    private チュートリアルマネジャー _チュートリアルマネジャー;

    /// <summary>
    /// Set from eventData.pointerDrag on each accepted drop, so the dragged object is expected to
    /// carry a カードコントローラー.
    /// </summary>
    private カードコントローラー _交代するカード;

    // 各列の処理
    [SerializeField]
    private Transform _敵1列目;
    [SerializeField]
    private Transform _敵2列目;
    [SerializeField]
    private Transform _敵3列目;
    [SerializeField]
    private Transform _敵4列目;
    [SerializeField]
    private Transform _敵5列目;

    // エフェクトの処理
    [SerializeField]
    private エフェクトの処理 _エフェクトの処理;

    /// <summary>
    /// Cost rule: 1 coin when 敵の処理._ロビット is 0, otherwise 2 coins. For example, with ロビット 1 and 2
    /// coins the drop passes, but with 1 coin it falls through to the rejection sound at the end. A
    /// negative ロビット satisfies neither side of the coin check, so such a drop is always rejected.
    /// </summary>
    public void OnDrop(PointerEventData eventData)
    {
        // 交代処理
        if (!ゲームマネジャー._選択中 && !ゲームマネジャー._処理中 && ゲームマネジャー._ドラッグ中)
        {
            // コイン消費
            if (敵の処理._ロビット == 0 && ゲームマネジャー._所持コイン > 0
                || 敵の処理._ロビット > 0 && ゲームマネジャー._所持コイン > 1)
            {
                // ゲームオブジェクトの取得
                _交代するカード = eventData.pointerDrag.GetComponent<カードコントローラー>();

                // コモン(怠け者)の実績解除
                if (_交代するカード.name == "コモン-怠け者")
                {
                    // If the text is not a valid integer, TryParse leaves this at 0, so the >= 10
                    // check below fails; _正常変換 is never read afterwards.
                    int _数値の取得を試みる; // 出力
                    bool _正常変換;   // 正常に数値に変換出来た場合 TRUE
                    _正常変換 = int.TryParse(_交代するカード.transform.Find("テキスト（パワー）").GetComponent<Text>().text, out _数値の取得を試みる); // テキストの値を数値に変換

                    // For example, a power text of "12" parses to 12 and qualifies, while "9" does
                    // not.
                    if (_数値の取得を試みる >= 10)
                    {
                        // The stat is not set when メニューマネジャー._体験版 is true.
                        if (!メニューマネジャー._体験版)
                        {
                            if (SteamManager.Initialized) // Steamが初期化されているか
                            {
                                // SetStat is only attempted after RequestCurrentStats returns
                                // true, and StoreStats then uploads the change.
                                if (SteamUserStats.RequestCurrentStats())
                                {
                                    // 実績解除
                                    SteamUserStats.SetStat("_働いたら負け", 1);
                                    SteamUserStats.StoreStats();
                                }
                            }
                        }
                    }
                }

                // 交代できないカードの判定
                if(_交代するカード.name == "特殊コモン-失敗作" || _交代するカード.name.Contains("お邪魔ロボ"))
                {
                    // These cards are rejected with sound 2 before any coin or counter changes,
                    // and the card is not destroyed. The stat check above has already run by this
                    // point.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(2);

                    return;
                }

                // コイン消費
                if (敵の処理._ロビット <= 0)
                {
                    // Because of the gate above, this branch only runs when ロビット is exactly 0.
                    ゲームマネジャー._所持コイン--;
                }
                else
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(23);

                    // For example, 5 coins with ロビット active leaves 3 coins.
                    ゲームマネジャー._所持コイン -= 2;
                }

                // 信用ポイント獲得
                ゲームマネジャー._信用ポイント++;

                // このターンに交代した回数の追加
                ゲームマネジャー._このターン交代したカードの数++;

                // 爆竹の効果判定
                if (アイテムの処理._爆竹 > 0)
                {
                    // Only the row matching the card's play row is hit. Each of the five checks
                    // plays sound 64 on a hit and sound 1 otherwise, so every drop with 爆竹 active
                    // plays five sounds in total.
                    if (カードコントローラー._プレイするカードの列番号 == 1 && _敵1列目.childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(64);

                        // Hits only the front enemy (child 0). For example, power 8 with 爆竹 3
                        // becomes 5; nothing here keeps the result from going below 0.
                        _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= アイテムの処理._爆竹;
                        _エフェクトの処理._1列目敵エフェクト("爆発2");
                    }
                    else
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
                    }

                    if (カードコントローラー._プレイするカードの列番号 == 2 && _敵2列目.childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(64);

                        _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= アイテムの処理._爆竹;
                        _エフェクトの処理._2列目敵エフェクト("爆発2");
                    }
                    else
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
                    }

                    if (カードコントローラー._プレイするカードの列番号 == 3 && _敵3列目.childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(64);

                        _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= アイテムの処理._爆竹;
                        _エフェクトの処理._3列目敵エフェクト("爆発2");
                    }
                    else
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
                    }

                    if (カードコントローラー._プレイするカードの列番号 == 4 && _敵4列目.childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(64);

                        _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= アイテムの処理._爆竹;
                        _エフェクトの処理._4列目敵エフェクト("爆発2");
                    }
                    else
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
                    }

                    if (カードコントローラー._プレイするカードの列番号 == 5 && _敵5列目.childCount > 0)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(64);

                        _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= アイテムの処理._爆竹;
                        _エフェクトの処理._5列目敵エフェクト("爆発2");
                    }
                    else
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
                    }
                }
                     
                // 鍋奉行の効果判定
                if (敵の処理._鍋奉行 > 0)
                {
                    // Unlike 爆竹, every row is checked. Only a front enemy named exactly "鍋奉行"
                    // whose effect has not been nullified gains power.
                    if (_敵1列目.childCount > 0 && _敵1列目.GetChild(0).name == "鍋奉行"
                    && !_敵1列目.GetChild(0).GetComponent<敵の処理>()._効果無効済み)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(109);

                        // The buff is reduced by ゲームマネジャー._敵の効果バフ軽減数 and clamped at 0. For
                        // example, 効果バフ 4 with reduction 1 adds 3, while 効果バフ 2 with reduction 3
                        // adds nothing, although the effect and sound still play.
                        int _ダメージ = _敵1列目.GetChild(0).GetComponent<敵の処理>()._効果バフ - ゲームマネジャー._敵の効果バフ軽減数;
                        if (_ダメージ < 0)
                        {
                            _ダメージ = 0;
                        }

                        _エフェクトの処理._1列目敵エフェクト("バフ-紫");
                        _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _ダメージ;
                    }

                    if (_敵2列目.childCount > 0 && _敵2列目.GetChild(0).name == "鍋奉行"
                    && !_敵2列目.GetChild(0).GetComponent<敵の処理>()._効果無効済み)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(109);

                        int _ダメージ = _敵2列目.GetChild(0).GetComponent<敵の処理>()._効果バフ - ゲームマネジャー._敵の効果バフ軽減数;
                        if (_ダメージ < 0)
                        {
                            _ダメージ = 0;
                        }

                        _エフェクトの処理._2列目敵エフェクト("バフ-紫");
                        _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _ダメージ;
                    }

                    if (_敵3列目.childCount > 0 && _敵3列目.GetChild(0).name == "鍋奉行"
                    && !_敵3列目.GetChild(0).GetComponent<敵の処理>()._効果無効済み)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(109);

                        int _ダメージ = _敵3列目.GetChild(0).GetComponent<敵の処理>()._効果バフ - ゲームマネジャー._敵の効果バフ軽減数;
                        if (_ダメージ < 0)
                        {
                            _ダメージ = 0;
                        }

                        _エフェクトの処理._3列目敵エフェクト("バフ-紫");
                        _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _ダメージ;
                    }

                    if (_敵4列目.childCount > 0 && _敵4列目.GetChild(0).name == "鍋奉行"
                    && !_敵4列目.GetChild(0).GetComponent<敵の処理>()._効果無効済み)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(109);

                        int _ダメージ = _敵4列目.GetChild(0).GetComponent<敵の処理>()._効果バフ - ゲームマネジャー._敵の効果バフ軽減数;
                        if (_ダメージ < 0)
                        {
                            _ダメージ = 0;
                        }

                        _エフェクトの処理._4列目敵エフェクト("バフ-紫");
                        _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _ダメージ;
                    }

                    if (_敵5列目.childCount > 0 && _敵5列目.GetChild(0).name == "鍋奉行"
                    && !_敵5列目.GetChild(0).GetComponent<敵の処理>()._効果無効済み)
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(109);

                        int _ダメージ = _敵5列目.GetChild(0).GetComponent<敵の処理>()._効果バフ - ゲームマネジャー._敵の効果バフ軽減数;
                        if (_ダメージ < 0)
                        {
                            _ダメージ = 0;
                        }

                        _エフェクトの処理._5列目敵エフェクト("バフ-紫");
                        _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _ダメージ;
                    }
                }

                // Sound 1 is the default swap sound, played only when none of the effect sources
                // above can have played their own sound.
                if (アイテムの処理._爆竹 <= 0 && 敵の処理._鍋奉行 <= 0 && 敵の処理._ロビット <= 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
                }

                // 削除処理
                Destroy(_交代するカード.gameObject);

                // ドラッグ終了
                ゲームマネジャー._ドラッグ中 = false;

                // チュートリアル中なら
                if (チュートリアルマネジャー._チュートリアル中 && チュートリアルマネジャー._進行度 == 22)
                {
                    // 矢印の表示
                    _チュートリアルマネジャー._ミッションリスト[7].SetActive(false);
                    // Tutorial step 22: hide the current mission and arrow, then show the next
                    // line at alpha 0 so the sequence below can fade it in. The index uses the
                    // step value before the callback increments it.
                    _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].SetActive(true);
                    _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().alpha = 0;
                    _チュートリアルマネジャー._矢印リスト[11].SetActive(false);

                    // アニメーションのリスト作成
                    Sequence mySequence = DOTween.Sequence();
                    // JoinCallback attaches at the start of the last appended tween, so the step
                    // increment and the arrow changes happen as the fade begins, not after it
                    // ends.
                    mySequence.Play();

                    mySequence.Append(_チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().DOFade(1, 0.5f));
                    mySequence.JoinCallback(() =>
                    {
                        // 進行度加算
                        チュートリアルマネジャー._進行度++;

                        // After the increment, this enables the click panel and shows arrows 6 and
                        // 7 for the next step.
                        _チュートリアルマネジャー._クリック用パネル.SetActive(true);
                        _チュートリアルマネジャー._矢印リスト[6].SetActive(true);
                        _チュートリアルマネジャー._矢印リスト[7].SetActive(true);
                    });
                }

                // Returning here keeps the rejection sound below from also playing after a
                // successful swap.
                return;
            }
        }

        // Only reached when the coin check failed or the first gate failed. Repeating the gate
        // means sound 2 plays only for a real drag attempt that lacks coins.
        if (!ゲームマネジャー._選択中 && !ゲームマネジャー._処理中 && ゲームマネジャー._ドラッグ中)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(2);
        }
    }

}
