/*
 * Opens the second of the offered treasure chests. One guarded call plays a sound, locks further
 * choices and builds one DOTween sequence: it enlarges the chest, fades out the choice screen,
 * applies the reward in a callback, fades in a result screen and finally lets that screen take
 * clicks. The reward is chosen by the field _2つ目の種類 and by keywords in the name of the _2つ目の中身
 * transform. Skills and items are moved or copied into collections. Other contents change the
 * static counters on ゲームマネジャー or rewrite the numeric power labels of cards.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.Localization.Settings;

public partial class 宝箱を発見した : MonoBehaviour
{
    /// <summary>
    /// Handles the choice of the second chest. All reward work is deferred into sequence callbacks,
    /// so the method returns at once and the counters change about 0.5 s later. The timeline runs
    /// as follows: 0 to 0.5 s is the scale-up and fades, then the reward callback runs. From 0.5 to
    /// 0.75 s the result screen fades in, 0.75 to 1.0 s is a wait, and then the final callback
    /// enables clicks on the result screen.
    /// </summary>
    public void _2つ目を開ける()
    {
        // Both conditions must hold: the static flag ゲームマネジャー._イベント終了中 must be false, and this
        // instance must not have made its choice yet. _選択終了 is only ever set to true in this
        // method, never back to false, so a second call on the same instance does nothing.
        if(ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            // The sound request goes through the manager instance held in _ゲームマネジャー, while the
            // counters further down are read and written through static ゲームマネジャー members. The
            // number 16 is passed through as given.
            _ゲームマネジャー._サウンド呼び出し(16);
            // This is set before the sequence is built, so a repeated click during the roughly one
            // second of animation already fails the guard and cannot queue a second reward.
            _選択終了 = true;
            // One sequence carries every step, so the order is fixed. The reward callback can only
            // run after the chest and fade tweens have finished, and the click-enabling callback
            // only after the result screen is fully visible.
            Sequence s = DOTween.Sequence();
            // Play is called right after creation. The steps below are appended in this same call,
            // before the sequence has had a frame in which to advance, so none of them is skipped.
            s.Play();
            // Append puts the chest scale-up at the start of the timeline: from its current scale
            // to 2 on every axis over 0.5 s. The two Join calls that follow run in parallel with
            // it rather than after it, so the whole opening phase lasts 0.5 s, not 1.5 s.
            s.Append(_宝箱2.DOScale(2f, 0.5f));
            // The choice screen fades to alpha 0 alongside the chest. GetComponent<CanvasGroup>()
            // is used without a check, so this screen must carry a CanvasGroup. The same holds for
            // the hide button and for both result screens further down.
            s.Join(_選択時画面.GetComponent<CanvasGroup>().DOFade(0f, 0.5f));
            // The hide button fades out on the same 0.5 s clock, so it disappears together with
            // the choice screen and not after it.
            s.Join(_非表示ボタン.GetComponent<CanvasGroup>().DOFade(0f, 0.5f));
            // This callback runs once, at the 0.5 s mark, when the opening tweens are complete,
            // and does all the placing, scoring and text work. A new content kind needs a case in
            // both the picture chain and the effect chain of this callback to get a picture and an
            // effect.
            s.AppendCallback(delegate
            {
                //スキルならスキル一覧の下、それ以外は獲得した品の下
                if (_2つ目の種類 == "スキル" || _2つ目の種類 == "アイテム")
                {
                    // Skills and items are shown by moving the content transform itself: a skill
                    // goes under _獲得スキル, and anything typed アイテム goes under _獲得品. The outer test
                    // already limits this block to those two type strings, so the else here only
                    // ever sees アイテム.
                    if(_2つ目の種類 == "スキル")
                    {
                        _2つ目の中身.SetParent(_獲得スキル);
                    }
                    else
                    {
                        _2つ目の中身.SetParent(_獲得品);
                    }

                    // After reparenting, alpha is forced to 1 so the entry is drawn, and a uniform
                    // local scale of 0.825 is set. SetParent with one argument keeps the world
                    // transform, which would carry over whatever scale the content had under its
                    // old parent; the explicit localScale replaces that.
                    _2つ目の中身.GetComponent<CanvasGroup>().alpha = 1;
                    _2つ目の中身.localScale = new Vector3(0.825f, 0.825f, 0.825f);
                }
                else
                {
                    //獲得したアイテムの画像を表示
                    if (_2つ目の中身.name.Contains("お宝"))
                    {
                        // For every other type, the content's name is searched for a keyword, and
                        // the matching sprite is loaded from the Resources path 宝箱の中身/ followed by
                        // the keyword. The tests run top to bottom and the first hit wins. If no
                        // keyword matches, _中身画像 keeps the sprite it already had.
                        _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/お宝");
                    }
                    else if (_2つ目の中身.name.Contains("知恵の実"))
                    {
                        // The test looks only for the word, not the level, so a name with 知恵の実 Lv3
                        // and one with 知恵の実 Lv8 both get this same picture, while the effect chain
                        // below tells the levels apart.
                        _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/知恵の実");
                    }
                    else if (_2つ目の中身.name.Contains("不思議な水"))
                    {
                        // 不思議な水 of every level shares this picture as well; the level only matters
                        // later, where it sets how much power each 控え row card gains.
                        _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/不思議な水");
                    }
                    else if (_2つ目の中身.name.Contains("気合の種"))
                    {
                        // 気合の種 also has one picture for all eight of its levels, although its
                        // effect below grows with the level, from +2 up to +16.
                        _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/気合の種");
                    }
                    else if (_2つ目の中身.name.Contains("癒しのハーブ"))
                    {
                        // 癒しのハーブ has no level in its name test here or in the effect chain, so any
                        // name containing the word gets this picture and the single +1 life
                        // effect.
                        _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/癒しのハーブ");
                    }
                    else if (_2つ目の中身.name.Contains("パンドラの霊魂"))
                    {
                        // パンドラの霊魂 likewise has no level: one picture, and one fixed trade of coins
                        // against trust further down.
                        _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/パンドラの霊魂");
                    }
                    else if (_2つ目の中身.name.Contains("古の秘宝"))
                    {
                        // 古の秘宝 is not a substring of 古の大秘宝, because the latter has 大 between の and
                        // 秘. So the order of these two tests does not decide which picture a name
                        // gets.
                        _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/古の秘宝");
                    }
                    else if (_2つ目の中身.name.Contains("古の大秘宝"))
                    {
                        _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/古の大秘宝");
                    }
                    else if (_2つ目の中身.name.Contains("空っぽ"))
                    {
                        // The keyword 空っぽ maps to the file 空の宝箱, the only case in this chain where
                        // the sprite file name differs from the keyword searched for.
                        _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/空の宝箱");
                    }
                }

                // Both objects already sit at alpha 0, but fading alone does not switch off
                // raycasts on a CanvasGroup. Deactivating them removes them from rendering and
                // input, so they cannot be clicked while the result screen fades in.
                _選択時画面.gameObject.SetActive(false);
                _非表示ボタン.gameObject.SetActive(false);
                // A second chain on the same type string applies the effect; the first chain only
                // placed the content or set its picture. Skills and items take the first two
                // branches, and every other type falls through to the keyword tests on the name.
                if (_2つ目の種類 == "スキル")
                {
                    //スキルを取得
                    _習得スキル = _スキル一覧.transform.Find(_2つ目の中身.name).gameObject;
                }
                else if (_2つ目の種類 == "アイテム")
                {
                    // The locale test compares the selected locale's identifier with the code ja.
                    // Every other locale, not only English ones, gets the English text, and the
                    // same two-way pattern repeats for every message below.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "アイテムが入っていた！";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a new item!";
                    }
                    // The font size is set to 180 only here and in the empty-chest branch. The
                    // coin, trust, power and life messages keep whatever size the label already
                    // had.
                    _獲得品説明.fontSize = 180;
                    // A copy of the item template, found by exact name among the children of
                    // _アイテム一覧, is created under _アイテムスロット. The false argument keeps the template's
                    // local position, rotation and scale relative to the new parent instead of
                    // preserving its world placement. The template itself stays in _アイテム一覧.
                    GameObject i = Instantiate(_アイテム一覧.transform.Find(_2つ目の中身.name).gameObject, _アイテムスロット, false);
                    // Instantiate names the copy after its template plus the suffix (Clone), so a
                    // template X yields X(Clone). The Replace turns that back into X, so the copy
                    // carries exactly the template's name.
                    i.gameObject.name = i.gameObject.name.Replace("(Clone)", "");
                    // Sibling index 0 puts the newest item first in the slot's child order, and
                    // the items already there each move one index up.
                    i.transform.SetAsFirstSibling();
                }
                else
                {
                    // The remaining branches test a keyword plus a level. お宝 Lv n sells the
                    // treasure for n coins, n from 1 to 8, and the message in both languages
                    // states the same number. Tests compare substrings, so each level string must
                    // appear only in names meant for that level.
                    if (_2つ目の中身.name.Contains("お宝 Lv1"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し1コインと交換した";
                        }
                        else
                        {
                            _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 1 coin!";
                        }
                        // Lv1 adds a single coin to the static purse: 0 coins become 1.
                        ゲームマネジャー._所持コイン++;
                    }
                    else if (_2つ目の中身.name.Contains("お宝 Lv2"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し2コインと交換した";
                        }
                        else
                        {
                            _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 2 coins!";
                        }
                        // Lv2 adds two: a purse of 5 becomes 7.
                        ゲームマネジャー._所持コイン += 2;
                    }
                    else if (_2つ目の中身.name.Contains("お宝 Lv3"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し3コインと交換した";
                        }
                        else
                        {
                            _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 3 coins!";
                        }
                        // Lv3 adds three: 7 coins become 10.
                        ゲームマネジャー._所持コイン += 3;
                    }
                    else if (_2つ目の中身.name.Contains("お宝 Lv4"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し4コインと交換した";
                        }
                        else
                        {
                            _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 4 coins!";
                        }
                        // Lv4 adds four: 6 coins become 10. The amount is written both here and in
                        // two message strings, so changing it means changing all three.
                        ゲームマネジャー._所持コイン += 4;
                    }
                    else if (_2つ目の中身.name.Contains("お宝 Lv5"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し5コインと交換した";
                        }
                        else
                        {
                            _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 5 coins!";
                        }
                        // Lv5 adds five: 10 coins become 15.
                        ゲームマネジャー._所持コイン += 5;
                    }
                    else if (_2つ目の中身.name.Contains("お宝 Lv6"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し6コインと交換した";
                        }
                        else
                        {
                            _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 6 coins!";
                        }
                        // Lv6 adds six: 2 coins become 8.
                        ゲームマネジャー._所持コイン += 6;
                    }
                    else if (_2つ目の中身.name.Contains("お宝 Lv7"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し7コインと交換した";
                        }
                        else
                        {
                            _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 7 coins!";
                        }
                        // Lv7 adds seven: 13 coins become 20.
                        ゲームマネジャー._所持コイン += 7;
                    }
                    else if (_2つ目の中身.name.Contains("お宝 Lv8"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し8コインと交換した";
                        }
                        else
                        {
                            _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 8 coins!";
                        }
                        // Lv8 is the highest treasure level tested and adds eight: 12 coins become
                        // 20.
                        ゲームマネジャー._所持コイン += 8;
                    }
                    else if (_2つ目の中身.name.Contains("知恵の実 Lv1"))
                    {
                        // 知恵の実 Lv n raises the static trust points by n, n from 1 to 8. No branch
                        // here applies an upper limit to trust.
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが1上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 1 trust level!";
                        }
                        // Lv1: trust 3 becomes 4.
                        ゲームマネジャー._信用ポイント++;
                    }
                    else if (_2つ目の中身.name.Contains("知恵の実 Lv2"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが2上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 2 trust levels!";
                        }
                        // Lv2: trust 4 becomes 6.
                        ゲームマネジャー._信用ポイント += 2;
                    }
                    else if (_2つ目の中身.name.Contains("知恵の実 Lv3"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが3上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 3 trust levels!";
                        }
                        // Lv3: trust 6 becomes 9.
                        ゲームマネジャー._信用ポイント += 3;
                    }
                    else if (_2つ目の中身.name.Contains("知恵の実 Lv4"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが4上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 4 trust levels!";
                        }
                        // Lv4: trust 0 becomes 4.
                        ゲームマネジャー._信用ポイント += 4;
                    }
                    else if (_2つ目の中身.name.Contains("知恵の実 Lv5"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが5上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 5 trust levels!";
                        }
                        // Lv5: trust 10 becomes 15.
                        ゲームマネジャー._信用ポイント += 5;
                    }
                    else if (_2つ目の中身.name.Contains("知恵の実 Lv6"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが6上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 6 trust levels!";
                        }
                        // Lv6: trust 1 becomes 7.
                        ゲームマネジャー._信用ポイント += 6;
                    }
                    else if (_2つ目の中身.name.Contains("知恵の実 Lv7"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが7上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 7 trust levels!";
                        }
                        // Lv7: trust 8 becomes 15.
                        ゲームマネジャー._信用ポイント += 7;
                    }
                    else if (_2つ目の中身.name.Contains("知恵の実 Lv8"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが8上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 8 trust levels!";
                        }
                        // Lv8, the highest fruit level tested: trust 12 becomes 20.
                        ゲームマネジャー._信用ポイント += 8;
                    }
                    else if (_2つ目の中身.name.Contains("不思議な水 Lv1"))
                    {
                        // 不思議な水 Lv n adds n to the power shown on the first card of each of the
                        // five 控え rows. Each row is handled separately and skipped when it has no
                        // child. With cards only in rows 1 and 3, exactly two labels change.
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが1上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 1!";
                        }
                        // The bonus is r = 1: a row card showing 5 shows 6 afterward.
                        int r = 1;
                        if (_控え1列目.childCount > 0)
                        {
                            // The power exists only as the text of the child named テキスト（パワー）; it
                            // is parsed, raised by r and written back. int.Parse throws on text
                            // that is not a whole number. That would stop the callback part-way,
                            // with the earlier rows already raised.
                            int p = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            // Only GetChild(0) is touched, so any further children of the row keep
                            // their power unchanged.
                            _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            int p = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            int p = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            int p = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            int p = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                    }
                    else if (_2つ目の中身.name.Contains("不思議な水 Lv2"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが2上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 2!";
                        }
                        // r = 2: row cards showing 3 and 7 end at 5 and 9.
                        int r = 2;
                        if (_控え1列目.childCount > 0)
                        {
                            int p = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            int p = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            int p = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            int p = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            int p = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                    }
                    else if (_2つ目の中身.name.Contains("不思議な水 Lv3"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが3上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 3!";
                        }
                        // r = 3: a single card in row 4 showing 4 ends at 7, and the four empty
                        // rows are skipped.
                        int r = 3;
                        if (_控え1列目.childCount > 0)
                        {
                            int p = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            int p = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            int p = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            int p = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            int p = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                    }
                    else if (_2つ目の中身.name.Contains("不思議な水 Lv4"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが4上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 4!";
                        }
                        // r = 4: cards in all five rows each gain 4, so five labels change.
                        int r = 4;
                        if (_控え1列目.childCount > 0)
                        {
                            int p = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            int p = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            int p = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            int p = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            int p = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                    }
                    else if (_2つ目の中身.name.Contains("不思議な水 Lv5"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが5上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 5!";
                        }
                        // r = 5: a card showing 0 ends at 5.
                        int r = 5;
                        if (_控え1列目.childCount > 0)
                        {
                            int p = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            int p = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            int p = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            int p = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            int p = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                    }
                    else if (_2つ目の中身.name.Contains("不思議な水 Lv6"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが6上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 6!";
                        }
                        // r = 6: a card showing 10 ends at 16.
                        int r = 6;
                        if (_控え1列目.childCount > 0)
                        {
                            int p = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            int p = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            int p = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            int p = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            int p = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                    }
                    else if (_2つ目の中身.name.Contains("不思議な水 Lv7"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが7上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 7!";
                        }
                        // r = 7: cards showing 2 and 9 end at 9 and 16.
                        int r = 7;
                        if (_控え1列目.childCount > 0)
                        {
                            int p = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            int p = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            int p = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            int p = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            int p = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                    }
                    else if (_2つ目の中身.name.Contains("不思議な水 Lv8"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが8上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 8!";
                        }
                        // r = 8, the highest water bonus: a card showing 1 ends at 9.
                        int r = 8;
                        if (_控え1列目.childCount > 0)
                        {
                            int p = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            int p = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            int p = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            int p = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            int p = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                            p += r;
                            _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = p.ToString();
                        }
                    }
                    else if (_2つ目の中身.name.Contains("気合の種 Lv1"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            // 気合の種 Lv n raises the power of one randomly chosen 控え card by 2n: Lv1
                            // gives 2 and Lv8 gives 16. The doubled amount appears in both message
                            // strings and in r.
                            _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが2上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 2!";
                        }
                        // r is twice the level: Lv1 gives 2.
                        int r = 2;
                        // The candidates are the first card of each non-empty 控え row, gathered in
                        // row order 1 to 5, so l holds between 0 and 5 entries.
                        List<Transform> l = new List<Transform>();
                        if (_控え1列目.childCount > 0)
                        {
                            l.Add(_控え1列目.GetChild(0));
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            l.Add(_控え2列目.GetChild(0));
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            l.Add(_控え3列目.GetChild(0));
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            l.Add(_控え4列目.GetChild(0));
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            l.Add(_控え5列目.GetChild(0));
                        }

                        // The integer overload of Random.Range excludes its upper bound, so i lies
                        // in 0 to l.Count - 1 and each candidate has an equal chance. With cards
                        // in rows 2 and 5, l.Count is 2, so i is 0 (row 2) or 1 (row 5). This
                        // branch expects at least one 控え card, since l[i] is read without checking
                        // the count.
                        int i = Random.Range(0, l.Count);
                        // The same parse, add and write-back as the water branches, but applied to
                        // the chosen card only; the other candidates are left unchanged.
                        int p1 = int.Parse(l[i].Find("テキスト（パワー）").GetComponent<Text>().text);
                        p1 += r;
                        l[i].Find("テキスト（パワー）").GetComponent<Text>().text = p1.ToString();
                    }
                    else if (_2つ目の中身.name.Contains("気合の種 Lv2"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが4上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 4!";
                        }
                        // Lv2: r = 4, so a chosen card showing 3 ends at 7.
                        int r = 4;
                        List<Transform> l = new List<Transform>();
                        if (_控え1列目.childCount > 0)
                        {
                            l.Add(_控え1列目.GetChild(0));
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            l.Add(_控え2列目.GetChild(0));
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            l.Add(_控え3列目.GetChild(0));
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            l.Add(_控え4列目.GetChild(0));
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            l.Add(_控え5列目.GetChild(0));
                        }

                        // With a single occupied row, l.Count is 1 and i is always 0, so that card
                        // gets the bonus every time.
                        int i = Random.Range(0, l.Count);
                        int p2 = int.Parse(l[i].Find("テキスト（パワー）").GetComponent<Text>().text);
                        p2 += r;
                        l[i].Find("テキスト（パワー）").GetComponent<Text>().text = p2.ToString();
                    }
                    else if (_2つ目の中身.name.Contains("気合の種 Lv3"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが6上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 6!";
                        }
                        // Lv3: r = 6, so a chosen card showing 5 ends at 11.
                        int r = 6;
                        List<Transform> l = new List<Transform>();
                        if (_控え1列目.childCount > 0)
                        {
                            l.Add(_控え1列目.GetChild(0));
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            l.Add(_控え2列目.GetChild(0));
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            l.Add(_控え3列目.GetChild(0));
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            l.Add(_控え4列目.GetChild(0));
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            l.Add(_控え5列目.GetChild(0));
                        }

                        int i = Random.Range(0, l.Count);
                        int p3 = int.Parse(l[i].Find("テキスト（パワー）").GetComponent<Text>().text);
                        p3 += r;
                        l[i].Find("テキスト（パワー）").GetComponent<Text>().text = p3.ToString();
                    }
                    else if (_2つ目の中身.name.Contains("気合の種 Lv4"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが8上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 8!";
                        }
                        // Lv4: r = 8, so a chosen card showing 2 ends at 10.
                        int r = 8;
                        List<Transform> l = new List<Transform>();
                        if (_控え1列目.childCount > 0)
                        {
                            l.Add(_控え1列目.GetChild(0));
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            l.Add(_控え2列目.GetChild(0));
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            l.Add(_控え3列目.GetChild(0));
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            l.Add(_控え4列目.GetChild(0));
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            l.Add(_控え5列目.GetChild(0));
                        }

                        int i = Random.Range(0, l.Count);
                        int p4 = int.Parse(l[i].Find("テキスト（パワー）").GetComponent<Text>().text);
                        p4 += r;
                        l[i].Find("テキスト（パワー）").GetComponent<Text>().text = p4.ToString();
                    }
                    else if (_2つ目の中身.name.Contains("気合の種 Lv5"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが10上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 10!";
                        }
                        // Lv5: r = 10, so a chosen card showing 6 ends at 16.
                        int r = 10;
                        List<Transform> l = new List<Transform>();
                        if (_控え1列目.childCount > 0)
                        {
                            l.Add(_控え1列目.GetChild(0));
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            l.Add(_控え2列目.GetChild(0));
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            l.Add(_控え3列目.GetChild(0));
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            l.Add(_控え4列目.GetChild(0));
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            l.Add(_控え5列目.GetChild(0));
                        }

                        int i = Random.Range(0, l.Count);
                        int p5 = int.Parse(l[i].Find("テキスト（パワー）").GetComponent<Text>().text);
                        p5 += r;
                        l[i].Find("テキスト（パワー）").GetComponent<Text>().text = p5.ToString();
                    }
                    else if (_2つ目の中身.name.Contains("気合の種 Lv6"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが12上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 12!";
                        }
                        // Lv6: r = 12, so a chosen card showing 0 ends at 12.
                        int r = 12;
                        List<Transform> l = new List<Transform>();
                        if (_控え1列目.childCount > 0)
                        {
                            l.Add(_控え1列目.GetChild(0));
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            l.Add(_控え2列目.GetChild(0));
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            l.Add(_控え3列目.GetChild(0));
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            l.Add(_控え4列目.GetChild(0));
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            l.Add(_控え5列目.GetChild(0));
                        }

                        int i = Random.Range(0, l.Count);
                        int p6 = int.Parse(l[i].Find("テキスト（パワー）").GetComponent<Text>().text);
                        p6 += r;
                        l[i].Find("テキスト（パワー）").GetComponent<Text>().text = p6.ToString();
                    }
                    else if (_2つ目の中身.name.Contains("気合の種 Lv7"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが14上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 14!";
                        }
                        // Lv7: r = 14, so a chosen card showing 4 ends at 18.
                        int r = 14;
                        List<Transform> l = new List<Transform>();
                        if (_控え1列目.childCount > 0)
                        {
                            l.Add(_控え1列目.GetChild(0));
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            l.Add(_控え2列目.GetChild(0));
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            l.Add(_控え3列目.GetChild(0));
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            l.Add(_控え4列目.GetChild(0));
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            l.Add(_控え5列目.GetChild(0));
                        }

                        int i = Random.Range(0, l.Count);
                        int p7 = int.Parse(l[i].Find("テキスト（パワー）").GetComponent<Text>().text);
                        p7 += r;
                        l[i].Find("テキスト（パワー）").GetComponent<Text>().text = p7.ToString();
                    }
                    else if (_2つ目の中身.name.Contains("気合の種 Lv8"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが16上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 16!";
                        }
                        // Lv8: r = 16, the largest single-card bonus, so a chosen card showing 9
                        // ends at 25.
                        int r = 16;
                        List<Transform> l = new List<Transform>();
                        if (_控え1列目.childCount > 0)
                        {
                            l.Add(_控え1列目.GetChild(0));
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            l.Add(_控え2列目.GetChild(0));
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            l.Add(_控え3列目.GetChild(0));
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            l.Add(_控え4列目.GetChild(0));
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            l.Add(_控え5列目.GetChild(0));
                        }

                        int i = Random.Range(0, l.Count);
                        int p8 = int.Parse(l[i].Find("テキスト（パワー）").GetComponent<Text>().text);
                        p8 += r;
                        l[i].Find("テキスト（パワー）").GetComponent<Text>().text = p8.ToString();
                    }
                    else if (_2つ目の中身.name.Contains("癒しのハーブ"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            // 癒しのハーブ has no level; any name containing the word raises the static
                            // life points by exactly 1.
                            _獲得品説明.text = "癒しのハーブが入っていた！" + System.Environment.NewLine + "ライフポイントが1上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a healing herb!" + System.Environment.NewLine + "Gained your health by 1!";
                        }
                        // Life 2 becomes 3. This branch sets no upper bound on life.
                        ゲームマネジャー._ライフポイント++;
                    }
                    else if (_2つ目の中身.name.Contains("パンドラの霊魂"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            // パンドラの霊魂 trades trust for coins: +10 coins and −10 trust, and the
                            // trust never ends below zero.
                            _獲得品説明.text = "パンドラの霊魂が入っていた！" + System.Environment.NewLine + "信用ポイントが10減り10コインを獲得した！";
                        }
                        else
                        {
                            _獲得品説明.text = "You found Pandora's spirit!" + System.Environment.NewLine + "Lost 10 Trust Levels and got 10 coins!";
                        }
                        // Coins are added first, with no condition, so the 10 coins arrive even
                        // when trust is already 0.
                        ゲームマネジャー._所持コイン += 10;
                        ゲームマネジャー._信用ポイント -= 10;
                        // Trust is clamped after the subtraction. Trust 15 ends at 5, while trust
                        // 4 goes to −6 and is raised back to 0, so losses beyond the current trust
                        // are dropped.
                        if (ゲームマネジャー._信用ポイント <= 0)
                        {
                            ゲームマネジャー._信用ポイント = 0;
                        }
                    }
                    else if (_2つ目の中身.name.Contains("古の秘宝"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            // 古の秘宝 raises every card by 1: all children of _カード一覧, all children of
                            // _特殊カード一覧 and the first card of each non-empty 控え row.
                            _獲得品説明.text = "古の秘宝が入っていた！" + System.Environment.NewLine + "全てのカードのパワーが1上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got an ancient treasure!" + System.Environment.NewLine + "Gain the power of all cards by 1!";
                        }
                        // Every direct child of _カード一覧 is visited, and each must have a child
                        // named テキスト（パワー） with a Text component, since the lookup is not checked
                        // for null.
                        for (int i = 0; i < _カード一覧.childCount; i++)
                        {
                            Text u = _カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                            int o;
                            // Unlike the water and seed branches, TryParse is used. When the text
                            // is not a whole number, o is set to 0 and the label becomes the bonus
                            // itself, e.g. 1 here, instead of an exception.
                            int.TryParse(u.text, out o);
                            o += 1;
                            u.text = o.ToString();
                        }

                        // The special-card collection gets the same +1 in a separate loop, so a
                        // card counts only where it sits as a direct child of one of these
                        // parents.
                        for (int i = 0; i < _特殊カード一覧.childCount; i++)
                        {
                            Text u = _特殊カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                            int o;
                            int.TryParse(u.text, out o);
                            o += 1;
                            u.text = o.ToString();
                        }

                        // The 控え rows are raised as well, again only their first child; this uses
                        // the same TryParse rule as the loops above.
                        if (_控え1列目.childCount > 0)
                        {
                            Text u = _控え1列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                            int o;
                            int.TryParse(u.text, out o);
                            o += 1;
                            u.text = o.ToString();
                        }
                        if(_控え2列目.childCount > 0)
                        {
                            Text u = _控え2列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                            int o;
                            int.TryParse(u.text, out o);
                            o += 1;
                            u.text = o.ToString();
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            Text u = _控え3列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                            int o;
                            int.TryParse(u.text, out o);
                            o += 1;
                            u.text = o.ToString();
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            Text u = _控え4列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                            int o;
                            int.TryParse(u.text, out o);
                            o += 1;
                            u.text = o.ToString();
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            Text u = _控え5列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                            int o;
                            int.TryParse(u.text, out o);
                            o += 1;
                            u.text = o.ToString();
                        }
                    }
                    else if (_2つ目の中身.name.Contains("古の大秘宝"))
                    {
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            // 古の大秘宝 follows the same pattern with a bonus of 2 for every card in
                            // both collections and the first card of each 控え row.
                            _獲得品説明.text = "古の大秘宝が入っていた！" + System.Environment.NewLine + "全てのカードのパワーが2上がった";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a legendary treasure!" + System.Environment.NewLine + "Gain the power of all cards by 2!";
                        }
                        for (int i = 0; i < _カード一覧.childCount; i++)
                        {
                            Text u = _カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                            int o;
                            int.TryParse(u.text, out o);
                            // A card showing 7 ends at 9; a label that does not parse ends at 2.
                            o += 2;
                            u.text = o.ToString();
                        }

                        for (int i = 0; i < _特殊カード一覧.childCount; i++)
                        {
                            Text u = _特殊カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                            int o;
                            int.TryParse(u.text, out o);
                            o += 2;
                            u.text = o.ToString();
                        }

                        // Cards in the 控え rows get the same +2, one per non-empty row.
                        if (_控え1列目.childCount > 0)
                        {
                            Text u = _控え1列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                            int o;
                            int.TryParse(u.text, out o);
                            o += 2;
                            u.text = o.ToString();
                        }
                        if (_控え2列目.childCount > 0)
                        {
                            Text u = _控え2列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                            int o;
                            int.TryParse(u.text, out o);
                            o += 2;
                            u.text = o.ToString();
                        }
                        if (_控え3列目.childCount > 0)
                        {
                            Text u = _控え3列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                            int o;
                            int.TryParse(u.text, out o);
                            o += 2;
                            u.text = o.ToString();
                        }
                        if (_控え4列目.childCount > 0)
                        {
                            Text u = _控え4列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                            int o;
                            int.TryParse(u.text, out o);
                            o += 2;
                            u.text = o.ToString();
                        }
                        if (_控え5列目.childCount > 0)
                        {
                            Text u = _控え5列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                            int o;
                            int.TryParse(u.text, out o);
                            o += 2;
                            u.text = o.ToString();
                        }
                    }
                    else if (_2つ目の中身.name.Contains("空っぽ"))
                    {
                        // The empty chest changes no counter or card and only sets the message
                        // text.
                        _獲得品説明.text = "中身は空っぽだった・・・";
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            _獲得品説明.text = "中身は空っぽだった・・・";
                        }
                        else
                        {
                            _獲得品説明.text = "The chest was empty...";
                        }
                        // Like the item branch, the empty message uses font size 180.
                        _獲得品説明.fontSize = 180;
                    }
                }
            });
            // This choice is made while the sequence is being built, from the value _2つ目の種類 has
            // now. Skills fade in the skill screen, and every other type fades in the general
            // result screen.
            if (_2つ目の種類 == "スキル")
            {
                // The fade is appended after the reward callback, so it runs from 0.5 to 0.75 s,
                // bringing the skill screen to alpha 1.
                s.Append(_スキル獲得画面.GetComponent<CanvasGroup>().DOFade(1f, 0.25f));
            }
            else
            {
                // Items, treasures and all other contents share this result screen, which shows
                // the _獲得品説明 text set in the callback.
                s.Append(_選択後画面.GetComponent<CanvasGroup>().DOFade(1f, 0.25f));
            }

            // A 0.25 s pause after the fade-in, so the result screen stays unclickable until the
            // 1.0 s mark.
            s.AppendInterval(0.25f);
            // The final callback makes the shown screen accept input only once it is fully
            // visible, so the click that opened the chest cannot also act on the result screen.
            s.AppendCallback(delegate
            {
                if (_2つ目の種類 == "スキル")
                {
                    // Setting blocksRaycasts on the CanvasGroup lets the screen's children receive
                    // pointer events again. The branch matches the one that chose which screen to
                    // fade in, so the enabled screen is always the one that was shown.
                    _スキル獲得画面.GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
                else
                {
                    _選択後画面.GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
            });
        }
    }
}
