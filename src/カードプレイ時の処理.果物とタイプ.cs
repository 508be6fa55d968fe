/*
 * Applies a played card to one of five ally locations: it copies the card's fruit icons to this
 * location's display, keeps capped copies of played cards, and applies the facing enemy's on-play
 * effect. The location's own GameObject name picks the facing enemy location and the left and
 * right ally neighbours. _不意打ち効果 reads _対面する敵の場所, so _対面の敵の場所の取得 must run before it. Effects
 * change _味方のパワー on this or another location's component, coin totals in ゲームマネジャー, and _敵のパワー on
 * enemy 敵の処理 components.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Linq;
using DG.Tweening;


public partial class カードプレイ時の処理  : MonoBehaviour, IDropHandler
{

    void _果物の取得と表示()
    {

        // Reads the five fruit slot Images by child path 果物/0 to 果物/4 of the card being played; a
        // missing path makes GetComponent fail, so the card prefab must have all five.
        _プレイするカードの果物0 = _プレイするカード.transform.Find("果物/0").GetComponent<Image>();
        _プレイするカードの果物1 = _プレイするカード.transform.Find("果物/1").GetComponent<Image>();
        _プレイするカードの果物2 = _プレイするカード.transform.Find("果物/2").GetComponent<Image>();
        _プレイするカードの果物3 = _プレイするカード.transform.Find("果物/3").GetComponent<Image>();
        _プレイするカードの果物4 = _プレイするカード.transform.Find("果物/4").GetComponent<Image>();

        // Only the first slot's sprite name decides this; when it is ロボット or カミサマ, nothing is
        // copied and the location keeps its previous fruit display.
        if (_プレイするカードの果物0.sprite.name != "ロボット" &&  _プレイするカードの果物0.sprite.name != "カミサマ")
        {
            _果物0.sprite = _プレイするカードの果物0.sprite;
            _果物1.sprite = _プレイするカードの果物1.sprite;
            _果物2.sprite = _プレイするカードの果物2.sprite;
            _果物3.sprite = _プレイするカードの果物3.sprite;
            _果物4.sprite = _プレイするカードの果物4.sprite;

            // Any slot whose sprite is named blank is hidden and the others are shown, so a card
            // with three fruits and two blanks shows three icons.
            if (_果物0.sprite.name == "blank")
            {
                _果物0.gameObject.SetActive(false);
            }
            else
            {
                _果物0.gameObject.SetActive(true);
            }

            if (_果物1.sprite.name == "blank")
            {
                _果物1.gameObject.SetActive(false);
            }
            else
            {
                _果物1.gameObject.SetActive(true);
            }

            if (_果物2.sprite.name == "blank")
            {
                _果物2.gameObject.SetActive(false);
            }
            else
            {
                _果物2.gameObject.SetActive(true);
            }

            if (_果物3.sprite.name == "blank")
            {
                _果物3.gameObject.SetActive(false);
            }
            else
            {
                _果物3.gameObject.SetActive(true);
            }

            if (_果物4.sprite.name == "blank")
            {
                _果物4.gameObject.SetActive(false);
            }
            else
            {
                _果物4.gameObject.SetActive(true);
            }
        }
    }


    void _古いものを消す()
    {
        // Removes the oldest child once two or more exist; Unity's Destroy takes effect at the end
        // of the frame, so childCount does not drop within this call.
        if (_味方ロケーション.transform.childCount >= 2)
        {
            Destroy(_味方ロケーション.transform.GetChild(0).gameObject.gameObject);
        }

    }


    void _プレイしたカードの処理()
    {
        // Two copies are made: one in the shared played-card list and one in this row's list, kept
        // as _最後にプレイしたカード for later reads.
        GameObject カード = Instantiate(_プレイするカード.gameObject, _プレイ済みカード, false);
        // Instantiate appends (Clone) to the name; stripping it keeps name comparisons such as the
        // enemy checks working on copies.
        カード.gameObject.name = カード.gameObject.name.Replace("(Clone)", "");

        _最後にプレイしたカード = Instantiate(_プレイするカード.gameObject, _列ごとのプレイ済みカード, false);
        _最後にプレイしたカード.gameObject.name = _最後にプレイしたカード.gameObject.name.Replace("(Clone)", "");

        // Disabling the CanvasGroup on the copies stops its settings from applying to them.
        カード.GetComponent<CanvasGroup>().enabled = false;
        _最後にプレイしたカード.GetComponent<CanvasGroup>().enabled = false;

        // Each list keeps at most the newest entries: adding a third copy gives childCount 3, so
        // index 0, the oldest, is destroyed.
        if (_列ごとのプレイ済みカード.childCount > 2)
        {
            Destroy(_列ごとのプレイ済みカード.GetChild(0).gameObject);
        }
        if (_プレイ済みカード.childCount > 2)
        {
            Destroy(_プレイ済みカード.GetChild(0).gameObject);
        }
        // The original card is destroyed last, after both copies have been taken from it.
        Destroy(_プレイするカード.gameObject);


    }
    void _サウンド呼び出し(int _サウンド番号)
    {
        // The number is a child index under _サウンド; each child must carry an AudioSource.
        _サウンド.GetChild(_サウンド番号).GetComponent<AudioSource>().Play();
    }


    void _タイプの決定()
    {
        string タグ = _プレイするカード.tag;

        // With two or more children the second child is taken; otherwise the first is taken and
        // this location's power is reset to zero.
        if (_味方ロケーション.childCount >= 2)
        {
            GameObject 味方 = _味方ロケーション.GetChild(1).gameObject;
        }
        else
        {
            GameObject 味方 = _味方ロケーション.GetChild(0).gameObject;
            _味方のパワー = 0;
        }
    }


    void _対面の敵の場所の取得()
    {
        // Matching is by this component's GameObject name; any name other than 味方配置場所0 to 3 maps
        // to enemy location 4.
        if (base.name == "味方配置場所0")
        {
            _対面する敵の場所 = _敵配置場所0;
        }
        else if (base.name == "味方配置場所1")
        {
            _対面する敵の場所 = _敵配置場所1;
        }
        else if (base.name == "味方配置場所2")
        {
            _対面する敵の場所 = _敵配置場所2;
        }
        else if (base.name == "味方配置場所3")
        {
            _対面する敵の場所 = _敵配置場所3;
        }
        else
        {
            _対面する敵の場所 = _敵配置場所4;
        }
    }
    void _左の味方の場所の取得()
    {
        // The leftmost location gets null as its left neighbour, and any unmatched name falls
        // through to location 3.
        if (base.name == "味方配置場所0")
        {
            _左の味方の場所 = null;
        }
        else if (base.name == "味方配置場所1")
        {
            _左の味方の場所 = _味方配置場所0;
        }
        else if (base.name == "味方配置場所2")
        {
            _左の味方の場所 = _味方配置場所1;
        }
        else if (base.name == "味方配置場所3")
        {
            _左の味方の場所 = _味方配置場所2;
        }
        else
        {
            _左の味方の場所 = _味方配置場所3;
        }
    }
    void _右の味方の場所の取得()
    {
        // Location 4, and any unmatched name, gets null as its right neighbour.
        if (base.name == "味方配置場所0")
        {
            _右の味方の場所 = _味方配置場所1;
        }
        else if (base.name == "味方配置場所1")
        {
            _右の味方の場所 = _味方配置場所2;
        }
        else if (base.name == "味方配置場所2")
        {
            _右の味方の場所 = _味方配置場所3;
        }
        else if (base.name == "味方配置場所3")
        {
            _右の味方の場所 = _味方配置場所4;
        }
        else
        {
            _右の味方の場所 = null;
        }
    }

    void _不意打ち効果()
    {
        // Enemy on-play effects fire only while アイテムの処理._集中のジェム is zero or less, and only when the
        // facing enemy's _効果あり flag is set; the facing location must have a child.
        if (アイテムの処理._集中のジェム <= 0)
        {
            if (_対面する敵の場所.transform.GetChild(0).name == "地雷也" && _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._効果あり)
            {
                _サウンド呼び出し(86);
                // The explosion plays on the ally column with the same index as the facing enemy
                // location.
                if (_対面する敵の場所.name == "敵配置場所0") { _エフェクトの処理._1列目味方エフェクト("爆発2"); }
                else if (_対面する敵の場所.name == "敵配置場所1") { _エフェクトの処理._2列目味方エフェクト("爆発2"); }
                else if (_対面する敵の場所.name == "敵配置場所2") { _エフェクトの処理._3列目味方エフェクト("爆発2"); }
                else if (_対面する敵の場所.name == "敵配置場所3") { _エフェクトの処理._4列目味方エフェクト("爆発2"); }
                else if (_対面する敵の場所.name == "敵配置場所4") { _エフェクトの処理._5列目味方エフェクト("爆発2"); }

                // Damage is the enemy's effect damage minus the global reduction, floored at zero:
                // 3 damage with a reduction of 5 gives 0, not a heal.
                int _ダメージ = _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._効果ダメージ - ゲームマネジャー._敵の効果ダメージ軽減数;
                if (_ダメージ < 0) { _ダメージ = 0; }
                _味方のパワー -= _ダメージ;
            }
            else if (_対面する敵の場所.transform.GetChild(0).name == "小悪魔" && _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._効果あり)
            {
                // A coin is taken only if at least one is held, so the coin total never goes below
                // zero here.
                if (ゲームマネジャー._所持コイン > 0)
                {

                    _サウンド呼び出し(23);
                    _エフェクトの処理._リーダーエフェクト("コインロスト");
                    ゲームマネジャー._所持コイン -= 1;
                }
            }
            else if (_対面する敵の場所.transform.GetChild(0).name == "池メン" && _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._効果あり)
            {
                // The buff is reduced and floored at zero the same way, then added to every
                // occupied enemy location, the facing one included.
                int _追加支援力 = _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._効果バフ - ゲームマネジャー._敵の効果バフ軽減数;
                if (_追加支援力 < 0) { _追加支援力 = 0; }


                if (_敵配置場所0.transform.childCount > 0)
                {
                    _サウンド呼び出し(109);
                    _エフェクトの処理._1列目敵エフェクト("バフ-青");
                    _敵配置場所0.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _追加支援力;
                }
                if (_敵配置場所1.transform.childCount > 0)
                {
                    _サウンド呼び出し(109);
                    _エフェクトの処理._2列目敵エフェクト("バフ-青");
                    _敵配置場所1.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _追加支援力;
                }
                if (_敵配置場所2.transform.childCount > 0)
                {
                    _サウンド呼び出し(109);
                    _エフェクトの処理._3列目敵エフェクト("バフ-青");
                    _敵配置場所2.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _追加支援力;
                }
                if (_敵配置場所3.transform.childCount > 0)
                {
                    _サウンド呼び出し(109);
                    _エフェクトの処理._4列目敵エフェクト("バフ-青");
                    _敵配置場所3.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _追加支援力;
                }

                if (_敵配置場所4.transform.childCount > 0)
                {
                    _サウンド呼び出し(109);
                    _エフェクトの処理._5列目敵エフェクト("バフ-青");
                    _敵配置場所4.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _追加支援力;
                }
            }
            else if (_対面する敵の場所.transform.GetChild(0).name == "スナーデン" && _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._効果あり)
            {
                int _ダメージ = _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._効果ダメージ - ゲームマネジャー._敵の効果ダメージ軽減数;
                if (_ダメージ < 0) { _ダメージ = 0; }

                // An ally location counts as occupied when its first child has children of its
                // own, so each ally location must have at least one child.
                List<Transform> 味方場所まとめ = new List<Transform>();
                if (_味方配置場所0.transform.GetChild(0).childCount > 0)
                {
                    味方場所まとめ.Add(_味方配置場所0.transform);
                }
                if (_味方配置場所1.transform.GetChild(0).childCount > 0)
                {
                    味方場所まとめ.Add(_味方配置場所1.transform);
                }
                if (_味方配置場所2.transform.GetChild(0).childCount > 0)
                {
                    味方場所まとめ.Add(_味方配置場所2.transform);
                }
                if (_味方配置場所3.transform.GetChild(0).childCount > 0)
                {
                    味方場所まとめ.Add(_味方配置場所3.transform);
                }
                if (_味方配置場所4.transform.GetChild(0).childCount > 0)
                {
                    味方場所まとめ.Add(_味方配置場所4.transform);
                }
                if (味方場所まとめ.Count > 0)
                {
                    _サウンド呼び出し(92);
                    // Random.Range with int arguments excludes the upper bound, so every collected
                    // location, this one included, has an equal chance.
                    var ターゲットに選ばれた味方場所 = 味方場所まとめ[Random.Range(0, 味方場所まとめ.Count)];
                    if (ターゲットに選ばれた味方場所.name == "味方配置場所0") { _エフェクトの処理._1列目味方エフェクト("打撃-黄"); } 
                    else if (ターゲットに選ばれた味方場所.name == "味方配置場所1") { _エフェクトの処理._2列目味方エフェクト("打撃-黄"); } 
                    else if (ターゲットに選ばれた味方場所.name == "味方配置場所2") { _エフェクトの処理._3列目味方エフェクト("打撃-黄"); } 
                    else if (ターゲットに選ばれた味方場所.name == "味方配置場所3") { _エフェクトの処理._4列目味方エフェクト("打撃-黄"); } 
                    else if (ターゲットに選ばれた味方場所.name == "味方配置場所4") { _エフェクトの処理._5列目味方エフェクト("打撃-黄"); }
                    // Damage goes to the chosen location's own component, so it can lower another
                    // ally's power, not just this one.
                    ターゲットに選ばれた味方場所.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ダメージ;
                }
            }
        }
    }
}
