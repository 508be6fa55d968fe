/*
 * Drives a click-through tutorial whose position is the static counter _進行度, reset to 0 in Awake
 * along with the tutorial flag. Each frame, Update fills empty reserve slots with cards cloned
 * from the card list for the current step and fades them in. _クリック advances the tutorial. It fades
 * out the current dialogue, then opens a mission with its arrow and enables a card, hands control
 * back to the game manager, ends the tutorial, or fades in the next dialogue and increments the
 * counter. Ending saves a completed flag with ES3 and loads the menu scene asynchronously.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;

public class チュートリアルマネジャー : MonoBehaviour
{
    /// <summary>
    /// Hidden while dialogue tweens run and re-shown once the next dialogue can be clicked.
    /// </summary>
    public GameObject _クリック用パネル;
    [SerializeField] GameObject _ロード中パネル;
    /// <summary>
    /// Reserve slots that Update fills; a slot counts as filled once it has any child.
    /// </summary>
    [SerializeField] Transform _控え場所0;
    [SerializeField] Transform _控え場所1;
    [SerializeField] Transform _控え場所2;
    [SerializeField] Transform _控え場所3;
    [SerializeField] Transform _控え場所4;
    [SerializeField] Transform _交代場所;
    [SerializeField] Transform _交代可能パネル;

    [SerializeField] Transform _カード一覧;

    [SerializeField] ゲームマネジャー _ゲームマネジャー;

    /// <summary>
    /// Dialogues are indexed by step number, including index 38 reached by the jump from step 18;
    /// missions and arrows use fixed indices chosen per step in _クリック.
    /// </summary>
    public List<GameObject> _セリフリスト = new List<GameObject>();
    public List<GameObject> _ミッションリスト = new List<GameObject>();
    public List<GameObject> _矢印リスト = new List<GameObject>();
    /// <summary>
    /// Static, so the flag and the step counter can be read without a reference to this component.
    /// </summary>
    public static bool _チュートリアル中;
    public static int _進行度;
    private AsyncOperation async;
    /// <summary>
    /// Statics outlive scene loads, so both values are reset whenever the tutorial scene starts.
    /// </summary>
    void Awake()
    {
        _チュートリアル中 = true;
        _進行度 = 0;
    }
    private void Update()
    {
        // The childCount checks stop a new clone on every frame: once a card sits in the slot, the
        // branch no longer fires.
        if (_進行度 == 4 && _控え場所0.childCount == 0)
        {
            // Find needs a child of the card list named exactly "コモン-カメ仙人"; Replace strips Unity's
            // "(Clone)" suffix so the copy keeps the prefab's name.
            GameObject _カメ仙人 = Instantiate(_カード一覧.Find("コモン-カメ仙人").gameObject, _控え場所0);
            _カメ仙人.name = _カメ仙人.name.Replace("(Clone)", "");
            // The card starts invisible and fades to full opacity over 0.35 seconds.
            _カメ仙人.transform.GetComponent<CanvasGroup>().alpha = 0;

            Sequence s = DOTween.Sequence();
            s.Play()
                .Append(_カメ仙人.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
        }
        else if (_進行度 == 10 && _控え場所2.childCount == 0)
        {
            GameObject _コミュ障 = Instantiate(_カード一覧.Find("コモン-コミュ障").gameObject, _控え場所2);
            _コミュ障.name = _コミュ障.name.Replace("(Clone)", "");
            _コミュ障.transform.GetComponent<CanvasGroup>().alpha = 0;

            Sequence s = DOTween.Sequence();
            s.Play()
                .Append(_コミュ障.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
        }
        else if (_進行度 == 12 && _控え場所3.childCount == 0)
        {
            GameObject _ドンビキガエル = Instantiate(_カード一覧.Find("コモン-ドンビキガエル").gameObject, _控え場所3);
            _ドンビキガエル.name = _ドンビキガエル.name.Replace("(Clone)", "");
            _ドンビキガエル.transform.GetComponent<CanvasGroup>().alpha = 0;

            Sequence s = DOTween.Sequence();
            s.Play()
                .Append(_ドンビキガエル.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
        }
        else if (_進行度 == 14 && _控え場所2.childCount == 0)
        {
            GameObject _ナルシスト = Instantiate(_カード一覧.Find("コモン-ナルシスト").gameObject, _控え場所2);
            _ナルシスト.name = _ナルシスト.name.Replace("(Clone)", "");
            _ナルシスト.transform.GetComponent<CanvasGroup>().alpha = 0;

            Sequence s = DOTween.Sequence();
            s.Play()
                .Append(_ナルシスト.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
        }
        else if (_進行度 == 42)
        {
            if (_控え場所1.childCount == 0)
            {
                GameObject _モグリ = Instantiate(_カード一覧.Find("コモン-モグリ").gameObject, _控え場所1);
                _モグリ.name = _モグリ.name.Replace("(Clone)", "");
                _モグリ.transform.GetComponent<CanvasGroup>().alpha = 0;

                Sequence s = DOTween.Sequence();
                s.Play()
                    .Append(_モグリ.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            }
            else if (_控え場所0.childCount == 0)
            {
                GameObject _トラエモン = Instantiate(_カード一覧.Find("コモン-トラエモン").gameObject, _控え場所0);
                _トラエモン.name = _トラエモン.name.Replace("(Clone)", "");
                _トラエモン.transform.GetComponent<CanvasGroup>().alpha = 0;

                Sequence s = DOTween.Sequence();
                s.Play()
                    .Append(_トラエモン.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            }
            else if (_控え場所3.childCount == 0)
            {
                GameObject _にわか = Instantiate(_カード一覧.Find("コモン-にわか").gameObject, _控え場所3);
                _にわか.name = _にわか.name.Replace("(Clone)", "");
                _にわか.transform.GetComponent<CanvasGroup>().alpha = 0;

                Sequence s = DOTween.Sequence();
                s.Play()
                    .Append(_にわか.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
            }
        }
        else if (_控え場所4.childCount == 0)
        {
            GameObject _トラエモン = Instantiate(_カード一覧.Find("コモン-モグリ").gameObject, _控え場所4);
            _トラエモン.name = _トラエモン.name.Replace("(Clone)", "");
            _トラエモン.transform.GetComponent<CanvasGroup>().alpha = 0;

            Sequence s = DOTween.Sequence();
            s.Play()
                .Append(_トラエモン.transform.GetComponent<CanvasGroup>().DOFade(1, 0.35f));
        }
    }
    /// <summary>
    /// The menu flags are set before the save so the stored "チュートリアル済み" value is true.
    /// </summary>
    public void _チュートリアル終了()
    {
        _ゲームマネジャー._サウンド呼び出し(7);
        _チュートリアル中 = false;
        メニューマネジャー._チュートリアル済み = true;
        メニューマネジャー._タイトル表示しない = true;
        ES3.Save<bool>("チュートリアル済み", メニューマネジャー._チュートリアル済み);
        StartCoroutine(_メニューへ());
    }
    /// <summary>
    /// Shows the loading panel, then yields once per frame until the menu scene finishes loading.
    /// </summary>
    IEnumerator _メニューへ()
    {
        _ロード中パネル.SetActive(true);
        async = SceneManager.LoadSceneAsync("メニュー");

        while (!async.isDone)
        {
            yield return null;
        }
    }
    public void _クリック()
    {
        Debug.Log(_進行度);
        // _処理中 is set at once so clicks during the fades are ignored. Most branches clear it in
        // their last callback; 29 and 30 leave it set for the game manager, and 37 leaves it set
        // while the scene loads.
        if (ゲームマネジャー._処理中 == false)
        {
            ゲームマネジャー._処理中 = true;
            // Step 37 skips this sound because ending the tutorial plays sound 7 instead.
            if (_進行度 != 37)
            {
                _ゲームマネジャー._サウンド呼び出し(5);
            }
            Sequence s = DOTween.Sequence();
            s.Play();
            // Mission steps (4, 10, 12, 14, 22, 42) fade the dialogue out over 0.5s and hand
            // control to the player without advancing the counter. The callback indexes the
            // dialogue by the counter's value when it runs. At step 4, mission 0 and arrow 0 are
            // shown and the controller of the card in slot 0 is enabled; Update cloned that card
            // for step 4.
            if (_進行度 == 4)
            {
                s.Append(_セリフリスト[_進行度].transform.GetComponent<CanvasGroup>().DOFade(0, 0.5f))
                .AppendCallback(() =>
                {
                    _セリフリスト[_進行度].SetActive(false);
                    _クリック用パネル.SetActive(false);
                    ゲームマネジャー._処理中 = false;
                    _ミッションリスト[0].SetActive(true);
                    _ミッションリスト[0].transform.GetComponent<CanvasGroup>().alpha = 1;
                    _矢印リスト[0].SetActive(true);
                    _控え場所0.GetChild(0).GetComponent<カードコントローラー>().enabled = true;
                });
            }
            else if (_進行度 == 10)
            {
                s.Append(_セリフリスト[_進行度].transform.GetComponent<CanvasGroup>().DOFade(0, 0.5f))
                .AppendCallback(() =>
                {
                    _セリフリスト[_進行度].SetActive(false);
                    _クリック用パネル.SetActive(false);
                    ゲームマネジャー._処理中 = false;
                    _ミッションリスト[1].SetActive(true);
                    _ミッションリスト[1].transform.GetComponent<CanvasGroup>().alpha = 1;
                    _矢印リスト[1].SetActive(true);
                    _控え場所2.GetChild(0).GetComponent<カードコントローラー>().enabled = true;
                });
            }
            else if (_進行度 == 12)
            {
                s.Append(_セリフリスト[_進行度].transform.GetComponent<CanvasGroup>().DOFade(0, 0.5f))
                .AppendCallback(() =>
                {
                    _セリフリスト[_進行度].SetActive(false);
                    _クリック用パネル.SetActive(false);
                    ゲームマネジャー._処理中 = false;
                    _ミッションリスト[2].SetActive(true);
                    _ミッションリスト[2].transform.GetComponent<CanvasGroup>().alpha = 1;
                    _矢印リスト[2].SetActive(true);
                    _控え場所3.GetChild(0).GetComponent<カードコントローラー>().enabled = true;
                });
            }
            else if (_進行度 == 14)
            {
                s.Append(_セリフリスト[_進行度].transform.GetComponent<CanvasGroup>().DOFade(0, 0.5f))
                .AppendCallback(() =>
                {
                    _セリフリスト[_進行度].SetActive(false);
                    _クリック用パネル.SetActive(false);
                    ゲームマネジャー._処理中 = false;
                    _ミッションリスト[3].SetActive(true);
                    _ミッションリスト[3].transform.GetComponent<CanvasGroup>().alpha = 1;
                    _矢印リスト[3].SetActive(true);
                    // Step 14 uses slot 2 again, which Update refills at step 14 with "コモン-ナルシスト".
                    _控え場所2.GetChild(0).GetComponent<カードコントローラー>().enabled = true;
                });
            }
            else if (_進行度 == 42)
            {
                s.Append(_セリフリスト[_進行度].transform.GetComponent<CanvasGroup>().DOFade(0, 0.5f))
                .AppendCallback(() =>
                {
                    // Arrow 4, which the generic branch shows after steps above 37, is hidden here
                    // and replaced by arrow 8; the card enabled is in slot 1, the first slot
                    // Update fills at step 42.
                    _矢印リスト[4].SetActive(false);
                    _セリフリスト[_進行度].SetActive(false);
                    _クリック用パネル.SetActive(false);
                    ゲームマネジャー._処理中 = false;
                    _ミッションリスト[4].SetActive(true);
                    _ミッションリスト[4].transform.GetComponent<CanvasGroup>().alpha = 1;
                    _矢印リスト[8].SetActive(true);
                    _控え場所1.GetChild(0).GetComponent<カードコントローラー>().enabled = true;
                });
            }
            else if (_進行度 == 22)
            {
                s.Append(_セリフリスト[_進行度].transform.GetComponent<CanvasGroup>().DOFade(0, 0.5f))
                .AppendCallback(() =>
                {
                    _セリフリスト[_進行度].SetActive(false);
                    _クリック用パネル.SetActive(false);
                    ゲームマネジャー._処理中 = false;
                    _ミッションリスト[7].SetActive(true);
                    _ミッションリスト[7].transform.GetComponent<CanvasGroup>().alpha = 1;
                    _矢印リスト[11].SetActive(true);
                    _控え場所4.GetChild(0).GetComponent<カードコントローラー>().enabled = true;
                    // Step 22 also enables the カードの交代 component on _交代場所 and sets _交代可能パネル's scale
                    // to 1.
                    _交代場所.GetComponent<カードの交代>().enabled = true;
                    _交代可能パネル.localScale = new Vector3(1, 1, 1);
                });
            }
            else if (_進行度 == 27)
            {
                s.Append(_セリフリスト[_進行度].transform.GetComponent<CanvasGroup>().DOFade(0, 0.5f))
                .AppendCallback(() =>
                {
                    _セリフリスト[_進行度].SetActive(false);
                    _クリック用パネル.SetActive(false);
                    ゲームマネジャー._処理中 = false;
                    // Step 27 shows mission 8 and arrow 12 but enables no card.
                    _ミッションリスト[8].SetActive(true);
                    _ミッションリスト[8].transform.GetComponent<CanvasGroup>().alpha = 1;
                    _矢印リスト[12].SetActive(true);
                });
            }
            else if (_進行度 == 29)
            {
                s.Append(_セリフリスト[_進行度].transform.GetComponent<CanvasGroup>().DOFade(0, 0.5f))
                .AppendCallback(() =>
                {
                    _セリフリスト[_進行度].SetActive(false);
                    _クリック用パネル.SetActive(false);
                    // Steps 29 and 30 keep _処理中 set and resume the game manager's coroutine.
                    ゲームマネジャー._処理中 = true;
                    _ゲームマネジャー._コルーチン再開();
                });
            }
            else if (_進行度 == 30)
            {
                s.Append(_セリフリスト[_進行度].transform.GetComponent<CanvasGroup>().DOFade(0, 0.5f))
                .AppendCallback(() =>
                {
                    _セリフリスト[_進行度].SetActive(false);
                    _クリック用パネル.SetActive(false);
                    ゲームマネジャー._処理中 = true;
                    _ゲームマネジャー._コルーチン再開();
                });
            }
            else if (_進行度 == 37)
            {
                _チュートリアル終了();
            }
            else
            {
                // Generic step: the panel is hidden before the fade so no second click lands
                // mid-sequence.
                _クリック用パネル.SetActive(false);
                s.Append(_セリフリスト[_進行度].transform.GetComponent<CanvasGroup>().DOFade(0, 0.5f))
            .AppendCallback(() =>
            {
                // Step 18 jumps: dialogue 38 is shown instead of 19, and arrow 15 replaces arrow
                // 14.
                if (_進行度 == 18)
                {
                    _セリフリスト[18].SetActive(false);
                    _セリフリスト[38].SetActive(true);
                    _セリフリスト[38].transform.GetComponent<CanvasGroup>().alpha = 0;
                    _矢印リスト[15].SetActive(true);
                    _矢印リスト[14].SetActive(false);
                }
                else
                {
                    _セリフリスト[_進行度].SetActive(false);
                    _セリフリスト[_進行度 + 1].SetActive(true);
                    _セリフリスト[_進行度 + 1].transform.GetComponent<CanvasGroup>().alpha = 0;

                    // Arrow checks use the counter before it is incremented. For example, at step
                    // 17 arrow 14 is shown together with dialogue 18.
                    if (_進行度 == 6 || _進行度 == 7)
                    {
                        _矢印リスト[6].SetActive(true);
                    }
                    else if (_進行度 == 8)
                    {
                        _矢印リスト[6].SetActive(false);
                    }
                    // Arrow 4 stays visible only after steps 16 and 17 and after steps above 37;
                    // every other step hides it.
                    if (_進行度 == 16 || _進行度 == 17 || _進行度 > 37)
                    {
                        _矢印リスト[4].SetActive(true);
                    }
                    else
                    {
                        _矢印リスト[4].SetActive(false);
                    }
                    if (_進行度 == 22 || _進行度 == 23 || _進行度 == 24 || _進行度 == 27)
                    {
                        _矢印リスト[6].SetActive(true);
                        _矢印リスト[7].SetActive(true);
                    }
                    else if (_進行度 == 25 || _進行度 == 28)
                    {
                        _矢印リスト[6].SetActive(false);
                        _矢印リスト[7].SetActive(false);
                    }
                    // Arrows 5, 14 and 16 each appear after one step only (31, 17 and 38) and are
                    // hidden after all others.
                    if (_進行度 == 31)
                    {
                        _矢印リスト[5].SetActive(true);
                    }
                    else
                    {
                        _矢印リスト[5].SetActive(false);
                    }
                    if (_進行度 == 17)
                    {
                        _矢印リスト[14].SetActive(true);
                    }
                    else
                    {
                        _矢印リスト[14].SetActive(false);
                    }
                    if (_進行度 == 38)
                    {
                        _矢印リスト[16].SetActive(true);
                        _矢印リスト[15].SetActive(false);
                    }
                    else
                    {
                        _矢印リスト[16].SetActive(false);
                    }
                }

            });
                // These fade targets are chosen at click time, while the callbacks above read the
                // counter when they run. Step 18 fades in dialogue 38; any other step fades in the
                // next index.
                if (_進行度 == 18)
                {
                    s.Append(_セリフリスト[38].transform.GetComponent<CanvasGroup>().DOFade(1, 0.5f));
                }
                else
                {
                    s.Append(_セリフリスト[_進行度 + 1].transform.GetComponent<CanvasGroup>().DOFade(1, 0.5f));
                }
                // The counter changes only after the new dialogue is fully visible, roughly 1s
                // after the click. For example, a click at step 5 fades out dialogue 5, fades in
                // 6, then sets the counter to 6 and reopens the panel.
                s.AppendCallback(() =>
            {
                if (_進行度 == 18)
                {
                    _進行度 = 38;
                }
                else
                {
                    _進行度++;
                }
                _クリック用パネル.SetActive(true);
                ゲームマネジャー._処理中 = false;
            });
            }

        }


    }
}
