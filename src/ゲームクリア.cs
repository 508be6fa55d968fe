/*
 * Runs the game-clear sequence when this object starts under a parent named ゲーム画面. It hides the
 * boss panel, stops the BGM, kills all tweens, and starts the particles, sound and confetti. It
 * then updates the static unlocks, clear counts and progress on メニューマネジャー according to the play
 * mode and reports a Steam stat. Finally it saves and fades the text in, enabling this object's
 * Button when the fade completes. Under any other parent, Start only turns the particles off.
 */
using Steamworks;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class ゲームクリア : MonoBehaviour
{
   
    [SerializeField] GameObject _パーティクル;

    [SerializeField] ParticleSystem _紙吹雪;

    [SerializeField] CanvasGroup _テキスト;

    [SerializeField] メニューマネジャー _メニューマネジャー;
    [SerializeField] ゲームマネジャー _ゲームマネジャー;

    [SerializeField] セーブとロードの処理 _セーブとロードの処理;
    [SerializeField] GameObject _終了画面;
    [SerializeField] GameObject _ロード中画面;
    [SerializeField] GameObject _ラスボス演出パネル;
    AsyncOperation async;

    void Start()
    {
        if (transform.parent.name == "ゲーム画面")
        {
            _ラスボス演出パネル.SetActive(false);

            if (!音量調整._環境音)
            {
                _ゲームマネジャー._BGM停止(_ゲームマネジャー._ステージ番号);
            }
            else
            {
                _ゲームマネジャー._BGM停止(0);
            }

            //アニメーション停止
            DOTween.KillAll();

            //演出
            _パーティクル.SetActive(true);
            // The tweens were all killed just before this, and the text fade at the end of Start
            // is created afterwards, so that fade is not affected.
            _ゲームマネジャー._サウンド呼び出し(132);
            _紙吹雪.Play();

            //テキストを透明化
            _テキスト.alpha = 0f;

            // Outside the trial version, every clear unlocks _アリゲイツ解禁 and _トゥルーモード解禁, and the
            // further changes depend on _プレイモード. A mode string other than the three compared below
            // changes only these two unlocks and the leader checks that follow.
            if (!メニューマネジャー._体験版)
            {
                //アリゲイツ解禁
                メニューマネジャー._アリゲイツ解禁 = true;

                //トゥルー解禁
                メニューマネジャー._トゥルーモード解禁 = true;

                //タックル4
                if (メニューマネジャー._プレイモード == "ノーマル")
                {
                    ゲームマネジャー._カードのアップグレード可能数 = 10;

                    メニューマネジャー._ノーマルモードクリア数++;

                    // Progress is only raised from 0 to 1 here. A player already at 2 stays at 2.
                    if (メニューマネジャー._進行度 == 0)
                    {
                        メニューマネジャー._進行度 = 1;
                    }

                    // The Steam stat is written only when SteamManager is initialized and
                    // RequestCurrentStats returns true. Otherwise the clear is recorded only in
                    // the static fields. StoreStats sends the change.
                    if (!メニューマネジャー._体験版 && SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
                    {
                        SteamUserStats.SetStat("_ノーマルモードクリア数", 1);
                        SteamUserStats.StoreStats();
                    }
                }
                else if (メニューマネジャー._プレイモード == "トゥルー")
                {
                    ゲームマネジャー._カードのアップグレード可能数 = 11;

                    メニューマネジャー._トゥルーモードクリア数++;

                    //ハード解禁
                    メニューマネジャー._ハードモード解禁 = true;

                    // True mode sets progress to 2 regardless of its previous value, and also
                    // unlocks hard mode.
                    メニューマネジャー._進行度 = 2;

                    if (!メニューマネジャー._体験版 && SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
                    {
                        SteamUserStats.SetStat("_トゥルーモードクリア数", 1);
                        SteamUserStats.StoreStats();
                    }
                }
                else if (メニューマネジャー._プレイモード == "ハード")
                {
                    ゲームマネジャー._カードのアップグレード可能数 = 11;

                    カードのグレード._レベルアップしたカード数 = 104;

                    メニューマネジャー._ハードモードクリア数++;

                    //マスターQ解禁
                    メニューマネジャー._マスターQ解禁 = true;

                    メニューマネジャー._進行度 = 2;

                    // _使用リーダー values 0–4 each set one hard-clear flag. Any other value sets none.
                    if (メニューマネジャー._使用リーダー == 0)
                    {
                        メニューマネジャー._ジャスティンでハードモードクリア済み = true;
                    }
                    else if (メニューマネジャー._使用リーダー == 1)
                    {
                        メニューマネジャー._チェンチーラでハードモードクリア済み = true;
                    }
                    else if (メニューマネジャー._使用リーダー == 2)
                    {
                        メニューマネジャー._ウォルターでハードモードクリア済み = true;
                    }
                    else if (メニューマネジャー._使用リーダー == 3)
                    {
                        メニューマネジャー._アリゲイツでハードモードクリア済み = true;
                    }
                    else if (メニューマネジャー._使用リーダー == 4)
                    {
                        メニューマネジャー._マスターQでハードモードクリア済み = true;
                    }

                    //完全クリア(全員でハードクリア)
                    if (メニューマネジャー._ジャスティンでハードモードクリア済み
                        && メニューマネジャー._チェンチーラでハードモードクリア済み
                        && メニューマネジャー._ウォルターでハードモードクリア済み
                        && メニューマネジャー._アリゲイツでハードモードクリア済み
                        && メニューマネジャー._マスターQでハードモードクリア済み)
                    {
                        // This becomes true only once all five hard-clear flags are set, which can
                        // take several runs in any order. For example, runs with leaders 0, 1, 2,
                        // 3 and then 4.
                        メニューマネジャー._完全クリア = true;
                    }

                    if (!メニューマネジャー._体験版 && SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
                    {
                        SteamUserStats.SetStat("_ハードモードクリア数", 1);
                        SteamUserStats.StoreStats();
                    }
                }

                //ステージクリア状況更新
                if (メニューマネジャー._プレイモード == "トゥルー" || メニューマネジャー._プレイモード == "ハード")
                {
                    // For true and hard clears, leaders 0–3 record a plain clear flag. Leader 4
                    // records nothing in this block.
                    if (メニューマネジャー._使用リーダー == 0)
                    {
                        メニューマネジャー._ジャスティンでクリア済み = true;
                    }
                    else if (メニューマネジャー._使用リーダー == 1)
                    {
                        メニューマネジャー._チェンチーラでクリア済み = true;
                    }
                    else if (メニューマネジャー._使用リーダー == 2)
                    {
                        メニューマネジャー._ウォルターでクリア済み = true;
                    }
                    else if (メニューマネジャー._使用リーダー == 3)
                    {
                        メニューマネジャー._アリゲイツでクリア済み = true;
                    }

                    //マスターQ解禁(全員でクリア)
                    if (メニューマネジャー._ジャスティンでクリア済み
                        && メニューマネジャー._チェンチーラでクリア済み
                        && メニューマネジャー._ウォルターでクリア済み
                        && メニューマネジャー._アリゲイツでクリア済み)
                    {
                        // This is reached once the four plain-clear flags are set. A hard clear
                        // has already set this unlock above.
                        メニューマネジャー._マスターQ解禁 = true;
                    }
                }
            }
            else
            {
                // In the trial version only the normal clear count rises. The upgrade count drops
                // to 0 and _体験版終了 is set.
                メニューマネジャー._ノーマルモードクリア数++;
                ゲームマネジャー._カードのアップグレード可能数 = 0;
                メニューマネジャー._体験版終了 = true;
            }

            メニューマネジャー._タイトル表示しない = true;
            
            //ゲームオーバー時保存
            _セーブとロードの処理._ゲームオーバー時セーブ();

            //ゲームクリア演出
            _テキスト.DOFade(1f, 2.5f).OnComplete(() =>
            {
                // The Button looked up here must be on this same GameObject.
                GetComponent<Button>().enabled = true;
            });
        }
        else
        {
            // Outside ゲーム画面 no sound, save or progress change happens.
            _パーティクル.SetActive(false);
        }
    }

    public void _クリック()
    {
        _ゲームマネジャー._サウンド呼び出し(7);
        _ロード中画面.SetActive(true);
        SceneManager.LoadScene("メニュー");
    }
}
