/*
 * Saves and restores the state of a run, and applies the chosen language, using Easy Save 3
 * through an in-memory cache of the save file. Awake loads the file into that cache and then takes
 * one of two paths, chosen by the static _ロードする flag. One path resets the static game state to
 * fresh-run values. The other reads a saved run back into the scene's container objects, and
 * tutorial mode always takes the reset path. Every save routine writes its keys into the cache and
 * ends with ES3.StoreCachedFile, so nothing reaches disk before that call. A mid-run save stores
 * the board objects and sets the load flag, while the game-over save clears that flag and keeps
 * only menu-level progress.
 */
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;

public class セーブとロードの処理 : MonoBehaviour
{
    // シリアライズフィールドにしてInspectorで取得
    [SerializeField] private Text _ゲームモードテキスト;
    /// <summary>
    /// _セーブ hides the game-mode text and shows this one while a save runs, then swaps them back in
    /// its callback.
    /// </summary>
    [SerializeField] private Text _セーブテキスト;

    /// <summary>
    /// Container objects whose contents make up the board. Each is saved whole under a key equal to
    /// its field name without the underscore, and _ロード fills the same referenced object in place
    /// with LoadInto.
    /// </summary>
    [SerializeField] private GameObject _控え;
    [SerializeField] private GameObject _味方;
    [SerializeField] private GameObject _敵;
    [SerializeField] private GameObject _設置物;
    [SerializeField] private GameObject _特殊カード一覧;
    [SerializeField] private GameObject _カード一覧;
    [SerializeField] private GameObject _プレイ済みカード;
    /// <summary>
    /// Five numbered played-card containers, each saved and loaded under its own key alongside the
    /// unnumbered one above.
    /// </summary>
    [SerializeField] private GameObject _プレイ済みカード0;
    [SerializeField] private GameObject _プレイ済みカード1;
    [SerializeField] private GameObject _プレイ済みカード2;
    [SerializeField] private GameObject _プレイ済みカード3;
    [SerializeField] private GameObject _プレイ済みカード4;
    [SerializeField] private GameObject _スキルスロット;
    [SerializeField] private GameObject _未使用スキル一覧;
    [SerializeField] private GameObject _使用済みスキル一覧;
    [SerializeField] private GameObject _スキル一覧;
    [SerializeField] private GameObject _アイテムスロット;
    [SerializeField] private GameObject _ボススキル;

    [SerializeField] private Image _ボス画像;

    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private カードのグレード _カードのグレード;
    [SerializeField] private カードリスト _カードリスト;
    [SerializeField] private 音量調整 _音量調整;

    /// <summary>
    /// Static, so these flags keep their values across scene loads within one process. _セーブ処理 sets
    /// _ロードする to true, _ゲームオーバー時セーブ sets it to false, and Awake reads it to choose between _ロード and
    /// _初期化.
    /// </summary>
    public static bool _セーブ処理中 = false;
    public static bool _ロードする = false;
    /// <summary>
    /// _ロード sets this to true and _初期化 sets it to false, so after Awake it shows whether the scene
    /// was restored from a saved run.
    /// </summary>
    public static bool _途中再開用セーブデータあり = false;
     /// <summary>
     /// Settings that point every Save and Load in this class at the in-memory cache filled by
     /// ES3.CacheFile, rather than at the file itself.
     /// </summary>
     ES3Settings _セーブキャッシュ;

    public void Awake()
    {
        // Stops tweens still running from a previous scene before state is rebuilt, so no
        // animation keeps acting on objects about to be reset or overwritten.
        DOTween.KillAll();

        // Loads the save file into memory. The cache settings created next route all later reads
        // and writes through this copy until StoreCachedFile writes it back.
        ES3.CacheFile();
        _セーブキャッシュ = new ES3Settings(ES3.Location.Cache);

        // Tutorial mode takes precedence: even when _ロードする is set, a tutorial always starts from
        // fresh values.
        if (チュートリアルマネジャー._チュートリアル中)
        {
            _初期化();
        }
        else if (_ロードする)
        {
            _ロード();
        }
        else
        {
            _初期化();
        }

        // The existence check uses default settings while the load reads from the cache. The
        // language is applied after the reset or load, and only when a value is present.
        if (ES3.KeyExists("現在の言語"))
        {
            メニューマネジャー._現在の言語 = ES3.Load<string>("現在の言語", _セーブキャッシュ);
        }

        if (メニューマネジャー._現在の言語 != null)
        {
            LocalizationSettings.SelectedLocale = UnityEngine.Localization.Locale.CreateLocale(メニューマネジャー._現在の言語);
        }

        // Cleared on every scene start, whichever path ran above.
        ゲームオーバー._終了中 = false;
    }

