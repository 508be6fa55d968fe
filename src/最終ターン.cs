/*
 * Under ゲーム画面, Start plays a sound, sets メニューマネジャー._最終ターンパネル表示済み and calls _最終ターンパネルのセーブ. _クリック
 * plays a sound, resumes all DOTween tweens and destroys the panel.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class 最終ターン : MonoBehaviour
{
    bool _クリック済み;
    [SerializeField] ゲームマネジャー _ゲームマネジャー = default;
    [SerializeField] セーブとロードの処理 _セーブとロードの処理 = default;
    void Start()
    {
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(69);
            メニューマネジャー._最終ターンパネル表示済み = true;
            _セーブとロードの処理._最終ターンパネルのセーブ();
        }
    }
    public void _クリック()
    {
        if (!_クリック済み)
        {
            _ゲームマネジャー._サウンド呼び出し(7);
            DOTween.PlayAll();
            Destroy(gameObject);
        }
    }
}
