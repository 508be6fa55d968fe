/*
 * Language choice panel: on enable it loads the start screen's volume setting into this panel.
 * Each language button sets the Localization locale, stores the code in a static on メニューマネジャー and
 * saves both the language and the master volume through ES3 under fixed keys. The trial build then
 * swaps to trial panel A; the full build shows a loading screen and loads the tutorial scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;

public class 言語の選択 : MonoBehaviour
{
    [SerializeField] private メニューマネジャー _メニューマネジャー;
    [SerializeField] GameObject _チュートリアル時ロード画面;
    [SerializeField] GameObject _体験版パネルA;
    [SerializeField] 音量調整 _音量調整;
    AsyncOperation async;

    void OnEnable()
    {
        _音量調整._言語設定パネルの音量設定ロード();//スタート画面で選択されている音量設定を表示する
    }
    public void _日本語を選択()
    {
        _メニューマネジャー._サウンド呼び出し(2);//ボタンクリック音
        LocalizationSettings.SelectedLocale = Locale.CreateLocale("ja"); //言語を日本語に設定
        メニューマネジャー._現在の言語 = "ja";
        ES3.Save("現在の言語", メニューマネジャー._現在の言語);
        // Saving the volume here keeps the level chosen on this panel together with the language
        // choice.
        ES3.Save("マスター音量", _音量調整._マスター音量);//音量調整スクリプトの_マスター音量
        if (メニューマネジャー._体験版 == true)
        {
            gameObject.SetActive(false);
            _体験版パネルA.SetActive(true);
        }
        else
        {
            StartCoroutine(_チュートリアルへ());
        }
    }
    /// <summary>
    /// Same steps as the Japanese button but with "en"; any change to one method must be made in
    /// the other as well.
    /// </summary>
    public void _英語を選択()
    {
        _メニューマネジャー._サウンド呼び出し(2);//ボタンクリック音
        LocalizationSettings.SelectedLocale = Locale.CreateLocale("en"); //言語を英語に設定
        メニューマネジャー._現在の言語 = "en";
        ES3.Save("現在の言語", メニューマネジャー._現在の言語);
        ES3.Save("マスター音量", _音量調整._マスター音量);//音量調整スクリプトの_マスター音量
        if (メニューマネジャー._体験版 == true)
        {
            gameObject.SetActive(false);
            _体験版パネルA.SetActive(true);
        }
        else
        {
            StartCoroutine(_チュートリアルへ());
        }
    }

    IEnumerator _チュートリアルへ()
    {
        _メニューマネジャー._サウンド呼び出し(2);//ボタンクリック音
        _チュートリアル時ロード画面.SetActive(true);
        async = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("チュートリアル");
        // Polling isDone each frame keeps the coroutine running until loading ends; no code
        // follows the loop.
        while (!async.isDone)
        {
            yield return null;
        }
    }
}
