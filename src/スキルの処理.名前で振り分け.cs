/*
 * Applies one of three skill effects, picked by an exact name string, to the board held in this
 * partial class's fields, then calls the completion callback the caller passed in. The first
 * effect raises the power label of the card in the reserve column chosen by _このターンの対象列. It gives
 * the same raise to every other reserve column whose top card has the same GameObject name, and to
 * the matching card under _カード一覧. The second raises one of the weakest occupied ally columns to
 * the strongest column's power, and the third shows shields on the allies and zeroes the boss
 * skill damage and each front enemy's effect damage. Power for reserve cards lives only in a Text
 * label and is parsed and rewritten, while ally power lives in a field of the column's カードプレイ時の処理
 * component.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;

public partial class スキルの処理 : MonoBehaviour
{
      //スキルの効果
      public void _スキルの効果(string _効果処理, System.Action _スキル効果終了)
      {
            // The names are compared as exact strings, so a name that differs in any character,
            // including full-width or half-width forms, reaches the default case.
            switch (_効果処理)
            {
                  // Before this case runs, _このターンの対象列 must hold the chosen reserve column number
                  // from 1 to 5; any other value, or an empty chosen column, skips every buff but
                  // still restores the moved cards and calls the callback.
                  case "控え列を強化":

                        // The children of _特殊カード一覧 are first copied into a list because
                        // reparenting a child while enumerating its parent's Transform would
                        // change the collection being walked. The same list is kept until the end
                        // of the case so exactly these cards are moved back.
                        List<Transform> _スペシャルカード一覧指示1 = new List<Transform>();
                        foreach (Transform 外部のカード2 in _特殊カード一覧)
                        {
                              _スペシャルカード一覧指示1.Add(外部のカード2);
                        }
                        foreach (Transform 外部のカード2 in _スペシャルカード一覧指示1)
                        {
                              // The special cards are moved under _カード一覧 so that the name lookup
                              // for the deck copy can also find a special card. The loop after the
                              // buff moves them back.
                              外部のカード2.SetParent(_カード一覧);
                        }

                        // Only the first child of each reserve column is treated as the card in
                        // that column; the chosen column is buffed first and then used as the name
                        // to match in the other four.
                        if (_このターンの対象列 == 1 && _控え1列目.childCount > 0)
                        {
                              // The manager's sound method is called once per activation, before
                              // any label changes, however many columns end up buffed.
                              _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                              int _威信1 = 0;
                              // The power is read from the child named テキスト（パワー）; if its text does
                              // not parse as an integer, TryParse leaves 0, so the card ends up
                              // with only the bonus.
                              int.TryParse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信1);
                              // Every buffed label receives the same bonus: 9 plus the static
                              // ゲームマネジャー._追加スキルバフ plus this skill's _このスキルの追加パワー. For example, a
                              // label of 12 with a shared bonus of 2 and an extra of 1 becomes 12
                              // + 9 + 2 + 1 = 24.
                              _威信1 = _威信1 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                              // The new value is written back as text, so the label itself is the
                              // stored power that later reads will parse.
                              _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信1.ToString();
                              // The effect for the chosen column is started after its label is
                              // updated, through the shared _エフェクトの処理 helper.
                              _エフェクトの処理._1列目控えエフェクト("魔法-黄緑");

                              // Another reserve column gets the same raise only when its top
                              // card's GameObject name equals the chosen card's name. The renamed
                              // label does not affect the match, because names are compared, not
                              // power text.
                              if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).name == _控え1列目.GetChild(0).name)
                              {
                                    // For matching columns the effect is started before the label
                                    // is rewritten, the reverse of the order used for the chosen
                                    // column.
                                    _エフェクトの処理._2列目控えエフェクト("魔法-黄緑");
                                    int _威信2 = 0;
                                    int.TryParse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信2);
                                    _威信2 = _威信2 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信2.ToString();
                              }
                              // Column 3 is checked independently of column 2, so any number of
                              // the other four columns can match and each is raised once.
                              if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).name == _控え1列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._3列目控えエフェクト("魔法-黄緑");
                                    int _威信3 = 0;
                                    int.TryParse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信3);
                                    _威信3 = _威信3 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信3.ToString();
                              }
                              // Each check reads childCount first, so an empty column is skipped
                              // before GetChild(0) is reached.
                              if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).name == _控え1列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._4列目控えエフェクト("魔法-黄緑");
                                    int _威信4 = 0;
                                    int.TryParse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信4);
                                    _威信4 = _威信4 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信4.ToString();
                              }
                              // Column 5 is the last one compared against the column 1 card in
                              // this branch.
                              if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).name == _控え1列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._5列目控えエフェクト("魔法-黄緑");
                                    int _威信5 = 0;
                                    int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信5);
                                    _威信5 = _威信5 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信5.ToString();
                              }

                              //---------------------------
                              //自分用
                              Transform _自分のカード1 = _カード一覧.Find(_控え1列目.GetChild(0).name);

                              // The deck copy is found by GameObject name under _カード一覧, including
                              // any special cards moved there above. This expects a child
                              // with that exact name. If none exists, Find returns null and the
                              // next line throws, so the cards are not moved back and the
                              // completion callback is not invoked.
                              int _自分の威信1 = 0;
                              // The deck copy is raised once, however many board columns matched.
                              // For example, if columns 1 and 3 hold same-named cards, three
                              // labels grow: two on the board and this one.
                              int.TryParse(_自分のカード1.Find("テキスト（パワー）").GetComponent<Text>().text, out _自分の威信1);
                              _自分の威信1 = _自分の威信1 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                              // The deck copy gets the same bonus formula as the board cards, so
                              // both labels grow by an equal amount when both parsed cleanly.
                              _自分のカード1.Find("テキスト（パワー）").GetComponent<Text>().text = _自分の威信1.ToString();
                              //---------------------------
                        }
                        else if (_このターンの対象列 == 2 && _控え2列目.childCount > 0)
                        {
                              // With column 2 chosen, the same steps run with column 2 as the
                              // source card and columns 1, 3, 4 and 5 as the ones matched by name.
                              _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                              int _威信2 = 0;
                              // The chosen card's current label is parsed, with 0 used when the
                              // text is not a number.
                              int.TryParse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信2);
                              _威信2 = _威信2 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                              _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信2.ToString();
                              // The effect on the chosen column follows the label write, as in the
                              // column 1 branch.
                              _エフェクトの処理._2列目控えエフェクト("魔法-黄緑");

                              // Column 1 is now one of the compared columns, tested against the
                              // name of column 2's card.
                              if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).name == _控え2列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._1列目控えエフェクト("魔法-黄緑");
                                    int _威信1 = 0;
                                    int.TryParse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信1);
                                    _威信1 = _威信1 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信1.ToString();
                              }
                              // Column 3 is raised only if it is occupied and its top card has the
                              // same name as column 2's.
                              if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).name == _控え2列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._3列目控えエフェクト("魔法-黄緑");
                                    int _威信3 = 0;
                                    int.TryParse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信3);
                                    _威信3 = _威信3 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信3.ToString();
                              }
                              // Column 4 follows the same rule.
                              if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).name == _控え2列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._4列目控えエフェクト("魔法-黄緑");
                                    int _威信4 = 0;
                                    int.TryParse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信4);
                                    _威信4 = _威信4 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信4.ToString();
                              }
                              // Column 5 follows the same rule, completing the four comparisons
                              // for this branch.
                              if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).name == _控え2列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._5列目控えエフェクト("魔法-黄緑");
                                    int _威信5 = 0;
                                    int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信5);
                                    _威信5 = _威信5 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信5.ToString();
                              }

                              //---------------------------
                              //自分用
                              Transform _自分のカード1 = _カード一覧.Find(_控え2列目.GetChild(0).name);

                              // The deck copy is looked up by the name of column 2's card; a
                              // missing child leads to the same exception as described for the
                              // column 1 branch.
                              int _自分の威信1 = 0;

                              int.TryParse(_自分のカード1.Find("テキスト（パワー）").GetComponent<Text>().text, out _自分の威信1);
                              _自分の威信1 = _自分の威信1 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                              // The deck copy's label receives the shared bonus once.
                              _自分のカード1.Find("テキスト（パワー）").GetComponent<Text>().text = _自分の威信1.ToString();
                              //---------------------------
                        }
                        else if (_このターンの対象列 == 3 && _控え3列目.childCount > 0)
                        {
                              // With column 3 chosen, columns 1, 2, 4 and 5 are the ones matched
                              // by name against it.
                              _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                              int _威信3 = 0;
                              int.TryParse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信3);
                              _威信3 = _威信3 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                              _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信3.ToString();
                              // The effect on column 3 is started after its label is rewritten.
                              _エフェクトの処理._3列目控えエフェクト("魔法-黄緑");

                              // Column 1 is compared against column 3's card name.
                              if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).name == _控え3列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._1列目控えエフェクト("魔法-黄緑");
                                    int _威信1 = 0;
                                    int.TryParse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信1);
                                    _威信1 = _威信1 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信1.ToString();
                              }
                              // Column 2 is compared against column 3's card name.
                              if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).name == _控え3列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._2列目控えエフェクト("魔法-黄緑");
                                    int _威信2 = 0;
                                    int.TryParse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信2);
                                    _威信2 = _威信2 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信2.ToString();
                              }
                              // Column 4 is compared against column 3's card name.
                              if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).name == _控え3列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._4列目控えエフェクト("魔法-黄緑");
                                    int _威信4 = 0;
                                    int.TryParse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信4);
                                    _威信4 = _威信4 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信4.ToString();
                              }
                              // Column 5 is compared against column 3's card name.
                              if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).name == _控え3列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._5列目控えエフェクト("魔法-黄緑");
                                    int _威信5 = 0;
                                    int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信5);
                                    _威信5 = _威信5 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信5.ToString();
                              }

                              //---------------------------
                              //自分用
                              Transform _自分のカード1 = _カード一覧.Find(_控え3列目.GetChild(0).name);

                              // The deck copy found by column 3's card name is parsed and raised
                              // in the same way.
                              int _自分の威信1 = 0;

                              int.TryParse(_自分のカード1.Find("テキスト（パワー）").GetComponent<Text>().text, out _自分の威信1);
                              _自分の威信1 = _自分の威信1 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                              _自分のカード1.Find("テキスト（パワー）").GetComponent<Text>().text = _自分の威信1.ToString();
                              //---------------------------
                        }
                        else if (_このターンの対象列 == 4 && _控え4列目.childCount > 0)
                        {
                              // With column 4 chosen, columns 1, 2, 3 and 5 are the ones matched
                              // by name against it.
                              _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                              int _威信4 = 0;
                              int.TryParse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信4);
                              _威信4 = _威信4 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                              _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信4.ToString();
                              // The effect on column 4 is started after its label is rewritten.
                              _エフェクトの処理._4列目控えエフェクト("魔法-黄緑");

                              // Column 1 is compared against column 4's card name.
                              if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).name == _控え4列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._1列目控えエフェクト("魔法-黄緑");
                                    int _威信1 = 0;
                                    int.TryParse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信1);
                                    _威信1 = _威信1 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信1.ToString();
                              }
                              // Column 2 is compared against column 4's card name.
                              if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).name == _控え4列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._2列目控えエフェクト("魔法-黄緑");
                                    int _威信2 = 0;
                                    int.TryParse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信2);
                                    _威信2 = _威信2 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信2.ToString();
                              }
                              // Column 3 is compared against column 4's card name.
                              if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).name == _控え4列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._3列目控えエフェクト("魔法-黄緑");
                                    int _威信3 = 0;
                                    int.TryParse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信3);
                                    _威信3 = _威信3 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信3.ToString();
                              }
                              // Column 5 is compared against column 4's card name.
                              if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).name == _控え4列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._5列目控えエフェクト("魔法-黄緑");
                                    int _威信5 = 0;
                                    int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信5);
                                    _威信5 = _威信5 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信5.ToString();
                              }

                              //---------------------------
                              //自分用
                              Transform _自分のカード1 = _カード一覧.Find(_控え4列目.GetChild(0).name);

                              // The deck copy found by column 4's card name receives the bonus
                              // once.
                              int _自分の威信1 = 0;

                              int.TryParse(_自分のカード1.Find("テキスト（パワー）").GetComponent<Text>().text, out _自分の威信1);
                              _自分の威信1 = _自分の威信1 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                              _自分のカード1.Find("テキスト（パワー）").GetComponent<Text>().text = _自分の威信1.ToString();
                              //---------------------------
                        }
                        else if (_このターンの対象列 == 5 && _控え5列目.childCount > 0)
                        {
                              // With column 5 chosen, columns 1 to 4 are the ones matched by name
                              // against it.
                              _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                              int _威信5 = 0;
                              int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信5);
                              _威信5 = _威信5 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                              _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信5.ToString();
                              // The effect on column 5 is started after its label is rewritten.
                              _エフェクトの処理._5列目控えエフェクト("魔法-黄緑");

                              // Column 1 is compared against column 5's card name.
                              if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).name == _控え5列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._1列目控えエフェクト("魔法-黄緑");
                                    int _威信1 = 0;
                                    int.TryParse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信1);
                                    _威信1 = _威信1 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信1.ToString();
                              }
                              // Column 2 is compared against column 5's card name.
                              if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).name == _控え5列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._2列目控えエフェクト("魔法-黄緑");
                                    int _威信2 = 0;
                                    int.TryParse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信2);
                                    _威信2 = _威信2 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信2.ToString();
                              }
                              // Column 3 is compared against column 5's card name.
                              if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).name == _控え5列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._3列目控えエフェクト("魔法-黄緑");
                                    int _威信3 = 0;
                                    int.TryParse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信3);
                                    _威信3 = _威信3 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信3.ToString();
                              }
                              // Column 4 is compared against column 5's card name, the last of the
                              // four checks.
                              if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).name == _控え5列目.GetChild(0).name)
                              {
                                    _エフェクトの処理._4列目控えエフェクト("魔法-黄緑");
                                    int _威信4 = 0;
                                    int.TryParse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _威信4);
                                    _威信4 = _威信4 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                                    _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _威信4.ToString();
                              }
                              //---------------------------
                              //自分用
                              Transform _自分のカード1 = _カード一覧.Find(_控え5列目.GetChild(0).name);

                              // The deck copy found by column 5's card name receives the bonus
                              // once.
                              int _自分の威信1 = 0;

                              int.TryParse(_自分のカード1.Find("テキスト（パワー）").GetComponent<Text>().text, out _自分の威信1);
                              _自分の威信1 = _自分の威信1 + 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

                              _自分のカード1.Find("テキスト（パワー）").GetComponent<Text>().text = _自分の威信1.ToString();
                              //---------------------------
                        }

                        // This restores every card moved above to _特殊カード一覧. It runs even when
                        // the chosen reserve column was empty and no branch above ran.
                        foreach (Transform 外部のカード2 in _スペシャルカード一覧指示1)
                        {
                              // The cards are returned in the order they were copied into the
                              // list, so each special card ends up under _特殊カード一覧 again before the
                              // callback runs.
                              外部のカード2.SetParent(_特殊カード一覧);
                        }

                        // The callback is invoked synchronously after every label write and every
                        // reparent in this case.
                        _スキル効果終了();
                        break;

                  // This case changes only the _味方のパワー field of one ally column. Power that is
                  // zero or negative never takes part, and nothing changes unless at least two
                  // different positive powers exist.
                  case "最小威信を最大威信にシフト":

                        // These start at 0 and keep 0 for empty columns; since only positive
                        // values enter the comparison list, the maximum is always positive when
                        // used, and a 0 here can never equal it.
                        int _列威信1 = 0;
                        int _列威信2 = 0;
                        int _列威信3 = 0;
                        int _列威信4 = 0;
                        int _列威信5 = 0;

                        // The list holds one entry per occupied column with positive power, so
                        // duplicates stay in it.
                        List<int> _威信比較 = new List<int>();

                        // An ally column counts as occupied when its first child has children; the
                        // column itself must have at least one child, or GetChild(0) throws.
                        if (_味方1列目.transform.GetChild(0).childCount > 0)
                        {
                              // Power is read from the column's カードプレイ時の処理 component, not from a
                              // text label as in the reserve case.
                              _列威信1 = _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                              // An occupied column whose power is 0 or below is not added, so it
                              // can be neither the minimum nor the maximum.
                              if (_列威信1 > 0)
                              {
                                    _威信比較.Add(_列威信1);
                              }
                        }
                        if (_味方2列目.transform.GetChild(0).childCount > 0)
                        {
                              _列威信2 = _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                              if (_列威信2 > 0)
                              {
                                    _威信比較.Add(_列威信2);
                              }
                        }
                        if (_味方3列目.transform.GetChild(0).childCount > 0)
                        {
                              _列威信3 = _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                              if (_列威信3 > 0)
                              {
                                    _威信比較.Add(_列威信3);
                              }
                        }
                        if (_味方4列目.transform.GetChild(0).childCount > 0)
                        {
                              _列威信4 = _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                              if (_列威信4 > 0)
                              {
                                    _威信比較.Add(_列威信4);
                              }
                        }
                        if (_味方5列目.transform.GetChild(0).childCount > 0)
                        {
                              _列威信5 = _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                              if (_列威信5 > 0)
                              {
                                    _威信比較.Add(_列威信5);
                              }
                        }

                        // With no occupied column of positive power, the whole shift is skipped
                        // and the callback at the end of the case still runs.
                        if (_威信比較.Count > 0)
                        {
                              // Min and Max come from LINQ over the collected values. For example,
                              // powers 5, empty, 12, 5 and 8 give the list [5, 12, 5, 8], a
                              // minimum of 5 and a maximum of 12.
                              int _最小威信 = _威信比較.Min();
                              int _最大威信 = _威信比較.Max();

                              // When every counted column has the same power, for example [7, 7],
                              // nothing moves and no sound or effect plays.
                              if (_最小威信 != _最大威信)
                              {
                                    // Sound 51 is called once, only when a shift will happen.
                                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(51);
                                    // Each column whose power equals the maximum gets the effect,
                                    // so a tie such as two columns at 12 starts the effect on
                                    // both; these columns' power is left as it is.
                                    if (_最大威信 == _列威信1)
                                    {
                                          //1列目のエフェクト
                                          _エフェクトの処理._1列目味方エフェクト("ワープ-青");

                                    }
                                    // The check for column 2 is not an else-if, so it runs even
                                    // when column 1 already matched.
                                    if (_最大威信 == _列威信2)
                                    {
                                          //2列目のエフェクト
                                          _エフェクトの処理._2列目味方エフェクト("ワープ-青");

                                    }
                                    // Column 3 gets the effect when its stored power equals the
                                    // maximum.
                                    if (_最大威信 == _列威信3)
                                    {
                                          //3列目のエフェクト
                                          _エフェクトの処理._3列目味方エフェクト("ワープ-青");
                                    }
                                    // Column 4 gets the effect when its stored power equals the
                                    // maximum.
                                    if (_最大威信 == _列威信4)
                                    {
                                          //4列目のエフェクト
                                          _エフェクトの処理._4列目味方エフェクト("ワープ-青");

                                    }
                                    // Column 5 gets the effect when its stored power equals the
                                    // maximum.
                                    if (_最大威信 == _列威信5)
                                    {
                                          //5列目のエフェクト
                                          _エフェクトの処理._5列目味方エフェクト("ワープ-青");
                                    }


                                    // The weakest columns are found again by reading each
                                    // component's power, not from the earlier locals, and are
                                    // stored as column Transforms so the chosen one can be
                                    // compared by identity below.
                                    List<Transform> _最小列リスト = new List<Transform>();
                                    // A column joins only if it is occupied and its power equals
                                    // the minimum; since the minimum is positive, an occupied
                                    // column at 0 never joins.
                                    if (_味方1列目.transform.GetChild(0).childCount > 0 && _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー == _最小威信)
                                    {
                                          _最小列リスト.Add(_味方1列目.transform);
                                    }
                                    if (_味方2列目.transform.GetChild(0).childCount > 0 && _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー == _最小威信)
                                    {
                                          _最小列リスト.Add(_味方2列目.transform);
                                    }
                                    if (_味方3列目.transform.GetChild(0).childCount > 0 && _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー == _最小威信)
                                    {
                                          _最小列リスト.Add(_味方3列目.transform);
                                    }
                                    if (_味方4列目.transform.GetChild(0).childCount > 0 && _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー == _最小威信)
                                    {
                                          _最小列リスト.Add(_味方4列目.transform);
                                    }
                                    if (_味方5列目.transform.GetChild(0).childCount > 0 && _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー == _最小威信)
                                    {
                                          _最小列リスト.Add(_味方5列目.transform);
                                    }

                                    // The minimum came from an occupied column read in this same
                                    // call, so at least one column matches when the values are
                                    // unchanged between the two reads.
                                    if (_最小列リスト.Count > 0)
                                    {

                                          // The integer form of Random.Range excludes the upper
                                          // bound, so each index from 0 to Count - 1 is equally
                                          // likely. In the example above, columns 1 and 4 both
                                          // hold 5 and each has a one in two chance.
                                          Transform _選択列 = _最小列リスト[UnityEngine.Random.Range(0, _最小列リスト.Count)];
                                          // Exactly one of these five checks matches, because each
                                          // column Transform is distinct.
                                          if (_選択列 == _味方1列目.transform)
                                          {
                                                _エフェクトの処理._1列目味方エフェクト("ワープ-青");
                                                // Only the chosen column's power is set to the
                                                // maximum, so for the example the list becomes 12,
                                                // 12, 5, 8 or 5, 12, 12, 8, and the total rises by
                                                // max minus min.
                                                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _最大威信;
                                          }
                                          if (_選択列 == _味方2列目.transform)
                                          {
                                                _エフェクトの処理._2列目味方エフェクト("ワープ-青");
                                                // Column 2 is raised to the maximum when it was the
                                                // one picked.
                                                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _最大威信;
                                          }
                                          if (_選択列 == _味方3列目.transform)
                                          {
                                                _エフェクトの処理._3列目味方エフェクト("ワープ-青");
                                                // Column 3 is raised to the maximum when it was the
                                                // one picked.
                                                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _最大威信;
                                          }
                                          if (_選択列 == _味方4列目.transform)
                                          {
                                                _エフェクトの処理._4列目味方エフェクト("ワープ-青");
                                                // Column 4 is raised to the maximum when it was the
                                                // one picked.
                                                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _最大威信;
                                          }
                                          if (_選択列 == _味方5列目.transform)
                                          {
                                                _エフェクトの処理._5列目味方エフェクト("ワープ-青");
                                                // Column 5 is raised to the maximum when it was the
                                                // one picked.
                                                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー = _最大威信;
                                          }
                                    }
                              }
                        }

                        // The callback runs whether or not a shift happened.
                        _スキル効果終了();
                        break;

                  // This case changes no ally power; it only shows shield effects and sets stored
                  // damage values to zero on the boss skill and enemy objects.
                  case "ダメージ無効化":

                        // Sound 71 is called once, even when no ally column is occupied.
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(71);
                        // The shield effect is started only on occupied ally columns, using the
                        // same first-child test as the shift case.
                        if (_味方1列目.transform.GetChild(0).childCount > 0)
                        {
                              _エフェクトの処理._1列目味方エフェクト("マジックシールド-黄");
                        }
                        if (_味方2列目.transform.GetChild(0).childCount > 0)
                        {
                              _エフェクトの処理._2列目味方エフェクト("マジックシールド-黄");
                        }
                        if (_味方3列目.transform.GetChild(0).childCount > 0)
                        {
                              _エフェクトの処理._3列目味方エフェクト("マジックシールド-黄");
                        }
                        if (_味方4列目.transform.GetChild(0).childCount > 0)
                        {
                              _エフェクトの処理._4列目味方エフェクト("マジックシールド-黄");
                        }
                        if (_味方5列目.transform.GetChild(0).childCount > 0)
                        {
                              _エフェクトの処理._5列目味方エフェクト("マジックシールド-黄");
                        }


                        //敵ダメージ無効化
                        if (_ボススキル.childCount > 0)
                        {
                              // The boss skill object is the first child of _ボススキル, and its
                              // ボススキルの処理 component must be present or GetComponent returns null
                              // and the access throws.
                              int _発動ダメージ = _ボススキル.GetChild(0).GetComponent<ボススキルの処理>()._ボススキルダメージ;
                              _発動ダメージ = 0;

                              // The boss skill's stored damage is set to 0.
                              _ボススキル.GetChild(0).GetComponent<ボススキルの処理>()._ボススキルダメージ = _発動ダメージ;
                        }

                        // Enemy columns are tested by their own childCount, unlike ally columns,
                        // which are tested through their first child.
                        if (_敵1列目.childCount > 0)
                        {
                              // Only the first child of each enemy column has its _効果ダメージ set to
                              // 0; any later children in that column are left as they are.
                              _敵1列目.GetChild(0).GetComponent<敵の処理>()._効果ダメージ = 0;
                        }
                        if (_敵2列目.childCount > 0)
                        {
                              // The front enemy in column 2 has its effect damage set to 0.
                              _敵2列目.GetChild(0).GetComponent<敵の処理>()._効果ダメージ = 0;
                        }
                        if (_敵3列目.childCount > 0)
                        {
                              // The front enemy in column 3 has its effect damage set to 0.
                              _敵3列目.GetChild(0).GetComponent<敵の処理>()._効果ダメージ = 0;
                        }
                        if (_敵4列目.childCount > 0)
                        {
                              // The front enemy in column 4 has its effect damage set to 0.
                              _敵4列目.GetChild(0).GetComponent<敵の処理>()._効果ダメージ = 0;
                        }
                        if (_敵5列目.childCount > 0)
                        {
                              // The front enemy in column 5 has its effect damage set to 0.
                              _敵5列目.GetChild(0).GetComponent<敵の処理>()._効果ダメージ = 0;
                        }

                        // The callback runs after the boss and all five enemy columns have been
                        // handled.
                        _スキル効果終了();
                        break;

                  // An unrecognised name leaves the board unchanged and returns without calling
                  // _スキル効果終了.
                  default:
                        break;
            }
      }



}
