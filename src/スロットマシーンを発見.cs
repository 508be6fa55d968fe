/*
 * Runs a coin-betting popup event. When it is spawned under the game screen, it pauses all tweens
 * and marks a choice as pending. It then either swaps itself for another event when fewer than 6
 * coins are held, or decides the win or loss in advance from its own name. A bet button deducts
 * the stake and plays a fade sequence to the WIN or LOSE panel, crediting double the stake on a
 * win; the decline button grants credit points instead. Every choice path ends in _イベント終了, which
 * resumes tweens, saves unless the event came from an effect, clears the shared flags and destroys
 * the popup.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Localization.Settings;
using DG.Tweening;

public class スロットマシーンを発見 : MonoBehaviour
{
    //ゲームマネジャーを含むオブジェクト
    [SerializeField] private ゲームマネジャー _ゲームマネジャー = default;
    //セーブとロードを含むオブジェクト
    [SerializeField] private セーブとロードの処理 _セーブとロードの処理 = default;

    //背景オブジェクト
    [SerializeField] private GameObject _背景 = default;
    //モードボタン内のテキスト
    [SerializeField] private Text _表示テキスト = default;

    //非表示ボタンのTrans
    [SerializeField] private Transform _非表示ボタン = default;

    //スキル生成のスクリプト
    [SerializeField] private スキルの生成 _スキルの生成 = default;

    //選択時画面のTrans
    [SerializeField] private Transform _選択時画面 = default;
    //選択後画面WINのTrans
    [SerializeField] private Transform _選択後画面WIN = default;
    //選択後画面LOSEのTrans
    [SerializeField] private Transform _選択後画面LOSE = default;

    //イベント一覧のTrans
    [SerializeField] private Transform _イベント一覧 = default;

    //ゲーム画面のTrans
    [SerializeField] private Transform _ゲーム画面 = default;



    /// <summary>
    /// Decided once in Start, before any button is pressed. If Start skips the roll because the
    /// parent is not named ゲーム画面, it stays false and every bet leads to the LOSE panel.
    /// </summary>
    private bool _成功;
    /// <summary>
    /// Set by the first accepted button press, so later clicks, including a different bet, are
    /// ignored. Nothing here resets it before the popup is destroyed.
    /// </summary>
    private bool _選択終了;

    //クリックイベント//

    //背景最小化
    public void _イベント非表示()
    {
        // Toggles the background between scale 1 and 0.1425 over 0.1 s and relabels the mode
        // button for the selected locale. While the tween runs, the scale matches neither branch,
        // so a click mid-animation only plays the sound.
        _ゲームマネジャー._サウンド呼び出し(6);
        if (_背景.transform.localScale == Vector3.one)
        {
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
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
            // Restoring is allowed only when no processing is under way or a skill is active;
            // otherwise the popup stays minimized and the label keeps its text.
            if (ゲームマネジャー._処理中 == false || ゲームマネジャー._スキル発動中 == true)
            {
                _背景.transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f);
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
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


    //処理//
    //処理終了
    private void _イベント終了()
    {
        // Resumes the tweens that Start paused. Raising _イベント終了中 makes every button handler's
        // guard fail during the 0.5 s fade-out.
        DOTween.PlayAll();
        ゲームマネジャー._イベント終了中 = true;
        // An effect-triggered event hands control back by setting _処理中; a normal one calls _スキル準備
        // instead.
        if (ゲームマネジャー._効果によるイベント呼び出し == true)
        {
            ゲームマネジャー._処理中 = true;
        }
        else
        {
            _スキルの生成._スキル準備();
        }

        Sequence s = DOTween.Sequence();
        //盤面を戻す
        s.Play()
            .Append(GetComponent<CanvasGroup>().DOFade(0f, 0.5f));

        // Runs after the fade. The flag is read here before it is cleared below, so clearing it
        // earlier would make effect-triggered events save too. All three shared flags are reset
        // before the popup is destroyed.
        s.AppendCallback(() =>
        {
            if (ゲームマネジャー._効果によるイベント呼び出し == false)
            {
                _セーブとロードの処理._セーブ();
            }
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;
            Destroy(this.gameObject);
        });
    }

    private void Start()
    {
        //ダイスの使用によるイベント表示か
        if (this.transform.parent.name == "ゲーム画面")
        {
            // Only a popup placed directly under ゲーム画面 sets itself up: it claims the selection
            // state and pauses every running tween until _イベント終了 resumes them.
            _ゲームマネジャー._サウンド呼び出し(34);
            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();
            //手持ちのコインが6枚未満ならイベントが発生しなくなる
            if (ゲームマネジャー._所持コイン < 6)
            {
                // The replacement depends on this popup's own name: コモンイベント16 becomes コモンイベント15,
                // アンコイベント17 becomes アンコイベント16, and any other name becomes レアイベント14. Each is cloned
                // from _イベント一覧 into _ゲーム画面.
                GameObject オブジェクト;
                if (this.name == "コモンイベント16")
                {
                    オブジェクト = Instantiate(_イベント一覧.Find("コモンイベント15").gameObject, _ゲーム画面, false);
                }
                else if (this.name == "アンコイベント17")
                {
                    オブジェクト = Instantiate(_イベント一覧.Find("アンコイベント16").gameObject, _ゲーム画面, false);
                }
                else
                {
                    オブジェクト = Instantiate(_イベント一覧.Find("レアイベント14").gameObject, _ゲーム画面, false);
                }
                // Instantiate appends "(Clone)"; removing it keeps the object's name equal to its
                // list entry, which name comparisons like those in this Start depend on.
                オブジェクト.name = オブジェクト.name.Replace("(Clone)", "");
                オブジェクト.transform.localPosition = Vector3.zero;
                // Destroy only takes effect at the end of the frame, so the return is what stops
                // the success roll from running on the discarded popup.
                Destroy(this.gameObject);
                return;
            }

            //成功確率//
            if (this.name == "コモンイベント16")
            {
                // Range(0, 10) yields 0–9 and values 0–5 win, a 6 in 10 chance.
                int _成功確率 = UnityEngine.Random.Range(0, 10);
                if (_成功確率 <= 5)
                {
                    _成功 = true;
                }
                else
                {
                    _成功 = false;
                }
            }
            else if (this.name == "アンコイベント17")
            {
                // Range(0, 4) yields 0–3 and only 0 loses, a 3 in 4 win chance.
                int _成功確率 = UnityEngine.Random.Range(0, 4);
                if (_成功確率 == 0)
                {
                    _成功 = false;
                }
                else
                {
                    _成功 = true;
                }
            }
            else
            {
                // Any other name loses only on 0 out of 0–9, a 9 in 10 win chance.
                int _成功確率 = UnityEngine.Random.Range(0, 10);
                if (_成功確率 == 0)
                {
                    _成功 = false;
                }
                else
                {
                    _成功 = true;
                }
            }
        }
    }

    //2コイン
    public void _2コインを入れる()
    {
        // Accepted once per popup and not while an ending fade runs. The stake is taken at once,
        // and a win adds the payout of 4 in a later callback, so a 2-coin bet nets +2 on a win and
        // −2 on a loss.
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(17);
            _選択終了 = true;
            //手持ちコイン消費
            ゲームマネジャー._所持コイン -= 2;

            // Timeline: a 0.25 s pause, then a 0.5 s fade of the choice panel and hide button
            // together, then a 0.35 s fade-in of the result panel, then 1.75 s before _イベント終了,
            // about 2.85 s in all.
            Sequence s = DOTween.Sequence();
            //盤面を戻す
            s.Play()
                .AppendInterval(0.25f)
                .Append(_選択時画面.GetComponent<CanvasGroup>().DOFade(0f, 0.5f))
                .Join(_非表示ボタン.GetComponent<CanvasGroup>().DOFade(0f, 0.5f));

            if (_成功 == true)
            {
                s.Append(_選択後画面WIN.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                s.AppendCallback(() =>
                {
                    // Only the win path deactivates the faded panel and button; on a loss they
                    // stay active at zero alpha until the popup is destroyed.
                    _選択時画面.gameObject.SetActive(false);
                    _非表示ボタン.gameObject.SetActive(false);
                    ゲームマネジャー._所持コイン += 4;
                });
                s.AppendInterval(1.75f);
                s.AppendCallback(() =>
                {
                    _イベント終了();
                });
            }
            else
            {
                s.Append(_選択後画面LOSE.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                s.AppendInterval(1.75f);
                s.AppendCallback(() =>
                {
                    _イベント終了();
                });
            }

        }
    }

    //4コイン
    public void _4コインを入れる()
    {
        // Same flow as the 2-coin bet with a stake of 4 and a payout of 8: a win nets +4, a loss
        // −4.
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(17);
            _選択終了 = true;
            //手持ちコイン消費
            ゲームマネジャー._所持コイン -= 4;

            Sequence s = DOTween.Sequence();
            //盤面を戻す
            s.Play()
                .AppendInterval(0.25f)
                .Append(_選択時画面.GetComponent<CanvasGroup>().DOFade(0f, 0.5f))
                .Join(_非表示ボタン.GetComponent<CanvasGroup>().DOFade(0f, 0.5f));

            if (_成功 == true)
            {
                s.Append(_選択後画面WIN.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                s.AppendCallback(() =>
                {
                    _選択時画面.gameObject.SetActive(false);
                    _非表示ボタン.gameObject.SetActive(false);
                    ゲームマネジャー._所持コイン += 8;
                });
                s.AppendInterval(1.75f);
                s.AppendCallback(() =>
                {
                    _イベント終了();
                });
            }
            else
            {
                s.Append(_選択後画面LOSE.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                s.AppendInterval(1.75f);
                s.AppendCallback(() =>
                {
                    _イベント終了();
                });
            }
        }
    }

    //6コイン
    public void _6コインを入れる()
    {
        // Stake 6, payout 12: a net +6 or −6. Start's 6-coin minimum covers this stake as long as
        // the coin count has not dropped since.
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(17);
            _選択終了 = true;
            //手持ちコイン消費
            ゲームマネジャー._所持コイン -= 6;

            Sequence s = DOTween.Sequence();
            //盤面を戻す
            s.Play()
                .AppendInterval(0.25f)
                .Append(_選択時画面.GetComponent<CanvasGroup>().DOFade(0f, 0.5f))
                .Join(_非表示ボタン.GetComponent<CanvasGroup>().DOFade(0f, 0.5f));

            if (_成功 == true)
            {
                s.Append(_選択後画面WIN.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                s.AppendCallback(() =>
                {
                    _選択時画面.gameObject.SetActive(false);
                    _非表示ボタン.gameObject.SetActive(false);
                    ゲームマネジャー._所持コイン += 12;
                });
                s.AppendInterval(1.75f);
                s.AppendCallback(() =>
                {
                    _イベント終了();
                });
            }
            else
            {
                s.Append(_選択後画面LOSE.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                s.AppendInterval(1.75f);
                s.AppendCallback(() =>
                {
                    _イベント終了();
                });
            }
        }
    }

    //購入しない
    public void _購入しない()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            // Declining costs nothing and shows no result panel. It adds credit points by name: 1
            // for コモンイベント16, 2 for アンコイベント17 and 3 for any other name.
            _ゲームマネジャー._サウンド呼び出し(15);
            _選択終了 = true;
            if (this.name == "コモンイベント16")
            {
                ゲームマネジャー._信用ポイント += 1;
            }
            else if (this.name == "アンコイベント17")
            {
                ゲームマネジャー._信用ポイント += 2;
            }
            else
            {
                ゲームマネジャー._信用ポイント += 3;
            }

            _イベント終了();
        }
    }
}
