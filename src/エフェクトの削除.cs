/*
 * Removes a spawned effect object after a short delay. A blackout clone is first made opaque
 * black, then faded out through a DOTween sequence, and destroyed when the sequence ends.
 */
using DG.Tweening;
using UnityEngine;

public class エフェクトの削除 : MonoBehaviour
{
    void Start()
    {
        // Unity appends "(Clone)" to instantiated objects, so only spawned copies take this fade
        // path.
        if (name == "ブラックアウト(Clone)")
        {
            GetComponent<SpriteRenderer>().color = new Color(0, 0, 0, 1);

            // シーケンスでアニメーションをつなげる
            var s = DOTween.Sequence();
            s.Play();//シーケンスを再生する
            s.AppendInterval(0.35f);//0.35秒待機
            s.Append(GetComponent<SpriteRenderer>().DOFade(endValue: 0, duration: 1.35f));//1.35秒かけてスプライトを消す
            s.AppendCallback(() => _削除());//処理実行

            return;
        }

        // Every other effect is destroyed after one second. The method is invoked by its name
        // string, so renaming _削除 would break this call.
        Invoke("_削除", 1f);
    }

    void _削除()
    {
        Destroy(gameObject);
    }
}
