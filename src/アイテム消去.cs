/*
 * Two public methods each play a sound, set _アイテム消去処理中 on the game manager, and clone the child of
 * _アイテム情報一覧 whose name matches the argument into _生成場所. An object with this component that starts
 * under a parent named ゲーム画面 fades in over 0.25 s, stays visible for 2 s, fades out over 0.25 s
 * and then destroys itself.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class アイテム消去 : MonoBehaviour
{
    [SerializeField] Transform _アイテム情報一覧;
    [SerializeField] Transform _生成場所;
    [SerializeField] ゲームマネジャー _ゲームマネジャー;

    //アイテムくじ用
    public void _アイテム消去(string _アイテム名)
    {
        _ゲームマネジャー._サウンド呼び出し(36);
        _ゲームマネジャー._アイテム消去処理中 = true;
        // Transform.Find returns null when no child has that name, and Instantiate then throws
        // instead of creating a copy.
        Transform _データ = Instantiate(_アイテム情報一覧.Find(_アイテム名), _生成場所, false);
    }

    //呪いアイテム
    public void _呪いアイテム消去(string _アイテム名)
    {
        _ゲームマネジャー._サウンド呼び出し(20);
        _ゲームマネジャー._アイテム消去処理中 = true;
        Transform _データ = Instantiate(_アイテム情報一覧.Find(_アイテム名), _生成場所, false);
    }

    void Start()
    {
        if (transform.parent.name == "ゲーム画面")
        {
            var s = DOTween.Sequence();
            s.Play();
            GetComponent<CanvasGroup>().alpha = 0f;
            s.Append(GetComponent<CanvasGroup>().DOFade(1f, 0.25f));
            
            s.AppendInterval(2f);
            s.Append(GetComponent<CanvasGroup>().DOFade(0f, 0.25f));
            //　アニメーション終了時、フェードアウトしたUIを破棄
            s.AppendCallback(() =>
            {
                Destroy(gameObject);
            }
            );
        }
    }
}
