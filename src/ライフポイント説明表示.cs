/*
 * Fades an existing explanation panel in while the left button is held on this object and out on
 * release. It does this by tweening the panel's CanvasGroup alpha over 0.25 s, and nothing is
 * created or destroyed.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class ライフポイント説明表示 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    //ゲームマネジャーを取得する
    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー;

    [SerializeField]
    private GameObject _ライフポイント説明;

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

                _ライフポイント説明.transform.GetComponent<CanvasGroup>().DOFade(1, 0.25f);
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
            // Release fades out even if the press was blocked, and it ignores the drag flag. While
            // 処理中 is set, the panel stays visible.
            if (!ゲームマネジャー._処理中)
            {
                //効果音再生
                _ゲームマネジャー._サウンド呼び出しワンショット(33);

                _ライフポイント説明.transform.GetComponent<CanvasGroup>().DOFade(0, 0.25f);
            }
        }
    }
}
