/*
 * Runs the reveal that follows a click on the third of several treasure chests, as one part of a
 * MonoBehaviour whose fields, wiring and other chest handlers live in other parts of the class. A
 * single DOTween sequence drives the whole reveal. It enlarges the chest and fades out the choice
 * UI, then a callback applies the chest's contents, then the result panel fades in, and finally
 * that panel starts taking clicks. The contents are chosen by the kind string _3つ目の種類 and by
 * substrings of the content object's name. A skill or item is moved into a shelf, and a skill is
 * also looked up or an item cloned into the item slot. Any other content swaps in a sprite from
 * Resources and changes shared state such as coins, trust points, life points or the power text
 * shown on card objects.
 */
using DG.Tweening;
using Steamworks;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;
using System;
using UnityEngine.Localization.Settings;
using UnityEngine.Localization;

public partial class 宝箱を発見した : MonoBehaviour
{
    /// <summary>
    /// Public, parameterless handler that opens chest three. It does its work only once per chest
    /// screen, because _選択終了 gates every call and this method sets it. Nothing here resets the
    /// flag, so the next screen can only use this handler if other code clears _選択終了 first. It
    /// returns straight away; the visible work and every change to game state happen later, inside
    /// callbacks that the tween sequence runs at fixed times.
    /// </summary>
    public void _3つ目を開ける()
    {
        // The handler acts only while no event is ending, read from a static flag on ゲームマネジャー, and
        // only if no chest has been picked yet. A click that fails either test does nothing: no
        // sound, no animation and no change to state.
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {

            // Plays a sound effect through the game manager instance. The number picks the sound
            // on the manager's side, and this code does not show what it maps to.
            _ゲームマネジャー._サウンド呼び出し(16);
            // Setting the flag before the animation starts means a second click during the roughly
            // one-second reveal fails the check above. Without it, the same chest could be opened
            // again and its rewards applied twice.
            _選択終了 = true;
            // Every later step is queued on this one sequence, so the step order below is also the
            // order in time on screen.
            var _シーケンス = DOTween.Sequence();
            // Play is called while the sequence is still empty. The Append, Join and callback
            // calls below all run in this same method call, so they are queued before the sequence
            // gets its first update in a later frame.
            _シーケンス.Play();
            // Step one runs from 0 to 0.5 seconds: the third chest's transform scales from its
            // current size to 2 on every axis.
            _シーケンス.Append(_宝箱3.DOScale(2f, 0.5f));
            // Join makes this fade run over the same 0 to 0.5 seconds as the chest scale, not
            // after it. The choice screen's CanvasGroup alpha goes to 0; the object is only
            // deactivated later, inside the callback.
            _シーケンス.Join(_選択時画面.GetComponent<CanvasGroup>().DOFade(0, 0.5f));
            // This button's CanvasGroup is also faded to 0 over the same half second, so both
            // choice-phase elements vanish together while the chest grows.
            _シーケンス.Join(_非表示ボタン.GetComponent<CanvasGroup>().DOFade(0, 0.5f));

            // This callback fires at 0.5 seconds, once the scale and both fades have finished.
            // Every reward is applied here, so coins, trust, life and card power only change after
            // the chest animation, not at the moment of the click.
            _シーケンス.AppendCallback(() =>
            {
                // A skill or an item is shown by moving the content object itself. Any other kind
                // keeps the object where it is and shows its matching image in _中身画像 instead.
                if (_3つ目の種類 == "スキル" || _3つ目の種類 == "アイテム")
                {
                    // Only the parent differs between the two kinds; the alpha and scale set just
                    // below apply to both the same way.
                    if (_3つ目の種類 == "スキル")
                    {
                        // Skills are moved under the _獲得スキル container.
                        _3つ目の中身.SetParent(_獲得スキル);
                    }
                    else
                    {
                        // Items go under _獲得品 instead. SetParent with a single argument keeps the
                        // object's world position, so its local position may change under the new
                        // parent.
                        _3つ目の中身.SetParent(_獲得品);
                    }
                    // The content object needs a CanvasGroup. Setting alpha to 1 makes it fully
                    // visible at once, without any fade.
                    _3つ目の中身.GetComponent<CanvasGroup>().alpha = 1;
                    // A fixed uniform scale of 0.825 on all three axes. It is set after the
                    // reparenting, so it is a local scale relative to the new shelf and does not
                    // depend on the object's earlier size.
                    _3つ目の中身.transform.localScale = new Vector3(0.825f, 0.825f, 0.825f);
                }
                else if (_3つ目の中身.name.Contains("お宝"))
                {
                    // The branches below test substrings of the content's name in a fixed order,
                    // and the first match wins. Levelled names such as 'お宝 Lv3' match here because
                    // Contains ignores the level suffix, so every level of a reward shares one
                    // sprite. A name that matches none of these leaves _中身画像 unchanged.
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/お宝");
                }
                else if (_3つ目の中身.name.Contains("知恵の実"))
                {
                    // Every level of this reward shares one image loaded from the Resources
                    // folder. Load returns null if no sprite exists at that path.
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/知恵の実");
                }
                else if (_3つ目の中身.name.Contains("不思議な水"))
                {
                    // Matches names that contain this reward's base word, whatever level suffix
                    // follows it.
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/不思議な水");
                }
                else if (_3つ目の中身.name.Contains("気合の種"))
                {
                    // As in the other branches, the level number in the name has no effect on
                    // which image is shown.
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/気合の種");
                }
                else if (_3つ目の中身.name.Contains("癒しのハーブ"))
                {
                    // This reward's name has no level tiers in the reward chain below, and it also
                    // uses a single sprite here.
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/癒しのハーブ");
                }
                else if (_3つ目の中身.name.Contains("パンドラの霊魂"))
                {
                    // This sprite is shown before the coin and trust changes are made further down
                    // in this same callback.
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/パンドラの霊魂");
                }
                else if (_3つ目の中身.name.Contains("古の秘宝"))
                {
                    // The name tested here is not a substring of the grander treasure's name,
                    // because an extra character sits inside it, so the next branch can still be
                    // reached.
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/古の秘宝");
                }
                else if (_3つ目の中身.name.Contains("古の大秘宝"))
                {
                    // This is the matching image for the grander ancient treasure, whose reward
                    // below doubles the power bonus.
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/古の大秘宝");
                }
                else if (_3つ目の中身.name.Contains("空っぽ"))
                {
                    // An empty chest loads a sprite from a path whose file name differs from the
                    // word matched in the content name. That word is tested last in this chain.
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/空の宝箱");
                }

                // The choice screen and button are already at alpha 0. Deactivating them as well
                // stops them from taking part in layout or input while the result is shown.
                _選択時画面.gameObject.SetActive(false);
                // Deactivated in the same frame as the choice screen, so neither stays active
                // behind the result panel.
                _非表示ボタン.gameObject.SetActive(false);

                // Second dispatch on the same data, this time to apply the reward. It checks the
                // kind first, then tests the name in a fixed order of treasure, fruit, water and
                // seed tiers Lv1 to Lv8, then the herb, spirit, the two ancient treasures and
                // empty. The first Contains match wins, and a name matching nothing applies no
                // reward and leaves the description text unchanged.
                if (_3つ目の種類 == "スキル")
                {
                    // Records the learned skill by finding a child of _スキル一覧 whose name equals the
                    // content's name. Transform.Find matches direct children by name, so a child
                    // with exactly that name must exist, or reading .gameObject on the null result
                    // throws.
                    _習得スキル = _スキル一覧.transform.Find(_3つ目の中身.name).gameObject;
                }
                else if (_3つ目の種類 == "アイテム")
                {
                    // Each text branch compares the selected locale's identifier with "ja".
                    // Japanese text is used only for that locale, and English is used for any
                    // other locale.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "アイテムが入っていた！";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a new item!";
                    }
                    // The item and empty branches set the font size to 180. The coin, trust, power
                    // and life branches leave _獲得品説明 at whatever size it already had.
                    _獲得品説明.fontSize = 180;

                    // Clones the catalog entry under _アイテム一覧 whose name matches the content's name
                    // into _アイテムスロット. Passing false keeps the prefab's local layout values
                    // relative to the slot instead of its world position. The child found in the
                    // catalog stays there; only the clone goes into the slot.
                    GameObject _アイテム = Instantiate(_アイテム一覧.transform.Find(_3つ目の中身.name).gameObject, _アイテムスロット, false);
                    // Unity names a clone with a "(Clone)" suffix. Removing it makes the slot
                    // entry's name equal the catalog name again, so lookups by exact name can
                    // match it.
                    _アイテム.name = _アイテム.name.Replace("(Clone)", "");
                    // Moves the new item to index 0 under the slot, so the latest item comes first
                    // in the slot's child order.
                    _アイテム.transform.SetAsFirstSibling();
                }
                else if (_3つ目の中身.name.Contains("お宝 Lv1"))
                {
                    // Treasure tiers turn straight into coins, and each tier's sale value equals
                    // its level number. This tier, Lv1, sells for 1 coin.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        // Environment.NewLine splits the message over two lines of the Text
                        // component, the find line and the sale line.
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し1コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 1 coin!";
                    }
                    // Adds to the static coin total on ゲームマネジャー; for Lv1 a total of 20 becomes 21.
                    // No upper limit is applied here.
                    ゲームマネジャー._所持コイン += 1;
                }
                else if (_3つ目の中身.name.Contains("お宝 Lv2"))
                {
                    // Same pattern as Lv1, with the level and coin count raised to 2.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し2コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 2 coins!";
                    }
                    // Worked case: holding 5 coins, a Lv2 treasure leaves 7.
                    ゲームマネジャー._所持コイン += 2;
                }
                else if (_3つ目の中身.name.Contains("お宝 Lv3"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し3コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 3 coins!";
                    }
                    // Lv3 gives 3 coins, so a total of 10 becomes 13.
                    ゲームマネジャー._所持コイン += 3;
                }
                else if (_3つ目の中身.name.Contains("お宝 Lv4"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し4コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 4 coins!";
                    }
                    // Lv4 adds 4 coins.
                    ゲームマネジャー._所持コイン += 4;
                }
                else if (_3つ目の中身.name.Contains("お宝 Lv5"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し5コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 5 coins!";
                    }
                    // Lv5 adds 5 coins; the English text uses the plural "coins" from Lv2 upward.
                    ゲームマネジャー._所持コイン += 5;
                }
                else if (_3つ目の中身.name.Contains("お宝 Lv6"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し6コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 6 coins!";
                    }
                    // Lv6 adds 6 coins.
                    ゲームマネジャー._所持コイン += 6;
                }
                else if (_3つ目の中身.name.Contains("お宝 Lv7"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し7コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 7 coins!";
                    }
                    // Lv7 adds 7 coins.
                    ゲームマネジャー._所持コイン += 7;
                }
                else if (_3つ目の中身.name.Contains("お宝 Lv8"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し8コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 8 coins!";
                    }
                    // Lv8 is the top treasure tier tested here and adds 8 coins, the largest coin
                    // gain among the levelled treasures.
                    ゲームマネジャー._所持コイン += 8;
                }
                else if (_3つ目の中身.name.Contains("知恵の実 Lv1"))
                {
                    // Fruit tiers raise the static trust points on ゲームマネジャー by the level number;
                    // Lv1 adds 1.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが1上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 1 trust level!";
                    }
                    // Trust 3 becomes 4 here. Nothing clamps the value upward.
                    ゲームマネジャー._信用ポイント += 1;
                }
                else if (_3つ目の中身.name.Contains("知恵の実 Lv2"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが2上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 2 trust levels!";
                    }
                    // Lv2 adds 2 trust points, so 3 becomes 5.
                    ゲームマネジャー._信用ポイント += 2;
                }
                else if (_3つ目の中身.name.Contains("知恵の実 Lv3"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが3上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 3 trust levels!";
                    }
                    // Lv3 adds 3 trust points.
                    ゲームマネジャー._信用ポイント += 3;
                }
                else if (_3つ目の中身.name.Contains("知恵の実 Lv4"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが4上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 4 trust levels!";
                    }
                    // Lv4 adds 4 trust points.
                    ゲームマネジャー._信用ポイント += 4;
                }
                else if (_3つ目の中身.name.Contains("知恵の実 Lv5"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが5上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 5 trust levels!";
                    }
                    // Lv5 adds 5 trust points.
                    ゲームマネジャー._信用ポイント += 5;
                }
                else if (_3つ目の中身.name.Contains("知恵の実 Lv6"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが6上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 6 trust levels!";
                    }
                    // Lv6 adds 6 trust points.
                    ゲームマネジャー._信用ポイント += 6;
                }
                else if (_3つ目の中身.name.Contains("知恵の実 Lv7"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが7上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 7 trust levels!";
                    }
                    // Lv7 adds 7 trust points.
                    ゲームマネジャー._信用ポイント += 7;
                }
                else if (_3つ目の中身.name.Contains("知恵の実 Lv8"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが8上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 8 trust levels!";
                    }
                    // Lv8 adds 8, the most a single fruit gives in this chain.
                    ゲームマネジャー._信用ポイント += 8;
                }
                else if (_3つ目の中身.name.Contains("不思議な水 Lv1"))
                {
                    // Water tiers raise the power of every occupied bench card by the level
                    // number. Bench means the five columns _控え1列目 to _控え5列目.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが1上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 1!";
                    }

