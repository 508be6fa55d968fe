/*
 * Offers four distinct skills drawn at random from the children of _スキル情報一覧 whose names contain
 * コモン. Start runs only under ゲーム画面: it sets ゲームマネジャー._選択中, pauses all tweens and clones the four
 * draws into the slots. Each clone's name and effect text and font size are copied from the
 * same-named entry in _スキル一覧. Learning a skill adds a copy of that _スキル一覧 entry to _未使用スキル一覧. Both
 * learning and declining go through _イベント終了, which resumes tweens, fades the panel and destroys
 * it. _イベント非表示 toggles the panel between full and shrunk size.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;
public class 特殊1 : MonoBehaviour
{
    [SerializeField] ゲームマネジャー _ゲームマネジャー = default;
    [SerializeField] GameObject _背景 = default;
    [SerializeField] Text _表示テキスト = default;
    [SerializeField] スキルの生成 _スキルの生成 = default;
    /// <summary>
    /// Turns true on the first accepted learn or decline and never resets, so every later learn,
    /// decline and zoom call is ignored.
    /// </summary>
    bool _選択終了;
    [SerializeField] Transform _選択スキル0 = default;
    [SerializeField] Transform _選択スキル1 = default;
    [SerializeField] Transform _選択スキル2 = default;
    [SerializeField] Transform _選択スキル3 = default;
    [SerializeField] Transform _スキル情報一覧 = default;
    [SerializeField] Transform _スキル一覧 = default;
    [SerializeField] Transform _未使用スキル一覧 = default;
    /// <summary>
    /// Clones shown in the four slots. Once (Clone) is stripped, their names are the keys used to
    /// find entries in _スキル一覧.
    /// </summary>
    GameObject _1つ目のスキル, _2つ目のスキル, _3つ目のスキル, _4つ目のスキル;
    /// <summary>
    /// Toggles only between the exact scales 1 and 0.1425. While the 0.1 s tween runs, the scale
    /// matches neither, so a click then only plays the sound.
    /// </summary>
    public void _イベント非表示()
    {
        _ゲームマネジャー._サウンド呼び出し(6);
        if (_背景.transform.localScale == Vector3.one)
        {
            _背景.transform.DOScale(new Vector3(.1425f, .1425f, .1425f), .1f);
            // Any locale other than ja gets the English label.
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _表示テキスト.text = "表示";
            }
            else
            {
                _表示テキスト.text = "Maximize";
            }
        }
        else if (_背景.transform.localScale == new Vector3(.1425f, .1425f, .1425f))
        {
            // Restoring full size is refused while ゲームマネジャー._処理中 is set, unless _スキル発動中 is also
            // set.
            if (!ゲームマネジャー._処理中 || ゲームマネジャー._スキル発動中)
            {
                _背景.transform.DOScale(new Vector3(1f, 1f, 1f), .1f);
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _表示テキスト.text = "非表示";
                }
                else
                {
                    _表示テキスト.text = "Minimize";
                }
            }
        }
    }
    void _イベント終了()
    {
        DOTween.PlayAll();
        ゲームマネジャー._イベント終了中 = true;
        // When an effect opened this event, _処理中 is raised for the fade, and the callback below
        // skips _スキル準備.
        if (ゲームマネジャー._効果によるイベント呼び出し)
        {
            ゲームマネジャー._処理中 = true;
        }
        Sequence s = DOTween.Sequence();
        s.Play();
        s.Append(GetComponent<CanvasGroup>().DOFade(0f, .5f));
        s.AppendCallback(() =>
        {
            if (!ゲームマネジャー._効果によるイベント呼び出し)
            {
                _スキルの生成._スキル準備();
            }
            // All three flags are cleared before the object is destroyed.
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;
            Destroy(gameObject);
        });
    }
    void Start()
    {
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);
            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();
            // The pool holds every _スキル情報一覧 child whose name contains コモン. It needs at least four
            // entries for the four draws below.
            List<GameObject> _抽選用スキルリスト = new List<GameObject>();
            foreach (Transform _スキル in _スキル情報一覧)
            {
                if (_スキル.name.Contains("コモン"))
                {
                    _抽選用スキルリスト.Add(_スキル.gameObject);
                }
            }
            // Each draw picks an index in 0..Count-1, clones that entry into the next slot, then
            // removes it, so the four slots never repeat. For example, with 10 entries the draws
            // range over 10, 9, 8 and then 7 items.
            int _ランダムナンバー = Random.Range(0, _抽選用スキルリスト.Count);
            _1つ目のスキル = Instantiate(_抽選用スキルリスト[_ランダムナンバー], _選択スキル0, false);
            // Stripping (Clone) makes the name equal the _スキル一覧 entry's name, which the Find calls
            // below rely on.
            _1つ目のスキル.name = _1つ目のスキル.name.Replace("(Clone)", "");
            // The shown text and font size come from the same-named _スキル一覧 entry's フレーム child, not
            // from the cloned info object.
            Text _スキル名参照 = _スキル一覧.transform.Find(_1つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            Text _スキル名表示 = _1つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _スキル名表示.text = _スキル名参照.text;
            _スキル名表示.fontSize = _スキル名参照.fontSize;
            Text _スキル効果参照 = _スキル一覧.transform.Find(_1つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            Text _スキル効果表示 = _1つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _スキル効果表示.text = _スキル効果参照.text;
            _スキル効果表示.fontSize = _スキル効果参照.fontSize;
            // Removing the drawn entry keeps it out of later draws.
            _抽選用スキルリスト.RemoveAt(_ランダムナンバー);
            _ランダムナンバー = Random.Range(0, _抽選用スキルリスト.Count);
            _2つ目のスキル = Instantiate(_抽選用スキルリスト[_ランダムナンバー], _選択スキル1, false);
            _2つ目のスキル.name = _2つ目のスキル.name.Replace("(Clone)", "");
            _スキル名参照 = _スキル一覧.transform.Find(_2つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            _スキル名表示 = _2つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _スキル名表示.text = _スキル名参照.text;
            _スキル名表示.fontSize = _スキル名参照.fontSize;
            _スキル効果参照 = _スキル一覧.transform.Find(_2つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            _スキル効果表示 = _2つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _スキル効果表示.text = _スキル効果参照.text;
            _スキル効果表示.fontSize = _スキル効果参照.fontSize;
            _抽選用スキルリスト.RemoveAt(_ランダムナンバー);
            _ランダムナンバー = Random.Range(0, _抽選用スキルリスト.Count);
            _3つ目のスキル = Instantiate(_抽選用スキルリスト[_ランダムナンバー], _選択スキル2, false);
            _3つ目のスキル.name = _3つ目のスキル.name.Replace("(Clone)", "");
            _スキル名参照 = _スキル一覧.transform.Find(_3つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            _スキル名表示 = _3つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _スキル名表示.text = _スキル名参照.text;
            _スキル名表示.fontSize = _スキル名参照.fontSize;
            _スキル効果参照 = _スキル一覧.transform.Find(_3つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            _スキル効果表示 = _3つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _スキル効果表示.text = _スキル効果参照.text;
            _スキル効果表示.fontSize = _スキル効果参照.fontSize;
            _抽選用スキルリスト.RemoveAt(_ランダムナンバー);
            _ランダムナンバー = Random.Range(0, _抽選用スキルリスト.Count);
            _4つ目のスキル = Instantiate(_抽選用スキルリスト[_ランダムナンバー], _選択スキル3, false);
            _4つ目のスキル.name = _4つ目のスキル.name.Replace("(Clone)", "");
            _スキル名参照 = _スキル一覧.transform.Find(_4つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            _スキル名表示 = _4つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _スキル名表示.text = _スキル名参照.text;
            _スキル名表示.fontSize = _スキル名参照.fontSize;
            _スキル効果参照 = _スキル一覧.transform.Find(_4つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            _スキル効果表示 = _4つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _スキル効果表示.text = _スキル効果参照.text;
            _スキル効果表示.fontSize = _スキル効果参照.fontSize;
            _抽選用スキルリスト.RemoveAt(_ランダムナンバー);
        }
    }
    /// <summary>
    /// _イベント終了 is started first, so the fade begins at once. The skill added to _未使用スキル一覧 is copied
    /// from _スキル一覧, not from the slot clone, and is renamed to the source entry's name.
    /// </summary>
    public void _1つ目を習得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(9);
            _選択終了 = true;
            // Enlarges the chosen slot to 2 over 0.5 s, the same span as the fade.
            _選択スキル0.DOScale(2f, .5f);
            _イベント終了();
            GameObject _未使用スキル = Instantiate(_スキル一覧.transform.Find(_1つ目のスキル.name).gameObject, _未使用スキル一覧, false);
            _未使用スキル.gameObject.name = _未使用スキル.gameObject.name.Replace("(Clone)", "");
        }
    }
    /// <summary>
    /// Same as _1つ目を習得 for _選択スキル1 and _2つ目のスキル.
    /// </summary>
    public void _2つ目を習得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(9);
            _選択終了 = true;
            _選択スキル1.DOScale(2f, .5f);
            _イベント終了();
            GameObject _未使用スキル = Instantiate(_スキル一覧.transform.Find(_2つ目のスキル.name).gameObject, _未使用スキル一覧, false);
            _未使用スキル.gameObject.name = _未使用スキル.gameObject.name.Replace("(Clone)", "");
        }
    }
    /// <summary>
    /// Same as _1つ目を習得 for _選択スキル2 and _3つ目のスキル.
    /// </summary>
    public void _3つ目を習得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(9);
            _選択終了 = true;
            _選択スキル2.DOScale(2f, .5f);
            _イベント終了();
            GameObject _未使用スキル = Instantiate(_スキル一覧.transform.Find(_3つ目のスキル.name).gameObject, _未使用スキル一覧, false);
            _未使用スキル.gameObject.name = _未使用スキル.gameObject.name.Replace("(Clone)", "");
        }
    }
    /// <summary>
    /// Same as _1つ目を習得 for _選択スキル3 and _4つ目のスキル.
    /// </summary>
    public void _4つ目を習得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(9);
            _選択終了 = true;
            _選択スキル3.DOScale(2f, .5f);
            _イベント終了();
            GameObject _未使用スキル = Instantiate(_スキル一覧.transform.Find(_4つ目のスキル.name).gameObject, _未使用スキル一覧, false);
            _未使用スキル.gameObject.name = _未使用スキル.gameObject.name.Replace("(Clone)", "");
        }
    }
    /// <summary>
    /// Hover grows the slot to 1.075 over 0.05 s with a sound. Like the shrink methods, it does
    /// nothing once a choice is made.
    /// </summary>
    public void _1つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル0.DOScale(1.075f, .05f);
        }
    }
    public void _1つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択スキル0.DOScale(1f, .05f);
        }
    }
    /// <summary>
    /// Same as _1つ目ズームイン for _選択スキル1.
    /// </summary>
    public void _2つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル1.DOScale(1.075f, .05f);
        }
    }
    public void _2つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択スキル1.DOScale(1f, .05f);
        }
    }
    /// <summary>
    /// Same as _1つ目ズームイン for _選択スキル2.
    /// </summary>
    public void _3つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル2.DOScale(1.075f, .05f);
        }
    }
    public void _3つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択スキル2.DOScale(1f, .05f);
        }
    }
    /// <summary>
    /// Same as _1つ目ズームイン for _選択スキル3.
    /// </summary>
    public void _4つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル3.DOScale(1.075f, .05f);
        }
    }
    public void _4つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択スキル3.DOScale(1f, .05f);
        }
    }
    /// <summary>
    /// Declines: closes the event through _イベント終了 without adding any skill to _未使用スキル一覧.
    /// </summary>
    public void _習得しない()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(7);
            _選択終了 = true;
            _イベント終了();
        }
    }
}
