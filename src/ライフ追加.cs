/*
 * Grants one extra life when spawned under the game screen; in the code shown, ボス登場 spawns it only
 * in the trial version. A single click fades it out and, after a 0.25 second pause, spawns the
 * initial skill panel. It then switches the game into selection mode, clears the busy flag and
 * destroys itself.
 */
using DG.Tweening;
using UnityEngine;

public class ライフ追加 : MonoBehaviour
{
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private GameObject _ボス登場;
    [SerializeField] private GameObject _初期スキル習得;
    [SerializeField] private Transform _ゲーム画面;

    private bool _クリック済み;

    // Start is called before the first frame update
    private void Start()
    {
        //ゲーム画面の配下に生成されていたら処理
        if (transform.parent.name == "ゲーム画面")
        {
            //サウンド（ライフ獲得）
            _ゲームマネジャー._サウンド呼び出し(19);

            // The life is added in Start, so each instance spawned under the game screen adds one
            // life whether or not it is ever clicked.
            ゲームマネジャー._ライフポイント++;
        }
    }

    //クリック時の処理
    public void _クリック()
    {
        if (!_クリック済み)
        {
            //サウンド（選択）
            _ゲームマネジャー._サウンド呼び出し(7);

            // The flag is set before the sequence starts, so repeated clicks during the fade
            // cannot spawn a second skill panel.
            _クリック済み = true;

            //イベント発生中
            ゲームマネジャー._イベント終了中 = true;

            Sequence _sequence = DOTween.Sequence();
            _sequence.Play()
                .Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f))
                .AppendInterval(0.25f)
                .AppendCallback(() =>
                {
                    GameObject _複製 = Instantiate(_初期スキル習得, _ゲーム画面, false);

                    _複製.name = _複製.name.Replace("(Clone)", "");

                    _複製.transform.localPosition = Vector3.zero;

                    //イベント終了
                    ゲームマネジャー._イベント終了中 = false;

                    //選択中に
                    ゲームマネジャー._選択中 = true;
                    ゲームマネジャー._処理中 = false;

                    //自身を削除
                    Destroy(gameObject);
                });
        }
    }
}