                    // The bonus for this tier, Lv1, is 1. Each column block below adds it to that
                    // column's card.
                    int _伸びる = 1;
                    // Only the first child of each column counts as that column's card; any
                    // further children are left alone. An empty column is skipped, so with columns
                    // 1 and 3 filled only two cards change.
                    if (_控え1列目.childCount > 0)
                    {
                        // The current power is read from the text of a child named "テキスト（パワー）".
                        // int.Parse throws if that text is not a plain integer, and the callback
                        // then stops before the later columns are updated.
                        int _パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        // Worked case: shown power "5" with a bonus of 1 becomes 6.
                        _パワー += _伸びる;
                        // The Text component is the only place this code reads or writes power, so
                        // writing the new number back is what makes the change stick.
                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    // Column 2 repeats column 1's steps on its own top card.
                    if (_控え2列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    // Column 3: same read, add and write.
                    if (_控え3列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    // Column 4: same read, add and write.
                    if (_控え4列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    // Column 5 is the last column; it and the four above are handled on their own,
                    // with no loop.
                    if (_控え5列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                }
                else if (_3つ目の中身.name.Contains("不思議な水 Lv2"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが2上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 2!";
                    }

                    // Lv2 water adds 2 to each occupied column's top card. A card showing "7"
                    // becomes "9".
                    int _伸びる = 2;
                    if (_控え1列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                }
                else if (_3つ目の中身.name.Contains("不思議な水 Lv3"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが3上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 3!";
                    }

                    // Lv3 water adds 3 to each occupied column's top card.
                    int _伸びる = 3;
                    if (_控え1列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                }
                else if (_3つ目の中身.name.Contains("不思議な水 Lv4"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが4上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 4!";
                    }

                    // Lv4 water adds 4 to each occupied column's top card.
                    int _伸びる = 4;
                    if (_控え1列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                }
                else if (_3つ目の中身.name.Contains("不思議な水 Lv5"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが5上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 5!";
                    }

                    // Lv5 water adds 5 to each occupied column's top card.
                    int _伸びる = 5;
                    if (_控え1列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                }
                else if (_3つ目の中身.name.Contains("不思議な水 Lv6"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが6上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 6!";
                    }

                    // Lv6 water adds 6 to each occupied column's top card.
                    int _伸びる = 6;
                    if (_控え1列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                }
                else if (_3つ目の中身.name.Contains("不思議な水 Lv7"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが7上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 7!";
                    }

                    // Lv7 water adds 7 to each occupied column's top card.
                    int _伸びる = 7;
                    if (_控え1列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                }
                else if (_3つ目の中身.name.Contains("不思議な水 Lv8"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが8上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 8!";
                    }

                    // Lv8 water adds 8, so a card showing "10" ends at "18".
                    int _伸びる = 8;
                    if (_控え1列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        int _パワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _パワー += _伸びる;
                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                    }
                }
                else if (_3つ目の中身.name.Contains("気合の種 Lv1"))
                {
                    // Seed tiers raise one randomly chosen bench card instead of all of them. The
                    // bonus is twice the level number, from 2 at Lv1 up to 16 at Lv8.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが2上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 2!";
                    }
                    // Lv1 bonus: 2.
                    int _伸びる = 2;
                    // Gathers the top card of each occupied column, in order from column 1 to
                    // column 5, so that one can be picked at random.
                    List<Transform> _控えリスト = new List<Transform>();
                    // Empty columns are left out, so with only columns 2 and 4 filled the list
                    // holds two cards.
                    if (_控え1列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え5列目.GetChild(0));
                    }
                    // The integer overload of Random.Range excludes the maximum, so every
                    // collected card has an equal chance: with three cards the index is 0, 1 or 2.
                    // This assumes at least one column holds a card; with none, the list is empty
                    // and indexing it throws.
                    Transform _対象 = _控えリスト[UnityEngine.Random.Range(0, _控えリスト.Count)];
                    // Reads the chosen card's power with int.Parse, which throws on non-numeric
                    // text, just like the water tiers.
                    int _パワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    _パワー += _伸びる;
                    // Only this one card's text changes; for example "4" plus 2 becomes "6".
                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                }
                else if (_3つ目の中身.name.Contains("気合の種 Lv2"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが4上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 4!";
                    }
                    // Lv2 seed bonus is 4, so a chosen card showing "3" becomes "7".
                    int _伸びる = 4;
                    List<Transform> _控えリスト = new List<Transform>();
                    if (_控え1列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え5列目.GetChild(0));
                    }
                    // A new list is built for each tier, so the random pick always reflects the
                    // bench as it is right now.
                    Transform _対象 = _控えリスト[UnityEngine.Random.Range(0, _控えリスト.Count)];
                    int _パワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    _パワー += _伸びる;
                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                }
                else if (_3つ目の中身.name.Contains("気合の種 Lv3"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが6上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 6!";
                    }
                    // Lv3 seed bonus is 6.
                    int _伸びる = 6;
                    List<Transform> _控えリスト = new List<Transform>();
                    if (_控え1列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え5列目.GetChild(0));
                    }
                    Transform _対象 = _控えリスト[UnityEngine.Random.Range(0, _控えリスト.Count)];
                    int _パワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    _パワー += _伸びる;
                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                }
                else if (_3つ目の中身.name.Contains("気合の種 Lv4"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが8上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 8!";
                    }
                    // Lv4 seed bonus is 8.
                    int _伸びる = 8;
                    List<Transform> _控えリスト = new List<Transform>();
                    if (_控え1列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え5列目.GetChild(0));
                    }
                    Transform _対象 = _控えリスト[UnityEngine.Random.Range(0, _控えリスト.Count)];
                    int _パワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    _パワー += _伸びる;
                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                }
                else if (_3つ目の中身.name.Contains("気合の種 Lv5"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが10上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 10!";
                    }
                    // Lv5 seed bonus is 10.
                    int _伸びる = 10;
                    List<Transform> _控えリスト = new List<Transform>();
                    if (_控え1列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え5列目.GetChild(0));
                    }
                    Transform _対象 = _控えリスト[UnityEngine.Random.Range(0, _控えリスト.Count)];
                    int _パワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    _パワー += _伸びる;
                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                }
                else if (_3つ目の中身.name.Contains("気合の種 Lv6"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが12上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 12!";
                    }
                    // Lv6 seed bonus is 12.
                    int _伸びる = 12;
                    List<Transform> _控えリスト = new List<Transform>();
                    if (_控え1列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え5列目.GetChild(0));
                    }
                    Transform _対象 = _控えリスト[UnityEngine.Random.Range(0, _控えリスト.Count)];
                    int _パワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    _パワー += _伸びる;
                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                }
                else if (_3つ目の中身.name.Contains("気合の種 Lv7"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが14上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 14!";
                    }
                    // Lv7 seed bonus is 14.
                    int _伸びる = 14;
                    List<Transform> _控えリスト = new List<Transform>();
                    if (_控え1列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え5列目.GetChild(0));
                    }
                    Transform _対象 = _控えリスト[UnityEngine.Random.Range(0, _控えリスト.Count)];
                    int _パワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    _パワー += _伸びる;
                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                }
                else if (_3つ目の中身.name.Contains("気合の種 Lv8"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが16上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 16!";
                    }
                    // Lv8 seed bonus is 16; a card showing "9" becomes "25".
                    int _伸びる = 16;
                    List<Transform> _控えリスト = new List<Transform>();
                    if (_控え1列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控えリスト.Add(_控え5列目.GetChild(0));
                    }
                    Transform _対象 = _控えリスト[UnityEngine.Random.Range(0, _控えリスト.Count)];
                    int _パワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    _パワー += _伸びる;
                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
                }
                else if (_3つ目の中身.name.Contains("癒しのハーブ"))
                {
                    // The herb has no level check; any name containing it gives the same reward.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "癒しのハーブが入っていた！" + System.Environment.NewLine + "ライフポイントが1上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a healing herb!" + System.Environment.NewLine + "Gained your health by 1!";
                    }
                    // Adds 1 to the static life points on ゲームマネジャー, with no upper cap applied
                    // here.
                    ゲームマネジャー._ライフポイント += 1;
                }
                else if (_3つ目の中身.name.Contains("パンドラの霊魂"))
                {
                    // This reward trades trust points for coins. The text shows fixed amounts of
                    // 10 each, whatever the current trust is.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "パンドラの霊魂が入っていた！" + System.Environment.NewLine + "信用ポイントが10減り10コインを獲得した！";
                    }
                    else
                    {
                        _獲得品説明.text = "You found Pandora's spirit!" + System.Environment.NewLine + "Lost 10 Trust Levels and got 10 coins!";
                    }
                    // The coins are always added in full, before trust is lowered.
                    ゲームマネジャー._所持コイン += 10;
                    // Subtracts 10 trust even if fewer than 10 are held; the check below then
                    // fixes any negative result.
                    ゲームマネジャー._信用ポイント -= 10;
                    // Clamps trust at zero. Trust 4 drops to -6 and is then set to 0, while trust
                    // 15 ends at 5. The player still gets all 10 coins in both cases.
                    if (ゲームマネジャー._信用ポイント <= 0)
                    {
                        ゲームマネジャー._信用ポイント = 0;
                    }
                }
                else if (_3つ目の中身.name.Contains("古の秘宝"))
                {
                    // The ancient treasure adds 1 power to every card this code can reach: each
                    // child of _カード一覧, each child of _特殊カード一覧, and the top card of each occupied
                    // bench column.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "古の秘宝が入っていた！" + System.Environment.NewLine + "全てのカードのパワーが1上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got an ancient treasure!" + System.Environment.NewLine + "Gain the power of all cards by 1!";
                    }