    /// <summary>
    /// Puts the static state of a run back to its starting values; static fields on other classes
    /// survive scene changes, so they are reset here one by one. A fresh run starts with 20 coins,
    /// 5 life points, 20 turn-start coins, stage 1 and 5 loads available. Lists are replaced with
    /// new empty instances rather than cleared, so anything still holding an old list keeps its old
    /// contents.
    /// </summary>
    private void _初期化()
    {
        _途中再開用セーブデータあり = false;

        アイテムの処理._スケスケメガネ = 0;
        アイテムの処理._コールドストーン = 0;
        アイテムの処理._奥義の扇 = 0;
        アイテムの処理._安全装置 = 0;
        アイテムの処理._勇気のジェム = 0;
        アイテムの処理._命のジェム = 0;
        アイテムの処理._守りのジェム = 0;
        アイテムの処理._集中のジェム = 0;
        アイテムの処理._決意のジェム = 0;
        アイテムの処理._計画書 = 0;
        アイテムの処理._ブラジャー = 0;
        アイテムの処理._ホットストーン = 0;
        アイテムの処理._やまびこの剣 = 0;
        アイテムの処理._やまびこの杖 = 0;
        アイテムの処理._魅惑の香水 = 0;
        アイテムの処理._奥義のほうき = 0;
        アイテムの処理._会員証 = 0;
        アイテムの処理._魔除けのジェム = 0;
        アイテムの処理._煙玉 = 0;
        アイテムの処理._爆竹 = 0;
        アイテムの処理._滅却のジェム = 0;
        アイテムの処理._ショーケース = 0;
        アイテムの処理._炎の槍 = 0;
        アイテムの処理._タロットカード = 0;
        アイテムの処理._封印のジェム = 0;
        アイテムの処理._ミサンガ = 0;

        イベントの生成._現在のイベント割合リスト = new List<int>();
        イベントの生成._イベント割合リストのリスト = new List<List<int>>();

        カードコントローラー._プレイする果物の名前0 = null;
        カードコントローラー._プレイする果物の名前1 = null;
        カードコントローラー._プレイする果物の名前2 = null;
        カードコントローラー._プレイする果物の名前3 = null;
        カードコントローラー._プレイする果物の名前4 = null;
        カードコントローラー._プレイするカードの列番号 = 0;
        カードコントローラー._ドラッグ中の親 = null;
        カードコントローラー._拡大中のカードの親 = null;

        カードリスト._現在のカード割合リスト = new List<int>();
        カードリスト._カード割合リストのリスト = new List<List<int>>();
        カードリスト._コモンカードリスト = new List<GameObject>();
        カードリスト._アンコカードリスト = new List<GameObject>();
        カードリスト._レアカードリスト = new List<GameObject>();
        カードリスト._レジェンドカードリスト = new List<GameObject>();
        カードリスト._エージェントカードリスト = new List<GameObject>();

        ゲームマネジャー._所持コイン = 20;
        ゲームマネジャー._信用ポイント = 0;
        ゲームマネジャー._ライフポイント = 5;
        ゲームマネジャー._処理中 = false;
        ゲームマネジャー._選択中 = false;
        ゲームマネジャー._ドラッグ中 = false;
        ゲームマネジャー._拡大中 = false;
        ゲームマネジャー._スキル発動中 = false;
        ゲームマネジャー._最初に補充するカード = true;
        ゲームマネジャー._次に補充するカードの追加パワー = 0;
        ゲームマネジャー._このターンのボススキル無効 = false;
        ゲームマネジャー._次のカード効果2回発動 = false;
        ゲームマネジャー._カード効果2回発動成功 = false;
        ゲームマネジャー._カード効果2回発動 = false;
        ゲームマネジャー._次のスキル2回発動 = false;
        ゲームマネジャー._スキル2回発動成功 = false;
        ゲームマネジャー._スキル2回発動 = false;
        ゲームマネジャー._イベント終了中 = false;
        ゲームマネジャー._カードプレイ効果発動中 = false;
        ゲームマネジャー._シンリュウ選択肢1 = false;
        ゲームマネジャー._砲台増設 = false;
        ゲームマネジャー._博打成功 = false;
        ゲームマネジャー._効果によるイベント呼び出し = false;
        ゲームマネジャー._第3の目 = false;
        ゲームマネジャー._戦闘中 = false;
        ゲームマネジャー._次のアイテムのターン開始前効果2回発動 = false;
        ゲームマネジャー._次のアイテムのターン終了時効果2回発動 = false;
        ゲームマネジャー._スタート処理中 = false;
        ゲームマネジャー._1列目の罠数 = 0;
        ゲームマネジャー._2列目の罠数 = 0;
        ゲームマネジャー._3列目の罠数 = 0;
        ゲームマネジャー._4列目の罠数 = 0;
        ゲームマネジャー._5列目の罠数 = 0;
        ゲームマネジャー._1列目の毒数 = 0;
        ゲームマネジャー._2列目の毒数 = 0;
        ゲームマネジャー._3列目の毒数 = 0;
        ゲームマネジャー._4列目の毒数 = 0;
        ゲームマネジャー._5列目の毒数 = 0;
        ゲームマネジャー._追加スキルダメージ = 0;
        ゲームマネジャー._追加スキルバフ = 0;
        ゲームマネジャー._ターン開始時のコイン = 20;
        ゲームマネジャー._コイン割引 = 0;
        ゲームマネジャー._このターンプレイしたカード数 = 0;
        ゲームマネジャー._このターン発動したスキル数 = 0;
        ゲームマネジャー._追加ボルトダメージ = 0;
        ゲームマネジャー._ボススキルダメージ軽減数 = 0;
        ゲームマネジャー._敵の効果ダメージ軽減数 = 0;
        ゲームマネジャー._ボススキルバフ軽減数 = 0;
        ゲームマネジャー._敵の効果バフ軽減数 = 0;
        ゲームマネジャー._失敗した博打スキルの数 = 0;
        ゲームマネジャー._このターンの追加コイン = 0;
        ゲームマネジャー._このターンプレイしたインテリの数 = 0;
        ゲームマネジャー._このターンプレイしたヘンタイの数 = 0;
        ゲームマネジャー._このターンプレイしたカリスマの数 = 0;
        ゲームマネジャー._このターンプレイしたハンシャ以外のカード数 = 0;
        ゲームマネジャー._このターンプレイしたレジェンドカードの数 = 0;
        ゲームマネジャー._このターン交代したカードの数 = 0;
        ゲームマネジャー._組長補充カウント = 2;
        ゲームマネジャー._アーニャンプレイ数 = 0;
        ゲームマネジャー._罠削除無効 = false;
        ゲームマネジャー._最後にプレイしたカード = null;
        ゲームマネジャー._最後にプレイした列 = null;

        // The stage number is an instance field on the referenced manager, unlike the static
        // fields above, so only that scene object is reset.
        _ゲームマネジャー._ステージ番号 = 1;

        _セーブ処理中 = false;

        ボススキルの処理._メガトンパンチ = false;
        ボススキルの処理._ウインク = false;
        ボススキルの処理._封印 = false;
        ボススキルの処理._最後の審判 = false;

        敵の処理._キモイラ = 0;
        敵の処理._ロビット = 0;
        敵の処理._鍋奉行 = 0;
        敵の処理._ノウキン使用不可 = 0;
        敵の処理._インテリ使用不可 = 0;
        敵の処理._オタク使用不可 = 0;
        敵の処理._メンヘラ使用不可 = 0;
        敵の処理._カリスマ使用不可 = 0;
        敵の処理._ハンシャ使用不可 = 0;
        敵の処理._ヘンタイ使用不可 = 0;
        敵の処理._ロボット使用不可 = 0;

        カードリスト._現在のカード割合リスト = new List<int>();
        カードリスト._カード割合リストのリスト = new List<List<int>>();
        カードリスト._コモンカードリスト = new List<GameObject>();
        カードリスト._アンコカードリスト = new List<GameObject>();
        カードリスト._レアカードリスト = new List<GameObject>();
        カードリスト._レジェンドカードリスト = new List<GameObject>();
        カードリスト._エージェントカードリスト = new List<GameObject>();

        // Returns to 5 on every fresh run; _セーブ処理 and _ゲームオーバー時セーブ write the current count back to
        // the file.
        メニューマネジャー._ロード可能回数 = 5;

        ロード不可._ロード不可パネル表示済み = false;
    }

