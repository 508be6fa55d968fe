/*
 * Offers a choice of four items, keeps one, then closes itself. Start runs only under the ゲーム画面
 * parent: it pauses all DOTween tweens, sets ゲームマネジャー._選択中, and draws four distinct children of
 * _アイテム情報一覧 whose names contain "アンコ" into the option slots. Choosing a slot copies the matching
 * child of _アイテム一覧 into _アイテムスロット. Choosing or declining ends through _イベント終了, which resumes
 * tweens, fades out, resets the shared flags and destroys the panel.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class 特殊7 : MonoBehaviour
{
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private GameObject _背景;
    [SerializeField] private Text _表示テキスト;
    [SerializeField] private スキルの生成 _スキルの生成;
    /// <summary>
    /// Once true, the pick, decline and hover handlers ignore input, so only one result is applied.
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
    /// Slot clones whose "(Clone)"-free names link each option to its entry in _アイテム一覧.
    /// </summary>
    private GameObject _1つ目のアイテム;
    private GameObject _2つ目のアイテム;
    private GameObject _3つ目のアイテム;
    private GameObject _4つ目のアイテム;
    /// <summary>
    /// Switches the panel between scale 1 and 0.1425 in 0.1s and sets the label by locale. While
    /// the tween is mid-way, the scale equals neither end value, so a click only plays sound 6.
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
        // Growing back is allowed only when ゲームマネジャー._処理中 is clear, or when _スキル発動中 is set.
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
    /// Common ending. It resumes the tweens paused in Start and raises _イベント終了中 before the 0.5s
    /// CanvasGroup fade, so a second click cannot pick again.
    /// </summary>
    private void _イベント終了()
    {
        DOTween.PlayAll();
        ゲームマネジャー._イベント終了中 = true;
        if (ゲームマネジャー._効果によるイベント呼び出し)
        {
            // For effect-started events, _処理中 is raised here and left raised by the callback
            // below.
            ゲームマネジャー._処理中 = true;
        }
        Sequence s = DOTween.Sequence();
        s.Play<Sequence>();
        s.Append(base.GetComponent<CanvasGroup>().DOFade(0f, 0.5f));
        // After the fade, _スキル準備 is called only for events not started by an effect. All shared
        // flags are then reset, and this object is destroyed.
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
        // With any other parent, Start leaves the slots empty and the shared flags untouched.
        if (base.transform.parent.name == "ゲーム画面")
        {
            ゲームマネジャー._選択中 = true;
            DOTween.PauseAll();
            System.Collections.Generic.List<Transform> list = new System.Collections.Generic.List<Transform>();
            foreach (Transform transform in _アイテム情報一覧)
            {
                if (transform.name.Contains("アンコ"))
                {
                    list.Add(transform);
                }
            }
            // Each draw uses an exclusive upper bound and removes the entry it drew. For example,
            // 5 matches give ranges 0–4, 0–3, 0–2 and 0–1, so no item repeats.
            int index = Random.Range(0, list.Count);
            this._1つ目のアイテム = UnityEngine.Object.Instantiate<GameObject>(list[index].gameObject, this._選択肢1, false);
            // The name must match the source exactly because the pick handlers look it up with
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
            // The chosen card scales to 2 over 0.5s while the fade runs.
            _1つ目のアイテム.transform.DOScale(2f, 0.5f);
            _イベント終了();
            // The copy comes from _アイテム一覧 by name, not from the shown clone. It is moved to the
            // front of _アイテムスロット.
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
    /// Plays sound 8 and grows the slot to 1.075 over 0.05s. Its ズームアウト partner returns it to 1.
    /// Neither acts after a choice.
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
    /// Skips all items: it plays sound 7 and shuts down without adding anything to _アイテムスロット.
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
