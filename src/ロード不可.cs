/*
 * Shows the panel for when no loads remain. On enable with a load count of 0 or less it plays a
 * sound, runs the save routine and disables the Yes button (second child) for 2 seconds so it
 * can't be clicked at once. _非表示 then restores the BGM and brings the menu back.
 */
using UnityEngine;

public class ロード不可 : MonoBehaviour
{
    [SerializeField] private メニューマネジャー _メニューマネジャー;
    [SerializeField] private GameObject _メニュー画面;
    [SerializeField] private メニューのセーブとロードの処理 _メニューのセーブとロードの処理;
    public static bool _ロード不可パネル表示済み;

    void OnEnable()//チュートリアルにてロードが最大回数を超えたときのパネル
    {
        // With a positive count nothing runs, so the Yes button keeps whatever enabled state it
        // already had.
        if (メニューマネジャー._ロード可能回数 <= 0)//ロード可能回数が0回のとき
        {
            _メニューマネジャー._サウンド呼び出し(4);//サウンド
            transform.GetChild(1).GetComponent<UnityEngine.UI.Button>().enabled = false;//YesのButton
            _メニューのセーブとロードの処理._ロード不可時のセーブ();
            Invoke(nameof(_ボタンオン), 2);
        }
    }
    public void _非表示()
    {
        _メニューマネジャー._サウンド呼び出し(2);//ボタンクリック音
        if (!音量調整._環境音)
        {
            _メニューマネジャー._サウンド呼び出し(5);//BGMを戻す
        }
        else
        {
            _メニューマネジャー._サウンド呼び出し(7);//BGMを戻す
        }
        _メニュー画面.SetActive(true);
        gameObject.SetActive(false);
    }
    void _ボタンオン()
    {
        transform.GetChild(1).GetComponent<UnityEngine.UI.Button>().enabled = true;
    }
}
