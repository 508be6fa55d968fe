/*
 * Handles a two-step click on the mayor. The first click swaps text 1 for text 2; the second shows
 * the true-mode unlock panel and hides the parent. Start and each click disable the button for one
 * second, so a quick double click can't skip the first text.
 */
using UnityEngine;

public class 市長イベント : MonoBehaviour
{
    [SerializeField] private メニューマネジャー _メニューマネジャー;
    [SerializeField] private UnityEngine.UI.Text _テキスト1;
    [SerializeField] private UnityEngine.UI.Text _テキスト2;
    [SerializeField] private GameObject _トゥルーモード解禁パネル;
    bool _1回目クリック済み;

    void Start()
    {
        GetComponent<UnityEngine.UI.Button>().enabled = false;
        _テキスト1.enabled = true;
        _テキスト2.enabled = false;
        Invoke(nameof(_ボタンオン), 1);
    }

    public void _クリック()
    {
        _メニューマネジャー._サウンド呼び出し(1);//キャラクタークリック音
        // The Invoke at the end of this method re-enables the button after one second in both
        // branches.
        GetComponent<UnityEngine.UI.Button>().enabled = false;

        if (_1回目クリック済み == false)
        {
            _テキスト1.enabled = false;
            _テキスト2.enabled = true;
            _1回目クリック済み = true;
        }
        else//トゥルーモード解禁
        {
            _トゥルーモード解禁パネル.SetActive(true);
            transform.parent.gameObject.SetActive(false);
        }
        Invoke(nameof(_ボタンオン), 1);
    }
    void _ボタンオン()
    {
        GetComponent<UnityEngine.UI.Button>().enabled = true;
    }
}
