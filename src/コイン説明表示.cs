/*
 * Fades an existing coin-explanation panel in while the left button is held on this object and out
 * on release, each with sound 33. Neither direction runs while processing is under way, and the
 * fade-in also does not run while dragging.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;
public class コイン説明表示 : MonoBehaviour, IPointerDownHandler,IPointerUpHandler
{
    [SerializeField] ゲームマネジャー _ゲームマネジャー;
    [SerializeField] GameObject _コイン説明;
    public void OnPointerDown(PointerEventData eventData)
    {
        if (eventData.button == PointerEventData.InputButton.Left && ゲームマネジャー._処理中 == false && ゲームマネジャー._ドラッグ中 == false)
        {
            _ゲームマネジャー._サウンド呼び出しワンショット(33);
            _コイン説明.transform.GetComponent<CanvasGroup>().DOFade(1, 0.25f);
        }
    }
    public void OnPointerUp(PointerEventData eventData)
    {
        if (eventData.button == PointerEventData.InputButton.Left && ゲームマネジャー._処理中 == false)
        {
            _ゲームマネジャー._サウンド呼び出しワンショット(33);
            _コイン説明.transform.GetComponent<CanvasGroup>().DOFade(0, 0.25f);
        }
    }
}
