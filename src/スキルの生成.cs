/*
 * Deals skills into the slot one frame after _スキル準備 is called, moving random Transforms out of the
 * unused list and refilling that list from the used one when it runs out.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;

public class スキルの生成 : MonoBehaviour
{
    [SerializeField] private Transform _スキルスロット;
    [SerializeField] private Transform _未使用スキル一覧;
    [SerializeField] private Transform _使用済みスキル一覧;

    /// <summary>
    /// スキル準備
    /// </summary>
    public void _スキル準備()
    {
        // 閉じてから習得したスキルを未使用スキルへ写すイベントもあるので、配るのは次のフレーム（写したスキルも配られる）
        StartCoroutine(_スキルを配る());
    }

    IEnumerator _スキルを配る()
    {
        yield return null;
        // スキルスロットの空き（発動できるのは0〜4番目の5枠）を未使用スキルから補充する
        // スロットに残っているスキルはそのまま（列の判定とランプは持ち越し）
        while (_スキルスロット.childCount < 5)
        {
            // 未使用スキルがなくなったら使用済みスキルを全て未使用に戻す
            if (_未使用スキル一覧.childCount == 0)
            {
                while (_使用済みスキル一覧.childCount > 0)
                {
                    // Always takes child 0: SetParent removes it from the used list, so childCount
                    // drops by one each pass and the loop ends.
                    _使用済みスキル一覧.GetChild(0).SetParent(_未使用スキル一覧, false);
                }
            }

            // 習得スキルが全てスロットにあれば終了
            if (_未使用スキル一覧.childCount == 0)
            {
                break;
            }

            // ランダムな未使用スキルをスロットへ移す（コピーせず移すので、忘却中のスキルは忘却の完了時に消える）
            Transform _スキル = _未使用スキル一覧.GetChild(Random.Range(0, _未使用スキル一覧.childCount));
            // Random.Range with ints never returns childCount itself, so with 3 unused skills the
            // index is 0, 1 or 2. Each pass moves one skill, so at most five passes run.
            _スキル.SetParent(_スキルスロット, false);

            // 発動アイコンの果物を決める
            _スキル.GetComponent<スキルの処理>()._果物の生成();

            // フェードイン
            _スキル.GetComponent<CanvasGroup>().alpha = 0;
            _スキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
        }
    }
}
