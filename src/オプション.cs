/*
 * Drives the options panel, which is shared by the menu scene and the game scene and chooses its
 * collaborator by the active scene's name. OnEnable copies the current window mode, ambient-sound
 * flag, resolution and, in the menu only, the language into the UI controls. The public handlers
 * then apply user changes, play a click sound and switch panels. Sounds and background music go to
 * メニューマネジャー in the menu scene and to ゲームマネジャー otherwise, with different sound indices in each.
 * Settings persist through ES3 for the language and through セーブとロードの処理 when leaving in game.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;

public class オプション : MonoBehaviour
{
    [SerializeField] メニューマネジャー _メニューマネジャー;
    [SerializeField] ゲームマネジャー _ゲームマネジャー;
    [SerializeField] Dropdown _画面設定ドロップダウン;
    [SerializeField] Dropdown _言語設定ドロップダウン;
    [SerializeField] Toggle _フルスクリーンチェックボックス;
    [SerializeField] Toggle _環境音チェックボックス;
    [SerializeField] GameObject _コンタクト画面;
    [SerializeField] GameObject _クレジット画面;
    [SerializeField] GameObject _オプション画面;
    [SerializeField] 音量調整 _音量調整;
    [SerializeField] Transform _特殊イベント一覧;
    [SerializeField] セーブとロードの処理 _セーブとロードの処理;

    /// <summary>
    /// True only while OnEnable is syncing the controls. Any handler called during that sync skips
    /// its click sound, and the ambient-sound toggle does nothing at all.
    /// </summary>
    bool _スタート中;
    /// <summary>
    /// Set around the resolution and language changes and checked by the ambient-sound toggle,
    /// which refuses to run while it is true.
    /// </summary>
    bool _切り替え中;

    void OnEnable()
    {
        _スタート中 = true;

        if (Screen.fullScreen == false)
        {
            _フルスクリーンチェックボックス.isOn = false;
            Screen.fullScreen = false;
        }
        else
        {
            _フルスクリーンチェックボックス.isOn = true;
            Screen.fullScreen = true;
        }

        if (音量調整._環境音 == false)
        {
            _環境音チェックボックス.isOn = false;
        }
        else
        {
            _環境音チェックボックス.isOn = true;
        }

        // The dropdown order is seven 16:9 presets from largest to smallest. A window size
        // matching none of them leaves the dropdown at its previous value.
        if (Screen.width == 1920 && Screen.height == 1080)
        {
            _画面設定ドロップダウン.value = 0;
        }
        else if (Screen.width == 1760 && Screen.height == 990)
        {
            _画面設定ドロップダウン.value = 1;
        }
        else if (Screen.width == 1600 && Screen.height == 900)
        {
            _画面設定ドロップダウン.value = 2;
        }
        else if (Screen.width == 1440 && Screen.height == 810)
        {
            _画面設定ドロップダウン.value = 3;
        }
        else if (Screen.width == 1280 && Screen.height == 720)
        {
            _画面設定ドロップダウン.value = 4;
        }
        else if (Screen.width == 1120 && Screen.height == 630)
        {
            _画面設定ドロップダウン.value = 5;
        }
        else if (Screen.width == 960 && Screen.height == 540)
        {
            _画面設定ドロップダウン.value = 6;
        }

        // Language and volume are loaded only in the menu scene. In the game scene the language
        // dropdown is not synced here.
        if (SceneManager.GetActiveScene().name == "メニュー")
        {
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _言語設定ドロップダウン.value = 0;
            }
            else if (LocalizationSettings.SelectedLocale.Identifier == "en")
            {
                _言語設定ドロップダウン.value = 1;
            }

            _音量調整._音量設定ロード();
        }

        _スタート中 = false;
    }

    public void _ウインドウサイズ変更()
    {
        _切り替え中 = true;

        if (_スタート中 == false)
        {
            if (SceneManager.GetActiveScene().name == "メニュー")
            {
                _メニューマネジャー._サウンド呼び出し(1);
            }
            else
            {
                _ゲームマネジャー._サウンド呼び出し(5);
            }
        }


        // The dropdown index maps back to the same preset table used in OnEnable. For example,
        // value 4 becomes 1280x720, and the current fullscreen mode is kept. Values outside 0 to 6
        // change nothing.
        if (_画面設定ドロップダウン.value == 0)
        {
            Screen.SetResolution(1920, 1080, Screen.fullScreen);
        }
        else if (_画面設定ドロップダウン.value == 1)
        {
            Screen.SetResolution(1760, 990, Screen.fullScreen);
        }
        else if (_画面設定ドロップダウン.value == 2)
        {
            Screen.SetResolution(1600, 900, Screen.fullScreen);
        }
        else if (_画面設定ドロップダウン.value == 3)
        {
            Screen.SetResolution(1440, 810, Screen.fullScreen);
        }
        else if (_画面設定ドロップダウン.value == 4)
        {
            Screen.SetResolution(1280, 720, Screen.fullScreen);
        }
        else if (_画面設定ドロップダウン.value == 5)
        {
            Screen.SetResolution(1120, 630, Screen.fullScreen);
        }
        else if (_画面設定ドロップダウン.value == 6)
        {
            Screen.SetResolution(960, 540, Screen.fullScreen);
        }

        _切り替え中 = false;
    }

    public void _フルスクリーン切り替え()
    {
        if (_スタート中 == false)
        {
            if (SceneManager.GetActiveScene().name == "メニュー")
            {
                _メニューマネジャー._サウンド呼び出し(1);
            }
            else
            {
                _ゲームマネジャー._サウンド呼び出し(5);
            }
        }

        // This flips the real window mode and does not read the toggle's isOn value.
        if (Screen.fullScreen == false)
        {
            Screen.fullScreen = true;
        }
        else
        {
            Screen.fullScreen = false;
        }
    }

    public void _言語切り替え()
    {
        _切り替え中 = true;

        if (_スタート中 == false)
        {
            if (SceneManager.GetActiveScene().name == "メニュー")
            {
                _メニューマネジャー._サウンド呼び出し(1);
            }
            else
            {
                _ゲームマネジャー._サウンド呼び出し(5);
            }
        }

        // Index 0 selects Japanese and index 1 selects English. The choice goes into the static on
        // メニューマネジャー and is saved under the ES3 key "現在の言語", so it survives restarts. Any other
        // index is ignored.
        if (_言語設定ドロップダウン.value == 0)
        {
            LocalizationSettings.SelectedLocale = Locale.CreateLocale("ja");
            メニューマネジャー._現在の言語 = "ja";
            ES3.Save("現在の言語", メニューマネジャー._現在の言語);
        }
        else if (_言語設定ドロップダウン.value == 1)
        {
            LocalizationSettings.SelectedLocale = Locale.CreateLocale("en");
            メニューマネジャー._現在の言語 = "en";
            ES3.Save("現在の言語", メニューマネジャー._現在の言語);
        }

        _切り替え中 = false;
    }

    public void _環境音切り替え()
    {
        // Guarded by both flags, so this handler cannot run while the panel is syncing or while
        // another change is still marked as running.
        if (_スタート中 == false && _切り替え中 == false)
        {
            _切り替え中 = true;

            if (音量調整._環境音 == false)
            {
                音量調整._環境音 = true;
            }
            else
            {
                音量調整._環境音 = false;
            }

            if (SceneManager.GetActiveScene().name == "メニュー")
            {
                _メニューマネジャー._サウンド呼び出し(1);

                // In the menu, turning the flag off pauses sound 7 and plays sound 5, and turning
                // it on does the reverse. At most one of the two ends up newly started.
                if (音量調整._環境音 == false)
                {
                    _メニューマネジャー._サウンド一時停止(7);
                    _メニューマネジャー._サウンド呼び出し(5);
                }
                else
                {
                    _メニューマネジャー._サウンド一時停止(5);
                    _メニューマネジャー._サウンド呼び出し(7);
                }
            }
            else
            {
                _ゲームマネジャー._サウンド呼び出し(5);

                if (音量調整._環境音 == false)
                {
                    // With the flag off, BGM track 0 is paused and a track is chosen by context.
                    // The tutorial uses 3. Otherwise the stage number picks the track, with stages
                    // up to 1 using 1, stages 2 to 5 using their own number, and anything above 5
                    // using 6. For example, stage 4 pauses 0 and plays 4.
                    if (チュートリアルマネジャー._チュートリアル中 == true)
                    {
                        _ゲームマネジャー._BGM一時停止(0);
                        _ゲームマネジャー._BGM再生(3);
                    }
                    else
                    {
                        if (_ゲームマネジャー._ステージ番号 <= 1)
                        {
                            _ゲームマネジャー._BGM一時停止(0);
                            _ゲームマネジャー._BGM再生(1);
                        }
                        else if (_ゲームマネジャー._ステージ番号 == 2)
                        {
                            _ゲームマネジャー._BGM一時停止(0);
                            _ゲームマネジャー._BGM再生(2);
                        }
                        else if (_ゲームマネジャー._ステージ番号 == 3)
                        {
                            _ゲームマネジャー._BGM一時停止(0);
                            _ゲームマネジャー._BGM再生(3);
                        }
                        else if (_ゲームマネジャー._ステージ番号 == 4)
                        {
                            _ゲームマネジャー._BGM一時停止(0);
                            _ゲームマネジャー._BGM再生(4);
                        }
                        else if (_ゲームマネジャー._ステージ番号 == 5)
                        {
                            _ゲームマネジャー._BGM一時停止(0);
                            _ゲームマネジャー._BGM再生(5);
                        }
                        else
                        {
                            _ゲームマネジャー._BGM一時停止(0);
                            _ゲームマネジャー._BGM再生(6);
                        }
                    }
                }
                else
                {
                    // With the flag on, every stage track 1 to 6 is paused before track 0 is
                    // played, so it does not matter which stage track was playing.
                    _ゲームマネジャー._BGM一時停止(1);
                    _ゲームマネジャー._BGM一時停止(2);
                    _ゲームマネジャー._BGM一時停止(3);
                    _ゲームマネジャー._BGM一時停止(4);
                    _ゲームマネジャー._BGM一時停止(5);
                    _ゲームマネジャー._BGM一時停止(6);
                    _ゲームマネジャー._BGM再生(0);
                }
            }

            _切り替え中 = false;
        }
    }

    public void _コンタクトを表示()
    {
        if (SceneManager.GetActiveScene().name == "メニュー")
        {
            _メニューマネジャー._サウンド呼び出し(2);
        }
        else
        {
            _ゲームマネジャー._サウンド呼び出し(7);
        }

        // The sub-screen is shown and the options panel hidden. _閉じる restores the options panel
        // and hides both sub-screens.
        _コンタクト画面.SetActive(true);
        _オプション画面.SetActive(false);
    }

    public void _クレジットを表示()
    {
        if (SceneManager.GetActiveScene().name == "メニュー")
        {
            _メニューマネジャー._サウンド呼び出し(2);
        }
        else
        {
            _ゲームマネジャー._サウンド呼び出し(7);
        }

        _クレジット画面.SetActive(true);
        _オプション画面.SetActive(false);
    }

    public void _閉じる()
    {
        if (SceneManager.GetActiveScene().name == "メニュー")
        {
            _メニューマネジャー._サウンド呼び出し(2);
        }
        else
        {
            _ゲームマネジャー._サウンド呼び出し(7);
        }

        _コンタクト画面.SetActive(false);
        _クレジット画面.SetActive(false);
        _オプション画面.SetActive(true);
    }

    /// <summary>
    /// In the menu this only plays a sound and returns, so whatever closes the panel there is
    /// handled elsewhere.
    /// </summary>
    public void _戻る()
    {
        if (SceneManager.GetActiveScene().name == "メニュー")
        {
            _メニューマネジャー._サウンド呼び出し(2);
            return;
        }

        _ゲームマネジャー._サウンド呼び出し(7);
        // Options are saved before the panel is moved under _特殊イベント一覧, which is how it leaves the
        // game scene's current layout.
        _セーブとロードの処理._オプションのセーブ();

        transform.SetParent(_特殊イベント一覧);
    }
}
