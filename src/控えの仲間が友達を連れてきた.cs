/*
 * Runs an event panel that shows a copy of one random bench card next to a random replacement
 * card, then lets the player swap the two or decline. Start pauses every running tween, picks the
 * first card of a random non-empty bench row and makes a display copy of it. Start also draws the
 * replacement from the rare or legend pool, chosen by this object's name. The swap button fades
 * and destroys the real bench card and moves the replacement into that row; the decline button
 * grants one coin. Both paths finish in _イベント終了, which resumes tweens, fades the panel, saves for
 * normally triggered events, clears the shared static flags and destroys the panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Localization.Settings;

//イベント_コモン5
public class 控えの仲間が友達を連れてきた : MonoBehaviour
{
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private セーブとロードの処理 _セーブとロードの処理;
    [SerializeField] private GameObject _背景;
    [SerializeField] private Text _表示テキスト;
    [SerializeField] private スキルの生成 _スキルの生成;

    [SerializeField] private Transform _控えのカード場所;
    [SerializeField] private Transform _交換するカード場所;

    [SerializeField] private Transform _控え1列目;
    [SerializeField] private Transform _控え2列目;
    [SerializeField] private Transform _控え3列目;
    [SerializeField] private Transform _控え4列目;
    [SerializeField] private Transform _控え5列目;
    [SerializeField] private Transform _カード一覧;

    /// <summary>
    /// The real card inside the bench row, not the displayed copy; the swap destroys this object.
    /// </summary>
    private Transform _ランダムな控えのカード;
    /// <summary>
    /// The row the card came from; the replacement moves to its position and becomes its child.
    /// </summary>
    private Transform _ランダムな控えの列;
    /// <summary>
    /// Stays null when Start skips the draw or the pool is empty, which disables the swap button.
    /// </summary>
    private GameObject _交換するカード;

    /// <summary>
    /// Set by the first choice so that neither button can act twice and hover zooms stop.
    /// </summary>
    private bool _選択終了;

    //表示/非表示ボタン
    public void _イベント非表示()
    {
        _ゲームマネジャー._サウンド呼び出し(6);
        // Switches between full scale and the 0.1425 minimized scale; during the 0.1 s tween the
        // scale matches neither, so a press then only plays the sound.
        if (_背景.transform.localScale == Vector3.one)
        {
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);
            if(LocalizationSettings.SelectedLocale.Identifier == "ja")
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
            // Restoring is allowed when nothing is processing, or while a skill is active.
            if(ゲームマネジャー._処理中 == false || ゲームマネジャー._スキル発動中 == true)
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

    private void _イベント終了()
    {
        // Undoes the DOTween.PauseAll from Start.
        DOTween.PlayAll();

        // Blocks both choice buttons while the panel fades out.
        ゲームマネジャー._イベント終了中 = true;
        // An effect-triggered event keeps _処理中 set; only a normal event prepares skills.
        if (ゲームマネジャー._効果によるイベント呼び出し == true)
        {
            ゲームマネジャー._処理中 = true;
        }
        else
        {
            _スキルの生成._スキル準備();
        }
        Sequence _sequence = DOTween.Sequence();
        _sequence.Play();
        _sequence.Append
        (
            GetComponent<CanvasGroup>().DOFade(0, 0.5f)
        );
        _sequence.AppendCallback(() =>
        {
            if (ゲームマネジャー._効果によるイベント呼び出し == false)
            {
                _セーブとロードの処理._セーブ();  //セーブ
            }
            // Clears the shared flags only after the 0.5 s fade, so the buttons stay blocked until
            // the panel is destroyed.
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;
            Destroy(gameObject);
        });
    }

    private void Start()
    {
        // Everything happens only under this parent; otherwise every field stays null and the
        // buttons do nothing or fail.
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);
            ゲームマネジャー._選択中 = true;

            // Tweens created after this call, such as the hover zooms and the swap sequence, still
            // play.
            DOTween.PauseAll();

            //控えからランダムで1枚表示
            List<Transform> _カードがある列 = new List<Transform>();
            // At least one row must hold a card; with none, the empty list is indexed and throws.
            if (_控え1列目.childCount > 0)
            {
                _カードがある列.Add(_控え1列目);
            }
            if (_控え2列目.childCount > 0)
            {
                _カードがある列.Add(_控え2列目);
            }
            if (_控え3列目.childCount > 0)
            {
                _カードがある列.Add(_控え3列目);
            }
            if (_控え4列目.childCount > 0)
            {
                _カードがある列.Add(_控え4列目);
            }
            if (_控え5列目.childCount > 0)
            {
                _カードがある列.Add(_控え5列目);
            }
            // Integer Range excludes the upper bound, for example rows 2 and 4 filled gives Count
            // 2 and index 0 or 1, so each non-empty row is equally likely, whatever its card
            // count.
            _ランダムな控えの列 = _カードがある列[UnityEngine.Random.Range(0, _カードがある列.Count)];
            _ランダムな控えのカード = _ランダムな控えの列.GetChild(0);
            GameObject _ランダムなカード = Instantiate(_ランダムな控えのカード.gameObject, _控えのカード場所, false);
            // The copy is for display only, so its card controller is turned off.
            _ランダムなカード.GetComponent<カードコントローラー>().enabled = false;
            _ランダムなカード.name = _ランダムなカード.name.Replace("(Clone)", "");
            // Any other object name leaves _交換するカード null.
            if (this.name == "コモンイベント5")
            {
                // With an empty pool no replacement is made and the field stays null, which the
                // swap button then ignores.
                if (カードリスト._レアカードリスト.Count > 0)
                {
                    _交換するカード = Instantiate(カードリスト._レアカードリスト[UnityEngine.Random.Range(0, カードリスト._レアカードリスト.Count)], _交換するカード場所, false);
                    _交換するカード.name = _交換するカード.name.Replace("(Clone)", "");
                }
            }
            else if(this.name == "アンコイベント6")
            {
                if (カードリスト._レジェンドカードリスト.Count > 0)
                {
                    _交換するカード = Instantiate(カードリスト._レジェンドカードリスト[UnityEngine.Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _交換するカード場所, false);
                    _交換するカード.name = _交換するカード.name.Replace("(Clone)", "");
                }
            }
        }
    }

    //入れ替えるボタン
    public void _入れ替える()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了 && _交換するカード != null)
        {
            _ゲームマネジャー._サウンド呼び出し(6);
            _選択終了 = true;
            ゲームマネジャー._処理中 = true;
            // Enables the group and forces full opacity so the fade always starts from 1.
            _ランダムな控えのカード.GetComponent<CanvasGroup>().enabled = true;
            _ランダムな控えのカード.GetComponent<CanvasGroup>().alpha = 1;

            //イベント終了
            Sequence _sequence = DOTween.Sequence();
            _sequence.Play();
            _sequence.Append
            (
                _ランダムな控えのカード.GetComponent<CanvasGroup>().DOFade(0, 0.15f)
            );
            _sequence.AppendCallback(() =>
            {
                Destroy(_ランダムな控えのカード.gameObject);
            });
            // Join runs the move and the shrink together over the same 0.15 s.
            _sequence.Append
            (
                _交換するカード.transform.DOMove(_ランダムな控えの列.position, 0.15f)
            ).Join
            (
                _交換するカード.transform.DOScale(new Vector3(0.2f, 0.2f, 0.2f), 0.15f)
            );
            _sequence.AppendCallback(() =>
            {
                // Reparented only after the move; the 0.34 local scale then replaces the 0.2 tween
                // scale under the row.
                _交換するカード.transform.SetParent(_ランダムな控えの列);
                _交換するカード.GetComponent<カードコントローラー>().enabled = true;
                _交換するカード.transform.localScale = new Vector3(0.34f, 0.34f, 0.34f);
            });
            _sequence.AppendCallback(() =>
            {
                _イベント終了();
                // Runs about 0.3 s into the sequence, and _処理中 stays set for effect-triggered
                // events.
                if (ゲームマネジャー._効果によるイベント呼び出し == false)
                {
                    ゲームマネジャー._処理中 = false;
                }
            });
        }
    }

    //入れ替えないボタン
    public void _入れ替えない()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(12);  //取得しないサウンド
            _選択終了 = true;
            // Declining is rewarded with one coin.
            ゲームマネジャー._所持コイン += 1;
            _イベント終了();
        }
    }

    public void _控えのカードズームイン()
    {
        if(!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);  //ホバーサウンド
            // Grows from the 1.95 resting scale to 2.15; the zoom-out returns it to 1.95.
            _控えのカード場所.DOScale(2.15f, 0.05f);
        }
    }

    public void _控えのカードズームアウト()
    {
        if(!_選択終了)
        {
            _控えのカード場所.DOScale(1.95f, 0.05f);
        }
    }

    public void _交換するカードズームイン()
    {
        if(!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);  //ホバーサウンド
            _交換するカード場所.DOScale(2.15f, 0.05f);
        }
    }

    public void _交換するカードズームアウト()
    {
        if(!_選択終了)
        {
            _交換するカード場所.DOScale(1.95f, 0.05f);
        }
    }
}