                    // Walks every direct child of _カード一覧 by index. Each child must have a direct
                    // child named "テキスト（パワー）" with a Text component, or the Find or GetComponent
                    // result is null and the next line throws.
                    for (int i = 0; i < _カード一覧.childCount; i++)
                    {
                        GameObject カード一覧の子供 = _カード一覧.GetChild(i).gameObject;
                        Text テキストパワーコンポーネント = カード一覧の子供.transform.Find("テキスト（パワー）").GetComponent<Text>();

                        int _パワー;
                        // Unlike the water and seed tiers, this uses TryParse. Text that is not a
                        // plain integer leaves _パワー at 0, so "abc" becomes "1" rather than
                        // throwing.
                        int.TryParse(テキストパワーコンポーネント.text, out _パワー);
                        _パワー += 1;
                        // Writes the incremented value back. A card showing "12" now shows "13".
                        テキストパワーコンポーネント.text = _パワー.ToString();

                    }
                    // Same step for every direct child of _特殊カード一覧; it needs the same "テキスト（パワー）"
                    // child.
                    for (int i = 0; i < _特殊カード一覧.childCount; i++)
                    {
                        GameObject 特殊カード一覧の子供 = _特殊カード一覧.GetChild(i).gameObject;
                        Text テキストパワーコンポーネント = 特殊カード一覧の子供.transform.Find("テキスト（パワー）").GetComponent<Text>();

                        int _パワー;
                        int.TryParse(テキストパワーコンポーネント.text, out _パワー);
                        _パワー += 1;
                        テキストパワーコンポーネント.text = _パワー.ToString();

                    }
                    // Bench columns are handled after the two lists, using only each occupied
                    // column's first child. If that card is also a child of one of the lists
                    // above, it would be raised twice; this code does not check for that.
                    if (_控え1列目.childCount > 0)
                    {
                        Text テキストパワーコンポーネント = _控え1列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                        int _パワー;
                        int.TryParse(テキストパワーコンポーネント.text, out _パワー);
                        _パワー += 1;
                        テキストパワーコンポーネント.text = _パワー.ToString();

                    }
                    // Column 2 top card: TryParse, add 1, write back.
                    if (_控え2列目.childCount > 0)
                    {
                        Text テキストパワーコンポーネント = _控え2列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                        int _パワー;
                        int.TryParse(テキストパワーコンポーネント.text, out _パワー);
                        _パワー += 1;
                        テキストパワーコンポーネント.text = _パワー.ToString();

                    }
                    // Column 3 top card: same steps.
                    if (_控え3列目.childCount > 0)
                    {
                        Text テキストパワーコンポーネント = _控え3列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                        int _パワー;
                        int.TryParse(テキストパワーコンポーネント.text, out _パワー);
                        _パワー += 1;
                        テキストパワーコンポーネント.text = _パワー.ToString();

                    }
                    // Column 4 top card: same steps.
                    if (_控え4列目.childCount > 0)
                    {
                        Text テキストパワーコンポーネント = _控え4列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                        int _パワー;
                        int.TryParse(テキストパワーコンポーネント.text, out _パワー);
                        _パワー += 1;
                        テキストパワーコンポーネント.text = _パワー.ToString();

                    }
                    // Column 5 top card, the last of the five bench columns updated by this
                    // reward.
                    if (_控え5列目.childCount > 0)
                    {
                        Text テキストパワーコンポーネント = _控え5列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                        int _パワー;
                        int.TryParse(テキストパワーコンポーネント.text, out _パワー);
                        _パワー += 1;
                        テキストパワーコンポーネント.text = _パワー.ToString();

                    }
                }
                else if (_3つ目の中身.name.Contains("古の大秘宝"))
                {
                    // The grander treasure repeats the ancient treasure's reach with a bonus of 2
                    // in place of 1.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "古の大秘宝が入っていた！" + System.Environment.NewLine + "全てのカードのパワーが2上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a legendary treasure!" + System.Environment.NewLine + "Gain the power of all cards by 2!";
                    }
                    // Each child of _カード一覧 gains 2, so "8" becomes "10". Non-numeric text becomes
                    // "2", because TryParse yields 0.
                    for (int i = 0; i < _カード一覧.childCount; i++)
                    {
                        GameObject カード一覧の子供 = _カード一覧.GetChild(i).gameObject;
                        Text テキストパワーコンポーネント = カード一覧の子供.transform.Find("テキスト（パワー）").GetComponent<Text>();

                        int _パワー;
                        int.TryParse(テキストパワーコンポーネント.text, out _パワー);
                        _パワー += 2;
                        テキストパワーコンポーネント.text = _パワー.ToString();

                    }
                    // Each child of _特殊カード一覧 also gains 2.
                    for (int i = 0; i < _特殊カード一覧.childCount; i++)
                    {
                        GameObject 特殊カード一覧の子供 = _特殊カード一覧.GetChild(i).gameObject;
                        Text テキストパワーコンポーネント = 特殊カード一覧の子供.transform.Find("テキスト（パワー）").GetComponent<Text>();

                        int _パワー;
                        int.TryParse(テキストパワーコンポーネント.text, out _パワー);
                        _パワー += 2;
                        テキストパワーコンポーネント.text = _パワー.ToString();

                    }
                    // Then the top card of each occupied bench column gains 2, in order from
                    // column 1 to column 5.
                    if (_控え1列目.childCount > 0)
                    {
                        Text テキストパワーコンポーネント = _控え1列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                        int _パワー;
                        int.TryParse(テキストパワーコンポーネント.text, out _パワー);
                        _パワー += 2;
                        テキストパワーコンポーネント.text = _パワー.ToString();

                    }
                    // Column 2 top card: TryParse, add 2, write back.
                    if (_控え2列目.childCount > 0)
                    {
                        Text テキストパワーコンポーネント = _控え2列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                        int _パワー;
                        int.TryParse(テキストパワーコンポーネント.text, out _パワー);
                        _パワー += 2;
                        テキストパワーコンポーネント.text = _パワー.ToString();

                    }
                    // Column 3 top card: same steps.
                    if (_控え3列目.childCount > 0)
                    {
                        Text テキストパワーコンポーネント = _控え3列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                        int _パワー;
                        int.TryParse(テキストパワーコンポーネント.text, out _パワー);
                        _パワー += 2;
                        テキストパワーコンポーネント.text = _パワー.ToString();

                    }
                    // Column 4 top card: same steps.
                    if (_控え4列目.childCount > 0)
                    {
                        Text テキストパワーコンポーネント = _控え4列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                        int _パワー;
                        int.TryParse(テキストパワーコンポーネント.text, out _パワー);
                        _パワー += 2;
                        テキストパワーコンポーネント.text = _パワー.ToString();

                    }
                    // Column 5 top card: same steps.
                    if (_控え5列目.childCount > 0)
                    {
                        Text テキストパワーコンポーネント = _控え5列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();

                        int _パワー;
                        int.TryParse(テキストパワーコンポーネント.text, out _パワー);
                        _パワー += 2;
                        テキストパワーコンポーネント.text = _パワー.ToString();

                    }

                }
                else if (_3つ目の中身.name.Contains("空っぽ"))
                {
                    _獲得品説明.text = "中身は空っぽだった・・・";
                    // The final text depends on the locale check that follows, so in the end the
                    // empty message is Japanese only for "ja" and English for every other locale.
                    // An empty chest gives no reward.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "中身は空っぽだった・・・";
                    }
                    else
                    {
                        _獲得品説明.text = "The chest was empty...";
                    }
                    // Same 180 size as the item branch, applied to the short empty message.
                    _獲得品説明.fontSize = 180;
                }
            });


            // Chooses the panel to fade in while the sequence is being built, reading the kind
            // string as it is at click time. A skill shows the skill result panel; every other
            // kind, including item, treasure and empty, shows the general result panel.
            if (_3つ目の種類 == "スキル")
            {
                // Appended after the reward callback, so the skill panel's alpha goes to 1 over
                // 0.5 to 0.75 seconds, once the reward has been applied.
                _シーケンス.Append(_スキル獲得画面.GetComponent<CanvasGroup>().DOFade(1f, 0.25f));
            }
            else
            {
                // The general panel fades in over the same 0.5 to 0.75 second window.
                _シーケンス.Append(_選択後画面.GetComponent<CanvasGroup>().DOFade(1f, 0.25f));
            }
            // A 0.25 second pause after the fade, so the final callback fires at 1.0 second.
            _シーケンス.AppendInterval(0.25f);
            // Raycast blocking is turned on only after the fade and the pause. Clicks cannot reach
            // the panel while it is still fading in.
            _シーケンス.AppendCallback(() =>
            {
                // Picks the panel again at 1.0 second, using the same kind test as the fade so the
                // panel that appeared is the one that becomes clickable.
                if (_3つ目の種類 == "スキル")
                {
                    // Enables raycast blocking on the skill panel's CanvasGroup, so the panel and
                    // its children can now receive clicks.
                    _スキル獲得画面.GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
                else
                {
                    // Does the same for the general result panel when the content was not a skill.
                    _選択後画面.GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
            });

        }
    }
}
