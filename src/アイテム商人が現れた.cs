/*
 * Runs a one-shot shop event that offers four randomly drawn items, charges discounted coin
 * prices, and tears itself down after a purchase or a skip. Start pauses every running tween. It
 * fills a pool from the children of _アイテム情報一覧 by rarity substrings chosen by this object's name.
 * It places four distinct picks under the four anchors and fixes each slot's price and
 * affordability flag. A purchase method or the skip method then changes the static coin count and
 * calls _イベント終了. That method resumes tweens, fades the canvas, optionally saves, resets the shared
 * static flags on ゲームマネジャー, and destroys the object.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;

public class アイテム商人が現れた : MonoBehaviour
{
    /// <summary>
    /// Scene instance used only to play sounds; every piece of shared game state in this file is
    /// read and written through static members of the ゲームマネジャー type instead.
    /// </summary>
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    /// <summary>
    /// Its save is requested only in the end-of-event callback, and only when the event was not
    /// raised by an effect.
    /// </summary>
    [SerializeField] private セーブとロードの処理 _セーブとロードの処理;

    /// <summary>
    /// Toggled by _イベント非表示 between full scale one and the reduced scale 0.1425; both states are
    /// recognised by comparing against exactly these two scales.
    /// </summary>
    [SerializeField] private GameObject _背景;
    /// <summary>
    /// Label of the toggle button, rewritten on each toggle to name the action the next tap will
    /// perform, in Japanese or English by locale.
    /// </summary>
    [SerializeField] private Text _表示テキスト;

    /// <summary>
    /// Receives a _スキル準備 call when a normally started event ends; for effect-started events this
    /// call is replaced by raising the static processing flag.
    /// </summary>
    [SerializeField] private スキルの生成 _スキルの生成;

    /// <summary>
    /// Anchors for the four offers: Start instantiates one item under each, hover tweens move them
    /// between 0.9 and 1, and a purchase grows the chosen one to 2.
    /// </summary>
    [SerializeField] private Transform _選択肢1;
    [SerializeField] private Transform _選択肢2;
    [SerializeField] private Transform _選択肢3;
    [SerializeField] private Transform _選択肢4;

    /// <summary>
    /// Catalogue of purchasable objects, looked up by exact direct-child name when an offer is
    /// bought, so its child names must match those in _アイテム情報一覧.
    /// </summary>
    [SerializeField] private Transform _アイテム一覧;
    /// <summary>
    /// Source pool for the offers; entries are selected by whether their names contain a rarity
    /// substring such as コモン, アンコ, レア or レジェンド.
    /// </summary>
    [SerializeField] private Transform _アイテム情報一覧;
    /// <summary>
    /// Parent that receives the bought item; the new copy is moved to the first sibling position.
    /// </summary>
    [SerializeField] private Transform _アイテムスロット;

    /// <summary>
    /// One price label per slot, filled once in Start with either the price or a not-enough-coins
    /// message.
    /// </summary>
    [SerializeField] private Text _1つ目の価格;
    [SerializeField] private Text _2つ目の価格;
    [SerializeField] private Text _3つ目の価格;
    [SerializeField] private Text _4つ目の価格;

    /// <summary>
    /// Offer copies placed under the anchors; after "(Clone)" is stripped, their names are the keys
    /// the purchase methods pass to Find on _アイテム一覧.
    /// </summary>
    private Transform _1つ目のアイテム;
    private Transform _2つ目のアイテム;
    private Transform _3つ目のアイテム;
    private Transform _4つ目のアイテム;

    /// <summary>
    /// Per-slot prices fixed in Start as a base price minus the static coin discount, clamped at
    /// zero, then subtracted from the coin count on purchase.
    /// </summary>
    private int _割引後価格1;
    private int _割引後価格2;
    private int _割引後価格3;
    private int _割引後価格4;

    /// <summary>
    /// Set in Start when the coin count is below that slot's price and never cleared, so
    /// affordability is judged once, at the moment the event opens.
    /// </summary>
    private bool _1つ目購入不可;
    private bool _2つ目購入不可;
    private bool _3つ目購入不可;
    private bool _4つ目購入不可;

    /// <summary>
    /// Latch set by the first purchase or skip; it blocks further purchases, the skip and all hover
    /// scaling from then on.
    /// </summary>
    private bool _選択終了;

    /// <summary>
    /// Toggles the event panel between full size and minimized. A tap during the 0.1 s scale tween
    /// matches neither exact scale, so it only plays the sound. Unity's Vector3 equality tolerates
    /// tiny float error, which lets a finished tween count as equal.
    /// </summary>
    public void _イベント非表示()
    {
        //効果音
        _ゲームマネジャー._サウンド呼び出し(6);

        // Minimizing is always allowed. The early return keeps this call from also reaching the
        // restore check below.
        if (_背景.transform.localScale == Vector3.one)
        {
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);

            // Any locale other than Japanese gets the English label.
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _表示テキスト.text = "表示";
            }
            else
            {
                _表示テキスト.text = "Maximize";
            }
            return;
        }

        // Restoring is allowed only from the exact minimized scale, and only while the game is not
        // busy or while a skill is firing, per the static flags checked next.
        if (_背景.transform.localScale == new Vector3(0.1425f, 0.1425f, 0.1425f))
        {
            // Example: with _処理中 true and _スキル発動中 false the panel stays minimized, and the tap
            // only plays the sound.
            if (!ゲームマネジャー._処理中 || ゲームマネジャー._スキル発動中)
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

    /// <summary>
    /// Closes the event in a fixed order. It resumes paused tweens and raises the shared ending
    /// flag at once. It fades the canvas over half a second. Only after the fade does it save,
    /// clear the static flags and destroy this object.
    /// </summary>
    private void _イベント終了()
    {
        // Resumes the tweens that Start paused with PauseAll, so the rest of the game animates
        // again while this panel fades.
        DOTween.PlayAll();

        // Raised before the fade so the purchase and skip guards, which read this static flag,
        // reject any tap during the half-second fade.
        ゲームマネジャー._イベント終了中 = true;

        // For an event raised by an effect, the game is marked as processing instead of preparing
        // skills; the end callback also skips the save for that case.
        if (ゲームマネジャー._効果によるイベント呼び出し)
        {
            ゲームマネジャー._処理中 = true;
        }
        else
        {
            _スキルの生成._スキル準備();
        }

        // Built and played here so the fade runs regardless of the pause applied in Start.
        Sequence s = DOTween.Sequence();
        s.Play();

        // Fades the CanvasGroup that must sit on this same object to zero alpha over 0.5 s; the
        // callback appended next waits for the fade to finish.
        s.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f));

        // Runs once after the fade; it holds the remaining teardown.
        s.AppendCallback(() =>
        {
            // The effect flag is still read here before it is cleared below; moving the reset
            // earlier would make effect-started events save as well.
            if (!ゲームマネジャー._効果によるイベント呼び出し)
            {
                _セーブとロードの処理._セーブ();
            }

            // Clearing these static flags hands control back to the game; leaving any of them set
            // would carry into whatever runs next.
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;
            // Destroying the object ends the event; any buttons on it stop responding with it.
            Destroy(gameObject);
        });
    }

    // Start is called before the first frame update
    void Start()
    {
        //DOTween停止
        if (transform.parent.name == "ゲーム画面")
        {
            // Set-up happens only when the parent is named ゲーム画面; under any other parent, Start
            // leaves the selecting flag, the tweens, the offers and the labels untouched. It marks
            // the game as selecting and pauses every running tween. It then fills the four offers
            // and prices in the branch that matches this object's name. When no branch matches,
            // the offers stay unset and every price keeps its default of zero.
            _ゲームマネジャー._サウンド呼び出し(34);

            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();

            // In the single-tier events the pool holds only コモン entries, so every price is the
            // same base of 3 minus the discount and can be fixed before drawing.
            if (name == "コモンイベント3")
            {
                // Collects every direct child of _アイテム情報一覧 whose name contains the tier substring;
                // the pool must hold at least four entries for the four draws below.
                List<Transform> アイテム情報 = new List<Transform>();

                foreach (Transform item in _アイテム情報一覧)
                {
                    if (item.name.Contains("コモン"))
                    {
                        アイテム情報.Add(item);
                    }
                }

                // Example: a discount of 1 gives 3 − 1 = 2 coins; a discount of 5 gives −2, which
                // the clamp turns into 0, a free item.
                _割引後価格1 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格1 <= 0)
                {
                    _割引後価格1 = 0;
                }

                _割引後価格2 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格2 <= 0)
                {
                    _割引後価格2 = 0;
                }

                _割引後価格3 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格3 <= 0)
                {
                    _割引後価格3 = 0;
                }

                _割引後価格4 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格4 <= 0)
                {
                    _割引後価格4 = 0;
                }

                // Unity's integer Random.Range excludes the upper bound, so the index always falls
                // inside the current pool.
                int 乱数 = Random.Range(0, アイテム情報.Count);

                _1つ目のアイテム = Instantiate(アイテム情報[乱数], _選択肢1, false);
                // Stripping the suffix Instantiate adds turns a name like X(Clone) back into X,
                // the name the purchase methods look up in _アイテム一覧.
                _1つ目のアイテム.name = _1つ目のアイテム.name.Replace("(Clone)", "");

                // Removing the drawn entry makes the four offers distinct; each later draw picks
                // from a pool one entry smaller.
                アイテム情報.RemoveAt(乱数);

                int 乱数2 = Random.Range(0, アイテム情報.Count);

                _2つ目のアイテム = Instantiate(アイテム情報[乱数2], _選択肢2, false);
                _2つ目のアイテム.name = _2つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数2);

                int 乱数3 = Random.Range(0, アイテム情報.Count);

                _3つ目のアイテム = Instantiate(アイテム情報[乱数3], _選択肢3, false);
                _3つ目のアイテム.name = _3つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数3);

                int 乱数4 = Random.Range(0, アイテム情報.Count);

                _4つ目のアイテム = Instantiate(アイテム情報[乱数4], _選択肢4, false);
                _4つ目のアイテム.name = _4つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数4);
            }
            else if (name == "アンコイベント3")
            {
                List<Transform> アイテム情報 = new List<Transform>();

                foreach (Transform item in _アイテム情報一覧)
                {
                    if (item.name.Contains("アンコ"))
                    {
                        アイテム情報.Add(item);
                    }
                }

                _割引後価格1 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格1 <= 0)
                {
                    _割引後価格1 = 0;
                }

                _割引後価格2 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格2 <= 0)
                {
                    _割引後価格2 = 0;
                }

                _割引後価格3 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格3 <= 0)
                {
                    _割引後価格3 = 0;
                }

                _割引後価格4 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格4 <= 0)
                {
                    _割引後価格4 = 0;
                }

                int 乱数 = Random.Range(0, アイテム情報.Count);

                _1つ目のアイテム = Instantiate(アイテム情報[乱数], _選択肢1, false);
                _1つ目のアイテム.name = _1つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数);

                int 乱数2 = Random.Range(0, アイテム情報.Count);

                _2つ目のアイテム = Instantiate(アイテム情報[乱数2], _選択肢2, false);
                _2つ目のアイテム.name = _2つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数2);

                int 乱数3 = Random.Range(0, アイテム情報.Count);

                _3つ目のアイテム = Instantiate(アイテム情報[乱数3], _選択肢3, false);
                _3つ目のアイテム.name = _3つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数3);

                int 乱数4 = Random.Range(0, アイテム情報.Count);

                _4つ目のアイテム = Instantiate(アイテム情報[乱数4], _選択肢4, false);
                _4つ目のアイテム.name = _4つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数4);
            }
            else if (name == "レアイベント3")
            {
                List<Transform> アイテム情報 = new List<Transform>();

                foreach (Transform item in _アイテム情報一覧)
                {
                    if (item.name.Contains("レア"))
                    {
                        アイテム情報.Add(item);
                    }
                }

                _割引後価格1 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格1 <= 0)
                {
                    _割引後価格1 = 0;
                }

                _割引後価格2 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格2 <= 0)
                {
                    _割引後価格2 = 0;
                }

                _割引後価格3 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格3 <= 0)
                {
                    _割引後価格3 = 0;
                }

                _割引後価格4 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格4 <= 0)
                {
                    _割引後価格4 = 0;
                }

                int 乱数 = Random.Range(0, アイテム情報.Count);

                _1つ目のアイテム = Instantiate(アイテム情報[乱数], _選択肢1, false);
                _1つ目のアイテム.name = _1つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数);

                int 乱数2 = Random.Range(0, アイテム情報.Count);

                _2つ目のアイテム = Instantiate(アイテム情報[乱数2], _選択肢2, false);
                _2つ目のアイテム.name = _2つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数2);

                int 乱数3 = Random.Range(0, アイテム情報.Count);

                _3つ目のアイテム = Instantiate(アイテム情報[乱数3], _選択肢3, false);
                _3つ目のアイテム.name = _3つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数3);

                int 乱数4 = Random.Range(0, アイテム情報.Count);

                _4つ目のアイテム = Instantiate(アイテム情報[乱数4], _選択肢4, false);
                _4つ目のアイテム.name = _4つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数4);
            }
            else if (name == "レジェンドイベント3")
            {
                List<Transform> アイテム情報 = new List<Transform>();

                foreach (Transform item in _アイテム情報一覧)
                {
                    if (item.name.Contains("レジェンド"))
                    {
                        アイテム情報.Add(item);
                    }
                }

                _割引後価格1 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格1 <= 0)
                {
                    _割引後価格1 = 0;
                }

                _割引後価格2 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格2 <= 0)
                {
                    _割引後価格2 = 0;
                }

                _割引後価格3 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格3 <= 0)
                {
                    _割引後価格3 = 0;
                }

                _割引後価格4 = 3 - ゲームマネジャー._コイン割引;
                if (_割引後価格4 <= 0)
                {
                    _割引後価格4 = 0;
                }

                int 乱数 = Random.Range(0, アイテム情報.Count);

                _1つ目のアイテム = Instantiate(アイテム情報[乱数], _選択肢1, false);
                _1つ目のアイテム.name = _1つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数);

                int 乱数2 = Random.Range(0, アイテム情報.Count);

                _2つ目のアイテム = Instantiate(アイテム情報[乱数2], _選択肢2, false);
                _2つ目のアイテム.name = _2つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数2);

                int 乱数3 = Random.Range(0, アイテム情報.Count);

                _3つ目のアイテム = Instantiate(アイテム情報[乱数3], _選択肢3, false);
                _3つ目のアイテム.name = _3つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数3);

                int 乱数4 = Random.Range(0, アイテム情報.Count);

                _4つ目のアイテム = Instantiate(アイテム情報[乱数4], _選択肢4, false);
                _4つ目のアイテム.name = _4つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数4);
            }
            else if (name == "コモンイベント4")
            {
                List<Transform> アイテム情報 = new List<Transform>();

                foreach (Transform item in _アイテム情報一覧)
                {
                    // The pool takes entries whose names contain either コモン or アンコ, so the four
                    // draws can mix the two tiers.
                    if (item.name.Contains("コモン") || item.name.Contains("アンコ"))
                    {
                        アイテム情報.Add(item);
                    }
                }

                int 乱数 = Random.Range(0, アイテム情報.Count);

                _1つ目のアイテム = Instantiate(アイテム情報[乱数], _選択肢1, false);
                _1つ目のアイテム.name = _1つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数);

                int 乱数2 = Random.Range(0, アイテム情報.Count);

                _2つ目のアイテム = Instantiate(アイテム情報[乱数2], _選択肢2, false);
                _2つ目のアイテム.name = _2つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数2);

                int 乱数3 = Random.Range(0, アイテム情報.Count);

                _3つ目のアイテム = Instantiate(アイテム情報[乱数3], _選択肢3, false);
                _3つ目のアイテム.name = _3つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数3);

                int 乱数4 = Random.Range(0, アイテム情報.Count);

                _4つ目のアイテム = Instantiate(アイテム情報[乱数4], _選択肢4, false);
                _4つ目のアイテム.name = _4つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数4);

                // Checks run in order and the first matching substring decides the base: コモン costs
                // 3 and アンコ costs 5 here.
                if (_1つ目のアイテム.name.Contains("コモン"))
                {
                    _割引後価格1 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格1 <= 0)
                    {
                        _割引後価格1 = 0;
                    }
                }
                else if (_1つ目のアイテム.name.Contains("アンコ"))
                {
                    // Example: a discount of 2 prices an アンコ item at 5 − 2 = 3 and a コモン item at 3
                    // − 2 = 1.
                    _割引後価格1 = 5 - ゲームマネジャー._コイン割引;
                    if (_割引後価格1 <= 0)
                    {
                        _割引後価格1 = 0;
                    }
                }


                if (_2つ目のアイテム.name.Contains("コモン"))
                {
                    _割引後価格2 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格2 <= 0)
                    {
                        _割引後価格2 = 0;
                    }
                }
                else if (_2つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格2 = 5 - ゲームマネジャー._コイン割引;
                    if (_割引後価格2 <= 0)
                    {
                        _割引後価格2 = 0;
                    }
                }


                if (_3つ目のアイテム.name.Contains("コモン"))
                {
                    _割引後価格3 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格3 <= 0)
                    {
                        _割引後価格3 = 0;
                    }
                }
                else if (_3つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格3 = 5 - ゲームマネジャー._コイン割引;
                    if (_割引後価格3 <= 0)
                    {
                        _割引後価格3 = 0;
                    }
                }


                if (_4つ目のアイテム.name.Contains("コモン"))
                {
                    _割引後価格4 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格4 <= 0)
                    {
                        _割引後価格4 = 0;
                    }
                }
                else if (_4つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格4 = 5 - ゲームマネジャー._コイン割引;
                    if (_割引後価格4 <= 0)
                    {
                        _割引後価格4 = 0;
                    }
                }

                // Every price is at zero or above from here, so a coin count of zero or more
                // always passes the comparison for a free item.
                if (_割引後価格1 <= 0)
                {
                    _割引後価格1 = 0;
                }
                if (_割引後価格2 <= 0)
                {
                    _割引後価格2 = 0;
                }
                if (_割引後価格3 <= 0)
                {
                    _割引後価格3 = 0;
                }
                if (_割引後価格4 <= 0)
                {
                    _割引後価格4 = 0;
                }
            }
            else if (name == "アンコイベント4")
            {
                List<Transform> アイテム情報 = new List<Transform>();

                foreach (Transform item in _アイテム情報一覧)
                {
                    if (item.name.Contains("コモン") || item.name.Contains("アンコ"))
                    {
                        アイテム情報.Add(item);
                    }
                }

                int 乱数 = Random.Range(0, アイテム情報.Count);

                _1つ目のアイテム = Instantiate(アイテム情報[乱数], _選択肢1, false);
                _1つ目のアイテム.name = _1つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数);

                int 乱数2 = Random.Range(0, アイテム情報.Count);

                _2つ目のアイテム = Instantiate(アイテム情報[乱数2], _選択肢2, false);
                _2つ目のアイテム.name = _2つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数2);

                int 乱数3 = Random.Range(0, アイテム情報.Count);

                _3つ目のアイテム = Instantiate(アイテム情報[乱数3], _選択肢3, false);
                _3つ目のアイテム.name = _3つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数3);

                int 乱数4 = Random.Range(0, アイテム情報.Count);

                _4つ目のアイテム = Instantiate(アイテム情報[乱数4], _選択肢4, false);
                _4つ目のアイテム.name = _4つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数4);

                // Example: a discount of 1 makes a コモン item free (1 − 1 = 0) and an アンコ item cost
                // 2.
                if (_1つ目のアイテム.name.Contains("コモン"))
                {
                    _割引後価格1 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格1 <= 0)
                    {
                        _割引後価格1 = 0;
                    }
                }
                else if (_1つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格1 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格1 <= 0)
                    {
                        _割引後価格1 = 0;
                    }
                }


                if (_2つ目のアイテム.name.Contains("コモン"))
                {
                    _割引後価格2 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格2 <= 0)
                    {
                        _割引後価格2 = 0;
                    }
                }
                else if (_2つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格2 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格2 <= 0)
                    {
                        _割引後価格2 = 0;
                    }
                }


                if (_3つ目のアイテム.name.Contains("コモン"))
                {
                    _割引後価格3 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格3 <= 0)
                    {
                        _割引後価格3 = 0;
                    }
                }
                else if (_3つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格3 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格3 <= 0)
                    {
                        _割引後価格3 = 0;
                    }
                }


                if (_4つ目のアイテム.name.Contains("コモン"))
                {
                    _割引後価格4 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格4 <= 0)
                    {
                        _割引後価格4 = 0;
                    }
                }
                else if (_4つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格4 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格4 <= 0)
                    {
                        _割引後価格4 = 0;
                    }
                }

                if (_割引後価格1 <= 0)
                {
                    _割引後価格1 = 0;
                }
                if (_割引後価格2 <= 0)
                {
                    _割引後価格2 = 0;
                }
                if (_割引後価格3 <= 0)
                {
                    _割引後価格3 = 0;
                }
                if (_割引後価格4 <= 0)
                {
                    _割引後価格4 = 0;
                }
            }
            else if (name == "アンコイベント5")
            {
                List<Transform> アイテム情報 = new List<Transform>();

                foreach (Transform item in _アイテム情報一覧)
                {
                    if (item.name.Contains("コモン") || item.name.Contains("アンコ") || item.name.Contains("レア"))
                    {
                        アイテム情報.Add(item);
                    }
                }

                int 乱数 = Random.Range(0, アイテム情報.Count);

                _1つ目のアイテム = Instantiate(アイテム情報[乱数], _選択肢1, false);
                _1つ目のアイテム.name = _1つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数);

                int 乱数2 = Random.Range(0, アイテム情報.Count);

                _2つ目のアイテム = Instantiate(アイテム情報[乱数2], _選択肢2, false);
                _2つ目のアイテム.name = _2つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数2);

                int 乱数3 = Random.Range(0, アイテム情報.Count);

                _3つ目のアイテム = Instantiate(アイテム情報[乱数3], _選択肢3, false);
                _3つ目のアイテム.name = _3つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数3);

                int 乱数4 = Random.Range(0, アイテム情報.Count);

                _4つ目のアイテム = Instantiate(アイテム情報[乱数4], _選択肢4, false);
                _4つ目のアイテム.name = _4つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数4);

                // The base follows the drawn name in the order コモン, アンコ, レア, with the first match
                // winning. Example: a discount of 3 gives 0, 0 and 2 coins.
                if (_1つ目のアイテム.name.Contains("コモン"))
                {
                    _割引後価格1 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格1 <= 0)
                    {
                        _割引後価格1 = 0;
                    }
                }
                else if (_1つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格1 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格1 <= 0)
                    {
                        _割引後価格1 = 0;
                    }
                }
                else if (_1つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格1 = 5 - ゲームマネジャー._コイン割引;
                    if (_割引後価格1 <= 0)
                    {
                        _割引後価格1 = 0;
                    }
                }

                if (_2つ目のアイテム.name.Contains("コモン"))
                {
                    _割引後価格2 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格2 <= 0)
                    {
                        _割引後価格2 = 0;
                    }
                }
                else if (_2つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格2 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格2 <= 0)
                    {
                        _割引後価格2 = 0;
                    }
                }
                else if (_2つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格2 = 5 - ゲームマネジャー._コイン割引;
                    if (_割引後価格2 <= 0)
                    {
                        _割引後価格2 = 0;
                    }
                }

                if (_3つ目のアイテム.name.Contains("コモン"))
                {
                    _割引後価格3 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格3 <= 0)
                    {
                        _割引後価格3 = 0;
                    }
                }
                else if (_3つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格3 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格3 <= 0)
                    {
                        _割引後価格3 = 0;
                    }
                }
                else if (_3つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格3 = 5 - ゲームマネジャー._コイン割引;
                    if (_割引後価格3 <= 0)
                    {
                        _割引後価格3 = 0;
                    }
                }

                if (_4つ目のアイテム.name.Contains("コモン"))
                {
                    _割引後価格4 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格4 <= 0)
                    {
                        _割引後価格4 = 0;
                    }
                }
                else if (_4つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格4 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格4 <= 0)
                    {
                        _割引後価格4 = 0;
                    }
                }
                else if (_4つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格4 = 5 - ゲームマネジャー._コイン割引;
                    if (_割引後価格4 <= 0)
                    {
                        _割引後価格4 = 0;
                    }
                }

                if (_割引後価格1 <= 0)
                {
                    _割引後価格1 = 0;
                }
                if (_割引後価格2 <= 0)
                {
                    _割引後価格2 = 0;
                }
                if (_割引後価格3 <= 0)
                {
                    _割引後価格3 = 0;
                }
                if (_割引後価格4 <= 0)
                {
                    _割引後価格4 = 0;
                }
            }
            else if (name == "レアイベント4")
            {
                List<Transform> アイテム情報 = new List<Transform>();

                foreach (Transform item in _アイテム情報一覧)
                {
                    if (item.name.Contains("アンコ") || item.name.Contains("レア"))
                    {
                        アイテム情報.Add(item);
                    }
                }

                int 乱数 = Random.Range(0, アイテム情報.Count);

                _1つ目のアイテム = Instantiate(アイテム情報[乱数], _選択肢1, false);
                _1つ目のアイテム.name = _1つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数);

                int 乱数2 = Random.Range(0, アイテム情報.Count);

                _2つ目のアイテム = Instantiate(アイテム情報[乱数2], _選択肢2, false);
                _2つ目のアイテム.name = _2つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数2);

                int 乱数3 = Random.Range(0, アイテム情報.Count);

                _3つ目のアイテム = Instantiate(アイテム情報[乱数3], _選択肢3, false);
                _3つ目のアイテム.name = _3つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数3);

                int 乱数4 = Random.Range(0, アイテム情報.Count);

                _4つ目のアイテム = Instantiate(アイテム情報[乱数4], _選択肢4, false);
                _4つ目のアイテム.name = _4つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数4);

                // Example: a discount of 2 makes an アンコ item free, since −1 is clamped to 0, and a
                // レア item cost 1.
                if (_1つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格1 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格1 <= 0)
                    {
                        _割引後価格1 = 0;
                    }
                }
                else if (_1つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格1 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格1 <= 0)
                    {
                        _割引後価格1 = 0;
                    }
                }


                if (_2つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格2 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格2 <= 0)
                    {
                        _割引後価格2 = 0;
                    }
                }
                else if (_2つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格2 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格2 <= 0)
                    {
                        _割引後価格2 = 0;
                    }
                }


                if (_3つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格3 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格3 <= 0)
                    {
                        _割引後価格3 = 0;
                    }
                }
                else if (_3つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格3 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格3 <= 0)
                    {
                        _割引後価格3 = 0;
                    }
                }


                if (_4つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格4 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格4 <= 0)
                    {
                        _割引後価格4 = 0;
                    }
                }
                else if (_4つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格4 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格4 <= 0)
                    {
                        _割引後価格4 = 0;
                    }
                }

                if (_割引後価格1 <= 0)
                {
                    _割引後価格1 = 0;
                }
                if (_割引後価格2 <= 0)
                {
                    _割引後価格2 = 0;
                }
                if (_割引後価格3 <= 0)
                {
                    _割引後価格3 = 0;
                }
                if (_割引後価格4 <= 0)
                {
                    _割引後価格4 = 0;
                }
            }
            else if (name == "レアイベント5")
            {
                List<Transform> アイテム情報 = new List<Transform>();

                foreach (Transform item in _アイテム情報一覧)
                {
                    if (item.name.Contains("アンコ") || item.name.Contains("レア") || item.name.Contains("レジェンド"))
                    {
                        アイテム情報.Add(item);
                    }
                }

                int 乱数 = Random.Range(0, アイテム情報.Count);

                _1つ目のアイテム = Instantiate(アイテム情報[乱数], _選択肢1, false);
                _1つ目のアイテム.name = _1つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数);

                int 乱数2 = Random.Range(0, アイテム情報.Count);

                _2つ目のアイテム = Instantiate(アイテム情報[乱数2], _選択肢2, false);
                _2つ目のアイテム.name = _2つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数2);

                int 乱数3 = Random.Range(0, アイテム情報.Count);

                _3つ目のアイテム = Instantiate(アイテム情報[乱数3], _選択肢3, false);
                _3つ目のアイテム.name = _3つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数3);

                int 乱数4 = Random.Range(0, アイテム情報.Count);

                _4つ目のアイテム = Instantiate(アイテム情報[乱数4], _選択肢4, false);
                _4つ目のアイテム.name = _4つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数4);

                // Example: a discount of 1 prices the three tiers at 0, 2 and 4 coins.
                if (_1つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格1 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格1 <= 0)
                    {
                        _割引後価格1 = 0;
                    }
                }
                else if (_1つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格1 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格1 <= 0)
                    {
                        _割引後価格1 = 0;
                    }
                }
                else if (_1つ目のアイテム.name.Contains("レジェンド"))
                {
                    _割引後価格1 = 5 - ゲームマネジャー._コイン割引;
                    if (_割引後価格1 <= 0)
                    {
                        _割引後価格1 = 0;
                    }
                }

                if (_2つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格2 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格2 <= 0)
                    {
                        _割引後価格2 = 0;
                    }
                }
                else if (_2つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格2 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格2 <= 0)
                    {
                        _割引後価格2 = 0;
                    }
                }
                else if (_2つ目のアイテム.name.Contains("レジェンド"))
                {
                    _割引後価格2 = 5 - ゲームマネジャー._コイン割引;
                    if (_割引後価格2 <= 0)
                    {
                        _割引後価格2 = 0;
                    }
                }

                if (_3つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格3 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格3 <= 0)
                    {
                        _割引後価格3 = 0;
                    }
                }
                else if (_3つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格3 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格3 <= 0)
                    {
                        _割引後価格3 = 0;
                    }
                }
                else if (_3つ目のアイテム.name.Contains("レジェンド"))
                {
                    _割引後価格3 = 5 - ゲームマネジャー._コイン割引;
                    if (_割引後価格3 <= 0)
                    {
                        _割引後価格3 = 0;
                    }
                }

                if (_4つ目のアイテム.name.Contains("アンコ"))
                {
                    _割引後価格4 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格4 <= 0)
                    {
                        _割引後価格4 = 0;
                    }
                }
                else if (_4つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格4 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格4 <= 0)
                    {
                        _割引後価格4 = 0;
                    }
                }
                else if (_4つ目のアイテム.name.Contains("レジェンド"))
                {
                    _割引後価格4 = 5 - ゲームマネジャー._コイン割引;
                    if (_割引後価格4 <= 0)
                    {
                        _割引後価格4 = 0;
                    }
                }

                if (_割引後価格1 <= 0)
                {
                    _割引後価格1 = 0;
                }
                if (_割引後価格2 <= 0)
                {
                    _割引後価格2 = 0;
                }
                if (_割引後価格3 <= 0)
                {
                    _割引後価格3 = 0;
                }
                if (_割引後価格4 <= 0)
                {
                    _割引後価格4 = 0;
                }
            }
            else if (name == "レジェンドイベント4")
            {
                List<Transform> アイテム情報 = new List<Transform>();

                foreach (Transform item in _アイテム情報一覧)
                {
                    if (item.name.Contains("レア") || item.name.Contains("レジェンド"))
                    {
                        アイテム情報.Add(item);
                    }
                }

                int 乱数 = Random.Range(0, アイテム情報.Count);

                _1つ目のアイテム = Instantiate(アイテム情報[乱数], _選択肢1, false);
                _1つ目のアイテム.name = _1つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数);

                int 乱数2 = Random.Range(0, アイテム情報.Count);

                _2つ目のアイテム = Instantiate(アイテム情報[乱数2], _選択肢2, false);
                _2つ目のアイテム.name = _2つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数2);

                int 乱数3 = Random.Range(0, アイテム情報.Count);

                _3つ目のアイテム = Instantiate(アイテム情報[乱数3], _選択肢3, false);
                _3つ目のアイテム.name = _3つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数3);

                int 乱数4 = Random.Range(0, アイテム情報.Count);

                _4つ目のアイテム = Instantiate(アイテム情報[乱数4], _選択肢4, false);
                _4つ目のアイテム.name = _4つ目のアイテム.name.Replace("(Clone)", "");

                アイテム情報.RemoveAt(乱数4);

                // Example: with no discount a レア item costs 1 and a レジェンド item costs 3; a discount
                // of 1 gives 0 and 2.
                if (_1つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格1 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格1 <= 0)
                    {
                        _割引後価格1 = 0;
                    }
                }
                else if (_1つ目のアイテム.name.Contains("レジェンド"))
                {
                    _割引後価格1 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格1 <= 0)
                    {
                        _割引後価格1 = 0;
                    }
                }


                if (_2つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格2 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格2 <= 0)
                    {
                        _割引後価格2 = 0;
                    }
                }
                else if (_2つ目のアイテム.name.Contains("レジェンド"))
                {
                    _割引後価格2 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格2 <= 0)
                    {
                        _割引後価格2 = 0;
                    }
                }


                if (_3つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格3 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格3 <= 0)
                    {
                        _割引後価格3 = 0;
                    }
                }
                else if (_3つ目のアイテム.name.Contains("レジェンド"))
                {
                    _割引後価格3 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格3 <= 0)
                    {
                        _割引後価格3 = 0;
                    }
                }


                if (_4つ目のアイテム.name.Contains("レア"))
                {
                    _割引後価格4 = 1 - ゲームマネジャー._コイン割引;
                    if (_割引後価格4 <= 0)
                    {
                        _割引後価格4 = 0;
                    }
                }
                else if (_4つ目のアイテム.name.Contains("レジェンド"))
                {
                    _割引後価格4 = 3 - ゲームマネジャー._コイン割引;
                    if (_割引後価格4 <= 0)
                    {
                        _割引後価格4 = 0;
                    }
                }

                if (_割引後価格1 <= 0)
                {
                    _割引後価格1 = 0;
                }
                if (_割引後価格2 <= 0)
                {
                    _割引後価格2 = 0;
                }
                if (_割引後価格3 <= 0)
                {
                    _割引後価格3 = 0;
                }
                if (_割引後価格4 <= 0)
                {
                    _割引後価格4 = 0;
                }
            }

            // Affordability is judged once here against the current static coin count. A slot
            // whose price exceeds it shows the shortage text and is locked by its flag for the
            // rest of the event.
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // Example: holding 2 coins against a price of 3 gives 2 < 3, so slot one is
                // locked; holding exactly 3 passes and shows the price.
                if (ゲームマネジャー._所持コイン < _割引後価格1)
                {
                    _1つ目の価格.text = "コイン不足のため購入不可";
                    _1つ目購入不可 = true;
                }
                else
                {
                    _1つ目の価格.text = "価格：" + _割引後価格1 + "コイン";
                }

                if (ゲームマネジャー._所持コイン < _割引後価格2)
                {
                    _2つ目の価格.text = "コイン不足のため購入不可";
                    _2つ目購入不可 = true;
                }
                else
                {
                    _2つ目の価格.text = "価格：" + _割引後価格2 + "コイン";
                }

                if (ゲームマネジャー._所持コイン < _割引後価格3)
                {
                    _3つ目の価格.text = "コイン不足のため購入不可";
                    _3つ目購入不可 = true;
                }
                else
                {
                    _3つ目の価格.text = "価格：" + _割引後価格3 + "コイン";
                }

                if (ゲームマネジャー._所持コイン < _割引後価格4)
                {
                    _4つ目の価格.text = "コイン不足のため購入不可";
                    _4つ目購入不可 = true;
                }
                else
                {
                    _4つ目の価格.text = "価格：" + _割引後価格4 + "コイン";
                }
            }
            else
            {
                // The English texts mirror the Japanese ones, and the same four flags are set.
                if (ゲームマネジャー._所持コイン < _割引後価格1)
                {
                    _1つ目の価格.text = "Not enough coins!";
                    _1つ目購入不可 = true;
                }
                else
                {
                    _1つ目の価格.text = "Price：" + _割引後価格1 + " Coin";
                }

                if (ゲームマネジャー._所持コイン < _割引後価格2)
                {
                    _2つ目の価格.text = "Not enough coins!";
                    _2つ目購入不可 = true;
                }
                else
                {
                    _2つ目の価格.text = "Price：" + _割引後価格2 + " Coin";
                }

                if (ゲームマネジャー._所持コイン < _割引後価格3)
                {
                    _3つ目の価格.text = "Not enough coins!";
                    _3つ目購入不可 = true;
                }
                else
                {
                    _3つ目の価格.text = "Price：" + _割引後価格3 + " Coin";
                }

                if (ゲームマネジャー._所持コイン < _割引後価格4)
                {
                    _4つ目の価格.text = "Not enough coins!";
                    _4つ目購入不可 = true;
                }
                else
                {
                    _4つ目の価格.text = "Price：" + _割引後価格4 + " Coin";
                }
            }
        }
    }

    /// <summary>
    /// Buys slot one. It latches the choice, grows the offer, deducts its price, and adds a copy of
    /// the matching catalogue object to the item slot. It then starts the end sequence.
    /// </summary>
    public void _1つ目を購入()
    {
        // All three conditions must hold: the event is not already ending, slot one was affordable
        // when Start ran, and nothing has been chosen yet.
        if (!ゲームマネジャー._イベント終了中 && !_1つ目購入不可 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);

            // Latched before anything else, so a second tap on any offer, or on the skip, does
            // nothing.
            _選択終了 = true;

            // The hover methods are blocked by the latch from here, so this grow-to-2 tween is not
            // replaced by a hover scale.
            _選択肢1.DOScale(new Vector3(2f, 2f, 2f), 0.5f);

            // Because the lock compared the coin count with this same price in Start, the
            // deduction cannot push the count below zero unless the count drops after Start.
            ゲームマネジャー._所持コイン -= _割引後価格1;

            // Transform.Find with a plain name searches only direct children of _アイテム一覧, so the
            // catalogue needs a child named exactly like the stripped offer name.
            var gameObject1 = Instantiate(_アイテム一覧.transform.Find(_1つ目のアイテム.name).gameObject, _アイテムスロット, false);
            gameObject1.gameObject.name = gameObject1.gameObject.name.Replace("(Clone)", "");
            // The bought copy becomes the first child of the item slot, ahead of anything already
            // there.
            gameObject1.transform.SetAsFirstSibling();

            // Ending happens in the same call, so the fade begins while the offer is still
            // growing.
            _イベント終了();
        }
    }

    /// <summary>
    /// Buys slot two with the same guard, deduction and catalogue lookup as slot one, using the
    /// slot-two price, offer and flag.
    /// </summary>
    public void _2つ目を購入()
    {
        if (!ゲームマネジャー._イベント終了中 && !_2つ目購入不可 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);

            _選択終了 = true;

            _選択肢2.DOScale(new Vector3(2f, 2f, 2f), 0.5f);

            ゲームマネジャー._所持コイン -= _割引後価格2;

            // The catalogue lookup uses the stripped name of the second offer and returns a direct
            // child with that exact name.
            var gameObject2 = Instantiate(_アイテム一覧.transform.Find(_2つ目のアイテム.name).gameObject, _アイテムスロット, false);
            gameObject2.gameObject.name = gameObject2.gameObject.name.Replace("(Clone)", "");
            gameObject2.transform.SetAsFirstSibling();

            _イベント終了();
        }
    }

    /// <summary>
    /// Buys slot three with the same steps, reading the slot-three price, lock flag and offer name.
    /// </summary>
    public void _3つ目を購入()
    {
        if (!ゲームマネジャー._イベント終了中 && !_3つ目購入不可 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);

            _選択終了 = true;

            _選択肢3.DOScale(new Vector3(2f, 2f, 2f), 0.5f);

            ゲームマネジャー._所持コイン -= _割引後価格3;

            var gameObject3 = Instantiate(_アイテム一覧.transform.Find(_3つ目のアイテム.name).gameObject, _アイテムスロット, false);
            gameObject3.gameObject.name = gameObject3.gameObject.name.Replace("(Clone)", "");
            gameObject3.transform.SetAsFirstSibling();

           _イベント終了();
        }
    }

    /// <summary>
    /// Buys slot four with the same steps, reading the slot-four price, lock flag and offer name.
    /// </summary>
    public void _4つ目を購入()
    {
        if (!ゲームマネジャー._イベント終了中 && !_4つ目購入不可 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);

            _選択終了 = true;

            _選択肢4.DOScale(new Vector3(2f, 2f, 2f), 0.5f);

            ゲームマネジャー._所持コイン -= _割引後価格4;

            var gameObject4 = Instantiate(_アイテム一覧.transform.Find(_4つ目のアイテム.name).gameObject, _アイテムスロット, false);
            gameObject4.gameObject.name = gameObject4.gameObject.name.Replace("(Clone)", "");
            gameObject4.transform.SetAsFirstSibling();

            _イベント終了();
        }
    }

    /// <summary>
    /// Hover enter for slot one raises the anchor from 0.9 to full size over 0.05 s and plays the
    /// hover sound. It is ignored once a choice has been made.
    /// </summary>
    public void _1つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢1.DOScale(new Vector3(1f, 1f, 1f), 0.05f);
        }
    }

    /// <summary>
    /// Hover exit for slot one returns the anchor to 0.9. It is skipped after a choice so it cannot
    /// shrink the chosen offer during its purchase tween.
    /// </summary>
    public void _1つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択肢1.DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.05f);
        }
    }

    /// <summary>
    /// Slot-two hover enter, with the same scale, sound and latch rule as slot one.
    /// </summary>
    public void _2つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢2.DOScale(new Vector3(1f, 1f, 1f), 0.05f);
        }
    }

    /// <summary>
    /// Slot-two hover exit back to 0.9, skipped after a choice.
    /// </summary>
    public void _2つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択肢2.DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.05f);
        }
    }

    /// <summary>
    /// Slot-three hover enter, with the same scale, sound and latch rule.
    /// </summary>
    public void _3つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢3.DOScale(new Vector3(1f, 1f, 1f), 0.05f);
        }
    }

    /// <summary>
    /// Slot-three hover exit back to 0.9, skipped after a choice.
    /// </summary>
    public void _3つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択肢3.DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.05f);
        }
    }

    /// <summary>
    /// Slot-four hover enter, with the same scale, sound and latch rule.
    /// </summary>
    public void _4つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢4.DOScale(new Vector3(1f, 1f, 1f), 0.05f);
        }
    }

    /// <summary>
    /// Slot-four hover exit back to 0.9, skipped after a choice.
    /// </summary>
    public void _4つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択肢4.DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.05f);
        }
    }

    /// <summary>
    /// Declining the shop adds one coin and ends the event through the same teardown as a purchase.
    /// It uses the same ending and latch guard but no affordability flag.
    /// </summary>
    public void _購入しない()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(12);

            // Example: holding 4 coins and skipping leaves 5. The latch set next makes a repeated
            // tap add nothing more.
            ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン + 1;

            _選択終了 = true;

            _イベント終了();
        }
    }
}
