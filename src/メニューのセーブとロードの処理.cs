/*
 * Persists the menu's progress, unlock flags, settings and card grade with Easy Save 3, through an
 * in-memory cache of the default save file. Awake pulls the file into the cache once. It then
 * copies each stored key into static fields of other classes and into the serialized card-grade
 * reference, and picks the locale. The save methods write values back into the same cache and only
 * reach disk when ES3.StoreCachedFile runs at their end. Awake must run before any save method,
 * since they all write through the cache settings it creates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;

public class メニューのセーブとロードの処理 : MonoBehaviour
{
    /// <summary>
    /// Scene references assigned in the Inspector. The menu manager is used for its sound call; the
    /// other three supply or receive instance values that are saved or loaded.
    /// </summary>
    [SerializeField] メニューマネジャー _メニューマネジャー;
    [SerializeField] カードのグレード _カードのグレード;
    [SerializeField] カードのレベルアップ _カードのレベルアップ;
    [SerializeField] 音量調整 _音量調整;

    /// <summary>
    /// Settings that point Easy Save at the in-memory cache. This stays null until Awake runs, so
    /// every Save call in this class depends on Awake having run first.
    /// </summary>
    ES3Settings _セーブキャッシュ;
    void Awake()
    {
        // Reads the default save file into memory once, so the many loads below are served from
        // the cache.
        ES3.CacheFile();
        _セーブキャッシュ = new ES3Settings(ES3.Location.Cache);
        // When this static flag is set, all loading is skipped and the static fields keep whatever
        // values they already hold. Only the final copy of the upgrade count still runs.
        if(!メニューマネジャー._タイトル表示しない)
        {
            // Reset to false first, so that a missing key means no load is requested.
            セーブとロードの処理._ロードする = false;
            // Each key below is read only when it is present, so on a first run every field keeps
            // its existing value.
            if (ES3.KeyExists("ロードする"))
            {
                セーブとロードの処理._ロードする = ES3.Load<bool>("ロードする", _セーブキャッシュ);
            }
            if (ES3.KeyExists("現在の言語"))
            {
                メニューマネジャー._現在の言語 = ES3.Load<string>("現在の言語",_セーブキャッシュ);
            }
            // With no stored language, the system language decides: Japanese gives "ja", and
            // anything else gives "en". For example, a French system ends up with "en". The chosen
            // code is kept in the static field so that the next full save writes it.
            if (メニューマネジャー._現在の言語 == null)
            {
                if (Application.systemLanguage == SystemLanguage.Japanese)
                {
                    メニューマネジャー._現在の言語 = "ja";
                    LocalizationSettings.SelectedLocale = Locale.CreateLocale("ja");
                }
                else
                {
                    メニューマネジャー._現在の言語 = "en";
                    LocalizationSettings.SelectedLocale = Locale.CreateLocale("en");
                }
            }
            else
            {
                // A stored code is passed straight to the locale without being compared to "ja" or
                // "en".
                LocalizationSettings.SelectedLocale = Locale.CreateLocale(メニューマネジャー._現在の言語);
            }

            if (ES3.KeyExists("カードのグレード"))
            {
                // Replaces the Inspector-assigned reference with the loaded object, so later saves
                // write this loaded instance.
                _カードのグレード = ES3.Load<カードのグレード>("カードのグレード", _セーブキャッシュ);
            }
            if (ES3.KeyExists("プレイモード"))
            {
                メニューマネジャー._プレイモード = ES3.Load<string>("プレイモード", _セーブキャッシュ);
            }
            if (ES3.KeyExists("使用リーダー"))
            {
                メニューマネジャー._使用リーダー = ES3.Load<int>("使用リーダー", _セーブキャッシュ);
            }
            if (ES3.KeyExists("進行度"))
            {
                メニューマネジャー._進行度 = ES3.Load<int>("進行度", _セーブキャッシュ);
            }

            // This value goes to a static on ゲームマネジャー rather than on the menu manager.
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
            if (ES3.KeyExists("アリゲイツ解禁"))
            {
                メニューマネジャー._アリゲイツ解禁 = ES3.Load<bool>("アリゲイツ解禁", _セーブキャッシュ);
            }
            if (ES3.KeyExists("アリゲイツ解禁パネル表示済み"))
            {
                メニューマネジャー._アリゲイツ解禁パネル表示済み = ES3.Load<bool>("アリゲイツ解禁パネル表示済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("マスターQ解禁"))
            {
                メニューマネジャー._マスターQ解禁 = ES3.Load<bool>("マスターQ解禁", _セーブキャッシュ);
            }
            if (ES3.KeyExists("マスターQ解禁パネル表示済み"))
            {
                メニューマネジャー._マスターQ解禁パネル表示済み = ES3.Load<bool>("マスターQ解禁パネル表示済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("トゥルーモード解禁"))
            {
                メニューマネジャー._トゥルーモード解禁 = ES3.Load<bool>("トゥルーモード解禁", _セーブキャッシュ);
            }
            if (ES3.KeyExists("トゥルーモード解禁パネル表示済み"))
            {
                メニューマネジャー._トゥルーモード解禁パネル表示済み = ES3.Load<bool>("トゥルーモード解禁パネル表示済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("ハードモード解禁"))
            {
                メニューマネジャー._ハードモード解禁 = ES3.Load<bool>("ハードモード解禁", _セーブキャッシュ);
            }
            if (ES3.KeyExists("ハードモード解禁パネル表示済み"))
            {
                メニューマネジャー._ハードモード解禁パネル表示済み = ES3.Load<bool>("ハードモード解禁パネル表示済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("ジャスティンでクリア済み"))
            {
                メニューマネジャー._ジャスティンでクリア済み = ES3.Load<bool>("ジャスティンでクリア済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("チェンチーラでクリア済み"))
            {
                メニューマネジャー._チェンチーラでクリア済み = ES3.Load<bool>("チェンチーラでクリア済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("ウォルターでクリア済み"))
            {
                メニューマネジャー._ウォルターでクリア済み = ES3.Load<bool>("ウォルターでクリア済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("アリゲイツでクリア済み"))
            {
                メニューマネジャー._アリゲイツでクリア済み = ES3.Load<bool>("アリゲイツでクリア済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("ジャスティンでハードモードクリア済み"))
            {
                メニューマネジャー._ジャスティンでハードモードクリア済み = ES3.Load<bool>("ジャスティンでハードモードクリア済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("チェンチーラでハードモードクリア済み"))
            {
                メニューマネジャー._チェンチーラでハードモードクリア済み = ES3.Load<bool>("チェンチーラでハードモードクリア済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("ウォルターでハードモードクリア済み"))
            {
                メニューマネジャー._ウォルターでハードモードクリア済み = ES3.Load<bool>("ウォルターでハードモードクリア済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("アリゲイツでハードモードクリア済み"))
            {
                メニューマネジャー._アリゲイツでハードモードクリア済み = ES3.Load<bool>("アリゲイツでハードモードクリア済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("マスターQでハードモードクリア済み"))
            {
                メニューマネジャー._マスターQでハードモードクリア済み = ES3.Load<bool>("マスターQでハードモードクリア済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("完全クリア"))
            {
                メニューマネジャー._完全クリア = ES3.Load<bool>("完全クリア", _セーブキャッシュ);
            }
            if (ES3.KeyExists("祝辞パネル表示済み"))
            {
                メニューマネジャー._祝辞パネル表示済み = ES3.Load<bool>("祝辞パネル表示済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("チュートリアル済み"))
            {
                メニューマネジャー._チュートリアル済み = ES3.Load<bool>("チュートリアル済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("ロード不可パネル表示済み"))
            {
                // This flag is a static on ロード不可, the same one that _ロード不可時のセーブ sets and stores.
                ロード不可._ロード不可パネル表示済み = ES3.Load<bool>("ロード不可パネル表示済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("カードのレベルアップ解除解禁パネル表示済み"))
            {
                メニューマネジャー._カードのレベルアップ解除解禁パネル表示済み = ES3.Load<bool>("カードのレベルアップ解除解禁パネル表示済み", _セーブキャッシュ);
            }
            if (ES3.KeyExists("最終ターンパネル表示済み"))
            {
                メニューマネジャー._最終ターンパネル表示済み = ES3.Load<bool>("最終ターンパネル表示済み", _セーブキャッシュ);
                Debug.Log("最終ターンパネル表示済み" + メニューマネジャー._最終ターンパネル表示済み.ToString());
            }
        }
        // Runs whether or not loading happened, so the level-up component starts from the current
        // upgrade allowance. For example, a stored value of 3 gives 3 remaining level-ups.
        _カードのレベルアップ._残りレベルアップ回数 = ゲームマネジャー._カードのアップグレード可能数;
    }
    /// <summary>
    /// Writes the full menu state into the cache, then flushes the cache to disk in one write. Keys
    /// such as "ロードする", "チュートリアル済み", "最終ターンパネル表示済み" and "ロード不可パネル表示済み" are not written here, so
    /// their cached values stay as they were.
    /// </summary>
    public void _メニューのセーブ()
    {
        Debug.Log("セーブしてるよ");
        ES3.Save<string>("現在の言語", メニューマネジャー._現在の言語,_セーブキャッシュ);
        ES3.Save<カードのグレード>("カードのグレード", _カードのグレード,_セーブキャッシュ);
        ES3.Save<string>("プレイモード", メニューマネジャー._プレイモード,_セーブキャッシュ);
        ES3.Save<int>("使用リーダー", メニューマネジャー._使用リーダー,_セーブキャッシュ);
        ES3.Save<int>("進行度", メニューマネジャー._進行度,_セーブキャッシュ);
        ES3.Save<int>("カードのアップグレード可能数", ゲームマネジャー._カードのアップグレード可能数,_セーブキャッシュ);
        ES3.Save<int>("ロード可能回数", メニューマネジャー._ロード可能回数,_セーブキャッシュ);
        ES3.Save<int>("ノーマルモードクリア数", メニューマネジャー._ノーマルモードクリア数,_セーブキャッシュ);
        ES3.Save<int>("トゥルーモードクリア数", メニューマネジャー._トゥルーモードクリア数,_セーブキャッシュ);
        ES3.Save<int>("ハードモードクリア数", メニューマネジャー._ハードモードクリア数,_セーブキャッシュ);
        ES3.Save<bool>("アリゲイツ解禁", メニューマネジャー._アリゲイツ解禁,_セーブキャッシュ);
        ES3.Save<bool>("アリゲイツ解禁パネル表示済み", メニューマネジャー._アリゲイツ解禁パネル表示済み,_セーブキャッシュ);
        ES3.Save<bool>("マスターQ解禁", メニューマネジャー._マスターQ解禁,_セーブキャッシュ);
        ES3.Save<bool>("マスターQ解禁パネル表示済み", メニューマネジャー._マスターQ解禁パネル表示済み,_セーブキャッシュ);
        ES3.Save<bool>("トゥルーモード解禁", メニューマネジャー._トゥルーモード解禁,_セーブキャッシュ);
        ES3.Save<bool>("トゥルーモード解禁パネル表示済み", メニューマネジャー._トゥルーモード解禁パネル表示済み,_セーブキャッシュ);
        ES3.Save<bool>("ハードモード解禁", メニューマネジャー._ハードモード解禁,_セーブキャッシュ);
        ES3.Save<bool>("ハードモード解禁パネル表示済み", メニューマネジャー._ハードモード解禁パネル表示済み,_セーブキャッシュ);
        ES3.Save<bool>("ジャスティンでクリア済み", メニューマネジャー._ジャスティンでクリア済み,_セーブキャッシュ);
        ES3.Save<bool>("チェンチーラでクリア済み", メニューマネジャー._チェンチーラでクリア済み,_セーブキャッシュ);
        ES3.Save<bool>("ウォルターでクリア済み", メニューマネジャー._ウォルターでクリア済み,_セーブキャッシュ);
        ES3.Save<bool>("アリゲイツでクリア済み", メニューマネジャー._アリゲイツでクリア済み,_セーブキャッシュ);
        ES3.Save<bool>("ジャスティンでハードモードクリア済み", メニューマネジャー._ジャスティンでハードモードクリア済み,_セーブキャッシュ);
        ES3.Save<bool>("チェンチーラでハードモードクリア済み", メニューマネジャー._チェンチーラでハードモードクリア済み,_セーブキャッシュ);
        ES3.Save<bool>("ウォルターでハードモードクリア済み", メニューマネジャー._ウォルターでハードモードクリア済み,_セーブキャッシュ);
        ES3.Save<bool>("アリゲイツでハードモードクリア済み", メニューマネジャー._アリゲイツでハードモードクリア済み,_セーブキャッシュ);
        ES3.Save<bool>("マスターQでハードモードクリア済み", メニューマネジャー._マスターQでハードモードクリア済み,_セーブキャッシュ);
        ES3.Save<bool>("完全クリア", メニューマネジャー._完全クリア,_セーブキャッシュ);
        ES3.Save<bool>("祝辞パネル表示済み", メニューマネジャー._祝辞パネル表示済み,_セーブキャッシュ);
        // The three volume levels come from the 音量調整 instance held in the serialized field.
        ES3.Save<float>("マスター音量", _音量調整._マスター音量,_セーブキャッシュ);
        ES3.Save<float>("BGM音量", _音量調整._BGM音量,_セーブキャッシュ);
        ES3.Save<float>("SE音量", _音量調整._SE音量,_セーブキャッシュ);
        // 環境音 is read from a static on 音量調整, unlike the three volumes read from the instance.
        ES3.Save<bool>("環境音", 音量調整._環境音,_セーブキャッシュ);
        ES3.Save<bool>("カードのレベルアップ解除解禁パネル表示済み", メニューマネジャー._カードのレベルアップ解除解禁パネル表示済み,_セーブキャッシュ);
        // Until this call, every Save above has only changed memory. Without it, none of them
        // reach the file.
        ES3.StoreCachedFile();
    }
    /// <summary>
    /// Coroutine form of the save that returns control through _終了 once the cache is on disk. It
    /// writes the same keys as _メニューのセーブ except the language, which keeps its last cached value
    /// when the cache is flushed.
    /// </summary>
    IEnumerator _メニューのセーブ処理(Action _終了)
    {
        // Suspends until a later frame, so the writes do not happen inside the frame that started
        // the coroutine.
        yield return new WaitForSeconds(0.001f);
        ES3.Save<カードのグレード>("カードのグレード", _カードのグレード, _セーブキャッシュ);
        ES3.Save<string>("プレイモード", メニューマネジャー._プレイモード, _セーブキャッシュ);
        ES3.Save<int>("使用リーダー", メニューマネジャー._使用リーダー, _セーブキャッシュ);
        ES3.Save<int>("進行度", メニューマネジャー._進行度, _セーブキャッシュ);
        ES3.Save<int>("カードのアップグレード可能数", ゲームマネジャー._カードのアップグレード可能数, _セーブキャッシュ);
        ES3.Save<int>("ロード可能回数", メニューマネジャー._ロード可能回数, _セーブキャッシュ);
        ES3.Save<int>("ノーマルモードクリア数", メニューマネジャー._ノーマルモードクリア数, _セーブキャッシュ);
        ES3.Save<int>("トゥルーモードクリア数", メニューマネジャー._トゥルーモードクリア数, _セーブキャッシュ);
        ES3.Save<int>("ハードモードクリア数", メニューマネジャー._ハードモードクリア数, _セーブキャッシュ);
        ES3.Save<bool>("アリゲイツ解禁", メニューマネジャー._アリゲイツ解禁, _セーブキャッシュ);
        ES3.Save<bool>("アリゲイツ解禁パネル表示済み", メニューマネジャー._アリゲイツ解禁パネル表示済み, _セーブキャッシュ);
        ES3.Save<bool>("マスターQ解禁", メニューマネジャー._マスターQ解禁, _セーブキャッシュ);
        ES3.Save<bool>("マスターQ解禁パネル表示済み", メニューマネジャー._マスターQ解禁パネル表示済み, _セーブキャッシュ);
        ES3.Save<bool>("トゥルーモード解禁", メニューマネジャー._トゥルーモード解禁, _セーブキャッシュ);
        ES3.Save<bool>("トゥルーモード解禁パネル表示済み", メニューマネジャー._トゥルーモード解禁パネル表示済み, _セーブキャッシュ);
        ES3.Save<bool>("ハードモード解禁", メニューマネジャー._ハードモード解禁, _セーブキャッシュ);
        ES3.Save<bool>("ハードモード解禁パネル表示済み", メニューマネジャー._ハードモード解禁パネル表示済み, _セーブキャッシュ);
        ES3.Save<bool>("ジャスティンでクリア済み", メニューマネジャー._ジャスティンでクリア済み, _セーブキャッシュ);
        ES3.Save<bool>("チェンチーラでクリア済み", メニューマネジャー._チェンチーラでクリア済み, _セーブキャッシュ);
        ES3.Save<bool>("ウォルターでクリア済み", メニューマネジャー._ウォルターでクリア済み, _セーブキャッシュ);
        ES3.Save<bool>("アリゲイツでクリア済み", メニューマネジャー._アリゲイツでクリア済み, _セーブキャッシュ);
        ES3.Save<bool>("ジャスティンでハードモードクリア済み", メニューマネジャー._ジャスティンでハードモードクリア済み, _セーブキャッシュ);
        ES3.Save<bool>("チェンチーラでハードモードクリア済み", メニューマネジャー._チェンチーラでハードモードクリア済み, _セーブキャッシュ);
        ES3.Save<bool>("ウォルターでハードモードクリア済み", メニューマネジャー._ウォルターでハードモードクリア済み, _セーブキャッシュ);
        ES3.Save<bool>("アリゲイツでハードモードクリア済み", メニューマネジャー._アリゲイツでハードモードクリア済み, _セーブキャッシュ);
        ES3.Save<bool>("マスターQでハードモードクリア済み", メニューマネジャー._マスターQでハードモードクリア済み, _セーブキャッシュ);
        ES3.Save<bool>("完全クリア", メニューマネジャー._完全クリア, _セーブキャッシュ);
        ES3.Save<bool>("祝辞パネル表示済み", メニューマネジャー._祝辞パネル表示済み, _セーブキャッシュ);
        ES3.Save<float>("マスター音量", _音量調整._マスター音量, _セーブキャッシュ);
        ES3.Save<float>("BGM音量", _音量調整._BGM音量, _セーブキャッシュ);
        ES3.Save<float>("SE音量", _音量調整._SE音量, _セーブキャッシュ);
        ES3.Save<bool>("環境音", 音量調整._環境音, _セーブキャッシュ);
        ES3.Save<bool>("カードのレベルアップ解除解禁パネル表示済み", メニューマネジャー._カードのレベルアップ解除解禁パネル表示済み, _セーブキャッシュ);
        // The flush comes before the callback, so a caller that quits in _終了 does so after the
        // file is written.
        ES3.StoreCachedFile();
        // A second short wait puts the callback on a later frame than the disk write.
        yield return new WaitForSeconds(0.001f);
        _終了();
    }
    /// <summary>
    /// Plays sound 2 through the menu manager, then saves through the coroutine. Application.Quit
    /// sits in the callback, so the app closes only after the save has been flushed.
    /// </summary>
    public void _セーブして終了()
    {
        _メニューマネジャー._サウンド呼び出し(2);
        StartCoroutine(_メニューのセーブ処理(() =>
        {
            Application.Quit();
        }));
    }

    /// <summary>
    /// Records the state after the load-blocked panel: no load pending, the load count reset to 5,
    /// and the panel marked as shown. Only these three keys change before the whole cache is
    /// flushed, so any earlier cached writes are stored along with them.
    /// </summary>
    public void _ロード不可時のセーブ()
    {
        // The statics are set before the Save calls because each Save reads its value from these
        // fields.
        セーブとロードの処理._ロードする = false;
        メニューマネジャー._ロード可能回数 = 5;
        ロード不可._ロード不可パネル表示済み = true;
        ES3.Save<bool>("ロード不可パネル表示済み", ロード不可._ロード不可パネル表示済み, _セーブキャッシュ);
        ES3.Save<int>("ロード可能回数", メニューマネジャー._ロード可能回数, _セーブキャッシュ);
        ES3.Save<bool>("ロードする", セーブとロードの処理._ロードする, _セーブキャッシュ);
        ES3.StoreCachedFile();
    }

}
