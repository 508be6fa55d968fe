/*
 * Plays the final-boss dialogue. It pauses all tweens, bobs a lamp up and down, fades in the image
 * and then the first speech line, and only then enables the button. Each click swaps the visible
 * line for the next one. Once the count reaches 7, the next click fades the panel out and spawns
 * the boss introduction panel in its place.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ラスボス登場 : MonoBehaviour
{
    [SerializeField] List<CanvasGroup> _セリフリスト = new List<CanvasGroup>();
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private CanvasGroup _画像;
    [SerializeField] private Button _ボタン;
    [SerializeField] private Transform _ゲーム画面;
    [SerializeField] private GameObject _ボス登場;
    [SerializeField] private Transform _ランプ;

    private int _セリフのカウント;
    /// <summary>
    /// This stays true for the whole 0.25 s fade-out and 0.25 s fade-in of a line swap, so a click
    /// during the transition cannot advance the count twice.
    /// </summary>
    private bool _セリフ処理中;
    private bool _クリック済み;


    // Start is called before the first frame update
    void Start()
    {
        if (transform.parent.name == "ゲーム画面")
        {
            _セリフのカウント = 0;

            DOTween.PauseAll();

            // SetLoops(-1, Yoyo) repeats endlessly between the current local Y and 0.5. The tween
            // is created after PauseAll, so it keeps playing.
            _ランプ.DOLocalMoveY(0.5f, 2f).SetLoops(-1, LoopType.Yoyo);

            _画像.alpha = 0;

            _画像.DOFade(1, 2.5f).OnComplete(() =>
            {
                _セリフリスト[_セリフのカウント].DOFade(1, 0.25f).OnComplete(() =>
                {
                    _ボタン.enabled = true;
                });
            });
        }
    }

    //クリック時の処理
    public void _クリック時の処理()
    {
        if (!_セリフ処理中 && !_クリック済み)
        {
            //ポンという音
            _ゲームマネジャー._サウンド呼び出し(5);

            // At a count of 7 the next click closes the dialogue, so the list needs at least 8
            // entries; the else branch below reads index count+1.
            if (_セリフのカウント >= 7 && !_クリック済み)
            {
                _クリック済み = true;
                transform.GetComponent<CanvasGroup>().DOFade(0, 1).OnComplete(() =>
                {
                    GameObject _複製 = Instantiate(_ボス登場, _ゲーム画面, false);

                    _複製.name = _複製.name.Replace("(Clone)", "");

                    _複製.transform.localPosition = Vector3.zero;

                    Destroy(this.gameObject);
                });
            }
            else
            {
                _セリフ処理中 = true;

                _セリフリスト[_セリフのカウント].DOFade(0, 0.25f).OnComplete(() =>
                {
                    _セリフのカウント++;
                    _セリフリスト[_セリフのカウント].DOFade(1, 0.25f).OnComplete(() =>
                    {
                        _セリフ処理中 = false;
                    });
                });
            }
        }
    }
}
