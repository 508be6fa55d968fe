/*
 * Runs a one-off offer in which one randomly chosen skill is shown with a price and can be bought
 * or declined. Start only acts under a parent named ゲーム画面. There it sets the shared ゲームマネジャー._選択中
 * flag, pauses all tweens and clamps the price. It then sorts skills by name into three lists,
 * picks one by this object's name and copies its name and effect text into a cloned info panel.
 * _獲得 or _やめておく settles coins, guarded by _選択終了, and hands off to _イベント終了, which resumes tweens,
 * fades out, saves, clears the shared flags and destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

public class はぐれ講師が現れた : MonoBehaviour
{
    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー;
    [SerializeField]
    private セーブとロードの処理 _セーブとロードの処理;

    [SerializeField]
    private GameObject _背景;
    [SerializeField]
    private Text _表示テキスト;

    [SerializeField]
    private スキルの生成 _スキルの生成;
    [SerializeField]
    private int _価格;
    [SerializeField]
    private Text _価格テキスト;

    [SerializeField]
    private Transform _スキル一覧;
    [SerializeField]
    private Transform _未使用スキル一覧;

    [SerializeField]
    private Transform _スキル情報一覧;
    [SerializeField]
    private Transform _スキル場所;

    private List<Transform> _アンコスキルリスト = new List<Transform>();
    private List<Transform> _レアスキルリスト = new List<Transform>();
    private List<Transform> _レジェンドスキルリスト = new List<Transform>();
    private Transform _習得スキル;

    private Transform _スキル情報;

    private bool _選択終了;

    /// <summary>
    /// Toggles the panel between full size and the 0.1425 minimized scale, and relabels the button
    /// in Japanese for the ja locale and in English otherwise. A call while a scale tween is midway
    /// matches neither exact scale and does nothing. Restoring is refused while ゲームマネジャー._処理中 is
    /// set, unless _スキル発動中 is also set.
    /// </summary>
    public void _イベント非表示()
    {
        _ゲームマネジャー._サウンド呼び出し(6);

        if (_背景.transform.localScale == Vector3.one)
        {
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);

            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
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
            if (!ゲームマネジャー._処理中 || ゲームマネジャー._スキル発動中)
            { 
                _背景.transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f);

                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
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
    /// _イベント終了中 is raised first so _獲得 and _やめておく reject further calls during the 0.5 s fade. When
    /// _効果によるイベント呼び出し is set, _処理中 is set instead of calling _スキル準備, and the save in the callback
    /// is skipped.
    /// </summary>
    private void _イベント終了()
    {
        // Resumes the tweens paused in Start.
        DOTween.PlayAll();

        ゲームマネジャー._イベント終了中 = true;

        if (ゲームマネジャー._効果によるイベント呼び出し)
        {
            ゲームマネジャー._処理中 = true;
        }
        else
        {
            _スキルの生成._スキル準備();
        }

        var sequence = DOTween.Sequence();

        sequence
            .Play()
            .Append(GetComponent<CanvasGroup>().DOFade(0f, 0.5f))
            .AppendCallback(() =>
            {
                if (!ゲームマネジャー._効果によるイベント呼び出し)
                {
                    _セーブとロードの処理._セーブ();
                }

                ゲームマネジャー._選択中 = false;
                ゲームマネジャー._イベント終了中 = false;
                // The effect flag is reset here so the next event takes the normal path unless it
                // is set again.
                ゲームマネジャー._効果によるイベント呼び出し = false;

                Destroy(gameObject);
            });
    }

    private void Start()
    {
        // Under any other parent nothing is set up, so the price keeps its serialized value and
        // the skill lists stay empty.
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);

            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();

            // Example: price 5 with discount 2 gives 3, and with 1 coin held it is capped to 1, so
            // _獲得 takes at most the coins held at this point.
            _価格 -= ゲームマネジャー._コイン割引;

            if (_価格 < 0)
            {
                _価格 = 0;
            }

            if (_価格 > ゲームマネジャー._所持コイン)
            {
                _価格 = ゲームマネジャー._所持コイン;
            }

            _価格テキスト.text = _価格.ToString();

            // Children are tested in this order, so a name containing both アンコ and レア goes to the
            // アンコ list; names containing none of the three are ignored.
            foreach (Transform x in _スキル一覧)
            {
                if (x.name.Contains("アンコ"))
                {
                    _アンコスキルリスト.Add(x);
                }
                else if (x.name.Contains("レア"))
                {
                    _レアスキルリスト.Add(x);
                }
                else if (x.name.Contains("レジェンド"))
                {
                    _レジェンドスキルリスト.Add(x);
                }
            }

            // This object's name picks the list: コモンイベント10 uses アンコ, コモンイベント11 and アンコイベント11 use
            // レア, and every other name uses レジェンド. Random.Range with int bounds excludes the upper
            // one, so with 3 entries it returns 0, 1 or 2.
            if (name == "コモンイベント10")
            {
                _習得スキル = _アンコスキルリスト[Random.Range(0, _アンコスキルリスト.Count)];

                // The info template is found in _スキル情報一覧 by the chosen skill's name, so each skill
                // needs a template with the same name; it is cloned under _スキル場所 keeping local
                // coordinates.
                _スキル情報 = Instantiate(_スキル情報一覧.transform.Find(_習得スキル.name), _スキル場所, false);
                // Strips the suffix Unity adds to clones so the copy carries its template's name.
                _スキル情報.name = _スキル情報.name.Replace("(Clone)", "");
            }
            else if (name == "コモンイベント11")
            {
                _習得スキル = _レアスキルリスト[Random.Range(0, _レアスキルリスト.Count)];

                _スキル情報 = Instantiate(_スキル情報一覧.transform.Find(_習得スキル.name), _スキル場所, false);
                _スキル情報.name = _スキル情報.name.Replace("(Clone)", "");
            }
            else if (name == "アンコイベント11")
            {
                _習得スキル = _レアスキルリスト[Random.Range(0, _レアスキルリスト.Count)];

                _スキル情報 = Instantiate(_スキル情報一覧.transform.Find(_習得スキル.name), _スキル場所, false);
                _スキル情報.name = _スキル情報.name.Replace("(Clone)", "");
            }
            else if (name == "アンコイベント12")
            {
                _習得スキル = _レジェンドスキルリスト[Random.Range(0, _レジェンドスキルリスト.Count)];

                _スキル情報 = Instantiate(_スキル情報一覧.transform.Find(_習得スキル.name), _スキル場所, false);
                _スキル情報.name = _スキル情報.name.Replace("(Clone)", "");
            }
            else
            {
                _習得スキル = _レジェンドスキルリスト[Random.Range(0, _レジェンドスキルリスト.Count)];

                _スキル情報 = Instantiate(_スキル情報一覧.transform.Find(_習得スキル.name), _スキル場所, false);
                _スキル情報.name = _スキル情報.name.Replace("(Clone)", "");
            }

            //習得するスキルの名前をスキル情報内の名前に挿入
            Text 習得スキル名 = _習得スキル.transform.Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            Text スキル名 = _スキル情報.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            // Font size is copied along with the text so the panel matches the skill card's
            // sizing.
            スキル名.text = 習得スキル名.text;
            スキル名.fontSize = 習得スキル名.fontSize;

            //習得するスキルの効果をスキル情報内の効果に挿入
            Text 習得スキル効果 = _習得スキル.transform.Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            Text スキル効果 = _スキル情報.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            スキル効果.text = 習得スキル効果.text;
            スキル効果.fontSize = 習得スキル効果.fontSize;
        }
    }

    /// <summary>
    /// Succeeds at most once: _選択終了 blocks repeat calls, and _イベント終了中 blocks calls after the fade
    /// has begun.
    /// </summary>
    public void _獲得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);

            //取得済みに
            _選択終了 = true;

            // Enlarges the card to 2.15 over 0.5 s, running alongside the 0.5 s fade started by
            // _イベント終了.
            _スキル場所.DOScale(2.15f, 0.5f);

            //コインを減らす
            ゲームマネジャー._所持コイン -= _価格;

            //スキルをスキル保存用UIに複製
            var newObj = Instantiate(_習得スキル.gameObject, _未使用スキル一覧, false);

            // The copy sits under _未使用スキル一覧 and takes its source's name without the clone suffix.
            newObj.gameObject.name = newObj.gameObject.name.Replace("(Clone)", "");

            //イベント終了処理
            _イベント終了();
        }
    }

    /// <summary>
    /// Declining adds one coin and takes no skill, then ends the event the same way.
    /// </summary>
    public void _やめておく()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(12);

            //取得済みに
            _選択終了 = true;

            //コインを増やす
            ゲームマネジャー._所持コイン++;

            _イベント終了();
        }
    }

    /// <summary>
    /// Stops starting tweens once a choice is made, so it can't compete with the 2.15 enlargement
    /// from _獲得.
    /// </summary>
    public void _ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);

            _スキル場所.DOScale(1.2f, 0.05f);
        }
    }

    /// <summary>
    /// Goes back to 1.1 rather than 1.
    /// </summary>
    public void _ズームアウト()
    {
        if (!_選択終了)
        {
            //ズームイン解除
            _スキル場所.DOScale(1.1f, 0.05f);
        }
    }
}
