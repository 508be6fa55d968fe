/*
 * Resolves skill effects for a card battle. Several methods only invoke the completion callback
 * they receive, and some first lower this skill's _チャージポイント by one. The others apply an effect
 * directly. They damage the weakest enemy and pay coins, or lower charge points on every skill
 * that still has charge. They replace junk items, rewrite the power text on reserve cards, or set
 * static flags and counters on ゲームマネジャー. All of them read the same per-row Transforms for enemies,
 * allies and reserves, and the shared static state on ゲームマネジャー. Most effect methods play a sound
 * by numeric id through _サウンド呼び出し and a named effect through _エフェクトの処理.
 */
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// スキルの効果
    /// </summary>
    internal void _スキルの効果()
    {
        //スキルの威力
        int bbb = 36 + (ゲームマネジャー._追加スキルダメージ + (int)_このスキルの追加ダメージ);

        // Each row's value stays 0 when that row has no enemy, so the matching below also checks
        // that the row still has a child before reading GetChild(0).
        int _このスキルの移動先1 = 0;
        int _このスキルの移動先2 = 0;
        int _このスキルの移動先3 = 0;
        int _このスキルの移動先4 = 0;
        int _このスキルの移動先5 = 0;
        // Only rows that actually hold an enemy add their power here, so empty rows never pull the
        // minimum down to 0.
        List<int> _該当する数字一覧 = new List<int>();
        if (this._敵1列目.childCount > 0)
        {
            _このスキルの移動先1 = this._敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _該当する数字一覧.Add(_このスキルの移動先1);
        }
        if (this._敵2列目.childCount > 0)
        {
            _このスキルの移動先2 = this._敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _該当する数字一覧.Add(_このスキルの移動先2);
        }
        if (this._敵3列目.childCount > 0)
        {
            _このスキルの移動先3 = this._敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _該当する数字一覧.Add(_このスキルの移動先3);
        }
        if (this._敵4列目.childCount > 0)
        {
            _このスキルの移動先4 = this._敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _該当する数字一覧.Add(_このスキルの移動先4);
        }
        if (this._敵5列目.childCount > 0)
        {
            _このスキルの移動先5 = this._敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _該当する数字一覧.Add(_このスキルの移動先5);
        }
        // This sentinel keeps the list non-empty, because Min() throws on an empty sequence. With
        // no enemies at all, min becomes 999999999.
        _該当する数字一覧.Add(999999999);

        // min is the lowest front-enemy power among occupied rows, or the sentinel when every row
        // is empty.
        int min = _該当する数字一覧.Min();

        List<Transform> _最も近い敵の置き場一覧 = new List<Transform>();

        // Ties are all kept. With row powers 10, 5 and 5, both the second and third row enter the
        // candidate list.
        if (this._敵1列目.childCount > 0 && min == _このスキルの移動先1)
        { _最も近い敵の置き場一覧.Add(this._敵1列目.GetChild(0)); }
        if (this._敵2列目.childCount > 0 && min == _このスキルの移動先2)
        { _最も近い敵の置き場一覧.Add(this._敵2列目.GetChild(0)); }
        if (this._敵3列目.childCount > 0 && min == _このスキルの移動先3)
        { _最も近い敵の置き場一覧.Add(this._敵3列目.GetChild(0)); }
        if (this._敵4列目.childCount > 0 && min == _このスキルの移動先4)
        { _最も近い敵の置き場一覧.Add(this._敵4列目.GetChild(0)); }
        if (this._敵5列目.childCount > 0 && min == _このスキルの移動先5)
        { _最も近い敵の置き場一覧.Add(this._敵5列目.GetChild(0)); }

        Transform _移動先Transform = null;

        // The candidate list is empty only when no row had an enemy. In that case there is no
        // target, no sound, no effect and no damage.
        if (_最も近い敵の置き場一覧.Count != 0)
        {
            // Random.Range with int arguments excludes the upper bound, so each tied enemy is
            // equally likely.
            _移動先Transform = _最も近い敵の置き場一覧[Random.Range(0, _最も近い敵の置き場一覧.Count)];
        }

        if (_移動先Transform != null)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(85);
            // The effect row is chosen from the target's parent name: 敵配置場所0 through 敵配置場所4 map to
            // rows 1 through 5. A parent with any other name still takes the damage but shows no
            // effect.
            if (_移動先Transform.parent.name == "敵配置場所0")
                this._エフェクトの処理._1列目敵エフェクト("爆発3");
            else if (_移動先Transform.parent.name == "敵配置場所1")
                this._エフェクトの処理._2列目敵エフェクト("爆発3");
            else if (_移動先Transform.parent.name == "敵配置場所2")
                this._エフェクトの処理._3列目敵エフェクト("爆発3");
            else if (_移動先Transform.parent.name == "敵配置場所3")
                this._エフェクトの処理._4列目敵エフェクト("爆発3");
            else if (_移動先Transform.parent.name == "敵配置場所4")
                this._エフェクトの処理._5列目敵エフェクト("爆発3");


            // Power is reduced by the full damage, and nothing here clamps it, so it can drop
            // below zero.
            _移動先Transform.GetComponent<敵の処理>()._敵のパワー -= bbb;
        }


        // Coins are the damage left over the target's power before the hit. With bbb 42 and min 30
        // this gives 12. With min 50 it gives -8, which becomes 0. With no enemies the sentinel
        // makes the result negative, so no coins are paid.
        int 獲得コイン = bbb - min;
        if (獲得コイン < 0) { 獲得コイン = 0; }
        ゲームマネジャー._所持コイン += 獲得コイン;
    }

    /// <summary>
    /// Lowers this skill's charge by one and then hands control back through the callback. The
    /// charge text is not refreshed here.
    /// </summary>
    internal void _このスキルは使われなかった(System.Action _スキル効果終了)
    {
        this._チャージポイント -= 1;
        _スキル効果終了();
    }

    /// <summary>
    /// Lowers this skill's charge by one and shows the new number. There is no guard at zero, so
    /// repeated calls can push the value negative.
    /// </summary>
    internal void _このスキルは味方が使われたときに使われなかった()
    {
        this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
        this._チャージポイント -= 1;
        this._チャージポイントテキスト.text = this._チャージポイント.ToString();
        // Once the charge reaches zero or less, the number is replaced by "済" when the selected
        // locale identifier is "ja", and by "OK" otherwise.
        if (this._チャージポイント <= 0)
        {
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                this._チャージポイントテキスト.text = "済";
            else
                this._チャージポイントテキスト.text = "OK";
        }
    }

    /// <summary>
    /// Only returns control through the callback and changes no state.
    /// </summary>
    internal void _このスキルはパワーの上がった味方が出たときに使われなかった(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Each skill under _スキルスロット whose charge text is enabled and whose charge is above zero loses
    /// one point and gets its text refreshed. Skills already at zero are skipped, so this path
    /// never drives a charge negative.
    /// </summary>
    internal void _このスキルは味方が出たときに使われなかった()
    {
        bool _スキルを減らしたか = false;
        // Iterating a Transform visits only its direct children, so nested objects under a slot
        // are not touched.
        foreach (Transform item in this._スキルスロット)
        {
            if (item.GetComponent<スキルの処理>()._チャージポイントテキスト.enabled == true)
            {
                if (item.GetComponent<スキルの処理>()._チャージポイント > 0)
                {
                    _スキルを減らしたか = true;
                    item.GetComponent<スキルの処理>()._チャージポイント -= 1;
                    item.GetComponent<スキルの処理>()._チャージポイントテキスト.text = item.GetComponent<スキルの処理>()._チャージポイント.ToString();
                    // The same zero-or-below rule applies here: the label switches to "済" or "OK"
                    // by locale instead of showing 0.
                    if (item.GetComponent<スキルの処理>()._チャージポイント <= 0)
                    {

                        if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                            item.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "済";
                        else
                            item.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "OK";
                    }
                }
            }
        }

        // The sound and leader effect play once, however many skills were lowered, and only if at
        // least one was.
        if (_スキルを減らしたか == true)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
            this._エフェクトの処理._リーダーエフェクト("チャージ-緑");
        }

    }

    /// <summary>
    /// Only returns control through the callback.
    /// </summary>
    internal void _このスキルはスキル発動時に使われなかった(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Uses the same lower-by-one rule as the slot-only version, applied to three containers in
    /// turn. The feedback plays once if any skill in any of them was lowered.
    /// </summary>
    internal void _このスキルは全スキルの使用ポイントを減らして使われなかった()
    {
        bool _スキルを減らしたか = false;
        foreach (Transform item in this._スキルスロット)
        {
            if (item.GetComponent<スキルの処理>()._チャージポイントテキスト.enabled == true)
            {
                if (item.GetComponent<スキルの処理>()._チャージポイント > 0)
                {
                    _スキルを減らしたか = true;
                    item.GetComponent<スキルの処理>()._チャージポイント -= 1;
                    item.GetComponent<スキルの処理>()._チャージポイントテキスト.text = item.GetComponent<スキルの処理>()._チャージポイント.ToString();
                    if (item.GetComponent<スキルの処理>()._チャージポイント <= 0)
                    {
                        if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                            item.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "済";
                        else
                            item.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "OK";
                    }
                }
            }
        }
        // The second pass covers skills held in _未使用スキル一覧.
        foreach (Transform item in this._未使用スキル一覧)
        {
            if (item.GetComponent<スキルの処理>()._チャージポイントテキスト.enabled == true)
            {
                if (item.GetComponent<スキルの処理>()._チャージポイント > 0)
                {
                    _スキルを減らしたか = true;
                    item.GetComponent<スキルの処理>()._チャージポイント -= 1;
                    item.GetComponent<スキルの処理>()._チャージポイントテキスト.text = item.GetComponent<スキルの処理>()._チャージポイント.ToString();
                    if (item.GetComponent<スキルの処理>()._チャージポイント <= 0)
                    {
                        if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                            item.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "済";
                        else
                            item.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "OK";
                    }
                }
            }
        }
        // The third pass covers skills held in _使用済みスキル一覧.
        foreach (Transform item in this._使用済みスキル一覧)
        {
            if (item.GetComponent<スキルの処理>()._チャージポイントテキスト.enabled == true)
            {
                if (item.GetComponent<スキルの処理>()._チャージポイント > 0)
                {
                    _スキルを減らしたか = true;
                    item.GetComponent<スキルの処理>()._チャージポイント -= 1;
                    item.GetComponent<スキルの処理>()._チャージポイントテキスト.text = item.GetComponent<スキルの処理>()._チャージポイント.ToString();
                    if (item.GetComponent<スキルの処理>()._チャージポイント <= 0)
                    {
                        if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                            item.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "済";
                        else
                            item.GetComponent<スキルの処理>()._チャージポイントテキスト.text = "OK";
                    }
                }
            }
        }

        if (_スキルを減らしたか == true)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
            this._エフェクトの処理._リーダーエフェクト("チャージ-緑");
        }
    }

    /// <summary>
    /// Only returns control through the callback.
    /// </summary>
    internal void _このスキルはアイテムを使えない(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Damage here is only the bonus part, with no base value. For example, 3 + (int)1.5 gives 4.
    /// Each row object must have a first child, because GetChild(0) is read unconditionally.
    /// </summary>
    internal void _このスキルは味方の列ごとにパワーを下げて使われなかった()
    {
        int _爆破するパワー = ゲームマネジャー._追加スキルダメージ + (int)_このスキルの追加ダメージ;

        // A row counts as occupied when its first child has children of its own. The power is
        // changed on the row's カードプレイ時の処理, not on the card itself.
        if (this._味方1列目.transform.GetChild(0).childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(82);
            this._エフェクトの処理._1列目味方エフェクト("爆発2");
            this._味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _爆破するパワー;
        }

        if (this._味方2列目.transform.GetChild(0).childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(82);
            this._エフェクトの処理._2列目味方エフェクト("爆発2");
            this._味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _爆破するパワー;
        }

        if (this._味方3列目.transform.GetChild(0).childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(82);
            this._エフェクトの処理._3列目味方エフェクト("爆発2");
            this._味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _爆破するパワー;
        }

        if (this._味方4列目.transform.GetChild(0).childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(82);
            this._エフェクトの処理._4列目味方エフェクト("爆発2");
            this._味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _爆破するパワー;
        }

        if (this._味方5列目.transform.GetChild(0).childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(82);
            this._エフェクトの処理._5列目味方エフェクト("爆発2");
            this._味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _爆破するパワー;
        }

    }

    /// <summary>
    /// Adds a flat 7 coins, independent of any bonus, and also plays a sound and a leader effect.
    /// </summary>
    internal void _このスキルは獲得コインが上がって使われなかった()
    {
        this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
        this._エフェクトの処理._リーダーエフェクト("コインゲット");
        ゲームマネジャー._所持コイン += 7;
    }

    internal void _このスキルは誰も使わずに使われなかった(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Finds the item cards named exactly "特殊-ゴミ" in _アイテムスロット. If there are none, one junk card is
    /// added. Otherwise up to three junk cards are each swapped for a random non-special item: 2
    /// junk cards give 2 swaps, and 5 give 3.
    /// </summary>
    internal void _このスキルは納品する物の名前と効果が変化して使われなかった()
    {
        List<Transform> _ゴミカード一覧 = new List<Transform>();

        Transform _消すゴミカード1 = null;
        Transform _消すゴミカード2 = null;
        // The match is on the exact name, which is why every clone below has "(Clone)" stripped
        // from its name.
        foreach (Transform item in this._アイテムスロット)
        {
            if (item.name == "特殊-ゴミ")
            {
                _ゴミカード一覧.Add(item);
            }
        }

        if (_ゴミカード一覧.Count == 0)
        {
            // The new junk card is cloned from the template of the same name under _アイテム一覧 and
            // placed into the item slot.
            Transform _新しいカード = GameObject.Instantiate(this._アイテム一覧.transform.Find("特殊-ゴミ"), this._アイテムスロット, false);
            _新しいカード.name = _新しいカード.name.Replace("(Clone)", "");
            // SetAsFirstSibling puts the new card at the front of the slot's child order.
            _新しいカード.SetAsFirstSibling();
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(10);
            this._エフェクトの処理._アイテムエフェクト("紙吹雪");
        }
        else if (_ゴミカード一覧.Count > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(10);
            this._エフェクトの処理._アイテムエフェクト("紙吹雪");

            // The pool holds every template whose name lacks "特殊-". It must not be empty, because
            // the random index below is used on it directly.
            List<Transform> _生成可能なカードの中で特殊カード以外 = new List<Transform>();
            foreach (Transform item in this._アイテム一覧.transform)
            {
                if (item.name.Contains("特殊-") == false)
                {
                    _生成可能なカードの中で特殊カード以外.Add(item);
                }
            }

            Transform _新しいカード1 = GameObject.Instantiate(_生成可能なカードの中で特殊カード以外[Random.Range(0, _生成可能なカードの中で特殊カード以外.Count)], this._アイテムスロット, false);
            _新しいカード1.name = _新しいカード1.name.Replace("(Clone)", "");
            _新しいカード1.SetAsFirstSibling();

            _消すゴミカード1 = _ゴミカード一覧[Random.Range(0, _ゴミカード一覧.Count)];
            // GameObject.Destroy takes effect only at the end of the frame, so the card is also
            // removed from the list to keep it from being picked again in the next round.
            GameObject.Destroy(_消すゴミカード1.gameObject);
            _ゴミカード一覧.Remove(_消すゴミカード1);

            // The second swap happens only if at least one junk card is still left in the list.
            if (_ゴミカード一覧.Count > 0)
            {
                Transform _新しいカード2 = GameObject.Instantiate(_生成可能なカードの中で特殊カード以外[Random.Range(0, _生成可能なカードの中で特殊カード以外.Count)], this._アイテムスロット, false);
                _新しいカード2.name = _新しいカード2.name.Replace("(Clone)", "");
                _新しいカード2.SetAsFirstSibling();

                _消すゴミカード2 = _ゴミカード一覧[Random.Range(0, _ゴミカード一覧.Count)];
                GameObject.Destroy(_消すゴミカード2.gameObject);
                _ゴミカード一覧.Remove(_消すゴミカード2);

            }

            // The third swap has the same condition. Its destroyed card is not removed from the
            // list because the list is not used again.
            if (_ゴミカード一覧.Count > 0)
            {
                Transform _新しいカード = GameObject.Instantiate(_生成可能なカードの中で特殊カード以外[Random.Range(0, _生成可能なカードの中で特殊カード以外.Count)], this._アイテムスロット, false);
                _新しいカード.name = _新しいカード.name.Replace("(Clone)", "");
                _新しいカード.SetAsFirstSibling();

                GameObject.Destroy(_ゴミカード一覧[Random.Range(0, _ゴミカード一覧.Count)].gameObject);
            }
        }
    }

    internal void _このスキルはアイテムが使用され続けて使われなかった(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Runs only when the item slot holds at least one child. Each reserve row whose front card is
    /// tagged "オタク" has its displayed power raised by ゲームマネジャー._所持アイテム数.
    /// </summary>
    internal void _このスキルはオタクの能力が上がって使われなかった()
    {
        if (this._アイテムスロット.childCount > 0)
        {
            if (this._控え1列目.childCount > 0)
            {
                if (this._控え1列目.GetChild(0).tag == "オタク")
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                    this._エフェクトの処理._1列目控えエフェクト("バフ-黄");
                    // Reserve power exists only as the text of the "テキスト（パワー）" child, so it is
                    // parsed, changed and written back.
                    var _写っているパワー = this._控え1列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int _もとのパワー;
                    // When parsing fails, TryParse leaves 0. Text of "12" with 3 items becomes
                    // "15", while unreadable text becomes just the item count.
                    int.TryParse(_写っているパワー.text, out _もとのパワー);
                    _もとのパワー += ゲームマネジャー._所持アイテム数;
                    _写っているパワー.text = _もとのパワー.ToString();
                }
            }
            if (this._控え2列目.childCount > 0)
            {
                if (this._控え2列目.GetChild(0).tag == "オタク")
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                    this._エフェクトの処理._2列目控えエフェクト("バフ-黄");
                    var _写っているパワー = this._控え2列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int _もとのパワー;
                    int.TryParse(_写っているパワー.text, out _もとのパワー);
                    _もとのパワー += ゲームマネジャー._所持アイテム数;
                    _写っているパワー.text = _もとのパワー.ToString();
                }
            }
            if (this._控え3列目.childCount > 0)
            {
                if (this._控え3列目.GetChild(0).tag == "オタク")
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                    this._エフェクトの処理._3列目控えエフェクト("バフ-黄");
                    var _写っているパワー = this._控え3列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int _もとのパワー;
                    int.TryParse(_写っているパワー.text, out _もとのパワー);
                    _もとのパワー += ゲームマネジャー._所持アイテム数;
                    _写っているパワー.text = _もとのパワー.ToString();
                }
            }
            if (this._控え4列目.childCount > 0)
            {
                if (this._控え4列目.GetChild(0).tag == "オタク")
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                    this._エフェクトの処理._4列目控えエフェクト("バフ-黄");
                    var _写っているパワー = this._控え4列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int _もとのパワー;
                    int.TryParse(_写っているパワー.text, out _もとのパワー);
                    _もとのパワー += ゲームマネジャー._所持アイテム数;
                    _写っているパワー.text = _もとのパワー.ToString();
                }
            }
            if (this._控え5列目.childCount > 0)
            {
                if (this._控え5列目.GetChild(0).tag == "オタク")
                {
                    this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);
                    this._エフェクトの処理._5列目控えエフェクト("バフ-黄");
                    var _写っているパワー = this._控え5列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
                    int _もとのパワー;
                    int.TryParse(_写っているパワー.text, out _もとのパワー);
                    _もとのパワー += ゲームマネジャー._所持アイテム数;
                    _写っているパワー.text = _もとのパワー.ToString();
                }
            }
        }
    }

    /// <summary>
    /// Only returns control through the callback.
    /// </summary>
    internal void _このスキルはプロテクションを外す前に使われなかった(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Plays one large effect on enemy row 3 whatever the board holds. Then every occupied enemy
    /// row loses _プロテクション and has its power set to 0.
    /// </summary>
    internal void _このスキルは味方のプロテクションが外れて使われなかった()
    {
        this._エフェクトの処理._3列目敵エフェクト("大爆発-青");
        this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(104);
        if (this._敵1列目.childCount > 0)
        {
            this._敵1列目.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            this._敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
        }
        if (this._敵2列目.childCount > 0)
        {
            this._敵2列目.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            this._敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
        }
        if (this._敵3列目.childCount > 0)
        {
            this._敵3列目.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            this._敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
        }
        if (this._敵4列目.childCount > 0)
        {
            this._敵4列目.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            this._敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
        }
        if (this._敵5列目.childCount > 0)
        {
            this._敵5列目.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            this._敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
        }

    }

    /// <summary>
    /// Same behaviour as the first charge-and-callback method: charge goes down by one, then the
    /// callback runs.
    /// </summary>
    internal void _このスキルは使われなかった2(System.Action _スキル効果終了)
    {
        this._チャージポイント -= 1;
        _スキル効果終了();
    }

    /// <summary>
    /// Same as the earlier method with this name minus the 2: lower the charge, refresh the text,
    /// and switch the label at zero or below.
    /// </summary>
    internal void _このスキルは味方が使われたときに使われなかった2()
    {
        this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
        this._チャージポイント -= 1;
        this._チャージポイントテキスト.text = this._チャージポイント.ToString();
        if (this._チャージポイント <= 0)
        {
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                this._チャージポイントテキスト.text = "済";
            else
                this._チャージポイントテキスト.text = "OK";
        }
    }

    /// <summary>
    /// Only returns control through the callback.
    /// </summary>
    internal void _このスキルはスキル発動時に使われなかった2(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Sets both static flags to true. This method never clears them.
    /// </summary>
    internal void _このスキルはアイテムの効果を二回得て使われなかった()
    {
        this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(83);
        this._エフェクトの処理._アイテムエフェクト("マジックシールド-黄");
        ゲームマネジャー._次のアイテムのターン終了時効果2回発動 = true;
        ゲームマネジャー._次のアイテムのターン開始前効果2回発動 = true;
    }

    /// <summary>
    /// Only returns control through the callback.
    /// </summary>
    internal void _このスキルはスキル発動時の獲得コインが上がって使われなかった(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Only returns control through the callback.
    /// </summary>
    internal void _効果は重複しないもを用意して使われなかった(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// The first use only sets the static _砲台増設 flag. Each later use while the flag is true adds 4
    /// to _追加スキルダメージ, so three uses give +8 in total. This raises bbb in _スキルの効果 and the row damage
    /// above.
    /// </summary>
    internal void _このスキルはバフの効果を上げるバフとして使われなかった()
    {
        if (ゲームマネジャー._砲台増設)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(79);
            this._エフェクトの処理._リーダーエフェクト("チャージ-黄");
            ゲームマネジャー._追加スキルダメージ += 4;
        }
        else
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(83);
            this._エフェクトの処理._リーダーエフェクト("チャージ-紫");
            ゲームマネジャー._砲台増設 = true;
        }
    }

    /// <summary>
    /// Lowers this skill's charge by one, then runs the callback, without updating the text.
    /// </summary>
    internal void _このスキルはスキル発動時にチャージポイントが減って使われなかった(System.Action _スキル効果終了)
    {
        this._チャージポイント -= 1;
        _スキル効果終了();
    }

    /// <summary>
    /// Uses the same charge, text and locale label rule as the other ally-used handlers.
    /// </summary>
    internal void _このスキルは味方が使われたときにチャージポイントが減って使われなかった()
    {
        this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
        this._チャージポイント -= 1;
        this._チャージポイントテキスト.text = this._チャージポイント.ToString();
        if (this._チャージポイント <= 0)
        {
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                this._チャージポイントテキスト.text = "済";
            else
                this._チャージポイントテキスト.text = "OK";
        }
    }

    /// <summary>
    /// Only returns control through the callback.
    /// </summary>
    internal void _このスキルは味方を強化する前に使われなかった(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// The opening sound plays even when no row is occupied. Each occupied ally row gains 5 +
    /// _追加スキルバフ + the truncated per-skill bonus, for example 5 + 2 + 1 = 8.
    /// </summary>
    internal void _このスキルは味方を強化した()
    {
        this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(84);
        if (this._味方1列目.transform.GetChild(0).transform.childCount > 0)
        {
            this._エフェクトの処理._1列目味方エフェクト("打撃2-オレンジ");
            this._味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 5 + ゲームマネジャー._追加スキルバフ + (int)_このスキルの追加パワー;
        }
        if (this._味方2列目.transform.GetChild(0).transform.childCount > 0)
        {
            this._エフェクトの処理._2列目味方エフェクト("打撃2-オレンジ");
            this._味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 5 + ゲームマネジャー._追加スキルバフ + (int)_このスキルの追加パワー;
        }
        if (this._味方3列目.transform.GetChild(0).transform.childCount > 0)
        {
            this._エフェクトの処理._3列目味方エフェクト("打撃2-オレンジ");
            this._味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 5 + ゲームマネジャー._追加スキルバフ + (int)_このスキルの追加パワー;
        }
        if (this._味方4列目.transform.GetChild(0).transform.childCount > 0)
        {
            this._エフェクトの処理._4列目味方エフェクト("打撃2-オレンジ");
            this._味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 5 + ゲームマネジャー._追加スキルバフ + (int)_このスキルの追加パワー;
        }
        if (this._味方5列目.transform.GetChild(0).transform.childCount > 0)
        {
            this._エフェクトの処理._5列目味方エフェクト("打撃2-オレンジ");
            this._味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 5 + ゲームマネジャー._追加スキルバフ + (int)_このスキルの追加パワー;
        }

        // Each occupied reserve card's displayed power drops by 5, and each such row plays its own
        // sound.
        if (this._控え1列目.childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(84);
            this._エフェクトの処理._1列目控えエフェクト("打撃2-オレンジ");
            var _写っているパワー = this._控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
            int _パワー;
            int.TryParse(_写っているパワー.text, out _パワー);
            int _計算したパワー = _パワー - 5;
            // The result is floored at 1. "12" becomes 7, "3" becomes 1, and unreadable text
            // parses as 0 and also ends at 1.
            if (_計算したパワー < 1) { _計算したパワー = 1; }
            _写っているパワー.text = _計算したパワー.ToString();
        }
        if (this._控え2列目.childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(84);
            this._エフェクトの処理._2列目控えエフェクト("打撃2-オレンジ");
            var _写っているパワー = this._控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
            int _パワー;
            int.TryParse(_写っているパワー.text, out _パワー);
            int _計算したパワー = _パワー - 5;
            if (_計算したパワー < 1) { _計算したパワー = 1; }
            _写っているパワー.text = _計算したパワー.ToString();
        }
        if (this._控え3列目.childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(84);
            this._エフェクトの処理._3列目控えエフェクト("打撃2-オレンジ");
            var _写っているパワー = this._控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
            int _パワー;
            int.TryParse(_写っているパワー.text, out _パワー);
            int _計算したパワー = _パワー - 5;
            if (_計算したパワー < 1) { _計算したパワー = 1; }
            _写っているパワー.text = _計算したパワー.ToString();
        }
        if (this._控え4列目.childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(84);
            this._エフェクトの処理._4列目控えエフェクト("打撃2-オレンジ");
            var _写っているパワー = this._控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
            int _パワー;
            int.TryParse(_写っているパワー.text, out _パワー);
            int _計算したパワー = _パワー - 5;
            if (_計算したパワー < 1) { _計算したパワー = 1; }
            _写っているパワー.text = _計算したパワー.ToString();
        }
        if (this._控え5列目.childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(84);
            this._エフェクトの処理._5列目控えエフェクト("打撃2-オレンジ");
            var _写っているパワー = this._控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
            int _パワー;
            int.TryParse(_写っているパワー.text, out _パワー);
            int _計算したパワー = _パワー - 5;
            if (_計算したパワー < 1) { _計算したパワー = 1; }
            _写っているパワー.text = _計算したパワー.ToString();
        }

    }

    /// <summary>
    /// Only returns control through the callback.
    /// </summary>
    internal void _このスキルはパワーの上がった味方が出たときに味方にバフをかけて使われなかった(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Only reserve rows 1 and 5 are buffed. The new power is 6 + current + _追加スキルバフ + the
    /// truncated per-skill bonus, so "4" with a buff of 2 and no extra becomes "12".
    /// </summary>
    internal void _このスキルはパワーの上がった味方が控えに出たときに味方の控えを強化して使われなかった()
    {
        if (this._控え1列目.childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(106);
            this._エフェクトの処理._1列目控えエフェクト("バフ-緑");
            var _写っているパワー = this._控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
            int _パワー;
            int.TryParse(_写っているパワー.text, out _パワー);
            int _計算したパワー = 6 + _パワー + ゲームマネジャー._追加スキルバフ + (int)_このスキルの追加パワー;
            _写っているパワー.text = _計算したパワー.ToString();
        }

        if (this._控え5列目.childCount > 0)
        {
            this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(106);
            this._エフェクトの処理._5列目控えエフェクト("バフ-緑");
            var _写っているパワー = this._控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>();
            int _パワー;
            int.TryParse(_写っているパワー.text, out _パワー);
            int _計算したパワー = 6 + _パワー + ゲームマネジャー._追加スキルバフ + (int)_このスキルの追加パワー;
            _写っているパワー.text = _計算したパワー.ToString();
        }
    }

    /// <summary>
    /// Only returns control through the callback.
    /// </summary>
    internal void _このスキルはエージェントを増やす前に使われなかった(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Plays sound 87 and calls _エージェント追加 with 0.02f. Two sibling methods below differ only in the
    /// argument they pass.
    /// </summary>
    internal void _このスキルは使われなかった3()
    {
        this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(87);
        this._エージェント追加(0.02f);
    }

    /// <summary>
    /// Only returns control through the callback.
    /// </summary>
    internal void _このスキルは攻撃を受けた時に使われなかった(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Same as the method above, but passes 0.035f to _エージェント追加.
    /// </summary>
    internal void _このスキルは使ったときにエージェントを増やして使われなかった()
    {
        this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(87);
        this._エージェント追加(0.035f);
    }

    /// <summary>
    /// Only returns control through the callback.
    /// </summary>
    internal void _このスキルは効果発動時に使われなかった(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }

    /// <summary>
    /// Same pattern again, but passes 0.1f to _エージェント追加.
    /// </summary>
    internal void _このスキルはバフの強さが減ってもそのまま効果が残って使われなかった()
    {
        this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(87);
        this._エージェント追加(0.1f);
    }

    /// <summary>
    /// Only returns control through the callback.
    /// </summary>
    internal void _このスキルは使うときに印となるものを１つ渡して使われなかった(System.Action _スキル効果終了)
    {
        _スキル効果終了();
    }
}
