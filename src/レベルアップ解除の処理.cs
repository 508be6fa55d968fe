/*
 * Keeps two copies of a card at the same level, driven by check boxes: the single card in the
 * enlargement slot and the card with the same name under the card view. _レベルアップ解除 reads the
 * enlarged card's check box and, if the card's name is in its list, calls one method on both
 * copies: downgrade when the box is checked, upgrade when it is not. The two bulk methods play
 * sound 1 through the menu manager, apply one direction to every direct child of the card view,
 * and set each child's box to match. They then do the same for the enlarged card, if there is one.
 * Card level lives in the カードの処理 components and the toggles; this class holds only scene
 * references.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every public method here takes no arguments, so each can be bound directly to a UI event such as
/// a button click or a toggle change in the inspector.
/// </summary>
public class レベルアップ解除の処理 : MonoBehaviour
{
    /// <summary>
    /// Parent of the enlarged card. Only its child at index 0 is ever read, and each method checks
    /// childCount before calling GetChild(0), so an empty slot is never indexed.
    /// </summary>
    [SerializeField] Transform _カードの拡大場所;
    /// <summary>
    /// Parent of the card list. _レベルアップ解除 looks its direct children up by name, and the bulk
    /// methods enumerate them. Each child is expected to carry a カードの処理 component and a Toggle at
    /// the relative path レベルアップ解除/チェックボックス.
    /// </summary>
    [SerializeField] Transform _カードビュー;
    /// <summary>
    /// Used only for _サウンド呼び出し(1) at the start of the two bulk methods. The single-card path in
    /// _レベルアップ解除 plays no sound.
    /// </summary>
    [SerializeField] メニューマネジャー _メニューマネジャー;

    /// <summary>
    /// Copies the enlarged card's check box state onto both copies of that card. Checked means
    /// downgrade and unchecked means upgrade. The box is read at the moment of the call, and the
    /// method keeps no state of its own. When the slot is empty, or the card's name appears in none
    /// of the blocks below, nothing happens.
    /// </summary>
    public void _レベルアップ解除()
    {
        // With no enlarged card the whole method does nothing. Without this guard, GetChild(0) on
        // an empty transform would throw.
        if (_カードの拡大場所.childCount > 0)
        {
            // The GameObject name is the key for everything that follows: it picks the block and
            // is reused to find the list copy. It is captured once here, before any card is
            // changed, so every later lookup uses the name as it was on entry.
            string _z名前 = _カードの拡大場所.GetChild(0).name;
            // Every block below has the same body and differs only in the name it tests. They are
            // separate ifs, not else-ifs, so every comparison runs even after one has matched. For
            // example, with name コモン-ドンビキガエル and the box checked, the enlarged card is downgraded,
            // then the list card named コモン-ドンビキガエル.
            if (_z名前 == "コモン-ドンビキガエル")
            {
                // The path is relative to the enlarged card: Find with a slash walks from its
                // child レベルアップ解除 to that child's child チェックボックス. If either level is missing, Find
                // returns null and GetComponent cannot run, so each listed card needs this exact
                // hierarchy.
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    // The enlarged copy is changed first, then the list copy. Both receive the
                    // same call, so they end at the same level only if they started in step.
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    // Transform.Find with a plain name searches only the direct children of
                    // _カードビュー. The list copy must therefore sit directly under it with a name
                    // identical to the enlarged card's.
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    // An unchecked box means restore. Both copies get _アップグレード処理, again with the
                    // enlarged card first and the list card second.
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // コモン-謎の少年 follows the same rule. With its box unchecked, the else part upgrades the
            // enlarged card and then the list card of that name, and no other block touches either
            // object.
            if (_z名前 == "コモン-謎の少年")
            {
                // Only the enlarged card's toggle is read. The list card's own check box is
                // neither read nor written here, unlike in the bulk methods, which set the boxes
                // they change.
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Nothing returns after a match, so for a name near the top of the list every later
            // block still compares its string and fails. The work per call grows with the length
            // of the list, not with the position of the match.
            if (_z名前 == "コモン-落第生")
            {
                // isOn is a plain bool, so there is no third state. True selects the downgrade
                // pair and false selects the upgrade pair; no other outcome exists for a matched
                // name.
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // No record of previous calls is kept. Calling this method twice while the box stays
            // checked issues _ダウングレード処理 twice on each copy.
            if (_z名前 == "コモン-寅さん")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // GetChild(0) is evaluated again on each line rather than held in a local. The toggle
            // read and the two calls each look the enlarged card up from the slot afresh.
            if (_z名前 == "コモン-バッターフォックス")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "コモン-嫌われ者")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Trace for コモン-フウタ with the box checked: the enlarged card at index 0 is downgraded,
            // then _カードビュー.Find("コモン-フウタ") supplies the list copy, which is also downgraded. The
            // list copy's box keeps whatever value it had.
            if (_z名前 == "コモン-フウタ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Names mix kana and kanji, and string equality compares them character by character.
            // A look-alike character in the scene object's name, such as a different dash after
            // the prefix or a full-width form, makes the block miss.
            if (_z名前 == "コモン-ウィザードリザード")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // The list lookup below passes the name captured at entry, not a fresh read of the
            // enlarged card's name.
            if (_z名前 == "コモン-ナルシスト")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // If the enlarged card is named コモン-ドクバリネズミ but no direct child of the card view has
            // that name, the enlarged card is changed and the lookup on the next line then returns
            // null.
            if (_z名前 == "コモン-ドクバリネズミ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // A card can only be toggled here if it has a block like this one. A card without a
            // block is ignored by this method, even though the bulk methods below still reach it,
            // because they walk the children without checking names.
            if (_z名前 == "コモン-コミュ障")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Same pattern for コモン-アルチュウ: one toggle read on the enlarged card, then two calls in
            // the same direction, enlarged copy first.
            if (_z名前 == "コモン-アルチュウ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // The condition and both branch bodies are written out in full for each name; changing
            // the rule, such as the toggle path or the call order, means editing every block
            // alike.
            if (_z名前 == "コモン-メリー")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Trace for コモン-トブネズミ with the box unchecked: the first if fails, so the else branch
            // upgrades the enlarged card and then the list card found under that name.
            if (_z名前 == "コモン-トブネズミ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // The toggle is read before either call in this block, so the branch is decided by the
            // box's value at that moment, whatever the calls then do.
            if (_z名前 == "コモン-怠け者")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "コモン-伝承鳩")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // For コモン-モグリ, as for every name here, the enlarged copy always takes the first call
            // of the pair.
            if (_z名前 == "コモン-モグリ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Matching is on the whole string, prefix included. コモン-カメ仙人 is selected only when the
            // object name is exactly that, with nothing before or after it.
            if (_z名前 == "コモン-カメ仙人")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "コモン-怒女")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // This block, like the others, reads the toggle from the enlarged card via
            // GetChild(0), never from the list copy found by name.
            if (_z名前 == "コモン-よっちゃん")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "コモン-ひろし")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Trace for コモン-にわか with the box checked: two _ダウングレード処理 calls, enlarged card then
            // list card, and no toggle writes.
            if (_z名前 == "コモン-にわか")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "コモン-ステラおばさん")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Blocks can be reordered freely. Each tests its own exact string, so the order only
            // affects how many comparisons run before and after the match.
            if (_z名前 == "コモン-ガリ勉")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "コモン-型落ち")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Same two-call body for コモン-トラエモン: the toggle decides the direction, and the captured
            // name finds the list copy.
            if (_z名前 == "コモン-トラエモン")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "コモン-ボロット")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Last name with the コモン- prefix in the list; the prefixed names that follow use the
            // same body.
            if (_z名前 == "コモン-ザック")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // First name with the アンコ- prefix. The prefix is simply part of the compared string,
            // so the same text after a different prefix would be a different card to this code.
            if (_z名前 == "アンコ-オタックマ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "アンコ-謎の少女")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // For アンコ-見習い講師, a checked box downgrades both copies and an unchecked box upgrades
            // both, exactly as for the コモン- names above.
            if (_z名前 == "アンコ-見習い講師")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "アンコ-ポケットラクーン")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // A レア- name sits among the アンコ- entries here. This has no effect on the outcome,
            // since each block tests its own string independently.
            if (_z名前 == "レア-タマちゃん")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "アンコ-トリッピー")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Latin letters in a name are compared case-sensitively and by exact character, so
            // アンコ-PSY written with different letter case or letter width would not match.
            if (_z名前 == "アンコ-PSY")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "アンコ-力石")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "アンコ-銀だこ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Trace for アンコ-モモ太郎 with the box unchecked: the else branch upgrades the enlarged
            // card, then looks up the list copy by that exact string and upgrades it.
            if (_z名前 == "アンコ-モモ太郎")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "アンコ-ラムちゃん")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // As in every block, the list lookup on the second call in each branch passes the
            // captured name, not a fresh read of the enlarged card's name.
            if (_z名前 == "アンコ-チンピラチンチラ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "アンコ-コンバット")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // The pair of calls runs in sequence on the same frame; nothing in this method waits
            // between the enlarged copy and the list copy.
            if (_z名前 == "アンコ-カメラ小僧")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "アンコ-不審者")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // For アンコ-首長族 the toggle path is searched again from the enlarged card, the same as in
            // every other block, rather than reusing a result from an earlier comparison.
            if (_z名前 == "アンコ-首長族")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "アンコ-客寄せパンダ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // The result depends only on the box state and the name. No rarity, level or count is
            // read here, so each of these names is treated identically.
            if (_z名前 == "アンコ-ブタのお兄さん")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "アンコ-爆睡バク")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Trace for アンコ-バンビーノ with the box checked: downgrade on GetChild(0), then downgrade
            // on the card view child with the same name.
            if (_z名前 == "アンコ-バンビーノ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "アンコ-アルパカポネ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Two block bodies for different names can never both run in one call unless their
            // strings are equal, because both compare against the same captured name.
            if (_z名前 == "アンコ-アーマジロ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "アンコ-海猿")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Same rule for アンコ-金づる: the enlarged card's toggle decides, and both copies receive
            // the matching call.
            if (_z名前 == "アンコ-金づる")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "アンコ-ファーピー")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "アンコ-ベッパー")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "アンコ-アイポ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // アンコ-トレーニングボットX differs from the レア- and レジェンド- names ending in Y and Z only in the
            // prefix and the final letter. Exact comparison keeps the three apart, so each has its
            // own block.
            if (_z名前 == "アンコ-トレーニングボットX")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // From here most names carry the レア- prefix, with one アンコ- entry further down. As
            // before, the prefix is only part of the exact string compared.
            if (_z名前 == "レア-サイヤさん")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Trace for レア-ガチオタ with the box unchecked: upgrade on the enlarged card, then upgrade
            // on the card view child named レア-ガチオタ.
            if (_z名前 == "レア-ガチオタ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レア-謎の青年")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // An アンコ- name placed among the レア- entries; position in the list does not matter to
            // the result.
            if (_z名前 == "アンコ-お局")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レア-エグアナ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // The enlarged card's check box alone decides the direction for both copies, even if
            // the list copy's own box shows a different state.
            if (_z名前 == "レア-ベテラン講師")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レア-バッドバニー")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Same body again: read the box once, then two calls, enlarged copy first and list
            // copy second.
            if (_z名前 == "レア-聞きジョーズ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レア-ロバーノデニーロ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // For レア-魔改ゾウ, as elsewhere, the method returns nothing and reports nothing. If the
            // name were not matched, there would be no signal that nothing happened.
            if (_z名前 == "レア-魔改ゾウ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レア-ヒマンチカン")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Trace for レア-シマウマニア with the box checked: both copies get _ダウングレード処理, and the method
            // then continues comparing the remaining names without further effect.
            if (_z名前 == "レア-シマウマニア")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レア-イノブーター")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // レア-謎の卵 is matched only by that exact name. Similar names earlier in the list, such
            // as アンコ-謎の少女, are separate strings with separate blocks.
            if (_z名前 == "レア-謎の卵")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レア-イルカ先生")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // The enlarged card and its list copy are distinct objects here; changing one does not
            // change the other, which is why each block calls both.
            if (_z名前 == "レア-怖コアラ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レア-無能エンジニア")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レア-ウマ娘")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レア-冷ラッコ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Same two-call pattern: the direction is taken from the enlarged card's box and
            // applied to both copies.
            if (_z名前 == "レア-盗撮魔")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レア-ボルモット")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レア-北京ダック")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レア-ヤモさん")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Trace for レア-スカン君 with the box unchecked: two _アップグレード処理 calls, enlarged then list,
            // and neither box is written.
            if (_z名前 == "レア-スカン君")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レア-カミノオトシゴ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // レア-G-3PO has more hyphens after the prefix. The code never splits on the hyphen, so
            // the whole string, including every hyphen, must match the object name exactly.
            if (_z名前 == "レア-G-3PO")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Same for レア-R4-D4: digits and extra hyphens are compared as ordinary characters of
            // the full name.
            if (_z名前 == "レア-R4-D4")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // The ...Y variant of the training-bot names, matched exactly and kept apart from the
            // X and Z variants.
            if (_z名前 == "レア-トレーニングボットY")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // First name with the レジェンド- prefix. These use the same body as every other block,
            // with no separate rule for this prefix.
            if (_z名前 == "レジェンド-ウルフトラマン")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // For レジェンド-謎の老人 the list copy must be a direct child of the card view named exactly
            // that string, or the second call in each branch cannot find it.
            if (_z名前 == "レジェンド-謎の老人")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Trace for レジェンド-マスター講師 with the box checked: the enlarged copy is downgraded, then
            // the list copy.
            if (_z名前 == "レジェンド-マスター講師")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // This name contains a middle dot. It is compared as an exact character, so a
            // different dot character in the scene object's name would make the block miss.
            if (_z名前 == "レジェンド-マジン・プゥ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レジェンド-鳥貴族")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レジェンド-アーニャン")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Same rule for レジェンド-魔王象: one toggle read, two calls in one direction.
            if (_z名前 == "レジェンド-魔王象")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レジェンド-ダンブルドア")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // As in every block, the enlarged card is found by position (index 0) and the list
            // card by name; the two lookups are independent.
            if (_z名前 == "レジェンド-フェネックス")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レジェンド-ハード鯨")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レジェンド-ブラックパンサー")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レジェンド-ウシジマ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レジェンド-サルトル")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Trace for レジェンド-ネズミ先輩 with the box unchecked: both copies receive _アップグレード処理,
            // enlarged first.
            if (_z名前 == "レジェンド-ネズミ先輩")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Same body for レジェンド-ミリオタ. Nothing in the block checks whether the card is already at
            // the level being applied.
            if (_z名前 == "レジェンド-ミリオタ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レジェンド-レッドブル")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // For レジェンド-アリクイーン, a checked box downgrades and an unchecked box upgrades both
            // copies.
            if (_z名前 == "レジェンド-アリクイーン")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // Same pattern: the name captured at entry selects this block and finds the list copy.
            if (_z名前 == "レジェンド-マシンカーZ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            if (_z名前 == "レジェンド-ダンガム")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
            // The final entry, the ...Z variant. No fallback follows, so a name that reaches this
            // point without a match leaves both copies unchanged.
            if (_z名前 == "レジェンド-トレーニングボットZ")
            {
                if (_カードの拡大場所.transform.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn == true)
                {
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._ダウングレード処理();
                }
                else
                {
                    // With the box unchecked, the last listed card is upgraded in the same order
                    // as every other: enlarged copy, then list copy.
                    _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
                    _カードビュー.Find(_z名前).GetComponent<カードの処理>()._アップグレード処理();
                }
            }
        }
    }
    /// <summary>
    /// Downgrades every card in the list and the enlarged card, and checks all their boxes so the
    /// boxes agree with the level. Unlike _レベルアップ解除 it has no name list, so it reaches every direct
    /// child of the card view. For example, with 3 list cards and an enlarged card present, it
    /// makes 4 downgrade calls and 4 toggle writes.
    /// </summary>
    public void _全カードのレベルアップを解除()
    {
        // Sound index 1 is requested before any card changes; the choice of clip behind the index
        // is made by the menu manager.
        _メニューマネジャー._サウンド呼び出し(1);
        // foreach over a Transform visits its direct children only, in sibling order;
        // grandchildren are not visited. Each child must have a カードの処理 component and the check box
        // path, or the loop cannot get past it.
        foreach (Transform _zコモン in _カードビュー)
        {
            // The downgrade is applied before the box is set. Setting Toggle.isOn through the
            // property raises onValueChanged when the value actually changes, so any listener
            // bound to that toggle runs after the downgrade.
            _zコモン.GetComponent<カードの処理>()._ダウングレード処理();
            // Checked means downgraded, the same meaning _レベルアップ解除 gives to isOn being true. This
            // keeps each list card's box consistent with its level.
            _zコモン.Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn = true;
        }
        // The enlarged card is a separate object from its list copy, so it is handled after the
        // loop. Without this step it would keep its old level and box. An empty slot skips the
        // step.
        if (_カードの拡大場所.childCount > 0)
        {
            // Each copy gets exactly one downgrade call from this method: the list copy in the
            // loop and the enlarged copy here.
            _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._ダウングレード処理();
            // Checking the enlarged card's box also means a later call to _レベルアップ解除 reads true and
            // downgrades again, rather than restoring.
            _カードの拡大場所.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn = true;
        }
    }

    /// <summary>
    /// Mirror of _全カードのレベルアップを解除: upgrades every list card and the enlarged card, and clears all
    /// their boxes.
    /// </summary>
    public void _全カードのレベルアップを復元()
    {
        // The same sound index as the downgrade-all method, requested before any card changes.
        _メニューマネジャー._サウンド呼び出し(1);
        // Visits direct children of the card view in sibling order, regardless of their names, so
        // cards missing from the name list in _レベルアップ解除 are restored too.
        foreach (Transform _zコモン in _カードビュー)
        {
            // Upgrade first, then clear the box; a listener on the toggle's value change therefore
            // sees the card already upgraded.
            _zコモン.GetComponent<カードの処理>()._アップグレード処理();
            // Unchecked means upgraded, the state _レベルアップ解除 maps to _アップグレード処理.
            _zコモン.Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn = false;
        }
        // With no enlarged card this step is skipped, and only the list cards change.
        if (_カードの拡大場所.childCount > 0)
        {
            // One upgrade call for the enlarged copy, matching the single call its list copy got
            // in the loop.
            _カードの拡大場所.GetChild(0).GetComponent<カードの処理>()._アップグレード処理();
            // Clearing this box makes a following _レベルアップ解除 call take its upgrade branch for this
            // card.
            _カードの拡大場所.GetChild(0).Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn = false;
        }
    }
}
