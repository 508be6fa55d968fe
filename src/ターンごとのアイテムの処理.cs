/*
 * Runs item effects at turn start and at turn end as coroutines, and may run a second pass of each
 * before handing control back through a callback. A second pass runs when the game manager's
 * one-shot flag for that phase is set, or when the showcase count is above zero. The caller's
 * callback runs after the last pass.
 */
using DG.Tweening;
using System;
using UnityEngine;
using static アイテムの処理;

public partial class ターンごとのアイテムの処理 : MonoBehaviour
{
    /// <summary>
    /// Scene references assigned in the Unity inspector: five ally, reserve, enemy and placement
    /// slots each, numbered 0 to 4.
    /// </summary>
    [SerializeField] private Transform _アイテムスロット;
    [SerializeField] private Transform _味方配置場所0;
    [SerializeField] private Transform _味方配置場所1;
    [SerializeField] private Transform _味方配置場所2;
    [SerializeField] private Transform _味方配置場所3;
    [SerializeField] private Transform _味方配置場所4;
    [SerializeField] private Transform _控え場所0;
    [SerializeField] private Transform _控え場所1;
    [SerializeField] private Transform _控え場所2;
    [SerializeField] private Transform _控え場所3;
    [SerializeField] private Transform _控え場所4;
    [SerializeField] private Transform _敵配置場所0;
    [SerializeField] private Transform _敵配置場所1;
    [SerializeField] private Transform _敵配置場所2;
    [SerializeField] private Transform _敵配置場所3;
    [SerializeField] private Transform _敵配置場所4;

    [SerializeField] private Transform _設置場所0;
    [SerializeField] private Transform _設置場所1;
    [SerializeField] private Transform _設置場所2;
    [SerializeField] private Transform _設置場所3;
    [SerializeField] private Transform _設置場所4;

    [SerializeField] private Transform _カード一覧;
    [SerializeField] private Transform _特殊カード一覧;
    [SerializeField] private GameObject _ゲームマネジャー;
    [SerializeField] private Transform _スキルスロット;
    [SerializeField] private Transform _未使用スキル一覧;
    [SerializeField] private Transform _使用済みスキル一覧;
    [SerializeField] private エフェクトの処理 _エフェクトの処理;

    public void _ターン開始前のアイテムの処理(Action _終了)
    {
        StartCoroutine(_ターン開始前効果(new Action(() =>
        {
            if (ゲームマネジャー._次のアイテムのターン開始前効果2回発動 == true || アイテムの処理._ショーケース > 0)
            {
                StartCoroutine(_ターン開始前効果2回目(new Action(() =>
                {
                    // The flag is cleared only after the second pass finishes, so one set flag
                    // doubles a single turn start. The showcase count is left unchanged, so while
                    // it stays positive, every turn start gets a second pass.
                    ゲームマネジャー._次のアイテムのターン開始前効果2回発動 = false;

                    _終了();
                })));
            }
            else
            {
                // No second pass, so the caller resumes right after the first.
                _終了();
            }
        })));
    }

    /// <summary>
    /// Mirrors the turn-start flow, but reads and clears its own turn-end flag.
    /// </summary>
    public void _ターン終了時のアイテムの処理(Action _終了)
    {
        StartCoroutine(_ターン終了時効果(new Action(() =>
        {
            if (ゲームマネジャー._次のアイテムのターン終了時効果2回発動 == true || アイテムの処理._ショーケース > 0)
            {
                StartCoroutine(_ターン終了時効果2回目(new Action(() =>
                {
                    // Clearing here leaves the turn-start flag untouched.
                    ゲームマネジャー._次のアイテムのターン終了時効果2回発動 = false;

                    _終了();
                })));
            }
            else
            {
                _終了();
            }
        })));
    }
}
