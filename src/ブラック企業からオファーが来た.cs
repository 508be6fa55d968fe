/*
 * Shows an event that offers a random item in exchange for one ally's power, and closes it once
 * the player takes the item or declines. Start runs only when the object sits under "ゲーム画面": it
 * pauses every tween, then either swaps itself for another event of the same rarity (when no ally
 * row holds a card) or clones a random item-info entry of that rarity into _販売アイテム. _獲得 and _やめておく
 * each apply one outcome and then call _イベント終了, which resumes tweens, fades the panel out, saves
 * and destroys it. Flags on ゲームマネジャー are shared with the rest of the game to block input while
 * this runs.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;

public class ブラック企業からオファーが来た : MonoBehaviour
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
    private Transform _アイテム情報一覧 = default;

    [SerializeField]
    private Transform _アイテムスロット = default;

    [SerializeField]
    private Transform _販売アイテム = default;

    [SerializeField]
    private Transform _イベント一覧 = default;

    [SerializeField]
    private Transform _ゲーム画面 = default;

    /// <summary>
    /// A row counts as occupied when its first child has at least one child; Start and _獲得 both use
    /// this test on all five rows.
    /// </summary>
    [SerializeField]
    private Transform _味方1列目 = default;

    [SerializeField]
    private Transform _味方2列目 = default;

    [SerializeField]
    private Transform _味方3列目 = default;

    [SerializeField]
    private Transform _味方4列目 = default;

    [SerializeField]
    private Transform _味方5列目 = default;

    /// <summary>
    /// Set by the first choice; it blocks a second choice and stops the hover zooms from overriding
    /// the 2.2 scale set in _獲得.
    /// </summary>
    private bool _選択終了 = false;

    /// <summary>
    /// Filled in Start with the info entries whose names contain the event's rarity; _アイテム情報 is the
    /// clone picked from it, and its name later finds the real item in _アイテム一覧.
    /// </summary>
    private List<Transform> _アイテム情報リスト = new List<Transform>();
    private Transform _アイテム情報 = default;

    /// <summary>
    /// Toggles the panel between full size and a 0.1425 scale and switches the button label to
    /// match, in Japanese for the "ja" locale and English for any other.
    /// </summary>
    public void _イベント非表示()
    {
        _ゲームマネジャー._サウンド呼び出し(6);

        // The exact scale tests only match once a 0.1s tween has finished, so a press in mid-tween
        // does nothing.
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
            // Restoring the panel is allowed only while the game is not processing, or while a
            // skill is firing.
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
    /// Shared ending for both choices: every step here runs before the fade, and the cleanup runs
    /// in the callback once the fade is done.
    /// </summary>
    private void _イベント終了()
    {
        // Resumes the tweens that Start paused, and also lets the fade below run.
        DOTween.PlayAll();

        // Set before the fade so that _獲得 and _やめておく reject further presses until the callback
        // clears it.
        ゲームマネジャー._イベント終了中 = true;

        // When an effect opened this event, the game is marked as processing and no skill is
        // prepared; otherwise _スキル準備 runs now.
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
        // An effect-opened event is not saved here; the three flags are cleared only after saving,
        // and then the object is destroyed.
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
        // Copies placed anywhere else, such as the templates under _イベント一覧, do nothing at start.
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);

            ゲームマネジャー._選択中 = true;

            // Freezes all running tweens while the offer is open; _イベント終了 resumes them.
            DOTween.PauseAll();

            // All four rarity branches follow the same pattern and differ only in the replacement
            // events and the name tag used to filter item info.
            if (name == "コモンイベント18")
            {
                // With no card in any of the five rows there is no ally to weaken, so this event
                // replaces itself with another event and is destroyed.
                if (_味方1列目.GetChild(0).childCount == 0 && _味方2列目.GetChild(0).childCount == 0 && _味方3列目.GetChild(0).childCount == 0 && _味方4列目.GetChild(0).childCount == 0 && _味方5列目.GetChild(0).childCount == 0)
                {
                    GameObject g;
                    // Random.Range(0, 2) returns 0 or 1, so each replacement event has an even
                    // chance.
                    if (Random.Range(0, 2) == 0)
                    {
                        g = Instantiate(_イベント一覧.Find("コモンイベント3").gameObject, _ゲーム画面, false);
                    }
                    else
                    {
                        g = Instantiate(_イベント一覧.Find("コモンイベント4").gameObject, _ゲーム画面, false);
                    }
                    // Instantiate adds "(Clone)" to the name; removing it keeps the name equal to
                    // the template's, which name-based code depends on.
                    g.name = g.name.Replace("(Clone)", "");
                    g.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    foreach (Transform t in _アイテム情報一覧)
                    {
                        if (t.name.Contains("コモン"))
                        {
                            _アイテム情報リスト.Add(t);
                        }
                    }
                    // Random.Range excludes its upper bound, so with 4 matching entries the index
                    // is 0 to 3.
                    _アイテム情報 = Instantiate(_アイテム情報リスト[Random.Range(0, _アイテム情報リスト.Count)], _販売アイテム, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (name == "アンコイベント19")
            {
                if (_味方1列目.GetChild(0).childCount == 0 && _味方2列目.GetChild(0).childCount == 0 && _味方3列目.GetChild(0).childCount == 0 && _味方4列目.GetChild(0).childCount == 0 && _味方5列目.GetChild(0).childCount == 0)
                {
                    // Returns 0, 1 or 2, so each of the three replacements has a one-in-three
                    // chance.
                    int rnd = Random.Range(0, 3);

                    GameObject g;
                    if (rnd == 0)
                    {
                        g = Instantiate(_イベント一覧.Find("アンコイベント3").gameObject, _ゲーム画面, false);
                    }
                    else if(rnd == 1)
                    {
                        g = Instantiate(_イベント一覧.Find("アンコイベント4").gameObject, _ゲーム画面, false);
                    }
                    else
                    {
                        g = Instantiate(_イベント一覧.Find("アンコイベント5").gameObject, _ゲーム画面, false);
                    }
                    g.name = g.name.Replace("(Clone)", "");
                    g.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    foreach (Transform t in _アイテム情報一覧)
                    {
                        if (t.name.Contains("アンコ"))
                        {
                            _アイテム情報リスト.Add(t);
                        }
                    }
                    _アイテム情報 = Instantiate(_アイテム情報リスト[Random.Range(0, _アイテム情報リスト.Count)], _販売アイテム, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
            else if (name == "レアイベント17")
            {
                if (_味方1列目.GetChild(0).childCount == 0 && _味方2列目.GetChild(0).childCount == 0 && _味方3列目.GetChild(0).childCount == 0 && _味方4列目.GetChild(0).childCount == 0 && _味方5列目.GetChild(0).childCount == 0)
                {
                    int rnd = Random.Range(0, 3);

                    GameObject g;
                    if (rnd == 0)
                    {
                        g = Instantiate(_イベント一覧.Find("レアイベント3").gameObject, _ゲーム画面, false);
                    }
                    else if(rnd == 1)
                    {
                        g = Instantiate(_イベント一覧.Find("レアイベント4").gameObject, _ゲーム画面, false);
                    }
                    else
                    {
                        g = Instantiate(_イベント一覧.Find("レアイベント5").gameObject, _ゲーム画面, false);
                    }
                    g.name = g.name.Replace("(Clone)", "");
                    g.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    foreach (Transform t in _アイテム情報一覧)
                    {
                        if (t.name.Contains("レア"))
                        {
                            _アイテム情報リスト.Add(t);
                        }
                    }
                    _アイテム情報 = Instantiate(_アイテム情報リスト[Random.Range(0, _アイテム情報リスト.Count)], _販売アイテム, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }

            // This is a separate if rather than an else-if, but the names differ, so at most one
            // branch runs.
            if (name == "レジェンドイベント11")
            {
                if (_味方1列目.GetChild(0).childCount == 0 && _味方2列目.GetChild(0).childCount == 0 && _味方3列目.GetChild(0).childCount == 0 && _味方4列目.GetChild(0).childCount == 0 && _味方5列目.GetChild(0).childCount == 0)
                {
                    GameObject g;
                    if (Random.Range(0, 2) == 0)
                    {
                        g = Instantiate(_イベント一覧.Find("レジェンドイベント3").gameObject, _ゲーム画面, false);
                    }
                    else
                    {
                        g = Instantiate(_イベント一覧.Find("レジェンドイベント4").gameObject, _ゲーム画面, false);
                    }
                    g.name = g.name.Replace("(Clone)", "");
                    g.transform.localPosition = Vector3.zero;
                    Destroy(gameObject);
                }
                else
                {
                    foreach (Transform t in _アイテム情報一覧)
                    {
                        if (t.name.Contains("レジェンド"))
                        {
                            _アイテム情報リスト.Add(t);
                        }
                    }
                    _アイテム情報 = Instantiate(_アイテム情報リスト[Random.Range(0, _アイテム情報リスト.Count)], _販売アイテム, false);
                    _アイテム情報.name = _アイテム情報.name.Replace("(Clone)", "");
                }
            }
        }
    }

    /// <summary>
    /// Accepts the offer: it picks one occupied row at random, sets that row's _味方のパワー to 0, puts
    /// the offered item into the slot and ends the event.
    /// </summary>
    public void _獲得()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);
            _選択終了 = true;
            _販売アイテム.DOScale(2.2f, 0.5f);

            // Start replaces this event when every row is empty, so the offer is only shown while
            // at least one row is occupied.
            List<Transform> リスト = new List<Transform>();

            if (_味方1列目.GetChild(0).childCount > 0)
            {
                リスト.Add(_味方1列目);
            }
            if (_味方2列目.GetChild(0).childCount > 0)
            {
                リスト.Add(_味方2列目);
            }
            if (_味方3列目.GetChild(0).childCount > 0)
            {
                リスト.Add(_味方3列目);
            }
            if (_味方4列目.GetChild(0).childCount > 0)
            {
                リスト.Add(_味方4列目);
            }
            if (_味方5列目.GetChild(0).childCount > 0)
            {
                リスト.Add(_味方5列目);
            }

            // If rows 2 and 4 are occupied, リスト holds those two and Random.Range(0, 2) gives each
            // of them half the chance.
            リスト[Random.Range(0, リスト.Count)].GetComponent<カードプレイ時の処理>()._味方のパワー = 0;

            // The info clone's name, with "(Clone)" removed in Start, is used to find the real
            // item of the same name in _アイテム一覧.
            GameObject g = Instantiate(_アイテム一覧.Find(_アイテム情報.name).gameObject, _アイテムスロット, false);
            g.name = g.name.Replace("(Clone)", "");
            // Placing the new item first puts it ahead of the items already in the slot.
            g.transform.SetAsFirstSibling();

            _イベント終了();
        }
    }

    /// <summary>
    /// Declines the offer and gives the player one coin.
    /// </summary>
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
    /// Hover zoom in and out between 1.25 and 1.15; both stop once a choice is made.
    /// </summary>
    public void _販売アイテムズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _販売アイテム.DOScale(1.25f, 0.05f);
        }
    }

    public void _販売アイテムズームアウト()
    {
        if (!_選択終了)
        {
            _販売アイテム.DOScale(1.15f, 0.05f);
        }
    }
}
