/*
 * Enlarges a card while the left button is held on it and restores it on release, using static
 * flags on ゲームマネジャー that all cards share. A press is accepted only when no processing, drag or
 * other enlargement is active. It then records the parent's name, stops the card blocking
 * raycasts, moves it up 2.55 units and scales it to 0.975 above other canvases. Release reverses
 * this and scales it to 0.34.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;

public class カードの拡大 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    [SerializeField] GameObject _ゲームマネジャー;

    public static string _拡大中のカードの親;
    void Update()
    {
        // Whenever no card is enlarged, the card is snapped back to its parent's origin every
        // frame.
        if (!ゲームマネジャー._拡大中)
        {
            transform.localPosition = Vector3.zero;
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (ゲームマネジャー._処理中 == false && ゲームマネジャー._ドラッグ中 == false && ゲームマネジャー._拡大中 == false && eventData.button == PointerEventData.InputButton.Left)
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(5);
            ゲームマネジャー._拡大中 = true;
            _拡大中のカードの親 = transform.parent.name;
            GetComponent<CanvasGroup>().blocksRaycasts = false;
            transform.DOMove(new Vector3(0f, 2.55f, 0f), 0).SetRelative().OnComplete(() =>
            {
                transform.DOScale(Vector3.one * 0.975f, 0.1f);
            });
            transform.GetComponent<Canvas>().overrideSorting = true;
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (ゲームマネジャー._処理中 == false && eventData.button == PointerEventData.InputButton.Left)
        {
            if (ゲームマネジャー._ドラッグ中 == false)
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(5);
            }
            GetComponent<CanvasGroup>().blocksRaycasts = true;
            transform.DOMove(new Vector3(0f, -2.55f, 0f), 0).SetRelative().OnComplete(() =>
            {
                transform.DOScale(Vector3.one * 0.34f, 0.1f);
            });
            transform.GetComponent<Canvas>().overrideSorting = false;
        }
        // These two resets run even when processing skips the restore branch, so the shared flag
        // and parent name never stay set after a release.
        ゲームマネジャー._拡大中 = false;
        _拡大中のカードの親 = null;
    }
}
