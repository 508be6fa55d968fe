/*
 * Runs a pick-one-of-four item event. When placed under the ゲーム画面 parent, Start pauses every
 * DOTween tween, raises the shared ゲームマネジャー._選択中 flag, and fills four option slots with distinct
 * random children of _アイテム情報一覧 whose names contain "コモン". A pick copies the same-named object from
 * _アイテム一覧 into _アイテムスロット. Picking or declining both go through _イベント終了, which resumes tweens,
 * fades the panel, clears the shared flags and destroys this object.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class 特殊6 : MonoBehaviour
{
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private GameObject _背景;
    [SerializeField] private Text _表示テキスト;
    [SerializeField] private スキルの生成 _スキルの生成;
    /// <summary>
    /// Set by the first pick or decline; after that, hover and pick handlers do nothing, so each
    /// event has one outcome.
    /// </summary>
    private bool _選択終了;
    [SerializeField] private Transform _選択肢1;
    [SerializeField] private Transform _選択肢2;
    [SerializeField] private Transform _選択肢3;
    [SerializeField] private Transform _選択肢4;
    [SerializeField] private Transform _アイテム一覧;
    [SerializeField] private Transform _アイテム情報一覧;
    [SerializeField] private Transform _アイテムスロット;
    /// <summary>
    /// Clones shown in the slots; with "(Clone)" stripped, their names are the keys for looking up
    /// the real item.
    /// </summary>
    private GameObject _1つ目のアイテム;
    private GameObject _2つ目のアイテム;
    private GameObject _3つ目のアイテム;
    private GameObject _4つ目のアイテム;
    /// <summary>
    /// Toggles the panel between scale 1 and 0.1425 over 0.1s and sets the label by locale. A click
    /// while that tween is running matches neither scale check, so it only plays the sound.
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
                return;
            }
            _表示テキスト.text = "Maximize";
            return;
        }
        // Restoring is refused while ゲームマネジャー._処理中 is set, unless _スキル発動中 is also set.
        if (_背景.transform.localScale == new Vector3(0.1425f, 0.1425f, 0.1425f) && (!ゲームマネジャー._処理中 || ゲームマネジャー._スキル発動中))
        {
            _背景.transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f);
            if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _表示テキスト.text = "非表示";
                return;
            }
            _表示テキスト.text = "Minimize";
        }
    }
    /// <summary>
    /// Shared shutdown for every outcome. PlayAll undoes the PauseAll from Start, and _イベント終了中 is
    /// raised at once so other buttons are rejected during the 0.5s fade. The fade needs a
    /// CanvasGroup on this object.
    /// </summary>
    private void _イベント終了()
    {
        DOTween.PlayAll();
        ゲームマネジャー._イベント終了中 = true;
        if (ゲームマネジャー._効果によるイベント呼び出し)
        {
            ゲームマネジャー._処理中 = true;
        }
        Sequence s = DOTween.Sequence();
        s.Play<Sequence>();
        s.Append(base.GetComponent<CanvasGroup>().DOFade(0f, 0.5f));
        // Runs after the fade. Skill preparation happens only when an effect did not start the
        // event. The flags are then cleared and the panel is destroyed.
        s.AppendCallback(delegate ()
        {
            if (!ゲームマネジャー._効果によるイベント呼び出し)
            {
                _スキルの生成._スキル準備();
            }
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;
            Object.Destroy(base.gameObject);
        });
    }
    private void Start()
    {
        // Under any other parent, no options are created and no shared flag is touched.
        if (base.transform.parent.name == "ゲーム画面")
        {
            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();
            System.Collections.Generic.List<Transform> list = new System.Collections.Generic.List<Transform>();
            foreach (Transform transform in _アイテム情報一覧)
            {
                if (transform.name.Contains("コモン"))
                {
                    list.Add(transform);
                }
            }
            // Integer Random.Range excludes its upper bound, and each picked entry is removed
            // before the next draw. For example, with 6 matches the indexes come from 0–5, then
            // 0–4, 0–3 and 0–2, so all four options are distinct.
            int index = Random.Range(0, list.Count);
            this._1つ目のアイテム = UnityEngine.Object.Instantiate<GameObject>(list[index].gameObject, this._選択肢1, false);
            // The stripped name equals the source entry's name, which the pick handlers pass to
            // Find.
            this._1つ目のアイテム.name = _1つ目のアイテム.name.Replace("(Clone)", "");
            list.RemoveAt(index);
            index = Random.Range(0, list.Count);
            this._2つ目のアイテム = UnityEngine.Object.Instantiate<GameObject>(list[index].gameObject, this._選択肢2, false);
            this._2つ目のアイテム.name = _2つ目のアイテム.name.Replace("(Clone)", "");
            list.RemoveAt(index);
            index = Random.Range(0, list.Count);
            this._3つ目のアイテム = UnityEngine.Object.Instantiate<GameObject>(list[index].gameObject, this._選択肢3, false);
            this._3つ目のアイテム.name = _3つ目のアイテム.name.Replace("(Clone)", "");
            list.RemoveAt(index);
            index = Random.Range(0, list.Count);
            this._4つ目のアイテム = UnityEngine.Object.Instantiate<GameObject>(list[index].gameObject, this._選択肢4, false);
            this._4つ目のアイテム.name = _4つ目のアイテム.name.Replace("(Clone)", "");
            list.RemoveAt(index);
        }
    }
    public void _1つ目を獲得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);
            _選択終了 = true;
            // The chosen card grows to twice its size over 0.5s while the panel fades.
            _1つ目のアイテム.transform.DOScale(2f, 0.5f);
            _イベント終了();
            // Find matches a direct child of _アイテム一覧 by name. The copy is renamed and placed first
            // among the slot's children.
            GameObject gameObject = UnityEngine.Object.Instantiate(_アイテム一覧.Find(_1つ目のアイテム.name).gameObject, _アイテムスロット, false);
            gameObject.name = gameObject.name.Replace("(Clone)", "");
            gameObject.transform.SetAsFirstSibling();
        }
    }
    public void _2つ目を獲得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);
            _選択終了 = true;
            _2つ目のアイテム.transform.DOScale(2f, 0.5f);
            _イベント終了();
            GameObject gameObject = UnityEngine.Object.Instantiate(_アイテム一覧.Find(_2つ目のアイテム.name).gameObject, _アイテムスロット, false);
            gameObject.name = gameObject.name.Replace("(Clone)", "");
            gameObject.transform.SetAsFirstSibling();
        }
    }
    public void _3つ目を獲得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);
            _選択終了 = true;
            _3つ目のアイテム.transform.DOScale(2f, 0.5f);
            _イベント終了();
            GameObject gameObject = UnityEngine.Object.Instantiate(_アイテム一覧.Find(_3つ目のアイテム.name).gameObject, _アイテムスロット, false);
            gameObject.name = gameObject.name.Replace("(Clone)", "");
            gameObject.transform.SetAsFirstSibling();
        }
    }
    public void _4つ目を獲得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);
            _選択終了 = true;
            _4つ目のアイテム.transform.DOScale(2f, 0.5f);
            _イベント終了();
            GameObject gameObject = UnityEngine.Object.Instantiate(_アイテム一覧.Find(_4つ目のアイテム.name).gameObject, _アイテムスロット, false);
            gameObject.name = gameObject.name.Replace("(Clone)", "");
            gameObject.transform.SetAsFirstSibling();
        }
    }
    /// <summary>
    /// Hover feedback enlarges the slot to 1.075 over 0.05s, and the matching ズームアウト restores it to
    /// 1. Both stop after a choice, so the slot keeps its last scale.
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
            _選択肢1.DOScale(1f, 0.05f);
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
            _選択肢2.DOScale(1f, 0.05f);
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
            _選択肢3.DOScale(1f, 0.05f);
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
            _選択肢4.DOScale(1f, 0.05f);
        }
    }
    /// <summary>
    /// Declines every option: it runs the same shutdown with sound 7 and adds nothing to _アイテムスロット.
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
