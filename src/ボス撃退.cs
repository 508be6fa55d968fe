/*
 * Shows the boss-defeat panel. When it starts under ゲーム画面, it stops BGM tracks 1–6 unless _環境音 is
 * on, plays a sound and pauses every tween. It also adds one life outside hard mode, loads the
 * boss sprite and records a Steam stat. The next-stage button fades the panel out, resumes all
 * tweens and destroys the panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class ボス撃退 : MonoBehaviour
{
    //ゲーム画面オブジェクト
    [SerializeField] Transform _ゲーム画面;

    [SerializeField] Image _ボス画像;

    [SerializeField] ゲームマネジャー _ゲームマネジャー;

    bool _クリック済み = false;

    void Start()
    {
        if (transform.parent.name == "ゲーム画面")
        {
            if (!音量調整._環境音)
            {
                _ゲームマネジャー._BGM停止(1);
                _ゲームマネジャー._BGM停止(2);
                _ゲームマネジャー._BGM停止(3);
                _ゲームマネジャー._BGM停止(4);
                _ゲームマネジャー._BGM停止(5);
                _ゲームマネジャー._BGM停止(6);
            }

            _ゲームマネジャー._サウンド呼び出し(39);
            // Tweens paused here stay paused until _次のステージへ calls DOTween.PlayAll.
            DOTween.PauseAll();

            //ライフ＋１
            if (メニューマネジャー._プレイモード != "ハード")
            {
                ゲームマネジャー._ライフポイント++;
            }

            // The sprite is looked up under Resources/ボス by the current boss name. Resources.Load
            // returns null when nothing matches, leaving the image without a sprite.
            _ボス画像.sprite = Resources.Load<Sprite>("ボス/" + _ゲームマネジャー._現在のボス名);

            if (!メニューマネジャー._体験版 && SteamManager.Initialized && Steamworks.SteamUserStats.RequestCurrentStats())
            {
                Steamworks.SteamUserStats.SetStat("_ボス撃破数", 1);
                Steamworks.SteamUserStats.StoreStats();
            }
        }
    }

    //次のステージへボタン
    public void _次のステージへ()
    {
        // _クリック済み keeps repeated clicks from starting a second fade and a second PlayAll.
        if (!_クリック済み)
        {
            _ゲームマネジャー._サウンド呼び出し(7);
            _クリック済み = true;
            // This sequence is created after PauseAll, so it plays while the older tweens stay
            // paused.
            var s = DOTween.Sequence();
            s.Play();
            s.Append(GetComponent<CanvasGroup>().DOFade(0f, 0.25f));
            //　アニメーション終了時、フェードアウトしたUIを破棄
            s.AppendCallback(() =>
            {
                DOTween.PlayAll();
                Destroy(gameObject);
            }
            );
        }
    }
}
