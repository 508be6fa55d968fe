/*
 * Shows an enlarged copy of this skill object while the left button is held on it. A press clones
 * this object under _親 and scales the clone up. If the clone's 用語説明 child is active, the clone
 * also slides to world X 2.5 and the description fades in after the slide. A release shrinks and
 * destroys the clone, and both handlers share the clone and description fields.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class スキルの拡大 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    //ゲームマネジャーを取得する
    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー;

    [SerializeField]
    private GameObject _親;

    private GameObject _拡大クローン;

    private GameObject _用語説明;

    /// <summary>
    /// 押したら、拡大表示
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        // Runs for any button, so even a right press removes a clone left over from an earlier
        // press.
        if (_拡大クローン != null)
        {
            //精査
            Destroy(_拡大クローン);
        }

        //左クリック生成
        if (eventData.button == PointerEventData.InputButton.Left)
        {
            if (!ゲームマネジャー._処理中 && !ゲームマネジャー._ドラッグ中)
            {
                //効果音再生
                _ゲームマネジャー._サウンド呼び出しワンショット(33);

                _拡大クローン = Instantiate(this.gameObject, this.transform.position, Quaternion.identity, _親.transform);

                // Lets the clone's own Canvas set its draw order, so it draws in front; this
                // throws if the object has no Canvas.
                _拡大クローン.transform.GetComponent<Canvas>().overrideSorting = true;

                _拡大クローン.transform.DOScale(Vector3.one * 1.2f, 0.1f);

                _用語説明 = _拡大クローン.transform.Find("用語説明").gameObject;

                _拡大クローン.transform.localPosition = new Vector3(0, 0, 0);

                // Timing: the slide takes 0.25 s, and the fade starts at 0.25 s and reaches alpha
                // 1 at 0.75 s after the press.
                if (_用語説明.activeSelf)
                {
                    _用語説明.transform.GetComponent<CanvasGroup>().alpha = 0;

                    _拡大クローン.transform.DOMoveX(2.5f, 0.25f);

                    _用語説明.transform.GetComponent<Image>().enabled = true;

                    _用語説明.transform.GetChild(0).GetComponent<Text>().enabled = true;

                    _用語説明.transform.GetComponent<CanvasGroup>().DOFade(1, 0.5f).SetDelay(0.25f);
                }
            }
        }
    }

    /// <summary>
    /// 離したら、元に戻す
    /// </summary>
    public void OnPointerUp(PointerEventData eventData)
    {
        //左クリック&修了
        if (eventData.button == PointerEventData.InputButton.Left && _拡大クローン != null)
        {
            if (!ゲームマネジャー._処理中)
            {
                //効果音再生
                _ゲームマネジャー._サウンド呼び出しワンショット(33);

                // The callback reads _拡大クローン when the tween finishes, not when it starts. After
                // Destroy, Unity's null comparison makes the field test as null, so a second
                // release does nothing.
                _拡大クローン.transform.DOScale(Vector3.one * 0.01f, 0.1f).OnComplete(() => { Destroy(_拡大クローン); });

                if (_用語説明.activeSelf && _用語説明.transform.GetComponent<Image>().enabled && _用語説明.transform.GetChild(0).GetComponent<Text>().enabled)
                {
                    _用語説明.transform.GetComponent<CanvasGroup>().alpha = 0;

                    _用語説明.transform.GetComponent<Image>().enabled = false;

                    _用語説明.transform.GetChild(0).GetComponent<Text>().enabled = false;
                }
            }
        }
    }
}
