/*
 * Shows an event that sells the item "コモン-竜の玉" and closes it after the player buys or declines,
 * following the same open and close steps as the other events. Start pauses every tween and fixes
 * the price; _獲得する charges that price, adds the item to the slot and ends the event, and _やめておく
 * gives the player one coin instead. _イベント終了 resumes tweens, fades the panel, saves unless an
 * effect opened the event, clears the shared flags and destroys the object.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;

public class ボルモットが現れた : MonoBehaviour
{

    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー = default;

    [SerializeField]
    private セーブとロードの処理 _セーブとロードの処理 = default;

    [SerializeField]
    private GameObject _背景 = default;

    [SerializeField]
    private Text _表示テキスト = default;

    [SerializeField]
    private スキルの生成 _スキルの生成 = default;

    [SerializeField]
    private Transform _アイテム一覧 = default;

    [SerializeField]
    private Transform _アイテムスロット = default;

    [SerializeField]
    private Transform _竜の玉の場所 = default;

    [SerializeField]
    private Text _価格テキスト = default;

    /// <summary>
    /// Base price; Start lowers it by the discount or sets it to 0.
    /// </summary>
    private int _価格 = 2;
    private bool _選択終了 = false;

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
    /// Same ending sequence as the offer event: flags are set before the 0.5s fade and cleared in
    /// its callback.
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

        Sequence s = DOTween.Sequence();
        s.Play();

        s.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f));
        s.AppendCallback(() =>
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

            // Only this event name charges a price. With a discount of 3, the price of 2 becomes
            // -1 and is raised to 0; with a discount of 0 and only 1 coin held, 2 is lowered to 1.
            if (name == "コモンイベント21")
            {
                _価格 -= ゲームマネジャー._コイン割引;

                if (_価格 < 0)
                {
                    _価格 = 0;
                }

                // Capping the price at the coins held when Start runs means the purchase cannot
                // charge more than the player had then.
                if (_価格 > ゲームマネジャー._所持コイン)
                {
                    _価格 = ゲームマネジャー._所持コイン;
                }

                _価格テキスト.text = _価格.ToString();
            }
            else
            {
                // For any other name the item is free, and _価格テキスト keeps whatever text it had.
                _価格 = 0;
            }
        }
    }

    public void _獲得する()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);
            _選択終了 = true;

            // Subtracts the price fixed in Start; it is not recalculated at purchase time.
            ゲームマネジャー._所持コイン -= _価格;

            _竜の玉の場所.DOScale(2f, 0.5f);

            // The item is looked up by its fixed name, and "(Clone)" is removed so the copy keeps
            // that name.
            GameObject g = Instantiate(_アイテム一覧.transform.Find("コモン-竜の玉").gameObject, _アイテムスロット, false);
            g.name = g.name.Replace("(Clone)", "");
            g.transform.SetAsFirstSibling();

            _イベント終了();
        }
    }

    public void _やめておく()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(12);
            _選択終了 = true;
            ゲームマネジャー._所持コイン++;
            _イベント終了();
        }
    }

    /// <summary>
    /// Hover zooms stop after a choice so they cannot override the scale of 2 set on purchase.
    /// </summary>
    public void _販売アイテムズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _竜の玉の場所.DOScale(1.25f, 0.05f);
        }
    }

    public void _販売アイテムズームアウト()
    {
        if (!_選択終了)
        {
            _竜の玉の場所.DOScale(1.15f, 0.05f);
        }
    }
}
