/*
 * Runs an entrance only when this object's parent is named "ゲーム画面". On Start it disables its click
 * button, hides the click panel, sets the shared processing flag and plays sound 38; background
 * music starts after 1s and the button is enabled after 1.5s. The first click fades this object
 * out and dialogue 0 in, then clears processing, shows the click panel and destroys the object.
 * _クリック済み ignores further clicks during that fade.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class 市長登場 : MonoBehaviour
{
    [SerializeField] ゲームマネジャー _ゲームマネジャー;
    [SerializeField] GameObject _セリフ0;
    [SerializeField] GameObject _クリック用パネル;
    [SerializeField] UnityEngine.UI.Button _クリックボタン;
    bool _クリック済み;
    void Start()
    {
        if (transform.parent.name == "ゲーム画面")
        {
            _クリックボタン.enabled = false;
            _クリック用パネル.SetActive(false);
            ゲームマネジャー._処理中 = true;
            _ゲームマネジャー._サウンド呼び出し(38);
            // Invoke looks methods up by name string, so renaming _再生 or _ボタンオン stops these
            // delayed calls without a compile error.
            this.Invoke("_再生", 1f);
            this.Invoke("_ボタンオン", 1.5f);
        }
    }

    public void _クリック()
    {
        if (_クリック済み == false)
        {
            _セリフ0.SetActive(true);
            _セリフ0.GetComponent<CanvasGroup>().alpha = 0;
            _クリック済み = true;
            _ゲームマネジャー._サウンド呼び出し(7);
            Sequence s = DOTween.Sequence();
            s.Play()
                .Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f))
                .Append(_セリフ0.GetComponent<CanvasGroup>().DOFade(1, 0.5f))
                .AppendCallback(() =>
                {
                    ゲームマネジャー._処理中 = false;
                    _クリック用パネル.SetActive(true);
                    Destroy(gameObject);
                });
        }
        

    }
    void _再生()
    {
        // Plays background track 3 when 音量調整._環境音 is false, otherwise track 0.
        if (音量調整._環境音 == false)
        {
            _ゲームマネジャー._BGM再生(3);
        }
        else
        {
            _ゲームマネジャー._BGM再生(0);
        }

    }
    void _ボタンオン()
    {
        _クリックボタン.enabled = true;
    }
}
