/*
 * Runs a pick-one-of-four skill event. On start it pauses all DOTween tweens. It then draws four
 * different children of _スキル情報一覧 whose names contain アンコ, clones them into the four slot
 * transforms, and copies each one's name and effect text from the same-named entry in _スキル一覧. A 習得
 * handler or _習得しない then calls _イベント終了, which resumes tweens, fades the panel out and destroys it.
 * The static flags on ゲームマネジャー are shared with the rest of the game: _選択中 is raised on open and
 * cleared with the others when the panel closes.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class 特殊2 : MonoBehaviour
{
    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー;
    [SerializeField]
    private GameObject        _背景;
    [SerializeField]
    private Text              _表示テキスト;
    [SerializeField]
    private スキルの生成      _スキルの生成;
    /// <summary>
    /// One-shot latch, set by the first 習得 or _習得しない call and never cleared. After it is set,
    /// further clicks and all zooms are ignored.
    /// </summary>
    private bool              _選択終了;
    [SerializeField]
    private Transform         _選択スキル0;
    [SerializeField]
    private Transform         _選択スキル1;
    [SerializeField]
    private Transform        _選択スキル2;
    [SerializeField]
    private Transform _選択スキル3;
    [SerializeField]
    private Transform _スキル情報一覧;
    [SerializeField]
    private Transform _スキル一覧;
    [SerializeField]
    private Transform _未使用スキル一覧;
    /// <summary>
    /// Clones placed in the slots by Start. Their names, without the clone suffix, are the keys the
    /// 習得 handlers use in _スキル一覧. They stay null if Start skips the draw.
    /// </summary>
    private GameObject _1つ目のスキル;
    private GameObject _2つ目のスキル;
    private GameObject _3つ目のスキル;
    private GameObject _4つ目のスキル;

    /// <summary>
    /// Toggles the panel between full size and a scale of 0.1425, with a Japanese or English label
    /// chosen by the selected locale. Unity compares Vector3 values approximately. A press during
    /// the 0.1 s tween, when the scale matches neither value, plays the sound but changes nothing.
    /// </summary>
    public void _イベント非表示()
    {
        _ゲームマネジャー._サウンド呼び出し(6);
        if (_背景.transform.localScale == Vector3.one)
        {
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _表示テキスト.text = "表示";
            }
            else
            {
                _表示テキスト.text = "Maximize";
            }
        }
        else if (_背景.transform.localScale == new Vector3(0.1425f, 0.1425f, 0.1425f))
        {
            // The panel can return to full size only while _処理中 is false or _スキル発動中 is true.
            if (ゲームマネジャー._処理中 == false || ゲームマネジャー._スキル発動中)
            {
                _背景.transform.DOScale(new Vector3(1, 1, 1), 0.1f);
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

    /// <summary>
    /// Closes the event. _イベント終了中, set here, fails every handler's guard until the fade callback
    /// clears it.
    /// </summary>
    private void _イベント終了()
    {
        DOTween.PlayAll();
        ゲームマネジャー._イベント終了中 = true;
        // For an event raised by an effect, _処理中 is set here and _スキル準備 is skipped in the
        // callback.
        if (ゲームマネジャー._効果によるイベント呼び出し)
        {
            ゲームマネジャー._処理中 = true;
        }
        Sequence _sequence = DOTween.Sequence();
        _sequence.Play();
        _sequence.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f));
        // Runs after the 0.5 s fade. It resets the shared flags and destroys this panel.
        _sequence.AppendCallback
        (
            delegate
            {
                if (ゲームマネジャー._効果によるイベント呼び出し==false)
                {
                    _スキルの生成._スキル準備();
                }
                ゲームマネジャー._選択中 = false;
                ゲームマネジャー._イベント終了中 = false;
                ゲームマネジャー._効果によるイベント呼び出し = false;
                Destroy(gameObject);
            }
        );
    }
    private void Start()
    {
        // The draw runs only when the parent is named ゲーム画面. Under any other parent nothing is set
        // up.
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);
            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();
            List<GameObject> _スキルリスト = new List<GameObject>();
            // Gathers direct children whose name contains アンコ. At least four must match for the
            // four draws.
            foreach (Transform _トランスフォーム in _スキル情報一覧)
            {
                if (_トランスフォーム.name.Contains("アンコ"))
                {
                    _スキルリスト.Add(_トランスフォーム.gameObject);
                }
            }

            // Draws without replacement. With 6 candidates, Range(0, 6) yields 0 to 5 and the pick
            // is removed after this block. The later draws use Range(0, 5), then 4, then 3, so the
            // four skills differ.
            int _乱数 = Random.Range(0, _スキルリスト.Count);
            _1つ目のスキル = Instantiate(_スキルリスト[_乱数], _選択スキル0);
            // Instantiate appends (Clone). Stripping it makes the name match the source entry,
            // which the Find calls below and the 習得 handlers need.
            _1つ目のスキル.name = _1つ目のスキル.name.Replace("(Clone)", "");
            // Name and effect text, with their font sizes, are copied from the same-named entry's
            // フレーム children in _スキル一覧.
            var _テキスト1 = _スキル一覧.transform.Find(_1つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            var _1つ目のスキル1 = _1つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _1つ目のスキル1.text =_テキスト1.text ;
            _1つ目のスキル1.fontSize = _テキスト1.fontSize;
            var _テキスト2 = _スキル一覧.transform.Find(_1つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            var _1つ目のスキル2 = _1つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _1つ目のスキル2.text = _テキスト2.text;
            _1つ目のスキル2.fontSize = _テキスト2.fontSize;
            _スキルリスト.RemoveAt(_乱数);

            _乱数 = Random.Range(0, _スキルリスト.Count);
            _2つ目のスキル = Instantiate(_スキルリスト[_乱数], _選択スキル1);
            _2つ目のスキル.name = _2つ目のスキル.name.Replace("(Clone)", "");
            var _テキスト3 =  _スキル一覧.transform.Find(_2つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            var _1つ目のスキル3 = _2つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _1つ目のスキル3.text = _テキスト3.text;
            _1つ目のスキル3.fontSize = _テキスト3.fontSize;
            var _テキスト4 = _スキル一覧.transform.Find(_2つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            var _1つ目のスキル4 = _2つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _1つ目のスキル4.text = _テキスト4.text;
            _1つ目のスキル4.fontSize = _テキスト4.fontSize;
            _スキルリスト.RemoveAt(_乱数);

            _乱数 = Random.Range(0, _スキルリスト.Count);
            _3つ目のスキル = Instantiate(_スキルリスト[_乱数], _選択スキル2);
            _3つ目のスキル.name = _3つ目のスキル.name.Replace("(Clone)", "");
            var _テキスト5 = _スキル一覧.transform.Find(_3つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            var _1つ目のスキル5 = _3つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _1つ目のスキル5.text = _テキスト5.text;
            _1つ目のスキル5.fontSize = _テキスト5.fontSize;
            var _テキスト6 = _スキル一覧.transform.Find(_3つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            var _1つ目のスキル6 = _3つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _1つ目のスキル6.text = _テキスト6.text;
            _1つ目のスキル6.fontSize = _テキスト6.fontSize;
            _スキルリスト.RemoveAt(_乱数);

            _乱数 = Random.Range(0, _スキルリスト.Count);

            _4つ目のスキル = Instantiate(_スキルリスト[_乱数], _選択スキル3);
            _4つ目のスキル.name = _4つ目のスキル.name.Replace("(Clone)", "");
            var _テキスト7 = _スキル一覧.transform.Find(_4つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            var _1つ目のスキル7 = _4つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _1つ目のスキル7.text = _テキスト7.text;
            _1つ目のスキル7.fontSize = _テキスト7.fontSize;
            var _テキスト8 = _スキル一覧.transform.Find(_4つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            var _1つ目のスキル8 = _4つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _1つ目のスキル8.text = _テキスト8.text;
            _1つ目のスキル8.fontSize = _テキスト8.fontSize;
            _スキルリスト.RemoveAt(_乱数);
        }
    }

    /// <summary>
    /// Takes the first slot's skill. The chosen slot grows to twice its size while the panel fades.
    /// </summary>
    public void _1つ目を習得()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(9);
            _選択終了 = true;
            _選択スキル0.DOScale(2, 0.5f);
            _イベント終了();
            // Clones the matching _スキル一覧 entry into _未使用スキル一覧 with the suffix removed. This runs
            // in this frame, before the fade callback destroys the panel.
            GameObject _トランスフォーム = Instantiate(_スキル一覧.transform.Find(_1つ目のスキル.name).gameObject, _未使用スキル一覧);
            _トランスフォーム.gameObject.name = _トランスフォーム.gameObject.name.Replace("(Clone)", "");
        }
    }

    public void _2つ目を習得()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(9);
            _選択終了 = true;
            _選択スキル1.DOScale(2, 0.5f);
            _イベント終了();
            GameObject _トランスフォーム = Instantiate(_スキル一覧.transform.Find(_2つ目のスキル.name).gameObject, _未使用スキル一覧);
            _トランスフォーム.gameObject.name = _トランスフォーム.gameObject.name.Replace("(Clone)", "");
        }
    }

    public void _3つ目を習得()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(9);
            _選択終了 = true;
            _選択スキル2.DOScale(2, 0.5f);
            _イベント終了();
            GameObject _トランスフォーム = Instantiate(_スキル一覧.transform.Find(_3つ目のスキル.name).gameObject, _未使用スキル一覧);
            _トランスフォーム.gameObject.name = _トランスフォーム.gameObject.name.Replace("(Clone)", "");
        }
    }
    public void _4つ目を習得()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(9);
            _選択終了 = true;
            _選択スキル3.DOScale(2, 0.5f);
            _イベント終了();
            GameObject _トランスフォーム = Instantiate(_スキル一覧.transform.Find(_4つ目のスキル.name).gameObject, _未使用スキル一覧);
            _トランスフォーム.gameObject.name = _トランスフォーム.gameObject.name.Replace("(Clone)", "");
        }
    }

    /// <summary>
    /// Grows the first slot to 1.075 over 0.05 s with a sound. The zoom-out returns it to 1. Once
    /// _選択終了 is set, neither starts a tween.
    /// </summary>
    public void _1つ目ズームイン()
    {
        if (_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル0.DOScale(1.075f, 0.05f);
        }
    }

    public void _1つ目ズームアウト()
    {
        if (_選択終了 == false)
        {
            _選択スキル0.DOScale(1, 0.05f);
        }
    }

    public void _2つ目ズームイン()
    {
        if (_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル1.DOScale(1.075f, 0.05f);
        }
    }

    public void _2つ目ズームアウト()
    {
        if (_選択終了 == false)
        {
            _選択スキル1.DOScale(1, 0.05f);
        }
    }

    public void _3つ目ズームイン()
    {
        if (_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル2.DOScale(1.075f, 0.05f);
        }
    }

    public void _3つ目ズームアウト()
    {
        if (_選択終了 == false)
        {
            _選択スキル2.DOScale(1, 0.05f);
        }
    }

    public void _4つ目ズームイン()
    {
        if (_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル3.DOScale(1.075f, 0.05f);
        }
    }

    public void _4つ目ズームアウト()
    {
        if (_選択終了 == false)
        {
            _選択スキル3.DOScale(1, 0.05f);
        }
    }

    /// <summary>
    /// Closes the event without adding a skill and plays a different sound. The guard is the same
    /// as in the 習得 handlers.
    /// </summary>
    public void _習得しない()
    {
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(7);
            _選択終了 = true;
            _イベント終了();
        }
    }
}
