/*
 * Shows an item-detail popup while the left button is held on this object. Pressing spawns a copy
 * of the detail prefab as a child and grows it; releasing shrinks that copy and then destroys it.
 * The live copy is kept in one field, so each new press first removes any copy still on screen.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;

public class アイテム詳細表示 : MonoBehaviour,IPointerDownHandler,IPointerUpHandler
{
    [SerializeField] GameObject _アイテム詳細;
    [SerializeField] GameObject _親;
    GameObject _instance化されたアイテム詳細;
    [SerializeField] ゲームマネジャー _ゲームマネジャー;
    public void OnPointerDown(PointerEventData eventData)
    {
        if (_instance化されたアイテム詳細 != null)
        {
            Destroy(_instance化されたアイテム詳細);
        }
        if (eventData.button == PointerEventData.InputButton.Left && ゲームマネジャー._ドラッグ中 == false)
        {
            _ゲームマネジャー._サウンド呼び出しワンショット(33);
            _instance化されたアイテム詳細 = Instantiate(_アイテム詳細, transform.position, Quaternion.identity, transform);
            // The popup is placed 600 units to the left of this object, in its local space.
            _instance化されたアイテム詳細.transform.localPosition = new Vector3(-600, 0, 0);
            _instance化されたアイテム詳細.transform.DOScale( Vector3.one * 1.1f,0.1f);
            // With override sorting on, the popup's own Canvas uses its own sort order instead of
            // inheriting its parent's.
            _instance化されたアイテム詳細.GetComponent<Canvas>().overrideSorting = true;
        }
    }
    public void OnPointerUp(PointerEventData eventData) 
    {
        if (eventData.button == PointerEventData.InputButton.Left && _アイテム詳細 != null)
        {
            _ゲームマネジャー._サウンド呼び出しワンショット(33);
            if (_instance化されたアイテム詳細 != null)
            {
                _instance化されたアイテム詳細.transform.DOScale(Vector3.one * 0.01f,0.1f).OnComplete(() =>
                {
                    Destroy(_instance化されたアイテム詳細.gameObject);
                });
            }
        }
    }
}
