/*
 * Handles clicks and hover on a card, acting by the name of its parent. In the card list (parent
 * "Content") a click plays a sound and replaces whatever is in the zoom area with an enlarged copy
 * of the card. That copy's checkbox is off for leveled cards and on otherwise. On a level-up
 * choice slot, a click hides the choice panel and shows the level-up effect. It then moves this
 * card into the effect area, raises the shared leveled-card count, and upgrades both this card and
 * the card-view card with the same name. Hovering grows the card from 0.36 to 0.38 scale, except
 * in the zoom area.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class カード確認 : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IPointerExitHandler
{
    // 拡大場所
    [SerializeField]
    private Transform _拡大場所;

    // 演出場所
    [SerializeField]
    private Transform _演出場所;

    // カードビュー
    [SerializeField]
    private Transform _カードビュー;

    // カードのレベルアップ
    [SerializeField]
    private GameObject _カードのレベルアップ;

    // レベルアップ演出
    [SerializeField]
    private GameObject _レベルアップ演出;

    // 全カードのレベルアップを解除
    [SerializeField]
    private GameObject _全カードのレベルアップを解除;

    // 全カードのレベルアップを復元
    [SerializeField]
    private GameObject _全カードのレベルアップを復元;

    // メニューマネジャー
    [SerializeField]
    private メニューマネジャー _メニューマネジャー;

    // Start is called before the first frame update
    void Start()
    {
        // もし全カードのレベルアップが完了しているなら
        if (カードのグレード._レベルアップしたカード数 >= 104 || カードのグレード._全カードレベルアップテスト == true)
        {
            // The remove-all and restore-all level-up buttons appear only after 104 cards are
            // leveled or while the test flag is set. They are shown or hidden together.
            _全カードのレベルアップを解除.SetActive(true);
            _全カードのレベルアップを復元.SetActive(true);
        }
        // それ以外なら
        else
        {
            _全カードのレベルアップを解除.SetActive(false);
            _全カードのレベルアップを復元.SetActive(false);
        }
    }

    // クリックされた時
    public void OnPointerClick(PointerEventData eventData)
    {
        // もしコンテンツビューに入っているなら
        if (transform.parent.name == "Content")
        {
            // サウンド
            _メニューマネジャー._サウンド呼び出し(1);

            // 複製
            GameObject _複製;

            // 拡大場所に子オブジェクトがあったら削除
            if (_拡大場所.childCount > 0)
            {
                // Destroying children while enumerating the Transform works because Destroy is
                // deferred to the end of the frame, so the enumeration is not disturbed.
                foreach (Transform _オブジェクト in _拡大場所)
                {
                    Destroy(_オブジェクト.gameObject);
                }
            }

            // The copy carries this component too, so clicks and hover on it go through the same
            // parent-name checks.
            _複製 = Instantiate(gameObject, _拡大場所, false);
            _複製.name = _複製.name.Replace("(Clone)", "");
            // A scale of 0.7 makes the zoomed copy about twice the list size of 0.36.
            _複製.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            _複製.transform.localPosition = new Vector3(0, 0, 0);

            // もし全カードのレベルアップが完了しているなら
            if (カードのグレード._レベルアップしたカード数 >= 104 || カードのグレード._全カードレベルアップテスト == true)
            {
                // The "レベルアップ解除" option under the copy is turned on under the same condition as
                // the all-card buttons in Start.
                _複製.transform.Find("レベルアップ解除").gameObject.SetActive(true);
            }

            // もしこのカードがレベルアップしているなら
            if (_複製.transform.Find("レベル").GetComponent<Image>().enabled == true)
            {
                // チェックをOFFに変更
                _複製.transform.Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn = false;
            }
            // それ以外なら
            else
            {
                // チェックをONに変更
                _複製.transform.Find("レベルアップ解除/チェックボックス").GetComponent<Toggle>().isOn = true;
            }
        }

        // もしレベルアップ選択肢のカードなら
        else if (transform.parent.name == "選択肢1" ||
                 transform.parent.name == "選択肢2" ||
                 transform.parent.name == "選択肢3" ||
                 transform.parent.name == "選択肢4")
        {
            // カードのレベルアップを非表示
            _カードのレベルアップ.SetActive(false);

            // レベルアップ演出を表示
            _レベルアップ演出.SetActive(true);

            // このカードをレベルアップ演出へ移動
            transform.SetParent(_演出場所);
            // SetParent keeps the world position by default, so the local position is zeroed
            // afterwards to center the card in the effect area.
            transform.localPosition = new Vector3(0, 0, 0);

            // レベルアップしたカード数を更新
            カードのグレード._レベルアップしたカード数++;

            // カードのレベルアップ処理
            GetComponent<カードの処理>()._アップグレード処理();

            // カードビューの子オブジェクトからこのカードと同じ名前のオブジェクトを検索
            _カードビュー.transform.Find(name).Find("レベル").GetComponent<Image>().enabled = true;
            // Find matches a direct child by exact name, which works because the choice copies had
            // "(Clone)" removed. Turning on the "レベル" image also stops that card from being
            // offered again when カードのレベルアップ rebuilds its list.
            _カードビュー.transform.Find(name).GetComponent<カードの処理>()._アップグレード処理();
        }
    }

    // ポインターが中に入った時
    public void OnPointerEnter(PointerEventData eventData)
    {
        // もし拡大場所でないなら
        if (transform.parent.name != "カード拡大場所")
        {
            // 効果音
            _メニューマネジャー._サウンド呼び出し(6);
            // OnPointerExit sets the scale back to 0.36.
            transform.localScale = new Vector3(0.38f, 0.38f, 0.38f);
        }
    }

    // ポインターが外に出た時
    public void OnPointerExit(PointerEventData eventData)
    {
        // もし拡大場所でないなら
        if (transform.parent.name != "カード拡大場所")
        {
            // 大きさを元に戻す
            transform.localScale = new Vector3(0.36f, 0.36f, 0.36f);
        }
    }
}
