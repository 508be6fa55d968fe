/*
 * Opens the first of the offered treasure chests and applies what it held. A single public method
 * first checks a static event flag and this component's _選択終了 flag, then plays a sound and builds
 * one DOTween sequence. In that sequence the chest grows while the choice screen and hide button
 * fade out, and a callback at the 0.5 s mark applies the reward. The matching result screen then
 * fades in, and a last callback at about 1.0 s lets it take clicks. The reward is picked by
 * _1つ目の種類 for skills and items, and otherwise by substrings of the content object's name. It
 * changes static totals on the ゲームマネジャー class (coins, trust points, life) or the power numbers
 * shown in card UI texts.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;

/// <summary>
/// 宝箱を開けた
/// </summary>
public partial class 宝箱を発見した : MonoBehaviour
{
    /// <summary>
    /// Entry point for picking the first chest. The guard and the sequence setup run in the calling
    /// frame. The reward and the screen switch run later, in the sequence callbacks at roughly 0.5
    /// s and 1.0 s. A call does nothing when the static end-of-event flag is set or when a choice
    /// was already made on this component.
    /// </summary>
    public void _1つ目を開ける()
    {
        //イベント終了じゃないとき
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            //宝箱を開けるサウンド
            _ゲームマネジャー._サウンド呼び出し(16);

            // Set at once, before any animation runs. A second tap during the roughly one second
            // of animation then fails the guard above and cannot apply the reward a second time.
            // This method never sets the flag back to false.
            _選択終了 = true;

            //宝箱演出 --------
            var sequence = DOTween.Sequence(); //シークエンス生成

            // Play is called on a sequence that is still empty. The steps appended below in this
            // same call still belong to it, because they are all added before DOTween advances the
            // sequence.
            sequence.Play();//再生

            // First step, from 0.0 s to 0.5 s: the chest's transform scales to 2. DOScale with a
            // single float sets x, y and z to the same target.
            sequence.Append(_宝箱1.DOScale(2, 0.5f));
            // Join starts this fade at the same moment as the scale and gives it the same 0.5 s
            // length, so the choice screen reaches alpha 0 just as the chest finishes growing. The
            // object needs a CanvasGroup for GetComponent to find.
            sequence.Join(_選択時画面.GetComponent<CanvasGroup>().DOFade(0, 0.5f));
            // Also joined, so the hide button fades out over the same 0.0 to 0.5 s window as the
            // chest and the choice screen.
            sequence.Join(_非表示ボタン.GetComponent<CanvasGroup>().DOFade(0, 0.5f));

            // Runs once, after the joined group ends at 0.5 s. Every change to game state is
            // inside this callback, so coins, points and card powers only change once the chest
            // has visibly opened.
            sequence.AppendCallback
            (() =>
            {
                // Skill and item contents are real UI objects that get moved into place; every
                // other kind is shown by swapping the sprite of _中身画像. This test comes first, so a
                // skill or item never reaches the name-based sprite checks, even if its name
                // contains one of their words.
                if (_1つ目の種類 == "スキル" || _1つ目の種類 == "アイテム")
                {
                    if (_1つ目の種類 == "スキル")
                    {
                        // SetParent with one argument keeps the world position, so the object
                        // joins the skill area's hierarchy without jumping on screen. Its scale is
                        // then reset below.
                        _1つ目の中身.SetParent(_獲得スキル);
                    }
                    else
                    {
                        // Items follow the same rule and go under _獲得品 instead of the skill area.
                        _1つ目の中身.SetParent(_獲得品);
                    }

                    // Forces full opacity whatever alpha the object had before. This again needs a
                    // CanvasGroup on the content object.
                    _1つ目の中身.GetComponent<CanvasGroup>().alpha = 1;
                    // A fixed local scale of 0.825 on all axes. It is set after reparenting, so
                    // the size is relative to the new parent.
                    _1つ目の中身.localScale = new Vector3(0.825f, 0.825f, 0.825f);
                }
                else if(_1つ目の中身.name.Contains("お宝"))
                {
                    // Names are matched with Contains, so every level shares one sprite. For
                    // example, a content named with 'お宝 Lv3' loads the お宝 image here and is told
                    // apart from other levels only in the reward chain below. The path is resolved
                    // under a Resources folder.
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/お宝");
                }
                else if (_1つ目の中身.name.Contains("知恵の実"))
                {
                    // Same pattern: every 知恵の実 level shows one image.
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/知恵の実");
                }
                else if (_1つ目の中身.name.Contains("不思議な水"))
                {
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/不思議な水");
                }
                else if (_1つ目の中身.name.Contains("気合の種"))
                {
                    // 気合の種 contents of any level share this sprite, even though their effects
                    // differ by level below.
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/気合の種");
                }
                else if (_1つ目の中身.name.Contains("癒しのハーブ"))
                {
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/癒しのハーブ");
                }
                else if (_1つ目の中身.name.Contains("パンドラの霊魂"))
                {
                    // Checked after the five leveled kinds; the order only matters if a name
                    // contains more than one of these words.
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/パンドラの霊魂");
                }
                else if (_1つ目の中身.name.Contains("古の秘宝"))
                {
                    // Tested before 古の大秘宝. That order is harmless here, because '古の大秘宝' has 大
                    // between の and 秘 and so does not contain '古の秘宝'.
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/古の秘宝");
                }
                else if (_1つ目の中身.name.Contains("古の大秘宝"))
                {
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/古の大秘宝");
                }
                else if (_1つ目の中身.name.Contains("空っぽ"))
                {
                    // The empty case loads a sprite whose file name, 空の宝箱, differs from the word
                    // 空っぽ that is matched in the object name.
                    _中身画像.sprite = Resources.Load<Sprite>("宝箱の中身/空の宝箱");
                }

                // Deactivated only now, after the 0.5 s fades have finished. Doing it before the
                // sequence started would make the screen vanish at once instead of fading.
                _選択時画面.gameObject.SetActive(false);
                // Deactivating the button also stops it from receiving clicks. A CanvasGroup alpha
                // of 0 alone does not stop clicks while blocksRaycasts stays on.
                _非表示ボタン.gameObject.SetActive(false);

                //「スキル」だったとき
                if (_1つ目の種類 == "スキル")
                {
                    //スキルの一覧にあるスキルを取得
                    _習得スキル = _スキル一覧.transform.Find(_1つ目の中身.name).gameObject;
                }

                //「アイテム」だったとき
                else if (_1つ目の種類 == "アイテム")
                {
                    // The locale comes from Unity Localization. The selected identifier is
                    // compared with 'ja', and any other selected locale gets the English text.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "アイテムが入っていた！";
                    }
                    else
                    {
                        // English counterpart of the item message. Every reward branch below keeps
                        // this pair of Japanese and English strings side by side.
                        _獲得品説明.text = "You got a new item!";
                    }

                    // Font size 180 is set only in the item and empty-chest branches. Every other
                    // branch keeps whatever size the text already had, so it may still show 180
                    // from an earlier chest.
                    _獲得品説明.fontSize = 180;

                    //実体生成
                    GameObject アイテム = Instantiate(_アイテム一覧.transform.Find(_1つ目の中身.name).gameObject, _アイテムスロット, false);
                    // Unity names instantiated copies with a '(Clone)' suffix. Stripping it makes
                    // the copy's name equal to the catalog entry's, which matters for code that
                    // locates objects by name, as this method does with Transform.Find.
                    アイテム.gameObject.name = アイテム.gameObject.name.Replace("(Clone)", "");
                    // Moves the new item to the first position among the slot's children, so it
                    // comes before any items already there in hierarchy order.
                    アイテム.transform.SetAsFirstSibling();
                }

                //「お宝」
                else if (_1つ目の中身.name.Contains("お宝 Lv1"))
                {
                    // Each お宝 level n adds exactly n coins, from Lv1 to Lv8. The message is
                    // written first and the coin change follows, both inside this one callback.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し1コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 1 coin!";
                    }
                    // _所持コイン is static on the manager class, so the coins go to the shared total
                    // and not to this component. Example: 5 coins before opening an お宝 Lv1 leaves
                    // 6.
                    ゲームマネジャー._所持コイン += 1;
                }
                else if (_1つ目の中身.name.Contains("お宝 Lv2"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し2コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 2 coins!";
                    }
                    // Lv2 adds two coins: 5 becomes 7.
                    ゲームマネジャー._所持コイン += 2;
                }
                else if (_1つ目の中身.name.Contains("お宝 Lv3"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し3コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 3 coins!";
                    }
                    // Lv3 adds three coins: 5 becomes 8.
                    ゲームマネジャー._所持コイン += 3;
                }
                else if (_1つ目の中身.name.Contains("お宝 Lv4"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し4コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 4 coins!";
                    }
                    // Lv4 adds four coins: 5 becomes 9.
                    ゲームマネジャー._所持コイン += 4;
                }
                else if (_1つ目の中身.name.Contains("お宝 Lv5"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し5コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 5 coins!";
                    }
                    // Lv5 adds five coins: 5 becomes 10.
                    ゲームマネジャー._所持コイン += 5;
                }
                else if (_1つ目の中身.name.Contains("お宝 Lv6"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し6コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 6 coins!";
                    }
                    // Lv6 adds six coins: 5 becomes 11.
                    ゲームマネジャー._所持コイン += 6;
                }
                else if (_1つ目の中身.name.Contains("お宝 Lv7"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し7コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 7 coins!";
                    }
                    // Lv7 adds seven coins: 5 becomes 12.
                    ゲームマネジャー._所持コイン += 7;
                }
                else if (_1つ目の中身.name.Contains("お宝 Lv8"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "お宝が入っていた！" + System.Environment.NewLine + "売却し8コインと交換した";
                    }
                    else
                    {
                        _獲得品説明.text = "You got treasures!" + System.Environment.NewLine + "You sold it for 8 coins!";
                    }
                    // Lv8 is the largest treasure and adds eight coins: 5 becomes 13. A name that
                    // matches no treasure level falls through to the next kinds below.
                    ゲームマネジャー._所持コイン += 8;
                }

                //「知恵の実」
                else if (_1つ目の中身.name.Contains("知恵の実 Lv1"))
                {
                    // Each 知恵の実 level n raises the shared trust points by n. The pattern mirrors
                    // the treasure levels, with trust in place of coins.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが1上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 1 trust level!";
                    }
                    // Raises the static trust points by 1. Only additions happen in these
                    // branches, so no lower clamp is needed here, unlike in the Pandora branch.
                    // Example: 3 becomes 4.
                    ゲームマネジャー._信用ポイント += 1;
                }
                else if (_1つ目の中身.name.Contains("知恵の実 Lv2"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが2上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 2 trust levels!";
                    }
                    // Lv2 adds two trust points: 3 becomes 5.
                    ゲームマネジャー._信用ポイント += 2;
                }
                else if (_1つ目の中身.name.Contains("知恵の実 Lv3"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが3上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 3 trust levels!";
                    }
                    ゲームマネジャー._信用ポイント += 3;
                }
                else if (_1つ目の中身.name.Contains("知恵の実 Lv4"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが4上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 4 trust levels!";
                    }
                    // Lv4 adds four trust points: 3 becomes 7.
                    ゲームマネジャー._信用ポイント += 4;
                }
                else if (_1つ目の中身.name.Contains("知恵の実 Lv5"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが5上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 5 trust levels!";
                    }
                    ゲームマネジャー._信用ポイント += 5;
                }
                else if (_1つ目の中身.name.Contains("知恵の実 Lv6"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが6上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 6 trust levels!";
                    }
                    // Lv6 adds six trust points: 3 becomes 9.
                    ゲームマネジャー._信用ポイント += 6;
                }
                else if (_1つ目の中身.name.Contains("知恵の実 Lv7"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが7上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 7 trust levels!";
                    }
                    ゲームマネジャー._信用ポイント += 7;
                }
                else if (_1つ目の中身.name.Contains("知恵の実 Lv8"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "知恵の実が入っていた！" + System.Environment.NewLine + "食べて信用ポイントが8上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a fruit of knowledge!" + System.Environment.NewLine + "Gained 8 trust levels!";
                    }
                    // Lv8 adds eight trust points: 3 becomes 11.
                    ゲームマネジャー._信用ポイント += 8;
                }

                //「不思議な水」
                else if (_1つ目の中身.name.Contains("不思議な水 Lv1"))
                {
                    // 不思議な水 adds its level number to the power of the card in every occupied
                    // reserve row. The five rows are handled one after another.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが1上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 1!";
                    }
                    // The increase equals the level: Lv1 to Lv8 give 1 to 8. The value is kept in
                    // a local so the five row blocks below share it.
                    int 増加量 = 1;

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        // Each reserve row holds its card as child 0. The power is read from the
                        // Text on that card's 'テキスト（パワー）' child. int.Parse throws a
                        // FormatException if the text is not a whole number, and that would end
                        // this callback at that point.
                        int _現在のパワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        // Example: a card showing 7 with Lv1 becomes 8.
                        _現在のパワー = _現在のパワー + 増加量;

                        // The new value is stored by writing the string back into the same Text;
                        // no numeric field is touched here.
                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    // Rows are checked one by one, so empty rows are skipped. With cards only in
                    // rows 1 and 4, exactly those two gain power.
                    if (_控え2列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    // The fifth and last reserve row; there are exactly five rows, all checked the
                    // same way.
                    if (_控え5列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                }
                else if (_1つ目の中身.name.Contains("不思議な水 Lv2"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが2上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 2!";
                    }
                    
                    // Lv2: each occupied row gains 2, so a card showing 5 becomes 7.
                    int 増加量 = 2;

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                }
                else if (_1つ目の中身.name.Contains("不思議な水 Lv3"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが3上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 3!";
                    }
                    // Lv3: each occupied row gains 3, so a card showing 5 becomes 8.
                    int 増加量 = 3;

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                }
                else if (_1つ目の中身.name.Contains("不思議な水 Lv4"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが4上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 4!";
                    }
                    
                    // Lv4: each occupied row gains 4, so a card showing 5 becomes 9.
                    int 増加量 = 4;

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                }
                else if (_1つ目の中身.name.Contains("不思議な水 Lv5"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが5上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 5!";
                    }
                    // Lv5: each occupied row gains 5, so a card showing 5 becomes 10.
                    int 増加量 = 5;

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                }
                else if (_1つ目の中身.name.Contains("不思議な水 Lv6"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが6上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 6!";
                    }
                    // Lv6: each occupied row gains 6, so a card showing 5 becomes 11.
                    int 増加量 = 6;

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                }
                else if (_1つ目の中身.name.Contains("不思議な水 Lv7"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが7上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 7!";
                    }
                    // Lv7: each occupied row gains 7, so a card showing 5 becomes 12.
                    int 増加量 = 7;

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                }
                else if (_1つ目の中身.name.Contains("不思議な水 Lv8"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "不思議な水が入っていた！" + System.Environment.NewLine + "全ての控えのカードのパワーが8上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got holy water!" + System.Environment.NewLine + "Gained the power of all cards in your hand by 8!";
                    }
                    // Lv8: each occupied row gains 8, so a card showing 5 becomes 13.
                    int 増加量 = 8;

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        int _現在のパワー = int.Parse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
                        _現在のパワー = _現在のパワー + 増加量;

                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                    }
                }

                //「気合の種」
                else if (_1つ目の中身.name.Contains("気合の種 Lv1"))
                {
                    // 気合の種 gives twice its level to one randomly chosen reserve card. Lv1 gives 2,
                    // Lv4 gives 8 and Lv8 gives 16, as set in 増加量 in each branch.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが2上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 2!";
                    }
                    // Two power for Lv1, applied to one card only.
                    int 増加量 = 2;

                    // Collects the first child of each occupied row in row order, so the list
                    // holds up to five cards to choose from.
                    List<Transform> _控え = new List<Transform>();

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        _控え.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控え.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控え.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控え.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控え.Add(_控え5列目.GetChild(0));
                    }

                    // The integer overload of Random.Range excludes its upper bound, so the index
                    // runs from 0 to Count − 1. With three occupied rows it is 0, 1 or 2, each
                    // equally likely.
                    Transform _対象 = _控え[UnityEngine.Random.Range(0, _控え.Count)];

                    // Same parse as in the 不思議な水 branches. The text must hold a whole number, or
                    // int.Parse throws.
                    int _現在のパワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    // Example: Lv1 on a card showing 3 gives 5.
                    _現在のパワー = _現在のパワー + 増加量;

                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                }
                else if (_1つ目の中身.name.Contains("気合の種 Lv2"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが4上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 4!";
                    }
                    // Lv2: four power to one card, so 3 becomes 7.
                    int 増加量 = 4;

                    List<Transform> _控え = new List<Transform>();

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        _控え.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控え.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控え.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控え.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控え.Add(_控え5列目.GetChild(0));
                    }

                    Transform _対象 = _控え[UnityEngine.Random.Range(0, _控え.Count)];

                    int _現在のパワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    _現在のパワー = _現在のパワー + 増加量;

                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                }
                else if (_1つ目の中身.name.Contains("気合の種 Lv3"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが6上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 6!";
                    }
                    // Lv3: six power to one card, so 3 becomes 9.
                    int 増加量 = 6;

                    List<Transform> _控え = new List<Transform>();

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        _控え.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控え.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控え.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控え.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控え.Add(_控え5列目.GetChild(0));
                    }

                    Transform _対象 = _控え[UnityEngine.Random.Range(0, _控え.Count)];

                    int _現在のパワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    _現在のパワー = _現在のパワー + 増加量;

                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                }
                else if (_1つ目の中身.name.Contains("気合の種 Lv4"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが8上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 8!";
                    }
                    // Lv4: eight power to one card, so 3 becomes 11.
                    int 増加量 = 8;

                    List<Transform> _控え = new List<Transform>();

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        _控え.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控え.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控え.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控え.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控え.Add(_控え5列目.GetChild(0));
                    }

                    Transform _対象 = _控え[UnityEngine.Random.Range(0, _控え.Count)];

                    int _現在のパワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    _現在のパワー = _現在のパワー + 増加量;

                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                }
                else if (_1つ目の中身.name.Contains("気合の種 Lv5"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが10上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 10!";
                    }
                    // Lv5: ten power to one card, so 3 becomes 13.
                    int 増加量 = 10;

                    List<Transform> _控え = new List<Transform>();

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        _控え.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控え.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控え.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控え.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控え.Add(_控え5列目.GetChild(0));
                    }

                    Transform _対象 = _控え[UnityEngine.Random.Range(0, _控え.Count)];

                    int _現在のパワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    _現在のパワー = _現在のパワー + 増加量;

                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();

                }
                else if (_1つ目の中身.name.Contains("気合の種 Lv6"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが12上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 12!";
                    }
                    // Lv6: twelve power to one card, so 3 becomes 15.
                    int 増加量 = 12;

                    List<Transform> _控え = new List<Transform>();

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        _控え.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控え.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控え.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控え.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控え.Add(_控え5列目.GetChild(0));
                    }

                    Transform _対象 = _控え[UnityEngine.Random.Range(0, _控え.Count)];

                    int _現在のパワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    _現在のパワー = _現在のパワー + 増加量;

                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();

                }
                else if (_1つ目の中身.name.Contains("気合の種 Lv7"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが14上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 14!";
                    }
                    // Lv7: fourteen power to one card, so 3 becomes 17.
                    int 増加量 = 14;

                    List<Transform> _控え = new List<Transform>();

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        _控え.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控え.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控え.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控え.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控え.Add(_控え5列目.GetChild(0));
                    }

                    Transform _対象 = _控え[UnityEngine.Random.Range(0, _控え.Count)];

                    int _現在のパワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    _現在のパワー = _現在のパワー + 増加量;

                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();

                }
                else if (_1つ目の中身.name.Contains("気合の種 Lv8"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "気合の種が入っていた！" + System.Environment.NewLine + "控えのカード1体のパワーが16上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a seed of strength!" + System.Environment.NewLine + "Gained the power of a card in your hand by 16!";
                    }
                    // Lv8: sixteen power to one card, so 3 becomes 19.
                    int 増加量 = 16;

                    List<Transform> _控え = new List<Transform>();

                    //場に控えがあったら
                    if (_控え1列目.childCount > 0)
                    {
                        _控え.Add(_控え1列目.GetChild(0));
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _控え.Add(_控え2列目.GetChild(0));
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _控え.Add(_控え3列目.GetChild(0));
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _控え.Add(_控え4列目.GetChild(0));
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _控え.Add(_控え5列目.GetChild(0));
                    }

                    Transform _対象 = _控え[UnityEngine.Random.Range(0, _控え.Count)];

                    int _現在のパワー = int.Parse(_対象.Find("テキスト（パワー）").GetComponent<Text>().text);
                    _現在のパワー = _現在のパワー + 増加量;

                    _対象.Find("テキスト（パワー）").GetComponent<Text>().text = _現在のパワー.ToString();
                }

                //「癒しのハーブ」
                else if (_1つ目の中身.name.Contains("癒しのハーブ"))
                {
                    // The herb has no levels. Any name containing 癒しのハーブ lands here.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "癒しのハーブが入っていた！" + System.Environment.NewLine + "ライフポイントが1上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a healing herb!" + System.Environment.NewLine + "Gained your health by 1!";
                    }
                    // Exactly one point goes to the static life total: 4 becomes 5.
                    ゲームマネジャー._ライフポイント += 1;
                }

                //「パンドラの霊魂」
                else if (_1つ目の中身.name.Contains("パンドラの霊魂"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        _獲得品説明.text = "パンドラの霊魂が入っていた！" + System.Environment.NewLine + "信用ポイントが10減り10コインを獲得した！";
                    }
                    else
                    {
                        _獲得品説明.text = "You found Pandora's spirit!" + System.Environment.NewLine + "Lost 10 Trust Levels and got 10 coins!";
                    }
                    // Coins always rise by 10, and trust drops by 10 before the clamp below.
                    ゲームマネジャー._所持コイン += 10;
                    ゲームマネジャー._信用ポイント -= 10;

                    // Trust is clamped at zero: 4 trust goes to −6 and is reset to 0, while 15
                    // simply becomes 5. The <= also catches exactly 0, which is set to the same
                    // value.
                    if(ゲームマネジャー._信用ポイント <= 0)
                    {
                        ゲームマネジャー._信用ポイント = 0;
                    }
                }

                //「古の秘宝」
                else if (_1つ目の中身.name.Contains("古の秘宝"))
                {
                    if(LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        // 古の秘宝 raises every card's power by 1. That covers each child of the card
                        // list and the special card list, not just the reserve rows.
                        _獲得品説明.text = "古の秘宝が入っていた！" + System.Environment.NewLine + "全てのカードのパワーが1上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got an ancient treasure!" + System.Environment.NewLine + "Gain the power of all cards by 1!";
                    }

                    //※テキストが辺になることがあるので条件確認
                    for (int i = 0; i < _カード一覧.childCount; i++)
                    {
                        // Every child of _カード一覧 is read through its 'テキスト（パワー）' child. The loop
                        // visits indices 0 to childCount − 1, so a list with no children does
                        // nothing.
                        Text _テキスト = _カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int _値;
                        // TryParse does not throw. When the text is not a number, it puts 0 in _値
                        // and returns false. The following lines add to _値 either way, so
                        // unreadable text ends up shown as 1.
                        bool _成功した = int.TryParse(_テキスト.text, out _値);
                        // Example: a card showing 4 becomes 5.
                        _値 += 1;
                        _テキスト.text = _値.ToString();
                    }

                    // Special cards get the same +1 by the same TryParse rule.
                    for (int i = 0; i < _特殊カード一覧.childCount; i++)
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int _値;
                        bool _成功した = int.TryParse(_テキスト.text, out _値);
                        _値 += 1;
                        _テキスト.text = _値.ToString();
                    }

                    // Reserve cards are raised too, one per occupied row. They use TryParse here,
                    // unlike the int.Parse used in the 不思議な水 and 気合の種 branches.
                    if (_控え1列目.childCount > 0)
                    {
                        Text _テキスト = _控え1列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int _値;
                        bool _成功した = int.TryParse(_テキスト.text, out _値);
                        _値 += 1;
                        _テキスト.text = _値.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        Text _テキスト = _控え2列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int _値;
                        bool _成功した = int.TryParse(_テキスト.text, out _値);
                        _値 += 1;
                        _テキスト.text = _値.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        Text _テキスト = _控え3列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int _値;
                        bool _成功した = int.TryParse(_テキスト.text, out _値);
                        _値 += 1;
                        _テキスト.text = _値.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        Text _テキスト = _控え4列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int _値;
                        bool _成功した = int.TryParse(_テキスト.text, out _値);
                        _値 += 1;
                        _テキスト.text = _値.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        Text _テキスト = _控え5列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int _値;
                        bool _成功した = int.TryParse(_テキスト.text, out _値);
                        _値 += 1;
                        _テキスト.text = _値.ToString();
                    }
                }

                //「古の大秘宝」
                else if (_1つ目の中身.name.Contains("古の大秘宝"))
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    {
                        // 古の大秘宝 works like 古の秘宝 but adds 2 to every card in the same three places.
                        _獲得品説明.text = "古の大秘宝が入っていた！" + System.Environment.NewLine + "全てのカードのパワーが2上がった";
                    }
                    else
                    {
                        _獲得品説明.text = "You got a legendary treasure!" + System.Environment.NewLine + "Gain the power of all cards by 2!";
                    }

                    //※テキストが辺になることがあるので条件確認
                    for (int i = 0; i < _カード一覧.childCount; i++)
                    {
                        Text _テキスト = _カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int _値;
                        // Same TryParse rule with +2: 4 becomes 6, and text that is not a number
                        // becomes 2.
                        bool _成功した = int.TryParse(_テキスト.text, out _値);
                        _値 += 2;
                        _テキスト.text = _値.ToString();
                    }

                    // The special card list gets the same +2.
                    for (int i = 0; i < _特殊カード一覧.childCount; i++)
                    {
                        Text _テキスト = _特殊カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int _値;
                        bool _成功した = int.TryParse(_テキスト.text, out _値);
                        _値 += 2;
                        _テキスト.text = _値.ToString();
                    }

                    // The reserve rows get the same +2, one card per occupied row.
                    if (_控え1列目.childCount > 0)
                    {
                        Text _テキスト = _控え1列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int _値;
                        bool _成功した = int.TryParse(_テキスト.text, out _値);
                        _値 += 2;
                        _テキスト.text = _値.ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        Text _テキスト = _控え2列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int _値;
                        bool _成功した = int.TryParse(_テキスト.text, out _値);
                        _値 += 2;
                        _テキスト.text = _値.ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        Text _テキスト = _控え3列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int _値;
                        bool _成功した = int.TryParse(_テキスト.text, out _値);
                        _値 += 2;
                        _テキスト.text = _値.ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        Text _テキスト = _控え4列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int _値;
                        bool _成功した = int.TryParse(_テキスト.text, out _値);
                        _値 += 2;
                        _テキスト.text = _値.ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        Text _テキスト = _控え5列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int _値;
                        bool _成功した = int.TryParse(_テキスト.text, out _値);
                        _値 += 2;
                        _テキスト.text = _値.ToString();
                    }
                }
                else if (_1つ目の中身.name.Contains("空っぽ"))
                {
                    //獲得アイテムの名前を変える
                    _獲得品説明.text = "中身は空っぽだった・・・";

                    // The locale choice overwrites the Japanese text set just above, so English
                    // locales see only the English line.
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    { 
                        _獲得品説明.text = "中身は空っぽだった・・・";
                    }
                    else
                    {
                        _獲得品説明.text = "The chest was empty...";
                    }

                    // Same size as the item message; other message branches leave the size
                    // unchanged.
                    _獲得品説明.fontSize = 180;
                }
            });

            //「スキル」
            //Append()：直前の演出終了後に再生
            //Join()：直前の演出と共に再生
            if (_1つ目の種類 == "スキル")
            {
                // The choice of screen is made when the method runs, not inside the callback.
                // Skills fade in the skill screen and everything else fades in the general result
                // screen, over 0.25 s from the 0.5 s mark to 0.75 s. Because this comes after the
                // reward callback, the texts and sprites are already set when the screen appears.
                sequence.Append(_スキル獲得画面.GetComponent<CanvasGroup>().DOFade(1, 0.25f));
            }
            else
            {
                sequence.Append(_選択後画面.GetComponent<CanvasGroup>().DOFade(1, 0.25f));
            }

            // A further 0.25 s pause, so the last callback fires about 1.0 s after the sequence
            // starts.
            sequence.AppendInterval(0.25f);

            // The screen that was shown starts blocking raycasts only now, once it is fully
            // visible and the pause has passed. From then on it takes clicks. Nothing in this
            // method turns blocking off again.
            sequence.AppendCallback
            (() =>
            {
                if (_1つ目の種類 == "スキル")
                {
                    // Matches the fade chosen above, so the skill screen becomes clickable when it
                    // was the one shown.
                    _スキル獲得画面.GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
                else
                {
                    // Every non-skill result, including items and empty chests, makes the general
                    // result screen clickable.
                    _選択後画面.GetComponent<CanvasGroup>().blocksRaycasts = true;
                }
            });
        }
    }
}
