/*
 * Shows a detail panel for the current boss while the left button is held, and removes it on
 * release. A press reads the boss name from the ゲームマネジャー component on _ゲームマネジャー. It compares that
 * name with fixed names to pick one of the serialized prefabs and instantiates the prefab under
 * _親. If no name matches and the tutorial flag is set, the _市長 prefab is used instead. The chosen
 * instance is centred and scaled to 1, and a release shrinks and destroys it.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class ボス詳細表示 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    /// <summary>
    /// One prefab per boss name compared in OnPointerDown; each is instantiated as-is under _親.
    /// </summary>
    [SerializeField]
    private GameObject _マタギツネ;

    [SerializeField]
    private GameObject _ボーンジーン;

    [SerializeField]
    private GameObject _クッキングママ;

    [SerializeField]
    private GameObject _サイボーグ;

    [SerializeField]
    private GameObject _ドドロ;

    [SerializeField]
    private GameObject _魔法老女;

    [SerializeField]
    private GameObject _アケボーノ;

    [SerializeField]
    private GameObject _バーガーキング;

    [SerializeField]
    private GameObject _ツタンカーメ;

    [SerializeField]
    private GameObject _石頭;

    [SerializeField]
    private GameObject _シンデーラ;

    [SerializeField]
    private GameObject _ゲロロ軍曹;

    [SerializeField]
    private GameObject _ドロンガノフ;

    [SerializeField]
    private GameObject _オニエンマ;

    [SerializeField]
    private GameObject _ルーシーファー;

    [SerializeField]
    private GameObject _ラスボス;

    /// <summary>
    /// Used only as the tutorial fallback, when no boss name matches.
    /// </summary>
    [SerializeField]
    private GameObject _市長;

    /// <summary>
    /// Holds a GameObject, not the component, so each use fetches ゲームマネジャー with GetComponent.
    /// </summary>
    [SerializeField]
    private GameObject _ゲームマネジャー;

    [SerializeField]
    private GameObject _親;

    /// <summary>
    /// Holds the panel from the last press; it is the only link between the two handlers.
    /// </summary>
    private GameObject _instance化されたボス詳細;

    /// <summary>
    /// 押したら、拡大表示
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        // Any button clears the previous panel. Unity defers Destroy to the end of the frame, so
        // the field still tests non-null for the rest of this call.
        if (_instance化されたボス詳細 != null)
        {
            //精査
            Destroy(_instance化されたボス詳細.gameObject);
        }

        //左クリック生成
        if (eventData.button == PointerEventData.InputButton.Left)
        {
            // A null boss name blocks the press entirely, including the tutorial fallback below.
            if (!ゲームマネジャー._処理中 && _ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 != null && !ゲームマネジャー._ドラッグ中)
            {
                //効果音再生
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出しワンショット(33);

                // Each string must equal _現在のボス名 exactly, including the middle dot in names such
                // as ボーン・ジーン, or the branch is skipped. The first match wins.
                if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "マタギツネ")
                {
                    _instance化されたボス詳細 = Instantiate(_マタギツネ, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "ボーン・ジーン")
                {
                    _instance化されたボス詳細 = Instantiate(_ボーンジーン, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "クッキングママ")
                {
                    _instance化されたボス詳細 = Instantiate(_クッキングママ, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "サイ・ボーグ")
                {
                    _instance化されたボス詳細 = Instantiate(_サイボーグ, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "ドドロ")
                {
                    _instance化されたボス詳細 = Instantiate(_ドドロ, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "魔法老女")
                {
                    _instance化されたボス詳細 = Instantiate(_魔法老女, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "アケ・ボーノ")
                {
                    _instance化されたボス詳細 = Instantiate(_アケボーノ, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "バーガーキング")
                {
                    _instance化されたボス詳細 = Instantiate(_バーガーキング, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "ツタンカーメ")
                {
                    _instance化されたボス詳細 = Instantiate(_ツタンカーメ, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "石頭")
                {
                    _instance化されたボス詳細 = Instantiate(_石頭, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "シンデーラ")
                {
                    _instance化されたボス詳細 = Instantiate(_シンデーラ, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "ゲロロ軍曹")
                {
                    _instance化されたボス詳細 = Instantiate(_ゲロロ軍曹, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "ドロンガノフ")
                {
                    _instance化されたボス詳細 = Instantiate(_ドロンガノフ, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "オニエンマ")
                {
                    _instance化されたボス詳細 = Instantiate(_オニエンマ, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "ルーシー・ファー")
                {
                    _instance化されたボス詳細 = Instantiate(_ルーシーファー, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "ラスボス")
                {
                    _instance化されたボス詳細 = Instantiate(_ラスボス, this.transform.position, Quaternion.identity, _親.transform);
                }
                else if (チュートリアルマネジャー._チュートリアル中)
                {
                    _instance化されたボス詳細 = Instantiate(_市長, this.transform.position, Quaternion.identity, _親.transform);
                }

                // When nothing was instantiated, the field keeps its value from before this press,
                // and this block runs only if that value is non-null.
                if (_instance化されたボス詳細 != null)
                {
                    // Places the panel at _親's origin rather than at this object's position passed
                    // to Instantiate, then tweens it to scale 1 over 0.1 s.
                    _instance化されたボス詳細.transform.localPosition = new Vector3(0, 0, 0);

                    //拡大
                    _instance化されたボス詳細.transform.DOScale(Vector3.one * 1, 0.1f);
                }
            }
        }
    }

    /// <summary>
    /// 離したら、元に戻す
    /// </summary>
    public void OnPointerUp(PointerEventData eventData)
    {
        //左クリック&修了
        if (eventData.button == PointerEventData.InputButton.Left && _instance化されたボス詳細 != null)
        {
            // If 処理中 is set at release, the panel stays until the next press destroys it.
            if (!ゲームマネジャー._処理中)
            {
                //効果音再生
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出しワンショット(33);

                // Shrinks to 0.01 in 0.1 s; the callback destroys whatever the field refers to
                // when the tween ends.
                _instance化されたボス詳細.transform.DOScale(Vector3.one * 0.01f, 0.1f).OnComplete(() => { Destroy(_instance化されたボス詳細.gameObject); });
            }
        }
    }
}
