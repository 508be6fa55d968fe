/*
 * Button handlers for the in-game options, suspend and give-up screens. Each is ignored while
 * dragging or processing, and the latter two also while a selection is active; each accepted press
 * plays sound 7.
 */
using UnityEngine;
using UnityEngine.UI;

public class 設定と終了の処理 : MonoBehaviour
{
    [SerializeField] Transform _ゲーム画面;
    [SerializeField] GameObject _ギブアップ;
    [SerializeField] GameObject _中断;
    [SerializeField] GameObject _オプション;
    [SerializeField] ゲームマネジャー _ゲームマネジャー;
    public void _オプション表示()
    {
        if (ゲームマネジャー._ドラッグ中 == false && ゲームマネジャー._処理中 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(7);
            // SetParent keeps the world pose by default, so local position and scale are reset to
            // centre the single options object at unit size.
            _オプション.transform.SetParent(_ゲーム画面);
            _オプション.transform.localPosition = Vector3.zero;
            _オプション.transform.localScale = Vector3.one;
        }
    }
    public void _中断表示()
    {
        if (ゲームマネジャー._ドラッグ中 == false && ゲームマネジャー._処理中 == false && ゲームマネジャー._選択中 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(7);
            // Each accepted call creates another instance under the game screen, centred.
            Instantiate(_中断, _ゲーム画面, false).transform.localPosition = Vector3.zero;
        }
    }
    public void _ギブアップ表示()
    {
        if (ゲームマネジャー._ドラッグ中 == false && ゲームマネジャー._処理中 == false && ゲームマネジャー._選択中 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(7);
            Instantiate(_ギブアップ, _ゲーム画面, false).transform.localPosition = Vector3.zero;
        }
    }
}
