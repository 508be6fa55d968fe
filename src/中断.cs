/*
 * Shows the suspend dialog when spawned under the game screen and writes how many resumes by
 * loading are left, in Japanese or English. When no loads remain, it also relabels the quit button
 * as giving up. Quitting shows the end screen and saves before closing; continuing just removes
 * the dialog.
 */
using UnityEngine;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;

public class 中断 : MonoBehaviour
{
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private Text _残りロード可能回数, _終了テキスト;
    [SerializeField] private セーブとロードの処理 _セーブとロードの処理;
    [SerializeField] private GameObject _終了画面;

    // Start is called before the first frame update
    private void Start()
    {
        //ゲーム画面の配下に生成されていたら処理
        if (transform.parent.name == "ゲーム画面")
        {
            // Both localizers are disabled so they do not replace the text written by hand below.
            _残りロード可能回数.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled = false;
            _終了テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled = false;

            //ロード可能回数が0だったらもうロード出来ないので表記も変更
            if (メニューマネジャー._ロード可能回数 <= 0)
            {
                // A count of zero or less gets the "no more resumes" wording for both texts. The
                // quit label is changed only in this case.
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _残りロード可能回数.text = "もう途中再開できない！";

                    _終了テキスト.text = "ギブアップして" + System.Environment.NewLine + "ゲームを終了する";
                }
                else
                {
                    _残りロード可能回数.text = "You cannot load the game anymore!";

                    _終了テキスト.text = "Give up on" + System.Environment.NewLine + "the game";
                }
            }
            else
            {
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _残りロード可能回数.text = "あと" + メニューマネジャー._ロード可能回数.ToString() + "回ロードできます";
                }
                else
                {
                    // English uses the singular "time" for exactly one load and the plural
                    // otherwise; the Japanese text needs no such split.
                    if (メニューマネジャー._ロード可能回数 == 1)
                    {
                        _残りロード可能回数.text = "You can load and resume" + System.Environment.NewLine + "the game " + メニューマネジャー._ロード可能回数.ToString() + " more time.";
                    }
                    else
                    {
                        _残りロード可能回数.text = "You can load the game " + メニューマネジャー._ロード可能回数.ToString() + " more times.";
                    }
                }
            }
        }
    }

    //終了するボタン
    public void _終了()
    {
        //選択音
        _ゲームマネジャー._サウンド呼び出し(7);

        // The end screen is activated before the save-and-quit call is made.
        _終了画面.SetActive(true);

        _セーブとロードの処理._セーブして終了();
    }

    //ゲームを続けるボタン
    public void _ゲームを続ける()
    {
        //選択音
        _ゲームマネジャー._サウンド呼び出し(7);

        // Continuing only removes this dialog; no game flags are changed here.
        Destroy(gameObject);
    }
}
