/*
 * Shows a 1.25-times copy of this boss skill object while the left button is held, and removes it
 * on release. A press clones this object under _親, centres it and puts it in front. When the
 * clone's 用語説明 child is active, the clone moves to world X 2.5 and the description fades in
 * afterwards. A release shrinks the clone to 0.01 over 0.1 s and then destroys it.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ボススキル拡大表示 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    //ゲームマネジャーを取得する
    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー;

    [SerializeField]
    private GameObject _親;

    [SerializeField]
    private ボススキルの生成 _ボススキルの生成;

    private GameObject _拡大クローン;

    private GameObject _用語説明;

    /// <summary>
    /// 押したら、拡大表示
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        // Clears any copy still alive from an earlier press, whatever button is used now.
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

                _拡大クローン.transform.DOScale(Vector3.one * 1.25f, 0.1f);

                // Centres the clone at its parent's origin; the later DOMoveX, when it runs, then
                // overrides the X position.
                _拡大クローン.transform.localPosition = new Vector3(0, 0, 0);

                _拡大クローン.GetComponent<Canvas>().overrideSorting = true;

                _用語説明 = _拡大クローン.transform.Find("用語説明").gameObject;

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
            // Unlike the press, the release ignores the drag flag. While 処理中 is set, the clone
            // stays until the next press removes it.
            if (!ゲームマネジャー._処理中)
            {
                //効果音再生
                _ゲームマネジャー._サウンド呼び出しワンショット(33);

                _拡大クローン.transform.DOScale(Vector3.one * 0.01f, 0.1f).OnComplete(() => { Destroy(_拡大クローン); });

                // Hides the description at once, instead of letting it shrink with the clone.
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
