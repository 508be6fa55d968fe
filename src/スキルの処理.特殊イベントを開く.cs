/*
 * Implements a set of skill effects on the skill component, reading and writing static game state
 * on ゲームマネジャー and the instance charge counter _チャージポイント. Many skills pair an effect method with
 * two charge handlers: the 終了 variant spends a charge and then runs the caller's completion
 * callback, while the 続き variant spends a charge, plays a sound and refreshes the charge label.
 * The effects open special event prefabs on the game screen, cut the power of the front enemy in
 * one or more of five lanes, grant coins or life, spawn items into the item slot, raise robot card
 * power stored as text, or add traps to lanes.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Localization.Settings;
using UnityEngine.Localization;
using System;

public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// Sets the static selection flag and clears the processing flag, then copies the child "特殊7"
    /// of the event list under the game screen. Find returning null for a missing child would throw
    /// on .gameObject.
    /// </summary>
    public void _THE_ロッカルッカー()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(83);
        ゲームマネジャー._選択中 = true;
        ゲームマネジャー._処理中 = false;

        // worldPositionStays is false, so the copy keeps its template's local transform under the
        // game screen, and the next lines then snap it to the screen's local origin.
        GameObject _特殊イベント0 = Instantiate(_特殊イベント一覧.Find("特殊7").gameObject, _ゲーム画面, false);
        ゲームマネジャー._効果によるイベント呼び出し = true;
        _特殊イベント0.transform.localPosition = Vector3.zero;
    }
    /// <summary>
    /// Spends one charge and hands control back through the callback. The label is not refreshed
    /// here, unlike the 続き variant.
    /// </summary>
    public void Set_THE_ロッカルッカー終了(System.Action _スキル効果終了)
    {
        _チャージポイント--;
        // The callback runs after the decrement, so code it triggers already sees the reduced
        // charge count.
        _スキル効果終了();
    }
    /// <summary>
    /// Spends one charge and shows the remaining count. When the count reaches zero or below, the
    /// number is replaced by "済" for the "ja" locale or "OK" otherwise. For example, charge 2 shows
    /// "1", and charge 1 drops to 0 and shows "済" or "OK".
    /// </summary>
    public void Set_THE_ロッカルッカー続き()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
        _チャージポイント--;
        _チャージポイントテキスト.text = _チャージポイント.ToString();

        if (_チャージポイント <= 0)
        {
            // The comparison matches only an identifier equal to "ja". Any other locale, including
            // regional Japanese codes, takes the "OK" branch.
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _チャージポイントテキスト.text = "済";
            }
            else
            {
                _チャージポイントテキスト.text = "OK";
            }
        }
    }
    /// <summary>
    /// Same flow as _THE_ロッカルッカー, but it opens the event template "特殊8".
    /// </summary>
    public void _バイオ_マンチェチャー()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(83);
        ゲームマネジャー._選択中 = true;
        ゲームマネジャー._処理中 = false;

        GameObject _特殊イベント1 = Instantiate(_特殊イベント一覧.Find("特殊8").gameObject, _ゲーム画面, false);
        ゲームマネジャー._効果によるイベント呼び出し = true;
        _特殊イベント1.transform.localPosition = Vector3.zero;
    }
    /// <summary>
    /// Same charge-then-callback order as the other 終了 handlers.
    /// </summary>
    public void Set_バイオ_マンチェチャー終了(System.Action _スキル効果終了)
    {
        _チャージポイント--;
        _スキル効果終了();
    }
    /// <summary>
    /// Same charge countdown and localized completion label as the other 続き handlers.
    /// </summary>
    public void Set_バイオ_マンチェチャー続き()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
        _チャージポイント--;
        _チャージポイントテキスト.text = _チャージポイント.ToString();

        if (_チャージポイント <= 0)
        {
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _チャージポイントテキスト.text = "済";
            }
            else
            {
                _チャージポイントテキスト.text = "OK";
            }
        }
    }
    /// <summary>
    /// Same flow as the other event skills, using the template "特殊9".
    /// </summary>
    public void _往生際の悪い野獣_ロボバト()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(83);
        ゲームマネジャー._選択中 = true;
        ゲームマネジャー._処理中 = false;

        GameObject _特殊イベント2 = Instantiate(_特殊イベント一覧.Find("特殊9").gameObject, _ゲーム画面, false);
        ゲームマネジャー._効果によるイベント呼び出し = true;
        _特殊イベント2.transform.localPosition = Vector3.zero;
    }
    public void Set_往生際の悪い野獣_ロボバト終了(System.Action _スキル効果終了)
    {
        _チャージポイント--;
        _スキル効果終了();
    }
    public void Set_往生際の悪い野獣_ロボバト続き()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
        _チャージポイント--;
        _チャージポイントテキスト.text = _チャージポイント.ToString();

        if (_チャージポイント <= 0)
        {
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _チャージポイントテキスト.text = "済";
            }
            else
            {
                _チャージポイントテキスト.text = "OK";
            }
        }
    }
    /// <summary>
    /// Drains each lane's front enemy by the number of items held. For example, with 3 items every
    /// lane's first enemy loses 3 power. With 0 items nothing happens and no sound plays.
    /// </summary>
    public void _オーバーチャージ()
    {
        if (ゲームマネジャー._所持アイテム数 > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(81);

            // Only child 0 of each lane is hit. An empty lane is skipped, together with its
            // effect.
            if (_敵1列目.childCount > 0)
            {
                _エフェクトの処理._1列目敵エフェクト("ボルト-紫");
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._所持アイテム数;
            }
            if (_敵2列目.childCount > 0)
            {
                _エフェクトの処理._2列目敵エフェクト("ボルト-紫");
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._所持アイテム数;
            }
            if (_敵3列目.childCount > 0)
            {
                _エフェクトの処理._3列目敵エフェクト("ボルト-紫");
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._所持アイテム数;
            }
            if (_敵4列目.childCount > 0)
            {
                _エフェクトの処理._4列目敵エフェクト("ボルト-紫");
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._所持アイテム数;
            }
            if (_敵5列目.childCount > 0)
            {
                _エフェクトの処理._5列目敵エフェクト("ボルト-紫");
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._所持アイテム数;
            }
        }
    }
    public void Set_オーバーチャージ終了(System.Action _スキル効果終了)
    {
        _チャージポイント--;
        _スキル効果終了();
    }
    public void Set_オーバーチャージ続き()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
        _チャージポイント--;
        _チャージポイントテキスト.text = _チャージポイント.ToString();

        if (_チャージポイント <= 0)
        {
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _チャージポイントテキスト.text = "済";
            }
            else
            {
                _チャージポイントテキスト.text = "OK";
            }
        }
    }
    /// <summary>
    /// Grants a flat 7 coins with a coin effect on the leader.
    /// </summary>
    public void _平行線_リリカルコード()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
        _エフェクトの処理._リーダーエフェクト("コインゲット");
        ゲームマネジャー._所持コイン += 7;
    }
    public void Set_平行線_リリカルコード終了(System.Action _スキル効果終了)
    {
        _チャージポイント--;
        _スキル効果終了();
    }
    public void Set_平行線_リリカルコード続き()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
        _チャージポイント--;
        _チャージポイントテキスト.text = _チャージポイント.ToString();

        if (_チャージポイント <= 0)
        {
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _チャージポイントテキスト.text = "済";
            }
            else
            {
                _チャージポイントテキスト.text = "OK";
            }
        }
    }
    /// <summary>
    /// Adds one life point. No upper limit is applied in this method.
    /// </summary>
    public void _Ｓｏｕｌ_Ｇｅｍｍａ()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(19);
        _エフェクトの処理._リーダーエフェクト("ハート");
        ゲームマネジャー._ライフポイント++;
    }
    public void Set_Ｓｏｕｌ_Ｇｅｍｍａ終了(System.Action _スキル効果終了)
    {
        _チャージポイント--;
        _スキル効果終了();
    }
    public void Set_Ｓｏｕｌ_Ｇｅｍｍａ続き()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
        _チャージポイント--;
        _チャージポイントテキスト.text = _チャージポイント.ToString();

        if (_チャージポイント <= 0)
        {
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _チャージポイントテキスト.text = "済";
            }
            else
            {
                _チャージポイントテキスト.text = "OK";
            }
        }
    }
    /// <summary>
    /// Spawns a random item into the item slot. The first sibling under the parent gets one from
    /// the templates whose names contain "アンコ", and every other position gets one from those
    /// containing "コモン".
    /// </summary>
    public void _サーマルエス_アンマーク()
    {
        List<Transform> _コモン一覧 = new List<Transform>();
        List<Transform> _アンコ一覧 = new List<Transform>();

        // A template whose name contains both substrings lands in both lists, and one containing
        // neither is never picked.
        foreach (Transform _アイテムランダム in _アイテム一覧)
        {
            if (_アイテムランダム.name.Contains("コモン"))
            {
                _コモン一覧.Add(_アイテムランダム);
            }
            if (_アイテムランダム.name.Contains("アンコ"))
            {
                _アンコ一覧.Add(_アイテムランダム);
            }
        }

        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(10);
        _エフェクトの処理._アイテムエフェクト("紙吹雪");

        // Position decides the pool: only the skill at sibling index 0 of its parent draws from
        // the "アンコ" list.
        if (this.transform == this.transform.parent.GetChild(0))
        {
            // Random.Range with integers excludes the upper bound, so the index stays in
            // 0..Count-1. With an empty list, Range(0,0) returns 0 and indexing fails, so each
            // pool needs at least one matching template.
            Transform _生成アイテム = Instantiate(_アンコ一覧[UnityEngine.Random.Range(0, _アンコ一覧.Count)], _アイテムスロット, false);
            // Instantiate appends "(Clone)" to the name. Stripping it keeps the spawned item's
            // name equal to its template's, so substring checks like the ones above still match
            // it.
            _生成アイテム.name = _生成アイテム.name.Replace("(Clone)", "");
            // Moves the new item to the front of the slot's child order.
            _生成アイテム.SetAsFirstSibling();
        }
        else
        {
            Transform _生成アイテム = Instantiate(_コモン一覧[UnityEngine.Random.Range(0, _コモン一覧.Count)], _アイテムスロット, false);
            _生成アイテム.name = _生成アイテム.name.Replace("(Clone)", "");
            _生成アイテム.SetAsFirstSibling();
        }
    }
    public void Set_サーマルエス_アンマーク終了(System.Action _スキル効果終了)
    {
        _チャージポイント--;
        _スキル効果終了();
    }
    public void Set_サーマルエス_アンマーク続き()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
        _チャージポイント--;
        _チャージポイントテキスト.text = _チャージポイント.ToString();

        if (_チャージポイント <= 0)
        {
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _チャージポイントテキスト.text = "済";
            }
            else
            {
                _チャージポイントテキスト.text = "OK";
            }
        }
    }
    /// <summary>
    /// Damage is 12 plus the global and per-skill bonuses, for example 12 + 2 + 1 = 15. When the
    /// static 砲台増設 flag is set, every occupied lane's front enemy is hit. Otherwise one occupied
    /// lane is chosen at random.
    /// </summary>
    public void _ギガキャノ砲()
    {
        int _砲台ダメージ = 12 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;
        if (ゲームマネジャー._砲台増設)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(76);

            if (_敵1列目.childCount > 0)
            {
                _エフェクトの処理._1列目敵エフェクト("爆発-黄");
                _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _砲台ダメージ;
            }
            if (_敵2列目.childCount > 0)
            {
                _エフェクトの処理._2列目敵エフェクト("爆発-黄");
                _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _砲台ダメージ;
            }
            if (_敵3列目.childCount > 0)
            {
                _エフェクトの処理._3列目敵エフェクト("爆発-黄");
                _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _砲台ダメージ;
            }
            if (_敵4列目.childCount > 0)
            {
                _エフェクトの処理._4列目敵エフェクト("爆発-黄");
                _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _砲台ダメージ;
            }
            if (_敵5列目.childCount > 0)
            {
                _エフェクトの処理._5列目敵エフェクト("爆発-黄");
                _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _砲台ダメージ;
            }
        }
        else
        {
            // Collects the front enemy of each occupied lane so the random pick below only lands
            // on an enemy that exists.
            List<Transform> _敵の一覧 = new List<Transform>();
            if (_敵1列目.childCount > 0)
            {
                _敵の一覧.Add(_敵1列目.GetChild(0));
            }
            if (_敵2列目.childCount > 0)
            {
                _敵の一覧.Add(_敵2列目.GetChild(0));
            }
            if (_敵3列目.childCount > 0)
            {
                _敵の一覧.Add(_敵3列目.GetChild(0));
            }
            if (_敵4列目.childCount > 0)
            {
                _敵の一覧.Add(_敵4列目.GetChild(0));
            }
            if (_敵5列目.childCount > 0)
            {
                _敵の一覧.Add(_敵5列目.GetChild(0));
            }

            // With no enemies present, no sound or damage occurs, but the item below is still
            // spawned.
            if (_敵の一覧.Count > 0)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(52);

                Transform _選ばれた敵 = _敵の一覧[UnityEngine.Random.Range(0, _敵の一覧.Count)];
                // The effect lane comes from the parent's name, "敵配置場所0" through "敵配置場所4" mapping
                // to lanes 1 to 5. A parent with any other name still takes damage, but no effect
                // is shown.
                if (_選ばれた敵.parent.name == "敵配置場所0")
                {
                    _エフェクトの処理._1列目敵エフェクト("爆発-黄");
                }
                else if (_選ばれた敵.parent.name == "敵配置場所1")
                {
                    _エフェクトの処理._2列目敵エフェクト("爆発-黄");
                }
                else if (_選ばれた敵.parent.name == "敵配置場所2")
                {
                    _エフェクトの処理._3列目敵エフェクト("爆発-黄");
                }
                else if (_選ばれた敵.parent.name == "敵配置場所3")
                {
                    _エフェクトの処理._4列目敵エフェクト("爆発-黄");
                }
                else if (_選ばれた敵.parent.name == "敵配置場所4")
                {
                    _エフェクトの処理._5列目敵エフェクト("爆発-黄");
                }
                _選ばれた敵.GetComponent<敵の処理>()._敵のパワー -= _砲台ダメージ;
            }
        }

        // Always adds the "特殊-ゴミ" item at the front of the slot, whichever branch ran. _アイテム一覧 is
        // a Transform, so .transform is itself.
        Transform _生成アイテム = Instantiate(_アイテム一覧.transform.Find("特殊-ゴミ"), _アイテムスロット, false);
        _生成アイテム.name = _生成アイテム.name.Replace("(Clone)", "");
        _生成アイテム.SetAsFirstSibling();
    }
    /// <summary>
    /// Adds 1 to the displayed power of every "ロボット"-tagged card in the card list and the special
    /// card list, and of the front card of each of five reserve lanes. Only the reserve lanes show
    /// a buff effect.
    /// </summary>
    public void _時空乃魔道具()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(83);

        int _加算 = 1;
        for (int i = 0; i < _カード一覧.childCount; i++)
        {
            if (_カード一覧.GetChild(i).tag == "ロボット")
            {
                Text _パワー = _カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                // Power lives only in the label text. If parsing fails, TryParse leaves 0, so a
                // non-numeric label becomes "1".
                int.TryParse(_パワー.text, out int _数値);
                _数値 += _加算;
                _パワー.text = _数値.ToString();
            }
        }

        for (int i = 0; i < _特殊カード一覧.childCount; i++)
        {
            if (_特殊カード一覧.GetChild(i).tag == "ロボット")
            {
                Text _パワー = _特殊カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
                int.TryParse(_パワー.text, out int _数値);
                _数値 += _加算;
                _パワー.text = _数値.ToString();
            }
        }

        // The childCount check comes first so GetChild(0) is never called on an empty reserve
        // lane.
        if (_控え1列目.childCount > 0 && _控え1列目.GetChild(0).tag == "ロボット")
        {
            _エフェクトの処理._1列目控えエフェクト("バフ-白");
            Text _パワー = _控え1列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
            int.TryParse(_パワー.text, out int _数値);
            _数値 += _加算;
            _パワー.text = _数値.ToString();
        }
        if (_控え2列目.childCount > 0 && _控え2列目.GetChild(0).tag == "ロボット")
        {
            _エフェクトの処理._2列目控えエフェクト("バフ-白");
            Text _パワー = _控え2列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
            int.TryParse(_パワー.text, out int _数値);
            _数値 += _加算;
            _パワー.text = _数値.ToString();
        }
        if (_控え3列目.childCount > 0 && _控え3列目.GetChild(0).tag == "ロボット")
        {
            _エフェクトの処理._3列目控えエフェクト("バフ-白");
            Text _パワー = _控え3列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
            int.TryParse(_パワー.text, out int _数値);
            _数値 += _加算;
            _パワー.text = _数値.ToString();
        }
        if (_控え4列目.childCount > 0 && _控え4列目.GetChild(0).tag == "ロボット")
        {
            _エフェクトの処理._4列目控えエフェクト("バフ-白");
            Text _パワー = _控え4列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
            int.TryParse(_パワー.text, out int _数値);
            _数値 += _加算;
            _パワー.text = _数値.ToString();
        }
        if (_控え5列目.childCount > 0 && _控え5列目.GetChild(0).tag == "ロボット")
        {
            _エフェクトの処理._5列目控えエフェクト("バフ-白");
            Text _パワー = _控え5列目.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
            int.TryParse(_パワー.text, out int _数値);
            _数値 += _加算;
            _パワー.text = _数値.ToString();
        }
    }
    /// <summary>
    /// Places one trap in a random lane. Range(1, 6) yields 1 to 5, so each lane has an equal
    /// chance and exactly one branch runs.
    /// </summary>
    public void _バーバレイアス()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(25);

        int _ランダム = UnityEngine.Random.Range(1, 6);
        if (_ランダム == 1)
        {
            ゲームマネジャー._1列目の罠数++;
            // Writes the new static count into the text on the lane marker's first child, then
            // shows the marker. The marker is child 0 of the placement point.
            _設置場所1列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の罠数.ToString();
            _設置場所1列目.transform.GetChild(0).gameObject.SetActive(true);
        }
        else if (_ランダム == 2)
        {
            ゲームマネジャー._2列目の罠数++;
            _設置場所2列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の罠数.ToString();
            _設置場所2列目.transform.GetChild(0).gameObject.SetActive(true);
        }
        else if (_ランダム == 3)
        {
            ゲームマネジャー._3列目の罠数++;
            _設置場所3列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の罠数.ToString();
            _設置場所3列目.transform.GetChild(0).gameObject.SetActive(true);
        }
        else if (_ランダム == 4)
        {
            ゲームマネジャー._4列目の罠数++;
            _設置場所4列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の罠数.ToString();
            _設置場所4列目.transform.GetChild(0).gameObject.SetActive(true);
        }
        else if (_ランダム == 5)
        {
            ゲームマネジャー._5列目の罠数++;
            _設置場所5列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の罠数.ToString();
            _設置場所5列目.transform.GetChild(0).gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Pays one coin per trap across all lanes. For example, counts 1, 0, 2, 0, 0 give 3 coins, and
    /// with no traps it still plays the sound and effect while adding 0.
    /// </summary>
    public void _フランバイト()
    {
        int _受け取るコイン = ゲームマネジャー._1列目の罠数 + ゲームマネジャー._2列目の罠数 + ゲームマネジャー._3列目の罠数 + ゲームマネジャー._4列目の罠数 + ゲームマネジャー._5列目の罠数;

        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
        _エフェクトの処理._リーダーエフェクト("コインゲット");
        ゲームマネジャー._所持コイン += _受け取るコイン;
    }
    /// <summary>
    /// Adds one trap to every lane and refreshes each lane's counter and marker, like a single lane
    /// of _バーバレイアス repeated five times.
    /// </summary>
    public void _アルティメットヘブンズアルカンシェル()
    {
        ゲームマネジャー._1列目の罠数++;
        _設置場所1列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の罠数.ToString();
        _設置場所1列目.transform.GetChild(0).gameObject.SetActive(true);
        ゲームマネジャー._2列目の罠数++;
        _設置場所2列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の罠数.ToString();
        _設置場所2列目.transform.GetChild(0).gameObject.SetActive(true);
        ゲームマネジャー._3列目の罠数++;
        _設置場所3列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の罠数.ToString();
        _設置場所3列目.transform.GetChild(0).gameObject.SetActive(true);
        ゲームマネジャー._4列目の罠数++;
        _設置場所4列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の罠数.ToString();
        _設置場所4列目.transform.GetChild(0).gameObject.SetActive(true);
        ゲームマネジャー._5列目の罠数++;
        _設置場所5列目.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の罠数.ToString();
        _設置場所5列目.transform.GetChild(0).gameObject.SetActive(true);

        // Sets the static flag 罠削除無効. This method only ever sets it to true.
        ゲームマネジャー._罠削除無効 = true;
    }
    /// <summary>
    /// Same charge-then-callback order as the other 終了 handlers.
    /// </summary>
    public void Set_アルティメットヘブンズアルカンシェル終了(System.Action _スキル効果終了)
    {
        _チャージポイント--;
        _スキル効果終了();
    }
    /// <summary>
    /// Same countdown and localized completion label as the other 続き handlers.
    /// </summary>
    public void Set_アルティメットヘブンズアルカンシェル続き()
    {
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(78);
        _チャージポイント--;
        _チャージポイントテキスト.text = _チャージポイント.ToString();

        if (_チャージポイント <= 0)
        {
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _チャージポイントテキスト.text = "済";
            }
            else
            {
                _チャージポイントテキスト.text = "OK";
            }
        }
    }
    /// <summary>
    /// Deals 3 plus the global and per-skill bonuses to the front enemy of lanes 1, 3 and 5 only.
    /// The sound plays once for each hit lane, so it can play zero to three times.
    /// </summary>
    public void _ゲヴェアホーク()
    {
        int _追加ダメージを足して = 3 + ゲームマネジャー._追加スキルダメージ + _このスキルの追加ダメージ;
        if (_敵1列目.childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(82);
            _エフェクトの処理._1列目敵エフェクト("爆発2");
            _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _追加ダメージを足して;
        }
        if (_敵3列目.childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(82);
            _エフェクトの処理._3列目敵エフェクト("爆発2");
            _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _追加ダメージを足して;
        }
        if (_敵5列目.childCount > 0)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(82);
            _エフェクトの処理._5列目敵エフェクト("爆発2");
            _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _追加ダメージを足して;
        }
    }
}
