/*
 * Plays sound 69 through the assigned game manager every time this object becomes active.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ミッションの処理 : MonoBehaviour
{
    [SerializeField] ゲームマネジャー _ゲームマネジャー;

    private void OnEnable()
    {
        _ゲームマネジャー._サウンド呼び出し(69);
    }
}
