/*
 * Handles the give-up dialog. _ギブアップする plays a sound, shows the loading screen, and sets static
 * flags on メニューマネジャー. It then sets the card upgrade count from the stage number and turn count,
 * saves through _ゲームオーバー時セーブ and loads the メニュー scene. _ギブアップしない plays the same sound and destroys
 * this GameObject, leaving the game state as it was.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class ギブアップ : MonoBehaviour
{
    [SerializeField] セーブとロードの処理 _セーブとロードの処理;
    [SerializeField] GameObject _終了画面;
    [SerializeField] ゲームマネジャー _ゲームマネジャー;
    [SerializeField] Transform _アイテムスロット;
    [SerializeField] GameObject _ロード中画面;

    public void _ギブアップする()
    {
        _ゲームマネジャー._サウンド呼び出し(7);

        _ロード中画面.SetActive(true);

        //タイトル表示しない
        メニューマネジャー._タイトル表示しない = true;

        // In the trial version the upgrade count is forced to 0 and _体験版終了 is set. Otherwise
        // reaching a stage above 3 unlocks _アリゲイツ解禁.
        if (!メニューマネジャー._体験版)
        {
            //クリアステージ数によるアリゲイツ解禁
            if (_ゲームマネジャー._ステージ番号 > 3)
            {
                メニューマネジャー._アリゲイツ解禁 = true;
            }

                //パネルアップグレードによるタックルレベルアップ
                if (_ゲームマネジャー._ステージ番号 == 1)
            {
                // For stages 2–5 the count is 2n-1 when more than 3 turns were played and 2n-2
                // otherwise. For example, stage 4 gives 7 after 4 turns and 6 after 3. Stage 1
                // sets 1 only after more than 3 turns, and otherwise leaves the value unchanged.
                // Stage 6 always gives 10, and stage numbers outside 1–6 leave it unchanged.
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
            メニューマネジャー._体験版終了 = true;
        }

        // The save runs after every flag and count above has been assigned, and before the scene
        // switch replaces this scene.
        _セーブとロードの処理._ゲームオーバー時セーブ();
        SceneManager.LoadScene("メニュー");
    }

    public void _ギブアップしない()
    {
        _ゲームマネジャー._サウンド呼び出し(7);
        Destroy(gameObject);
    }
}
