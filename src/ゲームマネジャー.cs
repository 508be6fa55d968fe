/*
 * Runs one play session of a five-lane card battle in Unity. It sets up the screen and leader when
 * the scene starts, and every frame it refills five reserve card slots from card lists weighted by
 * rarity. Ending a turn goes through _ターン終了時の処理 and _ターン終了コルーチン (coins to credit, card buffs,
 * end-of-turn items, boss skill), then _戦闘. _戦団 builds one DOTween sequence that resolves the
 * lanes, takes life, advances turn and stage, spawns the next enemies, applies traps and poison,
 * and hands off to turn-start items and events. Most state is in public static fields shared with
 * other scripts, and the static busy flags decide when refilling and ending the turn may happen. A
 * separate tutorial path repeats the turn end and combat with scripted dialogue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Steamworks;
using UnityEngine;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class ゲームマネジャー : MonoBehaviour
{
    /// <summary>
    /// The five reserve slots are one per lane, indexed 0–4. Update and _カード補充 refill whichever
    /// slot has no child, _ターン終了時の処理 refuses to end the turn unless all five hold a card, and
    /// turn-end card effects read child 0 of each slot.
    /// </summary>
    [SerializeField] private Transform _控え場所0;
    [SerializeField] private Transform _控え場所1;
    [SerializeField] private Transform _控え場所2;
    [SerializeField] private Transform _控え場所3;
    [SerializeField] private Transform _控え場所4;

    /// <summary>
    /// Holds special cards that are looked up by child name. A hatched egg in a reserve slot is
    /// replaced by a copy of one of them.
    /// </summary>
    [SerializeField] private Transform _特殊カード一覧;

    /// <summary>
    /// At turn start, every child of the skill slot and of both skill lists below must carry
    /// スキルの処理, because each one gets _ターン開始時テキストアップデート called on it.
    /// </summary>
    [SerializeField] private Transform _スキルスロット;
    /// <summary>
    /// Update copies this slot's child count into the static _所持アイテム数 every frame, so other scripts
    /// see the current number of items without counting it themselves.
    /// </summary>
    [SerializeField] private Transform _アイテムスロット;
    [SerializeField] private Transform _スキル一覧;
    [SerializeField] private Transform _未使用スキル一覧;
    [SerializeField] private Transform _使用済みスキル一覧;
    /// <summary>
    /// In test mode the card named in _テストするカード is found here by child name. A name with no match
    /// makes Find return null, and the Instantiate call then fails.
    /// </summary>
    [SerializeField] private Transform _カード一覧;

    /// <summary>
    /// Update rewrites these texts every frame from the static counters, so changing a counter is
    /// enough to update the display.
    /// </summary>
    [SerializeField] private Text _ライフポイントテキスト;
    [SerializeField] private Text _所持コインテキスト;
    [SerializeField] private Text _信用ポイントテキスト;
    [SerializeField] private Text _ターン数テキスト;
    [SerializeField] private Text _ステージ番号テキスト;

    /// <summary>
    /// Each enemy position holds at most one enemy of interest, its child 0, which must carry 敵の処理
    /// and a Canvas. Combat and trap damage read only that child.
    /// </summary>
    [SerializeField] private Transform _敵配置場所0;
    [SerializeField] private Transform _敵配置場所1;
    [SerializeField] private Transform _敵配置場所2;
    [SerializeField] private Transform _敵配置場所3;
    [SerializeField] private Transform _敵配置場所4;
    /// <summary>
    /// Each ally position carries カードプレイ時の処理, which holds that lane's power. Whether a card is
    /// actually placed is tested by whether its child 0 has children.
    /// </summary>
    [SerializeField] private Transform _味方配置場所0;
    [SerializeField] private Transform _味方配置場所1;
    [SerializeField] private Transform _味方配置場所2;
    [SerializeField] private Transform _味方配置場所3;
    [SerializeField] private Transform _味方配置場所4;

    /// <summary>
    /// Child 0 of each placement spot is the trap marker and child 1 is the poison marker. Combat
    /// pulses them, and trap handling hides child 0 once the traps are used up.
    /// </summary>
    [SerializeField] private Transform _設置場所0;
    [SerializeField] private Transform _設置場所1;
    [SerializeField] private Transform _設置場所2;
    [SerializeField] private Transform _設置場所3;
    [SerializeField] private Transform _設置場所4;

    /// <summary>
    /// Holds the current boss skill as child 0, which must carry ボススキルの処理. Turn end fires it only
    /// when a child exists.
    /// </summary>
    [SerializeField] private Transform _ボススキル;
    /// <summary>
    /// Sounds and music are addressed by child index, so reordering the children of these two
    /// transforms changes which clip each numbered call plays.
    /// </summary>
    [SerializeField] private Transform _サウンド;
    [SerializeField] private Transform _BGM;

    /// <summary>
    /// Each new turn's enemies and boss skill come from these generators, which are called at scene
    /// start and after every combat.
    /// </summary>
    [SerializeField] private スキルの生成 _スキルの生成;
    [SerializeField] private 敵の生成 _敵の生成;
    [SerializeField] private ボススキルの生成 _ボススキルの生成;
    [SerializeField] private イベントの生成 _イベントの生成;
    [SerializeField] private ターンごとのアイテムの処理 _ターンごとのアイテムの処理;

    /// <summary>
    /// These are panel prefabs. They are instantiated under _ゲーム画面, with "(Clone)" removed from the
    /// name and the position reset to local zero.
    /// </summary>
    [SerializeField] private GameObject _ボス登場;
    [SerializeField] private GameObject _ラスボス登場;
    [SerializeField] private GameObject _初期スキル習得;
    [SerializeField] private GameObject _ボス撃退;
    [SerializeField] private GameObject _ボス撃退ハードモード;
    [SerializeField] private GameObject _ゲームクリア;

    [SerializeField] private Transform _ゲーム画面;
    [SerializeField] private Image _リーダー画像;
    [SerializeField] private Transform _ボスのセリフ;
    [SerializeField] private エフェクトの処理 _エフェクトの処理;
    [SerializeField] private Text _モードテキスト;
    /// <summary>
    /// After the lanes resolve on the last turn of a stage, the boss portrait fades out and is
    /// blanked. It fades back in when the next turn begins.
    /// </summary>
    public Image _ボス画像;

    /// <summary>
    /// Static fields are shared with other scripts and keep their values across scene loads,
    /// because their initializers run only once. Start resets only _所持アイテム数 and the gold-rain list,
    /// so any other reset is up to other code. Update clamps coins to 0–50.
    /// </summary>
    public static int _所持コイン = 20;
    public static int _信用ポイント = 0;
    /// <summary>
    /// Update caps life at 10, showing " MAX", but does not clamp it at zero. Combat subtracts from
    /// it directly and can push it below zero.
    /// </summary>
    public static int _ライフポイント = 5;
    /// <summary>
    /// Stages 1–5 last five turns each. After the fifth turn's combat the stage number increases
    /// and the turn resets to 1. Stage 6 ends after its third turn.
    /// </summary>
    public int _ステージ番号;
    public int _ターン数;
    /// <summary>
    /// The main busy flag. While it is set, Update does not refill reserve slots and the turn
    /// cannot be ended. The turn-end path sets it, and it is cleared only when the turn-start item
    /// handling finishes.
    /// </summary>
    public static bool _処理中 = false;
    public static bool _選択中 = false;
    public static bool _ドラッグ中;
    public static bool _拡大中;
    public static bool _スキル発動中;
    /// <summary>
    /// Set to true at each turn start and cleared by the first _補充時効果 call, so the plan bonus in
    /// that method applies to exactly one refilled card per turn.
    /// </summary>
    public static bool _最初に補充するカード = true;
    /// <summary>
    /// A one-shot power bonus for the next refilled card. _補充時効果 adds it and then sets it back to
    /// zero.
    /// </summary>
    public static int _次に補充するカードの追加パワー;
    /// <summary>
    /// While set, the boss skill does not fire at turn end. The turn-end path clears it afterwards
    /// whether or not it was used.
    /// </summary>
    public static bool _このターンのボススキル無効 = false;
    public static bool _次のカード効果2回発動 = false;
    public static bool _カード効果2回発動成功 = false;
    public static bool _カード効果2回発動 = false;
    public static bool _次のスキル2回発動 = false;
    public static bool _スキル2回発動成功 = false;
    public static bool _スキル2回発動 = false;
    public static bool _イベント終了中 = false;
    public static bool _カードプレイ効果発動中 = false;
    public static bool _シンリュウ選択肢1 = false;
    public static bool _砲台増設 = false;
    public static bool _博打成功 = false;
    public static bool _効果によるイベント呼び出し = false;
    /// <summary>
    /// Lane enemies cached for combat. Each is assigned only when that lane has an enemy, so a lane
    /// that is empty this turn keeps last turn's reference. That enemy was destroyed, and Unity's
    /// overloaded == makes a destroyed object compare equal to null, so the null checks skip the
    /// lane.
    /// </summary>
    private GameObject _1列目敵;
    private GameObject _2列目敵;
    private GameObject _3列目敵;
    private GameObject _4列目敵;
    private GameObject _5列目敵;

    public string _現在のボス名;
    public bool _アイテム消去処理中 = false;
    public static bool _第3の目 = false;
    public static bool _戦闘中 = false;

    public static bool _罠削除無効 = false;
    /// <summary>
    /// Trap counts per lane. Each trap takes 12 from the lane enemy's power after combat, and the
    /// count drops back to zero afterwards unless _罠削除無効 was set.
    /// </summary>
    public static int _1列目の罠数 = 0;
    public static int _2列目の罠数 = 0;
    public static int _3列目の罠数 = 0;
    public static int _4列目の罠数 = 0;
    public static int _5列目の罠数 = 0;

    /// <summary>
    /// Poison counts per lane. Each point takes 1 power from the lane enemy every turn, and unlike
    /// traps the count is never cleared here.
    /// </summary>
    public static int _1列目の毒数 = 0;
    public static int _2列目の毒数 = 0;
    public static int _3列目の毒数 = 0;
    public static int _4列目の毒数 = 0;
    public static int _5列目の毒数 = 0;

    
    public static int _追加スキルダメージ = 0;
    public static int _追加スキルバフ = 0;
    public static int _コイン割引 = 0;
    public static int _このターンプレイしたカード数 = 0;
    public static int _このターン発動したスキル数 = 0;
    public static int _追加ボルトダメージ = 0;
    public static int _ボススキルダメージ軽減数 = 0;
    public static int _敵の効果ダメージ軽減数 = 0;
    public static int _ボススキルバフ軽減数 = 0;
    public static int _敵の効果バフ軽減数 = 0;
    public static int _失敗した博打スキルの数 = 0;
    public static int _このターンの追加コイン = 0;
    public static int _このターンプレイしたインテリの数 = 0;
    public static int _このターンプレイしたヘンタイの数 = 0;
    public static int _このターンプレイしたカリスマの数 = 0;
    public static int _このターンプレイしたハンシャ以外のカード数 = 0;
    public static int _このターンプレイしたレジェンドカードの数 = 0;
    public static int _このターン交代したカードの数 = 0;
    public static int _アーニャンプレイ数 = 0;
    public static bool _次のアイテムのターン開始前効果2回発動 = false;
    public static bool _次のアイテムのターン終了時効果2回発動 = false;
    public static int _所持アイテム数 = 0;
    public static int _カードのアップグレード可能数 = 0;
    /// <summary>
    /// Added to coins at every turn start, together with the one-turn bonus _このターンの追加コイン.
    /// </summary>
    public static int _ターン開始時のコイン = 20;
    /// <summary>
    /// Reset at the start of each combat and raised once for each life lost. A non-zero value
    /// triggers the leader hit effect after the lanes resolve.
    /// </summary>
    public int _削ったライフの数 = 0;
    public static int _組長補充カウント = 2;

    public static GameObject _最後にプレイした列;
    public static GameObject _最後にプレイしたカード;

    public static bool _スタート処理中 = false;
    /// <summary>
    /// Holds the running turn-end enumerator. The coroutine can stop itself, and StartCoroutine on
    /// the same object later resumes it from where it paused.
    /// </summary>
    public System.Collections.IEnumerator _コルーチン;
    /// <summary>
    /// Test mode. When enabled, Start fills every empty reserve slot with copies of the card named
    /// in _テストするカード.
    /// </summary>
    [SerializeField] private bool _テスト = false;
    [SerializeField] private String _テストするカード;
    [SerializeField] private bool _マスターQ = false;
    [SerializeField] private GameObject _市長登場パネル;
    [SerializeField] private チュートリアルマネジャー _チュートリアルマネジャー;
    [SerializeField] private GameObject _最終ターン;
    [SerializeField] private GameObject _ラスボス演出パネル;
    [SerializeField] private Text _ステージターン数テキスト;
    /// <summary>
    /// Created fresh in Start. Other scripts add skill objects to it.
    /// </summary>
    public static List<GameObject> _金の雨で削除するスキルリスト;
    
    /// <summary>
    /// Delayed second stage of Start for a normal run. It runs 0.75 s after the scene opens and
    /// chooses between the intro panel for a brand-new run and immediate setup for later stages or
    /// a resumed save.
    /// </summary>
    private IEnumerator _スタート時の処理()
    {
        // A brand-new run (stage 1, turn 1, no mid-run save) resets the load allowance to 5 and
        // the card-upgrade allowance to 0. A resumed save keeps its values.
        if (_ステージ番号 == 1 && _ターン数 == 1 && !セーブとロードの処理._途中再開用セーブデータあり)
        {
            メニューマネジャー._ロード可能回数 = 5;
            _カードのアップグレード可能数 = 0;
        }
        
        yield return new WaitForSeconds(0.75f);

        // For a new run, the busy and start flags set in Start stay set, so Update does not refill
        // reserves while the intro panel is up. This branch does not generate enemies.
        if (_ステージ番号 == 1 && _ターン数 == 1  && !セーブとロードの処理._途中再開用セーブデータあり)
        {
            var 初期説明 = Instantiate(_ボス登場, _ゲーム画面,false);
            初期説明.name = 初期説明.name.Replace("(Clone)", "");
            初期説明.transform.localPosition = Vector3.zero;
        }
        else
        {
            // Clearing both flags allows Update to refill empty reserve slots from the next frame
            // on.
            _スタート処理中 = false;
            _処理中 = false;

            // Without a save, this generates the turn's enemies and boss skill. With a save, only
            // music is started, because the board presumably came from the loaded data.
            if (!セーブとロードの処理._途中再開用セーブデータあり)
            {
                _敵の生成._敵の生成();
                _ボススキルの生成._ボススキルの生成();
            }
            else if (音量調整._環境音 == false)
            {
                // With ambient sound off, the track for the current stage plays, e.g. stage 3
                // plays BGM child 3. With it on, child 0 plays.
                _BGM再生(_ステージ番号);
            }
            else if (音量調整._環境音 == true)
            {
                _BGM再生(0);
            }
        }

        // Clearing the flag makes it hold only for the first scene start after a load. Later code
        // treats the run as ongoing.
        セーブとロードの処理._途中再開用セーブデータあり = false;
    }

    /// <summary>
    /// Tutorial counterpart of _スタート時の処理. It only shows the mayor panel after the same 0.75 s
    /// delay, and _処理中 stays set.
    /// </summary>
    private IEnumerator _チュートリアル開始時の処理()
    {
        
        yield return new WaitForSeconds(0.75f);
        _市長登場パネル.SetActive(true);
    }
    
    /// <summary>
    /// Play restarts the child's clip from the beginning, so calling it again while the clip is
    /// playing cuts the earlier playback off.
    /// </summary>
    public void _サウンド呼び出し(int _サウンド番号)
    {
        _サウンド.GetChild(_サウンド番号).GetComponent<AudioSource>().Play();
    }
    
    /// <summary>
    /// PlayOneShot layers a new playback of the clip without stopping earlier ones, so rapid calls,
    /// such as one per converted coin, overlap.
    /// </summary>
    public void _サウンド呼び出しワンショット(int _サウンド番号)
    {
        _サウンド.GetChild(_サウンド番号).GetComponent<AudioSource>().PlayOneShot(_サウンド.GetChild(_サウンド番号).GetComponent<AudioSource>().clip);
    }

    /// <summary>
    /// Starts a track only when it is not already playing, so repeated calls with the same index do
    /// not restart it.
    /// </summary>
    public void _BGM再生(int _サウンド番号)
    {
        if (!_BGM.GetChild(_サウンド番号).GetComponent<AudioSource>().isPlaying)
        {
            _BGM.GetChild(_サウンド番号).GetComponent<AudioSource>().Play();
        }
    }

    /// <summary>
    /// Pause keeps the playback position, so a later _BGM再生 continues the track from where it
    /// stopped.
    /// </summary>
    public void _BGM一時停止(int _サウンド番号)
    {
        if (_BGM.GetChild(_サウンド番号).GetComponent<AudioSource>().isPlaying)
        {
            _BGM.GetChild(_サウンド番号).GetComponent<AudioSource>().Pause();
        }
    }

    /// <summary>
    /// Stop rewinds the track, so a later _BGM再生 starts it from the beginning.
    /// </summary>
    public void _BGM停止(int _サウンド番号)
    {
        if (_BGM.GetChild(_サウンド番号).GetComponent<AudioSource>().isPlaying)
        {
            _BGM.GetChild(_サウンド番号).GetComponent<AudioSource>().Stop();
        }
    }
    
    /// <summary>
    /// Sets up labels, leader art, resume or test state and final-stage presentation, then hands
    /// over to a delayed coroutine. The order matters: _処理中 and _スタート処理中 are set before the
    /// coroutine starts, so Update cannot refill reserves during the 0.75 s wait.
    /// </summary>
    private void Start()
    {
        // Only these two statics are reset on each scene start. All other static counters keep
        // whatever the previous scene left.
        _所持アイテム数 = 0;
        _金の雨で削除するスキルリスト = new List<GameObject>();

        // The mode label is shown only outside the tutorial. Japanese is chosen when the locale
        // identifier is exactly "ja", and every other locale gets the English label.
        if (!チュートリアルマネジャー._チュートリアル中)
        {
            if (メニューマネジャー._プレイモード == "ノーマル")
            {
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _モードテキスト.text = "ノーマル" + Environment.NewLine + "モード";
                }
                else
                {
                    _モードテキスト.text = "Normal" + Environment.NewLine + "Mode";
                }
            }
            else if (メニューマネジャー._プレイモード == "トゥルー")
            {
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _モードテキスト.text = "トゥルー" + Environment.NewLine + "モード";
                }
                else
                {
                    _モードテキスト.text = "True" + Environment.NewLine + "Mode";
                }
            }
            else if (メニューマネジャー._プレイモード == "ハード")
            {
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _モードテキスト.text = "ハード" + Environment.NewLine + "モード";
                }
                else
                {
                    _モードテキスト.text = "Hard" + Environment.NewLine + "Mode" ;
                }
            }
            
            // Forces leader index 4. It has no branch of its own below and falls to the final
            // else, which loads the same sprite.
            if (_マスターQ)
            {
                メニューマネジャー._使用リーダー = 4;
            }
        }
        // Both paths set _処理中, so the player cannot act until the startup coroutine or panel
        // clears it.
        if(チュートリアルマネジャー._チュートリアル中)
        {
            _処理中 = true;
            StartCoroutine(_チュートリアル開始時の処理());
        }
        else
        {
            _処理中 = true;
            _スタート処理中 = true;

            // Leader indices 0–3 each load their own sprite from Resources. Any other value,
            // including 4, loads the fallback sprite.
            if (メニューマネジャー._使用リーダー == 0)
            {
                _リーダー画像.sprite = Resources.Load<Sprite>("リーダー/ジャスティン");
            }
            else if (メニューマネジャー._使用リーダー == 1)
            {
                _リーダー画像.sprite = Resources.Load<Sprite>("リーダー/チェン・チーラ");
            }
            else if (メニューマネジャー._使用リーダー == 2)
            {
                _リーダー画像.sprite = Resources.Load<Sprite>("リーダー/ウォルター");
            }
            else if (メニューマネジャー._使用リーダー == 3)
            {
                _リーダー画像.sprite = Resources.Load<Sprite>("リーダー/アリ・ゲイツ");
            }
            else
            {
                _リーダー画像.sprite = Resources.Load<Sprite>("リーダー/マスターQ");
            }

            // A resumed save restores the boss portrait from _現在のボス名, which must already hold the
            // saved name. Otherwise the path is built from an empty or stale name.
            if (セーブとロードの処理._途中再開用セーブデータあり)
            {
                _ボス画像.sprite = Resources.Load<Sprite>("ボス/" + _現在のボス名);
            }
            else if (_テストするカード != null && _テスト)
            {
                // Each empty reserve slot gets a copy of the test card. It goes through _補充時効果
                // like a normal refill but is enabled at once, with no fade-in.
                if (_控え場所0.childCount == 0)
                {
                    var テスト = Instantiate(_カード一覧.Find(_テストするカード).gameObject, _控え場所0, false);
                    テスト.name = テスト.name.Replace("(Clone)", "");
                    _補充時効果(テスト.transform);
                    テスト.transform.GetComponent<カードコントローラー>().enabled = true;
                }

                if (_控え場所1.childCount == 0)
                {
                    var テスト = Instantiate(_カード一覧.Find(_テストするカード).gameObject, _控え場所1, false);
                    テスト.name = テスト.name.Replace("(Clone)", "");
                    _補充時効果(テスト.transform);
                    テスト.transform.GetComponent<カードコントローラー>().enabled = true;
                }

                if (_控え場所2.childCount == 0)
                {
                    var テスト = Instantiate(_カード一覧.Find(_テストするカード).gameObject, _控え場所2, false);
                    テスト.name = テスト.name.Replace("(Clone)", "");
                    _補充時効果(テスト.transform);
                    テスト.transform.GetComponent<カードコントローラー>().enabled = true;
                }

                if (_控え場所3.childCount == 0)
                {
                    var テスト = Instantiate(_カード一覧.Find(_テストするカード).gameObject, _控え場所3, false);
                    テスト.name = テスト.name.Replace("(Clone)", "");
                    _補充時効果(テスト.transform);
                    テスト.transform.GetComponent<カードコントローラー>().enabled = true;
                }

                if (_控え場所4.childCount == 0)
                {
                    var テスト = Instantiate(_カード一覧.Find(_テストするカード).gameObject, _控え場所4, false);
                    テスト.name = テスト.name.Replace("(Clone)", "");
                    _補充時効果(テスト.transform);
                    テスト.transform.GetComponent<カードコントローラー>().enabled = true;
                }
            }

            // Stage 6 shows the final-boss panel at full opacity and labels the stage with 3 turns
            // instead of the usual 5.
            if (_ステージ番号 == 6)
            {
                _ラスボス演出パネル.SetActive(true);
                _ラスボス演出パネル.GetComponent<CanvasGroup>().alpha = 1;
                _ステージターン数テキスト.text = "3";
            }
            
            StartCoroutine(_スタート時の処理());
        }
    }

    /// <summary>
    /// Runs every frame. It clamps the shared counters and writes them to the HUD. Outside the
    /// tutorial it refills each empty reserve slot, provided no busy, selection, drag or start flag
    /// is set.
    /// </summary>
    void Update()
    {
        // Life above 10 is forced back to 10 and shown as " MAX" in a smaller font.
        if (_ライフポイント >= 10)
        {
            _ライフポイント = 10;
            _ライフポイントテキスト.text = " MAX";
            _ライフポイントテキスト.fontSize = 65;
        }
        else if (!ゲームオーバー._終了中)
        {
            // Once game over has begun, life is displayed as 0 whatever the counter holds, so a
            // negative value is never shown.
            _ライフポイントテキスト.text = _ライフポイント.ToString();
            _ライフポイントテキスト.fontSize = 80;
        }
        else
        {
            _ライフポイントテキスト.text = 0.ToString();
            _ライフポイントテキスト.fontSize = 80;
        }

        // Coins are clamped to 0–50 and credit points to 0–300. The clamp happens only here, once
        // per frame, so a value may briefly lie outside its range within a frame.
        if (_所持コイン < 0)
        {
            _所持コイン = 0;
        }
        if (_所持コイン >= 50)
        {
            _所持コイン = 50;
            _所持コインテキスト.text = " MAX";
            _所持コインテキスト.fontSize = 65;
        }
        else
        {
            _所持コインテキスト.text = _所持コイン.ToString();
            _所持コインテキスト.fontSize = 80;
        }

        if (_信用ポイント < 0)
        {
            _信用ポイント = 0;
        }
        if (_信用ポイント >= 300)
        {
            _信用ポイント = 300;
            _信用ポイントテキスト.text = " MAX";
            _信用ポイントテキスト.fontSize = 65;
        }
        else
        {
            _信用ポイントテキスト.text = _信用ポイント.ToString();
            _信用ポイントテキスト.fontSize = 80;
        }

        // The turn and stage labels have no clamping and show the raw fields.
        _ターン数テキスト.text = _ターン数.ToString();
        _ステージ番号テキスト.text = _ステージ番号.ToString();

        // Each of the five slot checks runs independently in the same frame, so several empty
        // slots can all be refilled in one Update.
        if (!チュートリアルマネジャー._チュートリアル中)
        {
            // The refill waits until every blocking flag is clear. A slot emptied during
            // processing therefore stays empty until the turn-end or selection step releases the
            // flags.
            if (_控え場所0.childCount == 0 && !_処理中 && !_選択中 && !_ドラッグ中 && !_スタート処理中)
            {
                GameObject _補充カード;
                // Draws a rarity code by picking a random entry of the current ratio list, so
                // duplicated entries weight the draw. For example, [0,0,0,1,2] gives code 0 three
                // times in five. Random.Range with int bounds excludes the upper bound, so every
                // entry can be picked.
                int _カードの割合 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                // Codes 0–3 map to the common, uncommon, rare and legend lists. Any other code
                // falls through to the agent list, so an empty list for the chosen code makes the
                // index lookup fail.
                if (_カードの割合 == 0)
                {
                    _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え場所0, false);
                }
                else if (_カードの割合 == 1)
                {
                    _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え場所0, false);
                }
                else if (_カードの割合 == 2)
                {
                    _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _控え場所0, false);
                }
                else if (_カードの割合 == 3)
                {
                    _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え場所0, false);
                }
                else
                {
                    _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え場所0, false);
                }

                // Names keep "(Clone)" removed because other code, such as the lazy and egg
                // checks, matches cards by exact GameObject name.
                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                // The card starts fully transparent and fades in over 0.35 s. Its controller is
                // enabled only at the end of the fade, so the player cannot interact with it
                // mid-fade.
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                // Start-of-refill power changes are applied before the card becomes visible.
                _補充時効果(_補充カード.transform);
                var _カード補充出現 = DOTween.Sequence().Play()
                    .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f))
                    .AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);

            }

            // Same refill as slot 0, for reserve slot 1.
            if (_控え場所1.childCount == 0 && !_処理中 && !_選択中 && !_ドラッグ中 && !_スタート処理中)
            {
                GameObject _補充カード;
                int _カードの割合 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                if (_カードの割合 == 0)
                {
                    _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)],
                        _控え場所1, false);
                }
                else if (_カードの割合 == 1)
                {
                    _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)],
                        _控え場所1,false);
                }
                else if (_カードの割合 == 2)
                {
                    _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)],
                        _控え場所1, false);
                }
                else if (_カードの割合 == 3)
                {
                    _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)],
                        _控え場所1, false);
                }
                else
                {
                    _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)],
                        _控え場所1, false);
                }

                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _補充時効果(_補充カード.transform);
                var _カード補充出現 = DOTween.Sequence().Play()
                    .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f))
                    .AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
            }

            // Same refill for reserve slot 2. Each slot draws its own rarity code, so one frame
            // can produce different rarities.
            if (_控え場所2.childCount == 0 && !_処理中 && !_選択中 && !_ドラッグ中 && !_スタート処理中)
            {
                GameObject _補充カード;
                int _カードの割合 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                if (_カードの割合 == 0)
                {
                    _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)],
                        _控え場所2, false);
                }
                else if (_カードの割合 == 1)
                {
                    _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)],
                        _控え場所2,false);
                }
                else if (_カードの割合 == 2)
                {
                    _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)],
                        _控え場所2, false);
                }
                else if (_カードの割合 == 3)
                {
                    _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)],
                        _控え場所2, false);
                }
                else
                {
                    _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)],
                        _控え場所2, false);
                }

                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _補充時効果(_補充カード.transform);
                var _カード補充出現 = DOTween.Sequence().Play()
                    .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f))
                    .AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
            }

            // Same refill for reserve slot 3.
            if (_控え場所3.childCount == 0 && !_処理中 && !_選択中 && !_ドラッグ中 && !_スタート処理中)
            {
                GameObject _補充カード;
                int _カードの割合 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                if (_カードの割合 == 0)
                {
                    _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)],
                        _控え場所3, false);
                }
                else if (_カードの割合 == 1)
                {
                    _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)],
                        _控え場所3,false);
                }
                else if (_カードの割合 == 2)
                {
                    _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)],
                        _控え場所3, false);
                }
                else if (_カードの割合 == 3)
                {
                    _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)],
                        _控え場所3, false);
                }
                else
                {
                    _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)],
                        _控え場所3, false);
                }

                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _補充時効果(_補充カード.transform);
                var _カード補充出現 = DOTween.Sequence().Play()
                    .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f))
                    .AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
            }

            // Same refill for reserve slot 4. It is the last slot checked before the item count is
            // synced.
            if (_控え場所4.childCount == 0 && !_処理中 && !_選択中 && !_ドラッグ中 && !_スタート処理中)
            {
                GameObject _補充カード;
                int _カードの割合 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
                if (_カードの割合 == 0)
                {
                    _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)],
                        _控え場所4, false);
                }
                else if (_カードの割合 == 1)
                {
                    _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)],
                        _控え場所4, false);
                }
                else if (_カードの割合 == 2)
                {
                    _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)],
                        _控え場所4, false);
                }
                else if (_カードの割合 == 3)
                {
                    _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)],
                        _控え場所4, false);
                }
                else
                {
                    _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)],
                        _控え場所4, false);
                }

                _補充カード.name = _補充カード.name.Replace("(Clone)", "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _補充時効果(_補充カード.transform);
                var _カード補充出現 = DOTween.Sequence().Play()
                    .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f))
                    .AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
            }
        }

        // Keeps the shared item count equal to the number of children in the item slot, including
        // in tutorial frames.
        _所持アイテム数 = _アイテムスロット.childCount;
    }

    /// <summary>
    /// Refills empty reserve slots the same way Update does, but only while _スキル発動中 is set and no
    /// card is being dragged. It ignores _処理中 and _選択中, so callers can refill during skill
    /// processing when Update would not.
    /// </summary>
    public void _カード補充()
    {
        // All five slots are checked separately. Only the flags differ from Update's refill: the
        // draw, naming, power bonus and fade-in are the same.
        if (_控え場所0.childCount == 0 && _スキル発動中 && !_ドラッグ中)
        {
            GameObject _補充カード;
            int _カードの割合 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
            if (_カードの割合 == 0)
            {
                _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え場所0, false);
            }
            else if (_カードの割合 == 1)
            {
                _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え場所0, false);
            }
            else if (_カードの割合 == 2)
            {
                _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _控え場所0, false);
            }
            else if (_カードの割合 == 3)
            {
                _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え場所0, false);
            }
            else
            {
                _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え場所0, false);
            }
            // Name cleanup, transparency, the power bonus and a controller that waits for the fade
            // all follow the same order as in Update.
            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            _補充時効果(_補充カード.transform);
            var _カード補充出現 = DOTween.Sequence().Play()
                .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f))
                .AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
        }

        // Slot 1 refill during skill activation.
        if (_控え場所1.childCount == 0 && _スキル発動中 && !_ドラッグ中)
        {
            GameObject _補充カード;
            int _カードの割合 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
            if (_カードの割合 == 0)
            {
                _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え場所1, false);
            }
            else if (_カードの割合 == 1)
            {
                _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え場所1, false);
            }
            else if (_カードの割合 == 2)
            {
                _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _控え場所1, false);
            }
            else if (_カードの割合 == 3)
            {
                _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え場所1, false);
            }
            else
            {
                _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え場所1, false);
            }
            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            _補充時効果(_補充カード.transform);
            var _カード補充出現 = DOTween.Sequence().Play()
                .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f))
                .AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
        }

        // Slot 2 refill during skill activation.
        if (_控え場所2.childCount == 0 && _スキル発動中 && !_ドラッグ中)
        {
            GameObject _補充カード;
            int _カードの割合 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
            if (_カードの割合 == 0)
            {
                _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _控え場所2, false);
            }
            else if (_カードの割合 == 1)
            {
                _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _控え場所2, false);
            }
            else if (_カードの割合 == 2)
            {
                _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _控え場所2, false);
            }
            else if (_カードの割合 == 3)
            {
                _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _控え場所2, false);
            }
            else
            {
                _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _控え場所2, false);
            }
            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            _補充時効果(_補充カード.transform);
            var _カード補充出現 = DOTween.Sequence().Play()
                .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f))
                .AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
        }

        // Slot 3 refill during skill activation.
        if (_控え場所3.childCount == 0 && _スキル発動中 && !_ドラッグ中)
        {
            GameObject _補充カード;
            int _カードの割合 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
            if (_カードの割合 == 0)
            {
                _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)],
                    _控え場所3, false);
            }
            else if (_カードの割合 == 1)
            {
                _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)],
                    _控え場所3, false);
            }
            else if (_カードの割合 == 2)
            {
                _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)],
                    _控え場所3, false);
            }
            else if (_カードの割合 == 3)
            {
                _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)],
                    _控え場所3, false);
            }
            else
            {
                _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)],
                    _控え場所3, false);
            }

            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            _補充時効果(_補充カード.transform);
            var _カード補充出現 = DOTween.Sequence().Play()
                .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f))
                .AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
        }

        // Slot 4 refill during skill activation.
        if (_控え場所4.childCount == 0 && _スキル発動中 && !_ドラッグ中)
        {
            GameObject _補充カード;
            int _カードの割合 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
            if (_カードの割合 == 0)
            {
                _補充カード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)],
                    _控え場所4, false);
            }
            else if (_カードの割合 == 1)
            {
                _補充カード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)],
                    _控え場所4, false);
            }
            else if (_カードの割合 == 2)
            {
                _補充カード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)],
                    _控え場所4, false);
            }
            else if (_カードの割合 == 3)
            {
                _補充カード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)],
                    _控え場所4, false);
            }
            else
            {
                _補充カード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)],
                    _控え場所4, false);
            }

            _補充カード.name = _補充カード.name.Replace("(Clone)", "");
            _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
            _補充時効果(_補充カード.transform);
            var _カード補充出現 = DOTween.Sequence().Play()
                .Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f))
                .AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
        }
    }

    /// <summary>
    /// Picks the boss for a newly entered stage and loads its portrait from Resources
    /// "ボス/&lt;name&gt;". Stages 2–5 each draw one of three names with equal chance. Stage 6 gets
    /// the fixed final-boss name, except in normal mode.
    /// </summary>
    private void _ボスの切り替え()
    {
        // Random.Range(0, 3) returns 0, 1 or 2. 0 and 1 pick the first two names and 2 falls to
        // the else branch.
        if (_ステージ番号 == 2)
        {
            int num = UnityEngine.Random.Range(0, 3);

            if (num == 0)
            {
                _現在のボス名 = "サイ・ボーグ";
            }
            else if (num == 1)
            {
                _現在のボス名 = "ドドロ";
            }
            else
            {
                _現在のボス名 = "魔法老女";
            }
            
            _ボス画像.sprite = Resources.Load<Sprite>("ボス/" + _現在のボス名);
        }
        else if (_ステージ番号 == 3)
        {
            int num = UnityEngine.Random.Range(0, 3);

            if (num == 0)
            {
                _現在のボス名 = "アケ・ボーノ";
            }
            else if (num == 1)
            {
                _現在のボス名 = "バーガーキング";
            }
            else
            {
                _現在のボス名 = "ツタンカーメ";
            }
            
            _ボス画像.sprite = Resources.Load<Sprite>("ボス/" + _現在のボス名);
        }
        else if (_ステージ番号 == 4)
        {
            int num = UnityEngine.Random.Range(0, 3);

            if (num == 0)
            {
                _現在のボス名 = "石頭";
            }
            else if (num == 1)
            {
                _現在のボス名 = "シンデーラ";
            }
            else
            {
                _現在のボス名 = "ゲロロ軍曹";
            }
            
            _ボス画像.sprite = Resources.Load<Sprite>("ボス/" + _現在のボス名);
        }
        else if (_ステージ番号 == 5)
        {
            int num = UnityEngine.Random.Range(0, 3);

            if (num == 0)
            {
                _現在のボス名 = "ドロンガノフ";
            }
            else if (num == 1)
            {
                _現在のボス名 = "オニエンマ";
            }
            else
            {
                _現在のボス名 = "ルーシー・ファー";
            }
            _ボス画像.sprite = Resources.Load<Sprite>("ボス/" + _現在のボス名);
        }
        else if (メニューマネジャー._プレイモード != "ノーマル" && _ステージ番号 == 6)
        {
            // In normal mode stage 6 leaves _現在のボス名 unchanged, so the final-boss checks in _戦闘
            // that compare this name do not trigger.
            _現在のボス名 = "ラスボス";
            _ボス画像.sprite = Resources.Load<Sprite>("ボス/" + _現在のボス名);
        }
    }


    /// <summary>
    /// Applies refill-time power bonuses to a new card by rewriting the integer in its "テキスト（パワー）"
    /// text, so that text must parse as an int. Both one-shot flags are consumed on every call,
    /// whether or not a bonus applied.
    /// </summary>
    public void _補充時効果(Transform _対象カード)
    {
        // The plan item adds 10 power per count, and only to the first card refilled after the
        // flag was reset at turn start. For example, a count of 2 turns a card showing 15 into 35.
        if (アイテムの処理._計画書 > 0 && _最初に補充するカード)
        {
            int _減算パワー = (10 * アイテムの処理._計画書);
            
            Text _パワーテキスト = _対象カード.Find("テキスト（パワー）").GetComponent<Text>();
            _パワーテキスト.text = (int.Parse(_パワーテキスト.text) + 
                                                     _減算パワー).ToString();
        }

        // The pending bonus is added after the plan bonus, so one card can receive both. With plan
        // count 1 and a bonus of 5, a 10-power card becomes 25.
        if (_次に補充するカードの追加パワー > 0)
        {
            Text _パワーテキスト = _対象カード.Find("テキスト（パワー）").GetComponent<Text>();
            _パワーテキスト.text = (int.Parse(_パワーテキスト.text) + 
                                                     _次に補充するカードの追加パワー).ToString();
        }

        // Clearing both here means only the first card refilled gets the bonus, even when several
        // slots refill in the same frame.
        _最初に補充するカード = false;
        _次に補充するカードの追加パワー = 0;
    }

    /// <summary>
    /// Entry point for the end-turn button. It starts the turn-end coroutine only when nothing is
    /// busy and all five reserve slots hold a card.
    /// </summary>
    public void _ターン終了時の処理()
    {
        if (!_処理中 && !_選択中 && !_ドラッグ中 && _控え場所0.childCount > 0 && _控え場所1.childCount > 0 && _控え場所2.childCount > 0 &&
            _控え場所3.childCount > 0 && _控え場所4.childCount > 0)
        {
            // Setting the busy flag before the coroutine starts blocks a second press in the same
            // frame and stops Update from refilling during the turn end.
            _処理中 = true;
            _サウンド呼び出し(4);
            // The enumerator is kept in _コルーチン because the coroutine later stops itself and is
            // resumed through that same object.
            _コルーチン = _ターン終了コルーチン();
            StartCoroutine(_コルーチン);
        }
    }
    

    /// <summary>
    /// First half of a turn end. It converts coins to credit one by one, buffs lazy reserve cards,
    /// runs end-of-turn items, fires the boss skill and then starts combat. The pauses between
    /// steps give each animation and sound time to play before the next step.
    /// </summary>
    IEnumerator _ターン終了コルーチン()
    {
        _処理中 = true;
        
        yield return new WaitForSeconds(0.25f);
        
        // In non-trial builds, activating seven or more skills in this turn sets a Steam stat to 1
        // and stores it. Nothing is recorded when Steam did not initialize or stats could not be
        // requested.
        if (!メニューマネジャー._体験版)
        {
            if (_このターン発動したスキル数 >= 7)
            {
                if (SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
                {
                    var _スキルマスター = SteamUserStats.SetStat("_スキルマスター", 1);
                    SteamUserStats.StoreStats();
                }
            }
        }

        // Each coin becomes one credit point at 0.1 s per coin, e.g. 12 coins give 12 credits over
        // about 1.2 s. The bound is taken once, and the break stops early if coins reach zero
        // through other code.
        int _ループ = _所持コイン;
        for (int i = _ループ; i > 0; i--)
        {
            if (_所持コイン <= 0)
            {
                break;
            }
            _所持コイン--;
            _信用ポイント++;
            _サウンド呼び出しワンショット(41);
            yield return new WaitForSeconds(0.1f);
        }

        
        yield return new WaitForSeconds(0.25f);

        // Every reserve card named "コモン-怠け者" gains 4 power at turn end, written back into its
        // power text, with a sound, a white buff effect and a 0.35 s pause.
        int _怠け者追加パワー = 4;
        // Each slot is checked in order 0 to 4, so several lazy cards buff one after another, each
        // with its own pause.
        if (_控え場所0.childCount > 0 && _控え場所0.GetChild(0).gameObject.name == "コモン-怠け者")
        {
            int _パワー = int.Parse(_控え場所0.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
            _パワー += _怠け者追加パワー;
            _控え場所0.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
            _サウンド呼び出し(24);
            _エフェクトの処理._1列目控えエフェクト("バフ-白");
            
            
            yield return new WaitForSeconds(0.35f);
        }

        if (_控え場所1.childCount > 0 && _控え場所1.GetChild(0).gameObject.name == "コモン-怠け者")
        {
            int _パワー = int.Parse(_控え場所1.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
            _パワー += _怠け者追加パワー;
            _控え場所1.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
            _サウンド呼び出し(24);
            _エフェクトの処理._2列目控えエフェクト("バフ-白");
            
            yield return new WaitForSeconds(0.35f);
        }

        if (_控え場所2.childCount > 0 && _控え場所2.GetChild(0).gameObject.name == "コモン-怠け者")
        {
            int _パワー = int.Parse(_控え場所2.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
            _パワー += _怠け者追加パワー;
            _控え場所2.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
            _サウンド呼び出し(24);
            _エフェクトの処理._3列目控えエフェクト("バフ-白");
            
            yield return new WaitForSeconds(0.35f);
        }

        if (_控え場所3.childCount > 0 && _控え場所3.GetChild(0).gameObject.name == "コモン-怠け者")
        {
            int _パワー = int.Parse(_控え場所3.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
            _パワー += _怠け者追加パワー;
            _控え場所3.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
            _サウンド呼び出し(24);
            _エフェクトの処理._4列目控えエフェクト("バフ-白");
            
            yield return new WaitForSeconds(0.35f);
        }

        if (_控え場所4.childCount > 0 && _控え場所4.GetChild(0).gameObject.name == "コモン-怠け者")
        {
            int _パワー = int.Parse(_控え場所4.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
            _パワー += _怠け者追加パワー;
            _控え場所4.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _パワー.ToString();
            _サウンド呼び出し(24);
            _エフェクトの処理._5列目控えエフェクト("バフ-白");
            
            yield return new WaitForSeconds(0.35f);
        }
        
        // The short pause lets the last buff effect finish before items run.
        yield return new WaitForSeconds(0.25f);
        
        // The coroutine stops itself and halts at the next yield. It continues from there only
        // when the end-of-turn item handler invokes the callback below, which restarts the same
        // enumerator, so combat waits for the items.
        StopCoroutine(_コルーチン);
        
        _ターンごとのアイテムの処理._ターン終了時のアイテムの処理(() =>
        {
            StartCoroutine(_コルーチン);
        });

        // This yield is where the stopped coroutine parks. A restart resumes after it.
        yield return new WaitForSeconds(0.001f);
        
        yield return new WaitForSeconds(0.5f);
        // The combat flag is raised before the boss skill fires, so code checking it sees a fight
        // in progress during the skill.
        _戦闘中 = true;
        // The boss skill fires only when it is not disabled for this turn and a skill object
        // exists. Its punch-scale tween and sound play first, and the effect runs 1.35 s later.
        if (!_このターンのボススキル無効 & _ボススキル.childCount > 0)
        {
            _ボススキル.DOPunchScale(Vector3.one * 0.15f, 1.5f, 20, 1);
            _サウンド呼び出し(103);
            yield return new WaitForSeconds(1.35f);
            _ボススキル.GetChild(0).GetComponent<ボススキルの処理>()._ボススキル発動();
            yield return new WaitForSeconds(0.75f);
            // If _アイテム消去処理中 is set by this point, an extra 1.75 s is allowed for item removal, and
            // the flag is cleared so it does not carry into the next turn.
            if (_アイテム消去処理中)
            {
                _アイテム消去処理中 = false;
                yield return new WaitForSeconds(1.75f);
            }
        }
        // The disable flag and the current boss skill are cleared whether or not the skill fired,
        // so each turn starts with a new skill.
        _このターンのボススキル無効 = false;
        _ボススキルの生成._ボススキル消去();
        yield return new WaitForSeconds(0.65f);
        _戦闘();
    }

    /// <summary>
    /// Second half of a turn end. It builds one DOTween sequence and plays it. Which steps are
    /// included (lanes with enemies, eggs, down flags, traps) is decided when the sequence is
    /// built. Values such as power differences, life loss and turn numbers are read inside
    /// callbacks when the sequence reaches them.
    /// </summary>
    private void _戦闘()
    {
        // Cleared here so that only life lost in this combat counts toward the leader hit effect.
        _削ったライフの数 = 0;

        // Lane enemies are cached only when present. A lane without an enemy keeps a destroyed
        // reference from an earlier turn, which the null checks below treat as absent.
        if (_敵配置場所0.childCount >= 1)
        {
            _1列目敵 = _敵配置場所0.GetChild(0).gameObject;
        }

        if (_敵配置場所1.childCount >= 1)
        {
            _2列目敵 = _敵配置場所1.GetChild(0).gameObject;
        }

        if (_敵配置場所2.childCount >= 1)
        {
            _3列目敵 = _敵配置場所2.GetChild(0).gameObject;
        }

        if (_敵配置場所3.transform.childCount >= 1)
        {
            _4列目敵 = _敵配置場所3.GetChild(0).gameObject;
        }

        if (_敵配置場所4.childCount >= 1)
        {
            _5列目敵 = _敵配置場所4.GetChild(0).gameObject;
        }

        // The sequence is created already playing. Steps appended in this same call still run in
        // order, because building finishes before the first frame of playback.
        var _戦闘シーケンス = DOTween.Sequence().Play();

        // Pre-combat enemy effects are skipped entirely while the seal gem count is above zero.
        if (アイテムの処理._封印のジェム <= 0)
        {
            // Whether a lane's pre-combat effect is queued is decided now, from the enemy's flags
            // at build time. Each queued effect plays a sound, a shake lasting 0.75 s, then the
            // effect, then a 0.5 s pause.
            if (_1列目敵 != null && _1列目敵.GetComponent<敵の処理>()._効果あり == true && _1列目敵.GetComponent<敵の処理>()._戦闘前効果あり == true)
            {
                _戦闘シーケンス.AppendCallback(() => _サウンド呼び出し(128));
                _戦闘シーケンス.Append(_1列目敵.transform.DOPunchRotation(new Vector3(0, 50, 0), 0.75f, 10, 1));
                _戦闘シーケンス.AppendCallback(() => _1列目敵.GetComponent<敵の処理>()._敵の戦闘前効果());
                _戦闘シーケンス.AppendInterval(0.5f);
                
            }
            
            if (_2列目敵 != null && _2列目敵.GetComponent<敵の処理>()._効果あり == true && _2列目敵.GetComponent<敵の処理>()._戦闘前効果あり == true)
            {
                _戦闘シーケンス.AppendCallback(() => _サウンド呼び出し(128));
                _戦闘シーケンス.Append(_2列目敵.transform.DOPunchRotation(new Vector3(0, 50, 0), 0.75f, 10, 1));
                _戦闘シーケンス.AppendCallback(() => _2列目敵.GetComponent<敵の処理>()._敵の戦闘前効果());
                _戦闘シーケンス.AppendInterval(0.5f);
            }
            
            if (_3列目敵 != null && _3列目敵.GetComponent<敵の処理>()._効果あり == true && _3列目敵.GetComponent<敵の処理>()._戦闘前効果あり == true)
            {
                _戦闘シーケンス.AppendCallback(()=>_サウンド呼び出し(128));
                _戦闘シーケンス.Append(_3列目敵.transform.DOPunchRotation(new Vector3(0, 50, 0), 0.75f, 10, 1));
                _戦闘シーケンス.AppendCallback(() => _3列目敵.GetComponent<敵の処理>()._敵の戦闘前効果());
                _戦闘シーケンス.AppendInterval(0.5f);
            }
            
            if (_4列目敵 != null && _4列目敵.GetComponent<敵の処理>()._効果あり == true && _4列目敵.GetComponent<敵の処理>()._戦闘前効果あり == true)
            {
                _戦闘シーケンス.AppendCallback(() => _サウンド呼び出し(128));
                _戦闘シーケンス.Append(_4列目敵.transform.DOPunchRotation(new Vector3(0, 50, 0), 0.75f, 10, 1));
                _戦闘シーケンス.AppendCallback(() => _4列目敵.GetComponent<敵の処理>()._敵の戦闘前効果());
                _戦闘シーケンス.AppendInterval(0.5f);
            }
            
            if (_5列目敵 != null && _5列目敵.GetComponent<敵の処理>()._効果あり == true && _5列目敵.GetComponent<敵の処理>()._戦闘前効果あり == true)
            {
                _戦闘シーケンス.AppendCallback(() => _サウンド呼び出し(128));
                _戦闘シーケンス.Append(_5列目敵.transform.DOPunchRotation(new Vector3(0, 50, 0), 0.75f, 10, 1));
                _戦闘シーケンス.AppendCallback(() => _5列目敵.GetComponent<敵の処理>()._敵の戦闘前効果());
                _戦闘シーケンス.AppendInterval(0.5f);
            }
        }
        
        // The power differences are computed in a callback after the pre-combat effects, so any
        // power changes those effects make are included.
        _戦闘シーケンス.AppendInterval(0.5f);

        // Captured locals. The callback below fills them when it runs, and the later per-lane
        // callbacks read the same variables, so they see the computed values rather than zero.
        int _1列目パワー差 = 0;
        int _2列目パワー差 = 0;
        int _3列目パワー差 = 0;
        int _4列目パワー差 = 0;
        int _5列目パワー差 = 0;

        // Each lane difference is enemy power minus ally power. For example, enemy 30 against ally
        // 20 gives 10, and enemy 15 against ally 20 gives -5.
        _戦闘シーケンス.AppendCallback(() =>
        {
            _戦闘中 = true;
            
            if (_1列目敵 != null)
            {
                _1列目パワー差 = _1列目敵.GetComponent<敵の処理>()._敵のパワー - _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー;
            }

            if (_2列目敵 != null)
            {
                _2列目パワー差 = _2列目敵.GetComponent<敵の処理>()._敵のパワー - _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー;
            }

            if (_3列目敵 != null)
            {
                _3列目パワー差 = _3列目敵.GetComponent<敵の処理>()._敵のパワー - _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー;
            }
            
            if (_4列目敵 != null)
            {
                _4列目パワー差 = _4列目敵.GetComponent<敵の処理>()._敵のパワー - _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー;
            }
            
            if (_5列目敵 != null)
            {
                _5列目パワー差 = _5列目敵.GetComponent<敵の処理>()._敵のパワー - _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー;
            }
        });

        // Lane 1 attack animation. The enemy is drawn on top, lunges to local y -400 and back in
        // 0.3 s each, and then the difference is written back to both sides.
        if (_1列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(() => _1列目敵.GetComponent<Canvas>().overrideSorting = true);
            _戦闘シーケンス.AppendCallback((() =>
            {
                // The attack sound plays only when the enemy's power is still positive at this
                // point.
                if (_1列目敵.GetComponent<敵の処理>()._敵のパワー > 0)
                {
                    _サウンド呼び出し(131);
                }
            }));
            _戦闘シーケンス.Append(_1列目敵.transform.DOLocalMove(new Vector3(0, -400, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                // The hit effect needs both a placed card and a positive enemy power. The
                // non-short-circuit & evaluates both sides either way.
                if (_味方配置場所0.GetChild(0).childCount > 0 & _1列目敵.GetComponent<敵の処理>()._敵のパワー > 0)
                {
                    _サウンド呼び出し(40);
                    _エフェクトの処理._1列目味方エフェクト("戦闘");
                }
            }));
            _戦闘シーケンス.Append(_1列目敵.transform.DOLocalMove(new Vector3(0, 0, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                _1列目敵.GetComponent<Canvas>().overrideSorting = false;
                // The enemy keeps the difference and the ally gets its negation. With enemy 30 and
                // ally 20 the enemy ends at 10 and the ally at -10. With enemy 15 and ally 20 the
                // enemy ends at -5 and the ally at 5.
                _1列目敵.GetComponent<敵の処理>()._敵のパワー = _1列目パワー差;
                _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー = _1列目パワー差 * -1;

                // An enemy with the drag-down flag and active effects zeroes the lane's ally
                // power, unless the life gem count is above zero.
                if (_1列目敵.GetComponent<敵の処理>()._効果あり == true && _1列目敵.GetComponent<敵の処理>()._道連れ && アイテムの処理._命のジェム <= 0)
                {
                    _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }));
        }

        // Same attack exchange for lane 2. Lanes resolve strictly one after another in the
        // sequence, lane 1 first.
        if (_2列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(() => _2列目敵.GetComponent<Canvas>().overrideSorting = true);
            _戦闘シーケンス.AppendCallback((() =>
            {
                if (_2列目敵.GetComponent<敵の処理>()._敵のパワー > 0)
                {
                    _サウンド呼び出し(131);
                }
            }));
            _戦闘シーケンス.Append(_2列目敵.transform.DOLocalMove(new Vector3(0, -400, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                if (_味方配置場所1.GetChild(0).childCount > 0 & _2列目敵.GetComponent<敵の処理>()._敵のパワー > 0)
                {
                    _サウンド呼び出し(40);
                    _エフェクトの処理._2列目味方エフェクト("戦闘");
                }
            }));
            _戦闘シーケンス.Append(_2列目敵.transform.DOLocalMove(new Vector3(0, 0, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                _2列目敵.GetComponent<Canvas>().overrideSorting = false;
                _2列目敵.GetComponent<敵の処理>()._敵のパワー = _2列目パワー差;
                _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー = _2列目パワー差 * -1;

                if (_2列目敵.GetComponent<敵の処理>()._効果あり == true && _2列目敵.GetComponent<敵の処理>()._道連れ && アイテムの処理._命のジェム <= 0)
                {
                    _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }));
            
            
        }

        if (_3列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(()=>_3列目敵.GetComponent<Canvas>().overrideSorting = true);
            _戦闘シーケンス.AppendCallback((() =>
            {
                if (_3列目敵.GetComponent<敵の処理>()._敵のパワー > 0)
                {
                    _サウンド呼び出し(131);
                }
            }));
            _戦闘シーケンス.Append(_3列目敵.transform.DOLocalMove(new Vector3(0, -400, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                if (_味方配置場所2.GetChild(0).childCount > 0 & _3列目敵.GetComponent<敵の処理>()._敵のパワー > 0)
                {
                    _サウンド呼び出し(40);
                    _エフェクトの処理._3列目味方エフェクト("戦闘");
                }
            }));
            _戦闘シーケンス.Append(_3列目敵.transform.DOLocalMove(new Vector3(0, 0, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                _3列目敵.GetComponent<Canvas>().overrideSorting = false;
                _3列目敵.GetComponent<敵の処理>()._敵のパワー = _3列目パワー差;
                _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー = _3列目パワー差 * -1;

                if (_3列目敵.GetComponent<敵の処理>()._効果あり == true && _3列目敵.GetComponent<敵の処理>()._道連れ && アイテムの処理._命のジェム <= 0)
                {
                    _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }));
        }

        if (_4列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(() => _4列目敵.GetComponent<Canvas>().overrideSorting = true);
            _戦闘シーケンス.AppendCallback((() =>
            {
                if (_4列目敵.GetComponent<敵の処理>()._敵のパワー > 0)
                {
                    _サウンド呼び出し(131);
                }
            }));
            _戦闘シーケンス.Append(_4列目敵.transform.DOLocalMove(new Vector3(0, -400, 0), 0.3f));
            _戦闘シーケンス.AppendCallback(() =>
            {
                if (_味方配置場所3.GetChild(0).childCount > 0 & _4列目敵.GetComponent<敵の処理>()._敵のパワー > 0)
                {
                    _サウンド呼び出し(40);
                    _エフェクトの処理._4列目味方エフェクト("戦闘");
                }
            });
            _戦闘シーケンス.Append(_4列目敵.transform.DOLocalMove(new Vector3(0, 0, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                _4列目敵.GetComponent<Canvas>().overrideSorting = false;
                _4列目敵.GetComponent<敵の処理>()._敵のパワー = _4列目パワー差;
                _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー = _4列目パワー差 * -1;

                if (_4列目敵.GetComponent<敵の処理>()._効果あり == true && _4列目敵.GetComponent<敵の処理>()._道連れ && アイテムの処理._命のジェム <= 0)
                {
                    _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }));
        }

        if (_5列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(()=>_5列目敵.GetComponent<Canvas>().overrideSorting = true);
            _戦闘シーケンス.AppendCallback((() =>
            {
                if (_5列目敵.GetComponent<敵の処理>()._敵のパワー > 0)
                {
                    _サウンド呼び出し(131);
                }
            }));
            _戦闘シーケンス.Append(_5列目敵.transform.DOLocalMove(new Vector3(0, -400, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                if (_味方配置場所4.GetChild(0).childCount > 0 & _5列目敵.GetComponent<敵の処理>()._敵のパワー > 0)
                {
                    _サウンド呼び出し(40);
                    _エフェクトの処理._5列目味方エフェクト("戦闘");
                }
            }));
            _戦闘シーケンス.Append(_5列目敵.transform.DOLocalMove(new Vector3(0, 0, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                _5列目敵.GetComponent<Canvas>().overrideSorting = false;
                _5列目敵.GetComponent<敵の処理>()._敵のパワー = _5列目パワー差;
                _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー = _5列目パワー差 * -1;

                if (_5列目敵.GetComponent<敵の処理>()._効果あり == true && _5列目敵.GetComponent<敵の処理>()._道連れ && アイテムの処理._命のジェム <= 0)
                {
                    _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }));
        }

        // After every lane has exchanged, all remaining enemies are raised above other UI again
        // for the exit slide.
        _戦闘シーケンス.AppendInterval(0.5f);

        if (_1列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback((()=>_1列目敵.GetComponent<Canvas>().overrideSorting = true));
        }

        if (_2列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback((()=>_2列目敵.GetComponent<Canvas>().overrideSorting = true));
        }

        if (_3列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback((()=>_3列目敵.GetComponent<Canvas>().overrideSorting = true));
        }

        if (_4列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(()=>_4列目敵.GetComponent<Canvas>().overrideSorting = true);
        }

        if (_5列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(()=>_5列目敵.GetComponent<Canvas>().overrideSorting = true);
        }

        // One shared attack sound plays before the slide when any lane still has an enemy.
        _戦闘シーケンス.AppendCallback(() =>
        {
            if (_1列目敵 != null || _2列目敵 != null || _3列目敵 != null || _4列目敵 != null || _5列目敵 != null)
            {
                _サウンド呼び出し(131);
            }
        });

        // Lane 1's slide to y -1200 is appended, and the others are added with Join. Join starts
        // each one at the same time as the previously appended tween, so the enemies leave
        // together over 0.6 s.
        if (_1列目敵 != null)
        {
            _戦闘シーケンス.Append(_1列目敵.transform.DOLocalMove(new Vector3(0, -1200, 0), 0.6f));
        }

        if (_2列目敵 != null)
        {
            _戦闘シーケンス.Join(_2列目敵.transform.DOLocalMove(new Vector3(0, -1200, 0), 0.6f));
        }

        if (_3列目敵 != null)
        {
            _戦闘シーケンス.Join(_3列目敵.transform.DOLocalMove(new Vector3(0, -1200, 0), 0.6f));
        }

        if (_4列目敵 != null)
        {
            _戦闘シーケンス.Join(_4列目敵.transform.DOLocalMove(new Vector3(0, -1200, 0), 0.6f));
        }

        if (_5列目敵 != null)
        {
            _戦闘シーケンス.Join(_5列目敵.transform.DOLocalMove(new Vector3(0, -1200, 0), 0.6f));
        }

        // After the slide, each lane decides life loss and then destroys its enemy, whatever the
        // outcome.
        if (_1列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(
                (() =>
                {
                    // Life is lost when the difference is zero or more, i.e. the ally did not
                    // exceed the enemy, and the enemy's "畏怖" child is inactive. A tie, such as 20
                    // against 20, still costs life.
                    if (_1列目パワー差 >= 0 && !_1列目敵.transform.Find("畏怖").gameObject.activeSelf)
                    {
                        // Two enemies, matched by name, deal no life damage while their effects
                        // are active. With effects off they hit like any other enemy.
                        if ((_1列目敵.name != "チキン野郎" && _1列目敵.name != "ウロタウロス") || _1列目敵.GetComponent<敵の処理>()._効果あり == false)
                        {
                            _サウンド呼び出し(40);
                            // Each lost point also raises _削ったライフの数, which triggers the leader hit
                            // effect later in this sequence.
                            _削ったライフの数++;
                            _ライフポイント--;

                            // A pursuit enemy with active effects takes one more life, for 2 in
                            // total, unless the guard gem count is above zero.
                            if (_1列目敵.GetComponent<敵の処理>()._効果あり == true && _1列目敵.GetComponent<敵の処理>()._追撃 && アイテムの処理._守りのジェム <= 0)
                            {
                                _削ったライフの数++;
                                _ライフポイント--;
                            }
                        }
                    }
                    
                    // The enemy is destroyed even when it dealt no damage, so every lane is empty
                    // before the next spawn.
                    Destroy(_1列目敵.gameObject);
                })
            );
        }

        if (_2列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(
                (() =>
                {
                    if (_2列目パワー差 >= 0 && !_2列目敵.transform.Find("畏怖").gameObject.activeSelf)
                    {
                        if ((_2列目敵.name != "チキン野郎" && _2列目敵.name != "ウロタウロス") || _2列目敵.GetComponent<敵の処理>()._効果あり == false)
                        {
                            _サウンド呼び出し(40);
                            _削ったライフの数++;
                            _ライフポイント--;

                            if (_2列目敵.GetComponent<敵の処理>()._効果あり == true && _2列目敵.GetComponent<敵の処理>()._追撃 && アイテムの処理._守りのジェム <= 0)
                            {
                                _削ったライフの数++;
                                _ライフポイント--;
                            }
                        }
                    }

                    Destroy(_2列目敵.gameObject);
                })
            );
        }

        if (_3列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(
                (() =>
                {
                    if (_3列目パワー差 >= 0 && !_3列目敵.transform.Find("畏怖").gameObject.activeSelf)
                    {
                        if ((_3列目敵.name != "チキン野郎" && _3列目敵.name != "ウロタウロス") || _3列目敵.GetComponent<敵の処理>()._効果あり == false)
                        {
                            _サウンド呼び出し(40);
                            _削ったライフの数++;
                            _ライフポイント--;

                            if (_3列目敵.GetComponent<敵の処理>()._効果あり == true && _3列目敵.GetComponent<敵の処理>()._追撃 && アイテムの処理._守りのジェム <= 0)
                            {
                                _削ったライフの数++;
                                _ライフポイント--;
                            }
                        }
                    }

                    Destroy(_3列目敵.gameObject);
                })
            );
        }

        if (_4列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(
                (() =>
                {
                    
                    if (_4列目パワー差 >= 0 && !_4列目敵.transform.Find("畏怖").gameObject.activeSelf)
                    {
                        if ((_4列目敵.name != "チキン野郎" && _4列目敵.name != "ウロタウロス") || _4列目敵.GetComponent<敵の処理>()._効果あり == false)
                        {
                            _サウンド呼び出し(40);
                            _削ったライフの数++;
                            _ライフポイント--;

                            if (_4列目敵.GetComponent<敵の処理>()._効果あり == true && _4列目敵.GetComponent<敵の処理>()._追撃 && アイテムの処理._守りのジェム <= 0)
                            {
                                _削ったライフの数++;
                                _ライフポイント--;
                            }
                        }
                    }
                    Destroy(_4列目敵.gameObject);
                })
            );
        }

        if (_5列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(
                (() =>
                {
                    if (_5列目パワー差 >= 0 && !_5列目敵.transform.Find("畏怖").gameObject.activeSelf)
                    {
                        if ((_5列目敵.name != "チキン野郎" && _5列目敵.name != "ウロタウロス") || _5列目敵.GetComponent<敵の処理>()._効果あり == false)
                        {
                            _サウンド呼び出し(40);
                            _削ったライフの数++;
                            _ライフポイント--;

                            if (_5列目敵.GetComponent<敵の処理>()._効果あり == true && _5列目敵.GetComponent<敵の処理>()._追撃 && アイテムの処理._守りのジェム <= 0)
                            {
                                _削ったライフの数++;
                                _ライフポイント--;
                            }
                        }
                    }
                    Destroy(_5列目敵.gameObject);
                })
            );
        }

        // Plays the leader hit effect once, only if any life was lost this combat.
        _戦闘シーケンス.AppendCallback(() =>
        {
            if (_削ったライフの数 > 0)
            {
                _エフェクトの処理._リーダーエフェクト("戦闘");
            }
        });
        _戦闘シーケンス.AppendInterval(0.35f);


        // On the fifth turn of stages 1–5 the boss portrait fades out before the outcome is shown.
        // This is checked at build time, before the turn number increases.
        if (_ステージ番号 <= 5 && _ターン数 == 5)
        {
            _戦闘シーケンス.Append(_ボス画像.DOFade(0, 0.5f));
        }
        
        // The combat flag drops here, before the turn and stage advance.
        _戦闘シーケンス.AppendCallback(() =>
        {
            _戦闘中 = false;
            
            // Boss defeated at the end of a stage: ally power in every occupied lane is reset to 0
            // and the portrait is blanked.
            if (_ステージ番号 <= 5 && _ターン数 == 5)
            {
                if (_味方配置場所0.transform.GetChild(0).childCount > 0)
                {
                    _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }

                if (_味方配置場所1.transform.GetChild(0).childCount > 0)
                {
                    _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }

                if (_味方配置場所2.transform.GetChild(0).childCount > 0)
                {
                    _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }

                if (_味方配置場所3.transform.GetChild(0).childCount > 0)
                {
                    _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }

                if (_味方配置場所4.transform.GetChild(0).childCount > 0)
                {
                    _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }

                // A sprite named "blank" loaded from Resources replaces the portrait until the
                // next boss is chosen.
                _ボス画像.sprite = Resources.Load<Sprite>("blank");

                // In normal mode, defeating the stage-5 boss shows the game-clear panel. Hard mode
                // shows its own defeat panel, and every other case shows the standard one.
                if (メニューマネジャー._プレイモード == "ノーマル" && _ステージ番号 == 5 && _ターン数 == 5)
                {
                    var 説明 = Instantiate(_ゲームクリア, _ゲーム画面, false);
                    説明.name = 説明.name.Replace("(Clone)", "");
                    説明.transform.localPosition = Vector3.zero;
                }
                else if (メニューマネジャー._プレイモード == "ハード")
                {
                    var 勝利 = Instantiate(_ボス撃退ハードモード, _ゲーム画面, false);
                    勝利.name = 勝利.name.Replace("(Clone)", "");
                    勝利.transform.localPosition = Vector3.zero;
                }
                else
                {
                    var 勝利 = Instantiate(_ボス撃退, _ゲーム画面, false);
                    勝利.name = 勝利.name.Replace("(Clone)", "");
                    勝利.transform.localPosition = Vector3.zero;
                }
            }
            else if (_ステージ番号 == 6 && _ターン数 == 3)
            {
                DOTween.PauseAll();
                var 演出シーケンス = DOTween.Sequence().Play();

                演出シーケンス.AppendInterval(0.25f);
                演出シーケンス.Append(_ボスのセリフ.Find("セリフ4").GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                演出シーケンス.AppendInterval(2f);
                演出シーケンス.Append(_ボスのセリフ.Find("セリフ4").GetComponent<CanvasGroup>().DOFade(0f, 0.35f));
                演出シーケンス.Append(_ボスのセリフ.Find("セリフ5").GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                演出シーケンス.AppendInterval(3f);
                演出シーケンス.Append(_ボスのセリフ.Find("セリフ5").GetComponent<CanvasGroup>().DOFade(0f, 0.35f));
                演出シーケンス.Append(_ボスのセリフ.Find("セリフ6").GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                演出シーケンス.AppendInterval(3f);
                演出シーケンス.Append(_ボスのセリフ.Find("セリフ6").GetComponent<CanvasGroup>().DOFade(0f, 0.35f));
                演出シーケンス.AppendInterval(0.25f);
                演出シーケンス.AppendCallback((() =>
                {
                    var 説明 = Instantiate(_ゲームクリア, _ゲーム画面, false);
                    説明.name = 説明.name.Replace("(Clone)", "");
                    説明.transform.localPosition = Vector3.zero;
                }));
            }
        });
        
        // The short pauses between these callbacks keep the stage-advance, dialogue and payout
        // steps in a fixed order.
        _戦闘シーケンス.AppendInterval(0.05f);
        
        // Advances the turn. Past turn 5 of stages 1–5, it moves to the next stage at turn 1 and
        // picks its boss. For example, stage 2 turn 5 becomes stage 3 turn 1.
        _戦闘シーケンス.AppendCallback(() =>
        {
            _ターン数++;
            if (_ステージ番号 <= 5 && _ターン数 > 5)
            {
                _ステージ番号++;
                _ターン数 = 1;
                _ボスの切り替え();
            }

            // First turn of the final stage outside normal mode: the plain intro panel is used
            // when progress is 2 or the mode is hard, and the final-boss intro otherwise. On any
            // other stage, turn 1 shows the plain intro.
            if (メニューマネジャー._プレイモード != "ノーマル" && _現在のボス名 == "ラスボス" && _ターン数 == 1)
            {
                if (メニューマネジャー._進行度 == 2 || メニューマネジャー._プレイモード == "ハード")
                {
                    var 説明 = Instantiate(_ボス登場, _ゲーム画面, false);
                    説明.name = 説明.name.Replace("(Clone)", "");
                    説明.transform.localPosition = Vector3.zero;
                }
                else
                {
                    var 説明 = Instantiate(_ラスボス登場, _ゲーム画面, false);
                    説明.name = 説明.name.Replace("(Clone)", "");
                    説明.transform.localPosition = Vector3.zero;
                }
            }
            else
            {
                if (_ターン数 == 1)
                {
                    var 通常説明 = Instantiate(_ボス登場, _ゲーム画面, false);
                    通常説明.name = 通常説明.name.Replace("(Clone)", "");
                    通常説明.transform.localPosition = Vector3.zero;
                }
            }
        });
        
        _戦闘シーケンス.AppendInterval(0.05f);

        _戦闘シーケンス.AppendCallback(() =>
        {
            if (_現在のボス名 == "ラスボス" && _ターン数 == 3)
            {
                DOTween.PauseAll();
                var 演出シーケンス = DOTween.Sequence().Play();
                
                演出シーケンス.AppendInterval(0.25f);
                演出シーケンス.Append(_ボスのセリフ.Find("セリフ2").GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                演出シーケンス.AppendInterval(2.25f);
                演出シーケンス.Append(_ボスのセリフ.Find("セリフ2").GetComponent<CanvasGroup>().DOFade(0f, 0.35f));
                演出シーケンス.Append(_ボスのセリフ.Find("セリフ3").GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                演出シーケンス.AppendInterval(3f);
                演出シーケンス.Append(_ボスのセリフ.Find("セリフ3").GetComponent<CanvasGroup>().DOFade(0f, 0.35f));
                演出シーケンス.AppendCallback((() => DOTween.PlayAll()));
            }
        });

        _戦闘シーケンス.AppendInterval(0.05f);
        
        // Start-of-turn payout and reset. Coins gain the base amount plus this turn's bonus, e.g.
        // 20 + 3 = 23, and then Update clamps them to 50. The next enemies and boss skill are
        // generated here.
        _戦闘シーケンス.AppendCallback(()=>
        {
            _所持コイン += _ターン開始時のコイン + _このターンの追加コイン;
            _ボススキルの生成._ボススキルの生成();
            _敵の生成._敵の生成();
            // Per-turn play counters are cleared after the payout, so effects that read them
            // during combat still see this turn's totals.
            _このターンプレイしたカード数 = 0;
            _このターン発動したスキル数 = 0;
            _このターンプレイしたインテリの数 = 0;
            _このターンプレイしたカリスマの数 = 0;
            _このターンプレイしたハンシャ以外のカード数 = 0;
            _このターンプレイしたヘンタイの数 = 0;
            _このターンプレイしたレジェンドカードの数 = 0;
            _このターン交代したカードの数 = 0;
            _このターンの追加コイン = 0;
        });
        
        // The portrait fades back in for the new turn, showing the boss picked by _ボスの切り替え if the
        // stage changed.
        _戦闘シーケンス.Append(_ボス画像.DOFade(1f, 0.35f));

        _戦闘シーケンス.AppendCallback(() =>
        {
            if (メニューマネジャー._進行度 == 2 || メニューマネジャー._プレイモード == "ハード")
            {
                if (_現在のボス名 == "ラスボス" && _ターン数 == 1)
                {
                    DOTween.PauseAll();
                    var 演出シーケンス = DOTween.Sequence().Play();
                
                    演出シーケンス.AppendInterval(0.25f);
                    演出シーケンス.Append(_ボスのセリフ.Find("セリフ1").GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                    演出シーケンス.AppendInterval(3f);
                    演出シーケンス.Append(_ボスのセリフ.Find("セリフ1").GetComponent<CanvasGroup>().DOFade(0f, 0.35f));
                    演出シーケンス.AppendCallback((() => DOTween.PlayAll()));
                    return;
                }
            }

            // On stage 1's fifth turn in normal mode, all tweens pause and the last-turn panel is
            // shown, but only while the menu flag says it has not been shown yet.
            if (_ステージ番号 == 1 && _ターン数 == 5 && メニューマネジャー._プレイモード == "ノーマル" && メニューマネジャー._最終ターンパネル表示済み == false)
            {
                DOTween.PauseAll();
                var 説明 = Instantiate(_最終ターン, _ゲーム画面, false);
                説明.name = 説明.name.Replace("(Clone)", "");
                説明.transform.localPosition = Vector3.zero;
            }
        });
        
        _戦闘シーケンス.AppendInterval(0.05f);
        
        // The trap and poison sound plays after a 0.75 s wait, and only when some lane has at
        // least one trap or poison. The marker pulses are joined to that step.
        if (_1列目の罠数 >= 1 || _2列目の罠数 >= 1 || _3列目の罠数 >= 1 || _4列目の罠数 >= 1 || _5列目の罠数 >= 1
            || _1列目の毒数 >= 1 || _2列目の毒数 >= 1 || _3列目の毒数 >= 1 || _4列目の毒数 >= 1 || _5列目の毒数 >= 1)
        {
            _戦闘シーケンス.AppendInterval(0.75f);
            _戦闘シーケンス.AppendCallback(()=>_サウンド呼び出し(133));
        }

        // Lane markers pulse together. Trap markers are child 0 and poison markers child 1 of each
        // placement spot, so both children must exist whenever the counts are positive.
        if (_1列目の罠数 >= 1)
        {
            _戦闘シーケンス.Join(_設置場所0.GetChild(0).DOPunchScale(Vector3.one * 1.25f,0.5f, 2, 1));
        }
        if (_2列目の罠数 >= 1)
        {
            _戦闘シーケンス.Join(_設置場所1.GetChild(0).DOPunchScale(Vector3.one * 1.25f,0.5f, 2, 1));
        }
        if (_3列目の罠数 >= 1)
        {
            _戦闘シーケンス.Join(_設置場所2.GetChild(0).DOPunchScale(Vector3.one * 1.25f,0.5f, 2, 1));
        }
        if (_4列目の罠数 >= 1)
        {
            _戦闘シーケンス.Join(_設置場所3.GetChild(0).DOPunchScale(Vector3.one * 1.25f,0.5f, 2, 1));
        }
        if (_5列目の罠数 >= 1)
        {
            _戦闘シーケンス.Join(_設置場所4.GetChild(0).DOPunchScale(Vector3.one * 1.25f,0.5f, 2, 1));
        }
        
        if (_1列目の毒数 >= 1)
        {
            _戦闘シーケンス.Join(_設置場所0.GetChild(1).DOPunchScale(Vector3.one * 1.25f,0.5f, 2, 1));
        }
        if (_2列目の毒数 >= 1)
        {
            _戦闘シーケンス.Join(_設置場所1.GetChild(1).DOPunchScale(Vector3.one * 1.25f,0.5f, 2, 1));
        }
        if (_3列目の毒数 >= 1)
        {
            _戦闘シーケンス.Join(_設置場所2.GetChild(1).DOPunchScale(Vector3.one * 1.25f,0.5f, 2, 1));
        }
        if (_4列目の毒数 >= 1)
        {
            _戦闘シーケンス.Join(_設置場所3.GetChild(1).DOPunchScale(Vector3.one * 1.25f,0.5f, 2, 1));
        }
        if (_5列目の毒数 >= 1)
        {
            _戦闘シーケンス.Join(_設置場所4.GetChild(1).DOPunchScale(Vector3.one * 1.25f,0.5f, 2, 1));
        }

        // Damage is applied after the new enemies have spawned, so traps and poison hit the
        // enemies of the coming turn.
        _戦闘シーケンス.AppendCallback(() => _罠と毒のダメージ処理());
        _戦闘シーケンス.AppendInterval(0.25f);
        
        // Egg cards in reserve count down once per combat. The decrement happens while the
        // sequence is built. With 3 turns left an egg reads 2 after this combat and 1 after the
        // next, and hatches in the third.
        if (_控え場所0.childCount > 0 && _控え場所0.GetChild(0).gameObject.name == "レア-謎の卵")
        {
            // At 1 or fewer, the egg fades out and is replaced by the special card in the same
            // slot. It gets the reserve scale, starts transparent, and its controller is enabled.
            if (_控え場所0.GetChild(0).GetComponent<謎の卵>()._残りターン数 <= 1)
            {
                _戦闘シーケンス.Append(_控え場所0.GetChild(0).GetComponent<CanvasGroup>().DOFade(0f, 0.35f));
                _戦闘シーケンス.AppendCallback(() =>
                {
                    _サウンド呼び出し(1);
                    // The egg is destroyed before the new card is created in the same slot, but
                    // Destroy takes effect at the end of the frame, so Update's empty-slot check
                    // never sees this slot as empty.
                    Destroy(_控え場所0.GetChild(0).gameObject);
                    var _ツル太郎生成 =
                        Instantiate(_特殊カード一覧.transform.Find("特殊レジェンド-ツル太郎").gameObject, _控え場所0, false);
                    _ツル太郎生成.name = _ツル太郎生成.name.Replace("(Clone)", "");
                    _ツル太郎生成.transform.localPosition = Vector3.one;
                    _ツル太郎生成.transform.localScale = Vector3.one * 0.34f;
                    _ツル太郎生成.transform.GetComponent<CanvasGroup>().enabled = true;
                    _ツル太郎生成.transform.GetComponent<CanvasGroup>().alpha = 0;
                    _戦闘シーケンス.Append(_ツル太郎生成.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                    _ツル太郎生成.transform.GetComponent<カードコントローラー>().enabled = true;
                    
                    // Hatching records a Steam stat in non-trial builds, under the same Steam
                    // initialization condition as the skill stat.
                    if (!メニューマネジャー._体験版)
                    {
                        if (SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
                        {
                            var _鶴は万年 = SteamUserStats.SetStat("_鶴は万年", 1);
                            SteamUserStats.StoreStats();
                        }
                    }
                });
                _戦闘シーケンス.AppendInterval(0.35f);
            }
            else
            {
                // A countdown above 1 only loses one turn here and nothing is appended to the
                // sequence.
                _控え場所0.GetChild(0).GetComponent<謎の卵>()._残りターン数--;
            }
        }
        
        if (_控え場所1.childCount > 0 && _控え場所1.GetChild(0).gameObject.name == "レア-謎の卵")
        {
            if (_控え場所1.GetChild(0).GetComponent<謎の卵>()._残りターン数 <= 1)
            {
                _戦闘シーケンス.Append(_控え場所1.GetChild(0).GetComponent<CanvasGroup>().DOFade(0f, 0.35f));
                _戦闘シーケンス.AppendCallback(() =>
                {
                    _サウンド呼び出し(1);
                    Destroy(_控え場所1.GetChild(0).gameObject);
                    var _ツル太郎生成 =
                        Instantiate(_特殊カード一覧.transform.Find("特殊レジェンド-ツル太郎").gameObject, _控え場所1, false);
                    _ツル太郎生成.name = _ツル太郎生成.name.Replace("(Clone)", "");
                    _ツル太郎生成.transform.localPosition = Vector3.one;
                    _ツル太郎生成.transform.localScale = Vector3.one * 0.34f;
                    _ツル太郎生成.transform.GetComponent<CanvasGroup>().enabled = true;
                    _ツル太郎生成.transform.GetComponent<CanvasGroup>().alpha = 0;
                    _戦闘シーケンス.Append(_ツル太郎生成.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                    _ツル太郎生成.transform.GetComponent<カードコントローラー>().enabled = true;
                    
                    if (!メニューマネジャー._体験版)
                    {
                        if (SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
                        {
                            var _鶴は万年 = SteamUserStats.SetStat("_鶴は万年", 1);
                            SteamUserStats.StoreStats();
                        }
                    }
                });
                _戦闘シーケンス.AppendInterval(0.35f);
            }
            else
            {
                _控え場所1.GetChild(0).GetComponent<謎の卵>()._残りターン数--;
            }
        }
        
        if (_控え場所2.childCount > 0 && _控え場所2.GetChild(0).gameObject.name == "レア-謎の卵")
        {
            if (_控え場所2.GetChild(0).GetComponent<謎の卵>()._残りターン数 <= 1)
            {
                _戦闘シーケンス.Append(_控え場所2.GetChild(0).GetComponent<CanvasGroup>().DOFade(0f, 0.35f));
                _戦闘シーケンス.AppendCallback(() =>
                {
                    _サウンド呼び出し(1);
                    Destroy(_控え場所2.GetChild(0).gameObject);
                    var _ツル太郎生成 =
                        Instantiate(_特殊カード一覧.transform.Find("特殊レジェンド-ツル太郎").gameObject, _控え場所2, false);
                    _ツル太郎生成.name = _ツル太郎生成.name.Replace("(Clone)", "");
                    _ツル太郎生成.transform.localPosition = Vector3.one;
                    _ツル太郎生成.transform.localScale = Vector3.one * 0.34f;
                    _ツル太郎生成.transform.GetComponent<CanvasGroup>().enabled = true;
                    _ツル太郎生成.transform.GetComponent<CanvasGroup>().alpha = 0;
                    _戦闘シーケンス.Append(_ツル太郎生成.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                    _ツル太郎生成.transform.GetComponent<カードコントローラー>().enabled = true;
                    
                    if (!メニューマネジャー._体験版)
                    {
                        if (SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
                        {
                            var _鶴は万年 = SteamUserStats.SetStat("_鶴は万年", 1);
                            SteamUserStats.StoreStats();
                        }
                    }
                });
                _戦闘シーケンス.AppendInterval(0.35f);
            }
            else
            {
                _控え場所2.GetChild(0).GetComponent<謎の卵>()._残りターン数--;
            }
        }
        
        if (_控え場所3.childCount > 0 && _控え場所3.GetChild(0).gameObject.name == "レア-謎の卵")
        {
            if (_控え場所3.GetChild(0).GetComponent<謎の卵>()._残りターン数 <= 1)
            {
                _戦闘シーケンス.Append(_控え場所3.GetChild(0).GetComponent<CanvasGroup>().DOFade(0f, 0.35f));
                _戦闘シーケンス.AppendCallback(() =>
                {
                    _サウンド呼び出し(1);
                    Destroy(_控え場所3.GetChild(0).gameObject);
                    var _ツル太郎生成 =
                        Instantiate(_特殊カード一覧.transform.Find("特殊レジェンド-ツル太郎").gameObject, _控え場所3, false);
                    _ツル太郎生成.name = _ツル太郎生成.name.Replace("(Clone)", "");
                    _ツル太郎生成.transform.localPosition = Vector3.one;
                    _ツル太郎生成.transform.localScale = Vector3.one * 0.34f;
                    _ツル太郎生成.transform.GetComponent<CanvasGroup>().enabled = true;
                    _ツル太郎生成.transform.GetComponent<CanvasGroup>().alpha = 0;
                    _戦闘シーケンス.Append(_ツル太郎生成.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                    _ツル太郎生成.transform.GetComponent<カードコントローラー>().enabled = true;
                    
                    if (!メニューマネジャー._体験版)
                    {
                        if (SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
                        {
                            var _鶴は万年 = SteamUserStats.SetStat("_鶴は万年", 1);
                            SteamUserStats.StoreStats();
                        }
                    }
                });
                _戦闘シーケンス.AppendInterval(0.35f);
            }
            else
            {
                _控え場所3.GetChild(0).GetComponent<謎の卵>()._残りターン数--;
            }
        }
        
        if (_控え場所4.childCount > 0 && _控え場所4.GetChild(0).gameObject.name == "レア-謎の卵")
        {
            if (_控え場所4.GetChild(0).GetComponent<謎の卵>()._残りターン数 <= 1)
            {
                _戦闘シーケンス.Append(_控え場所4.GetChild(0).GetComponent<CanvasGroup>().DOFade(0f, 0.35f));
                _戦闘シーケンス.AppendCallback(() =>
                {
                    _サウンド呼び出し(1);
                    Destroy(_控え場所4.GetChild(0).gameObject);
                    var _ツル太郎生成 =
                        Instantiate(_特殊カード一覧.transform.Find("特殊レジェンド-ツル太郎").gameObject, _控え場所4, false);
                    _ツル太郎生成.name = _ツル太郎生成.name.Replace("(Clone)", "");
                    _ツル太郎生成.transform.localPosition = Vector3.one;
                    _ツル太郎生成.transform.localScale = Vector3.one * 0.34f;
                    _ツル太郎生成.transform.GetComponent<CanvasGroup>().enabled = true;
                    _ツル太郎生成.transform.GetComponent<CanvasGroup>().alpha = 0;
                    _戦闘シーケンス.Append(_ツル太郎生成.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
                    _ツル太郎生成.transform.GetComponent<カードコントローラー>().enabled = true;
                    
                    if (!メニューマネジャー._体験版)
                    {
                        if (SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
                        {
                            var _鶴は万年 = SteamUserStats.SetStat("_鶴は万年", 1);
                            SteamUserStats.StoreStats();
                        }
                    }
                });
                _戦闘シーケンス.AppendInterval(0.35f);
            }
            else
            {
                _控え場所4.GetChild(0).GetComponent<謎の卵>()._残りターン数--;
            }
        }
        
        // Lanes flagged for a turn-start knockdown lose all ally power. A death effect and sound
        // play only when a card is present, and the flag is cleared either way so it applies once.
        if (_味方配置場所0.GetComponent<カードプレイ時の処理>()._ターン開始時ダウン)
        {
            _戦闘シーケンス.AppendCallback(() =>
            {
                if (_味方配置場所0.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._1列目味方エフェクト("デス-白");
                    _サウンド呼び出し(30);
                }
                
                _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                _味方配置場所0.GetComponent<カードプレイ時の処理>()._ターン開始時ダウン = false;
            });
        }

        if (_味方配置場所1.GetComponent<カードプレイ時の処理>()._ターン開始時ダウン)
        {
            _戦闘シーケンス.AppendCallback(() =>
            {
                if (_味方配置場所1.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._2列目味方エフェクト("デス-白");
                    _サウンド呼び出し(30);
                }
                
                _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                _味方配置場所1.GetComponent<カードプレイ時の処理>()._ターン開始時ダウン = false;
            });
        }

        if (_味方配置場所2.GetComponent<カードプレイ時の処理>()._ターン開始時ダウン)
        {
            _戦闘シーケンス.AppendCallback(() =>
            {
                if (_味方配置場所2.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._3列目味方エフェクト("デス-白");
                    _サウンド呼び出し(30);
                }
                
                _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                _味方配置場所2.GetComponent<カードプレイ時の処理>()._ターン開始時ダウン = false;
            });
        }

        if (_味方配置場所3.GetComponent<カードプレイ時の処理>()._ターン開始時ダウン)
        {
            _戦闘シーケンス.AppendCallback(() =>
            {
                if (_味方配置場所3.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._4列目味方エフェクト("デス-白");
                    _サウンド呼び出し(30);
                }
                
                _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                _味方配置場所3.GetComponent<カードプレイ時の処理>()._ターン開始時ダウン = false;
            });
        }

        if (_味方配置場所4.GetComponent<カードプレイ時の処理>()._ターン開始時ダウン)
        {
            _戦闘シーケンス.AppendCallback(() =>
            {
                if (_味方配置場所4.transform.GetChild(0).childCount > 0)
                {
                    _エフェクトの処理._5列目味方エフェクト("デス-白");
                    _サウンド呼び出し(30);
                }
                
                _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                _味方配置場所4.GetComponent<カードプレイ時の処理>()._ターン開始時ダウン = false;
            });
        }
        
        
        
        // Last step of combat: the turn-start item handler runs, and its callback ends the turn
        // transition.
        _戦闘シーケンス.AppendInterval(0.5f);

        _戦闘シーケンス.AppendCallback(() =>
        {
            // Re-arms the plan bonus so the first card refilled in the new turn receives it.
            _最初に補充するカード = true;
            // Everything inside runs only when the item handler invokes this callback. Until then
            // _処理中 stays set and the player cannot act.
            _ターンごとのアイテムの処理._ターン開始前のアイテムの処理(() =>
            {
                var 全体シーケンス = DOTween.Sequence().Play();
                
                全体シーケンス.AppendCallback(() =>
                {
                    // Skills in the slot and in both skill lists refresh their turn-start text.
                    // Every child must carry スキルの処理.
                    if (_スキルスロット.childCount > 0)
                    {
                        foreach (Transform child in _スキルスロット.transform)
                        {
                            child.transform.GetComponent<スキルの処理>()._ターン開始時テキストアップデート();
                        }
                    }

                    if (_未使用スキル一覧.childCount > 0)
                    {
                        foreach (Transform child in _未使用スキル一覧.transform)
                        {
                            child.transform.GetComponent<スキルの処理>()._ターン開始時テキストアップデート();
                        }
                    }

                    if (_使用済みスキル一覧.childCount > 0)
                    {
                        foreach (Transform child in _使用済みスキル一覧.transform)
                        {
                            child.transform.GetComponent<スキルの処理>()._ターン開始時テキストアップデート();
                        }
                    }

                    // Clears the busy flag and sets the selection flag, so Update still does not
                    // refill reserves until something clears _選択中.
                    _処理中 = false;
                    _選択中 = true;
                });
                
                全体シーケンス.AppendInterval(0.05f);
                
                // Event generation is the final step of the turn transition, run 0.05 s after
                // control is released.
                全体シーケンス.AppendCallback(() => _イベントの生成._イベントの生成());
            });
        });
    }

    /// <summary>
    /// Applies the lane traps and poison to the enemy currently in each lane and leaves lanes
    /// without an enemy untouched. Traps hit first, then poison.
    /// </summary>
    private void _罠と毒のダメージ処理()
    {
        // Each trap deals 12, so 2 traps take 24 from the enemy's power. The result may go
        // negative, since nothing clamps it here.
        if (_1列目の罠数 >= 1 && _敵配置場所0.childCount > 0)
        {
            _サウンド呼び出し(92);
            _エフェクトの処理._1列目敵エフェクト("打撃-黄");
            _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= (12 * _1列目の罠数);

            // Traps are used up and their marker hidden unless the keep flag is set. In that case
            // the count and marker stay for the next turn.
            if (!_罠削除無効)
            {
                _1列目の罠数 = 0;
                _設置場所0.GetChild(0).gameObject.SetActive(false);
            }
        }

        if (_2列目の罠数 >= 1 && _敵配置場所1.childCount > 0)
        {
            _サウンド呼び出し(92);
            _エフェクトの処理._2列目敵エフェクト("打撃-黄");
            _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= (12 * _2列目の罠数);

            if (!_罠削除無効)
            {
                _2列目の罠数 = 0;
                _設置場所1.GetChild(0).gameObject.SetActive(false);
            }
        }

        if (_3列目の罠数 >= 1 && _敵配置場所2.childCount > 0)
        {
            _サウンド呼び出し(92);
            _エフェクトの処理._3列目敵エフェクト("打撃-黄");
            _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= (12 * _3列目の罠数);

            if (!_罠削除無効)
            {
                _3列目の罠数 = 0;
                _設置場所2.GetChild(0).gameObject.SetActive(false);
            }
        }

        if (_4列目の罠数 >= 1 && _敵配置場所3.childCount > 0)
        {
            _サウンド呼び出し(92);
            _エフェクトの処理._4列目敵エフェクト("打撃-黄");
            _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= (12 * _4列目の罠数);

            if (!_罠削除無効)
            {
                _4列目の罠数 = 0;
                _設置場所3.GetChild(0).gameObject.SetActive(false);
            }
        }

        if (_5列目の罠数 >= 1 && _敵配置場所4.childCount > 0)
        {
            _サウンド呼び出し(92);
            _エフェクトの処理._5列目敵エフェクト("打撃-黄");
            _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= (12 * _5列目の罠数);

            if (!_罠削除無効)
            {
                _5列目の罠数 = 0;
                _設置場所4.GetChild(0).gameObject.SetActive(false);
            }
        }

        // Poison deals 1 per count, e.g. 3 poison takes 3 power every turn. The count is never
        // cleared here, so poison repeats each combat.
        if (_1列目の毒数 >= 1 && _敵配置場所0.childCount > 0)
        {
            _サウンド呼び出し(92);
            _エフェクトの処理._1列目敵エフェクト("毒液2-緑");
            _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _1列目の毒数;
        }

        if (_2列目の毒数 >= 1 && _敵配置場所1.childCount > 0)
        {
            _サウンド呼び出し(92);
            _エフェクトの処理._2列目敵エフェクト("毒液2-緑");
            _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _2列目の毒数;
        }

        if (_3列目の毒数 >= 1 && _敵配置場所2.childCount > 0)
        {
            _サウンド呼び出し(92);
            _エフェクトの処理._3列目敵エフェクト("毒液2-緑");
            _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _3列目の毒数;
        }

        if (_4列目の毒数 >= 1 && _敵配置場所3.childCount > 0)
        {
            _サウンド呼び出し(92);
            _エフェクトの処理._4列目敵エフェクト("毒液2-緑");
            _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _4列目の毒数;
        }

        if (_5列目の毒数 >= 1 && _敵配置場所4.childCount > 0)
        {
            _サウンド呼び出し(92);
            _エフェクトの処理._5列目敵エフェクト("毒液2-緑");
            _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _5列目の毒数;
        }
        
        // The keep-traps flag lasts for one application only. It is cleared even when no lane had
        // traps.
        _罠削除無効 = false;
    }

    /// <summary>
    /// Resumes the stored turn-end enumerator from its last yield. Calling it while no coroutine
    /// was stored, or after the enumerator finished, does nothing useful.
    /// </summary>
    public void _コルーチン再開()
    {
        StartCoroutine(_コルーチン);
    }

    /// <summary>
    /// Tutorial end-turn entry. It starts the scripted turn end only when nothing is busy and the
    /// tutorial sits at progress step 27.
    /// </summary>
    public void _チュートリアル時のターン終了()
    {
        if (!_処理中 && チュートリアルマネジャー._チュートリアル中 && チュートリアルマネジャー._進行度 == 27)
        {
            _処理中 = true;
            _サウンド呼び出し(4);
            _コルーチン = _チュートリアル時のターン終了コルーチン();
            StartCoroutine(_コルーチン);
        }
    }

    /// <summary>
    /// Scripted tutorial turn end. It swaps guide arrows, converts coins the same way as a normal
    /// turn end, shows the next dialogue line and pauses itself twice so the player can click
    /// through. The boss skill and then the tutorial combat follow.
    /// </summary>
    IEnumerator _チュートリアル時のターン終了コルーチン()
    {
        // Reasserted so the dialogue indices below, progress + 1, start from the same line
        // whatever else moved the counter.
        チュートリアルマネジャー._進行度 = 27;
        _処理中 = true;

        yield return new WaitForSeconds(0.15f);
        _チュートリアルマネジャー._矢印リスト[12].SetActive(false);
        _チュートリアルマネジャー._ミッションリスト[8].SetActive(false);
        yield return new WaitForSeconds(0.15f);

        _チュートリアルマネジャー._矢印リスト[6].SetActive(true);
        _チュートリアルマネジャー._矢印リスト[7].SetActive(true);
        
        // Same coin-to-credit conversion as a normal turn end, one coin per 0.1 s.
        int _ループ = _所持コイン;
        for (int i = _ループ; i > 0; i--)
        {
            if (_所持コイン <= 0)
            {
                break;
            }
            _所持コイン--;
            _信用ポイント++;
            _サウンド呼び出しワンショット(41);
            yield return new WaitForSeconds(0.1f);
        }
        
        yield return new WaitForSeconds(0.25f);

        // Shows the next dialogue line faded in from transparent and then advances progress. The
        // following show step therefore targets the line after it.
        _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].SetActive(true);
        _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().alpha = 0;
        _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().DOFade(1f, 0.5f);
        
        yield return new WaitForSeconds(0.55f);
        チュートリアルマネジャー._進行度 += 1;
        _チュートリアルマネジャー._クリック用パネル.SetActive(true);

        yield return new WaitForSeconds(0.05f);

        _処理中 = false;
        // The coroutine halts at its next yield and continues only when _コルーチン再開 restarts it,
        // typically after the player clicks the panel enabled above. _処理中 was cleared first so
        // that click is accepted.
        StopCoroutine(_コルーチン);
        yield return new WaitForSeconds(0.5f);
        
        // Same boss-skill step as the normal turn end. Here the wait after the skill is 0.65 s
        // before the item-removal check.
        if (!_このターンのボススキル無効 & _ボススキル.childCount > 0)
        {
            _ボススキル.DOPunchScale(Vector3.one * 0.15f, 1.5f, 20, 1);
            _サウンド呼び出し(103);
            yield return new WaitForSeconds(1.35f);
            _ボススキル.GetChild(0).GetComponent<ボススキルの処理>()._ボススキル発動();
            yield return new WaitForSeconds(0.65f);
            if (_アイテム消去処理中)
            {
                _アイテム消去処理中 = false;
                yield return new WaitForSeconds(1.75f);
            }
        }
        _このターンのボススキル無効 = false;
        _ボススキルの生成._ボススキル消去();
        yield return new WaitForSeconds(0.65f);
        
        // After the boss skill, the next dialogue line appears and progress advances again, so the
        // player reads it before combat.
        _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].SetActive(true);
        _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().alpha = 0;
        _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().DOFade(1f, 0.5f);
        
        yield return new WaitForSeconds(0.55f);
        チュートリアルマネジャー._進行度 += 1;
        _チュートリアルマネジャー._クリック用パネル.SetActive(true);

        yield return new WaitForSeconds(0.05f);
        _処理中 = false;
        
        yield return new WaitForSeconds(0.05f);
        // Second self-pause. Only the wait and the tutorial combat remain once it resumes.
        StopCoroutine(_コルーチン);
        
        yield return new WaitForSeconds(0.55f);
        _チュートリアル時の戦闘();
    }

    /// <summary>
    /// Tutorial version of lane combat. The exchange and life-loss rules match _戦闘, but there are
    /// no pre-combat effects, no turn or stage advance and no respawn. It ends by showing a
    /// dialogue line and setting tutorial progress to 31.
    /// </summary>
    private void _チュートリアル時の戦闘()
    {
        _削ったライフの数 = 0;

        if (_敵配置場所0.childCount >= 1)
        {
            _1列目敵 = _敵配置場所0.GetChild(0).gameObject;
        }

        if (_敵配置場所1.childCount >= 1)
        {
            _2列目敵 = _敵配置場所1.GetChild(0).gameObject;
        }

        if (_敵配置場所2.childCount >= 1)
        {
            _3列目敵 = _敵配置場所2.GetChild(0).gameObject;
        }

        if (_敵配置場所3.transform.childCount >= 1)
        {
            _4列目敵 = _敵配置場所3.GetChild(0).gameObject;
        }

        if (_敵配置場所4.childCount >= 1)
        {
            _5列目敵 = _敵配置場所4.GetChild(0).gameObject;
        }

        // Built and played like the combat sequence, with the lane differences likewise computed
        // inside a callback when the sequence reaches it.
        var _戦闘シーケンス = DOTween.Sequence().Play();
        _戦闘シーケンス.AppendInterval(0.5f);

        int _1列目パワー差 = 0;
        int _2列目パワー差 = 0;
        int _3列目パワー差 = 0;
        int _4列目パワー差 = 0;
        int _5列目パワー差 = 0;

        _戦闘シーケンス.AppendCallback(() =>
        {
            _戦闘中 = true;
            
            if (_1列目敵 != null)
            {
                _1列目パワー差 = _1列目敵.GetComponent<敵の処理>()._敵のパワー - _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー;
            }

            if (_2列目敵 != null)
            {
                _2列目パワー差 = _2列目敵.GetComponent<敵の処理>()._敵のパワー - _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー;
            }

            if (_3列目敵 != null)
            {
                _3列目パワー差 = _3列目敵.GetComponent<敵の処理>()._敵のパワー - _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー;
            }
            
            if (_4列目敵 != null)
            {
                _4列目パワー差 = _4列目敵.GetComponent<敵の処理>()._敵のパワー - _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー;
            }
            
            if (_5列目敵 != null)
            {
                _5列目パワー差 = _5列目敵.GetComponent<敵の処理>()._敵のパワー - _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー;
            }
        });

        if (_1列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(() => _1列目敵.GetComponent<Canvas>().overrideSorting = true);
            _戦闘シーケンス.AppendCallback((() =>
            {
                // Unlike _戦闘, the attack sound plays whatever the enemy's power.
                _サウンド呼び出し(131);
            }));
            _戦闘シーケンス.Append(_1列目敵.transform.DOLocalMove(new Vector3(0, -400, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                if (_味方配置場所0.GetChild(0).childCount > 0)
                {
                    _サウンド呼び出し(40);
                    _エフェクトの処理._1列目味方エフェクト("戦闘");
                }
            }));
            _戦闘シーケンス.Append(_1列目敵.transform.DOLocalMove(new Vector3(0, 0, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                _1列目敵.GetComponent<Canvas>().overrideSorting = false;
                _1列目敵.GetComponent<敵の処理>()._敵のパワー = _1列目パワー差;
                _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー = _1列目パワー差 * -1;

                if (_1列目敵.GetComponent<敵の処理>()._効果あり == true && _1列目敵.GetComponent<敵の処理>()._道連れ && アイテムの処理._命のジェム <= 0)
                {
                    _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }));
        }

        if (_2列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(() => _2列目敵.GetComponent<Canvas>().overrideSorting = true);
            _戦闘シーケンス.AppendCallback((() =>
            {
                _サウンド呼び出し(131);
            }));
            _戦闘シーケンス.Append(_2列目敵.transform.DOLocalMove(new Vector3(0, -400, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                if (_味方配置場所1.GetChild(0).childCount > 0)
                {
                    _サウンド呼び出し(40);
                    _エフェクトの処理._2列目味方エフェクト("戦闘");
                }
            }));
            _戦闘シーケンス.Append(_2列目敵.transform.DOLocalMove(new Vector3(0, 0, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                _2列目敵.GetComponent<Canvas>().overrideSorting = false;
                _2列目敵.GetComponent<敵の処理>()._敵のパワー = _2列目パワー差;
                _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー = _2列目パワー差 * -1;

                if (_2列目敵.GetComponent<敵の処理>()._効果あり == true && _2列目敵.GetComponent<敵の処理>()._道連れ && アイテムの処理._命のジェム <= 0)
                {
                    _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }));
            
            
        }

        if (_3列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback((()=>_3列目敵.GetComponent<Canvas>().overrideSorting = true));
            _戦闘シーケンス.AppendCallback((() =>
            {
                _サウンド呼び出し(131);
            }));
            
            _戦闘シーケンス.Append(_3列目敵.transform.DOLocalMove(new Vector3(0, -400, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                if (_味方配置場所2.GetChild(0).childCount > 0)
                {
                    _サウンド呼び出し(40);
                    _エフェクトの処理._3列目味方エフェクト("戦闘");
                }
            }));
            _戦闘シーケンス.Append(_3列目敵.transform.DOLocalMove(new Vector3(0, 0, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                _3列目敵.GetComponent<Canvas>().overrideSorting = false;
                _3列目敵.GetComponent<敵の処理>()._敵のパワー = _3列目パワー差;
                _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー = _3列目パワー差 * -1;

                if (_3列目敵.GetComponent<敵の処理>()._効果あり == true && _3列目敵.GetComponent<敵の処理>()._道連れ && アイテムの処理._命のジェム <= 0)
                {
                    _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }));
        }

        if (_4列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(() => _4列目敵.GetComponent<Canvas>().overrideSorting = true);
            _戦闘シーケンス.AppendCallback((() =>
            {
                _サウンド呼び出し(131);
            }));
            _戦闘シーケンス.Append(_4列目敵.transform.DOLocalMove(new Vector3(0, -400, 0), 0.3f));
            _戦闘シーケンス.AppendCallback(() =>
            {
                if (_味方配置場所3.GetChild(0).childCount > 0)
                {
                    _サウンド呼び出し(40);
                    _エフェクトの処理._4列目味方エフェクト("戦闘");
                }
            });
            _戦闘シーケンス.Append(_4列目敵.transform.DOLocalMove(new Vector3(0, 0, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                _4列目敵.GetComponent<Canvas>().overrideSorting = false;
                _4列目敵.GetComponent<敵の処理>()._敵のパワー = _4列目パワー差;
                _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー = _4列目パワー差 * -1;

                if (_4列目敵.GetComponent<敵の処理>()._効果あり == true && _4列目敵.GetComponent<敵の処理>()._道連れ && アイテムの処理._命のジェム <= 0)
                {
                    _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }));
        }

        if (_5列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(() => _5列目敵.GetComponent<Canvas>().overrideSorting = true);
            _戦闘シーケンス.AppendCallback((() =>
            {
                _サウンド呼び出し(131);
            }));
            _戦闘シーケンス.Append(_5列目敵.transform.DOLocalMove(new Vector3(0, -400, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                if (_味方配置場所4.GetChild(0).childCount > 0)
                {
                    _サウンド呼び出し(40);
                    _エフェクトの処理._5列目味方エフェクト("戦闘");
                }
            }));
            _戦闘シーケンス.Append(_5列目敵.transform.DOLocalMove(new Vector3(0, 0, 0), 0.3f));
            _戦闘シーケンス.AppendCallback((() =>
            {
                _5列目敵.GetComponent<Canvas>().overrideSorting = false;
                _5列目敵.GetComponent<敵の処理>()._敵のパワー = _5列目パワー差;
                _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー = _5列目パワー差 * -1;

                if (_5列目敵.GetComponent<敵の処理>()._効果あり == true && _5列目敵.GetComponent<敵の処理>()._道連れ && アイテムの処理._命のジェム <= 0)
                {
                    _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }));
        }

        _戦闘シーケンス.AppendInterval(0.5f);

        if (_1列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback((()=>_1列目敵.GetComponent<Canvas>().overrideSorting = true));
        }

        if (_2列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback((()=>_2列目敵.GetComponent<Canvas>().overrideSorting = true));
        }

        if (_3列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback((() =>
            {
                _3列目敵.GetComponent<Canvas>().overrideSorting = true;
            }));
        }

        if (_4列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(()=>_4列目敵.GetComponent<Canvas>().overrideSorting = true);
        }

        if (_5列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(()=>_5列目敵.GetComponent<Canvas>().overrideSorting = true);
        }

        // Whether the shared exit sound is queued is decided at build time here, while _戦闘 decides
        // it inside a callback.
        if (_1列目敵 != null || _2列目敵 != null || _3列目敵 != null || _4列目敵 != null || _5列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback((()=>_サウンド呼び出し(131)));
        }

        if (_1列目敵 != null)
        {
            _戦闘シーケンス.Append(_1列目敵.transform.DOLocalMove(new Vector3(0, -1200, 0), 0.6f));
        }

        if (_2列目敵 != null)
        {
            _戦闘シーケンス.Join(_2列目敵.transform.DOLocalMove(new Vector3(0, -1200, 0), 0.6f));
        }

        if (_3列目敵 != null)
        {
            _戦闘シーケンス.Join(_3列目敵.transform.DOLocalMove(new Vector3(0, -1200, 0), 0.6f));
        }

        if (_4列目敵 != null)
        {
            _戦闘シーケンス.Join(_4列目敵.transform.DOLocalMove(new Vector3(0, -1200, 0), 0.6f));
        }

        if (_5列目敵 != null)
        {
            _戦闘シーケンス.Join(_5列目敵.transform.DOLocalMove(new Vector3(0, -1200, 0), 0.6f));
        }

        // Life loss follows the same rules as _戦闘: a zero or positive difference without awe costs
        // life, name exemptions apply, and pursuit costs one more point unless guarded.
        if (_1列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(
                (() =>
                {
                    if (_1列目パワー差 >= 0 && !_1列目敵.transform.Find("畏怖").gameObject.activeSelf)
                    {
                        if ((_1列目敵.name != "チキン野郎" && _1列目敵.name != "ウロタウロス") || _1列目敵.GetComponent<敵の処理>()._効果あり == false)
                        {
                            _サウンド呼び出し(40);
                            _削ったライフの数++;
                            _ライフポイント--;

                            if (_1列目敵.GetComponent<敵の処理>()._効果あり == true && _1列目敵.GetComponent<敵の処理>()._追撃 && アイテムの処理._守りのジェム <= 0)
                            {
                                _削ったライフの数++;
                                _ライフポイント--;
                            }
                        }
                    }
                    
                    Destroy(_1列目敵.gameObject);
                })
            );
        }

        if (_2列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(
                (() =>
                {
                    if (_2列目パワー差 >= 0 && !_2列目敵.transform.Find("畏怖").gameObject.activeSelf)
                    {
                        if ((_2列目敵.name != "チキン野郎" && _2列目敵.name != "ウロタウロス") || _2列目敵.GetComponent<敵の処理>()._効果あり == false)
                        {
                            _サウンド呼び出し(40);
                            _削ったライフの数++;
                            _ライフポイント--;

                            if (_2列目敵.GetComponent<敵の処理>()._効果あり == true && _2列目敵.GetComponent<敵の処理>()._追撃 && アイテムの処理._守りのジェム <= 0)
                            {
                                _削ったライフの数++;
                                _ライフポイント--;
                            }
                        }
                    }

                    Destroy(_2列目敵.gameObject);
                })
            );
        }

        if (_3列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(
                (() =>
                {
                    if (_3列目パワー差 >= 0 && !_3列目敵.transform.Find("畏怖").gameObject.activeSelf)
                    {
                        if ((_3列目敵.name != "チキン野郎" && _3列目敵.name != "ウロタウロス") || _3列目敵.GetComponent<敵の処理>()._効果あり == false)
                        {
                            _サウンド呼び出し(40);
                            _削ったライフの数++;
                            _ライフポイント--;

                            if (_3列目敵.GetComponent<敵の処理>()._効果あり == true && _3列目敵.GetComponent<敵の処理>()._追撃 && アイテムの処理._守りのジェム <= 0)
                            {
                                _削ったライフの数++;
                                _ライフポイント--;
                            }
                        }
                    }

                    Destroy(_3列目敵.gameObject);
                })
            );
        }

        if (_4列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(
                (() =>
                {
                    
                    if (_4列目パワー差 >= 0 && !_4列目敵.transform.Find("畏怖").gameObject.activeSelf)
                    {
                        if ((_4列目敵.name != "チキン野郎" && _4列目敵.name != "ウロタウロス") || _4列目敵.GetComponent<敵の処理>()._効果あり == false)
                        {
                            _サウンド呼び出し(40);
                            _削ったライフの数++;
                            _ライフポイント--;

                            if (_4列目敵.GetComponent<敵の処理>()._効果あり == true && _4列目敵.GetComponent<敵の処理>()._追撃 && アイテムの処理._守りのジェム <= 0)
                            {
                                _削ったライフの数++;
                                _ライフポイント--;
                            }
                        }
                    }
                    Destroy(_4列目敵.gameObject);
                })
            );
        }

        if (_5列目敵 != null)
        {
            _戦闘シーケンス.AppendCallback(
                (() =>
                {
                    if (_5列目パワー差 >= 0 && !_5列目敵.transform.Find("畏怖").gameObject.activeSelf)
                    {
                        if ((_5列目敵.name != "チキン野郎" && _5列目敵.name != "ウロタウロス") || _5列目敵.GetComponent<敵の処理>()._効果あり == false)
                        {
                            _サウンド呼び出し(40);
                            _削ったライフの数++;
                            _ライフポイント--;

                            if (_5列目敵.GetComponent<敵の処理>()._効果あり == true && _5列目敵.GetComponent<敵の処理>()._追撃 && アイテムの処理._守りのジェム <= 0)
                            {
                                _削ったライフの数++;
                                _ライフポイント--;
                            }
                        }
                    }
                    Destroy(_5列目敵.gameObject);
                })
            );
        }

        _戦闘シーケンス.AppendCallback(() =>
        {
            if (_削ったライフの数 > 0)
            {
                _エフェクトの処理._リーダーエフェクト("戦闘");
            }
        });
        _戦闘シーケンス.AppendInterval(0.5f);
        
        // The next dialogue line is activated and made transparent just before its fade-in.
        _戦闘シーケンス.AppendCallback(() =>
        {
            _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].SetActive(true);
            _チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().alpha = 0;
        });
        
        // The target of this fade is chosen while the sequence is built, from progress at that
        // moment. It is the same line the callback above activates, as long as progress does not
        // change during playback.
        _戦闘シーケンス.Append(_チュートリアルマネジャー._セリフリスト[チュートリアルマネジャー._進行度 + 1].transform.GetComponent<CanvasGroup>().DOFade(1f, 0.5f));
        _戦闘シーケンス.AppendCallback(() =>
        {
            _チュートリアルマネジャー._クリック用パネル.SetActive(true);
            // Progress jumps straight to 31 and the busy flag clears, so tutorial input resumes at
            // that step.
            チュートリアルマネジャー._進行度 = 31;
            _処理中 = false;
        });
    }

    /// <summary>
    /// Adds 5 coins each call. Update caps the total at 50.
    /// </summary>
    public void _ライフポイントアップテスト()
    {
        _所持コイン += 5;
    }
}
