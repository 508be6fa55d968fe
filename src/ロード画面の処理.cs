using UnityEngine;

public class ロード画面の処理 : MonoBehaviour
{
    [SerializeField] private GameObject _セリフ1;
    [SerializeField] private GameObject _セリフ2;
    [SerializeField] private GameObject _セリフ3;
    [SerializeField] GameObject _市長画像;
    [SerializeField] GameObject _悪市長画像;

    void Start()
    {
        // Any other progress value matches no branch, so every object keeps the active state set
        // in the scene.
        if (メニューマネジャー._進行度 == 0)//まだチュートリアルをクリアしていないとき(進行度=0)
        {
            _セリフ1.SetActive(true);
            _セリフ2.SetActive(false);
            _セリフ3.SetActive(false);
            _市長画像.SetActive(true);
            _悪市長画像.SetActive(false);
        }
        else if (メニューマネジャー._進行度 == 1)//チュートリアルをクリアしたとき(進行度=1)
        {
            _セリフ1.SetActive(false);
            _セリフ2.SetActive(true);
            _セリフ3.SetActive(false);
            _市長画像.SetActive(true);
            _悪市長画像.SetActive(false);
        }
        else if (メニューマネジャー._進行度 == 2)//続編をクリアしたとき(進行度=2)
        {
            _セリフ1.SetActive(false);
            _セリフ2.SetActive(false);
            _セリフ3.SetActive(true);
            _市長画像.SetActive(false);
            _悪市長画像.SetActive(true);
        }
    }
}
