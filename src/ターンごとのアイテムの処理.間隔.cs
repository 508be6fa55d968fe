/*
 * Declares two private float fields of this partial class: _間隔 at 0.5 and _拡大率 at 1.35.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.EventSystems;

public partial class ターンごとのアイテムの処理 : MonoBehaviour
{
    private float _間隔 = 0.5f;
    private float _拡大率 = 1.35f;
}
