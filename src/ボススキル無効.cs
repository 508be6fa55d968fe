/*
 * Every frame, fades this object's CanvasGroup in or out over 0.25 s, following ゲームマネジャー's flag
 * that boss skills are disabled this turn.
 */
using DG.Tweening;
using UnityEngine;

// ボススキル無効
public class ボススキル無効 : MonoBehaviour
{
    // ゲームマネジャー
    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー;

    private void Update()
    {
        // ボススキル無効状態なら
        if (ゲームマネジャー._このターンのボススキル無効 == true)
        {
            // このオブジェクトを表示
            GetComponent<CanvasGroup>().DOFade(1, 0.25f);
            return;
        }
        // それ以外なら
        else
        {
            // このオブジェクトを非表示
            GetComponent<CanvasGroup>().DOFade(0, 0.25f);
        }
    }
}
