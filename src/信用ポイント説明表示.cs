/*
 * Tweens the CanvasGroup alpha of the existing 信用ポイント説明 panel to 1 over 0.25 s on a left press,
 * and back to 0 on a left release. The panel object itself is never moved, created or destroyed.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class 信用ポイント説明表示 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    //ゲームマネジャーを取得する
    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー;

    [SerializeField]
    private GameObject _信用ポイント説明;

    /// <summary>
    /// 押したら、拡大表示
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        //左クリック生成
        if (eventData.button == PointerEventData.InputButton.Left)
        {
            if (!ゲームマネジャー._処理中 && !ゲームマネジャー._ドラッグ中)
            {
                //効果音再生
                _ゲームマネジャー._サウンド呼び出しワンショット(33);

                // Throws if the panel has no CanvasGroup. Only alpha changes, so the panel's
                // raycast settings stay as they are.
                _信用ポイント説明.transform.GetComponent<CanvasGroup>().DOFade(1, 0.25f);
            }
        }
    }

    /// <summary>
    /// 離したら、元に戻す
    /// </summary>
    public void OnPointerUp(PointerEventData eventData)
    {
        //左クリック&修了
        if (eventData.button == PointerEventData.InputButton.Left)
        {
            if (!ゲームマネジャー._処理中)
            {
                //効果音再生
                _ゲームマネジャー._サウンド呼び出しワンショット(33);

                _信用ポイント説明.transform.GetComponent<CanvasGroup>().DOFade(0, 0.25f);
            }
        }
    }
}
