/*
 * Runs a pick-one card gamble. Start fills up to four win flags, but only when the object's parent
 * is named ゲーム画面, and it pauses every DOTween tween while doing so. Each of the four pick methods
 * locks out further picks and flips its card, showing the WIN or LOSE sprite at the halfway point,
 * and writes the result into ゲームマネジャー static fields. After a short hold it calls _イベント終了, which
 * resumes all tweens, fades the CanvasGroup and destroys the object. The zoom methods give hover
 * feedback until a pick is made.
 */
using DG.Tweening;
using Steamworks;
using UnityEngine;
using UnityEngine.UI;
public class 博打 : MonoBehaviour
{
    [SerializeField] ゲームマネジャー _ゲームマネジャー = default;
    [SerializeField] Transform _選択肢1 = default;
    [SerializeField] Transform _選択肢2 = default;
    [SerializeField] Transform _選択肢3 = default;
    [SerializeField] Transform _選択肢4 = default;
    [SerializeField] Sprite _WIN = default;
    [SerializeField] Sprite _LOSE = default;
    /// <summary>
    /// Holds only the latest roll from Start, and each branch reads it right after drawing.
    /// </summary>
    int _ランダムナンバー;
    /// <summary>
    /// Seconds for each half of a flip, so a whole flip takes 2 × 0.2 = 0.4 s.
    /// </summary>
    float _めくるスピード = .2f;
    /// <summary>
    /// Win flags default to false, so any choice a branch leaves untouched loses. _選択終了 turns true
    /// on the first accepted pick and never resets, which disables later picks and zooms.
    /// </summary>
    bool _選択肢1当たり, _選択肢2当たり, _選択肢3当たり, _選択肢4当たり, _選択終了;
    void Start()
    {
        // Under any other parent this whole setup is skipped, and all four flags stay false.
        if (transform.parent.name == "ゲーム画面")
        {
            // _イベント終了 resumes these with PlayAll once the gamble closes.
            DOTween.PauseAll();
            // When _第3の目 is set, every choice wins whatever the variant, and the name branches
            // below are skipped.
            if (ゲームマネジャー._第3の目)
            {
                _選択肢1当たり = true;
                _選択肢2当たり = true;
                _選択肢3当たり = true;
                _選択肢4当たり = true;
            }
            else if (name == "博打1(Clone)")
            {
                // The int overload of Random.Range excludes its upper bound, so this yields 0 or
                // 1: one of two choices wins.
                _ランダムナンバー = Random.Range(0, 2);
                if (_ランダムナンバー == 0)
                {
                    _選択肢1当たり = true;
                }
                else
                {
                    _選択肢2当たり = true;
                }
            }
            else if (name == "博打2(Clone)")
            {
                // Yields 0, 1 or 2, so exactly one of the first three choices wins.
                _ランダムナンバー = Random.Range(0, 3);
                if (_ランダムナンバー == 0)
                {
                    _選択肢1当たり = true;
                }
                else if (_ランダムナンバー == 1)
                {
                    _選択肢2当たり = true;
                }
                else
                {
                    _選択肢3当たり = true;
                }
            }
            else if (name == "博打3(Clone)")
            {
                // Inverts the pattern: all four start as winners and the roll in 0..3 turns
                // exactly one into a loser. For example, a roll of 2 leaves choices 1, 2 and 4
                // winning.
                _選択肢1当たり = true;
                _選択肢2当たり = true;
                _選択肢3当たり = true;
                _選択肢4当たり = true;
                _ランダムナンバー = Random.Range(0, 4);
                if (_ランダムナンバー == 0)
                {
                    _選択肢1当たり = false;
                }
                else if (_ランダムナンバー == 1)
                {
                    _選択肢2当たり = false;
                }
                else if (_ランダムナンバー == 2)
                {
                    _選択肢3当たり = false;
                }
                else
                {
                    _選択肢4当たり = false;
                }
            }
            else if (name == "博打4(Clone)")
            {
                // Yields 0..3, so exactly one of the four choices wins. A clone name matching none
                // of the branches leaves every choice losing.
                _ランダムナンバー = Random.Range(0, 4);
                if (_ランダムナンバー == 0)
                {
                    _選択肢1当たり = true;
                }
                else if (_ランダムナンバー == 1)
                {
                    _選択肢2当たり = true;
                }
                else if (_ランダムナンバー == 2)
                {
                    _選択肢3当たり = true;
                }
                else
                {
                    _選択肢4当たり = true;
                }
            }
        }
    }
    /// <summary>
    /// Reached from the last step of a pick's sequence. _イベント終了中 is raised for the 0.5 s fade and
    /// lowered just before destruction, so pick methods that check it ignore clicks during the
    /// fade.
    /// </summary>
    void _イベント終了()
    {
        DOTween.PlayAll();
        ゲームマネジャー._イベント終了中 = true;
        // Cleared here, so the all-win effect no longer applies once this gamble closes.
        ゲームマネジャー._第3の目 = false;
        Sequence s = DOTween.Sequence();
        s.Play();
        s.Append(GetComponent<CanvasGroup>().DOFade(0f, .5f));
        s.AppendCallback(() =>
        {
            ゲームマネジャー._イベント終了中 = false;
            Destroy(gameObject);
        });
    }
    /// <summary>
    /// Ignores the click while an event is closing or once any pick has been accepted.
    /// </summary>
    public void _1つ目を選択()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(11);
            // Set before the sequence starts, so a second click during the flip is rejected.
            _選択終了 = true;
            Sequence s = DOTween.Sequence();
            s.Play();
            // The first half of the flip turns the card's first child edge-on at 90 degrees around
            // Y. This hides the sprite swap done in the next callback.
            s.Append(_選択肢1.GetChild(0).DOLocalRotate(new Vector3(0f, 90f, 0f), _めくるスピード));
            // The outcome lands at the flip's midpoint: _博打成功 is written on both paths, and a loss
            // also increments _失敗した博打スキルの数.
            s.AppendCallback(() =>
            {
                if (_選択肢1当たり)
                {
                    _選択肢1.GetChild(0).GetComponent<Image>().sprite = _WIN;
                    ゲームマネジャー._博打成功 = true;
                }
                else
                {
                    _選択肢1.GetChild(0).GetComponent<Image>().sprite = _LOSE;
                    ゲームマネジャー._失敗した博打スキルの数++;
                    // The stat update runs only when メニューマネジャー._体験版 is false, Steam is initialized
                    // and RequestCurrentStats returns true. It reads the stat, writes it back plus
                    // one, and StoreStats submits the change.
                    if (!メニューマネジャー._体験版 && SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
                    {
                        SteamUserStats.GetStat("_ギャンブル依存症", out int current);
                        SteamUserStats.SetStat("_ギャンブル依存症", current + 1);
                        SteamUserStats.StoreStats();
                    }
                    ゲームマネジャー._博打成功 = false;
                }
            });
            // The second half finishes at 180 degrees. The 0.6 s hold leaves the result visible,
            // giving about 1 s from click to fade start.
            s.Append(_選択肢1.GetChild(0).DOLocalRotate(new Vector3(0f, 180f, 0f), _めくるスピード));
            s.AppendInterval(.6f);
            s.AppendCallback(() =>
            {
                _イベント終了();
            });
        }
    }
    /// <summary>
    /// Same steps as _1つ目を選択, applied to _選択肢2 and _選択肢2当たり.
    /// </summary>
    public void _2つ目を選択()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(11);
            _選択終了 = true;
            Sequence s = DOTween.Sequence();
            s.Play();
            s.Append(_選択肢2.GetChild(0).DOLocalRotate(new Vector3(0f, 90f, 0f), _めくるスピード));
            s.AppendCallback(() =>
            {
                if (_選択肢2当たり)
                {
                    _選択肢2.GetChild(0).GetComponent<Image>().sprite = _WIN;
                    ゲームマネジャー._博打成功 = true;
                }
                else
                {
                    _選択肢2.GetChild(0).GetComponent<Image>().sprite = _LOSE;
                    ゲームマネジャー._失敗した博打スキルの数++;
                    if (!メニューマネジャー._体験版 && SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
                    {
                        SteamUserStats.GetStat("_ギャンブル依存症", out int current);
                        SteamUserStats.SetStat("_ギャンブル依存症", current + 1);
                        SteamUserStats.StoreStats();
                    }
                    ゲームマネジャー._博打成功 = false;
                }
            });
            s.Append(_選択肢2.GetChild(0).DOLocalRotate(new Vector3(0f, 180f, 0f), _めくるスピード));
            s.AppendInterval(.6f);
            s.AppendCallback(() =>
            {
                _イベント終了();
            });
        }
    }
    /// <summary>
    /// Same steps as _1つ目を選択, applied to _選択肢3 and _選択肢3当たり.
    /// </summary>
    public void _3つ目を選択()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(11);
            _選択終了 = true;
            Sequence s = DOTween.Sequence();
            s.Play();
            s.Append(_選択肢3.GetChild(0).DOLocalRotate(new Vector3(0f, 90f, 0f), _めくるスピード));
            s.AppendCallback(() =>
            {
                if (_選択肢3当たり)
                {
                    _選択肢3.GetChild(0).GetComponent<Image>().sprite = _WIN;
                    ゲームマネジャー._博打成功 = true;
                }
                else
                {
                    _選択肢3.GetChild(0).GetComponent<Image>().sprite = _LOSE;
                    ゲームマネジャー._失敗した博打スキルの数++;
                    if (!メニューマネジャー._体験版 && SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
                    {
                        SteamUserStats.GetStat("_ギャンブル依存症", out int current);
                        SteamUserStats.SetStat("_ギャンブル依存症", current + 1);
                        SteamUserStats.StoreStats();
                    }
                    ゲームマネジャー._博打成功 = false;
                }
            });
            s.Append(_選択肢3.GetChild(0).DOLocalRotate(new Vector3(0f, 180f, 0f), _めくるスピード));
            s.AppendInterval(.6f);
            s.AppendCallback(() =>
            {
                _イベント終了();
            });
        }
    }
    /// <summary>
    /// Same steps as _1つ目を選択, applied to _選択肢4 and _選択肢4当たり.
    /// </summary>
    public void _4つ目を選択()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(11);
            _選択終了 = true;
            Sequence s = DOTween.Sequence();
            s.Play();
            s.Append(_選択肢4.GetChild(0).DOLocalRotate(new Vector3(0f, 90f, 0f), _めくるスピード));
            s.AppendCallback(() =>
            {
                if (_選択肢4当たり)
                {
                    _選択肢4.GetChild(0).GetComponent<Image>().sprite = _WIN;
                    ゲームマネジャー._博打成功 = true;
                }
                else
                {
                    _選択肢4.GetChild(0).GetComponent<Image>().sprite = _LOSE;
                    ゲームマネジャー._失敗した博打スキルの数++;
                    if (!メニューマネジャー._体験版 && SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
                    {
                        SteamUserStats.GetStat("_ギャンブル依存症", out int current);
                        SteamUserStats.SetStat("_ギャンブル依存症", current + 1);
                        SteamUserStats.StoreStats();
                    }
                    ゲームマネジャー._博打成功 = false;
                }
            });
            s.Append(_選択肢4.GetChild(0).DOLocalRotate(new Vector3(0f, 180f, 0f), _めくるスピード));
            s.AppendInterval(.6f);
            s.AppendCallback(() =>
            {
                _イベント終了();
            });
        }
    }
    /// <summary>
    /// Hover grows the card to 1.075 over 0.05 s with a sound. After a pick, these and the matching
    /// shrink methods do nothing, so the cards keep their current scale.
    /// </summary>
    public void _1つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢1.DOScale(1.075f, .05f);
        }
    }
    /// <summary>
    /// Returns the card to scale 1 unless a pick has already been made.
    /// </summary>
    public void _1つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択肢1.DOScale(1f, .05f);
        }
    }
    /// <summary>
    /// Same as _1つ目ズームイン for _選択肢2.
    /// </summary>
    public void _2つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢2.DOScale(1.075f, .05f);
        }
    }
    public void _2つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択肢2.DOScale(1f, .05f);
        }
    }
    /// <summary>
    /// Same as _1つ目ズームイン for _選択肢3.
    /// </summary>
    public void _3つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢3.DOScale(1.075f, .05f);
        }
    }
    public void _3つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択肢3.DOScale(1f, .05f);
        }
    }
    /// <summary>
    /// Same as _1つ目ズームイン for _選択肢4.
    /// </summary>
    public void _4つ目ズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢4.DOScale(1.075f, .05f);
        }
    }
    public void _4つ目ズームアウト()
    {
        if (!_選択終了)
        {
            _選択肢4.DOScale(1f, .05f);
        }
    }
}
