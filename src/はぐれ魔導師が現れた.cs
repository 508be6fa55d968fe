/*
 * Runs an offer for a random skill whose tier depends on this object's name, drawing the skill
 * only when it is bought. Start, under a parent named ゲーム画面, sets ゲームマネジャー._選択中, pauses all
 * tweens, clamps the price to the coins held and sorts the skill children into three lists by
 * name. _獲得 charges the price, clones a random skill into _未使用スキル一覧 and builds a matching info
 * panel that grows into view. After a pause it calls _イベント終了, while _やめておく adds one coin and ends
 * at once. _イベント終了 resumes tweens, fades out, saves unless an effect started the event, clears the
 * shared flags and destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

public class はぐれ魔導師が現れた : MonoBehaviour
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
    private Transform _獲得スキル表示場所;

    private List<Transform> _アンコスキルリスト = new List<Transform>();
    private List<Transform> _レアスキルリスト = new List<Transform>();
    private List<Transform> _レジェンドスキルリスト = new List<Transform>();

    private bool _選択終了;

    /// <summary>
    /// Toggles between full size and the 0.1425 scale with a locale-dependent label. A call
    /// mid-tween matches neither scale and is ignored, and restoring waits while _処理中 is set unless
    /// _スキル発動中 is too.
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
    /// Raising _イベント終了中 first blocks further choices during the 0.5 s fade. An effect-triggered
    /// event sets _処理中 instead of calling _スキル準備, and it skips the save.
    /// </summary>
    private void _イベント終了()
    {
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
                ゲームマネジャー._効果によるイベント呼び出し = false;

                Destroy(gameObject);
            });
    }

    private void Start()
    {
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);

            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();

            // Example: price 5, discount 2, 1 coin held gives 3, capped to 1.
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

            // Order of tests decides a name containing several tier words; names with none are
            // skipped.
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
        }
    }
    /// <summary>
    /// _選択終了 blocks a second call during the reveal below, since _イベント終了中 is only raised once
    /// _イベント終了 runs.
    /// </summary>
    public void _獲得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);

            //取得済み
            _選択終了 = true;

            //コインを減らす
            ゲームマネジャー._所持コイン -= _価格;

            GameObject newObj = null;

            // コモンイベント10 draws from the アンコ list, コモンイベント11 and アンコイベント11 from レア, and アンコイベント12
            // and レアイベント10 from レジェンド.
            if (name == "コモンイベント10")
            {
                //スキルをスキル保存用UIに複製
                newObj = Instantiate(_アンコスキルリスト[Random.Range(0, _アンコスキルリスト.Count)].gameObject, _未使用スキル一覧, false);

                // The clone suffix must go, because the info template is found in _スキル情報一覧 by this
                // name.
                newObj.gameObject.name = newObj.gameObject.name.Replace("(Clone)", "");
            }
            else if (name == "コモンイベント11" || name == "アンコイベント11")
            {
                //スキルをスキル保存用UIに複製
                newObj = Instantiate(_レアスキルリスト[Random.Range(0, _レアスキルリスト.Count)].gameObject, _未使用スキル一覧, false);

                newObj.gameObject.name = newObj.gameObject.name.Replace("(Clone)", "");
            }
            else if (name == "アンコイベント12" || name == "レアイベント10")
            {
                //スキルをスキル保存用UIに複製
                newObj = Instantiate(_レジェンドスキルリスト[Random.Range(0, _レジェンドスキルリスト.Count)].gameObject, _未使用スキル一覧, false);

                newObj.gameObject.name = newObj.gameObject.name.Replace("(Clone)", "");
            }

            var _スキル情報 = Instantiate(_スキル情報一覧.Find(newObj.name).gameObject, _獲得スキル表示場所, false);
            // Starts at zero size so the panel stays invisible until the tween below grows it.
            _スキル情報.transform.localScale = new Vector3(0f, 0f, 1f);

            //習得するスキルの名前をスキル情報内の名前に挿入
            Text 習得スキル名 = newObj.transform.Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            Text スキル名 = _スキル情報.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            スキル名.text = 習得スキル名.text;
            スキル名.fontSize = 習得スキル名.fontSize;

            //習得するスキルの効果をスキル情報内の効果に挿入
            Text 習得スキル効果 = newObj.transform.Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            Text スキル効果 = _スキル情報.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            スキル効果.text = 習得スキル効果.text;
            スキル効果.fontSize = 習得スキル効果.fontSize;

            // Grows the panel to 0.9 over 0.75 s and holds for 1 s, then ends the event, whose
            // fade adds 0.5 s before the object is destroyed.
            var sequence = DOTween.Sequence();

            sequence
            .Play()
            .Append(_スキル情報.transform.DOScale(0.9f, 0.75f))
            .AppendInterval(1f)
            .AppendCallback(() =>
            {
                _イベント終了();
            });
        }
    }

    /// <summary>
    /// Declining adds one coin and ends immediately, without a reveal.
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
}
