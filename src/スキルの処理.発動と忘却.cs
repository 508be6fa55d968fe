/*
 * Runs a skill card's effect, possibly a second time, then fades the card out and either files a
 * copy in the used-skill list or destroys it; forgetting a card fades and destroys it after any
 * name-specific payoff. _スキル発動 sets the shared static busy flag on ゲームマネジャー and clears it only
 * from a tween callback, so the caller's completion Action runs after the 0.5 second fade. _スキル効果
 * is asynchronous and takes a continuation, so every step after the effect is nested inside its
 * callback.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Localization.PropertyVariants;

public partial class スキルの処理 : MonoBehaviour
{
    public void _スキル発動(Action _スキル発動終了) {
        ゲームマネジャー._スキル発動中 = true;
        _このスキル発動中 = true;
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._カード補充();

        // Random.Range with int arguments excludes the upper bound, so 0 comes up with 1-in-3
        // odds, and the roll is made only while at least one やまびこの杖 is held.
        if (アイテムの処理._やまびこの杖 > 0 && UnityEngine.Random.Range(0, 3) == 0) {
            ゲームマネジャー._スキル2回発動成功 = true;
        }

        _スキル効果(() => {
            ゲームマネジャー._このターン発動したスキル数++;

            // A charge point of -1 or below is restored to its stored original and the label is
            // updated, but only while the label is shown.
            if (_チャージポイントテキスト.enabled == true && _チャージポイント <= -1) {
                _チャージポイント = _元のチャージポイント;
                _チャージポイントテキスト.text = _元のチャージポイント.ToString();
            }

            // These four skills end here: after the fade the card is destroyed and no copy goes to
            // the used list.
            if (name == "Aレジェンド-燃えたぎる闘志" || name == "Dレジェンド-ブラックアウト" || name == "Cアンコ-第3の目" || name == "Aレジェンド-狩猟本能") {
                Sequence _シーケンス = DOTween.Sequence();
                _シーケンス.Play();
                _シーケンス.Append(transform.GetComponent<CanvasGroup>().DOFade(endValue: 0f, duration: 0.5f));
                _シーケンス.AppendCallback(() => {
                    ゲームマネジャー._スキル発動中 = false;
                    _スキル発動終了();
                    Destroy(gameObject);
                });
                return;
            }

            // Any of three double-cast flags repeats the effect once; only two of them are reset
            // afterwards.
            if (ゲームマネジャー._次のスキル2回発動 || ゲームマネジャー._スキル2回発動成功 || ゲームマネジャー._スキル2回発動) {
                _スキル効果(() => {
                    ゲームマネジャー._このターン発動したスキル数++;
                    if (_チャージポイントテキスト.enabled == true && _チャージポイント <= -1) {
                        _チャージポイント = _元のチャージポイント;
                        _チャージポイントテキスト.text = _元のチャージポイント.ToString();
                    }

                    ゲームマネジャー._次のスキル2回発動 = false;
                    ゲームマネジャー._スキル2回発動成功 = false;

                    Sequence _シーケンス = DOTween.Sequence();
                    _シーケンス.Play();
                    _シーケンス.Append(transform.GetComponent<CanvasGroup>().DOFade(endValue: 0f, duration: 0.5f));
                    _シーケンス.AppendCallback(() => {
                        _使用済みへ移動();
                        ゲームマネジャー._スキル発動中 = false;
                        _このスキル発動中 = false;
                        _スキル発動終了();
                    });
                });
                return;
            }

            Sequence _通常シーケンス = DOTween.Sequence();
            _通常シーケンス.Play();
            _通常シーケンス.Append(transform.GetComponent<CanvasGroup>().DOFade(endValue: 0f, duration: 0.5f));
            _通常シーケンス.AppendCallback(() => {
                _使用済みへ移動();
                ゲームマネジャー._スキル発動中 = false;
                _このスキル発動中 = false;
                _スキル発動終了();
            });
        });
    }

    private void _使用済みへ移動() {
        // A copy is filed only while the gold-rain removal list is empty. The clone takes the
        // card's extra power, extra damage, charge label and target column. Its name loses the
        // "(Clone)" suffix so later Find(name) lookups match.
        if (ゲームマネジャー._金の雨で削除するスキルリスト.Count == 0) {
            GameObject _複製 = Instantiate(_スキル一覧.Find(name).gameObject, _使用済みスキル一覧, false);
            _複製.name = _複製.name.Replace("(Clone)", "");
            _複製.GetComponent<スキルの処理>()._このスキルの追加パワー = _このスキルの追加パワー;
            _複製.GetComponent<スキルの処理>()._このスキルの追加ダメージ = _このスキルの追加ダメージ;
            _複製.transform.Find("フレーム/テキスト（チャージポイント）").GetComponent<Text>().text = _チャージポイントテキスト.text;
            _複製.GetComponent<スキルの処理>()._このターンの対象列 = _このターンの対象列;
        }
    }

    public void _忘却() {
        transform.GetComponent<CanvasGroup>().DOFade(endValue: 0f, duration: 0.5f)
        .OnComplete(() => {
            // The dividend card grants 12 coins with sound 12 and a coin effect.
            if (name == "Dコモン-配当金") {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
                _エフェクトの処理._リーダーエフェクト("コインゲット");
                ゲームマネジャー._所持コイン += 12;
            }

            else if (name == "Dレジェンド-デスポーション") {
                // For each of the five enemy columns that holds a child, the first enemy's power
                // is set to 0 with a green ghost effect and sound 30; empty columns are skipped.
                if (_敵1列目.childCount > 0) {
                    _エフェクトの処理._1列目敵エフェクト("幽霊-緑");
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(30);
                    _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
                }
                if (_敵2列目.childCount > 0) {
                    _エフェクトの処理._2列目敵エフェクト("幽霊-緑");
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(30);
                    _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
                }
                if (_敵3列目.childCount > 0) {
                    _エフェクトの処理._3列目敵エフェクト("幽霊-緑");
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(30);
                    _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
                }
                if (_敵4列目.childCount > 0) {
                    _エフェクトの処理._4列目敵エフェクト("幽霊-緑");
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(30);
                    _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
                }
                if (_敵5列目.childCount > 0) {
                    _エフェクトの処理._5列目敵エフェクト("幽霊-緑");
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(30);
                    _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
                }
            }

            // Every forgotten card is destroyed after the fade, whatever its name.
            Destroy(gameObject);
        });
    }

    private void _文字の大きさ修正() {
        // The size is read before the localizer is turned off and written back afterwards, so the
        // text keeps the size it had at this moment.
        var _fak = _スキル効果テキスト.GetComponent<Text>().fontSize;

        _スキル効果テキスト.transform.GetComponent<GameObjectLocalizer>().enabled = false;

        _スキル効果テキスト.GetComponent<Text>().fontSize = _fak;
    }
}
