/*
 * Destroys its own GameObject at Start in the trial build, so the item never appears there.
 */
using UnityEngine;

public class 体験版アイテム削除 : MonoBehaviour
{
    void Start()
    {
        if (メニューマネジャー._体験版 == true)
        {
            Destroy(gameObject);
        }
    }
}
