/*
 * Runs an event panel where the player either takes one of four randomly drawn skills or declines
 * for credit points. On Start, and only under the game screen parent, it pauses every tween and
 * marks selection as active. With fewer than 6 credit points it swaps itself for a fallback event.
 * Otherwise it fills four slots with distinct skill cards from the tier one step above the event's
 * own tier. The learn and decline handlers set _選択終了 and go through _イベント終了, which resumes tweens,
 * fades the panel, resets the shared static flags on ゲームマネジャー and then destroys this object.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class 秘伝書を盗むことにした : MonoBehaviour
{
    [SerializeField] ゲームマネジャー _ゲームマネジャー; //ゲームマネジャー

    [SerializeField] セーブとロードの処理 _セーブとロードの処理; //セーブとロードの処理

    [SerializeField] GameObject _背景; //非表示ボタン呼び出し用

    [SerializeField] Text _表示テキスト; //上と同じ

    [SerializeField] Transform _非表示ボタン; //ボタンを非表示にするボタン

    [SerializeField] スキルの生成 _スキルの生成; //スキルの準備

    [SerializeField] Transform _選択スキル0; //選択肢1

    [SerializeField] Transform _選択スキル1; //選択肢2

    [SerializeField] Transform _選択スキル2; //選択肢3

    [SerializeField] Transform _選択スキル3; //選択肢4

    [SerializeField] Transform _スキル情報一覧; //スキルの情報の一覧

    [SerializeField] Transform _スキル一覧; //未使用のスキルの一覧

    [SerializeField] Transform _未使用スキル一覧; //未使用スキルの一覧

    /// <summary>
    /// Set only by the credit-points &gt;= 6 branch of Start, and the learn handlers read their
    /// names to find the matching full skill in _スキル一覧, so those handlers need Start to have filled
    /// them.
    /// </summary>
    GameObject _1つ目のスキル, _2つ目のスキル, _3つ目のスキル, _4つ目のスキル; //4つの選択肢を保存

    [SerializeField] Transform _イベント一覧; //イベントの一覧

    [SerializeField] Transform _ゲーム画面; //イベントの呼び出し先

    /// <summary>
    /// Once set by a learn or decline handler it is never cleared in this class, so all later
    /// learn, decline and hover calls on this object do nothing.
    /// </summary>
    bool _選択終了; //ボタンの連打を防ぐため

    /// <summary>
    /// Toggles the panel between full size and a 0.1425 scale, with the label text following the
    /// locale ("ja" gets Japanese, any other locale gets English). Both branches compare localScale
    /// exactly, so a press during the 0.1 s scale tween matches neither branch and only plays the
    /// sound.
    /// </summary>
    public void _イベント非表示()
    {
        _ゲームマネジャー._サウンド呼び出し(6);

        if (_背景.transform.localScale == Vector3.one)
        {
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _表示テキスト.text = "表示";
            }
            else
            {
                _表示テキスト.text = "Maximize";
            }
        }
        else if (_背景.transform.localScale == new Vector3(0.1425f, 0.1425f, 0.1425f))
        {
            // Restoring to full size is allowed only when nothing is being processed or a skill
            // activation is running; otherwise the press only plays the sound.
            if (!ゲームマネジャー._処理中 || ゲームマネジャー._スキル発動中)
            {
                _背景.transform.DOScale(Vector3.one, 0.1f);

                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _表示テキスト.text = "非表示";
                }
                else
                {
                    _表示テキスト.text = "Minimize";
                }
            }
        }
    }

    /// <summary>
    /// Ends the event: resumes the tweens that Start paused and sets _イベント終了中 at once, so the learn
    /// and decline guards reject further presses while the fade runs.
    /// </summary>
    void _イベント終了()
    {
        DOTween.PlayAll(); //全てのDO Tweenのアニメーションを再生

        ゲームマネジャー._イベント終了中 = true; //イベント終了中はtrue

        // An effect-triggered call sets _処理中 instead of regenerating skills; a normal call
        // regenerates them through _スキル準備.
        if (ゲームマネジャー._効果によるイベント呼び出し) //SECRETボタンを押したことによる呼び出しだったら
        {
            ゲームマネジャー._処理中 = true; //処理中はtrue
        }
        else //ゲーム画面の右の選択肢を押したことによる呼び出しだったら
        {
            _スキルの生成._スキル準備(); //スキルの再生成
        }

        // Fades this object's CanvasGroup to alpha 0 over 0.5 s, then runs the cleanup callback,
        // so the object needs a CanvasGroup component.
        Sequence _ = DOTween.Sequence();

        _.Play();

        _.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f));

        _.AppendCallback(() =>
        {
            // Saving happens only for normal calls, and it runs before the flags below are
            // cleared.
            if (!ゲームマネジャー._効果によるイベント呼び出し) //SECRETボタンを押したことによる呼び出しでなかったら
            {
                _セーブとロードの処理._セーブ();
            }

            ゲームマネジャー._選択中 = false; //選択中はfalse

            ゲームマネジャー._イベント終了中 = false; //イベント終了中はfalse

            ゲームマネジャー._効果によるイベント呼び出し = false; //効果による呼び出しはfalse

            // Destruction is deferred to the end of the fade, which is why callers can still use
            // this object's fields after _イベント終了 returns.
            Destroy(gameObject);
        });
    }

    void Start()
    {
        // An instance whose parent is not named "ゲーム画面" does nothing in Start, so it shows no
        // choices.
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);

            ゲームマネジャー._選択中 = true; //選択中はtrue

            DOTween.PauseAll(); //全てのDO Tweenのアニメーションを一時停止

            // Candidate info cards for the four slots, collected by tier below.
            List<GameObject> リスト = new List<GameObject>();

            //所持スキル3未満ならば
            if (ゲームマネジャー._信用ポイント < 6)
            {
                //コモンイベントならば
                if (name == "コモンイベント27")
                {
                    // The replacement event is created under _ゲーム画面 at its local origin, and this
                    // object is destroyed without resuming tweens or clearing _選択中.
                    var _ = Instantiate(_イベント一覧.Find("コモンイベント17").gameObject, _ゲーム画面, false); //発生させるイベントを生成

                    _.name = _.name.Replace("(Clone)", ""); //名前をもとに戻す

                    _.transform.localPosition = Vector3.zero; //場所を整える

                    Destroy(gameObject); //自身を破壊
                }
                //アンコイベントならば
                else if (name == "アンコイベント28")
                {
                    var _ = Instantiate(_イベント一覧.Find("アンコイベント18").gameObject, _ゲーム画面, false); //発生させるイベントを生成

                    _.name = _.name.Replace("(Clone)", ""); //名前をもとに戻す

                    _.transform.localPosition = Vector3.zero; //場所を整える

                    Destroy(gameObject); //自身を破壊
                }
                //レアイベントならば
                else if (name == "レアイベント27")
                {
                    var _ = Instantiate(_イベント一覧.Find("レアイベント16").gameObject, _ゲーム画面, false); //発生させるイベントを生成

                    _.name = _.name.Replace("(Clone)", ""); //名前をもとに戻す

                    _.transform.localPosition = Vector3.zero; //場所を整える

                    Destroy(gameObject); //自身を破壊
                }
            }
            else //所持スキル3以上ならば
            {
                //コモンイベントならば
                if (name == "コモンイベント27")
                {
                    //スキル情報一覧からアンコを含む名前を持つやつをリストへ格納
                    foreach (Transform 情報 in _スキル情報一覧)
                    {
                        // Contains is a substring test, so any info card whose name holds アンコ
                        // anywhere qualifies; a コモン event offers the tier above it.
                        if (情報.name.Contains("アンコ"))
                        {
                            リスト.Add(情報.gameObject);
                        }
                    }
                }
                //アンコイベントならば
                else if (name == "アンコイベント28")
                {
                    //スキル情報一覧からレアを含む名前を持つやつをリストへ格納
                    foreach (Transform 情報 in _スキル情報一覧)
                    {
                        // An アンコ event offers cards whose names contain レア.
                        if (情報.name.Contains("レア"))
                        {
                            リスト.Add(情報.gameObject);
                        }
                    }
                }
                //レアイベントならば
                else if (name == "レアイベント27")
                {
                    //スキル情報一覧からレジェンドを含む名前を持つやつをリストへ格納
                    foreach (Transform 情報 in _スキル情報一覧)
                    {
                        // A レア event offers cards whose names contain レジェンド.
                        if (情報.name.Contains("レジェンド"))
                        {
                            リスト.Add(情報.gameObject);
                        }
                    }
                }

                // The int overload of Random.Range excludes its upper bound, and each pick is
                // removed afterwards, so the four picks are distinct. The list needs at least four
                // entries: with 5 candidates the picks come from 5, 4, 3 and then 2 entries.
                int _ = Random.Range(0, リスト.Count); //リストの番号を指定

                // Passing false keeps the card's local layout relative to the slot instead of its
                // world position.
                _1つ目のスキル = Instantiate(リスト[_], _選択スキル0, false); //_選択スキル0にスキルを生成

                // Stripping "(Clone)" matters because the Find calls below and the learn handler
                // look up the child of _スキル一覧 by this exact name.
                _1つ目のスキル.name = _1つ目のスキル.name.Replace("(Clone)", ""); //名前をもとに戻す

                // The card's name and effect text, and their font sizes, are copied from the
                // matching entry's "フレーム" children in _スキル一覧.
                Text スキル名テキスト = _スキル一覧.transform.Find(_1つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>(); //スキル名を覚えておく
                Text _スキル名 = _1つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>(); //上と同じ
                _スキル名.text = スキル名テキスト.text; //上と同じ
                _スキル名.fontSize = スキル名テキスト.fontSize; //上と同じ

                Text スキル効果テキスト = _スキル一覧.transform.Find(_1つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>(); //スキル効果を覚えておく
                Text _効果テキスト = _1つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>(); //上と同じ
                _効果テキスト.text = スキル効果テキスト.text; //上と同じ
                _効果テキスト.fontSize = スキル効果テキスト.fontSize; //上と同じ

                // Removing the chosen index keeps the next draw from repeating this skill.
                リスト.RemoveAt(_); //使ったスキルを消す

                _ = Random.Range(0, リスト.Count); //リストの番号を指定

                _2つ目のスキル = Instantiate(リスト[_], _選択スキル1, false); //_選択スキル1にスキルを生成

                _2つ目のスキル.name = _2つ目のスキル.name.Replace("(Clone)", ""); //名前をもとに戻す

                スキル名テキスト = _スキル一覧.transform.Find(_2つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>(); //スキル名を覚えておく
                _スキル名 = _2つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>(); //上と同じ
                _スキル名.text = スキル名テキスト.text; //上と同じ
                _スキル名.fontSize = スキル名テキスト.fontSize; //上と同じ

                スキル効果テキスト = _スキル一覧.transform.Find(_2つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>(); //スキル効果を覚えておく
                _効果テキスト = _2つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>(); //上と同じ
                _効果テキスト.text = スキル効果テキスト.text; //上と同じ
                _効果テキスト.fontSize = スキル効果テキスト.fontSize; //上と同じ

                リスト.RemoveAt(_); //使ったスキルを消す

                _ = Random.Range(0, リスト.Count); //リストの番号を指定

                _3つ目のスキル = Instantiate(リスト[_], _選択スキル2, false); //_選択スキル2にスキルを生成

                _3つ目のスキル.name = _3つ目のスキル.name.Replace("(Clone)", ""); //名前をもとに戻す

                スキル名テキスト = _スキル一覧.transform.Find(_3つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>(); //スキル名を覚えておく
                _スキル名 = _3つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>(); //上と同じ
                _スキル名.text = スキル名テキスト.text; //上と同じ
                _スキル名.fontSize = スキル名テキスト.fontSize; //上と同じ

                スキル効果テキスト = _スキル一覧.transform.Find(_3つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>(); //スキル効果を覚えておく
                _効果テキスト = _3つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>(); //上と同じ
                _効果テキスト.text = スキル効果テキスト.text; //上と同じ
                _効果テキスト.fontSize = スキル効果テキスト.fontSize; //上と同じ

                リスト.RemoveAt(_); //使ったスキルを消す

                _ = Random.Range(0, リスト.Count); //リストの番号を指定

                _4つ目のスキル = Instantiate(リスト[_], _選択スキル3, false); //_選択スキル3にスキルを生成

                _4つ目のスキル.name = _4つ目のスキル.name.Replace("(Clone)", ""); //名前をもとに戻す

                スキル名テキスト = _スキル一覧.transform.Find(_4つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>(); //スキル名を覚えておく
                _スキル名 = _4つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>(); //上と同じ
                _スキル名.text = スキル名テキスト.text; //上と同じ
                _スキル名.fontSize = スキル名テキスト.fontSize; //上と同じ

                スキル効果テキスト = _スキル一覧.transform.Find(_4つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>(); //スキル効果を覚えておく
                _効果テキスト = _4つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>(); //上と同じ
                _効果テキスト.text = スキル効果テキスト.text; //上と同じ
                _効果テキスト.fontSize = スキル効果テキスト.fontSize; //上と同じ

                リスト.RemoveAt(_); //使ったスキルを消す
            }
        }
    }

    /// <summary>
    /// Learns slot 0: spends 6 credit points, clamped at 0 (8 becomes 2, 4 becomes 0), then grows
    /// the slot and ends the event. It then places a full copy of the skill from _スキル一覧 into
    /// _未使用スキル一覧. That copy still works after _イベント終了 because destruction waits for the 0.5 s fade.
    /// </summary>
    public void _1つ目を習得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            ゲームマネジャー._信用ポイント -= 6; //3スキル習得したので

            if (ゲームマネジャー._信用ポイント <= 0)
            {
                ゲームマネジャー._信用ポイント = 0; //マイナスにならないように
            }

            _ゲームマネジャー._サウンド呼び出し(9);

            // Set before _イベント終了 so a second click in the same frame is rejected by the guard
            // above.
            _選択終了 = true; //ボタンの連打を防ぐ

            // The 2x grow plays alongside the 0.5 s fade.
            _選択スキル0.DOScale(2, 0.5f); //アニメーション

            _イベント終了();

            var _ = Instantiate(_スキル一覧.transform.Find(_1つ目のスキル.name).gameObject, _未使用スキル一覧, false); //未使用スキルの一覧にスキルを生成

            // The copy's name is cleaned of "(Clone)" the same way as the cards.
            _.gameObject.name = _.gameObject.name.Replace("(Clone)", "");
        }
    }

    /// <summary>
    /// Same as _1つ目を習得, using slot 1 and _2つ目のスキル.
    /// </summary>
    public void _2つ目を習得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            ゲームマネジャー._信用ポイント -= 6; //3スキル習得したので

            if (ゲームマネジャー._信用ポイント <= 0)
            {
                ゲームマネジャー._信用ポイント = 0; //マイナスにならないように
            }

            _ゲームマネジャー._サウンド呼び出し(9);

            _選択終了 = true; //ボタンの連打を防ぐ

            _選択スキル1.DOScale(2, 0.5f); //アニメーション

            _イベント終了();

            var _ = Instantiate(_スキル一覧.transform.Find(_2つ目のスキル.name).gameObject, _未使用スキル一覧, false); //未使用スキルの一覧にスキルを生成

            _.gameObject.name = _.gameObject.name.Replace("(Clone)", "");
        }
    }

    /// <summary>
    /// Same as _1つ目を習得, using slot 2 and _3つ目のスキル.
    /// </summary>
    public void _3つ目を習得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            ゲームマネジャー._信用ポイント -= 6; //3スキル習得したので

            if (ゲームマネジャー._信用ポイント <= 0)
            {
                ゲームマネジャー._信用ポイント = 0; //マイナスにならないように
            }

            _ゲームマネジャー._サウンド呼び出し(9);

            _選択終了 = true; //ボタンの連打を防ぐ

            _選択スキル2.DOScale(2, 0.5f); //アニメーション

            _イベント終了();

            var _ = Instantiate(_スキル一覧.transform.Find(_3つ目のスキル.name).gameObject, _未使用スキル一覧, false); //未使用スキルの一覧にスキルを生成

            _.gameObject.name = _.gameObject.name.Replace("(Clone)", "");
        }
    }

    /// <summary>
    /// Same as _1つ目を習得, using slot 3 and _4つ目のスキル.
    /// </summary>
    public void _4つ目を習得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            ゲームマネジャー._信用ポイント -= 6; //3スキル習得したので

            if (ゲームマネジャー._信用ポイント <= 0)
            {
                ゲームマネジャー._信用ポイント = 0; //マイナスにならないように
            }

            _ゲームマネジャー._サウンド呼び出し(9);

            _選択終了 = true; //ボタンの連打を防ぐ

            _選択スキル3.DOScale(2, 0.5f); //アニメーション

            _イベント終了();

            var _ = Instantiate(_スキル一覧.transform.Find(_4つ目のスキル.name).gameObject, _未使用スキル一覧, false); //未使用スキルの一覧にスキルを生成

            _.gameObject.name = _.gameObject.name.Replace("(Clone)", "");
        }
    }

    /// <summary>
    /// Hover feedback grows the slot to 1.075 in 0.05 s with sound 8; it is ignored after a choice
    /// so it cannot cancel the 2x grow.
    /// </summary>
    public void _1つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);

            _選択スキル0.DOScale(1.075f, 0.05f); //アニメーション
        }
    }

    /// <summary>
    /// Returns slot 0 to scale 1, and is also ignored after a choice.
    /// </summary>
    public void _1つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択スキル0.DOScale(1, 0.05f); //アニメーション
        }
    }

    /// <summary>
    /// Same hover grow for slot 1.
    /// </summary>
    public void _2つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);

            _選択スキル1.DOScale(1.075f, 0.05f); //アニメーション
        }
    }

    /// <summary>
    /// Same return to scale 1 for slot 1.
    /// </summary>
    public void _2つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択スキル1.DOScale(1, 0.05f); //アニメーション
        }
    }

    /// <summary>
    /// Same hover grow for slot 2.
    /// </summary>
    public void _3つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);

            _選択スキル2.DOScale(1.075f, 0.05f); //アニメーション
        }
    }

    /// <summary>
    /// Same return to scale 1 for slot 2.
    /// </summary>
    public void _3つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択スキル2.DOScale(1, 0.05f); //アニメーション
        }
    }

    /// <summary>
    /// Same hover grow for slot 3.
    /// </summary>
    public void _4つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);

            _選択スキル3.DOScale(1.075f, 0.05f); //アニメーション
        }
    }

    /// <summary>
    /// Same return to scale 1 for slot 3.
    /// </summary>
    public void _4つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択スキル3.DOScale(1, 0.05f); //アニメーション
        }
    }

    /// <summary>
    /// Declining adds credit points based on this event's own name, with no upper clamp. For
    /// example, a レアイベント27 at 5 points ends with 9.
    /// </summary>
    public void _盗まない()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(15);

            _選択終了 = true; //ボタンの連打を防ぐ

            // コモン gives +2, アンコ +3, レア +4, and any other name falls back to +2.
            if (name.Contains("コモン"))
            {
                ゲームマネジャー._信用ポイント += 2; //信用ポイント加算
            }
            else if (name.Contains("アンコ"))
            {
                ゲームマネジャー._信用ポイント += 3; //信用ポイント加算
            }
            else if (name.Contains("レア"))
            {
                ゲームマネジャー._信用ポイント += 4; //信用ポイント加算
            }
            else
            {
                ゲームマネジャー._信用ポイント += 2; //信用ポイント加算
            }

            // Ending the event works the same whether the player learned or declined, including
            // the save on normal calls.
            _イベント終了();
        }
    }
}
