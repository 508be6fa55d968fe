/*
 * Button handlers for a trial panel: one plays the click sound and opens a store page in the
 * browser, the other hides the panel and shows the menu again.
 */
using UnityEngine;

public class 体験版パネルB : MonoBehaviour
{
    [SerializeField] private メニューマネジャー _メニューマネジャー;
    [SerializeField] private GameObject _メニュー画面;
    public void _ウィッシュリストに入れる()
    {
        _メニューマネジャー._サウンド呼び出し(2);//ボタンクリック音
        Application.OpenURL("https://store.steampowered.com/app/3070040/Kemotaku/");
    }
    public void _閉じる()
    {
        _メニューマネジャー._サウンド呼び出し(2);//ボタンクリック音
        gameObject.SetActive(false);
        _メニュー画面.SetActive(true);
    }
}
