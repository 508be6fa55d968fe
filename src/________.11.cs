using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

public partial class ボススキルの処理 : MonoBehaviour
{
    //これらのリスト一時的
    [SerializeField] List<GameObject> _お邪魔ロボリスト = new();
    /// <summary>
    /// Filled in the Inspector.
    /// </summary>
    [SerializeField] List<GameObject> _呪いアイテムリスト = new();

    //ここから調整値
    float _tween時間 = 0.35f;
    float _敵のスケール = 0.15f;

    //トゥルーモードかどうか等。
    private float _トゥルーモード強化率 = 1.25f;
    /// <summary>
    /// Hard mode multiplier is larger than true mode's; both presumably scale boss strength, 1.0
    /// would mean no boost.
    /// </summary>
    private float _ハードモード強化率 = 1.5f;
}
