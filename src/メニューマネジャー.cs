/*
 * Drives the menu scene: Awake applies frame-rate and build switches, Start runs _メニュー画面の処理 when
 * the active scene is named メニュー, and that method rebuilds the leader, mode, unlock-panel and
 * hard-clear displays from the static progress fields. The static fields hold progress shared
 * across scenes and instances, and other classes read and write them too. Button handlers switch
 * panels, store the chosen leader or mode and play sounds by child index of _サウンド, while _処理中
 * silences those sounds whenever code rather than the player makes a selection. Leaving for the
 * main game or tutorial loads the scene asynchronously behind a loading screen, with _クリック済み
 * limiting the click sound, and for the tutorial the load itself, to the first click.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class メニューマネジャー : MonoBehaviour
{ 
    /// <summary>
    /// Inspector switch; when ticked, Awake puts the session into the trial state and the true-mode
    /// switch below is then ignored.
    /// </summary>
    [SerializeField] bool _体験版チェック;
    /// <summary>
    /// Inspector switch that unlocks true mode in Awake, but only when the trial switch is off.
    /// </summary>
    [SerializeField] bool _トゥルーモード解放;


    //セーブするデータたち
    public static string _現在の言語;

    /// <summary>
    /// Compared by exact string in menu processing, Update and the mode selectors; any other value,
    /// null included, matches no branch.
    /// </summary>
    public static string _プレイモード; //「ノーマル」か「トゥルー」か「ハード」かを示す
    /// <summary>
    /// Read as 0 to 4 by menu processing; any other value selects no leader there.
    /// </summary>
    public static int _使用リーダー;    //使用リーダーの番号
    public static int _進行度;          //進行度

    //クリア回数
    public static int _ノーマルモードクリア数;
    public static int _トゥルーモードクリア数;
    public static int _ハードモードクリア数;

    /// <summary>
    /// Starts at 5, and the only method here that changes it is the test method below, which has no
    /// upper bound.
    /// </summary>
    public static int _ロード可能回数 = 5; 
    
    //アリゲイツ解禁状態
    public static bool _アリゲイツ解禁;
    public static bool _アリゲイツ解禁パネル表示済み;

    //マスターQ解禁状態
    public static bool _マスターQ解禁;
    public static bool _マスターQ解禁パネル表示済み;

    //トゥルーモード解禁状態
    public static bool _トゥルーモード解禁;
    public static bool _トゥルーモード解禁パネル表示済み;

    //ハードモード解禁状態
    public static bool _ハードモード解禁;
    public static bool _ハードモード解禁パネル表示済み;

    //それぞれのリーダーでクリアしたか
    public static bool _ジャスティンでクリア済み;
    public static bool _チェンチーラでクリア済み;
    public static bool _ウォルターでクリア済み;
    public static bool _アリゲイツでクリア済み;

    public static bool _タイトル表示しない;

    public static bool _体験版終了;

    //それぞれのリーダーでハードモードをクリアしたか
    public static bool _ジャスティンでハードモードクリア済み;
    public static bool _チェンチーラでハードモードクリア済み;
    public static bool _ウォルターでハードモードクリア済み;
    public static bool _アリゲイツでハードモードクリア済み;
    public static bool _マスターQでハードモードクリア済み;

    //市長イベントを見たか
    public static bool _完全クリア;
    //完全クリアの祝辞パネルを表示した
    public static bool _祝辞パネル表示済み;

    //チュートリアルをもうやった
    public static bool _チュートリアル済み;
    public bool _チュートリアル完了;//インスペクターで確認用

    /// <summary>
    /// Static trial flag; while true, menu processing hides the _チェンチーラ and _ウォルター objects.
    /// </summary>
    public static bool _体験版;

    public static bool _最終ターンパネル表示済み;

    //カードのレベルアップ解除解禁パネル表示済み
    public static bool _カードのレベルアップ解除解禁パネル表示済み;

    //ゲームオブジェクトいろいろ
    [SerializeField] GameObject _メニュー画面;
    [SerializeField] GameObject _カード確認;
    [SerializeField] GameObject _オプション;
    [SerializeField] GameObject _カードのレベルアップ;
    [SerializeField] GameObject _アリゲイツ解禁パネル;
    [SerializeField] GameObject _マスターQ解禁パネル;
    [SerializeField] GameObject _トゥルーモード解禁パネル;

    [SerializeField] GameObject _ハードモード解禁パネル;

    //よく考えたらこれだけやとレベルアップ解除アンロックした場合レベルアップが一回も起こってない状態で解除ボタンを押したら
    //解除パネルが出続けるので
    [SerializeField] GameObject _カードのレベルアップ解除解禁パネル;

    //完全クリアで表示が出ます
    [SerializeField] GameObject _祝辞パネル;

    //トゥルーモード解禁で表示が出ます
    [SerializeField] GameObject _市長イベントパネル;

    /// <summary>
    /// Shown and hidden through alpha and raycast blocking rather than by activating the object.
    /// </summary>
    [SerializeField] CanvasGroup _ロード画面;

    //いろんな部分のテキストとかの処理
    [SerializeField] GameObject _チェンチーラ;
    [SerializeField] GameObject _ウォルター;
    [SerializeField] GameObject _アリゲイツ;
    [SerializeField] GameObject _マスターQ;

    [SerializeField] GameObject _トゥルーモード;
    [SerializeField] GameObject _ハードモード;
    [SerializeField] GameObject _スキル辞典;

    //リーダー未選択時画像
    [SerializeField] Image _ジャスティン未選択時画像;
    [SerializeField] Image _チェンチーラ未選択時画像;
    [SerializeField] Image _ウォルター未選択時画像;
    [SerializeField] Image _アリゲイツ未選択時画像;
    [SerializeField] Image _マスターQ未選択時画像;

    //リーダーテキスト
    [SerializeField] Text _ジャスティンテキスト;
    [SerializeField] Text _チェンチーラテキスト;
    [SerializeField] Text _ウォルターテキスト;
    [SerializeField] Text _アリゲイツテキスト;
    [SerializeField] Text _マスターQテキスト;

    //リーダー説明文
    [SerializeField] Text _ジャスティン説明テキスト;
    [SerializeField] Text _チェンチーラ説明テキスト;
    [SerializeField] Text _ウォルター説明テキスト;
    [SerializeField] Text _アリゲイツ説明テキスト;
    [SerializeField] Text _マスターQ説明テキスト;

    //ノーマル、トゥルー、ハード　の　選択されている（非選択）、テキスト
    [SerializeField] Text _ノーマル選択テキスト;
    [SerializeField] Text _トゥルー選択テキスト;
    [SerializeField] Text _ハード選択テキスト;

    [SerializeField] Text _ノーマル未選択テキスト;
    [SerializeField] Text _トゥルー未選択テキスト;
    [SerializeField] Text _ハード未選択テキスト;

    //ノーマル、トゥルー、ハード　の　説明テキスト
    [SerializeField] Text _ノーマル説明テキスト;
    [SerializeField] Text _トゥルー説明テキスト;
    [SerializeField] Text _ハード説明テキスト;

    //クリアした回数表示部分
    [SerializeField] Text _今までクリアした回数テキスト;
    /// <summary>
    /// Shows the levelled-card count out of 104, taken either from the static counter or from a
    /// count over the card view.
    /// </summary>
    [SerializeField] Text _レベルアップ済カード数テキスト;

    //カードのグレードスクリプト取る用
    [SerializeField] カードのグレード _カードのグレード;

    //セーブスクリプト
    [SerializeField] メニューのセーブとロードの処理 _メニューのセーブとロードの処理;

    //サウンド取得用
    [SerializeField] Transform _サウンド;

    [SerializeField] GameObject _チュートリアル時ロード画面;

    //ハードモードでクリア済みの表示画像
    [SerializeField] Image _ジャスティンクリア;
    [SerializeField] Image _チェンチーラクリア;
    [SerializeField] Image _ウォルタークリア;
    [SerializeField] Image _アリゲイツクリア;
    [SerializeField] Image _マスターQクリア;

    /// <summary>
    /// Each child must have a child named レベル carrying an Image; that image being enabled marks a
    /// levelled card.
    /// </summary>
    [SerializeField] Transform _カードビュー;

    /// <summary>
    /// True while code rather than the player is making selections; the selectors and screen
    /// switchers play no sound then. Public because レベルアップ演出 sets it too.
    /// </summary>
    public bool _処理中;

    /// <summary>
    /// Never reset in this class, so after the first click it stays true while this object lives.
    /// </summary>
    bool _クリック済み;

    void Awake()
    {
        // vSync is turned off because Unity ignores targetFrameRate while vSyncCount is non-zero.
        QualitySettings.vSyncCount = 0;

        Application.targetFrameRate = 60;

        //体験版チェックが入ってたら体験版入る
        if (_体験版チェック)
        {
            _体験版 = true;
        }
        //トゥルーモードを解放
        else if (_トゥルーモード解放)
        {
            _トゥルーモード解禁 = true;
        }

        

    }

    // Start is called before the first frame update
    void Start()
    {
        // Set before menu processing so the initial leader and mode selections it makes are
        // silent.
        _処理中 = true;

        //シーンがメニューならメニュー画面用の処理
        if (SceneManager.GetActiveScene().name == "メニュー")
        {
            _メニュー画面の処理();
        }

        //まだプレイモードが決まってない時は
        //ノーマルモードにしておく
        if (_プレイモード == null)
        {
            // Null only before any mode has been chosen or loaded; this default is assigned after
            // menu processing has already run.
            _プレイモード = "ノーマル";
        }

        _処理中 = false;
    }

    //サウンド呼び出しのメソッド
    //音の番号だけ入力すれば数値入力しなくてすむ
    public void _サウンド呼び出し(int _サウンド番号)
    {
        // The number is a child index under _サウンド; that child must carry an AudioSource and the
        // index must be in range. This class uses 1 for selections and 2 for screen changes, and
        // レベルアップ演出 uses 3.
        _サウンド.GetChild(_サウンド番号).GetComponent<AudioSource>().Play();
    }

    public void _サウンド一時停止(int _サウンド番号)
    {
        _サウンド.GetChild(_サウンド番号).GetComponent<AudioSource>().Pause();
    }

    //メニュー画面の処理
    public void _メニュー画面の処理()
    {
        //体験版を解除してるなら、チェンチーラとウォルターを表示
        if (!_体験版)
        {
            // Visibility is set in both directions here so that repeated calls, from Start,
            // _メニュー画面を表示 and レベルアップ演出, always reflect the current static flags.
            _チェンチーラ.SetActive(true);
            _ウォルター.SetActive(true);

        }//体験版を解除してないならチェンチーラとウォルターを非表示
        else
        {
            _チェンチーラ.SetActive(false);
            _ウォルター.SetActive(false);
        }

        //アリゲイツが解禁されてるなら
        if (_アリゲイツ解禁)
        {
            _アリゲイツ.SetActive(true);
        }//されていないなら非表示
        else
        {
            _アリゲイツ.SetActive(false);
        }

        //マスターQが解禁されてるなら
        if (_マスターQ解禁)
        {
            _マスターQ.SetActive(true);
        }//されていないなら非表示
        else
        {
            _マスターQ.SetActive(false);
        }

        //トゥルーモードが解禁されてるなら
        //トゥルーのテキストを表示 
        if (_トゥルーモード解禁)
        {
            // Locked modes show ??? and get their Button component disabled instead of being
            // hidden, so the entry stays visible but cannot be clicked.
            _トゥルー選択テキスト.text = "TRUE";
            _トゥルー未選択テキスト.text = "TRUE";

            _トゥルーモード.GetComponent<Button>().enabled = true;
        }//されていないなら非表示
        else
        {
            _トゥルー選択テキスト.text = "???";
            _トゥルー未選択テキスト.text = "???";

            _トゥルーモード.GetComponent<Button>().enabled = false;
        }


        //ハードモードが解禁されてるなら
        //ハードのテキストを表示 
        if (_ハードモード解禁)
        {
            _ハード選択テキスト.text = "HARD";
            _ハード未選択テキスト.text = "HARD";

            _ハードモード.GetComponent<Button>().enabled = true;
        }//されていないなら非表示
        else
        {
            _ハード選択テキスト.text = "???";
            _ハード未選択テキスト.text = "???";

            _ハードモード.GetComponent<Button>().enabled = false;
        }

        // Re-applies the stored mode and then the stored leader through the public selectors;
        // callers keep _処理中 true here so no selection sound plays.
        if (_プレイモード == "ノーマル")
        {
            _ノーマルを選択();
        }
        else if (_プレイモード == "トゥルー")
        {
            _トゥルーを選択();
        }
        else if (_プレイモード == "ハード")
        {
            _ハードを選択();
        }

        if (_使用リーダー == 0)
        {
            _ジャスティンを選択();
        }
        else if (_使用リーダー == 1)
        {
            _チェンチーラを選択();
        }
        else if (_使用リーダー == 2)
        {
            _ウォルターを選択();
        }
        else if (_使用リーダー == 3)
        {
            _アリゲイツを選択();
        }
        else if (_使用リーダー == 4)
        {
            _マスターQを選択();
        }

        //カードのレベルアップ回数が残っていればカードのレベルアップを表示
        if (_カードのレベルアップ.GetComponent<カードのレベルアップ>()._残りレベルアップ回数 > 0 && カードのグレード._レベルアップしたカード数 < 104 
            && !カードのグレード._全カードレベルアップテスト)
        {
            // Requires at least one level-up left, fewer than 104 levelled cards and the all-card
            // test flag off; for example 2 left with 50 levelled opens the level-up screen and
            // hides the menu.
            _カードのレベルアップを表示();
        }

        //アリゲイツ解禁かつ解禁パネル未表示だったら
        if (_アリゲイツ解禁 && !(_アリゲイツ解禁パネル表示済み))
        {
            _アリゲイツ解禁パネル.SetActive(true);
        }

        //マスターQ解禁かつ解禁パネル未表示だったら
        if (_マスターQ解禁 && !(_マスターQ解禁パネル表示済み))
        {
            //パネル表示済みにする処理
            _マスターQ解禁パネル表示済み = true;

            // The shown flag is set before the panel opens, so the panel appears only on the first
            // pass after the unlock.
            _マスターQ解禁パネル.SetActive(true);
        }

        //トゥルーモード解禁かつ解禁パネル未表示だったら
        if (_トゥルーモード解禁 && !(_トゥルーモード解禁パネル表示済み))
        {
            //パネル表示済みにする処理
            _トゥルーモード解禁パネル表示済み = true;

            // Unlocking true mode opens the _市長イベントパネル, not _トゥルーモード解禁パネル.
            _市長イベントパネル.SetActive(true);
        }

        //ハードモード解禁かつ解禁パネル未表示だったら
        if (_ハードモード解禁 && !(_ハードモード解禁パネル表示済み))
        {
            //パネル表示済みにする処理
            _ハードモード解禁パネル表示済み = true;

            _ハードモード解禁パネル.SetActive(true);
        }

        //完全クリアかつ祝辞パネル未表示だったら
        if (_完全クリア && !_祝辞パネル表示済み)
        {
            // Same once-only pattern: the flag is set first so the panel opens a single time.
            _祝辞パネル表示済み = true;
            _祝辞パネル.SetActive(true);
        }

        //レベルアップは104で止まる
        //よって、レベルアップ解除解禁パネルを表示
        if (カードのグレード._レベルアップしたカード数 == 104 && !(_カードのレベルアップ解除解禁パネル表示済み))
        {
            // Opens only at exactly 104 levelled cards while the shown flag is false; this method
            // never sets that flag, and _メニュー画面を表示 hides the panel again.
            _カードのレベルアップ解除解禁パネル.SetActive(true);
        }



        //ハードでクリア済み表示の処理
        if (_ジャスティンでハードモードクリア済み)
        {
            // Each hard-clear badge is toggled through the Image's enabled state, so its
            // GameObject stays active.
            _ジャスティンクリア.enabled = true;
        }//してないなら非表示
        else
        {
            _ジャスティンクリア.enabled = false;
        }

        //チェンチーラ
        if (_チェンチーラでハードモードクリア済み)
        {
            _チェンチーラクリア.enabled = true;
        }//してないなら非表示
        else
        {
            _チェンチーラクリア.enabled = false;
        }

        //ウォルター
        if (_ウォルターでハードモードクリア済み)
        {
            _ウォルタークリア.enabled = true;
        }//してないなら非表示
        else
        {
            _ウォルタークリア.enabled = false;
        }

        //アリゲイツ
        if (_アリゲイツでハードモードクリア済み)
        {
            _アリゲイツクリア.enabled = true;
        }//してないなら非表示
        else
        {
            _アリゲイツクリア.enabled = false;
        }

        //マスターQ
        if (_マスターQでハードモードクリア済み)
        {
            _マスターQクリア.enabled = true;
        }//してないなら非表示
        else
        {
            _マスターQクリア.enabled = false;
        }

        //カード確認に「レベルアップしたカード数示してくださいってことで作った処理」
        if (カードのグレード._レベルアップしたカード数 < 104)
        {

            // Below 104 the static counter is shown directly, for example 37 gives 37/104.
            _レベルアップ済カード数テキスト.text = カードのグレード._レベルアップしたカード数.ToString() + "/104";

            Debug.Log("んあ");
        }
        else
        {
            // At 104 the count is taken from the card view instead, after a 0.05 second delay;
            // Invoke finds the method by its name string, so renaming the method breaks this call.
            Invoke("_レベルアップしてないカードを調べる", 0.05f);
        }
    }

    void _レベルアップしてないカードを調べる()
    {
        // Counts children of the card view whose レベル image is enabled; a child without a レベル child
        // would make Find return null and the GetComponent call throw.
        int k = 0;

        //カードビューの中の全カードを参照し、レベルが上がっている数をカウントする処理
        foreach (Transform child in _カードビュー)
        {
            Image レベル = child.Find("レベル").GetComponent<Image>();

            if (レベル.enabled == true)
            {
                k++;//レベルが上がっていたらカウントする
            }
        }

        Debug.Log("んい");
        // Uses the same /104 format as the direct path in menu processing.
        _レベルアップ済カード数テキスト.text = k.ToString() + "/104";
    }

    /// <summary>
    /// Rewrites the clear-count text every frame in the menu scene, so a change of mode or locale
    /// shows at once.
    /// </summary>
    void Update()
    {
        //シーンがメニューの時だけ処理する
        if (SceneManager.GetActiveScene().name == "メニュー")
        {
            //ノーマルを選んだ時
            if (_プレイモード == "ノーマル")
            {
                //日本語設定してたら日本語で表示
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    // Japanese is detected by the locale identifier ja; any other locale falls to
                    // the English text.
                    _今までクリアした回数テキスト.text = "今までクリアした回数 " + _ノーマルモードクリア数;
                }//じゃなかったら英語で表示
                else
                {
                    // Singular only for exactly 1: a count of 1 gives time, while 0 or 3 gives
                    // times.
                    if(_ノーマルモードクリア数 == 1)
                    {
                        _今までクリアした回数テキスト.text = "You've already cleared this mode " + _ノーマルモードクリア数 + " time.";
                    }
                    else
                    {
                        _今までクリアした回数テキスト.text = "You've already cleared this mode " + _ノーマルモードクリア数 + " times.";
                    }
                }

            }//トゥルーを選んだ時
            else if (_プレイモード == "トゥルー")
            {
                //日本語設定してたら日本語で表示
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _今までクリアした回数テキスト.text = "今までクリアした回数 " + _トゥルーモードクリア数;
                }//じゃなかったら英語で表示
                else
                {
                    if (_トゥルーモードクリア数 == 1)
                    {
                        _今までクリアした回数テキスト.text = "You've already cleared this mode " + _トゥルーモードクリア数 + " time.";
                    }
                    else
                    {
                        _今までクリアした回数テキスト.text = "You've already cleared this mode " + _トゥルーモードクリア数 + " times.";
                    }
                }
            }//ハードを選んだ時
            else if (_プレイモード == "ハード")
            {
                //日本語設定してたら日本語で表示
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _今までクリアした回数テキスト.text = "今までクリアした回数 " + _ハードモードクリア数;
                }//じゃなかったら英語で表示
                else
                {
                    if (_ハードモードクリア数 == 1)
                    {
                        _今までクリアした回数テキスト.text = "You've already cleared this mode " + _ハードモードクリア数 + " time.";
                    }
                    else
                    {
                        _今までクリアした回数テキスト.text = "You've already cleared this mode " + _ハードモードクリア数 + " times.";
                    }
                }
            }

        }
    }

    //リーダー選択時の　メソッド
    //ジャスティン選択
    public void _ジャスティンを選択()
    {
        //リーダーの初期化を行うため、メニュー画面の処理時には音を出さない
        if (!_処理中)
        {
            //決定音
            _サウンド呼び出し(1);
        }

        // Each leader selector stores its index and makes its own leader the only one with the
        // unselected image off and the name and description texts on; the five selectors differ
        // only in which slot is flipped.
        _使用リーダー = 0;

        //未選択時画像
        _ジャスティン未選択時画像.enabled = false;
        _チェンチーラ未選択時画像.enabled = true;
        _ウォルター未選択時画像.enabled = true;
        _アリゲイツ未選択時画像.enabled = true;
        _マスターQ未選択時画像.enabled = true;

        //リーダーテキスト
        _ジャスティンテキスト.enabled = true;
        _チェンチーラテキスト.enabled = false;
        _ウォルターテキスト.enabled = false;
        _アリゲイツテキスト.enabled = false;
        _マスターQテキスト.enabled = false;

        //リーダー説明文テキスト
        _ジャスティン説明テキスト.enabled = true;
        _チェンチーラ説明テキスト.enabled = false;
        _ウォルター説明テキスト.enabled = false;
        _アリゲイツ説明テキスト.enabled = false;
        _マスターQ説明テキスト.enabled = false;
    }

    //チェンチーラ選択
    public void _チェンチーラを選択()
    {
        //リーダーの初期化を行うため、メニュー画面の処理時には音を出さない
        if (!_処理中)
        {
            //決定音
            _サウンド呼び出し(1);
        }

        _使用リーダー = 1;

        //未選択時画像
        _ジャスティン未選択時画像.enabled = true;
        _チェンチーラ未選択時画像.enabled = false;
        _ウォルター未選択時画像.enabled = true;
        _アリゲイツ未選択時画像.enabled = true;
        _マスターQ未選択時画像.enabled = true;

        //リーダーテキスト
        _ジャスティンテキスト.enabled = false;
        _チェンチーラテキスト.enabled = true;
        _ウォルターテキスト.enabled = false;
        _アリゲイツテキスト.enabled = false;
        _マスターQテキスト.enabled = false;

        //リーダー説明文テキスト
        _ジャスティン説明テキスト.enabled = false;
        _チェンチーラ説明テキスト.enabled = true;
        _ウォルター説明テキスト.enabled = false;
        _アリゲイツ説明テキスト.enabled = false;
        _マスターQ説明テキスト.enabled = false;
    }

    //ウォルター選択
    public void _ウォルターを選択()
    {
        //リーダーの初期化を行うため、メニュー画面の処理時には音を出さない
        if (!_処理中)
        {
            //決定音
            _サウンド呼び出し(1);
        }

        _使用リーダー = 2;

        //未選択時画像
        _ジャスティン未選択時画像.enabled = true;
        _チェンチーラ未選択時画像.enabled = true;
        _ウォルター未選択時画像.enabled = false;
        _アリゲイツ未選択時画像.enabled = true;
        _マスターQ未選択時画像.enabled = true;

        //リーダーテキスト
        _ジャスティンテキスト.enabled = false;
        _チェンチーラテキスト.enabled = false;
        _ウォルターテキスト.enabled = true;
        _アリゲイツテキスト.enabled = false;
        _マスターQテキスト.enabled = false;

        //リーダー説明文テキスト
        _ジャスティン説明テキスト.enabled = false;
        _チェンチーラ説明テキスト.enabled = false;
        _ウォルター説明テキスト.enabled = true;
        _アリゲイツ説明テキスト.enabled = false;
        _マスターQ説明テキスト.enabled = false;
    }

    //アリゲイツ選択
    public void _アリゲイツを選択()
    {
        //リーダーの初期化を行うため、メニュー画面の処理時には音を出さない
        if (!_処理中)
        {
            //決定音
            _サウンド呼び出し(1);
        }

        _使用リーダー = 3;

        //未選択時画像
        _ジャスティン未選択時画像.enabled = true;
        _チェンチーラ未選択時画像.enabled = true;
        _ウォルター未選択時画像.enabled = true;
        _アリゲイツ未選択時画像.enabled = false;
        _マスターQ未選択時画像.enabled = true;

        //リーダーテキスト
        _ジャスティンテキスト.enabled = false;
        _チェンチーラテキスト.enabled = false;
        _ウォルターテキスト.enabled = false;
        _アリゲイツテキスト.enabled = true;
        _マスターQテキスト.enabled = false;

        //リーダー説明文テキスト
        _ジャスティン説明テキスト.enabled = false;
        _チェンチーラ説明テキスト.enabled = false;
        _ウォルター説明テキスト.enabled = false;
        _アリゲイツ説明テキスト.enabled = true;
        _マスターQ説明テキスト.enabled = false;
    }

    //マスターQ選択
    public void _マスターQを選択()
    {
        //リーダーの初期化を行うため、メニュー画面の処理時には音を出さない
        if (!_処理中)
        {
            //決定音
            _サウンド呼び出し(1);
        }

        _使用リーダー = 4;

        //未選択時画像
        _ジャスティン未選択時画像.enabled = true;
        _チェンチーラ未選択時画像.enabled = true;
        _ウォルター未選択時画像.enabled = true;
        _アリゲイツ未選択時画像.enabled = true;
        _マスターQ未選択時画像.enabled = false;

        //リーダーテキスト
        _ジャスティンテキスト.enabled = false;
        _チェンチーラテキスト.enabled = false;
        _ウォルターテキスト.enabled = false;
        _アリゲイツテキスト.enabled = false;
        _マスターQテキスト.enabled = true;

        //リーダー説明文テキスト
        _ジャスティン説明テキスト.enabled = false;
        _チェンチーラ説明テキスト.enabled = false;
        _ウォルター説明テキスト.enabled = false;
        _アリゲイツ説明テキスト.enabled = false;
        _マスターQ説明テキスト.enabled = true;
    }

    //ノーマル選択
    public void _ノーマルを選択()
    {
        //モードの初期化を行うため、メニュー画面の処理時には音を出さない
        if (!_処理中)
        {
            //決定音
            _サウンド呼び出し(1);
        }

        //プレイモードをノーマルに変更
        _プレイモード = "ノーマル";

        //モードテキスト
        _ノーマル選択テキスト.enabled = true;
        _トゥルー選択テキスト.enabled = false;
        _ハード選択テキスト.enabled = false;

        //モード未選択テキスト
        _ノーマル未選択テキスト.enabled = false;
        _トゥルー未選択テキスト.enabled = true;
        _ハード未選択テキスト.enabled = true;

        //モード説明文テキスト
        _ノーマル説明テキスト.enabled = true;
        _トゥルー説明テキスト.enabled = false;
        _ハード説明テキスト.enabled = false;
    }

    //トゥルー選択
    public void _トゥルーを選択()
    {
        //モードの初期化を行うため、メニュー画面の処理時には音を出さない
        if (!_処理中)
        {
            //決定音
            _サウンド呼び出し(1);
        }

        //プレイモードをトゥルーに変更
        _プレイモード = "トゥルー";

        //モードテキスト
        _ノーマル選択テキスト.enabled = false;
        _トゥルー選択テキスト.enabled = true;
        _ハード選択テキスト.enabled = false;

        //モード未選択テキスト
        _ノーマル未選択テキスト.enabled = true;
        _トゥルー未選択テキスト.enabled = false;
        _ハード未選択テキスト.enabled = true;

        //モード説明文テキスト
        _ノーマル説明テキスト.enabled = false;
        _トゥルー説明テキスト.enabled = true;
        _ハード説明テキスト.enabled = false;
    }

    //ハード選択
    public void _ハードを選択()
    {
        //モードの初期化を行うため、メニュー画面の処理時には音を出さない
        if (!_処理中)
        {
            //決定音
            _サウンド呼び出し(1);
        }

        //プレイモードをハードに変更
        _プレイモード = "ハード";

        //モードテキスト
        _ノーマル選択テキスト.enabled = false;
        _トゥルー選択テキスト.enabled = false;
        _ハード選択テキスト.enabled = true;

        //モード未選択テキスト
        _ノーマル未選択テキスト.enabled = true;
        _トゥルー未選択テキスト.enabled = true;
        _ハード未選択テキスト.enabled = false;

        //モード説明文テキスト
        _ノーマル説明テキスト.enabled = false;
        _トゥルー説明テキスト.enabled = false;
        _ハード説明テキスト.enabled = true;
    }

    public void _メニュー画面を表示()
    {
        // The sound plays before _処理中 is set below, so it is heard unless the caller has already
        // set the flag.
        if (!_処理中)
        {
            //決定音
            _サウンド呼び出し(2);
        }

        // Held true through the save and the menu processing so that the reselection stays silent.
        _処理中 = true;

        //メニューに戻る時にセーブしておく
        _メニューのセーブとロードの処理._メニューのセーブ();

        // The save has run first; from here only the menu panel is shown, and options, card check,
        // level-up, skill dictionary and the unlock panel are hidden.
        _メニュー画面.SetActive(true);

        _オプション.SetActive(false);
        _カード確認.SetActive(false);
        _カードのレベルアップ.SetActive(false);
        _スキル辞典.SetActive(false);

        _カードのレベルアップ解除解禁パネル.SetActive(false);


        // Rebuilds the menu from the static fields, which may have changed on the other screens.
        _メニュー画面の処理();

        _処理中 = false;
    }

    public void _オプションを表示()
    {
        if (!_処理中)
        {
            //決定音
            _サウンド呼び出し(2);
        }

        _メニュー画面.SetActive(false);
        _オプション.SetActive(true);
    }

    public void _カード確認を表示()
    {
        if (!_処理中)
        {
            //決定音
            _サウンド呼び出し(2);
        }

        _メニュー画面.SetActive(false);
        _カード確認.SetActive(true);
    }

    public void _スキル辞典を表示()
    {
        if (!_処理中)
        {
            //決定音
            _サウンド呼び出し(2);
        }

        _メニュー画面.SetActive(false);
        _スキル辞典.SetActive(true);
    }

    /// <summary>
    /// Private; reached only from menu processing when level-ups remain.
    /// </summary>
    void _カードのレベルアップを表示()
    {
        _メニュー画面.SetActive(false);
        _カードのレベルアップ.SetActive(true);
    }

    public void _メインゲームへ()
    {
        //ボタンの連打対策
        if (!_クリック済み)
        {
            //ボタンを押したあとにした
            _クリック済み = true;

            //クリック音
            _サウンド呼び出し(2);
        }

        // The load coroutine starts on every call; only the click sound is limited to the first
        // click.
        StartCoroutine(ロード中());

    }
    /// <summary>
    /// Shared by both loading coroutines; it holds the most recently started scene load.
    /// </summary>
    AsyncOperation async;

    IEnumerator ロード中()
    {

        // Alpha 1 together with blocksRaycasts makes the overlay visible and stops clicks from
        // reaching the menu during the load.
        _ロード画面.alpha = 1;
        _ロード画面.blocksRaycasts = true;

        // Progress is saved before the scene change begins.
        _メニューのセーブとロードの処理._メニューのセーブ();

        // シーンのロードを開始
        async = SceneManager.LoadSceneAsync("メインゲーム");

        // ロードが終わるまで待機
        while (!async.isDone)
        {
            // Yields one frame per check until Unity reports the load as done.
            yield return null;
        }

        _ロード画面.alpha = 0;
        _ロード画面.blocksRaycasts = false;
    }

    //ロード可能回数を増やすメソッド
    public void _ロード可能回数増加テスト()
    {
        _ロード可能回数++;
    }

    //チュートリアルボタンを押したとき
    public void _チュートリアルリトライ()
    {
        //ボタンの連打対策
        if (!_クリック済み)
        {
            //ボタンを押したあとはクリック済みにする
            _クリック済み = true;

            //チュートリアルを呼び出す
            StartCoroutine(_チュートリアルへ());

            

        }
    }

    /// <summary>
    /// Shows the tutorial loading screen by activating it, then waits frame by frame for the
    /// tutorial scene load.
    /// </summary>
    IEnumerator _チュートリアルへ()
    {
        //クリック音
        _サウンド呼び出し(2);

        //チュートリアル時画面のロードを呼び出す
        _チュートリアル時ロード画面.SetActive(true);

        // シーンのロードを開始
        async = SceneManager.LoadSceneAsync("チュートリアル");

        // ロードが終わるまで待機
        while (!async.isDone)
        {
            yield return null;
        }

    }
}
