/*
 * Runs one skill's effect when it fires. _スキル効果の振り分け picks a branch by the skill's name, with the
 * tutorial taking precedence over every name, and lays the effect out as a DOTween sequence of
 * callbacks separated by intervals. Most branches append their effect, a 0.5 second pause and an
 * end step on スキル効果の手順 or スキル効果の状態; the others hand the end action to a method that decides when
 * to call it. Charge is checked first: a skill with charge left runs only 処理_チャージ, and a charged
 * skill at zero has its end action wrapped with 処理_チャージ消費. The nested スキル効果の状態 acts on the five
 * ally, reserve and enemy lanes, reading the game manager's bonus values each time it runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class スキルの処理 : MonoBehaviour
{
    // 効果を出してから次の手順（終了など）までの間隔
    const float _効果の間隔 = 0.5f;

    /// <summary>
    /// このスキルの効果を、_テキストアップデート（スキルの処理.テキストアップデート.cs）が説明文を選ぶのと同じく名前で選んで並べる。
    /// どの道筋でも最後に _スキル効果終了 を1回だけ呼ぶ。名前に当たる効果がないスキルはそのまま終わる。
    /// </summary>
    void _スキル効果の振り分け(Action _スキル効果終了)
    {
        // Every step below is appended to this one sequence, so effects, pauses and end steps run
        // in the order they are appended.
        Sequence _シーケンス = DOTween.Sequence();
        _シーケンス.Play();

        // チャージが残っているスキルは、チャージを1減らすだけで効果は出ない。"済"（0）になってからの発動で効果が出る。
        if (_チャージポイントテキスト.enabled && _チャージポイント > 0)
        {
            // This branch ends with the caller's own end action, not the _終了 wrapper made below,
            // so counting charge down never triggers 処理_チャージ消費.
            _シーケンス.AppendCallback(() => 処理_チャージ(name));
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(() => _スキル効果終了());
            return;
        }
        // チャージのあるスキルは効果の後でチャージを-1にして終わる。-1は発動後に元のチャージへ戻る（スキルの処理.発動と忘却.cs）。
        Action _終了 = _スキル効果終了;
        if (_チャージポイントテキスト.enabled)
        {
            // This is reached only when the charge text is shown and the charge is 0 or less,
            // because the branch above returned otherwise. The effect's end then goes through
            // 処理_チャージ消費, which receives the original end action.
            _終了 = () => 処理_チャージ消費(_スキル効果終了);
        }

        // Both helper objects carry the possibly wrapped _終了, so their end steps also consume
        // charge when the skill has one.
        スキル効果の手順 c = new スキル効果の手順 { _本体 = this, _スキル効果終了 = _終了 };
        スキル効果の状態 k = new スキル効果の状態 { _親 = this, _スキル効果終了 = _終了 };

        // 説明文と同じく、発動した時点の追加値で数値を決める
        int _パワー加算 = ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
        int _ダメージ加算 = ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;
        int _ボルト加算 = _ダメージ加算 + ゲームマネジャー._追加ボルトダメージ;
        // このターンこれ以前に発動したスキルの数（このスキルの分は終了後に足される）
        int _発動済みスキル数 = ゲームマネジャー._このターン発動したスキル数;

        // The tutorial check comes before every name, so during the tutorial any skill plays this
        // fixed script.
        if (チュートリアルマネジャー._チュートリアル中)
        {
            // チュートリアルのスキル：2列目の味方に10パワーを与え、セリフ19を出して進行度を19にする（終了もそこで呼ぶ）
            _シーケンス.AppendCallback(c.味方2列目パワー10強化);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(c.チュートリアルセリフ19表示);
            // Because a fade tween is appended here rather than a callback, the sequence waits out
            // the 0.5 second fade before setting the progress.
            _シーケンス.Append(_チュートリアルマネジャー._セリフリスト[19].transform.GetComponent<CanvasGroup>().DOFade(1f, 0.5f));
            _シーケンス.AppendCallback(c.チュートリアル進行度19設定);
        }
        else if (name == "Aコモン-ボルト")
        {
            // Typical shape: the effect, a pause of _効果の間隔, then a numbered end step on スキル効果の手順.
            _シーケンス.AppendCallback(() => _バードのスキル効果(3 + _ボルト加算));
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(c.終了処理1);
        }
        else if (name == "Aアンコ-メガボルト")
        {
            _シーケンス.AppendCallback(_ボルト効果を使ってきている_敵カードを対象に重ね重ねパワーダウンさせる);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(c.終了処理2);
        }
        else if (name == "Aレア-ギガボルト")
        {
            // The damage is fixed now, and the object's method applies it when the callback runs.
            ランダムな列へのダメージ _ギガボルト = new ランダムな列へのダメージ { _手順 = c, _ダメージ = 3 + _ボルト加算 };
            _シーケンス.AppendCallback(_ギガボルト._ランダムな列にダメージ);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(c.終了処理3);
        }
        else if (name == "Cコモン-説教")
        {
            // 博打：勝てば最後にプレイした味方にパワー、負ければダメージ
            _シーケンス.AppendCallback(k._博打1を表示);
            _シーケンス.AppendInterval(_効果の間隔);
            // _説教の結果 reads the gamble's outcome from ゲームマネジャー._博打成功, one 0.5 second pause after
            // _博打1を表示.
            _シーケンス.AppendCallback(k._説教の結果);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._博打1終了);
        }
        else if (name == "Aコモン-鷹の息吹")
        {
            _シーケンス.AppendCallback(c.味方全列パワー1強化);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(c.終了処理7);
        }
        else if (name == "Aコモン-魔力共鳴")
        {
            // Branches like this append nothing after the call: the method receives _終了, and the
            // skill ends only when that method calls it.
            _シーケンス.AppendCallback(() => _使用するスキルを振り分け(4, null, _終了));
        }
        else if (name == "Aコモン-馬の加護")
        {
            _シーケンス.AppendCallback(c.味方対象列パワー10強化);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(c.終了処理8);
        }
        else if (name == "Aコモン-鹿の加護")
        {
            _シーケンス.AppendCallback(c.控え対象列パワー10強化);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(c.終了処理9);
        }
        else if (name == "Aアンコ-兎の加護")
        {
            _シーケンス.AppendCallback(k._兎の加護);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Aアンコ-亀の加護")
        {
            _シーケンス.AppendCallback(k._亀の加護);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Aコモン-鳩の息吹")
        {
            _シーケンス.AppendCallback(c.控え全列パワー1強化);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(c.終了処理10);
        }
        else if (name == "Aコモン-魔力の糸")
        {
            _シーケンス.AppendCallback(k._魔力の糸);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Aコモン-聖なる矢")
        {
            // 1回出して、このターンこれ以前に発動したスキルの数だけ繰り返す
            for (int i = 0; i <= _発動済みスキル数; i++)
            {
                // The loop runs one more time than the number of earlier skills this turn. With 2
                // earlier skills there are 3 strikes at 0.35 second steps, then 終了処理18.
                _シーケンス.AppendCallback(c.味方ランダム落雷強化);
                _シーケンス.AppendInterval(0.35f);
            }
            _シーケンス.AppendCallback(c.終了処理18);
        }
        else if (name == "Aコモン-聖なる槍")
        {
            for (int i = 0; i <= _発動済みスキル数; i++)
            {
                _シーケンス.AppendCallback(c.控えランダム落雷強化);
                _シーケンス.AppendInterval(0.35f);
            }
            _シーケンス.AppendCallback(c.終了処理19);
        }
        else if (name == "Aレジェンド-ボルトウェーブ")
        {
            // The base is 1 plus the bolt bonus, so with a bolt bonus of 6 the object carries 7.
            全ての列へのダメージ _ボルトウェーブ = new 全ての列へのダメージ { _手順 = c, _ダメージ = 1 + _ボルト加算 };
            _シーケンス.AppendCallback(_ボルトウェーブ._全ての列にダメージ);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Aレジェンド-マジックショー")
        {
            _シーケンス.AppendCallback(k._マジックショー);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Aアンコ-土竜の加護")
        {
            _シーケンス.AppendCallback(k._土竜の加護);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Aコモン-希望の光")
        {
            _シーケンス.AppendCallback(k._希望の光);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Aレア-筋力増強")
        {
            _シーケンス.AppendCallback(() => _使用するスキルを振り分け(6, null, _終了));
        }
        else if (name == "Aレア-聖なる雨")
        {
            // 落雷（13番）はそれぞれ0.8秒後に効果が出る。終了は最後の効果の後に1回だけ呼ぶ。
            for (int i = 0; i <= _発動済みスキル数; i++)
            {
                // Each call gets a no-op end so that no single strike ends the skill. With 1
                // earlier skill there are 2 strikes, and 0.35 + 0.35 + 0.8 = 1.5 seconds pass
                // before _効果終了.
                _シーケンス.AppendCallback(() => _使用するスキルを振り分け(13, null, () => { }));
                _シーケンス.AppendInterval(0.35f);
            }
            _シーケンス.AppendInterval(0.8f);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Aレア-光の導き")
        {
            // This branch passes a string key and _終了 to _スキルの効果, and that call decides when the
            // skill ends.
            _シーケンス.AppendCallback(() => _スキルの効果("控え列を強化", _終了));
        }
        else if (name == "Aレア-裁きの波動")
        {
            // 裁きの波動 and 癒しの波動 share the _波動 step and differ only in what follows it.
            _シーケンス.AppendCallback(k._波動);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._裁きの波動のダメージ);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Aレジェンド-癒しの波動")
        {
            _シーケンス.AppendCallback(k._波動);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(() => _ライフポイント増加(null));
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Aレア-鯰の加護")
        {
            // Both amounts are fixed at dispatch: 1 plus the power bonus, and 1 plus the bolt
            // bonus.
            _シーケンス.AppendCallback(() => _天使のスキル効果(1 + _パワー加算, 1 + _ボルト加算));
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Aレジェンド-狩猟本能")
        {
            // 全てのカード（控えとカード一覧）のパワーを、このターン発動したスキルの数だけ上げる
            _シーケンス.AppendCallback(_ターンエンドスキル);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Aレジェンド-龍の息吹")
        {
            for (int i = 0; i <= _発動済みスキル数; i++)
            {
                _シーケンス.AppendCallback(c.味方全列パワー1強化);
                _シーケンス.AppendInterval(0.35f);
            }
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Aレジェンド-鶴の加護")
        {
            // 1度に3回発動する
            for (int i = 0; i < 3; i++)
            {
                // Unlike the arrows and the rain above, the count here is a fixed 3, not tied to
                // earlier skills this turn.
                _シーケンス.AppendCallback(_お祭り);
                _シーケンス.AppendInterval(0.35f);
            }
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bコモン-Xキャノン")
        {
            _シーケンス.AppendCallback(_大砲);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bコモン-Yキャノン")
        {
            _シーケンス.AppendCallback(_カノン);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bコモン-Zキャノン")
        {
            _シーケンス.AppendCallback(() => 処理_ダメージ(name));
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bコモン-ガトリング")
        {
            // The total is 1 plus the damage bonus, fixed now and applied by the object's method.
            各列への合計ダメージ _ガトリング = new 各列への合計ダメージ { _手順 = c, _合計スキルダメージ = 1 + _ダメージ加算 };
            _シーケンス.AppendCallback(_ガトリング._各列に合計ダメージ);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bアンコ-ダイナマイト")
        {
            _シーケンス.AppendCallback(() => 処理_爆撃(name));
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bレア-実践訓練")
        {
            _シーケンス.AppendCallback(_このスキルは味方の列ごとにパワーを下げて使われなかった);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(_このスキルは獲得コインが上がって使われなかった);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Dコモン-ゲーターレード")
        {
            _シーケンス.AppendCallback(() => _味方スキル100(_終了));
        }
        else if (name == "Dコモン-リフレクター")
        {
            _シーケンス.AppendCallback(() => _習得スキルの使用(1, null, _終了));
        }
        else if (name == "Dレジェンド-デスポーション")
        {
            // 忘却したときの全ての敵のダウンは _忘却（スキルの処理.発動と忘却.cs）にある
            _シーケンス.AppendCallback(() => _狼火プレイ(_終了));
        }
        else if (name == "Bアンコ-Gキャノン")
        {
            _シーケンス.AppendCallback(_ギガキャノ砲);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bコモン-空爆")
        {
            _シーケンス.AppendCallback(_ゲヴェアホーク);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bアンコ-吸引装置")
        {
            // 最後にカードをプレイした列に敵がいれば、その敵が1/3の確率でアイテムを落とす
            アイテムの吸引 _吸引装置 = new アイテムの吸引 { _手順 = c, _効果発動 = k._最後にプレイした列の敵あり(), _ランダムナンバー = UnityEngine.Random.Range(0, 3) };
            _シーケンス.AppendCallback(_天気雨呼び出し);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(_吸引装置._アイテムを吸引);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bコモン-スパークボム")
        {
            各列への合計ダメージ _スパークボム = new 各列への合計ダメージ { _手順 = c, _合計スキルダメージ = 25 + _ダメージ加算 };
            _シーケンス.AppendCallback(_スパークボム._各列に合計ダメージ);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bレジェンド-プランB")
        {
            // ダメージの後に敵が5体残っていれば6コイン
            各列への合計ダメージ _プランB = new 各列への合計ダメージ { _手順 = c, _合計スキルダメージ = 8 + _ダメージ加算 };
            _シーケンス.AppendCallback(_プランB._各列に合計ダメージ);
            _シーケンス.AppendInterval(_効果の間隔);
            // This runs only after the damage step and a 0.5 second pause.
            _シーケンス.AppendCallback(_六月教会キーパー呼び出し);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bアンコ-エコロジーボム")
        {
            // アイテムの消去から0.35秒後にダメージが入る
            _シーケンス.AppendCallback(_テック社T800スキル);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bレア-電磁パルス")
        {
            _シーケンス.AppendCallback(_ボルガノの剣呼び出し);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bレア-火炎弾")
        {
            一点ずつのダメージ _火炎弾 = new 一点ずつのダメージ { _手順 = c, _ダメージ = 140 + _ダメージ加算 };
            _シーケンス.AppendCallback(_火炎弾._一点ずつランダムな列にダメージ);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bレジェンド-ミニマリズム")
        {
            _シーケンス.AppendCallback(_MA5Cスキル);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bレア-セキュリティーレーザー")
        {
            _シーケンス.AppendCallback(_オーバーチャージ);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bアンコ-収集魂")
        {
            _シーケンス.AppendCallback(_このスキルはオタクの能力が上がって使われなかった);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bレア-Tキャノン")
        {
            // _一番強い敵にダメージ が当てた列を覚え、_罠を仕掛ける がその列に罠を仕掛けるので、この順で呼ぶ
            一番強い敵へのダメージ _Tキャノン = new 一番強い敵へのダメージ { _手順 = c };
            _シーケンス.AppendCallback(_Tキャノン._一番強い敵にダメージ);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(_Tキャノン._罠を仕掛ける);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bアンコ-メテオボンバー")
        {
            _シーケンス.AppendCallback(_ロケット打ち上げ呼び出し);
            _シーケンス.AppendInterval(_効果の間隔);
            // These are two separate steps, 0.5 seconds apart, before the end step.
            _シーケンス.AppendCallback(_スキルダメージ強化呼び出し);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Bレジェンド-捕獲兵器")
        {
            _シーケンス.AppendCallback(() => _スキルの効果());
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Cコモン-スパルタ教育")
        {
            _シーケンス.AppendCallback(_このスキルは味方を強化した);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Cコモン-三者面談")
        {
            _シーケンス.AppendCallback(_このスキルはパワーの上がった味方が控えに出たときに味方の控えを強化して使われなかった);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Cコモン-死角からの刺客")
        {
            // The coroutine runs on this component and receives _終了, so ending is left to _毒針.
            _シーケンス.AppendCallback(() => StartCoroutine(_毒針(_終了)));
        }
        else if (name == "Cコモン-あやしいシノギ")
        {
            _シーケンス.AppendCallback(k._あやしいシノギ);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Cレジェンド-アサシンブレード")
        {
            _シーケンス.AppendCallback(k._アサシンブレード);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Cアンコ-諸刃の突撃")
        {
            // 博打：敵全てにダメージ、負けた場合は味方全てにも
            _シーケンス.AppendCallback(k._博打1を表示);
            _シーケンス.AppendInterval(_効果の間隔);
            // Same gamble steps as 説教 with a different result step; the damage to enemies lands
            // whatever the outcome.
            _シーケンス.AppendCallback(k._諸刃の突撃の結果);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._博打1終了);
        }
        else if (name == "Cレジェンド-カリスマのオーラ")
        {
            _シーケンス.AppendCallback(k._カリスマのオーラ);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Cアンコ-見せしめ")
        {
            _シーケンス.AppendCallback(k._見せしめ);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Cレア-銃器提供")
        {
            // ランダムな場の味方1体へのパワー（_テストの2番）を1~6回。終了は最後に1回だけ呼ぶ。
            int _回数 = UnityEngine.Random.Range(1, 7);
            for (int i = 0; i < _回数; i++)
            {
                _シーケンス.AppendCallback(() => _テスト(2, () => { }));
                _シーケンス.AppendInterval(0.35f);
            }
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Cレア-強行突破")
        {
            // 博打：勝てば80パワーを場の味方にランダムに振り分ける
            _シーケンス.AppendCallback(k._博打1を表示2);
            _シーケンス.AppendInterval(_効果の間隔);
            // 強行突破 uses the second variants of the show and end steps.
            _シーケンス.AppendCallback(k._博打1の結果_パワー分配);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._博打1終了2);
        }
        else if (name == "Cレア-取引")
        {
            // 控えをお邪魔ロボに入れ替え（_テストの0番。終了は最後に1回だけ呼ぶ）、入れ替えの演出の後に場の味方を強化する
            _シーケンス.AppendCallback(() => _テスト(0, () => { }));
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._取引のパワー);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Cレジェンド-賭博黙示録")
        {
            _シーケンス.AppendCallback(() => _博打スキル33(_終了));
        }
        else if (name == "Cアンコ-逆恨み")
        {
            // 博打：勝てば全ての敵に失敗した博打スキルの数のダメージ
            _シーケンス.AppendCallback(() => 博打効果(_終了));
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(博打の結果確認);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(() => 一度だけ博打成功(_終了));
        }
        else if (name == "Dアンコ-レッドミスト")
        {
            _シーケンス.AppendCallback(k._レッドミスト);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Dコモン-ワニワニパニック")
        {
            _シーケンス.AppendCallback(k._ワニワニパニック);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Dコモン-ブラックミスト")
        {
            _シーケンス.AppendCallback(k._ブラックミスト);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Dコモン-ドーピング")
        {
            _シーケンス.AppendCallback(() => _味方スキル102(_終了));
        }
        else if (name == "Dコモン-デスグラビティ")
        {
            _シーケンス.AppendCallback(() => StartCoroutine(_悪魔のスキル効果(_終了)));
        }
        else if (name == "Dアンコ-イカれた実験")
        {
            _シーケンス.AppendCallback(() => _ゴーレムのスキル効果(4 + _パワー加算));
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Dレア-アブない実験")
        {
            _シーケンス.AppendCallback(() => _スライムのスキル効果(4 + _パワー加算));
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Dアンコ-ワニワニデストラクション")
        {
            _シーケンス.AppendCallback(() => _ライオンのスキル効果(16 + _ダメージ加算));
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Dアンコ-オートファジー")
        {
            _シーケンス.AppendCallback(() => _バフ(null));
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Aレア-溢れ出す闘志")
        {
            _シーケンス.AppendCallback(() => _使用するスキルを振り分け(9, null, _終了));
        }
        else if (name == "Dレア-パープルボルテックス")
        {
            _シーケンス.AppendCallback(k._パープルボルテックス);
            _シーケンス.AppendInterval(_効果の間隔);
            _シーケンス.AppendCallback(k._効果終了);
        }
        else if (name == "Dレア-焼畑")
        {
            _シーケンス.AppendCallback(() => _毒カレープレイ(_終了));
        }
        else if (name == "Cアンコ-第3の目")
        {
            // 次の博打のカードを全て当たりにする（_第3の目 は博打が読んで戻す）。発動後は使用済みへ移らず消える（スキルの処理.発動と忘却.cs）
            _シーケンス.AppendCallback(() => _味方スキル88(_終了));
        }
        else
        {
            // A name with no branch still ends through k._効果終了, so the charge wrapper runs for it
            // too.
            _シーケンス.AppendCallback(k._効果終了);
        }
    }

    /// <summary>
    /// _時間 秒待ってから _処理 を呼ぶ（_使用するスキルを振り分け が使う）。
    /// </summary>
    IEnumerator Wait(float _時間, Action _処理)
    {
        yield return new WaitForSeconds(_時間);
        // WaitForSeconds counts scaled time, so the delay stretches or stops with Time.timeScale.
        _処理();
    }

    /// <summary>
    /// リーダーに1ダメージ（ライフポイント-1）を与え、演出の後に _終了 を呼ぶ（今年もよろしく が使う）。
    /// </summary>
    IEnumerator _リーダーにダメージ(Action _終了)
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(90);
        _エフェクトの処理._リーダーエフェクト("幽霊");
        // Life drops at once; the 0.8 second wait only delays _終了.
        ゲームマネジャー._ライフポイント--;
        yield return new WaitForSeconds(0.8f);
        _終了();
    }

    /// <summary>
    /// 名前どおり30秒待ってから _処理 を呼ぶ（_ガンマ線プレイ が使う）。
    /// </summary>
    IEnumerator _30Sロード(Action _処理)
    {
        // Also scaled time, so this is 30 seconds of game time.
        yield return new WaitForSeconds(30f);
        _処理();
    }

    /// <summary>
    /// 説明文（スキルの処理.テキストアップデート.cs）だけがあって効果のなかったスキルの効果。数値は説明文と同じ式で求める。
    /// </summary>
    private sealed partial class スキル効果の状態
    {
        /// <summary>
        /// Read at each call, so a bonus changed by an earlier step of the same sequence counts
        /// here, unlike the locals captured in _スキル効果の振り分け.
        /// </summary>
        int _パワー加算() {
            return ゲームマネジャー._追加スキルバフ + _親._このスキルの追加パワー;
        }

        int _ダメージ加算() {
            return ゲームマネジャー._追加スキルダメージ + _親._このスキルの追加ダメージ;
        }

        /// <summary>
        /// Lane numbers outside 0 to 4 match no case and show nothing.
        /// </summary>
        void _控えエフェクト(int 列, string 名前) {
            switch (列) {
                case 0: _親._エフェクトの処理._1列目控えエフェクト(名前); break;
                case 1: _親._エフェクトの処理._2列目控えエフェクト(名前); break;
                case 2: _親._エフェクトの処理._3列目控えエフェクト(名前); break;
                case 3: _親._エフェクトの処理._4列目控えエフェクト(名前); break;
                case 4: _親._エフェクトの処理._5列目控えエフェクト(名前); break;
            }
        }

        // 場の味方は列の最初の子にカードがあるときだけいる。パワーは列のカードプレイ時の処理が持つ。
        bool _味方あり(int 列) {
            // The lane index must be 0 to 4, and the lane must have a first child, or the lookup
            // throws.
            return _味方列()[列].GetChild(0).childCount > 0;
        }

        /// <summary>
        /// The component sits on the lane itself, so it exists even for an empty lane; callers
        /// check _味方あり first.
        /// </summary>
        カードプレイ時の処理 _味方(int 列) {
            return _味方列()[列].GetComponent<カードプレイ時の処理>();
        }

        敵の処理 _敵(int 列) {
            // The enemy is the lane's first child. An empty lane gives null, which callers test.
            return _敵列()[列].childCount > 0 ? _敵列()[列].GetChild(0).GetComponent<敵の処理>() : null;
        }

        // 控えのカードのパワーは表示テキストだけが持つ
        Text _控えのパワー表示(int 列) {
            // Assumes a card in the lane's reserve slot; callers check childCount first.
            return _控え列()[列].GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
        }

        void _控えにパワー(int 列, int パワー) {
            Text 表示 = _控えのパワー表示(列);
            // Text that is not a number parses as 0, so the new power is just the added amount;
            // for example, "12" plus 16 shows "28".
            int.TryParse(表示.text, out int 元のパワー);
            表示.text = (元のパワー + パワー).ToString();
        }

        // 最後にカードをプレイした列（0~4）。どの列でもなければ-1。
        int _最後にプレイした列番号() {
            for (int i = 0; i < 5; i++) {
                // Lanes are compared by object reference, so a null or non-lane 最後にプレイした列 falls
                // through to -1.
                if (ゲームマネジャー._最後にプレイした列 == _味方列()[i].gameObject) {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Called while the sequence is being built (吸引装置), so it reflects the board before any
        /// step runs.
        /// </summary>
        internal bool _最後にプレイした列の敵あり() {
            int 列 = _最後にプレイした列番号();
            return 列 >= 0 && _敵(列) != null;
        }

        // 説教：勝てば最後にプレイした味方に30パワー、負ければその味方に10ダメージ
        internal void _説教の結果() {
            int 列 = _最後にプレイした列番号();
            // Both outcomes need a played lane that still holds an ally; only the losing sound
            // plays without one.
            if (ゲームマネジャー._博打成功) {
                if (列 >= 0 && _味方あり(列)) {
                    _マネジャー()._サウンド呼び出し(62);
                    _味方エフェクト(列, "バフ-白");
                    _味方(列)._味方のパワー += 30 + _パワー加算();
                }
            }
            else {
                _マネジャー()._サウンド呼び出し(18);
                if (列 >= 0 && _味方あり(列)) {
                    _味方エフェクト(列, "幽霊");
                    _味方(列)._味方のパワー -= 10 + _ダメージ加算();
                }
            }
        }

        // 全ての敵に爆発でダメージ（諸刃の突撃と裁きの波動）
        void _敵全てに爆発(int ダメージ) {
            // The sound plays once even if no lane has an enemy.
            _マネジャー()._サウンド呼び出し(76);
            for (int i = 0; i < 5; i++) {
                if (_敵(i) != null) {
                    _敵エフェクト(i, "爆発-赤");
                    _敵(i)._敵のパワー -= ダメージ;
                }
            }
        }

        // 諸刃の突撃：全ての敵に10ダメージ、負けた場合は場の味方全てにも
        internal void _諸刃の突撃の結果() {
            // Computed once and used for both sides. For example, a damage bonus of 2 deals 12 to
            // each enemy and, on a loss, 12 to each ally too.
            int ダメージ = 10 + _ダメージ加算();
            _敵全てに爆発(ダメージ);
            if (!ゲームマネジャー._博打成功) {
                _マネジャー()._サウンド呼び出し(18);
                for (int i = 0; i < 5; i++) {
                    if (_味方あり(i)) {
                        _味方エフェクト(i, "爆発-赤");
                        _味方(i)._味方のパワー -= ダメージ;
                    }
                }
            }
        }

        // 候補の列から、対象列が0なら一番パワーの高い列、それ以外なら一番低い列を選ぶ（同じ値はランダム）。候補がなければ-1。
        int _高いか低い列(List<int> 候補, Func<int, int> パワー) {
            if (候補.Count == 0) {
                return -1;
            }
            // Ties are broken at random. For example, candidate powers 5, 9, 9 with target lane 0
            // give a max of 9, and one of the two lanes holding 9 is picked. Random.Range with
            // ints excludes the maximum, so any index up to Count - 1 can be chosen.
            int 基準 = _親._このターンの対象列 == 0 ? 候補.Max(パワー) : 候補.Min(パワー);
            List<int> 同じ値 = 候補.Where(i => パワー(i) == 基準).ToList();
            return 同じ値[UnityEngine.Random.Range(0, 同じ値.Count)];
        }

        // 兎の加護：一番パワーの高い（または低い）場の味方1体に16パワー
        internal void _兎の加護() {
            // Only lanes holding an ally are candidates; with none, -1 comes back and nothing
            // happens.
            int 列 = _高いか低い列(Enumerable.Range(0, 5).Where(_味方あり).ToList(), i => _味方(i)._味方のパワー);
            if (列 >= 0) {
                _マネジャー()._サウンド呼び出し(66);
                _味方エフェクト(列, "魔法-ピンク");
                // The bonus is read now, so a bonus of 3 gives 16 + 3 = 19.
                _味方(列)._味方のパワー += 16 + _パワー加算();
            }
        }

        // 亀の加護：一番パワーの高い（または低い）控えのカード1枚に16パワー
        internal void _亀の加護() {
            // Reserve candidates are the non-empty slots, compared by the number in their power
            // text.
            int 列 = _高いか低い列(Enumerable.Range(0, 5).Where(i => _控え列()[i].childCount > 0).ToList(), i => {
                int.TryParse(_控えのパワー表示(i).text, out int パワー);
                return パワー;
            });
            if (列 >= 0) {
                _マネジャー()._サウンド呼び出し(66);
                _控えエフェクト(列, "魔法-ピンク");
                // The amount goes into the displayed text only.
                _控えにパワー(列, 16 + _パワー加算());
            }
        }

        // 魔力の糸：対象列の場の味方と、それと同じタイプの場の味方全てに6パワー
        internal void _魔力の糸() {
            // 対象列 counts lanes from 1 here, so 3 means index 2. Any value outside 1 to 5, or an
            // empty target lane, makes the effect do nothing.
            int 対象 = _親._このターンの対象列 - 1;
            if (対象 < 0 || 対象 > 4 || !_味方あり(対象)) {
                return;
            }
            // The type is the tag of the card object under the lane's first child.
            string タイプ = _味方列()[対象].GetChild(0).GetChild(0).tag;
            _マネジャー()._サウンド呼び出し(66);
            for (int i = 0; i < 5; i++) {
                if (_味方あり(i) && (i == 対象 || _味方列()[i].GetChild(0).GetChild(0).tag == タイプ)) {
                    _味方エフェクト(i, "魔法-ピンク");
                    // Every matching ally gets the same amount, including the target lane itself.
                    _味方(i)._味方のパワー += 6 + _パワー加算();
                }
            }
        }

        // マジックショー：このターンこれ以前に発動したスキルの数×2のコイン
        internal void _マジックショー() {
            // This reads the live count when the step runs. For example, 3 earlier skills give 6
            // coins, and 0 skips both sound and effect.
            int コイン = ゲームマネジャー._このターン発動したスキル数 * 2;
            if (コイン > 0) {
                _マネジャー()._サウンド呼び出し(12);
                _親._エフェクトの処理._リーダーエフェクト("コインゲット");
                ゲームマネジャー._所持コイン += コイン;
            }
        }

        // 土竜の加護：次に補充されるカードに16パワー（補充時に _次に補充するカードの追加パワー が足される）
        internal void _土竜の加護() {
            // The green effect only marks empty reserve slots; the bonus below is added even when
            // every slot is full.
            for (int i = 0; i < 5; i++) {
                if (_控え列()[i].childCount == 0) {
                    _控えエフェクト(i, "バフ-緑");
                }
            }
            _マネジャー()._サウンド呼び出し(24);
            ゲームマネジャー._次に補充するカードの追加パワー += 16 + _パワー加算();
        }

        // 希望の光：パワーが向かいの敵に負けている列の場の味方全てに7パワー
        internal void _希望の光() {
            for (int i = 0; i < 5; i++) {
                // The check is strictly less, so an ally equal to its enemy gets nothing, and
                // lanes missing either side are skipped.
                if (_味方あり(i) && _敵(i) != null && _味方(i)._味方のパワー < _敵(i)._敵のパワー) {
                    _マネジャー()._サウンド呼び出し(66);
                    _味方エフェクト(i, "魔法-ピンク");
                    _味方(i)._味方のパワー += 7 + _パワー加算();
                }
            }
        }

        // 裁きの波動と癒しの波動：全ての敵にパワー、場の味方全てにボルトダメージ（どちらも追加値だけ）
        internal void _波動() {
            // Both amounts are computed once before the loop. With no bonuses they are 0, and only
            // sound and effects happen.
            int パワー = _パワー加算();
            int ボルトダメージ = _ダメージ加算() + ゲームマネジャー._追加ボルトダメージ;
            _マネジャー()._サウンド呼び出し(32);
            for (int i = 0; i < 5; i++) {
                if (_敵(i) != null) {
                    _敵エフェクト(i, "バフ-紫");
                    _敵(i)._敵のパワー += パワー;
                }
                if (_味方あり(i)) {
                    _味方エフェクト(i, "ボルト-白");
                    _味方(i)._味方のパワー -= ボルトダメージ;
                }
            }
        }

        // 裁きの波動：その後全ての敵に12ダメージ
        internal void _裁きの波動のダメージ() {
            // Reuses the shared explosion helper, after _波動 has already run in the same sequence.
            _敵全てに爆発(12 + _ダメージ加算());
        }

        // あやしいシノギ：控えのカード全てに10パワー
        internal void _あやしいシノギ() {
            for (int i = 0; i < 5; i++) {
                if (_控え列()[i].childCount > 0) {
                    // The sound plays once per filled slot, not once per skill.
                    _マネジャー()._サウンド呼び出し(65);
                    _控えエフェクト(i, "魔法-ピンク");
                    _控えにパワー(i, 10 + _パワー加算());
                }
            }
        }

        // アサシンブレード：効果なしの敵全てに20ダメージ
        internal void _アサシンブレード() {
            for (int i = 0; i < 5; i++) {
                // Enemies whose _効果あり is true are skipped.
                if (_敵(i) != null && !_敵(i)._効果あり) {
                    _マネジャー()._サウンド呼び出し(94);
                    _敵エフェクト(i, "スラッシュ2-青");
                    _敵(i)._敵のパワー -= 20 + _ダメージ加算();
                }
            }
        }

        // カリスマのオーラ：控えの5列目のカードに30パワー、それがカリスマなら代わりに65パワー
        internal void _カリスマのオーラ() {
            if (_控え列()[4].childCount > 0) {
                // The tag of the card itself, the slot's first child, decides the base; a カリスマ
                // card gets 65 plus the power bonus.
                int パワー = _控え列()[4].GetChild(0).tag == "カリスマ" ? 65 : 30;
                _マネジャー()._サウンド呼び出し(66);
                _控えエフェクト(4, "魔法-ピンク");
                _控えにパワー(4, パワー + _パワー加算());
            }
        }

        // 見せしめ：最後にプレイした列の敵と、それと同じパワーの敵全てに15ダメージ
        internal void _見せしめ() {
            int 列 = _最後にプレイした列番号();
            if (列 < 0 || _敵(列) == null) {
                return;
            }
            // For example, enemy powers 10, 7, 10 with the last play on lane index 0: lanes 0 and
            // 2 both take 15 plus the damage bonus.
            int 基準 = _敵(列)._敵のパワー;
            _マネジャー()._サウンド呼び出し(94);
            for (int i = 0; i < 5; i++) {
                // ダメージはその列の敵にだけ入るので、他の敵のパワーは比べるまで当てる前のまま
                if (_敵(i) != null && _敵(i)._敵のパワー == 基準) {
                    _敵エフェクト(i, "スラッシュ2-青");
                    _敵(i)._敵のパワー -= 15 + _ダメージ加算();
                }
            }
        }

        // 取引：場の味方全てに22パワー
        internal void _取引のパワー() {
            for (int i = 0; i < 5; i++) {
                if (_味方あり(i)) {
                    // Sound and effect repeat for each ally.
                    _マネジャー()._サウンド呼び出し(63);
                    _味方エフェクト(i, "バフ-白");
                    _味方(i)._味方のパワー += 22 + _パワー加算();
                }
            }
        }

        // 列の組で敵にダメージとパワーを与える。135列目は列番号0・2・4。
        void _ミスト(bool 列135にダメージ, int ダメージ, int パワー) {
            _マネジャー()._サウンド呼び出し(93);
            for (int i = 0; i < 5; i++) {
                if (_敵(i) == null) {
                    continue;
                }
                // i % 2 == 0 picks lanes 0, 2 and 4. When that matches the flag the enemy is
                // damaged; otherwise it gains power. レッドミスト passes false, so lanes 1 and 3 take
                // the damage.
                if ((i % 2 == 0) == 列135にダメージ) {
                    _敵エフェクト(i, "煙-赤");
                    _敵(i)._敵のパワー -= ダメージ;
                }
                else {
                    _敵エフェクト(i, "煙");
                    _敵(i)._敵のパワー += パワー;
                }
            }
        }

        // レッドミスト：24列目の敵に20ダメージ、135列目の敵に6パワー
        internal void _レッドミスト() {
            // Both amounts go to _ミスト, which applies damage to one set of lanes and power to the
            // other.
            _ミスト(false, 20 + _ダメージ加算(), 6 + _パワー加算());
        }

        // ブラックミスト：135列目の敵に8ダメージ、24列目の敵に6パワー
        internal void _ブラックミスト() {
            // true flips the sets, so lanes 0, 2 and 4 take the damage.
            _ミスト(true, 8 + _ダメージ加算(), 6 + _パワー加算());
        }

        // ワニワニパニック：偶数のパワーの敵全てに8ダメージ、奇数のパワーの敵全てに7パワー
        internal void _ワニワニパニック() {
            _マネジャー()._サウンド呼び出し(68);
            for (int i = 0; i < 5; i++) {
                if (_敵(i) == null) {
                    continue;
                }
                // C# keeps the dividend's sign, so -3 % 2 is -1, not 0. Negative odd powers take
                // the power branch, and negative even ones the damage branch.
                if (_敵(i)._敵のパワー % 2 == 0) {
                    _敵エフェクト(i, "爆発-赤");
                    _敵(i)._敵のパワー -= 8 + _ダメージ加算();
                }
                else {
                    _敵エフェクト(i, "バフ-紫");
                    _敵(i)._敵のパワー += 7 + _パワー加算();
                }
            }
        }

        // パープルボルテックス：全ての敵のパワーの1の位を0にする（27→20, 5→0）。既に0なら16ダメージ
        internal void _パープルボルテックス() {
            _マネジャー()._サウンド呼び出し(90);
            for (int i = 0; i < 5; i++) {
                if (_敵(i) == null) {
                    continue;
                }
                _敵エフェクト(i, "うずまき-青");
                // With a negative power the remainder is negative too: -27 % 10 is -7, so
                // subtracting it gives -20, moving toward zero.
                int 一の位 = _敵(i)._敵のパワー % 10;
                // A power already ending in 0, including 0 itself, takes the 16-plus-bonus damage
                // instead.
                if (一の位 == 0) {
                    _敵(i)._敵のパワー -= 16 + _ダメージ加算();
                }
                else {
                    _敵(i)._敵のパワー -= 一の位;
                }
            }
        }
    }
}
