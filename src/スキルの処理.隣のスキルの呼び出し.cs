/*
 * Skill effects for one card in the skill slot, each invoked as a separate method on this card's
 * own instance. They read the card's neighbours in the skill slot, the five enemy lanes and the
 * five ally lanes, then change enemy power, ally power, charge counters, trap counts or coins.
 * Bonuses and counters live in static fields on ゲームマネジャー, so any effect that raises them changes
 * later effects from every card. Sounds go through the scene's game manager instance, and visuals
 * go through _エフェクトの処理. Only the T800 effect is deferred, through a DOTween sequence; every other
 * effect applies immediately.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;

public partial class スキルの処理 : MonoBehaviour {
    /// <summary>
    /// Acts only on the card directly to the right of this one in the skill slot. This card must
    /// sit at index 0 to 3, so a card at index 4 or beyond has no target. If the neighbour has a
    /// visible charge counter above zero, it spends one of the neighbour's points. Otherwise, if
    /// the neighbour's name contains "キャノン", that card gains 6 extra damage. Because of the
    /// else-if, a cannon that still has charge left only loses a point. Example: this card at index
    /// 1 in a 3-card slot, neighbour charge 1, becomes 0 and shows the done marker.
    /// </summary>
    void _ゲートキーパー呼び出し() {
        // The later branches check childCount before calling GetChild, so the neighbour index
        // stays within the slot's children.
        if(transform == _スキルスロット.GetChild(0) && _スキルスロット.childCount >= 2) {
            Transform _子カード1 = _スキルスロット.GetChild(1);
            // A hidden counter text means the neighbour does not use charge points, so the code
            // moves on to the cannon check.
            if(_子カード1.GetComponent<スキルの処理>()._チャージポイントテキスト.enabled == true && _子カード1.GetComponent<スキルの処理>()._チャージポイント > 0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
                _子カード1.GetComponent<スキルの処理>()._チャージポイント--;
                _子カード1.GetComponent<スキルの処理>()._チャージポイントテキスト.text = _子カード1.GetComponent<スキルの処理>()._チャージポイント.ToString();
                // Once the counter reaches zero, the number is replaced by a marker: "済" when the
                // selected locale identifier is "ja", and "OK" for any other locale.
                if(_子カード1.GetComponent<スキルの処理>()._チャージポイント <= 0) {
                    if(LocalizationSettings.SelectedLocale.Identifier == "ja") {
                        _子カード1.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "済";
                    }
                    else {
                        _子カード1.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "OK";
                    }
                }
            }
            else if(_子カード1.name.Contains("キャノン")) {
                // This adds to the neighbour's stored bonus, so repeated triggers stack: two calls
                // give that card +12.
                _子カード1.GetComponent<スキルの処理>()._このスキルの追加ダメージ += 6;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(79);
            }
        }
        else if(_スキルスロット.childCount >= 3 && transform == _スキルスロット.GetChild(1)) {
            Transform _子カード2 = _スキルスロット.GetChild(2);
            if(_子カード2.GetComponent<スキルの処理>()._チャージポイントテキスト.enabled == true && _子カード2.GetComponent<スキルの処理>()._チャージポイント > 0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
                _子カード2.GetComponent<スキルの処理>()._チャージポイント--;
                _子カード2.GetComponent<スキルの処理>()._チャージポイントテキスト.text = _子カード2.GetComponent<スキルの処理>()._チャージポイント.ToString();
                if(_子カード2.GetComponent<スキルの処理>()._チャージポイント <= 0) {
                    if(LocalizationSettings.SelectedLocale.Identifier == "ja") {
                        _子カード2.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "済";
                    }
                    else {
                        _子カード2.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "OK";
                    }
                }
            }
            else if(_子カード2.name.Contains("キャノン")) {
                _子カード2.GetComponent<スキルの処理>()._このスキルの追加ダメージ += 6;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(79);
            }
        }
        else if(_スキルスロット.childCount >= 4 && transform == _スキルスロット.GetChild(2)) {
            Transform _子カード3 = _スキルスロット.GetChild(3);
            if(_子カード3.GetComponent<スキルの処理>()._チャージポイントテキスト.enabled == true && _子カード3.GetComponent<スキルの処理>()._チャージポイント > 0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
                _子カード3.GetComponent<スキルの処理>()._チャージポイント--;
                _子カード3.GetComponent<スキルの処理>()._チャージポイントテキスト.text = _子カード3.GetComponent<スキルの処理>()._チャージポイント.ToString();
                if(_子カード3.GetComponent<スキルの処理>()._チャージポイント <= 0) {
                    if(LocalizationSettings.SelectedLocale.Identifier == "ja") {
                        _子カード3.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "済";
                    }
                    else {
                        _子カード3.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "OK";
                    }
                }
            }
            else if(_子カード3.name.Contains("キャノン")) {
                _子カード3.GetComponent<スキルの処理>()._このスキルの追加ダメージ += 6;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(79);
            }
        }
        else if(_スキルスロット.childCount == 5 && transform == _スキルスロット.GetChild(3)) {
            Transform _子カード4 = _スキルスロット.GetChild(4);
            if(_子カード4.GetComponent<スキルの処理>()._チャージポイントテキスト.enabled == true && _子カード4.GetComponent<スキルの処理>()._チャージポイント > 0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
                _子カード4.GetComponent<スキルの処理>()._チャージポイント--;
                _子カード4.GetComponent<スキルの処理>()._チャージポイントテキスト.text = _子カード4.GetComponent<スキルの処理>()._チャージポイント.ToString();
                if(_子カード4.GetComponent<スキルの処理>()._チャージポイント <= 0) {
                    if(LocalizationSettings.SelectedLocale.Identifier == "ja") {
                        _子カード4.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "済";
                    }
                    else {
                        _子カード4.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "OK";
                    }
                }
            }
            else if(_子カード4.name.Contains("キャノン")) {
                _子カード4.GetComponent<スキルの処理>()._このスキルの追加ダメージ += 6;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(79);
            }
        }
    }

    /// <summary>
    /// Damage is 12 plus the global skill bonus plus this card's own bonus. Example: global 4 and
    /// own 6 give 22.
    /// </summary>
    void _天気雨呼び出し() {
        int _ダメージ = 12 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;

        // Only the front enemy (child 0) in the enemy lane facing the last-played ally lane is
        // hit. If that enemy lane is empty, no other branch matches, so the call does nothing.
        if(ゲームマネジャー._最後にプレイした列 == _味方1列目 && _敵1列目.childCount > 0) {
            _エフェクトの処理._1列目敵エフェクト("ハリケーン");
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);
            // The subtraction is not clamped here, so power can drop below zero.
            _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
        else if(ゲームマネジャー._最後にプレイした列 == _味方2列目 && _敵2列目.childCount > 0) {
            _エフェクトの処理._2列目敵エフェクト("ハリケーン");
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);
            _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
        else if(ゲームマネジャー._最後にプレイした列 == _味方3列目 && _敵3列目.childCount > 0) {
            _エフェクトの処理._3列目敵エフェクト("ハリケーン");
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);
            _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
        else if(ゲームマネジャー._最後にプレイした列 == _味方4列目 && _敵4列目.childCount > 0) {
            _エフェクトの処理._4列目敵エフェクト("ハリケーン");
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);
            _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
        else if(ゲームマネジャー._最後にプレイした列 == _味方5列目 && _敵5列目.childCount > 0) {
            _エフェクトの処理._5列目敵エフェクト("ハリケーン");
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(65);
            _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
    }

    void _コインの雨呼び出し() {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);
        _エフェクトの処理._画面全体エフェクト("コインの雨");
        // Adds 20 coins with no condition, straight to the static coin total.
        ゲームマネジャー._所持コイン += 20;
    }

    /// <summary>
    /// Spends one charge point and then calls the caller's continuation synchronously. The counter
    /// text is not refreshed here, unlike in the other charge methods.
    /// </summary>
    void _ダブルオー仮面呼び出し(Action _スキル効果終了) {
        _チャージポイント--;
        _スキル効果終了();
    }

    /// <summary>
    /// Needs at least one item in the item slot. With none, nothing happens: no sound, no item is
    /// used and no damage is dealt.
    /// </summary>
    void _テック社T800スキル() {
        if(_アイテムスロット.childCount > 0) {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(36);
            // The first item is consumed as the cost before the delayed damage.
            Destroy(_アイテムスロット.GetChild(0).gameObject);
            Sequence _スキル順番 = DOTween.Sequence();
            _スキル順番.Play();
            // Damage waits 0.35 seconds, presumably so it lands after the item-use sound and
            // removal.
            _スキル順番.AppendInterval(0.35f)
            .AppendCallback(() => {
                // The damage is computed inside the callback. Bonuses are therefore read when the
                // callback fires, so a bonus that changes during the 0.35 s delay is included.
                int _ダメージ = 12 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;

                // Each lane is checked on its own, so the front enemy of every occupied lane takes
                // the full damage, with one sound and effect per hit.
                if(_敵1列目.childCount > 0) {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(86);
                    _エフェクトの処理._1列目敵エフェクト("爆発3");
                    _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }
                if(_敵2列目.childCount > 0) {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(86);
                    _エフェクトの処理._2列目敵エフェクト("爆発3");
                    _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }
                if(_敵3列目.childCount > 0) {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(86);
                    _エフェクトの処理._3列目敵エフェクト("爆発3");
                    _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }
                if(_敵4列目.childCount > 0) {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(86);
                    _エフェクトの処理._4列目敵エフェクト("爆発3");
                    _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }
                if(_敵5列目.childCount > 0) {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(86);
                    _エフェクトの処理._5列目敵エフェクト("爆発3");
                    _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
                }
            });
        }
    }

    /// <summary>
    /// Targets the lane whose number matches _このターンの対象列, from 1 to 5. Any other value, or an empty
    /// target lane, does nothing.
    /// </summary>
    void _ボルガノの剣呼び出し() {
        if(_敵1列目.childCount > 0 && _このターンの対象列 == 1) {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
            _エフェクトの処理._1列目敵エフェクト("ボルト-黄緑");
            // Power is set to 1, not reduced. Damage bonuses are therefore ignored, and an enemy
            // already below 1 is raised back to 1.
            _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 1;
        }
        else if(_敵2列目.childCount > 0 && _このターンの対象列 == 2) {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
            _エフェクトの処理._2列目敵エフェクト("ボルト-黄緑");
            _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 1;
        }
        else if(_敵3列目.childCount > 0 && _このターンの対象列 == 3) {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
            _エフェクトの処理._3列目敵エフェクト("ボルト-黄緑");
            _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 1;
        }
        else if(_敵4列目.childCount > 0 && _このターンの対象列 == 4) {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
            _エフェクトの処理._4列目敵エフェクト("ボルト-黄緑");
            _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 1;
        }
        else if(_敵5列目.childCount > 0 && _このターンの対象列 == 5) {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);
            _エフェクトの処理._5列目敵エフェクト("ボルト-黄緑");
            _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 1;
        }
    }

    /// <summary>
    /// Spends one of this card's own charge points and updates its counter, with the same text
    /// rules as the neighbour logic above.
    /// </summary>
    void _ダブルオー仮面呼び出し2() {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
        _チャージポイント--;
        _チャージポイントテキスト.text = _チャージポイント.ToString();
        // The test is <= 0, so a counter already at zero goes negative but still shows the marker,
        // not a negative number.
        if(_チャージポイント <= 0) {
            if(LocalizationSettings.SelectedLocale.Identifier == "ja") {
                _チャージポイントテキスト.text = "済";
            }
            else {
                _チャージポイントテキスト.text = "OK";
            }
        }
    }

    /// <summary>
    /// Pays 6 coins only when all five enemy lanes hold at least one enemy. If any lane is empty,
    /// it does nothing, with no sound or effect.
    /// </summary>
    void _六月教会キーパー呼び出し() {
        if(_敵1列目.childCount > 0 && 
            _敵2列目.childCount > 0 && 
            _敵3列目.childCount > 0 && 
            _敵4列目.childCount > 0 && 
            _敵5列目.childCount > 0) {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
            _エフェクトの処理._リーダーエフェクト("コインゲット");
            ゲームマネジャー._所持コイン += 6;
        }
    }

    void _罠4つ() {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(25);
        // The integer overload of Random.Range excludes its upper bound, so the result is 1 to 5,
        // one lane each. Each call places a single trap.
        int _罠の設置場所 = UnityEngine.Random.Range(1, 6);
        if(_罠の設置場所 == 1) {
            ゲームマネジャー._1列目の罠数++;
            // A lane's trap marker is the first child of its placement object. That marker's first
            // child holds the Text label, which shows the new count before the marker is switched
            // on.
            _設置場所1列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の罠数.ToString();
            _設置場所1列目.transform.GetChild(0).gameObject.SetActive(true);
        }
        else if(_罠の設置場所 == 2) {
            ゲームマネジャー._2列目の罠数++;
            _設置場所2列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の罠数.ToString();
            _設置場所2列目.transform.GetChild(0).gameObject.SetActive(true);
        }
        else if(_罠の設置場所 == 3) {
            ゲームマネジャー._3列目の罠数++;
            _設置場所3列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の罠数.ToString();
            _設置場所3列目.transform.GetChild(0).gameObject.SetActive(true);
        }
        else if(_罠の設置場所 == 4) {
            ゲームマネジャー._4列目の罠数++;
            _設置場所4列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の罠数.ToString();
            _設置場所4列目.transform.GetChild(0).gameObject.SetActive(true);
        }
        else if(_罠の設置場所 == 5) {
            ゲームマネジャー._5列目の罠数++;
            _設置場所5列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の罠数.ToString();
            _設置場所5列目.transform.GetChild(0).gameObject.SetActive(true);
        }
    }

    void _テレビ宙吊りハイキック呼び出し() {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(79);
        _エフェクトの処理._リーダーエフェクト("チャージ-黄");
        // Raises the static skill-damage bonus, which is added into every later damage formula
        // that reads it, from any card.
        ゲームマネジャー._追加スキルダメージ += 2;
    }

    /// <summary>
    /// Buffs every occupied ally lane. The amount is 16 + bonuses while the item count is 10 or
    /// less, and 4 + bonuses above that. Example: global 0 and own 2 give +18 with 8 items, or +6
    /// with 11 items.
    /// </summary>
    void _MA5Cスキル() {
        int _バフ1 = 4 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
        int _バフ2 = 16 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
        if(ゲームマネジャー._所持アイテム数 <= 10) {
            // A lane counts as occupied when its first child has children. The power is stored on
            // the lane's カードプレイ時の処理 component, not on the card itself.
            if(_味方1列目.transform.GetChild(0).transform.childCount > 0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                _エフェクトの処理._1列目味方エフェクト("チャージ-青");
                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _バフ2;
            }
            if(_味方2列目.transform.GetChild(0).transform.childCount > 0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                _エフェクトの処理._2列目味方エフェクト("チャージ-青");
                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _バフ2;
            }
            if(_味方3列目.transform.GetChild(0).transform.childCount > 0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                _エフェクトの処理._3列目味方エフェクト("チャージ-青");
                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _バフ2;
            }
            if(_味方4列目.transform.GetChild(0).transform.childCount > 0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                _エフェクトの処理._4列目味方エフェクト("チャージ-青");
                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _バフ2;
            }
            if(_味方5列目.transform.GetChild(0).transform.childCount > 0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                _エフェクトの処理._5列目味方エフェクト("チャージ-青");
                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _バフ2;
            }
        }
        else {
            if(_味方1列目.transform.GetChild(0).transform.childCount > 0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                _エフェクトの処理._1列目味方エフェクト("チャージ-青");
                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _バフ1;
            }
            if(_味方2列目.transform.GetChild(0).transform.childCount > 0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                _エフェクトの処理._2列目味方エフェクト("チャージ-青");
                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _バフ1;
            }
            if(_味方3列目.transform.GetChild(0).transform.childCount > 0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                _エフェクトの処理._3列目味方エフェクト("チャージ-青");
                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _バフ1;
            }
            if(_味方4列目.transform.GetChild(0).transform.childCount > 0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                _エフェクトの処理._4列目味方エフェクト("チャージ-青");
                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _バフ1;
            }
            if(_味方5列目.transform.GetChild(0).transform.childCount > 0) {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                _エフェクトの処理._5列目味方エフェクト("チャージ-青");
                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _バフ1;
            }
        }
    }

    /// <summary>
    /// Same steps as the other callback-based charge method: spend a point, then call the
    /// continuation right away, without refreshing the counter text.
    /// </summary>
    void _ハイドリューション呼び出し(Action _スキル効果終了) {
        _チャージポイント--;
        _スキル効果終了();
    }

    /// <summary>
    /// Same charge-spending and display rules as _ダブルオー仮面呼び出し2, with one point per call.
    /// </summary>
    void _店舗商品チャージ呼び出し() {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
        _チャージポイント--;
        _チャージポイントテキスト.text = _チャージポイント.ToString();
        if(_チャージポイント <= 0) {
            if(LocalizationSettings.SelectedLocale.Identifier == "ja") {
                _チャージポイントテキスト.text = "済";
            }
            else {
                _チャージポイントテキスト.text = "OK";
            }
        }
    }

    /// <summary>
    /// Adds one trap to each of the five lanes and shows each lane's marker and count. Only one
    /// sound plays for the whole placement.
    /// </summary>
    void _4列TNT設置呼び出し() {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(25);
        ゲームマネジャー._1列目の罠数++;
        _設置場所1列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の罠数.ToString();
        _設置場所1列目.transform.GetChild(0).gameObject.SetActive(true);
        ゲームマネジャー._2列目の罠数++;
        _設置場所2列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の罠数.ToString();
        _設置場所2列目.transform.GetChild(0).gameObject.SetActive(true);
        ゲームマネジャー._3列目の罠数++;
        _設置場所3列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の罠数.ToString();
        _設置場所3列目.transform.GetChild(0).gameObject.SetActive(true);
        ゲームマネジャー._4列目の罠数++;
        _設置場所4列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の罠数.ToString();
        _設置場所4列目.transform.GetChild(0).gameObject.SetActive(true);
        ゲームマネジャー._5列目の罠数++;
        _設置場所5列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の罠数.ToString();
        _設置場所5列目.transform.GetChild(0).gameObject.SetActive(true);
    }

    void _ロケット打ち上げ呼び出し() {
        // Base damage is 4 plus both bonuses. Example: global 4 and own 0 give 8 to each front
        // enemy.
        int _ダメージ = 4 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;
        // The single effect plays on lane 3, and the sound plays even when no enemies remain.
        _エフェクトの処理._3列目敵エフェクト("爆発4大-赤");
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(76);
        // Each occupied lane's front enemy is hit on its own, with no per-lane effects.
        if(_敵1列目.childCount > 0) {
            _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
        if(_敵2列目.childCount > 0) {
            _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
        if(_敵3列目.childCount > 0) {
            _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
        if(_敵4列目.childCount > 0) {
            _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
        if(_敵5列目.childCount > 0) {
            _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;
        }
    }

    void _スキルダメージ強化呼び出し() {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(79);
        _エフェクトの処理._リーダーエフェクト("チャージ-黄");
        // Adds 4 to the shared static bonus, which is double the 2 added by _テレビ宙吊りハイキック呼び出し.
        ゲームマネジャー._追加スキルダメージ += 4;
    }
}
