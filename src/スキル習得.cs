/*
 * Shows a learned skill. _スキル習得 clones the template named by the argument from _スキル情報一覧 into
 * _習得スキル at 1.2 scale. It copies the name and effect texts, with their font sizes, from the
 * matching entry in _スキル一覧. Start gives an object under ゲーム画面 a sound, a 0.25 s fade-in, a 2 s
 * hold, a 0.25 s fade-out and then self-destruction.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class スキル習得 : MonoBehaviour
{
    [SerializeField] ゲームマネジャー _ゲームマネジャー;
    [SerializeField] Transform _習得スキル;
    [SerializeField] Transform _スキル一覧;
    [SerializeField] Transform _スキル情報一覧;

    //スキル心得時
    public void _スキル習得(string _スキル名)
    {
        Transform _データ = Instantiate(_スキル情報一覧.Find(_スキル名), _習得スキル, false);
        _データ.localScale = new Vector3(1.2f, 1.2f, 1.2f);
        // Instantiate appends "(Clone)" to the name. Removing it gives the copy the same name as
        // its template.
        _データ.name = _データ.name.Replace("(Clone)", "");

        // Find with a slash path walks down each level. If any segment is missing, Find returns
        // null and GetComponent throws.
        Text _名前テキスト = _スキル一覧.transform.Find(_スキル名).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
        Text _習得名前テキスト = _データ.transform.Find("テキスト（スキル名）").GetComponent<Text>();
        _習得名前テキスト.text = _名前テキスト.text;
        _習得名前テキスト.fontSize = _名前テキスト.fontSize;

        Text _効果テキスト = _スキル一覧.transform.Find(_スキル名).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
        Text _習得効果テキスト = _データ.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
        _習得効果テキスト.text = _効果テキスト.text;
        _習得効果テキスト.fontSize = _効果テキスト.fontSize;
    }

    void Start()
    {
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(9);

            var s = DOTween.Sequence();
            s.Play();
            GetComponent<CanvasGroup>().alpha = 0f;
            s.Append(GetComponent<CanvasGroup>().DOFade(1f, 0.25f));
            
            s.AppendInterval(2f);
            s.Append(GetComponent<CanvasGroup>().DOFade(0f, 0.25f));
            //　アニメーション終了時、フェードアウトしたUIを破棄
            s.AppendCallback(() =>
            {
                Destroy(gameObject);
            }
            );
        }
    }
}
