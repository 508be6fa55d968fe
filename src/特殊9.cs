/*
 * Runs a choose-one-of-four reward event over the static flags on ゲームマネジャー, drawing from info
 * entries whose names contain レジェンド. Start, only under the parent ゲーム画面, marks selection active,
 * pauses every tween and places four distinct random copies into the choice slots. Each pick
 * handler, and the decline handler, requires both _イベント終了中 and _選択終了 to be false. Each then locks
 * the event and calls _イベント終了, which resumes tweens, fades the CanvasGroup out, then resets the
 * flags and destroys this object. A pick also adds the matching _アイテム一覧 entry to _アイテムスロット.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Localization.Settings;

public class 特殊9 : MonoBehaviour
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
    /// Becomes true on the first pick or decline. From then on every pick, decline and hover
    /// handler returns without acting.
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
    /// Switches between full scale and 0.1425 with a 0.1 s tween, labelling the button in Japanese
    /// or English. The exact-scale tests mean a click during the tween changes nothing except
    /// playing sound 6.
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
            // Enlarging back is blocked while the shared state is processing, unless a skill is
            // active.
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
    /// Marks the shared state as ending so that other instances' guarded handlers also refuse
    /// clicks. Then it resumes the tweens that Start paused.
    /// </summary>
    private void _イベント終了()
    {
        DOTween.PlayAll();
        ゲームマネジャー._イベント終了中 = true;
        // When the event came from an effect, _処理中 stays set after closing and no skill
        // preparation runs.
        if (ゲームマネジャー._効果によるイベント呼び出し)
        {
            ゲームマネジャー._処理中 = true;
        }

        Sequence sequence = DOTween.Sequence();
        sequence.Play();
        // The callback runs once the 0.5 s fade ends. It clears _選択中, _イベント終了中 and _効果によるイベント呼び出し
        // before destroying the object.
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
            // Pauses every active tween while the choice is open. Tweens created later still play.
            DOTween.PauseAll();
            int a = 0;

            // Only children of _アイテム情報一覧 whose names contain レジェンド qualify. Fewer than four would
            // make a later draw index an empty list.
            List<Transform> aa = new List<Transform>();
            foreach (Transform child in _アイテム情報一覧)
            {
                if (child.name.Contains("レジェンド"))
                {
                    aa.Add(child);
                }
            }

            // The draws pick from 0 to Count−1. For example, with 5 candidates the ranges are 0–4,
            // 0–3, 0–2 and 0–1, and RemoveAt prevents repeats.
            a = Random.Range(0, aa.Count);
            _1つ目のアイテム = Instantiate(aa[a].gameObject, _選択肢1, false);
            // The trimmed name matches the source entry, which the pick handlers use to find the
            // slot item by name.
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
    /// After scaling the chosen item to 2, the handler copies the _アイテム一覧 child with the same name
    /// into the slot and moves it to the first sibling position.
    /// </summary>
    public void _1つ目を獲得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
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
    /// Grows the hovered choice to 1.075 in 0.05 s with sound 8, unless a choice has already been
    /// made.
    /// </summary>
    public void _1つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢1.DOScale(1.075f, 0.05f);
        }
    }

    /// <summary>
    /// Shrinks the choice back to 1. After a pick it no longer runs, so the scale stays where it
    /// was.
    /// </summary>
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
    /// Declines with sound 7, closing the event without adding any item.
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