    /// <summary>
    /// Swaps the texts at once and restores them in the callback, which runs only after the
    /// coroutine has stored the file.
    /// </summary>
    public void _セーブ()//セーブボタンを押したとき
    {
        _ゲームモードテキスト.enabled = false;
        _セーブテキスト.enabled = true;

        StartCoroutine(_セーブ処理(() =>
        {
            _ゲームモードテキスト.enabled = true;
            _セーブテキスト.enabled = false;
        }));
    }

    /// <summary>
    /// Quit is passed as the callback, so the application exits only after StoreCachedFile has
    /// written the cache to disk.
    /// </summary>
    public void _セーブして終了()//終了ボタンを押したとき
    {
        StartCoroutine(_セーブ処理(() =>
        {
            Application.Quit();
        }));
    }

    /// <summary>
    /// Writes the run into the cache in a fixed order, stores the file, then invokes _終了. The short
    /// wait at the start lets at least one frame pass, so text changes made by the caller can
    /// render before the save work runs.
    /// </summary>
    private IEnumerator _セーブ処理(Action _終了)
    {
        yield return new WaitForSeconds(0.001f);

        // Saving true marks the file as holding a resumable run; _ゲームオーバー時セーブ overwrites this key
        // with false.
        _ロードする = true;
        ES3.Save("ロードする", _ロードする, _セーブキャッシュ);

        // The two manager components are saved first, then each container object with its
        // children. These keys must match the ones _ロード checks and reads.
        ES3.Save("ゲームマネジャー", _ゲームマネジャー, _セーブキャッシュ);
        ES3.Save("カードリスト", _カードリスト, _セーブキャッシュ);

        ES3.Save("カード一覧", _カード一覧, _セーブキャッシュ);
        ES3.Save("特殊カード一覧", _特殊カード一覧, _セーブキャッシュ);
        ES3.Save("プレイ済みカード", _プレイ済みカード, _セーブキャッシュ);
        ES3.Save("プレイ済みカード0", _プレイ済みカード0, _セーブキャッシュ);
        ES3.Save("プレイ済みカード1", _プレイ済みカード1, _セーブキャッシュ);
        ES3.Save("プレイ済みカード2", _プレイ済みカード2, _セーブキャッシュ);
        ES3.Save("プレイ済みカード3", _プレイ済みカード3, _セーブキャッシュ);
        ES3.Save("プレイ済みカード4", _プレイ済みカード4, _セーブキャッシュ);
        ES3.Save("控え", _控え, _セーブキャッシュ);
        ES3.Save("味方", _味方, _セーブキャッシュ);
        ES3.Save("敵", _敵, _セーブキャッシュ);
        ES3.Save("設置物", _設置物, _セーブキャッシュ);
        ES3.Save("スキルスロット", _スキルスロット, _セーブキャッシュ);
        ES3.Save("未使用スキル一覧", _未使用スキル一覧, _セーブキャッシュ);
        ES3.Save("使用済みスキル一覧", _使用済みスキル一覧, _セーブキャッシュ);
        ES3.Save("スキル一覧", _スキル一覧, _セーブキャッシュ);
        ES3.Save("アイテムスロット", _アイテムスロット, _セーブキャッシュ);
        ES3.Save("ボススキル", _ボススキル, _セーブキャッシュ);

        // Menu-level values and the last played card and column are saved as they stand. 進行度 is
        // not written here; only _ゲームオーバー時セーブ writes it.
        ES3.Save("プレイモード", メニューマネジャー._プレイモード, _セーブキャッシュ);
        ES3.Save("使用リーダー", メニューマネジャー._使用リーダー, _セーブキャッシュ);
        ES3.Save("ロード可能回数", メニューマネジャー._ロード可能回数, _セーブキャッシュ);
        ES3.Save("最後にプレイしたカード", ゲームマネジャー._最後にプレイしたカード, _セーブキャッシュ);
        ES3.Save("最後にプレイした列", ゲームマネジャー._最後にプレイした列, _セーブキャッシュ);
        
        ES3.Save("ロード不可パネル表示済み", ロード不可._ロード不可パネル表示済み, _セーブキャッシュ);

        // Recomputes the upgrade allowance from the stage reached. For stage n from 2 to 5, 3 or
        // fewer turns give 2n-2 and more than 3 turns give 2n-1. Stage 1 gives 1 only after turn
        // 3, and stage 6 gives 10 regardless. For example, stage 4 at turn 2 gives 6 and at turn 5
        // gives 7. Stage 1 at turn 3 or less, and stages outside 1 to 6, keep the previous value.
        // The trial version always gets 0.
        if (メニューマネジャー._体験版 == false)
        {
            // Going beyond stage 3 sets the unlock flag; nothing in this class sets it back to
            // false.
            if (_ゲームマネジャー._ステージ番号 > 3)
            {
                メニューマネジャー._アリゲイツ解禁 = true;
            }

            if (_ゲームマネジャー._ステージ番号 == 1)
            {
                if (_ゲームマネジャー._ターン数 > 3)
                {
                    ゲームマネジャー._カードのアップグレード可能数 = 1;
                }
            }
            else if (_ゲームマネジャー._ステージ番号 == 2)
            {
                if (_ゲームマネジャー._ターン数 > 3)
                {
                    ゲームマネジャー._カードのアップグレード可能数 = 3;
                }
                else
                {
                    ゲームマネジャー._カードのアップグレード可能数 = 2;
                }
            }
            else if (_ゲームマネジャー._ステージ番号 == 3)
            {
                if (_ゲームマネジャー._ターン数 > 3)
                {
                    ゲームマネジャー._カードのアップグレード可能数 = 5;
                }
                else
                {
                    ゲームマネジャー._カードのアップグレード可能数 = 4;
                }
            }
            else if (_ゲームマネジャー._ステージ番号 == 4)
            {
                if (_ゲームマネジャー._ターン数 > 3)
                {
                    ゲームマネジャー._カードのアップグレード可能数 = 7;
                }
                else
                {
                    ゲームマネジャー._カードのアップグレード可能数 = 6;
                }
            }
            else if (_ゲームマネジャー._ステージ番号 == 5)
            {
                if (_ゲームマネジャー._ターン数 > 3)
                {
                    ゲームマネジャー._カードのアップグレード可能数 = 9;
                }
                else
                {
                    ゲームマネジャー._カードのアップグレード可能数 = 8;
                }
            }
            else if (_ゲームマネジャー._ステージ番号 == 6)
            {
                ゲームマネジャー._カードのアップグレード可能数 = 10;
            }
        }
        else
        {
            ゲームマネジャー._カードのアップグレード可能数 = 0;
        }

        // These two are saved after the recomputation above so the stored values include it.
        // StoreCachedFile then writes every cached key to disk in one step.
        ES3.Save("アリゲイツ解禁", メニューマネジャー._アリゲイツ解禁, _セーブキャッシュ);
        ES3.Save("カードのアップグレード可能数", ゲームマネジャー._カードのアップグレード可能数, _セーブキャッシュ);
        ES3.StoreCachedFile();

        // A second short wait, so the callback runs on a later frame than the write.
        yield return new WaitForSeconds(0.001f);

        _終了();
    }

