using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reads the cleared flag once in Start, so a change after this object starts is not shown until
/// the scene reloads.
/// </summary>
public class COMPLETEDの表示 : MonoBehaviour
{
    // COMPLETEDテキスト
    [SerializeField]
    private Text _COMPLETED;

    // Start is called before the first frame update
    void Start()
    {
        // もし完全クリアしているなら
        if (メニューマネジャー._完全クリア)
        {
            // COMPLETEDオブジェクトを表示
            _COMPLETED.enabled = true;
        }
        else
        {
            // COMPLETEDオブジェクトを非表示
            _COMPLETED.enabled = false;
        }
    }
}
