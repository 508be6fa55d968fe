/*
 * Offers the player a choice of up to four cards that have not been leveled up yet, and counts
 * down how many level-up picks remain. Each round removes the previous copies from the four choice
 * slots and scans the card view for cards whose "レベル" image is off. With one to three such cards
 * they are copied into the slots in list order and the unused slots are hidden; with more, four
 * distinct cards are drawn at random. When no picks remain, 104 cards are leveled, or the
 * all-cards test flag is set, the panel hides itself and shows the menu screen instead. Skipping a
 * pick plays a sound and lowers the remaining count. It then either zeroes ゲームマネジャー's upgrade
 * count and shows the menu, or builds a new round.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The copies placed in the choice slots are clicked through カード確認, which performs the actual
/// level-up on the same-named card in the card view.
/// </summary>
public class カードのレベルアップ : MonoBehaviour
{
    // レベルアップ番号テキスト
    [SerializeField]
    private Text _レベルアップ番号;

    // レベルアップ可能回数テキスト
    [SerializeField]
    private Text _レベルアップ可能回数;

    // カードリストビュー
    [SerializeField]
    private Transform _カードビュー;

    // メニュー画面オブジェクト
    [SerializeField]
    private GameObject _メニュー画面;

    // メニューマネジャー
    [SerializeField]
    private メニューマネジャー _メニューマネジャー;

    // レベルアップしていないカードリスト
    [SerializeField]
    private List<Transform> _レベルアップしていないカードリスト = new List<Transform>();

    // 選択肢1
    [SerializeField]
    private Transform _選択肢1;

    // 選択肢2
    [SerializeField]
    private Transform _選択肢2;

    // 選択肢3
    [SerializeField]
    private Transform _選択肢3;

    // 選択肢4
    [SerializeField]
    private Transform _選択肢4;

    // レベルアップ処理中
    public static bool _レベルアップ処理中 = false;

    // 残りレベルアップ回数
    public int _残りレベルアップ回数;

    // Start is called before the first frame update
    void Start()
    {
        // The first round uses _残りレベルアップ回数 as it stands when Start runs; if that is 0 or less the
        // panel closes at once and the menu is shown.
        _レベルアップしていないカードの生成();
    }

    // レベルアップしていないカードの生成
    public void _レベルアップしていないカードの生成()
    {
        // The list is rebuilt from scratch each round, so cards leveled since the last round are
        // no longer offered.
        _レベルアップしていないカードリスト = new List<Transform>();
        // The header then shows the pick number out of the total: with 3 upgrades allowed and 2
        // remaining, it reads (3 - 2) + 1 = 2 of 3.
        if (_残りレベルアップ回数 > 0 && カードのグレード._レベルアップしたカード数 < 104 && カードのグレード._全カードレベルアップテスト == false)
        {
            // 選択肢1に子オブジェクトがあったら削除
            if (_選択肢1.childCount > 0)
            {
                // Destroy takes effect at the end of the frame, so the previous round's copy
                // leaves the slot before the next frame renders.
                Destroy(_選択肢1.GetChild(0).gameObject);
            }
            // 選択肢2に子オブジェクトがあったら削除
            if (_選択肢2.childCount > 0)
            {
                Destroy(_選択肢2.GetChild(0).gameObject);
            }
            // 選択肢3に子オブジェクトがあったら削除
            if (_選択肢3.childCount > 0)
            {
                Destroy(_選択肢3.GetChild(0).gameObject);
            }
            // 選択肢4に子オブジェクトがあったら削除
            if (_選択肢4.childCount > 0)
            {
                Destroy(_選択肢4.GetChild(0).gameObject);
            }

            // カード一覧を確認
            foreach (Transform _カード in _カードビュー)
            {
                // レベルアップしていないなら
                if (_カード.Find("レベル").GetComponent<Image>().enabled == false)
                {
                    // レベルアップしていないカードリストに格納
                    _レベルアップしていないカードリスト.Add(_カード);
                }
            }

            // レベルアップしていないカード数を記録
            Debug.Log("レベルアップしていないカード数" + _レベルアップしていないカードリスト.Count);

            // レベルアップしていないカードが1枚なら
            if (_レベルアップしていないカードリスト.Count == 1)
            {
                // 選択肢1にカードのコピーを生成
                GameObject _カードa = Instantiate(_レベルアップしていないカードリスト[0].gameObject, _選択肢1, false);
                // Instantiate appends "(Clone)" to the name. Stripping it keeps the copy's name
                // equal to its source, which カード確認 relies on to find the original card by name.
                _カードa.name = _カードa.name.Replace("(Clone)", "");
                // Passing false as the last Instantiate argument keeps the source's local values,
                // so the position is zeroed here to center the copy in its slot.
                _カードa.transform.localPosition = new Vector3(0, 0, 0);

                // 選択肢2を表示しない
                _選択肢2.gameObject.SetActive(false);
                // 選択肢3を表示しない
                _選択肢3.gameObject.SetActive(false);
                // 選択肢4を表示しない
                _選択肢4.gameObject.SetActive(false);
            }
            // レベルアップしていないカードが2枚なら
            else if (_レベルアップしていないカードリスト.Count == 2)
            {
                // 選択肢1にカードのコピーを生成
                GameObject _カードa = Instantiate(_レベルアップしていないカードリスト[0].gameObject, _選択肢1, false);
                _カードa.name = _カードa.name.Replace("(Clone)", "");
                _カードa.transform.localPosition = new Vector3(0, 0, 0);

                // 選択肢2にカードのコピーを生成
                GameObject _カードb = Instantiate(_レベルアップしていないカードリスト[1].gameObject, _選択肢2, false);
                _カードb.name = _カードb.name.Replace("(Clone)", "");
                _カードb.transform.localPosition = new Vector3(0, 0, 0);

                // 選択肢3を表示しない
                _選択肢3.gameObject.SetActive(false);
                // 選択肢4を表示しない
                _選択肢4.gameObject.SetActive(false);
            }
            // レベルアップしていないカードが3枚なら
            else if (_レベルアップしていないカードリスト.Count == 3)
            {
                // 選択肢1にカードのコピーを生成
                GameObject _カードa = Instantiate(_レベルアップしていないカードリスト[0].gameObject, _選択肢1, false);
                _カードa.name = _カードa.name.Replace("(Clone)", "");
                _カードa.transform.localPosition = new Vector3(0, 0, 0);

                // 選択肢2にカードのコピーを生成
                GameObject _カードb = Instantiate(_レベルアップしていないカードリスト[1].gameObject, _選択肢2, false);
                _カードb.name = _カードb.name.Replace("(Clone)", "");
                _カードb.transform.localPosition = new Vector3(0, 0, 0);

                // 選択肢3にカードのコピーを生成
                GameObject _カードc = Instantiate(_レベルアップしていないカードリスト[2].gameObject, _選択肢3, false);
                _カードc.name = _カードc.name.Replace("(Clone)", "");
                _カードc.transform.localPosition = new Vector3(0, 0, 0);

                // 選択肢4を表示しない
                _選択肢4.gameObject.SetActive(false);
            }

            // レベルアップしていないカードが4枚以上なら
            else
            {
                // リストからランダムなカードを選択肢1に追加
                int _乱数 = UnityEngine.Random.Range(0, _レベルアップしていないカードリスト.Count);
                // Random.Range with ints excludes the upper bound, and each chosen card is removed
                // before the next draw, so the four picks are distinct. For example, with 10 cards
                // the draws use ranges 0–9, 0–8, 0–7 and 0–6.
                GameObject _カードa = Instantiate(_レベルアップしていないカードリスト[_乱数].gameObject, _選択肢1, false);
                _カードa.name = _カードa.name.Replace("(Clone)", "");
                _カードa.transform.localPosition = new Vector3(0, 0, 0);

                // 選択肢としたカードはリストから削除
                _レベルアップしていないカードリスト.Remove(_レベルアップしていないカードリスト[_乱数]);

                // リストからランダムなカードを選択肢2に追加
                _乱数 = UnityEngine.Random.Range(0, _レベルアップしていないカードリスト.Count);
                GameObject _カードb = Instantiate(_レベルアップしていないカードリスト[_乱数].gameObject, _選択肢2, false);
                _カードb.name = _カードb.name.Replace("(Clone)", "");
                _カードb.transform.localPosition = new Vector3(0, 0, 0);

                // 選択肢としたカードはリストから削除
                _レベルアップしていないカードリスト.Remove(_レベルアップしていないカードリスト[_乱数]);

                // リストからランダムなカードを選択肢3に追加
                _乱数 = UnityEngine.Random.Range(0, _レベルアップしていないカードリスト.Count);
                GameObject _カードc = Instantiate(_レベルアップしていないカードリスト[_乱数].gameObject, _選択肢3, false);
                _カードc.name = _カードc.name.Replace("(Clone)", "");
                _カードc.transform.localPosition = new Vector3(0, 0, 0);

                // 選択肢としたカードはリストから削除
                _レベルアップしていないカードリスト.Remove(_レベルアップしていないカードリスト[_乱数]);

                // リストからランダムなカードを選択肢4に追加
                _乱数 = UnityEngine.Random.Range(0, _レベルアップしていないカードリスト.Count);
                GameObject _カードd = Instantiate(_レベルアップしていないカードリスト[_乱数].gameObject, _選択肢4, false);
                _カードd.name = _カードd.name.Replace("(Clone)", "");
                _カードd.transform.localPosition = new Vector3(0, 0, 0);

                // 選択肢としたカードはリストから削除
                _レベルアップしていないカードリスト.Remove(_レベルアップしていないカードリスト[_乱数]);
            }

            // レベルアップ番号の更新
            _レベルアップ番号.text = ((ゲームマネジャー._カードのアップグレード可能数 - _残りレベルアップ回数) + 1).ToString();

            // レベルアップ可能回数の更新
            _レベルアップ可能回数.text = ゲームマネジャー._カードのアップグレード可能数.ToString();
        }
        // それ以外なら
        else
        {
            // このオブジェクトを非表示
            this.gameObject.SetActive(false);

            // メニュー画面を表示
            _メニュー画面.SetActive(true);
        }
    }

    // レベルアップしない
    public void _レベルアップしない()
    {
        // サウンド呼び出し
        _メニューマネジャー._サウンド呼び出し(2);

        // カードのレベルアップ回数を1減らす
        _残りレベルアップ回数--;

        // レベルアップ可能回数が0以下なら
        if (_残りレベルアップ回数 <= 0)
        {
            // ゲームマネジャーのレベルアップ可能数を初期化
            ゲームマネジャー._カードのアップグレード可能数 = 0;

            // メニュー画面を表示
            _メニューマネジャー._メニュー画面を表示();
        }
        // それ以外なら
        else
        {
            // 別のカードをレベルアップできるようにする
            _レベルアップしていないカードの生成();
        }
    }
}
