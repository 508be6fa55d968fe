/*
 * Shows a detail panel for the leader chosen in the menu while the left button is held, and
 * removes it on release. A press picks one of five prefabs from the static メニューマネジャー._使用リーダー and
 * instantiates it under _親. It then centres the panel and tweens it to scale 1. A release shrinks
 * it to 0.01 over 0.1 s and then destroys it.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class リーダー詳細表示 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー;

    [SerializeField]
    private GameObject _リーダー0;

    [SerializeField]
    private GameObject _リーダー1;

    [SerializeField]
    private GameObject _リーダー2;

    [SerializeField]
    private GameObject _リーダー3;

    [SerializeField]
    private GameObject _リーダー4;

    [SerializeField]
    private GameObject _親;

    /// <summary>
    /// Shared by both handlers; the release does nothing unless this holds a live instance.
    /// </summary>
    private GameObject _instance化されたリーダー詳細;

    /// <summary>
    /// 押したら、拡大表示
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        // Clears the previous panel on any button press, before the button is checked.
        if (_instance化されたリーダー詳細 != null)
        {
            //精査
            Destroy(_instance化されたリーダー詳細.gameObject);
        }

        //左クリック生成
        if (eventData.button == PointerEventData.InputButton.Left)
        {
            if (!ゲームマネジャー._処理中 && !ゲームマネジャー._ドラッグ中)
            {
                //効果音再生
                _ゲームマネジャー._サウンド呼び出しワンショット(33);

                // Values 0 to 3 pick the matching prefab. Every other value, such as 7 or -1,
                // falls to _リーダー4, so some prefab is always instantiated.
                if (メニューマネジャー._使用リーダー == 0)
                {
                    _instance化されたリーダー詳細 = Instantiate(_リーダー0, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (メニューマネジャー._使用リーダー == 1)
                {
                    _instance化されたリーダー詳細 = Instantiate(_リーダー1, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (メニューマネジャー._使用リーダー == 2)
                {
                    _instance化されたリーダー詳細 = Instantiate(_リーダー2, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (メニューマネジャー._使用リーダー == 3)
                {
                    _instance化されたリーダー詳細 = Instantiate(_リーダー3, this.transform.position, Quaternion.identity, _親.transform);
                }
                else
                {
                    _instance化されたリーダー詳細 = Instantiate(_リーダー4, this.transform.position, Quaternion.identity, _親.transform);
                }

                if (_instance化されたリーダー詳細 != null)
                {
                    // Moves the panel to _親's origin, overriding the position passed to
                    // Instantiate.
                    _instance化されたリーダー詳細.transform.localPosition = new Vector3(0, 0, 0);

                    //拡大
                    _instance化されたリーダー詳細.transform.DOScale(Vector3.one * 1, 0.1f);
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
        if (eventData.button == PointerEventData.InputButton.Left && _instance化されたリーダー詳細 != null)
        {
            // While 処理中 is set, the release leaves the panel up until the next press destroys it.
            if (!ゲームマネジャー._処理中)
            {
                //効果音再生
                _ゲームマネジャー._サウンド呼び出しワンショット(33);

                _instance化されたリーダー詳細.transform.DOScale(Vector3.one * 0.01f, 0.1f).OnComplete(() => { Destroy(_instance化されたリーダー詳細.gameObject); });
            }
        }
    }
}
