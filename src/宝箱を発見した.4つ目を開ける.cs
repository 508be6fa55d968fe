/*
 * Runs the opening of the fourth treasure chest in a reward screen. When the player picks it, a
 * DOTween sequence enlarges the chest and fades out the choice panels. A callback then applies
 * whatever the chest holds, and a last step fades in a result panel and lets it take clicks. The
 * contents are decided by the string _4つ目の種類 and by the name of the Transform _4つ目の中身, both set
 * before this runs. Skills and items are moved or cloned into the player's collections; other
 * contents change static counters on ゲームマネジャー or rewrite card power text. The flag _選択終了 limits
 * the open to a single run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG;
using DG.Tweening;
using UnityEngine.Localization.Settings;

public partial class 宝箱を発見した : MonoBehaviour
{
    /// <summary>
    /// Opens chest four, but only when the static ゲームマネジャー._イベント終了中 is false and this component's
    /// _選択終了 is still false. Any other call returns without side effects. All reward logic runs
    /// later, inside sequence callbacks, not during this call. So counters and texts change about
    /// half a second after the click, when the scale tween and the fades have finished.
    /// </summary>
    public void _4つ目を開ける()
    {
        // While the game manager reports that an event is ending, clicks on the chest are ignored
        // entirely. No sound plays and the selection flag stays unset, so the chest can still be
        // opened once this static flag clears.
        if(!ゲームマネジャー._イベント終了中)
        {
            // _選択終了 is the one-shot latch for this component. Once it is true, every later call
            // falls through both ifs and does nothing. Nothing in this method sets it back to
            // false, so reopening needs some other code to reset it.
            if (_選択終了 == false)
            {
                // Sound 16 is requested through the game manager instance (not the static class
                // used for the counters) as soon as the open is accepted. It plays before any
                // tween starts.
                _ゲームマネジャー._サウンド呼び出し(16);
                // The latch is set before the sequence is built and long before its callbacks run.
                // A second click during the one second of animation therefore already sees true
                // and cannot start a second sequence or grant the reward twice.
                _選択終了 = true;

                //シーケンスの生成
                Sequence s = DOTween.Sequence();

                //シーケンスの再生
                s.Play();

                // Timeline of the whole sequence: from 0 to 0.5 s chest four scales to 2 while
                // both panels fade out; at 0.5 s the reward callback runs; from 0.5 to 0.75 s the
                // result panel fades in; 0.75 to 1.0 s is a pause; at 1.0 s the result panel
                // starts taking clicks. DOScale(2f) sets a uniform target scale of 2 on all axes,
                // not a doubling of the current scale.
                s.Append(_宝箱4.DOScale(2f, 0.5f));
                // Join makes this fade run at the same time as the scale tween above rather than
                // after it, so both take the same 0.5 s. The selection panel must carry a
                // CanvasGroup, since GetComponent is dereferenced directly.
                s.Join(_選択時画面.GetComponent<CanvasGroup>().DOFade(0f, 0.5f));
                // The hide button fades over the same 0.5 s window through its own CanvasGroup.
                // The fade only changes alpha; the objects are deactivated later in the callback,
                // once they are invisible.
                s.Join(_非表示ボタン.GetComponent<CanvasGroup>().DOFade(0f, 0.5f));
                // This callback fires once the 0.5 s scale and fades are done. It does the real
                // work: shows the content, hides the spent panels, and applies the effect for
                // skills, items or consumables. Every branch reads _4つ目の種類 and _4つ目の中身 at this
                // moment, not at click time. Changes to either field during the first half second
                // therefore change the reward.
                s.AppendCallback(() => {

                    // Only the exact strings "スキル" and "アイテム" count as objects to collect. Any
                    // other value, including null or an empty string, falls to the else branch,
                    // which picks a picture by the content's name.
                    if (_4つ目の種類 == "スキル" || _4つ目の種類 == "アイテム")
                    {
                        if (_4つ目の種類 == "スキル")
                        {
                            // A skill's content object is reparented under the acquired-skills
                            // container. SetParent with one argument keeps its world position, so
                            // the object moves in the hierarchy but not on screen until that
                            // container's layout or later code moves it.
                            _4つ目の中身.SetParent(_獲得スキル);
                        }
                        else
                        {
                            // An item's content object goes under the acquired-goods container
                            // instead. The same world-position rule applies. The item's real
                            // inventory entry is a separate clone made further below, not this
                            // object.
                            _4つ目の中身.SetParent(_獲得品);
                        }

                        // The content was presumably faded out while it waited in the chest.
                        // Forcing alpha to 1 makes it visible in its new parent; it needs a
                        // CanvasGroup or GetComponent returns null and this line throws.
                        _4つ目の中身.GetComponent<CanvasGroup>().alpha = 1;
                        // A uniform scale of 0.825 on all three axes is applied after reparenting,
                        // so the size in the new container is fixed regardless of the scale it had
                        // before.
                        _4つ目の中身.localScale = new Vector3(0.825f, 0.825f, 0.825f);
                    }

                    else
                    {
                        // For consumables the shared image _中身画像 gets a sprite from Resources,
                        // chosen by substring of the content's name. The first check that matches
                        // wins. For example, a name containing "お宝 Lv3" matches "お宝" and loads
                        // "宝箱の中身/お宝". If no check matches, the sprite keeps whatever it showed
                        // before.
                        if (_4つ目の中身.name.Contains("お宝"))
                        {
                            // Every treasure level shares one sprite, since only the base word is
                            // tested here; the level only matters for the coin amount chosen
                            // further below.
                            _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/お宝");
                        }
                        else if (_4つ目の中身.name.Contains("知恵の実"))
                        {
                            // Fruit of every level maps to one sprite path under the same
                            // Resources folder. Resources.Load returns null if the asset is
                            // missing, which would blank the image instead of throwing.
                            _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/知恵の実");
                        }
                        else if (_4つ目の中身.name.Contains("不思議な水"))
                        {
                            // All water levels share this sprite; the Lv number in the name is
                            // read only by the effect branches later.
                            _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/不思議な水");
                        }
                        else if (_4つ目の中身.name.Contains("気合の種"))
                        {
                            // All seed levels share one sprite as well.
                            _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/気合の種");
                        }
                        else if (_4つ目の中身.name.Contains("癒しのハーブ"))
                        {
                            _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/癒しのハーブ");
                        }
                        else if (_4つ目の中身.name.Contains("パンドラの霊魂"))
                        {
                            // Pandora's spirit has no level in its name check, here or in the
                            // effect branch below.
                            _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/パンドラの霊魂");
                        }
                        else if (_4つ目の中身.name.Contains("古の秘宝"))
                        {
                            // "古の秘宝" and "古の大秘宝" differ by the 大 between 古の and 秘宝. Neither string
                            // contains the other, so the order of these two checks does not change
                            // which one matches.
                            _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/古の秘宝");
                        }
                        else if (_4つ目の中身.name.Contains("古の大秘宝"))
                        {
                            _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/古の大秘宝");
                        }
                        else if (_4つ目の中身.name.Contains("空っぽ"))
                        {
                            // The name token "空っぽ" loads the asset named "空の宝箱". The tested text
                            // and the asset path differ here, unlike the other branches, where the
                            // two match.
                            _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/空の宝箱");
                        }
                    }

                    // Both panels were faded to alpha 0 by the tweens above. Deactivating them now
                    // also stops them from catching clicks or being seen if their alpha is changed
                    // later.
                    _選択時画面.gameObject.SetActive(false);
                    _非表示ボタン.gameObject.SetActive(false);

                    //スキルであれば
                    if (_4つ目の種類 == "スキル")
                    {
                        // A skill is recorded by finding the child of _スキル一覧 whose name equals the
                        // content's name. Transform.Find returns null when no child matches, and
                        // .gameObject on null throws. Every skill content must therefore share its
                        // exact name with an entry in that list.
                        _習得スキル = _スキル一覧.transform.Find(_4つ目の中身.name).gameObject;
                    }

                    //アイテムであれば
                    else if (_4つ目の種類 == "アイテム")
                    {
                        //英語と日本語の判定
                        if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        {
                            // The explanation text follows the selected locale. Only the
                            // identifier "ja" gets Japanese; every other locale gets the English
                            // text.
                            _獲得品説明.text = "アイテムが入っていた！";
                        }
                        else
                        {
                            _獲得品説明.text = "You got a new item!";
                        }

                        // Font size 180 is set only here and in the empty-chest branch. Consumable
                        // branches leave the size at whatever the text last had.
                        _獲得品説明.fontSize = 180;

                        // The item template is found by the content's name under _アイテム一覧 and
                        // cloned into the item slot. The false argument makes the clone keep its
                        // local transform values relative to the new parent rather than its world
                        // position. As with skills, a missing template makes Find return null and
                        // this line throw.
                        GameObject _取得アイテム = Instantiate(_アイテム一覧.transform.Find(_4つ目の中身.name).gameObject, _アイテムスロット, false);
                        // Instantiate appends "(Clone)" to the copy's name. Removing it gives the
                        // slot entry exactly the template's name, so later lookups by name can
                        // find it. For example "ポーション(Clone)" becomes "ポーション".
                        _取得アイテム.name = _取得アイテム.name.Replace("(Clone)", "");

                        // The new item is moved to the first sibling index, so in a layout group
                        // it appears before items obtained earlier.
                        _取得アイテム.transform.SetAsFirstSibling();
                    }
                    else
                    {
                        // Consumables are dispatched by substring on the name in this else-if
                        // chain; only the first match applies. Treasure Lv n is sold at once for n
                        // coins. For example a name containing "お宝 Lv4" adds 4 to the static coin
                        // count. Levels outside 1 to 8 match no branch, so the text and counters
                        // stay unchanged.
                        if (_4つ目の中身.name.Contains("お宝 Lv1"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "お宝が入っていた！" + Environment.NewLine + "売却し1コインと交換した";
                            }
                            else
                            {
                                _獲得品説明.text = "You got treasures!" + Environment.NewLine + "You sold it for 1 coin!";
                            }

                            // Coins live in a static field on ゲームマネジャー, so the gain is visible to
                            // every other scene object at once. No upper limit is applied here.
                            ゲームマネジャー._所持コイン += 1;
                        }

                        else if (_4つ目の中身.name.Contains("お宝 Lv2"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "お宝が入っていた！" + Environment.NewLine + "売却し2コインと交換した";
                            }
                            else
                            {
                                _獲得品説明.text = "You got treasures!" + Environment.NewLine + "You sold it for 2 coins!";
                            }

                            // Lv2 adds 2 coins; the text string and the added amount are written
                            // separately in each branch, so changing one value requires changing
                            // the other.
                            ゲームマネジャー._所持コイン += 2;
                        }

                        else if (_4つ目の中身.name.Contains("お宝 Lv3"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "お宝が入っていた！" + Environment.NewLine + "売却し3コインと交換した";
                            }
                            else
                            {
                                _獲得品説明.text = "You got treasures!" + Environment.NewLine + "You sold it for 3 coins!";
                            }

                            ゲームマネジャー._所持コイン += 3;
                        }

                        else if (_4つ目の中身.name.Contains("お宝 Lv4"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "お宝が入っていた！" + Environment.NewLine + "売却し4コインと交換した";
                            }
                            else
                            {
                                _獲得品説明.text = "You got treasures!" + Environment.NewLine + "You sold it for 4 coins!";
                            }

                            ゲームマネジャー._所持コイン += 4;
                        }

                        else if (_4つ目の中身.name.Contains("お宝 Lv5"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "お宝が入っていた！" + Environment.NewLine + "売却し5コインと交換した";
                            }
                            else
                            {
                                _獲得品説明.text = "You got treasures!" + Environment.NewLine + "You sold it for 5 coins!";
                            }

                            // Lv5 treasure: coins go up by 5; for example 12 coins become 17.
                            ゲームマネジャー._所持コイン += 5;
                        }

                        else if (_4つ目の中身.name.Contains("お宝 Lv6"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "お宝が入っていた！" + Environment.NewLine + "売却し6コインと交換した";
                            }
                            else
                            {
                                _獲得品説明.text = "You got treasures!" + Environment.NewLine + "You sold it for 6 coins!";
                            }

                            ゲームマネジャー._所持コイン += 6;
                        }

                        else if (_4つ目の中身.name.Contains("お宝 Lv7"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "お宝が入っていた！" + Environment.NewLine + "売却し7コインと交換した";
                            }
                            else
                            {
                                _獲得品説明.text = "You got treasures!" + Environment.NewLine + "You sold it for 7 coins!";
                            }

                            ゲームマネジャー._所持コイン += 7;
                        }

                        else if (_4つ目の中身.name.Contains("お宝 Lv8"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "お宝が入っていた！" + Environment.NewLine + "売却し8コインと交換した";
                            }
                            else
                            {
                                _獲得品説明.text = "You got treasures!" + Environment.NewLine + "You sold it for 8 coins!";
                            }

                            // Lv8 is the highest treasure level handled; it adds 8 coins.
                            ゲームマネジャー._所持コイン += 8;
                        }

                        else if (_4つ目の中身.name.Contains("知恵の実 Lv1"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                // Fruit of knowledge Lv n raises the static trust points by n. For
                                // example Lv3 turns 4 trust points into 7. Like the coins, trust
                                // has no cap in these branches.
                                _獲得品説明.text = "知恵の実が入っていた！" + Environment.NewLine + "食べて信用ポイントが1上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a fruit of knowledge!" + Environment.NewLine + "Gained 1 trust level!";
                            }

                            // Only this static counter changes for fruit; no card or inventory
                            // object is touched.
                            ゲームマネジャー._信用ポイント += 1;
                        }

                        else if (_4つ目の中身.name.Contains("知恵の実 Lv2"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "知恵の実が入っていた！" + Environment.NewLine + "食べて信用ポイントが2上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a fruit of knowledge!" + Environment.NewLine + "Gained 2 trust levels!";
                            }

                            ゲームマネジャー._信用ポイント += 2;
                        }

                        else if (_4つ目の中身.name.Contains("知恵の実 Lv3"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "知恵の実が入っていた！" + Environment.NewLine + "食べて信用ポイントが3上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a fruit of knowledge!" + Environment.NewLine + "Gained 3 trust levels!";
                            }

                            ゲームマネジャー._信用ポイント += 3;
                        }

                        else if (_4つ目の中身.name.Contains("知恵の実 Lv4"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "知恵の実が入っていた！" + Environment.NewLine + "食べて信用ポイントが4上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a fruit of knowledge!" + Environment.NewLine + "Gained 4 trust levels!";
                            }

                            ゲームマネジャー._信用ポイント += 4;
                        }

                        else if (_4つ目の中身.name.Contains("知恵の実 Lv5"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "知恵の実が入っていた！" + Environment.NewLine + "食べて信用ポイントが5上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a fruit of knowledge!" + Environment.NewLine + "Gained 5 trust levels!";
                            }

                            ゲームマネジャー._信用ポイント += 5;
                        }

                        else if (_4つ目の中身.name.Contains("知恵の実 Lv6"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "知恵の実が入っていた！" + Environment.NewLine + "食べて信用ポイントが6上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a fruit of knowledge!" + Environment.NewLine + "Gained 6 trust levels!";
                            }

                            ゲームマネジャー._信用ポイント += 6;
                        }

                        else if (_4つ目の中身.name.Contains("知恵の実 Lv7"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "知恵の実が入っていた！" + Environment.NewLine + "食べて信用ポイントが7上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a fruit of knowledge!" + Environment.NewLine + "Gained 7 trust levels!";
                            }

                            ゲームマネジャー._信用ポイント += 7;
                        }

                        else if (_4つ目の中身.name.Contains("知恵の実 Lv8"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "知恵の実が入っていた！" + Environment.NewLine + "食べて信用ポイントが8上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a fruit of knowledge!" + Environment.NewLine + "Gained 8 trust levels!";
                            }

                            // Lv8 fruit adds 8 trust points, the largest fruit bonus in this
                            // chain.
                            ゲームマネジャー._信用ポイント += 8;
                        }
                        else if (_4つ目の中身.name.Contains("不思議な水 Lv1"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                // Wondrous water raises the power of the card in each of the five
                                // reserve rows by the level. Lv1 adds 1 to every occupied row;
                                // empty rows are skipped by the childCount checks.
                                _獲得品説明.text = "不思議な水が入っていた！" + Environment.NewLine + "全ての控えのカードのパワーが1上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got holy water!" + Environment.NewLine + "Gained the power of all cards in your hand by 1!";
                            }

                            // The bonus is kept in a local so the five row blocks below stay
                            // identical apart from the row they read.
                            int _付与パワー = 1;

                            // Each reserve row is expected to hold at most one relevant card at
                            // child index 0; only that first child is changed. A row with no
                            // children is skipped, so an empty reserve makes the water do nothing
                            // beyond showing its text.
                            if (_控え1列目.childCount > 0)
                            {
                                // The power is stored only as the text of the child named
                                // "テキスト（パワー）" and is read back with int.Parse. Non-numeric text
                                // throws FormatException here and stops the callback. Find on that
                                // name must succeed, or the chain throws on null.
                                int _現パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                // The new value is written back as text, so the label itself is
                                // the stored power. For example "5" with Lv1 water becomes "6".
                                _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                        }

                        else if (_4つ目の中身.name.Contains("不思議な水 Lv2"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "不思議な水が入っていた！" + Environment.NewLine + "全ての控えのカードのパワーが2上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got holy water!" + Environment.NewLine + "Gained the power of all cards in your hand by 2!";
                            }


                            // Lv2 water adds 2 to each occupied reserve row, so three filled rows
                            // showing 3, 4 and 9 become 5, 6 and 11.
                            int _付与パワー = 2;

                            if (_控え1列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                        }

                        else if (_4つ目の中身.name.Contains("不思議な水 Lv3"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "不思議な水が入っていた！" + Environment.NewLine + "全ての控えのカードのパワーが3上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got holy water!" + Environment.NewLine + "Gained the power of all cards in your hand by 3!";
                            }


                            // Lv3 water adds 3 per occupied row.
                            int _付与パワー = 3;

                            if (_控え1列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                        }

                        else if (_4つ目の中身.name.Contains("不思議な水 Lv4"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "不思議な水が入っていた！" + Environment.NewLine + "全ての控えのカードのパワーが4上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got holy water!" + Environment.NewLine + "Gained the power of all cards in your hand by 4!";
                            }


                            int _付与パワー = 4;

                            if (_控え1列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                        }

                        else if (_4つ目の中身.name.Contains("不思議な水 Lv5"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "不思議な水が入っていた！" + Environment.NewLine + "全ての控えのカードのパワーが5上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got holy water!" + Environment.NewLine + "Gained the power of all cards in your hand by 5!";
                            }


                            // Lv5 water adds 5 to each first child of the five rows.
                            int _付与パワー = 5;

                            if (_控え1列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                        }

                        else if (_4つ目の中身.name.Contains("不思議な水 Lv6"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "不思議な水が入っていた！" + Environment.NewLine + "全ての控えのカードのパワーが6上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got holy water!" + Environment.NewLine + "Gained the power of all cards in your hand by 6!";
                            }


                            int _付与パワー = 6;

                            if (_控え1列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                        }

                        else if (_4つ目の中身.name.Contains("不思議な水 Lv7"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "不思議な水が入っていた！" + Environment.NewLine + "全ての控えのカードのパワーが7上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got holy water!" + Environment.NewLine + "Gained the power of all cards in your hand by 7!";
                            }


                            int _付与パワー = 7;

                            if (_控え1列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                        }

                        else if (_4つ目の中身.name.Contains("不思議な水 Lv8"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "不思議な水が入っていた！" + Environment.NewLine + "全ての控えのカードのパワーが8上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got holy water!" + Environment.NewLine + "Gained the power of all cards in your hand by 8!";
                            }


                            // Lv8 water, the largest, adds 8 to every occupied reserve row.
                            int _付与パワー = 8;

                            if (_控え1列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                int _現パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                                _現パワー += _付与パワー;
                                _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                            }
                        }

                        else if (_4つ目の中身.name.Contains("気合の種 Lv1"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                // The seed of strength raises one randomly chosen reserve card by
                                // twice the level. Lv1 gives +2, Lv4 gives +8 and Lv8 gives +16,
                                // as the local bonus in each branch shows.
                                _獲得品説明.text = "気合の種が入っていた！" + Environment.NewLine + "控えのカード1体のパワーが2上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a seed of strength!" + Environment.NewLine + "Gained the power of a card in your hand by 2!";
                            }

                            // Unlike the water, the bonus here is twice the level number. Keep the
                            // text above and this value in step.
                            int _付与パワー = 2;


                            //存在するカードを入れるリストを用意する
                            List<Transform> _ランダムで選ぶ = new List<Transform>();

                            // Only occupied rows add their first child to the candidate list. With
                            // rows 1, 3 and 4 filled the list holds three Transforms, in row
                            // order.
                            if (_控え1列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え1列目.GetChild(0));
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え2列目.GetChild(0));
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え3列目.GetChild(0));
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え4列目.GetChild(0));
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え5列目.GetChild(0));
                            }

                            // Random.Range with int arguments excludes the maximum, so the index
                            // is 0 to Count-1. Each candidate has equal chance; with three
                            // candidates each has one in three. The code relies on at least one
                            // reserve row holding a card: with an empty list, Range(0, 0) returns
                            // 0 and indexing the empty list throws.
                            Transform _選ばれた中から更に選ぶ = _ランダムで選ぶ[UnityEngine.Random.Range(0, _ランダムで選ぶ.Count)];

                            // The chosen card's power is parsed from its text, increased by the
                            // bonus and written back. For example "6" with Lv3 seed (+6) becomes
                            // "12".
                            int _現パワー = int.Parse(_選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text);
                            _現パワー += _付与パワー;
                            _選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                        }

                        else if (_4つ目の中身.name.Contains("気合の種 Lv2"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "気合の種が入っていた！" + Environment.NewLine + "控えのカード1体のパワーが4上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a seed of strength!" + Environment.NewLine + "Gained the power of a card in your hand by 4!";
                            }

                            int _付与パワー = 4;


                            //存在するカードを入れるリストを用意する
                            List<Transform> _ランダムで選ぶ = new List<Transform>();

                            if (_控え1列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え1列目.GetChild(0));
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え2列目.GetChild(0));
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え3列目.GetChild(0));
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え4列目.GetChild(0));
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え5列目.GetChild(0));
                            }

                            // Lv2 seed: one random occupied row's card gains 4.
                            Transform _選ばれた中から更に選ぶ = _ランダムで選ぶ[UnityEngine.Random.Range(0, _ランダムで選ぶ.Count)];

                            int _現パワー = int.Parse(_選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text);
                            _現パワー += _付与パワー;
                            _選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                        }

                        else if (_4つ目の中身.name.Contains("気合の種 Lv3"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "気合の種が入っていた！" + Environment.NewLine + "控えのカード1体のパワーが6上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a seed of strength!" + Environment.NewLine + "Gained the power of a card in your hand by 6!";
                            }

                            int _付与パワー = 6;


                            //存在するカードを入れるリストを用意する
                            List<Transform> _ランダムで選ぶ = new List<Transform>();

                            if (_控え1列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え1列目.GetChild(0));
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え2列目.GetChild(0));
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え3列目.GetChild(0));
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え4列目.GetChild(0));
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え5列目.GetChild(0));
                            }

                            Transform _選ばれた中から更に選ぶ = _ランダムで選ぶ[UnityEngine.Random.Range(0, _ランダムで選ぶ.Count)];

                            int _現パワー = int.Parse(_選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text);
                            _現パワー += _付与パワー;
                            _選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                        }

                        else if (_4つ目の中身.name.Contains("気合の種 Lv4"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "気合の種が入っていた！" + Environment.NewLine + "控えのカード1体のパワーが8上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a seed of strength!" + Environment.NewLine + "Gained the power of a card in your hand by 8!";
                            }

                            int _付与パワー = 8;


                            //存在するカードを入れるリストを用意する
                            List<Transform> _ランダムで選ぶ = new List<Transform>();

                            if (_控え1列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え1列目.GetChild(0));
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え2列目.GetChild(0));
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え3列目.GetChild(0));
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え4列目.GetChild(0));
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え5列目.GetChild(0));
                            }

                            // Lv4 seed: the randomly picked card gains 8.
                            Transform _選ばれた中から更に選ぶ = _ランダムで選ぶ[UnityEngine.Random.Range(0, _ランダムで選ぶ.Count)];

                            int _現パワー = int.Parse(_選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text);
                            _現パワー += _付与パワー;
                            _選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                        }

                        else if (_4つ目の中身.name.Contains("気合の種 Lv5"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "気合の種が入っていた！" + Environment.NewLine + "控えのカード1体のパワーが10上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a seed of strength!" + Environment.NewLine + "Gained the power of a card in your hand by 10!";
                            }

                            int _付与パワー = 10;


                            //存在するカードを入れるリストを用意する
                            List<Transform> _ランダムで選ぶ = new List<Transform>();

                            if (_控え1列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え1列目.GetChild(0));
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え2列目.GetChild(0));
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え3列目.GetChild(0));
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え4列目.GetChild(0));
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え5列目.GetChild(0));
                            }

                            Transform _選ばれた中から更に選ぶ = _ランダムで選ぶ[UnityEngine.Random.Range(0, _ランダムで選ぶ.Count)];

                            int _現パワー = int.Parse(_選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text);
                            _現パワー += _付与パワー;
                            _選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                        }

                        else if (_4つ目の中身.name.Contains("気合の種 Lv6"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "気合の種が入っていた！" + Environment.NewLine + "控えのカード1体のパワーが12上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a seed of strength!" + Environment.NewLine + "Gained the power of a card in your hand by 12!";
                            }

                            int _付与パワー = 12;


                            //存在するカードを入れるリストを用意する
                            List<Transform> _ランダムで選ぶ = new List<Transform>();

                            if (_控え1列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え1列目.GetChild(0));
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え2列目.GetChild(0));
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え3列目.GetChild(0));
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え4列目.GetChild(0));
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え5列目.GetChild(0));
                            }

                            // Lv6 seed adds 12 to the picked card.
                            Transform _選ばれた中から更に選ぶ = _ランダムで選ぶ[UnityEngine.Random.Range(0, _ランダムで選ぶ.Count)];

                            int _現パワー = int.Parse(_選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text);
                            _現パワー += _付与パワー;
                            _選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                        }

                        else if (_4つ目の中身.name.Contains("気合の種 Lv7"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "気合の種が入っていた！" + Environment.NewLine + "控えのカード1体のパワーが14上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a seed of strength!" + Environment.NewLine + "Gained the power of a card in your hand by 14!";
                            }

                            int _付与パワー = 14;


                            //存在するカードを入れるリストを用意する
                            List<Transform> _ランダムで選ぶ = new List<Transform>();

                            if (_控え1列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え1列目.GetChild(0));
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え2列目.GetChild(0));
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え3列目.GetChild(0));
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え4列目.GetChild(0));
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え5列目.GetChild(0));
                            }

                            Transform _選ばれた中から更に選ぶ = _ランダムで選ぶ[UnityEngine.Random.Range(0, _ランダムで選ぶ.Count)];

                            int _現パワー = int.Parse(_選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text);
                            _現パワー += _付与パワー;
                            _選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                        }

                        else if (_4つ目の中身.name.Contains("気合の種 Lv8"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "気合の種が入っていた！" + Environment.NewLine + "控えのカード1体のパワーが16上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a seed of strength!" + Environment.NewLine + "Gained the power of a card in your hand by 16!";
                            }

                            int _付与パワー = 16;


                            //存在するカードを入れるリストを用意する
                            List<Transform> _ランダムで選ぶ = new List<Transform>();

                            if (_控え1列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え1列目.GetChild(0));
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え2列目.GetChild(0));
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え3列目.GetChild(0));
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え4列目.GetChild(0));
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                _ランダムで選ぶ.Add(_控え5列目.GetChild(0));
                            }

                            // Lv8 seed, the largest, adds 16 to one card.
                            Transform _選ばれた中から更に選ぶ = _ランダムで選ぶ[UnityEngine.Random.Range(0, _ランダムで選ぶ.Count)];

                            int _現パワー = int.Parse(_選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text);
                            _現パワー += _付与パワー;
                            _選ばれた中から更に選ぶ.Find("テキスト（パワー）").GetComponent<Text>().text = _現パワー.ToString();
                        }

                        else if (_4つ目の中身.name.Contains("癒しのハーブ"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                // The healing herb has no level check; any name containing
                                // "癒しのハーブ" adds exactly one life point through the static counter.
                                _獲得品説明.text = "癒しのハーブが入っていた！" + Environment.NewLine + "ライフポイントが1上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a healing herb!" + Environment.NewLine + "Gained your health by 1!";
                            }

                            // Life points get no upper bound here.
                            ゲームマネジャー._ライフポイント += 1;
                        }

                        else if (_4つ目の中身.name.Contains("パンドラの霊魂"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                // Pandora's spirit trades trust for coins: +10 coins and -10
                                // trust. For example 6 trust and 3 coins become 0 trust, after the
                                // clamp below, and 13 coins.
                                _獲得品説明.text = "パンドラの霊魂が入っていた！" + Environment.NewLine + "信用ポイントが10減り10コインを獲得した！";
                            }
                            else
                            {
                                _獲得品説明.text = "You found Pandora's spirit!" + Environment.NewLine + "Lost 10 Trust Levels and got 10 coins!";
                            }

                            // The coins are added whatever the current trust is; the trade never
                            // refuses when trust is short.
                            ゲームマネジャー._所持コイン += 10;
                            ゲームマネジャー._信用ポイント -= 10;
                            // Trust is clamped so it never stays below zero. Going from 6 to -4
                            // resets it to 0; using <= also rewrites an exact 0 to 0, which has no
                            // effect.
                            if (ゲームマネジャー._信用ポイント <= 0)
                            {
                                ゲームマネジャー._信用ポイント = 0;
                            }
                        }

                        else if (_4つ目の中身.name.Contains("古の秘宝"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                // The ancient treasure raises power by 1 on every card in three
                                // places: the card list, the special card list and the first child
                                // of each reserve row. These are separate hierarchies, so a card
                                // appears in one of them and gets +1 once.
                                _獲得品説明.text = "古の秘宝が入っていた！" + Environment.NewLine + "全てのカードのパワーが1上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got an ancient treasure!" + Environment.NewLine + "Gain the power of all cards by 1!";
                            }

                            // Every child of _カード一覧 is visited, not only the first, and each must
                            // have a "テキスト（パワー）" child with a Text component.
                            for (int i = 0; i < _カード一覧.childCount; i++)
                            {
                                Text _パワー変更 = _カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                                int _現パワー;

                                // TryParse is used here instead of Parse. On text that is not a
                                // number it sets the value to 0 rather than throwing, so such a
                                // card ends up showing "1" (or "2" for the great treasure).
                                int.TryParse(_パワー変更.text, out _現パワー);

                                _現パワー += 1;
                                _パワー変更.text = _現パワー.ToString();
                            }

                            // The special card list gets the same +1 pass, over all of its
                            // children.
                            for (int i = 0; i < _特殊カード一覧.childCount; i++)
                            {
                                Text _パワー変更 = _特殊カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                                int _現パワー;

                                int.TryParse(_パワー変更.text, out _現パワー);

                                _現パワー += 1;
                                _パワー変更.text = _現パワー.ToString();
                            }

                            // The reserve rows are handled one by one, as in the water branch, but
                            // with TryParse, so an unreadable value becomes 1 instead of stopping
                            // the callback.
                            if(_控え1列目.childCount > 0)
                            {
                                Text _パワー変更 = _控え1列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                                int _現パワー;

                                int.TryParse(_パワー変更.text, out _現パワー);

                                _現パワー += 1;
                                _パワー変更.text = _現パワー.ToString();
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                Text _パワー変更 = _控え2列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                                int _現パワー;

                                int.TryParse(_パワー変更.text, out _現パワー);

                                _現パワー += 1;
                                _パワー変更.text = _現パワー.ToString();
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                Text _パワー変更 = _控え3列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                                int _現パワー;

                                int.TryParse(_パワー変更.text, out _現パワー);

                                _現パワー += 1;
                                _パワー変更.text = _現パワー.ToString();
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                Text _パワー変更 = _控え4列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                                int _現パワー;

                                int.TryParse(_パワー変更.text, out _現パワー);

                                _現パワー += 1;
                                _パワー変更.text = _現パワー.ToString();
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                Text _パワー変更 = _控え5列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                                int _現パワー;

                                int.TryParse(_パワー変更.text, out _現パワー);

                                _現パワー += 1;
                                _パワー変更.text = _現パワー.ToString();
                            }
                        }

                        else if (_4つ目の中身.name.Contains("古の大秘宝"))
                        {
                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                // The great ancient treasure is the same three-part pass with +2
                                // instead of +1; for example a card showing 5 becomes 7.
                                _獲得品説明.text = "古の大秘宝が入っていた！" + Environment.NewLine + "全てのカードのパワーが2上がった";
                            }
                            else
                            {
                                _獲得品説明.text = "You got a legendary treasure!" + Environment.NewLine + "Gain the power of all cards by 2!";
                            }

                            // All cards in the main list gain 2.
                            for (int i = 0; i < _カード一覧.childCount; i++)
                            {
                                Text _パワー変更 = _カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                                int _現パワー;

                                int.TryParse(_パワー変更.text, out _現パワー);

                                _現パワー += 2;
                                _パワー変更.text = _現パワー.ToString();
                            }

                            // Special cards gain 2 as well.
                            for (int i = 0; i < _特殊カード一覧.childCount; i++)
                            {
                                Text _パワー変更 = _特殊カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                                int _現パワー;

                                int.TryParse(_パワー変更.text, out _現パワー);

                                _現パワー += 2;
                                _パワー変更.text = _現パワー.ToString();
                            }
                            // Each occupied reserve row's first card gains 2; empty rows are
                            // skipped.
                            if (_控え1列目.childCount > 0)
                            {
                                Text _パワー変更 = _控え1列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                                int _現パワー;

                                int.TryParse(_パワー変更.text, out _現パワー);

                                _現パワー += 2;
                                _パワー変更.text = _現パワー.ToString();
                            }
                            if (_控え2列目.childCount > 0)
                            {
                                Text _パワー変更 = _控え2列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                                int _現パワー;

                                int.TryParse(_パワー変更.text, out _現パワー);

                                _現パワー += 2;
                                _パワー変更.text = _現パワー.ToString();
                            }
                            if (_控え3列目.childCount > 0)
                            {
                                Text _パワー変更 = _控え3列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                                int _現パワー;

                                int.TryParse(_パワー変更.text, out _現パワー);

                                _現パワー += 2;
                                _パワー変更.text = _現パワー.ToString();
                            }
                            if (_控え4列目.childCount > 0)
                            {
                                Text _パワー変更 = _控え4列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                                int _現パワー;

                                int.TryParse(_パワー変更.text, out _現パワー);

                                _現パワー += 2;
                                _パワー変更.text = _現パワー.ToString();
                            }
                            if (_控え5列目.childCount > 0)
                            {
                                Text _パワー変更 = _控え5列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                                int _現パワー;

                                int.TryParse(_パワー変更.text, out _現パワー);

                                _現パワー += 2;
                                _パワー変更.text = _現パワー.ToString();
                            }
                        }

                        else if(_4つ目の中身.name.Contains("空っぽ"))
                        {
                            _獲得品説明.text = "中身は空っぽだった・・・";

                            //英語と日本語の判定
                            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                            {
                                _獲得品説明.text = "中身は空っぽだった・・・";
                            }
                            else
                            {
                                _獲得品説明.text = "The chest was empty...";
                            }
                            // Like the item branch, the empty-chest text is forced to size 180.
                            _獲得品説明.fontSize = 180;
                        }
                    }
                });

                // This choice is made when the sequence is built, right after the click, not when
                // the callback runs. A skill fades in the skill acquisition panel; every other
                // kind fades in the general result panel. Either panel needs a CanvasGroup.
                if (_4つ目の種類 == "スキル")
                {
                    // Append places this 0.25 s fade after the callback, so the panel appears only
                    // once the skill has been moved and recorded.
                    s.Append(_スキル獲得画面.GetComponent<CanvasGroup>().DOFade(1f, 0.25f));
                }
                else
                {
                    // Items and consumables share this panel; its text was set by the callback
                    // just before the fade starts.
                    s.Append(_選択後画面.GetComponent<CanvasGroup>().DOFade(1f, 0.25f));
                }
                // A 0.25 s pause after the fade finishes, so clicks are enabled one full second
                // after the click that opened the chest.
                s.AppendInterval(0.25f);
                // This last callback lets the visible result panel receive clicks by turning on
                // blocksRaycasts on its CanvasGroup. Doing it only after the fade and pause keeps
                // an early click from acting on a half-visible panel.
                s.AppendCallback(() => {

                    if (_4つ目の種類 == "スキル")
                    {
                        // The skill panel is chosen again here by reading _4つ目の種類 at callback
                        // time. It should match the panel that was faded in above as long as the
                        // field is not changed during the second of animation.
                        _スキル獲得画面.GetComponent<CanvasGroup>().blocksRaycasts = true;
                    }
                    else
                    {
                        // Items and consumables enable clicks on the general result panel instead.
                        _選択後画面.GetComponent<CanvasGroup>().blocksRaycasts = true;
                    }
                });
            }
        }
    }
}