    /// <summary>
    /// Restores a saved run from the cache. Each key is checked before it is read, so a missing key
    /// leaves the current value or object as it was rather than failing. The two managers are read
    /// before the containers, and the containers are filled in place with LoadInto, keeping the
    /// scene's own object references.
    /// </summary>
    public void _ロード()//ロード
    {
        // Set before any reads, so it is true even when the file holds none of the keys below.
        _途中再開用セーブデータあり = true;

        if (ES3.KeyExists("カードリスト"))
        {
            ES3.Load<カードリスト>("カードリスト", _セーブキャッシュ);
        }

        if (ES3.KeyExists("ゲームマネジャー"))
        {
            ES3.Load<ゲームマネジャー>("ゲームマネジャー", _セーブキャッシュ);
        }

        if (ES3.KeyExists("カード一覧"))
        {
            ES3.LoadInto<GameObject>("カード一覧", _カード一覧, _セーブキャッシュ);
        }

        if (ES3.KeyExists("特殊カード一覧"))
        {
            ES3.LoadInto<GameObject>("特殊カード一覧", _特殊カード一覧, _セーブキャッシュ);
        }

        if (ES3.KeyExists("プレイ済みカード"))
        {
            ES3.LoadInto<GameObject>("プレイ済みカード", _プレイ済みカード, _セーブキャッシュ);
        }

        if (ES3.KeyExists("プレイ済みカード0"))
        {
            ES3.LoadInto<GameObject>("プレイ済みカード0", _プレイ済みカード0, _セーブキャッシュ);
        }

        if (ES3.KeyExists("プレイ済みカード1"))
        {
            ES3.LoadInto<GameObject>("プレイ済みカード1", _プレイ済みカード1, _セーブキャッシュ);
        }

        if (ES3.KeyExists("プレイ済みカード2"))
        {
            ES3.LoadInto<GameObject>("プレイ済みカード2", _プレイ済みカード2, _セーブキャッシュ);
        }

        if (ES3.KeyExists("プレイ済みカード3"))
        {
            ES3.LoadInto<GameObject>("プレイ済みカード3", _プレイ済みカード3, _セーブキャッシュ);
        }

        if (ES3.KeyExists("プレイ済みカード4"))
        {
            ES3.LoadInto<GameObject>("プレイ済みカード4", _プレイ済みカード4, _セーブキャッシュ);
        }

        if (ES3.KeyExists("控え"))
        {
            ES3.LoadInto<GameObject>("控え", _控え, _セーブキャッシュ);
        }

        if (ES3.KeyExists("味方"))
        {
            ES3.LoadInto<GameObject>("味方", _味方, _セーブキャッシュ);
        }

        if (ES3.KeyExists("敵"))
        {
            ES3.LoadInto<GameObject>("敵", _敵, _セーブキャッシュ);
        }

        if (ES3.KeyExists("設置物"))
        {
            ES3.LoadInto<GameObject>("設置物", _設置物, _セーブキャッシュ);
        }

        if (ES3.KeyExists("スキルスロット"))
        {
            ES3.LoadInto<GameObject>("スキルスロット", _スキルスロット, _セーブキャッシュ);
        }

        if (ES3.KeyExists("未使用スキル一覧"))
        {
            ES3.LoadInto<GameObject>("未使用スキル一覧", _未使用スキル一覧, _セーブキャッシュ);
        }

        if (ES3.KeyExists("使用済みスキル一覧"))
        {
            ES3.LoadInto<GameObject>("使用済みスキル一覧", _使用済みスキル一覧, _セーブキャッシュ);
        }

        if (ES3.KeyExists("スキル一覧"))
        {
            ES3.LoadInto<GameObject>("スキル一覧", _スキル一覧, _セーブキャッシュ);
        }

        if (ES3.KeyExists("アイテムスロット"))
        {
            ES3.LoadInto<GameObject>("アイテムスロット", _アイテムスロット, _セーブキャッシュ);
        }

        if (ES3.KeyExists("ボススキル"))
        {
            ES3.LoadInto<GameObject>("ボススキル", _ボススキル, _セーブキャッシュ);
        }

        if (ES3.KeyExists("プレイモード"))
        {
            メニューマネジャー._プレイモード = ES3.Load<string>("プレイモード", _セーブキャッシュ);
        }

        if (ES3.KeyExists("使用リーダー"))
        {
            メニューマネジャー._使用リーダー = ES3.Load<int>("使用リーダー", _セーブキャッシュ);
        }
        // Progress and clear counts are read here but written only by _ゲームオーバー時セーブ, so they carry
        // the values from the last game-over save.
        if (ES3.KeyExists("進行度"))
        {
            メニューマネジャー._進行度 = ES3.Load<int>("進行度", _セーブキャッシュ);
        }

        if (ES3.KeyExists("カードのアップグレード可能数"))
        {
            ゲームマネジャー._カードのアップグレード可能数 = ES3.Load<int>("カードのアップグレード可能数", _セーブキャッシュ);
        }

        if (ES3.KeyExists("ロード可能回数"))
        {
            メニューマネジャー._ロード可能回数 = ES3.Load<int>("ロード可能回数", _セーブキャッシュ);
        }

        if (ES3.KeyExists("ノーマルモードクリア数"))
        {
            メニューマネジャー._ノーマルモードクリア数 = ES3.Load<int>("ノーマルモードクリア数", _セーブキャッシュ);
        }

        if (ES3.KeyExists("トゥルーモードクリア数"))
        {
            メニューマネジャー._トゥルーモードクリア数 = ES3.Load<int>("トゥルーモードクリア数", _セーブキャッシュ);
        }

        if (ES3.KeyExists("ハードモードクリア数"))
        {
            メニューマネジャー._ハードモードクリア数 = ES3.Load<int>("ハードモードクリア数", _セーブキャッシュ);
        }

        // Read back into the static fields as GameObject values, mirroring the two saved under the
        // same keys in _セーブ処理.
        if (ES3.KeyExists("最後にプレイしたカード"))
        {
            ゲームマネジャー._最後にプレイしたカード = ES3.Load<GameObject>("最後にプレイしたカード", _セーブキャッシュ);
        }

        if (ES3.KeyExists("最後にプレイした列"))
        {
            ゲームマネジャー._最後にプレイした列 = ES3.Load<GameObject>("最後にプレイした列", _セーブキャッシュ);
        }

        if (ES3.KeyExists("現在の言語"))
        {
            メニューマネジャー._現在の言語 = ES3.Load<string>("現在の言語", _セーブキャッシュ);
        }

        // This flag is written on its own by _最終ターンパネルのセーブ; its loaded value is logged.
        if (ES3.KeyExists("最終ターンパネル表示済み"))
        {
            メニューマネジャー._最終ターンパネル表示済み = ES3.Load<bool>("最終ターンパネル表示済み", _セーブキャッシュ);
            UnityEngine.Debug.Log("最終ターンパネル表示済み" + メニューマネジャー._最終ターンパネル表示済み);
        }

        // Applies whatever language value is current after the reads, whether it was loaded here
        // or left from before.
        LocalizationSettings.SelectedLocale = UnityEngine.Localization.Locale.CreateLocale(メニューマネジャー._現在の言語);
    }

