/*
 * Runs a paid healing event. Start pauses all tweens, subtracts ゲームマネジャー._コイン割引 from _価格 with a
 * floor of 0, and shows the price on every variant except レジェンドイベント27. If the player cannot afford
 * it, or already has 10 or more life points, the event replaces itself with its tier's fallback
 * event; the legend variant checks only life. _ライフ増加 pays _価格 for one life point and _やめておく grants
 * one coin. Both finish through _イベント終了, which resumes tweens, fades out, saves unless an effect
 * raised the event, and destroys the object.
 */
using DG.Tweening;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;

public class 凄腕の医者が現れた : MonoBehaviour
{
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private セーブとロードの処理 _セーブとロードの処理;
    [SerializeField] private GameObject _背景;
    [SerializeField] private Text _表示テキスト;
    [SerializeField] private スキルの生成 _スキルの生成;
    [SerializeField] private Text _価格テキスト;
    bool _選択終了;
    /// <summary>
    /// Start adjusts _価格 in place, so the inspector value is the price before the discount.
    /// </summary>
    [SerializeField] private int _価格;
    [SerializeField] private Transform _イベント一覧;
    [SerializeField] private Transform _ゲーム画面;

    /// <summary>
    /// Uses the same minimize and restore toggle as the other events, between full scale and
    /// 0.1425.
    /// </summary>
    public void _イベント非表示()
    {
        _ゲームマネジャー._サウンド呼び出し(6);

        if (_背景.transform.localScale == Vector3.one)
        {
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                _表示テキスト.text = "表示";
            else
                _表示テキスト.text = "Maximize";
        }
        else if (_背景.transform.localScale == new Vector3(0.1425f, 0.1425f, 0.1425f))
        {
            if (!ゲームマネジャー._処理中 || ゲームマネジャー._スキル発動中)
            {
                _背景.transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f);

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    _表示テキスト.text = "非表示";
                else
                    _表示テキスト.text = "Minimize";
            }
        }
    }

    /// <summary>
    /// Flags _イベント終了中 before the fade so repeated clicks are ignored. The effect flag is read in
    /// the callback before it is cleared, and that decides whether to save.
    /// </summary>
    void _イベント終了()
    {
        DOTween.PlayAll();

        ゲームマネジャー._イベント終了中 = true;

        if (ゲームマネジャー._効果によるイベント呼び出し)
            ゲームマネジャー._処理中 = true;
        else
            _スキルの生成._スキル準備();

        Sequence s = DOTween.Sequence().Play();
        s.Append(GetComponent<CanvasGroup>().DOFade(0f, 0.5f));
        s.AppendCallback(() =>
        {
            if (!ゲームマネジャー._効果によるイベント呼び出し)
                _セーブとロードの処理._セーブ();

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

            // For example, a price of 3 with a discount of 5 gives -2, which is clamped to 0.
            _価格 -= ゲームマネジャー._コイン割引;
            if (_価格 < 0)
                _価格 = 0;

            if (name != "レジェンドイベント27")
                _価格テキスト.text = _価格.ToString();

            if (name == "コモンイベント26")
            {
                // Affordability uses the discounted price; for example, a price of 4 with 3 coins
                // swaps in the fallback.
                if (_価格 > ゲームマネジャー._所持コイン || ゲームマネジャー._ライフポイント >= 10)
                {
                    GameObject _新規イベント = Instantiate(_イベント一覧.Find("コモンイベント1").gameObject, _ゲーム画面, false);
                    _新規イベント.name = _新規イベント.name.Replace("(Clone)", "");
                    _新規イベント.transform.localPosition = Vector3.zero;

                    Destroy(gameObject);
                }
            }
            else if (name == "アンコイベント26")
            {
                if (_価格 > ゲームマネジャー._所持コイン || ゲームマネジャー._ライフポイント >= 10)
                {
                    GameObject _新規イベント = Instantiate(_イベント一覧.Find("アンコイベント1").gameObject, _ゲーム画面, false);
                    _新規イベント.name = _新規イベント.name.Replace("(Clone)", "");
                    _新規イベント.transform.localPosition = Vector3.zero;

                    Destroy(gameObject);
                }
            }
            else if (name == "レアイベント26")
            {
                if (_価格 > ゲームマネジャー._所持コイン || ゲームマネジャー._ライフポイント >= 10)
                {
                    GameObject _新規イベント = Instantiate(_イベント一覧.Find("レアイベント1").gameObject, _ゲーム画面, false);
                    _新規イベント.name = _新規イベント.name.Replace("(Clone)", "");
                    _新規イベント.transform.localPosition = Vector3.zero;

                    Destroy(gameObject);
                }
            }
            else if (name == "レジェンドイベント27")
            {
                // Only the life check applies here, so the legend variant runs even when _価格
                // exceeds the coins.
                if (ゲームマネジャー._ライフポイント >= 10)
                {
                    GameObject _新規イベント = Instantiate(_イベント一覧.Find("レジェンドイベント1").gameObject, _ゲーム画面, false);
                    _新規イベント.name = _新規イベント.name.Replace("(Clone)", "");
                    _新規イベント.transform.localPosition = Vector3.zero;

                    Destroy(gameObject);
                }
            }
        }
    }

    public void _ライフ増加()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(19);

            _選択終了 = true;

            // The discounted _価格 is subtracted for every variant, including レジェンドイベント27, whose
            // price is not shown.
            ゲームマネジャー._所持コイン -= _価格;
            ゲームマネジャー._ライフポイント += 1;

            _イベント終了();
        }
    }

    public void _やめておく()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(12);

            _選択終了 = true;

            ゲームマネジャー._所持コイン += 1;

            _イベント終了();
        }
    }
}
