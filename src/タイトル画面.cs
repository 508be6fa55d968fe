/*
 * Runs the title screen and sends the first click to the next screen. If the title is set to be
 * skipped, it starts the BGM shortly after, shows the trial-ended panel when needed, and hides
 * itself. Otherwise the logo fades in over 2 seconds and the button stays disabled until the fade
 * ends. Without the tutorial done, the click leads to language selection. With a load chosen and
 * attempts left, it spends one, saves the count and starts the main game; with none left, it shows
 * the load-failure panel once. In other cases it opens trial panel A or simply closes. When
 * ambient sound is off, the title animation plays and the switch waits 3 seconds; when it is on,
 * the switch happens at once.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class タイトル画面 : MonoBehaviour
{
    // メニューマネジャー
    [SerializeField]
    private メニューマネジャー _メニューマネジャー;

    // ロード不可
    [SerializeField]
    private GameObject _ロード不可;

    // ロゴ
    [SerializeField]
    private Image _ロゴ;

    // カード確認オブジェクト
    [SerializeField]
    private GameObject _カード確認;

    // チュートリアル時ロード画面
    [SerializeField]
    private GameObject _チュートリアル時ロード画面;

    // 言語変更
    [SerializeField]
    private GameObject _言語の選択;

    // 体験版パネル
    [SerializeField]
    private GameObject _体験版パネルA;

    [SerializeField]
    private GameObject _体験版パネルB;

    // タイトルアニメーション
    [SerializeField]
    private Animator _タイトルアニメーション;
    /// <summary>
    /// Delay in seconds between enabling the title animation and switching screens through Invoke.
    /// </summary>
    private float _アニメーション時間 = 3;

    // クリック済み
    private bool _クリック済み = false;

    // Start is called before the first frame update
    void Start()
    {
        // The animator stays off so the title animation plays only once a click enables it.
        _タイトルアニメーション.enabled = false;

        // もしタイトルを表示しない設定なら
        if (メニューマネジャー._タイトル表示しない)
        {
            // BGM再生
            Invoke("_BGM再生", 0.01f);

            // 体験版が終了しているなら
            if (メニューマネジャー._体験版終了)
            {
                // 体験版終了パネルを表示
                _体験版パネルB.SetActive(true);
            }

            // このオブジェクトを非表示
            this.gameObject.SetActive(false);
        }
        // それ以外なら
        else
        {
            // フェード中はクリック禁止
            GetComponent<Button>().enabled = false;
            // The button is re-enabled only in OnComplete, so clicks before the 2-second fade
            // finishes are ignored.
            _ロゴ.DOFade(1, 2f).OnComplete(() =>
            {
                // タイトルをクリック可能にする
                GetComponent<Button>().enabled = true;
            });
        }
    }

    // BGM再生
    void _BGM再生()
    {
        // 環境音設定に応じてサウンド
        if (音量調整._環境音 == false)
        {
            // Sound 5 or 7 is chosen by the ambient-sound setting, the same split used for the
            // click paths below.
            _メニューマネジャー._サウンド呼び出し(5);
        }
        else
        {
            _メニューマネジャー._サウンド呼び出し(7);
        }
    }

    // クリックA
    void _クリックA()
    {
        // _クリックA, _クリックB and _クリックC are called by name through Invoke, so renaming them breaks the
        // delayed paths without any compile error.
        this.gameObject.SetActive(false);
        _言語の選択.SetActive(true);
    }

    // クリックB
    void _クリックB()
    {
        this.gameObject.SetActive(false);
        _体験版パネルA.SetActive(true);
    }

    // クリックC
    void _クリックC()
    {
        this.gameObject.SetActive(false);
        // Hides both the title and the load-failure panel, leaving whatever lies beneath them
        // visible.
        _ロード不可.SetActive(false);
    }

    // タイトル画面をクリックした時
    public void _クリック()
    {
        // The flag is private and never cleared in this class, so only the first click takes
        // effect for this instance, even during the 3-second wait.
        if (_クリック済み == false)
        {
            _クリック済み = true;

            // もしチュートリアルを1回もしていないなら
            if (メニューマネジャー._チュートリアル済み == false)
            {
                // 環境音設定に応じてサウンド
                if (音量調整._環境音 == false)
                {
                    _タイトルアニメーション.enabled = true;
                    _メニューマネジャー._サウンド呼び出し(5);
                    Invoke("_クリックA", _アニメーション時間);
                }
                else
                {
                    _クリックA();
                    _メニューマネジャー._サウンド呼び出し(2);
                    _メニューマネジャー._サウンド呼び出し(7);
                }
            }
            // それ以外なら
            else
            {
                _カード確認.SetActive(false);

                // もしロードが選択されていて,ロード可能回数が1以上ならロード
                if (セーブとロードの処理._ロードする == true && メニューマネジャー._ロード可能回数 >= 1)
                {
                    メニューマネジャー._ロード可能回数--;
                    // The lowered count is written with ES3 before leaving for the main game, so
                    // the spent load stays spent after a restart.
                    ES3.Save("ロード可能回数", メニューマネジャー._ロード可能回数);

                    _メニューマネジャー._メインゲームへ();
                }
                // それ以外かつロードが選択されていてロード不可パネルが表示されていないならロード不可パネル
                else if (セーブとロードの処理._ロードする == true && メニューマネジャー._ロード可能回数 <= 0 && ロード不可._ロード不可パネル表示済み == false)
                {
                    // 体験版終了パネルを表示
                    if (メニューマネジャー._体験版)
                    {
                        // In the trial version the trial-ended panel opens alongside the
                        // load-failure panel.
                        _体験版パネルB.SetActive(true);
                    }

                    this.gameObject.SetActive(false);
                    // The load-failure path has no delay or animation, regardless of the
                    // ambient-sound setting.
                    _ロード不可.SetActive(true);
                }
                // それ以外なら
                else
                {
                    // もし体験版なら
                    if (メニューマネジャー._体験版)
                    {
                        // 環境音設定に応じてサウンド
                        if (音量調整._環境音 == false)
                        {
                            _タイトルアニメーション.enabled = true;
                            _メニューマネジャー._サウンド呼び出し(5);
                            Invoke("_クリックB", _アニメーション時間);
                        }
                        else
                        {
                            _クリックB();
                            _メニューマネジャー._サウンド呼び出し(2);
                            _メニューマネジャー._サウンド呼び出し(7);
                        }
                    }
                    // 体験版以外なら
                    else
                    {
                        // 環境音設定に応じてサウンド
                        if (音量調整._環境音 == false)
                        {
                            _タイトルアニメーション.enabled = true;
                            _メニューマネジャー._サウンド呼び出し(5);
                            Invoke("_クリックC", _アニメーション時間);
                        }
                        else
                        {
                            _クリックC();
                            _メニューマネジャー._サウンド呼び出し(2);
                            _メニューマネジャー._サウンド呼び出し(7);
                        }
                    }
                }
            }
        }
    }
}
