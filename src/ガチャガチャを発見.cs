/*
 * Runs a pay-to-draw item event popup. Start pauses all tweens, sets the shown price and sorts
 * item templates into four rarity pools by name, but only when the popup sits under ゲーム画面. _獲得
 * charges the price, picks a pool with a weighted roll that depends on this GameObject's name, and
 * clones the drawn item into the slot. It also clones the matching info card, animates it and then
 * calls _イベント終了. _やめておく skips the draw, adds one coin and ends at once. _イベント終了 resumes tweens,
 * sets the static flags on ゲームマネジャー, fades out, saves unless the event came from an effect, and
 * destroys the popup.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Localization.Settings;
using System.Collections.Generic;

/// <summary>
/// The GameObject's name, not a field, selects the draw table in _獲得. A name that matches no branch
/// sets _選択終了 without charging or drawing anything.
/// </summary>
public class ガチャガチャを発見 : MonoBehaviour
{
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private セーブとロードの処理 _セーブとロードの処理;
    [SerializeField] private GameObject _背景;
    [SerializeField] private Text _表示テキスト;
    [SerializeField] private スキルの生成 _スキルの生成;
    /// <summary>
    /// Base price from the Inspector. Start lowers it by the static discount and clamps it into
    /// 0..coins held. Example: price 5, discount 2, coins 2 gives 3, then clamps to 2.
    /// </summary>
    [SerializeField] private int _価格;
    [SerializeField] private Text _価格テキスト;
    /// <summary>
    /// Start reads only the direct children and sorts them by name substring. It checks コモン, then
    /// アンコ, then レア, then レジェンド, so a name containing two of these goes only to the first pool
    /// matched.
    /// </summary>
    [SerializeField] private Transform _アイテム一覧;
    /// <summary>
    /// Searched by the drawn item's name with Find, so each template needs a direct child here with
    /// exactly the same name.
    /// </summary>
    [SerializeField] private Transform _アイテム情報一覧;
    /// <summary>
    /// Drawn items are cloned here as the first child, so the newest draw comes first in sibling
    /// order.
    /// </summary>
    [SerializeField] private Transform _アイテムスロット;
    [SerializeField] private Transform _獲得アイテム表示場所;

    /// <summary>
    /// The four pools are filled only in Start and only under ゲーム画面; otherwise they stay empty.
    /// </summary>
    private List<Transform> _コモンアイテムリスト = new List<Transform>();
    private List<Transform> _アンコアイテムリスト = new List<Transform>();
    private List<Transform> _レアアイテムリスト = new List<Transform>();
    private List<Transform> _レジェンドアイテムリスト = new List<Transform>();

    /// <summary>
    /// The first accepted press of _獲得 or _やめておく sets this so later presses do nothing. It is never
    /// cleared because the popup is destroyed when the event ends.
    /// </summary>
    private bool _選択終了;

    /// <summary>
    /// Toggles the popup between full size and a 0.1425 scale, and sets the button label to the
    /// action the next press will take.
    /// </summary>
    public void _イベント非表示()
    {
        // The sound plays on every press, including presses that change nothing.
        _ゲームマネジャー._サウンド呼び出し(6);

        // The scale is compared with exact target values. During the 0.1s scale tween it matches
        // neither value, so a press in that window only plays the sound.
        if (_背景.transform.localScale == Vector3.one)
        {
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                _表示テキスト.text = "表示";
            else
                _表示テキスト.text = "Maximize";
        }

        else if (_背景.transform.localScale == new Vector3(0.1425f, 0.1425f, 0.1425f))
        {
            // The popup is restored only when the static _処理中 flag is off or a skill is active.
            // Otherwise it stays minimized.
            if (!ゲームマネジャー._処理中 || ゲームマネジャー._スキル発動中)
            {
                _背景.transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f);

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    _表示テキスト.text = "非表示";
                else
                    _表示テキスト.text = "Minimize";
            }
        }
    }

    /// <summary>
    /// Closes the event. Both the draw sequence and _やめておく call it, once per popup because of
    /// _選択終了.
    /// </summary>
    private void _イベント終了()
    {
        // Resumes the tweens that Start paused with PauseAll.
        DOTween.PlayAll();
        // This static flag makes _獲得 and _やめておく ignore input during the fade, and it stays set
        // until the callback clears it.
        ゲームマネジャー._イベント終了中 = true;

        // An event raised by an effect marks the game as processing instead of calling _スキル準備. The
        // same flag later decides whether to save.
        if (ゲームマネジャー._効果によるイベント呼び出し)
            ゲームマネジャー._処理中 = true;
        else
            _スキルの生成._スキル準備();

        Sequence s = DOTween.Sequence().Play();
        // Needs a CanvasGroup on this same GameObject. Everything in the callback waits for this
        // 0.5s fade.
        s.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f));
        s.AppendCallback(() =>
        {
            // Saving happens only for events not raised by an effect. It runs before the flag is
            // reset a few lines below, which is why the check must come first.
            if(!ゲームマネジャー._効果によるイベント呼び出し)
                _セーブとロードの処理._セーブ();

            // Clears the selection flag that Start set, so the rest of the game treats the choice
            // as over.
            ゲームマネジャー._選択中 = false;

            ゲームマネジャー._イベント終了中 = false;
            // The flags are reset after the save so the next event starts from a clean state.
            ゲームマネジャー._効果によるイベント呼び出し = false;

            // Destroying the popup also discards _選択終了 and the pools.
            Destroy(gameObject);
        });
    }

    /// <summary>
    /// Sets up the draw when the popup appears.
    /// </summary>
    void Start()
    {
        // Under any other parent nothing here runs: no sound, no pause, no price text and empty
        // pools.
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);

            // Stays set until the fade callback in _イベント終了.
            ゲームマネジャー._選択中 = true;

            // Pauses every running tween while the player chooses. Sequences made later in this
            // class call Play() explicitly.
            DOTween.PauseAll();

            // The discount can push the price below zero, so it is floored at 0 next.
            _価格 -= ゲームマネジャー._コイン割引;
            if(_価格 < 0)
                _価格 = 0;

            // Capping at the coins held means the later subtraction cannot go below zero, as long
            // as the coin count hasn't dropped since Start.
            if (_価格 > ゲームマネジャー._所持コイン)
                _価格 = ゲームマネジャー._所持コイン;

            _価格テキスト.text = _価格.ToString();

            // Iterating a Transform visits its direct children in sibling order.
            foreach (Transform t in _アイテム一覧)
            {
                if (t.name.Contains("コモン"))
                    _コモンアイテムリスト.Add(t);

                else if (t.name.Contains("アンコ"))
                    _アンコアイテムリスト.Add(t);

                else if (t.name.Contains("レア"))
                    _レアアイテムリスト.Add(t);

                else if (t.name.Contains("レジェンド"))
                    _レジェンドアイテムリスト.Add(t);
            }
        }
    }

    /// <summary>
    /// Performs the paid draw. The weights come from a roll of Random.Range(0, 10), which gives
    /// 0..9, or (0, 4), which gives 0..3, because the int upper bound is exclusive.
    /// </summary>
    public void _獲得()
    {
        // Ignores presses during the closing fade and any press after the first choice.
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(13);

            _選択終了 = true;

            // One fixed pool: every draw is a uniform pick from the コモン templates.
            if (name == "コモンイベント6")
            {
                // Coins are charged before the clone, and the amount is the clamped price from
                // Start.
                ゲームマネジャー._所持コイン -= _価格;

                // Random.Range with an int upper bound excludes Count, so the index stays inside
                // the list.
                GameObject i = Instantiate(_コモンアイテムリスト[Random.Range(0, _コモンアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                // Strips the "(Clone)" suffix so Find below matches the info card, and the slot
                // item keeps its template name.
                i.name = i.name.Replace("(Clone)", "");
                i.transform.SetAsFirstSibling();

                // Find looks only at direct children of _アイテム情報一覧 and matches the exact name.
                Transform it = Instantiate(_アイテム情報一覧.Find(i.name), _獲得アイテム表示場所, false);
                // x and y start at zero so the card grows from nothing, while z stays 1.
                it.localScale = new Vector3(0, 0, 1);

                // The card scales to 0.9 over 0.75s and holds for 1s, so the event ends 1.75s
                // after the press and then fades for another 0.5s.
                Sequence s = DOTween.Sequence().Play();
                s.Append(it.DOScale(0.9f, 0.75f));
                s.AppendInterval(1f);
                s.AppendCallback(() => { _イベント終了(); });
            }

            else if (name == "コモンイベント7")
            {
                // r < 3 gives 3 of 10 outcomes to the アンコ pool and 7 of 10 to the コモン pool.
                int r = Random.Range(0, 10);

                ゲームマネジャー._所持コイン -= _価格;

                GameObject i;
                if (r < 3)
                {
                    i = Instantiate(_アンコアイテムリスト[Random.Range(0, _アンコアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                else
                {
                    i = Instantiate(_コモンアイテムリスト[Random.Range(0, _コモンアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }

                Transform it = Instantiate(_アイテム情報一覧.Find(i.name), _獲得アイテム表示場所, false);
                it.localScale = new Vector3(0, 0, 1);

                Sequence s = DOTween.Sequence().Play();
                s.Append(it.DOScale(0.9f, 0.75f));
                s.AppendInterval(1f);
                s.AppendCallback(() => { _イベント終了(); });
            }

            else if (name == "コモンイベント8")
            {
                // r = 0 gives レア (10%), r = 1..4 gives アンコ (40%), r = 5..9 gives コモン (50%).
                int r = Random.Range(0, 10);

                ゲームマネジャー._所持コイン -= _価格;

                GameObject i;
                if (r == 0)
                {
                    i = Instantiate(_レアアイテムリスト[Random.Range(0, _レアアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                else if (r >= 1 && r <= 4)
                {
                    i = Instantiate(_アンコアイテムリスト[Random.Range(0, _アンコアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                else
                {
                    i = Instantiate(_コモンアイテムリスト[Random.Range(0, _コモンアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }

                Transform it = Instantiate(_アイテム情報一覧.Find(i.name), _獲得アイテム表示場所, false);
                it.localScale = new Vector3(0, 0, 1);

                Sequence s = DOTween.Sequence().Play();
                s.Append(it.DOScale(0.9f, 0.75f));
                s.AppendInterval(1f);
                s.AppendCallback(() => { _イベント終了(); });
            }

            else if (name == "コモンイベント9" || name == "アンコイベント10" || name == "レアイベント9")
            {
                // The roll here is 0..3, so the コモン, アンコ, レア and レジェンド pools are each 1 in 4.
                // These three event names share this table.
                int r = Random.Range(0, 4);

                ゲームマネジャー._所持コイン -= _価格;

                GameObject i;
                if (r == 0)
                {
                    i = Instantiate(_コモンアイテムリスト[Random.Range(0, _コモンアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                else if (r == 1)
                {
                    i = Instantiate(_アンコアイテムリスト[Random.Range(0, _アンコアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                else if (r == 2)
                {
                    i = Instantiate(_レアアイテムリスト[Random.Range(0, _レアアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                else
                {
                    i = Instantiate(_レジェンドアイテムリスト[Random.Range(0, _レジェンドアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }

                Transform it = Instantiate(_アイテム情報一覧.Find(i.name), _獲得アイテム表示場所, false);
                it.localScale = new Vector3(0, 0, 1);

                Sequence s = DOTween.Sequence().Play();
                s.Append(it.DOScale(0.9f, 0.75f));
                s.AppendInterval(1f);
                s.AppendCallback(() => { _イベント終了(); });
            }

            else if (name == "アンコイベント7")
            {
                // Same split as コモンイベント8: レア 10%, アンコ 40%, コモン 50%.
                int r = Random.Range(0, 10);

                ゲームマネジャー._所持コイン -= _価格;

                GameObject i;
                if(r == 0)
                {
                    i = Instantiate(_レアアイテムリスト[Random.Range(0, _レアアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                    
                else if (r >= 1 && r <= 4)
                {
                    i = Instantiate(_アンコアイテムリスト[Random.Range(0, _アンコアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                else
                {
                    i = Instantiate(_コモンアイテムリスト[Random.Range(0, _コモンアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }

                Transform it = Instantiate(_アイテム情報一覧.Find(i.name), _獲得アイテム表示場所, false);
                it.localScale = new Vector3(0, 0, 1);

                Sequence s = DOTween.Sequence().Play();
                s.Append(it.DOScale(0.9f, 0.75f));
                s.AppendInterval(1f);
                s.AppendCallback(() => { _イベント終了(); });
            }

            else if (name == "アンコイベント8")
            {
                // r = 0..1 gives レア (20%), r = 2..7 gives アンコ (60%), r = 8..9 gives コモン (20%).
                int r = Random.Range(0, 10);

                ゲームマネジャー._所持コイン -= _価格;

                GameObject i;
                if (r <= 1)
                {
                    i = Instantiate(_レアアイテムリスト[Random.Range(0, _レアアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                    
                else if (r >= 2 && r <= 7)
                {
                    i = Instantiate(_アンコアイテムリスト[Random.Range(0, _アンコアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                else
                {
                    i = Instantiate(_コモンアイテムリスト[Random.Range(0, _コモンアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                    
                Transform it = Instantiate(_アイテム情報一覧.Find(i.name), _獲得アイテム表示場所, false);
                it.localScale = new Vector3(0, 0, 1);

                Sequence s = DOTween.Sequence().Play();
                s.Append(it.DOScale(0.9f, 0.75f));
                s.AppendInterval(1f);
                s.AppendCallback(() => { _イベント終了(); });
            }

            else if (name == "アンコイベント9")
            {
                // r = 0 gives コモン (10%), r = 1..5 gives アンコ (50%), r = 6..9 gives レア (40%).
                int r = Random.Range(0, 10);

                ゲームマネジャー._所持コイン -= _価格;

                GameObject i;
                if (r == 0)
                {
                    i = Instantiate(_コモンアイテムリスト[Random.Range(0, _コモンアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                    
                else if (r >= 1 && r <= 5)
                {
                    i = Instantiate(_アンコアイテムリスト[Random.Range(0, _アンコアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                else
                {
                    i = Instantiate(_レアアイテムリスト[Random.Range(0, _レアアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }

                Transform it = Instantiate(_アイテム情報一覧.Find(i.name), _獲得アイテム表示場所, false);
                it.localScale = new Vector3(0, 0, 1);

                Sequence s = DOTween.Sequence().Play();
                s.Append(it.DOScale(0.9f, 0.75f));
                s.AppendInterval(1f);
                s.AppendCallback(() => { _イベント終了(); });
            }

            else if (name == "レアイベント6")
            {
                // Same split as アンコイベント9: コモン 10%, アンコ 50%, レア 40%.
                int r = Random.Range(0, 10);

                ゲームマネジャー._所持コイン -= _価格;

                GameObject i;
                if (r == 0)
                {
                    i = Instantiate(_コモンアイテムリスト[Random.Range(0, _コモンアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }

                else if (r >= 1 && r <= 5)
                {
                    i = Instantiate(_アンコアイテムリスト[Random.Range(0, _アンコアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                else
                {
                    i = Instantiate(_レアアイテムリスト[Random.Range(0, _レアアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }

                Transform it = Instantiate(_アイテム情報一覧.Find(i.name), _獲得アイテム表示場所, false);
                it.localScale = new Vector3(0, 0, 1);

                Sequence s = DOTween.Sequence().Play();
                s.Append(it.DOScale(0.9f, 0.75f));
                s.AppendInterval(1f);
                s.AppendCallback(() => { _イベント終了(); });
            }

            else if (name == "レアイベント7")
            {
                // r = 0..1 gives アンコ (20%), r = 2..7 gives レア (60%), r = 8..9 gives レジェンド (20%).
                int r = Random.Range(0, 10);

                ゲームマネジャー._所持コイン -= _価格;

                GameObject i;
                if (r <= 1)
                {
                    i = Instantiate(_アンコアイテムリスト[Random.Range(0, _アンコアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                else if (r >= 2 && r <= 7)
                {
                    i = Instantiate(_レアアイテムリスト[Random.Range(0, _レアアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                else
                {
                    i = Instantiate(_レジェンドアイテムリスト[Random.Range(0, _レジェンドアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }

                Transform it = Instantiate(_アイテム情報一覧.Find(i.name), _獲得アイテム表示場所, false);
                it.localScale = new Vector3(0, 0, 1);

                Sequence s = DOTween.Sequence().Play();
                s.Append(it.DOScale(0.9f, 0.75f));
                s.AppendInterval(1f);
                s.AppendCallback(() => { _イベント終了(); });
            }

            else if (name == "レアイベント8")
            {
                // r = 0 gives アンコ (10%), r = 1..5 gives レア (50%), r = 6..9 gives レジェンド (40%).
                int r = Random.Range(0, 10);

                ゲームマネジャー._所持コイン -= _価格;

                GameObject i;
                if (r == 0)
                {
                    i = Instantiate(_アンコアイテムリスト[Random.Range(0, _アンコアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                    
                else if (r >= 1 && r <= 5)
                {
                    i = Instantiate(_レアアイテムリスト[Random.Range(0, _レアアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                else
                {
                    i = Instantiate(_レジェンドアイテムリスト[Random.Range(0, _レジェンドアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                    
                Transform it = Instantiate(_アイテム情報一覧.Find(i.name), _獲得アイテム表示場所, false);
                it.localScale = new Vector3(0, 0, 1);

                Sequence s = DOTween.Sequence().Play();
                s.Append(it.DOScale(0.9f, 0.75f));
                s.AppendInterval(1f);
                s.AppendCallback(() => { _イベント終了(); });
            }

            else if (name == "レジェンドイベント5")
            {
                // Same split as レアイベント8: アンコ 10%, レア 50%, レジェンド 40%.
                int r = Random.Range(0, 10);

                ゲームマネジャー._所持コイン -= _価格;

                GameObject i;
                if (r == 0)
                {
                    i = Instantiate(_アンコアイテムリスト[Random.Range(0, _アンコアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }

                else if (r >= 1 && r <= 5)
                {
                    i = Instantiate(_レアアイテムリスト[Random.Range(0, _レアアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                else
                {
                    i = Instantiate(_レジェンドアイテムリスト[Random.Range(0, _レジェンドアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }

                Transform it = Instantiate(_アイテム情報一覧.Find(i.name), _獲得アイテム表示場所, false);
                it.localScale = new Vector3(0, 0, 1);

                Sequence s = DOTween.Sequence().Play();
                s.Append(it.DOScale(0.9f, 0.75f));
                s.AppendInterval(1f);
                s.AppendCallback(() => { _イベント終了(); });
            }

            else if (name == "レジェンドイベント6")
            {
                // r < 3 gives レア (30%); the other 7 outcomes give レジェンド (70%).
                int r = Random.Range(0, 10);

                ゲームマネジャー._所持コイン -= _価格;

                GameObject i;
                if (r < 3)
                {
                    i = Instantiate(_レアアイテムリスト[Random.Range(0, _レアアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }
                else
                {
                    i = Instantiate(_レジェンドアイテムリスト[Random.Range(0, _レジェンドアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                    i.name = i.name.Replace("(Clone)", "");
                    i.transform.SetAsFirstSibling();
                }

                Transform it = Instantiate(_アイテム情報一覧.Find(i.name), _獲得アイテム表示場所, false);
                it.localScale = new Vector3(0, 0, 1);

                Sequence s = DOTween.Sequence().Play();
                s.Append(it.DOScale(0.9f, 0.75f));
                s.AppendInterval(1f);
                s.AppendCallback(() => { _イベント終了(); });
            }

            // A plain if, not else if, but the names are distinct string literals, so at most one
            // branch runs per press. Every draw here comes from the レジェンド pool.
            if (name == "レジェンドイベント7")
            {
                ゲームマネジャー._所持コイン -= _価格;

                GameObject i = Instantiate(_レジェンドアイテムリスト[Random.Range(0, _レジェンドアイテムリスト.Count)].gameObject, _アイテムスロット, false);
                i.name = i.name.Replace("(Clone)", "");
                i.transform.SetAsFirstSibling();

                Transform it = Instantiate(_アイテム情報一覧.Find(i.name), _獲得アイテム表示場所, false);
                it.localScale = new Vector3(0, 0, 1);

                Sequence s = DOTween.Sequence().Play();
                s.Append(it.DOScale(0.9f, 0.75f));
                s.AppendInterval(1f);
                s.AppendCallback(() => { _イベント終了(); });
            }
        }
    }

    /// <summary>
    /// Declines the draw. It takes no coins and adds one instead, then closes through the same
    /// _イベント終了 path.
    /// </summary>
    public void _やめておく()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            // A sound is played only for an accepted press, unlike _イベント非表示, which plays one on
            // every press.
            _ゲームマネジャー._サウンド呼び出し(12);

            _選択終了 = true;

            // The reward is a flat single coin that does not depend on _価格.
            ゲームマネジャー._所持コイン++;

            _イベント終了();
        }
    }
}
