/*
 * Destroys its own object at start whenever メニューマネジャー._使用リーダー is 0, 1 or 3.
 */
using UnityEngine;

public class エージェント削除処理 : MonoBehaviour
{
    void Start()
    {
        if (メニューマネジャー._使用リーダー == 0 || メニューマネジャー._使用リーダー == 1 || メニューマネジャー._使用リーダー == 3)
        {
            Destroy(gameObject);
        }
    }
}
