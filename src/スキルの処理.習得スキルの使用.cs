/*
 * Applies the effect of one learned skill, picked by an integer from 0 to 7, to the board, the
 * reserve cards, the held items and the coin and life counters. The board has five ally columns,
 * whose power sits on each column's own カードプレイ時の処理 component and whose card sits under the
 * column's first child. It also has five enemy columns, each holding its enemy as a direct child
 * with power on 敵の処理. Each case plays a sound and visual effects through the game manager and
 * _エフェクトの処理, changes power values or shared counters on ゲームマネジャー, and then calls the completion
 * callback synchronously before returning.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// Runs one skill effect immediately and calls _スキル効果終了 at the end of every handled case, so a
    /// caller can chain the next step there. Nothing here waits for animations. The callback fires
    /// in the same frame as the state changes.
    /// </summary>
    public void _習得スキルの使用(int _スキルの種類 , Sprite _果物の種類 = default , System.Action _スキル効果終了 = null)
    {
        // Values outside 0–7 match no case, so nothing changes and the completion callback is
        // never invoked.
        switch (_スキルの種類)
        {
            case 0://酔って潰れる
                // Counts empty ally columns, from 0 to 5. That count is the bonus added to every
                // reserve and listed card below.
                int 空き列数 = 0;
                // A column counts as empty when its first child has no children, because the
                // placed card is nested under that child rather than under the column itself.
                if (_味方1列目.transform.GetChild(0).childCount == 0)空き列数++;
                if (_味方2列目.transform.GetChild(0).childCount == 0)空き列数++;
                if (_味方3列目.transform.GetChild(0).childCount == 0)空き列数++;
                if (_味方4列目.transform.GetChild(0).childCount == 0)空き列数++;
                if (_味方5列目.transform.GetChild(0).childCount == 0)空き列数++;
                // With all five columns filled the bonus would be zero, so the sound, effects and
                // text rewrites are skipped entirely. The callback below still runs.
                if (空き列数 > 0)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(123);
                    if(_控え1列目.childCount > 0)
                    {
                        _エフェクトの処理._1列目控えエフェクト("ワープ-白");
                        // Power here is kept only as display text, so it is parsed, increased and
                        // written back. If parsing fails, int.TryParse yields 0. For example, with
                        // two empty columns, "5" becomes "7" and unparsable text becomes "2".
                        int.TryParse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int 並び替え後パワー);
                        _控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (並び替え後パワー + 空き列数).ToString();
                    }
                    if (_控え2列目.childCount > 0)
                    {
                        _エフェクトの処理._2列目控えエフェクト("ワープ-白");
                        int.TryParse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int 並び替え後パワー);
                        _控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (並び替え後パワー + 空き列数).ToString();
                    }
                    if (_控え3列目.childCount > 0)
                    {
                        _エフェクトの処理._3列目控えエフェクト("ワープ-白");
                        int.TryParse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int 並び替え後パワー);
                        _控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (並び替え後パワー + 空き列数).ToString();
                    }
                    if (_控え4列目.childCount > 0)
                    {
                        _エフェクトの処理._4列目控えエフェクト("ワープ-白");
                        int.TryParse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int 並び替え後パワー);
                        _控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (並び替え後パワー + 空き列数).ToString();
                    }
                    if (_控え5列目.childCount > 0)
                    {
                        _エフェクトの処理._5列目控えエフェクト("ワープ-白");
                        int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out int 並び替え後パワー);
                        _控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (並び替え後パワー + 空き列数).ToString();
                    }
                    // Every card under _カード一覧 and _特殊カード一覧 gets the same bonus through its
                    // "テキスト（パワー）" text. These cards get no effect, unlike the five reserve slots
                    // above.
                    for (int i = 0; i < _カード一覧.childCount; i++)
                    {
                        Text パワー表示 = _カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int.TryParse(パワー表示.text, out int 補正後パワー);
                        補正後パワー += 空き列数;
                        パワー表示.text = 補正後パワー.ToString();
                    }
                    for (int i = 0; i < _特殊カード一覧.childCount; i++)
                    {
                        Text パワー表示 = _特殊カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                        int.TryParse(パワー表示.text, out int 補正後パワー);
                        補正後パワー += 空き列数;
                        パワー表示.text = 補正後パワー.ToString();
                    }
                }
                _スキル効果終了?.Invoke();
                break;
            case 1://神殿の光
                // Damage is 20 plus two bonus values. For example, a shared bonus of 5 and this
                // skill's own bonus of 3 give 28.
                int ダメージ = 20 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;
                // These stay 0 for empty columns, which is why each comparison below also checks
                // that the column is occupied. Otherwise an empty column would tie with a maximum
                // of 0.
                int _敵1列目パワー = 0;
                int _敵2列目パワー = 0;
                int _敵3列目パワー = 0;
                int _敵4列目パワー = 0;
                int _敵5列目パワー = 0;
                int _味方1列目パワー = 0;
                int _味方2列目パワー = 0;
                int _味方3列目パワー = 0;
                int _味方4列目パワー = 0;
                int _味方5列目パワー = 0;
                List<int> パワーリスト = new List<int>();
                // Only occupied columns contribute to the list, so the maximum reflects real units
                // only.
                if (_敵1列目.childCount > 0)
                {
                    _敵1列目パワー = _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    パワーリスト.Add(_敵1列目パワー);
                }
                if (_敵2列目.childCount > 0)
                {
                    _敵2列目パワー = _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    パワーリスト.Add(_敵2列目パワー);
                }
                if (_敵3列目.childCount > 0)
                {
                    _敵3列目パワー = _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    パワーリスト.Add(_敵3列目パワー);
                }
                if (_敵4列目.childCount > 0)
                {
                    _敵4列目パワー = _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    パワーリスト.Add(_敵4列目パワー);
                }
                if (_敵5列目.childCount > 0)
                {
                    _敵5列目パワー = _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                    パワーリスト.Add(_敵5列目パワー);
                }
                // Ally power is read from the column's own component, not from the card under it.
                // This matches where the damage is subtracted later.
                if (_味方1列目.transform.GetChild(0).childCount > 0)
                {
                    _味方1列目パワー = _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    パワーリスト.Add(_味方1列目パワー);
                }
                if (_味方2列目.transform.GetChild(0).childCount > 0)
                {
                    _味方2列目パワー = _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    パワーリスト.Add(_味方2列目パワー);
                }
                if (_味方3列目.transform.GetChild(0).childCount > 0)
                {
                    _味方3列目パワー = _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    パワーリスト.Add(_味方3列目パワー);
                }
                if (_味方4列目.transform.GetChild(0).childCount > 0)
                {
                    _味方4列目パワー = _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    パワーリスト.Add(_味方4列目パワー);
                }
                if (_味方5列目.transform.GetChild(0).childCount > 0)
                {
                    _味方5列目パワー = _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    パワーリスト.Add(_味方5列目パワー);
                }
                // This very low value keeps the list non-empty, so Max() cannot throw when the
                // board is empty. An empty board therefore yields no target.
                パワーリスト.Add(-999999999);
                // The maximum is taken across enemies and allies together, so the strongest unit
                // on either side can be hit.
                int パワーの最大値 = パワーリスト.Max();
                // All units sharing the maximum are collected. For example, an enemy at 12,
                // another enemy at 8 and an ally at 12 give two candidates.
                List<Transform> 攻撃対象 = new List<Transform>();
                if(パワーの最大値 == _敵1列目パワー && _敵1列目.childCount > 0)
                {
                    攻撃対象.Add(_敵1列目.GetChild(0));
                }
                if (パワーの最大値 == _敵2列目パワー && _敵2列目.childCount > 0)
                {
                    攻撃対象.Add(_敵2列目.GetChild(0));
                }
                if (パワーの最大値 == _敵3列目パワー && _敵3列目.childCount > 0)
                {
                    攻撃対象.Add(_敵3列目.GetChild(0));
                }
                if (パワーの最大値 == _敵4列目パワー && _敵4列目.childCount > 0)
                {
                    攻撃対象.Add(_敵4列目.GetChild(0));
                }
                if (パワーの最大値 == _敵5列目パワー && _敵5列目.childCount > 0)
                {
                    攻撃対象.Add(_敵5列目.GetChild(0));
                }
                if (パワーの最大値 == _味方1列目パワー && _味方1列目.transform.GetChild(0).childCount > 0)
                {
                    攻撃対象.Add(_味方1列目.transform);
                }
                if (パワーの最大値 == _味方2列目パワー && _味方2列目.transform.GetChild(0).childCount > 0)
                {
                    攻撃対象.Add(_味方2列目.transform);
                }
                if (パワーの最大値 == _味方3列目パワー && _味方3列目.transform.GetChild(0).childCount > 0)
                {
                    攻撃対象.Add(_味方3列目.transform);
                }
                if (パワーの最大値 == _味方4列目パワー && _味方4列目.transform.GetChild(0).childCount > 0)
                {
                    攻撃対象.Add(_味方4列目.transform);
                }
                if (パワーの最大値 == _味方5列目パワー && _味方5列目.transform.GetChild(0).childCount > 0)
                {
                    攻撃対象.Add(_味方5列目.transform);
                }
                Transform 攻撃対象調べ = null;
                if (攻撃対象.Count != 0)
                {
                    // Random.Range with int arguments excludes the upper bound, so each tied
                    // candidate has an equal chance. With two candidates, each is picked half the
                    // time.
                    攻撃対象調べ = 攻撃対象[Random.Range(0, 攻撃対象.Count)];
                }
                if (攻撃対象調べ != null)
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(101);
                    // Enemy targets are the child of a placement, so their parent's name
                    // identifies the column. Ally targets are the column transform itself, so its
                    // own name is checked further down.
                    if (攻撃対象調べ.parent.name == "敵配置場所0")
                    {
                        _エフェクトの処理._1列目敵エフェクト("リフレクター");
                    }
                    else if (攻撃対象調べ.parent.name == "敵配置場所1")
                    {
                        _エフェクトの処理._2列目敵エフェクト("リフレクター");
                    }
                    else if (攻撃対象調べ.parent.name == "敵配置場所2")
                    {
                        _エフェクトの処理._3列目敵エフェクト("リフレクター");
                    }
                    else if (攻撃対象調べ.parent.name == "敵配置場所3")
                    {
                        _エフェクトの処理._4列目敵エフェクト("リフレクター");
                    }
                    else if (攻撃対象調べ.parent.name == "敵配置場所4")
                    {
                        _エフェクトの処理._5列目敵エフェクト("リフレクター");
                    }
                    else if (攻撃対象調べ.name == "味方配置場所0")
                    {
                        _エフェクトの処理._1列目味方エフェクト("リフレクター");
                    }
                    else if (攻撃対象調べ.name == "味方配置場所1")
                    {
                        _エフェクトの処理._2列目味方エフェクト("リフレクター");
                    }
                    else if (攻撃対象調べ.name == "味方配置場所2")
                    {
                        _エフェクトの処理._3列目味方エフェクト("リフレクター");
                    }
                    else if (攻撃対象調べ.name == "味方配置場所3")
                    {
                        _エフェクトの処理._4列目味方エフェクト("リフレクター");
                    }
                    else if (攻撃対象調べ.name == "味方配置場所4")
                    {
                        _エフェクトの処理._5列目味方エフェクト("リフレクター");
                    }
                    // Enemy and ally targets are told apart by the parent name only. Power is
                    // simply reduced and can drop below zero here.
                    if (攻撃対象調べ.parent.name.Contains("敵配置場所"))
                    {
                        攻撃対象調べ.GetComponent<敵の処理>()._敵のパワー -= ダメージ;
                    }
                    else
                    {
                        攻撃対象調べ.GetComponent<カードプレイ時の処理>()._味方のパワー -= ダメージ;
                    }
                }
                _スキル効果終了?.Invoke();
                break;
            case 2://休息
                // Restores one life point with no upper limit checked here.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(19);
                _エフェクトの処理._リーダーエフェクト("ハート");
                ゲームマネジャー._ライフポイント++;
                _スキル効果終了?.Invoke();
                break;
            case 3://疎開
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(14);
                // Halves the power of every occupied ally column and then every occupied enemy.
                // Integer division truncates toward zero, so 7 becomes 3 and -5 becomes -2.
                if(_味方1列目.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._1列目味方エフェクト("うずまき-青");
                    _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー /= 2;
                }
                if (_味方2列目.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._2列目味方エフェクト("うずまき-青");
                    _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー /= 2;
                }
                if (_味方3列目.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._3列目味方エフェクト("うずまき-青");
                    _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー /= 2;
                }
                if (_味方4列目.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._4列目味方エフェクト("うずまき-青");
                    _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー /= 2;
                }
                if (_味方5列目.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._5列目味方エフェクト("うずまき-青");
                    _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー /= 2;
                }
                // Enemy power lives on the enemy child object, so the column must be non-empty
                // before GetChild(0) is reached.
                if (_敵1列目.childCount > 0)
                {
                    _エフェクトの処理._1列目敵エフェクト("うずまき-青");
                    _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー /= 2;
                }
                if (_敵2列目.childCount > 0)
                {
                    _エフェクトの処理._2列目敵エフェクト("うずまき-青");
                    _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー /= 2;
                }
                if (_敵3列目.childCount > 0)
                {
                    _エフェクトの処理._3列目敵エフェクト("うずまき-青");
                    _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー /= 2;
                }
                if (_敵4列目.childCount > 0)
                {
                    _エフェクトの処理._4列目敵エフェクト("うずまき-青");
                    _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー /= 2;
                }
                if (_敵5列目.childCount > 0)
                {
                    _エフェクトの処理._5列目敵エフェクト("うずまき-青");
                    _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー /= 2;
                }
                _スキル効果終了?.Invoke();
                break;
            case 4://異能の誘惑
                // Collects every item template under _アイテム一覧 whose name contains "特殊-呪われし". At
                // least one must match, because the pick below indexes this list directly.
                List<Transform> 呪われしアイテムリスト = new List<Transform>();
                foreach(Transform アイテム in _アイテム一覧)
                {
                    if (アイテム.name.Contains("特殊-呪われし"))
                    {
                        呪われしアイテムリスト.Add(アイテム);
                    }
                }
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
                _エフェクトの処理._リーダーエフェクト("コインゲット");
                _エフェクトの処理._アイテムエフェクト("魔術-紫");
                // The 12 coins are granted before the item is created.
                ゲームマネジャー._所持コイン += 12;
                // Copies one randomly chosen matching template into _アイテムスロット. With false for the
                // world-position flag, the copy keeps its local layout under the new parent.
                var 生成したアイテム = GameObject.Instantiate(呪われしアイテムリスト[Random.Range(0,呪われしアイテムリスト.Count)], _アイテムスロット, false);
                // Unity appends "(Clone)" to instantiated names. Stripping it keeps the name
                // identical to the template, so name-based lookups like the Contains check above
                // still match.
                生成したアイテム.name = 生成したアイテム.name.Replace("(Clone)", "");
                // Moving the new item to first sibling places it at the front of the slot's
                // children.
                生成したアイテム.SetAsFirstSibling();
                _スキル効果終了?.Invoke();
                break;
            case 5://報酬
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(23);
                _エフェクトの処理._リーダーエフェクト("コインロスト");
                // At most 15 coins are converted. For example, 20 held coins give 15 spent, 30
                // added to this turn's coins and 5 left, while 9 held give 9 spent, 18 added and 0
                // left.
                int 現在所持コイン = ゲームマネジャー._所持コイン;
                if (現在所持コイン > 15)
                {
                    現在所持コイン = 15;
                }
                ゲームマネジャー._このターンの追加コイン += 現在所持コイン * 2;
                ゲームマネジャー._所持コイン -= 現在所持コイン;
                _スキル効果終了?.Invoke();
                break;
            case 6://果実の掟
                // Scores each ally column by counting its five fruit images, "果物/0" to "果物/4",
                // whose sprite is not named "blank". The count ranges from 0 to 5.
                int 味方1列目総得点 = 0;
                Image 味方1列目果物1 = _味方1列目.transform.Find("果物/0").GetComponent<Image>();
                Image 味方1列目果物2 = _味方1列目.transform.Find("果物/1").GetComponent<Image>();
                Image 味方1列目果物3 = _味方1列目.transform.Find("果物/2").GetComponent<Image>();
                Image 味方1列目果物4 = _味方1列目.transform.Find("果物/3").GetComponent<Image>();
                Image 味方1列目果物5 = _味方1列目.transform.Find("果物/4").GetComponent<Image>();
                if (味方1列目果物1.sprite.name != "blank")
                {
                    味方1列目総得点++;
                }
                if (味方1列目果物2.sprite.name != "blank")
                {
                    味方1列目総得点++;
                }
                if (味方1列目果物3.sprite.name != "blank")
                {
                    味方1列目総得点++;
                }
                if (味方1列目果物4.sprite.name != "blank")
                {
                    味方1列目総得点++;
                }
                if (味方1列目果物5.sprite.name != "blank")
                {
                    味方1列目総得点++;
                }
                // Clearing must come after counting, since it overwrites the sprites the count
                // reads. Every column is cleared whether or not a card stands there.
                味方1列目果物1.sprite = Resources.Load<Sprite>("blank");
                味方1列目果物2.sprite = Resources.Load<Sprite>("blank");
                味方1列目果物3.sprite = Resources.Load<Sprite>("blank");
                味方1列目果物4.sprite = Resources.Load<Sprite>("blank");
                味方1列目果物5.sprite = Resources.Load<Sprite>("blank");
                // Each slot is both given the blank sprite and hidden, so emptied slots show
                // nothing.
                味方1列目果物1.gameObject.SetActive(false);
                味方1列目果物2.gameObject.SetActive(false);
                味方1列目果物3.gameObject.SetActive(false);
                味方1列目果物4.gameObject.SetActive(false);
                味方1列目果物5.gameObject.SetActive(false);
                int 味方2列目総得点 = 0;
                Image 味方2列目果物1 = _味方2列目.transform.Find("果物/0").GetComponent<Image>();
                Image 味方2列目果物2 = _味方2列目.transform.Find("果物/1").GetComponent<Image>();
                Image 味方2列目果物3 = _味方2列目.transform.Find("果物/2").GetComponent<Image>();
                Image 味方2列目果物4 = _味方2列目.transform.Find("果物/3").GetComponent<Image>();
                Image 味方2列目果物5 = _味方2列目.transform.Find("果物/4").GetComponent<Image>();
                if (味方2列目果物1.sprite.name != "blank")
                {
                    味方2列目総得点++;
                }
                if (味方2列目果物2.sprite.name != "blank")
                {
                    味方2列目総得点++;
                }
                if (味方2列目果物3.sprite.name != "blank")
                {
                    味方2列目総得点++;
                }
                if (味方2列目果物4.sprite.name != "blank")
                {
                    味方2列目総得点++;
                }
                if (味方2列目果物5.sprite.name != "blank")
                {
                    味方2列目総得点++;
                }
                味方2列目果物1.sprite = Resources.Load<Sprite>("blank");
                味方2列目果物2.sprite = Resources.Load<Sprite>("blank");
                味方2列目果物3.sprite = Resources.Load<Sprite>("blank");
                味方2列目果物4.sprite = Resources.Load<Sprite>("blank");
                味方2列目果物5.sprite = Resources.Load<Sprite>("blank");
                味方2列目果物1.gameObject.SetActive(false);
                味方2列目果物2.gameObject.SetActive(false);
                味方2列目果物3.gameObject.SetActive(false);
                味方2列目果物4.gameObject.SetActive(false);
                味方2列目果物5.gameObject.SetActive(false);
                int 味方3列目総得点 = 0;
                Image 味方3列目果物1 = _味方3列目.transform.Find("果物/0").GetComponent<Image>();
                Image 味方3列目果物2 = _味方3列目.transform.Find("果物/1").GetComponent<Image>();
                Image 味方3列目果物3 = _味方3列目.transform.Find("果物/2").GetComponent<Image>();
                Image 味方3列目果物4 = _味方3列目.transform.Find("果物/3").GetComponent<Image>();
                Image 味方3列目果物5 = _味方3列目.transform.Find("果物/4").GetComponent<Image>();
                if (味方3列目果物1.sprite.name != "blank")
                {
                    味方3列目総得点++;
                }
                if (味方3列目果物2.sprite.name != "blank")
                {
                    味方3列目総得点++;
                }
                if (味方3列目果物3.sprite.name != "blank")
                {
                    味方3列目総得点++;
                }
                if (味方3列目果物4.sprite.name != "blank")
                {
                    味方3列目総得点++;
                }
                if (味方3列目果物5.sprite.name != "blank")
                {
                    味方3列目総得点++;
                }
                味方3列目果物1.sprite = Resources.Load<Sprite>("blank");
                味方3列目果物2.sprite = Resources.Load<Sprite>("blank");
                味方3列目果物3.sprite = Resources.Load<Sprite>("blank");
                味方3列目果物4.sprite = Resources.Load<Sprite>("blank");
                味方3列目果物5.sprite = Resources.Load<Sprite>("blank");
                味方3列目果物1.gameObject.SetActive(false);
                味方3列目果物2.gameObject.SetActive(false);
                味方3列目果物3.gameObject.SetActive(false);
                味方3列目果物4.gameObject.SetActive(false);
                味方3列目果物5.gameObject.SetActive(false);
                int 味方4列目総得点 = 0;
                Image 味方4列目果物1 = _味方4列目.transform.Find("果物/0").GetComponent<Image>();
                Image 味方4列目果物2 = _味方4列目.transform.Find("果物/1").GetComponent<Image>();
                Image 味方4列目果物3 = _味方4列目.transform.Find("果物/2").GetComponent<Image>();
                Image 味方4列目果物4 = _味方4列目.transform.Find("果物/3").GetComponent<Image>();
                Image 味方4列目果物5 = _味方4列目.transform.Find("果物/4").GetComponent<Image>();
                if (味方4列目果物1.sprite.name != "blank")
                {
                    味方4列目総得点++;
                }
                if (味方4列目果物2.sprite.name != "blank")
                {
                    味方4列目総得点++;
                }
                if (味方4列目果物3.sprite.name != "blank")
                {
                    味方4列目総得点++;
                }
                if (味方4列目果物4.sprite.name != "blank")
                {
                    味方4列目総得点++;
                }
                if (味方4列目果物5.sprite.name != "blank")
                {
                    味方4列目総得点++;
                }
                味方4列目果物1.sprite = Resources.Load<Sprite>("blank");
                味方4列目果物2.sprite = Resources.Load<Sprite>("blank");
                味方4列目果物3.sprite = Resources.Load<Sprite>("blank");
                味方4列目果物4.sprite = Resources.Load<Sprite>("blank");
                味方4列目果物5.sprite = Resources.Load<Sprite>("blank");
                味方4列目果物1.gameObject.SetActive(false);
                味方4列目果物2.gameObject.SetActive(false);
                味方4列目果物3.gameObject.SetActive(false);
                味方4列目果物4.gameObject.SetActive(false);
                味方4列目果物5.gameObject.SetActive(false);
                int 味方5列目総得点 = 0;
                Image 味方5列目果物1 = _味方5列目.transform.Find("果物/0").GetComponent<Image>();
                Image 味方5列目果物2 = _味方5列目.transform.Find("果物/1").GetComponent<Image>();
                Image 味方5列目果物3 = _味方5列目.transform.Find("果物/2").GetComponent<Image>();
                Image 味方5列目果物4 = _味方5列目.transform.Find("果物/3").GetComponent<Image>();
                Image 味方5列目果物5 = _味方5列目.transform.Find("果物/4").GetComponent<Image>();
                if (味方5列目果物1.sprite.name != "blank")
                {
                    味方5列目総得点++;
                }
                if (味方5列目果物2.sprite.name != "blank")
                {
                    味方5列目総得点++;
                }
                if (味方5列目果物3.sprite.name != "blank")
                {
                    味方5列目総得点++;
                }
                if (味方5列目果物4.sprite.name != "blank")
                {
                    味方5列目総得点++;
                }
                if (味方5列目果物5.sprite.name != "blank")
                {
                    味方5列目総得点++;
                }
                味方5列目果物1.sprite = Resources.Load<Sprite>("blank");
                味方5列目果物2.sprite = Resources.Load<Sprite>("blank");
                味方5列目果物3.sprite = Resources.Load<Sprite>("blank");
                味方5列目果物4.sprite = Resources.Load<Sprite>("blank");
                味方5列目果物5.sprite = Resources.Load<Sprite>("blank");
                味方5列目果物1.gameObject.SetActive(false);
                味方5列目果物2.gameObject.SetActive(false);
                味方5列目果物3.gameObject.SetActive(false);
                味方5列目果物4.gameObject.SetActive(false);
                味方5列目果物5.gameObject.SetActive(false);
                
                // Only occupied columns with at least one fruit gain power, equal to their fruit
                // count. For example, three fruits under a placed card give +3, while fruits in an
                // empty column are cleared with no reward.
                if (_味方1列目.transform.GetChild(0).childCount > 0 && 味方1列目総得点 > 0)
                {
                    _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 味方1列目総得点;
                    _エフェクトの処理._1列目味方エフェクト("毒液2-黄色");
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
                }
                if (_味方2列目.transform.GetChild(0).childCount > 0 && 味方2列目総得点 > 0)
                {
                    _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 味方2列目総得点;
                    _エフェクトの処理._2列目味方エフェクト("毒液2-黄色");
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
                }
                if (_味方3列目.transform.GetChild(0).childCount > 0 && 味方3列目総得点 > 0)
                {
                    _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 味方3列目総得点;
                    _エフェクトの処理._3列目味方エフェクト("毒液2-黄色");
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
                }
                if (_味方4列目.transform.GetChild(0).childCount > 0 && 味方4列目総得点 > 0)
                {
                    _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 味方4列目総得点;
                    _エフェクトの処理._4列目味方エフェクト("毒液2-黄色");
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
                }
                if (_味方5列目.transform.GetChild(0).childCount > 0 && 味方5列目総得点 > 0)
                {
                    _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 味方5列目総得点;
                    _エフェクトの処理._5列目味方エフェクト("毒液2-黄色");
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
                }
                _スキル効果終了?.Invoke();
                break;
            case 7://毒液
                // The smoke effect plays once, on the third enemy column, although all five poison
                // counters change.
                _エフェクトの処理._3列目敵エフェクト("煙-緑");
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(93);
                // Each column gains 1 poison if a card is placed there and 4 if it is empty. For
                // example, an empty column already at 2 becomes 6.
                if (_味方1列目.transform.GetChild(0).childCount > 0)
                {
                    ゲームマネジャー._1列目の毒数++;
                }
                else
                {
                    ゲームマネジャー._1列目の毒数 += 4;
                }
                if (_味方2列目.transform.GetChild(0).childCount > 0)
                {
                    ゲームマネジャー._2列目の毒数++;
                }
                else
                {
                    ゲームマネジャー._2列目の毒数 += 4;

                }
                if (_味方3列目.transform.GetChild(0).childCount > 0)
                {
                    ゲームマネジャー._3列目の毒数++;
                }
                else
                {
                    ゲームマネジャー._3列目の毒数 += 4;

                }
                if (_味方4列目.transform.GetChild(0).childCount > 0)
                {
                    ゲームマネジャー._4列目の毒数++;
                }
                else
                {
                    ゲームマネジャー._4列目の毒数 += 4;
                }
                if (_味方5列目.transform.GetChild(0).childCount > 0)
                {
                    ゲームマネジャー._5列目の毒数++;
                }
                else
                {
                    ゲームマネジャー._5列目の毒数 += 4;
                }
                // The shared counters are written after all five are updated. Each column's second
                // child holds the counter's text and is shown, so the display matches the new
                // totals.
                _設置場所1列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の毒数.ToString();
                _設置場所1列目.transform.GetChild(1).gameObject.SetActive(true);
                _設置場所2列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の毒数.ToString();
                _設置場所2列目.transform.GetChild(1).gameObject.SetActive(true);
                _設置場所3列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の毒数.ToString();
                _設置場所3列目.transform.GetChild(1).gameObject.SetActive(true);
                _設置場所4列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の毒数.ToString();
                _設置場所4列目.transform.GetChild(1).gameObject.SetActive(true);
                _設置場所5列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の毒数.ToString();
                _設置場所5列目.transform.GetChild(1).gameObject.SetActive(true);
                _スキル効果終了?.Invoke();
                break;
        }
    }
}
