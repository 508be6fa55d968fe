/*
 * Shows an enlarged copy of the last card played on this slot while the left button is held on
 * this object, and removes it on release. Start finds the screen parent and the game manager by
 * object name. A press reads _最後にプレイしたカード from the カードプレイ時の処理 on this object's grandparent and
 * clones that card under the screen. It then disables the copy's controller, offsets it by slot
 * name and puts it in front. A release shrinks and destroys the copy.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class 味方詳細表示 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    //ゲームマネジャーを取得する
    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー;

    //味方カードの親を取得する
    private GameObject _親;

    //この場所
    private Transform _この場所;

    //詳細表示するカード
    private GameObject _詳細表示するカード;

    //詳細表示されたカード
    private GameObject _詳細表示されたカード;

    /// <summary>
    /// Overwrites any value set on the serialized _ゲームマネジャー. GameObject.Find returns only active
    /// objects, so both must be active when Start runs.
    /// </summary>
    private void Start()
    {
        //取得
        _親 = GameObject.Find("ゲーム画面");
        _ゲームマネジャー = GameObject.Find("ゲームマネジャー").GetComponent<ゲームマネジャー>();
    }

    /// <summary>
    /// 押したら、拡大表示
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        if (_詳細表示されたカード != null)
        {
            //精査
            Destroy(_詳細表示されたカード.gameObject);
        }

        //左クリック生成&はいの場合
        if (eventData.button == PointerEventData.InputButton.Left)
        {
            // Requires the grandparent to carry カードプレイ時の処理, and blocks the press until a card has
            // been played there.
            if (!ゲームマネジャー._処理中 && this.transform.parent.parent.GetComponent<カードプレイ時の処理>()._最後にプレイしたカード != null && !ゲームマネジャー._ドラッグ中)
            {
                //効果音再生
                _ゲームマネジャー._サウンド呼び出しワンショット(33);

                //一番最後にプレイしたカードを取得
                _この場所 = this.transform.parent.parent;

                _詳細表示するカード = _この場所.GetComponent<カードプレイ時の処理>()._最後にプレイしたカード;

                _詳細表示されたカード = Instantiate(_詳細表示するカード, this.transform.position, Quaternion.identity, _親.transform);

                // Disables カードコントローラー on the copy only; the played card is unaffected.
                _詳細表示されたカード.GetComponent<カードコントローラー>().enabled = false;

                if (チュートリアルマネジャー._チュートリアル中)
                {
                    _詳細表示されたカード.GetComponent<カードの拡大>().enabled = false;
                }

                // Slot names map to X offsets: 1 → 200, 2 → -350, 3 → -200, and 0 and 4 → 0. Any
                // other name keeps the position passed to Instantiate.
                if (_この場所.name == "味方配置場所0")
                {
                    _詳細表示されたカード.transform.localPosition = new Vector3(0, 0, 0);
                }
                else if (_この場所.name == "味方配置場所1")
                {
                    _詳細表示されたカード.transform.localPosition = new Vector3(200, 0, 0);
                }
                else if (_この場所.name == "味方配置場所2")
                {
                    _詳細表示されたカード.transform.localPosition = new Vector3(-350, 0, 0);
                }
                else if (_この場所.name == "味方配置場所3")
                {
                    _詳細表示されたカード.transform.localPosition = new Vector3(-200, 0, 0);
                }
                else if (_この場所.name == "味方配置場所4")
                {
                    _詳細表示されたカード.transform.localPosition = new Vector3(0, 0, 0);
                }

                //一番上に出したいので、以下を記述
                _詳細表示されたカード.GetComponent<Canvas>().overrideSorting = true;

                //拡大
                _詳細表示されたカード.transform.DOScale(Vector3.one * 1, 0.1f);
            }
        }
    }

    /// <summary>
    /// 離したら、元に戻す
    /// </summary>
    public void OnPointerUp(PointerEventData eventData)
    {
        //左クリック&修了
        if (eventData.button == PointerEventData.InputButton.Left && _詳細表示されたカード != null)
        {
            if (!ゲームマネジャー._処理中)
            {
                //効果音再生
                _ゲームマネジャー._サウンド呼び出しワンショット(33);

                //カードを削除する
                _詳細表示されたカード.transform.DOScale(Vector3.one * 0.01f, 0.1f).OnComplete(() => { Destroy(_詳細表示されたカード.gameObject); });
            }
        }
    }
}
