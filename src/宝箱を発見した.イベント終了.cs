/*
 * Shows a treasure chest event panel that can be shrunk and restored, and closes the event by
 * fading the panel out and destroying it. The toggle button's label follows the selected locale.
 * Restoring is refused while the game manager reports processing, unless a skill is firing.
 * Closing sets static flags on the game manager and clears them only in a callback after the fade,
 * so other code sees the event as ending until the panel is gone.
 */
using UnityEngine;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;
using DG.Tweening;

public partial class 宝箱を発見した : MonoBehaviour
{
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private セーブとロードの処理 _セーブとロードの処理;
    [SerializeField] private GameObject _背景;
    [SerializeField] private Text _表示テキスト;
    [SerializeField] private Transform _非表示ボタン;
    [SerializeField] private スキルの生成 _スキルの生成;

    [SerializeField] private Transform _アイテム一覧;
    [SerializeField] private Transform _アイテム情報一覧;
    [SerializeField] private Transform _アイテムスロット;
    [SerializeField] private Transform _スキル一覧;
    [SerializeField] private Transform _スキル情報一覧;
    [SerializeField] private Transform _スキルスロット;
    [SerializeField] private Transform _未使用スキル一覧;

    [SerializeField] private Transform _宝箱1;
    [SerializeField] private Transform _宝箱2;
    [SerializeField] private Transform _宝箱3;
    [SerializeField] private Transform _宝箱4;

    private Transform _1つ目の中身,_2つ目の中身,_3つ目の中身,_4つ目の中身;
    private string _1つ目の種類,_2つ目の種類,_3つ目の種類,_4つ目の種類;
    [SerializeField] private Transform _獲得品;
    [SerializeField] private Transform _獲得スキル;
    [SerializeField] private Text _獲得品説明;

    [SerializeField] private Transform _選択時画面;
    [SerializeField] private Transform _選択後画面;
    [SerializeField] private Transform _スキル獲得画面;
    [SerializeField] private Transform _宝箱の中身;

    [SerializeField] private Transform _味方1列目;
    [SerializeField] private Transform _味方2列目;
    [SerializeField] private Transform _味方3列目;
    [SerializeField] private Transform _味方4列目;
    [SerializeField] private Transform _味方5列目;
    [SerializeField] private Transform _控え1列目;
    [SerializeField] private Transform _控え2列目;
    [SerializeField] private Transform _控え3列目;
    [SerializeField] private Transform _控え4列目;
    [SerializeField] private Transform _控え5列目;

    [SerializeField] private Transform _カード一覧;
    [SerializeField] private Transform _特殊カード一覧;

    [SerializeField] private Image _中身画像;

    private bool _選択終了,_選択終了2;
    private GameObject _習得スキル;

    public void _イベント非表示()
    {
        _ゲームマネジャー._サウンド呼び出し(6);
        // The two states are matched by scale, so a click while the 0.1-second tween is between
        // full size and 0.1425 matches neither branch and only plays the sound.
        if (_背景.transform.localScale == new Vector3(1, 1, 1))
        {
            // 0.150 - 0.0075 gives 0.1425 on each axis, and the else-if below must use the same
            // value to recognise the minimized state.
            _背景.transform.DOScale(new Vector3(0.150f - 0.0075f, 0.150f - 0.0075f, 0.150f - 0.0075f), 0.1f);
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _表示テキスト.text = "表示";
            }
            else
            {
                _表示テキスト.text = "Maximize";
            }
        }
        else if (_背景.transform.localScale == new Vector3(0.150f - 0.0075f, 0.150f - 0.0075f, 0.150f - 0.0075f))
        {
            // Restoring is allowed when nothing is processing, or when a skill is active even if
            // processing is set.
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

    private void _イベント終了()
    {
        DOTween.PlayAll();
        ゲームマネジャー._イベント終了中 = true;
        // For an effect-triggered event, skill preparation is skipped and the processing flag is
        // set instead; the callback below also skips saving in that case.
        if (!ゲームマネジャー._効果によるイベント呼び出し)
        {
            _スキルの生成._スキル準備();
        }
        else
        {
            ゲームマネジャー._処理中 = true;
        }
        Sequence s = DOTween.Sequence();
        s.Play();
        // Needs a CanvasGroup on this object, since GetComponent is used without a null check.
        s.Append(GetComponent<CanvasGroup>().DOFade(0f, 0.5f));
        s.AppendCallback(() =>
        {
            if (!ゲームマネジャー._効果によるイベント呼び出し)
            {
                _セーブとロードの処理._セーブ();
            }
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            // Resetting this flag here sends the next event down the normal path unless it is set
            // again.
            ゲームマネジャー._効果によるイベント呼び出し = false;
            Destroy(gameObject);
        });
    }
}
