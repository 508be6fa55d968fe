/*
 * Fades the assigned explanation object's CanvasGroup in over 0.25 seconds while the left button
 * is held here and out on release, playing sound 33 each time.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class 罠説明表示 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー;
    [SerializeField]
    Transform _罠説明;

    public void OnPointerDown(PointerEventData eventData)
    {
        if (eventData.button != PointerEventData.InputButton.Left || ゲームマネジャー._処理中 || ゲームマネジャー._ドラッグ中)
        {
            return;
        }
        _ゲームマネジャー._サウンド呼び出しワンショット(33);
        _罠説明.GetComponent<CanvasGroup>().DOFade(1, 0.25f);
    }
    public void OnPointerUp(PointerEventData eventData)
    {
        // Release skips the _ドラッグ中 check, so releasing during a drag still fades the object out.
        if (eventData.button != PointerEventData.InputButton.Left || ゲームマネジャー._処理中)
        {
            return;
        }
        _ゲームマネジャー._サウンド呼び出しワンショット(33);
        _罠説明.GetComponent<CanvasGroup>().DOFade(0, 0.25f);
    }
}
