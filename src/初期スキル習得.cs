/*
 * Runs a skill-pick event. On start it draws four different common entries from _スキル情報一覧 into four
 * slots, and labels each with the text copied from the matching _スキル一覧 entry. Picking a slot
 * copies that _スキル一覧 entry into _未使用スキル一覧, while declining adds 2 to _信用ポイント; either way _イベント終了
 * fades this object out. Stages chain by GameObject name: 初期スキル習得1 spawns 初期スキル習得2, which spawns
 * 初期スキル習得3. Any stage with another name calls _スキル準備 and clears the shared static flags of
 * ゲームマネジャー. _選択終了 limits each stage to one accepted choice.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;
using UnityEngine.Localization.Settings;

public class 初期スキル習得 : MonoBehaviour
{
    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー;

    [SerializeField]
    private GameObject _背景;

    [SerializeField]
    private Text _表示テキスト;

    [SerializeField]
    private スキルの生成 _スキルの生成;

    /// <summary>
    /// Set by the first accepted choice. It blocks further choices and freezes the hover zoom, so
    /// the picked card keeps its 2x scale instead of being reset by a pointer exit.
    /// </summary>
    private bool _選択終了 = false;

    [SerializeField]
    private Transform _選択スキル0;

    [SerializeField]
    private Transform _選択スキル1;

    [SerializeField]
    private Transform _選択スキル2;

    [SerializeField]
    private Transform _選択スキル3;

    [SerializeField]
    private Transform _スキル情報一覧;

    [SerializeField]
    private Transform _スキル一覧;

    [SerializeField]
    private Transform _未使用スキル一覧;

    [SerializeField]
    private GameObject _ボス登場;

    [SerializeField]
    private GameObject _ライフ追加;

    [SerializeField]
    private Transform _ゲーム画面;

    [SerializeField]
    private GameObject _初期スキル習得2;

    [SerializeField]
    private GameObject _初期スキル習得3;

    /// <summary>
    /// These are the clones shown in the four slots. Their names, with "(Clone)" stripped, are the
    /// keys used to find the matching _スキル一覧 entry when a choice is made.
    /// </summary>
    private GameObject _1つ目のスキル;

    private GameObject _2つ目のスキル;

    private GameObject _3つ目のスキル;

    private GameObject _4つ目のスキル;

    /// <summary>
    /// Toggles the panel between full size and 0.1425 scale, with sound 6 on every click.
    /// </summary>
    public void _イベント非表示()
    {
        _ゲームマネジャー._サウンド呼び出し(6);

        // The checks compare exact scales. While the 0.1s tween runs, the scale matches neither
        // value, so a click mid-animation changes nothing.
        if (_背景.transform.localScale == Vector3.one)
        {
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);

            // The label names the next action, so after shrinking it offers to show the panel
            // again.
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
            // Restoring the panel requires that no processing is in progress, unless a skill
            // activation or the start sequence is running.
            if (ゲームマネジャー._処理中 == false || ゲームマネジャー._スキル発動中 == true || ゲームマネジャー._スタート処理中 == true)
            {
                _背景.transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f);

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

    // イベント終了
    private void _イベント終了()
    {
        // The stage chain is keyed on this object's name. Each branch holds _イベント終了中 true during
        // the fade, so the choice handlers ignore clicks until the next stage exists.
        if (name == "初期スキル習得1")
        {
            ゲームマネジャー._イベント終了中 = true;

            Sequence s = DOTween.Sequence();
            s.Play();

            s.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f));

            s.AppendCallback(() =>
            {
                var background = Instantiate(_初期スキル習得2, _ゲーム画面, false);
                // Instantiate appends "(Clone)". Without stripping it, the new object would be
                // named 初期スキル習得2(Clone), fail both name checks, and act as the final stage.
                background.name = background.name.Replace("(Clone)", "");
                background.transform.localPosition = Vector3.zero;

                ゲームマネジャー._イベント終了中 = false;

                // Destroy runs inside the callback, so it happens only after the 0.5s fade has
                // finished.
                Destroy(gameObject);
            });
        }
        else if (name == "初期スキル習得2")
        {
            ゲームマネジャー._イベント終了中 = true;

            Sequence s = DOTween.Sequence();
            s.Play();

            s.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f));

            s.AppendCallback(() =>
            {
                var background = Instantiate(_初期スキル習得3, _ゲーム画面, false);
                background.name = background.name.Replace("(Clone)", "");
                background.transform.localPosition = Vector3.zero;

                ゲームマネジャー._イベント終了中 = false;

                Destroy(gameObject);
            });
        }
        else
        {
            ゲームマネジャー._イベント終了中 = true;

            Sequence s = DOTween.Sequence();
            s.Play();

            s.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f));

            // The final stage waits an extra 0.25s after the fade before the flags are released.
            s.AppendInterval(0.25f);

            s.AppendCallback(() =>
            {
                // Only the final stage releases _選択中, _処理中 and _スタート処理中; the earlier stages leave
                // them set so the next stage inherits the busy state.
                // 習得したスキルをスキルスロットに配る（イベント終了と同じ。抜けていたので1ターン目はスキルが空のままだった）
                _スキルの生成._スキル準備();
                ゲームマネジャー._選択中 = false;
                ゲームマネジャー._処理中 = false;
                ゲームマネジャー._スタート処理中 = false;
                ゲームマネジャー._イベント終了中 = false;

                Destroy(gameObject);
            });
        }
    }

    private void Start()
    {
        // Choices are set up only when the parent is named ゲーム画面. Anywhere else, Start does
        // nothing and the slot fields stay null.
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);

            // This flag stays set through the chained stages until the final stage's callback
            // clears it.
            ゲームマネジャー._選択中 = true;

            List<GameObject> _選択肢スキル = new List<GameObject>();

            // Only direct children whose names contain コモン become candidates.
            foreach (Transform _内容 in _スキル情報一覧)
            {
                if (_内容.name.Contains("コモン"))
                {
                    _選択肢スキル.Add(_内容.gameObject);
                }
            }

            // Integer Random.Range excludes its upper bound, so the index always fits the current
            // count. Each pick is removed afterwards, which keeps the four slots different and
            // needs at least four candidates. For example, with 6 candidates the four draws come
            // from 6, 5, 4 and then 3 entries.
            int _ランダム1 = Random.Range(0, _選択肢スキル.Count);

            _1つ目のスキル = Instantiate(_選択肢スキル[_ランダム1], _選択スキル0, false);
            _1つ目のスキル.name = _1つ目のスキル.name.Replace("(Clone)", "");
            // Text and font size are read from the _スキル一覧 child whose name equals the stripped
            // clone name, under its フレーム path. Find returns null if no child has that name.
            Text _スキルタイトル1 = _スキル一覧.transform.Find(_1つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            Text _習得後表示用スキルタイトル1 = _1つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _習得後表示用スキルタイトル1.text = _スキルタイトル1.text;
            _習得後表示用スキルタイトル1.fontSize = _スキルタイトル1.fontSize;

            Text _スキル解説1 = _スキル一覧.transform.Find(_1つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            Text _習得後表示用スキル解説1 = _1つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _習得後表示用スキル解説1.text = _スキル解説1.text;
            _習得後表示用スキル解説1.fontSize = _スキル解説1.fontSize;

            // Removing the pick stops the later draws from choosing the same entry.
            _選択肢スキル.RemoveAt(_ランダム1);

            int _ランダム2 = Random.Range(0, _選択肢スキル.Count);

            _2つ目のスキル = Instantiate(_選択肢スキル[_ランダム2], _選択スキル1, false);
            _2つ目のスキル.name = _2つ目のスキル.name.Replace("(Clone)", "");
            Text _スキルタイトル2 = _スキル一覧.transform.Find(_2つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            Text _習得後表示用スキルタイトル2 = _2つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _習得後表示用スキルタイトル2.text = _スキルタイトル2.text;
            _習得後表示用スキルタイトル2.fontSize = _スキルタイトル2.fontSize;

            Text _スキル解説2 = _スキル一覧.transform.Find(_2つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            Text _習得後表示用スキル解説2 = _2つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _習得後表示用スキル解説2.text = _スキル解説2.text;
            _習得後表示用スキル解説2.fontSize = _スキル解説2.fontSize;

            _選択肢スキル.RemoveAt(_ランダム2);

            int _ランダム3 = Random.Range(0, _選択肢スキル.Count);

            _3つ目のスキル = Instantiate(_選択肢スキル[_ランダム3], _選択スキル2, false);
            _3つ目のスキル.name = _3つ目のスキル.name.Replace("(Clone)", "");
            Text _スキルタイトル3 = _スキル一覧.transform.Find(_3つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            Text _習得後表示用スキルタイトル3 = _3つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _習得後表示用スキルタイトル3.text = _スキルタイトル3.text;
            _習得後表示用スキルタイトル3.fontSize = _スキルタイトル3.fontSize;

            Text _スキル解説3 = _スキル一覧.transform.Find(_3つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            Text _習得後表示用スキル解説3 = _3つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _習得後表示用スキル解説3.text = _スキル解説3.text;
            _習得後表示用スキル解説3.fontSize = _スキル解説3.fontSize;

            _選択肢スキル.RemoveAt(_ランダム3);

            int _ランダム4 = Random.Range(0, _選択肢スキル.Count);

            _4つ目のスキル = Instantiate(_選択肢スキル[_ランダム4], _選択スキル3, false);
            _4つ目のスキル.name = _4つ目のスキル.name.Replace("(Clone)", "");
            Text _スキルタイトル4 = _スキル一覧.transform.Find(_4つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            Text _習得後表示用スキルタイトル4 = _4つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _習得後表示用スキルタイトル4.text = _スキルタイトル4.text;
            _習得後表示用スキルタイトル4.fontSize = _スキルタイトル4.fontSize;

            Text _スキル解説4 = _スキル一覧.transform.Find(_4つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            Text _習得後表示用スキル解説4 = _4つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _習得後表示用スキル解説4.text = _スキル解説4.text;
            _習得後表示用スキル解説4.fontSize = _スキル解説4.fontSize;

            _選択肢スキル.RemoveAt(_ランダム4);

            // Coins are set to 20 each time Start passes the parent check, so every chained stage
            // sets them again.
            ゲームマネジャー._所持コイン = 20;
        }
    }

    // 習得_ボタンを押した時
    public void _1つ目を習得()
    {
        // Both flags must be clear. A click during a stage's fade, or a second click on this
        // stage, is ignored.
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(9);
            // This is set before the scale tween, so a hover exit can no longer shrink the chosen
            // slot back to 1.
            _選択終了 = true;

            // The 2x scale-up runs alongside the 0.5s fade started by _イベント終了.
            _選択スキル0.DOScale(2, 0.5f);

            // _イベント終了 only schedules the Destroy for after the fade, so the Instantiate below
            // still runs on this live object.
            _イベント終了();

            GameObject _習得したスキル;
            // The copy placed in _未使用スキル一覧 is the _スキル一覧 entry, not the slot card. The slot
            // clone's stripped name is what locates it.
            _習得したスキル = Instantiate(_スキル一覧.transform.Find(_1つ目のスキル.name).gameObject, _未使用スキル一覧, false);
            _習得したスキル.gameObject.name = _習得したスキル.gameObject.name.Replace("(Clone)", "");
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

            GameObject _習得したスキル;
            _習得したスキル = Instantiate(_スキル一覧.transform.Find(_2つ目のスキル.name).gameObject, _未使用スキル一覧, false);
            _習得したスキル.gameObject.name = _習得したスキル.gameObject.name.Replace("(Clone)", "");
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

            GameObject _習得したスキル;
            _習得したスキル = Instantiate(_スキル一覧.transform.Find(_3つ目のスキル.name).gameObject, _未使用スキル一覧, false);
            _習得したスキル.gameObject.name = _習得したスキル.gameObject.name.Replace("(Clone)", "");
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

            GameObject _習得したスキル;
            _習得したスキル = Instantiate(_スキル一覧.transform.Find(_4つ目のスキル.name).gameObject, _未使用スキル一覧, false);
            _習得したスキル.gameObject.name = _習得したスキル.gameObject.name.Replace("(Clone)", "");
        }
    }

    /// <summary>
    /// Hover enlarges the slot to 1.075 with sound 8, and the matching exit handler returns it to
    /// 1. Both do nothing once a choice is made.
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

    // 習得_しないボタンを押した時
    public void _習得しない()
    {
        // Declining adds 2 to _信用ポイント instead of copying a skill. It still runs the same
        // stage-ending chain as a pick.
        if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            Debug.Log("d" + ゲームマネジャー._所持コイン);
            _選択終了 = true;
            ゲームマネジャー._信用ポイント += 2;
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(15);
            _イベント終了();
        }
    }
}
