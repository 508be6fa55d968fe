/*
 * Replaces the front card of one of five reserve rows with a newly drawn card, then opens an event
 * window chosen by the rarity word in the replaced card's name. The old card fades out, and only
 * when that tween completes is it destroyed and a new card drawn, first a rarity category from the
 * current ratio list and then a prefab from that category's list. The new card starts transparent,
 * gets the game manager's refill effect, fades in, and only then has its card controller enabled.
 * The event window opens in the same call, before the fade finishes, and sets static flags on
 * ゲームマネジャー.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

//スキルはここに来ます
public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// _ランダムナンバー picks the row, 1 to 5; any other value, or an empty row, replaces nothing and
    /// opens no window. _現在の効果 is not read here.
    /// </summary>
    public void _レア(int _ランダムナンバー, GameObject _現在の効果)
    {
        // Filled only when a row is replaced, and read after the branches to choose the event
        // window.
        string _入れ替えたカード名 = string.Empty;

        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
        if (_ランダムナンバー == 1 && _控え1列目.childCount > 0)
        {
            // The name must be captured now, because the card is destroyed later inside the fade
            // callback.
            _入れ替えたカード名 = _控え1列目.GetChild(0).name;
            // Destruction and refill wait for this 0.5 second fade, so the rest of the method runs
            // first.
            _控え1列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0f, 0.5f).OnComplete(() => { 
                GameObject _補充カード;
                // The new card is instantiated in this same callback, so the row regains a card
                // right after the old one is destroyed.
                Destroy(_控え1列目.GetChild(0).gameObject);

                // The rarity is drawn by weight, since each list entry is one equal-chance slot.
                // With a ratio list of [0, 0, 0, 1, 2], Random.Range(0, 5) gives index 0 to 4, so
                // common comes up 3 times in 5, uncommon once, rare once.
                int _カードの種類 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];

                // Categories 0 to 3 map to the common, uncommon, rare and legend lists.
                if (_カードの種類 == 0)
                {
                    _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)] , _控え1列目);
                }
                else if (_カードの種類 == 1)
                {
                    _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え1列目);
                }
                else if (_カードの種類 == 2)
                {
                    _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _控え1列目);
                }
                else if (_カードの種類 == 3)
                {
                    _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え1列目);
                }
                else
                {
                    // Every category value other than 0 to 3 falls through to the agent card list.
                    _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え1列目);
                }
                // Unity appends "(Clone)" to instantiated names; removing it keeps the name's
                // rarity word readable for name checks like the ones at the end of this method.
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                // Alpha is zeroed before the refill effect so the card stays invisible until the
                // fade-in below.
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0f;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                // Fade-in runs over 0.35 seconds; the callback fires only after it ends.
                Sequence _エフェクト = DOTween.Sequence();
                _エフェクト.Play();
                _エフェクト.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                // The card controller is enabled after the card is fully visible, so the player
                // cannot act on it while it fades in.
                _エフェクト.AppendCallback(() => {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            });
        }
        else if (_ランダムナンバー == 2 && _控え2列目.childCount > 0)
        {
            _入れ替えたカード名 = _控え2列目.GetChild(0).name;
            _控え2列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0f, 0.5f).OnComplete(() => {
                GameObject _補充カード;
                Destroy(_控え2列目.GetChild(0).gameObject);

                int _カードの種類 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];

                if (_カードの種類 == 0)
                {
                    _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え2列目);
                }
                else if (_カードの種類 == 1)
                {
                    _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え2列目);
                }
                else if (_カードの種類 == 2)
                {
                    _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _控え2列目);
                }
                else if (_カードの種類 == 3)
                {
                    _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え2列目);
                }
                else
                {
                    _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え2列目);
                }
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0f;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                Sequence _エフェクト = DOTween.Sequence();
                _エフェクト.Play();
                _エフェクト.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                _エフェクト.AppendCallback(() => {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            });
        }
        else if (_ランダムナンバー == 3 && _控え3列目.childCount > 0)
        {
            _入れ替えたカード名 = _控え3列目.GetChild(0).name;
            _控え3列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0f, 0.5f).OnComplete(() => {
                GameObject _補充カード;
                Destroy(_控え3列目.GetChild(0).gameObject);

                int _カードの種類 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];

                if (_カードの種類 == 0)
                {
                    _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え3列目);
                }
                else if (_カードの種類 == 1)
                {
                    _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え3列目);
                }
                else if (_カードの種類 == 2)
                {
                    _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _控え3列目);
                }
                else if (_カードの種類 == 3)
                {
                    _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え3列目);
                }
                else
                {
                    _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え3列目);
                }
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0f;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                Sequence _エフェクト = DOTween.Sequence();
                _エフェクト.Play();
                _エフェクト.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                _エフェクト.AppendCallback(() => {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            });
        }
        else if (_ランダムナンバー == 4 && _控え4列目.childCount > 0)
        {
            _入れ替えたカード名 = _控え4列目.GetChild(0).name;
            _控え4列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0f, 0.5f).OnComplete(() => {
                GameObject _補充カード;
                Destroy(_控え4列目.GetChild(0).gameObject);

                int _カードの種類 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];

                if (_カードの種類 == 0)
                {
                    _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え4列目);
                }
                else if (_カードの種類 == 1)
                {
                    _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え4列目);
                }
                else if (_カードの種類 == 2)
                {
                    _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _控え4列目);
                }
                else if (_カードの種類 == 3)
                {
                    _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え4列目);
                }
                else
                {
                    _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え4列目);
                }
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0f;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                Sequence _エフェクト = DOTween.Sequence();
                _エフェクト.Play();
                _エフェクト.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                _エフェクト.AppendCallback(() => {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            });
        }
        else if (_ランダムナンバー == 5 && _控え5列目.childCount > 0)
        {
            _入れ替えたカード名 = _控え5列目.GetChild(0).name;
            _控え5列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0f, 0.5f).OnComplete(() => {
                GameObject _補充カード;
                Destroy(_控え5列目.GetChild(0).gameObject);

                int _カードの種類 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];

                if (_カードの種類 == 0)
                {
                    _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え5列目);
                }
                else if (_カードの種類 == 1)
                {
                    _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え5列目);
                }
                else if (_カードの種類 == 2)
                {
                    _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _控え5列目);
                }
                else if (_カードの種類 == 3)
                {
                    _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え5列目);
                }
                else
                {
                    _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え5列目);
                }
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0f;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

                Sequence _エフェクト = DOTween.Sequence();
                _エフェクト.Play();
                _エフェクト.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                _エフェクト.AppendCallback(() => {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                });
            });
        }

        // Plays in any case, even when no row was replaced.
        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(34);
        // The checks run in order, so a name with more than one rarity word gets the first match.
        // With no replacement the name stays empty and none of them match.
        if (_入れ替えたカード名.Contains("コモン"))
        {
            // Marking a selection as active and processing as finished hands control to the event
            // window opened next.
            ゲームマネジャー._選択中 = true;
            ゲームマネジャー._処理中 = false;

            // Windows 特殊6 to 特殊9 go with common, uncommon, rare and legend in that order; the copy
            // is parented to the game screen.
            GameObject _効果ウィンドウ = Instantiate(_特殊イベント一覧.Find("特殊6").gameObject, _ゲーム画面);
            // Records that this event came from an effect and not from the normal flow.
            ゲームマネジャー._効果によるイベント呼び出し = true;
            // The copy is placed at the centre of its parent.
            _効果ウィンドウ.transform.localPosition = new Vector3(0, 0, 0);
        }
        else if (_入れ替えたカード名.Contains("アンコ"))
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(34);
            ゲームマネジャー._選択中 = true;
            ゲームマネジャー._処理中 = false;

            GameObject _効果ウィンドウ = Instantiate(_特殊イベント一覧.Find("特殊7").gameObject, _ゲーム画面);
            ゲームマネジャー._効果によるイベント呼び出し = true;
            _効果ウィンドウ.transform.localPosition = new Vector3(0, 0, 0);
        }
        else if (_入れ替えたカード名.Contains("レア"))
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(34);
            ゲームマネジャー._選択中 = true;
            ゲームマネジャー._処理中 = false;

            GameObject _効果ウィンドウ = Instantiate(_特殊イベント一覧.Find("特殊8").gameObject, _ゲーム画面);
            ゲームマネジャー._効果によるイベント呼び出し = true;
            _効果ウィンドウ.transform.localPosition = new Vector3(0, 0, 0);
        }
        else if (_入れ替えたカード名.Contains("レジェンド"))
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(34);
            ゲームマネジャー._選択中 = true;
            ゲームマネジャー._処理中 = false;

            GameObject _効果ウィンドウ = Instantiate(_特殊イベント一覧.Find("特殊9").gameObject, _ゲーム画面);
            ゲームマネジャー._効果によるイベント呼び出し = true;
            _効果ウィンドウ.transform.localPosition = new Vector3(0, 0, 0);
        }
    }
}
