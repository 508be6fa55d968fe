/*
 * Runs a choose-one-of-four reward event driven by the shared flags on the ゲームマネジャー type. Start
 * runs only under the parent ゲーム画面: it marks selection as active, pauses all tweens and fills four
 * choice slots with distinct random copies of the info entries whose names contain レア. A pick or
 * decline handler plays a sound, sets _選択終了 and calls _イベント終了, which resumes tweens, fades the
 * panel out, clears the flags and destroys the object. A pick also copies the same-named entry
 * from _アイテム一覧 into _アイテムスロット.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Localization.Settings;

public class 特殊8 : MonoBehaviour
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
    /// Set by the first pick or decline. The hover handlers, _2つ目〜_4つ目を獲得 and _獲得しない check it, so
    /// the event resolves only once through them.
    /// </summary>
    private bool _選択終了;

    [SerializeField]
    private Transform _選択肢1;

    [SerializeField]
    private Transform _選択肢2;

    [SerializeField]
    private Transform _選択肢3;

    [SerializeField]
    private Transform _選択肢4;

    [SerializeField]
    private Transform _アイテム一覧;

    [SerializeField]
    private Transform _アイテム情報一覧;

    [SerializeField]
    private Transform _アイテムスロット;

    private GameObject _1つ目のアイテム;

    private GameObject _2つ目のアイテム;

    private GameObject _3つ目のアイテム;

    private GameObject _4つ目のアイテム;

    /// <summary>
    /// Toggles the panel between scale 1 and the minimized scale 0.1425 over 0.1 s, and sets the
    /// button label by locale. Both branches test exact scales, so a click while the tween is
    /// midway matches neither and only plays the sound.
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
            // The panel is restored only when the shared state is not processing, or when a skill
            // is active.
            if (!ゲームマネジャー._処理中 || ゲームマネジャー._スキル発動中)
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
    /// Setting _イベント終了中 makes the guarded handlers ignore clicks during the 0.5 s fade. PlayAll
    /// resumes the tweens that Start paused.
    /// </summary>
    private void _イベント終了()
    {
        DOTween.PlayAll();
        ゲームマネジャー._イベント終了中 = true;
        // For an event raised by an effect, _処理中 is set here and the callback skips skill
        // preparation.
        if (ゲームマネジャー._効果によるイベント呼び出し)
        {
            ゲームマネジャー._処理中 = true;
        }

        Sequence sequence = DOTween.Sequence();
        sequence.Play();
        // The flags are reset only after the fade completes, just before the object destroys
        // itself.
        sequence.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f)).AppendCallback(() =>
        {
            if (!ゲームマネジャー._効果によるイベント呼び出し)
            {
                _スキルの生成._スキル準備();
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
            ゲームマネジャー._選択中 = true;
            // Freezes running tweens. Tweens started afterwards, such as the hover scaling, still
            // play.
            DOTween.PauseAll();
            int a = 0;

            // At least four レア entries are needed, because each draw removes its pick and drawing
            // from an empty list would index out of range.
            List<Transform> aa = new List<Transform>();
            foreach (Transform child in _アイテム情報一覧)
            {
                if (child.name.Contains("レア"))
                {
                    aa.Add(child);
                }
            }

            // The int overload of Random.Range excludes its maximum. With 6 candidates the four
            // draws span 0–5, 0–4, 0–3 and 0–2, and removing each pick keeps the four items
            // distinct.
            a = Random.Range(0, aa.Count);
            _1つ目のアイテム = Instantiate(aa[a].gameObject, _選択肢1, false);
            // Without (Clone), the name equals the source entry's name, which is the key later
            // passed to _アイテム一覧.Find.
            _1つ目のアイテム.name = _1つ目のアイテム.name.Replace("(Clone)", "");
            aa.RemoveAt(a);

            a = Random.Range(0, aa.Count);
            _2つ目のアイテム = Instantiate(aa[a].gameObject, _選択肢2, false);
            _2つ目のアイテム.name = _2つ目のアイテム.name.Replace("(Clone)", "");
            aa.RemoveAt(a);

            a = Random.Range(0, aa.Count);
            _3つ目のアイテム = Instantiate(aa[a].gameObject, _選択肢3, false);
            _3つ目のアイテム.name = _3つ目のアイテム.name.Replace("(Clone)", "");
            aa.RemoveAt(a);

            a = Random.Range(0, aa.Count);
            _4つ目のアイテム = Instantiate(aa[a].gameObject, _選択肢4, false);
            _4つ目のアイテム.name = _4つ目のアイテム.name.Replace("(Clone)", "");
            aa.RemoveAt(a);
        }
    }

    /// <summary>
    /// Transform.Find looks up a direct child by name. The copy goes first in the slot's sibling
    /// order and is made after the fade has already started.
    /// </summary>
    public void _1つ目を獲得()
    {
        if (!ゲームマネジャー._イベント終了中)
        {
            _ゲームマネジャー._サウンド呼び出し(10);
            _選択終了 = true;
            _1つ目のアイテム.transform.DOScale(2, 0.5f);
            _イベント終了();

            GameObject a = Instantiate(_アイテム一覧.Find(_1つ目のアイテム.name).gameObject, _アイテムスロット, false);
            a.name = a.name.Replace("(Clone)", "");
            a.transform.SetAsFirstSibling();
        }
    }

    public void _2つ目を獲得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);
            _選択終了 = true;
            _2つ目のアイテム.transform.DOScale(2, 0.5f);
            _イベント終了();

            GameObject a = Instantiate(_アイテム一覧.Find(_2つ目のアイテム.name).gameObject, _アイテムスロット, false);
            a.name = a.name.Replace("(Clone)", "");
            a.transform.SetAsFirstSibling();
        }
    }

    public void _3つ目を獲得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);
            _選択終了 = true;
            _3つ目のアイテム.transform.DOScale(2, 0.5f);
            _イベント終了();

            GameObject a = Instantiate(_アイテム一覧.Find(_3つ目のアイテム.name).gameObject, _アイテムスロット, false);
            a.name = a.name.Replace("(Clone)", "");
            a.transform.SetAsFirstSibling();
        }
    }

    public void _4つ目を獲得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);
            _選択終了 = true;
            _4つ目のアイテム.transform.DOScale(2, 0.5f);
            _イベント終了();

            GameObject a = Instantiate(_アイテム一覧.Find(_4つ目のアイテム.name).gameObject, _アイテムスロット, false);
            a.name = a.name.Replace("(Clone)", "");
            a.transform.SetAsFirstSibling();
        }
    }

    /// <summary>
    /// Hovering grows the choice to 1.075 in 0.05 s and plays sound 8. Once a choice is made it
    /// does nothing.
    /// </summary>
    public void _1つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢1.DOScale(1.075f, 0.05f);
        }
    }

    public void _1つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択肢1.DOScale(1, 0.05f);
        }
    }

    public void _2つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢2.DOScale(1.075f, 0.05f);
        }
    }

    public void _2つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択肢2.DOScale(1, 0.05f);
        }
    }

    public void _3つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢3.DOScale(1.075f, 0.05f);
        }
    }

    public void _3つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択肢3.DOScale(1, 0.05f);
        }
    }

    public void _4つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢4.DOScale(1.075f, 0.05f);
        }
    }

    public void _4つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択肢4.DOScale(1, 0.05f);
        }
    }

    /// <summary>
    /// Ends the event with sound 7 and adds nothing to the slot.
    /// </summary>
    public void _獲得しない()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(7);
            _選択終了 = true;
            _イベント終了();
        }
    }
}
