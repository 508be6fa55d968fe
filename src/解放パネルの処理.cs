/*
 * Handles clicks on unlock and trial panels. Each time the panel is enabled the button is locked
 * for half a second, or unlocked at once when _時短 is set. _非表示 hides the parent, records which
 * unlock notice was seen in static flags on メニューマネジャー (chosen by two inspector booleans) and shows
 * the menu. _体験版パネルA非表示 loads the tutorial scene instead if the tutorial isn't done.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class 解放パネルの処理 : MonoBehaviour
{
    [SerializeField] private メニューマネジャー _メニューマネジャー;
    bool _時短;
    [SerializeField] GameObject _メニュー画面;
    [SerializeField] GameObject _チュートリアル時ロード画面;
    [SerializeField] bool _アリゲイツ;//trueだったらアリゲイツオブジェクトが解除されることを知らせる
    [SerializeField] bool _レベルアップ解除解禁パネル;//trueだったら装備のレベルアップ解除オブジェクトが解除されることを知らせる
    AsyncOperation async;

    void OnEnable()
    {
        GetComponent<UnityEngine.UI.Button>().enabled = false;

        if (_時短 == false)
        {
            Invoke(nameof(_ボタンオン), 0.5f);
        }
        else
        {
            _ボタンオン();
        }
    }
    void _ボタンオン()
    {
        GetComponent<UnityEngine.UI.Button>().enabled = true;
    }
    public void _非表示()
    {
        _メニューマネジャー._サウンド呼び出し(2);//ボタンクリック音
        transform.parent.gameObject.SetActive(false);
        // The two booleans are independent, so one panel can mark both notices as shown.
        if (_アリゲイツ == true)
        {
            メニューマネジャー._アリゲイツ解禁パネル表示済み = true;
        }
        if (_レベルアップ解除解禁パネル == true)
        {
            メニューマネジャー._カードのレベルアップ解除解禁パネル表示済み = true;
        }
        _メニュー画面.SetActive(true);
    }
    public void _体験版パネルA非表示()
    {
        _メニューマネジャー._サウンド呼び出し(2);//ボタンクリック音
        if (メニューマネジャー._チュートリアル済み == false)
        {
            StartCoroutine(_チュートリアルへ());
        }
        else
        {
            transform.parent.gameObject.SetActive(false);
            _メニュー画面.SetActive(true);
        }
    }
    /// <summary>
    /// Shows the loading screen, then loads the tutorial scene asynchronously and yields once per
    /// frame until it is done.
    /// </summary>
    IEnumerator _チュートリアルへ()
    {
        _メニューマネジャー._サウンド呼び出し(2);//ボタンクリック音
        _チュートリアル時ロード画面.SetActive(true);
        // The menu isn't re-shown on this path, since the loaded scene replaces the current one.
        async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("チュートリアル");
        while (!async.isDone)
        {
            yield return null;
        }
    }
}