    /// <summary>
    /// Ends a run. Saving _ロードする as false marks the file as holding no resumable run, while
    /// progress, clear counts, unlocks and shown-panel flags are kept for the menus. Board
    /// containers are not written here.
    /// </summary>
    public void _ゲームオーバー時セーブ()//ゲームオーバー時のみ
    {
        _ロードする = false;
        ES3.Save("ロードする", _ロードする, _セーブキャッシュ);
        ES3.Save("プレイモード", メニューマネジャー._プレイモード, _セーブキャッシュ);
        ES3.Save("使用リーダー", メニューマネジャー._使用リーダー, _セーブキャッシュ);
        // 進行度 is saved only on this path; _ロード reads it back.
        ES3.Save("進行度", メニューマネジャー._進行度, _セーブキャッシュ);
        ES3.Save("カードのアップグレード可能数", ゲームマネジャー._カードのアップグレード可能数, _セーブキャッシュ);

        ES3.Save("ロード可能回数", メニューマネジャー._ロード可能回数, _セーブキャッシュ);

        ES3.Save("ノーマルモードクリア数", メニューマネジャー._ノーマルモードクリア数, _セーブキャッシュ);
        ES3.Save("トゥルーモードクリア数", メニューマネジャー._トゥルーモードクリア数, _セーブキャッシュ);
        ES3.Save("ハードモードクリア数", メニューマネジャー._ハードモードクリア数, _セーブキャッシュ);
        ES3.Save("アリゲイツ解禁", メニューマネジャー._アリゲイツ解禁, _セーブキャッシュ);
        ES3.Save("アリゲイツ解禁パネル表示済み", メニューマネジャー._アリゲイツ解禁パネル表示済み, _セーブキャッシュ);
        ES3.Save("マスターQ解禁", メニューマネジャー._マスターQ解禁, _セーブキャッシュ);
        ES3.Save("マスターQ解禁パネル表示済み", メニューマネジャー._マスターQ解禁パネル表示済み, _セーブキャッシュ);
        ES3.Save("トゥルーモード解禁", メニューマネジャー._トゥルーモード解禁, _セーブキャッシュ);
        ES3.Save("トゥルーモード解禁パネル表示済み", メニューマネジャー._トゥルーモード解禁パネル表示済み, _セーブキャッシュ);
        ES3.Save("ハードモード解禁", メニューマネジャー._ハードモード解禁, _セーブキャッシュ);
        ES3.Save("ハードモード解禁パネル表示済み", メニューマネジャー._ハードモード解禁パネル表示済み, _セーブキャッシュ);
        ES3.Save("ジャスティンでクリア済み", メニューマネジャー._ジャスティンでクリア済み, _セーブキャッシュ);
        ES3.Save("チェンチーラでクリア済み", メニューマネジャー._チェンチーラでクリア済み, _セーブキャッシュ);
        ES3.Save("ウォルターでクリア済み", メニューマネジャー._ウォルターでクリア済み, _セーブキャッシュ);
        ES3.Save("アリゲイツでクリア済み", メニューマネジャー._アリゲイツでクリア済み, _セーブキャッシュ);
        ES3.Save("ジャスティンでハードモードクリア済み", メニューマネジャー._ジャスティンでハードモードクリア済み, _セーブキャッシュ);
        ES3.Save("チェンチーラでハードモードクリア済み", メニューマネジャー._チェンチーラでハードモードクリア済み, _セーブキャッシュ);
        ES3.Save("ウォルターでハードモードクリア済み", メニューマネジャー._ウォルターでハードモードクリア済み, _セーブキャッシュ);
        ES3.Save("アリゲイツでハードモードクリア済み", メニューマネジャー._アリゲイツでハードモードクリア済み, _セーブキャッシュ);
        ES3.Save("マスターQでハードモードクリア済み", メニューマネジャー._マスターQでハードモードクリア済み, _セーブキャッシュ);

        ES3.Save("完全クリア", メニューマネジャー._完全クリア, _セーブキャッシュ);

        ES3.Save("祝辞パネル表示済み", メニューマネジャー._祝辞パネル表示済み, _セーブキャッシュ);

        ES3.Save("ロード不可パネル表示済み", ロード不可._ロード不可パネル表示済み, _セーブキャッシュ);

        ES3.Save("カードのレベルアップ解除解禁パネル表示済み", メニューマネジャー._カードのレベルアップ解除解禁パネル表示済み, _セーブキャッシュ);

        ES3.StoreCachedFile();
    }

    /// <summary>
    /// Saves the audio settings and stores the file at once, independent of run state. 環境音 is read
    /// through the type as a static, while the other three come from the referenced instance.
    /// </summary>
    public void _オプションのセーブ()
    {
        ES3.Save("マスター音量", _音量調整._マスター音量, _セーブキャッシュ);
        ES3.Save("BGM音量", _音量調整._BGM音量, _セーブキャッシュ);
        ES3.Save("SE音量", _音量調整._SE音量, _セーブキャッシュ);
        ES3.Save("環境音", 音量調整._環境音, _セーブキャッシュ);
        ES3.StoreCachedFile();
    }

    /// <summary>
    /// Saves just this one flag and stores the file immediately, so it persists even if no full
    /// save follows.
    /// </summary>
    public void _最終ターンパネルのセーブ()
    {
        ES3.Save("最終ターンパネル表示済み", メニューマネジャー._最終ターンパネル表示済み, _セーブキャッシュ);
        ES3.StoreCachedFile();
        Debug.Log("セーブok");
    }
}
