/*
 * Card-effect handlers for a lane. Each takes the lane as a カードプレイ時の処理 and, except for the enemy
 * swap, calls カード効果終了 when done so the caller can continue. They read and write card power either
 * as the number in a child Text named テキスト（パワー） or as the _味方のパワー and _敵のパワー fields. They choose
 * which column effect to play by matching object names such as 控え場所0–4, 味方配置場所0–4 and 敵配置場所0–4.
 * One handler fills empty reserve slots with シンリュウ cards when at least seven 竜の玉 are held and
 * fades out up to seven of them; the others raise a reserve or ally card's power, strike a random
 * target, or swap two enemies between parents.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class カードプレイ時の処理 : MonoBehaviour,IDropHandler
{
    //竜の玉が7個以上ならシンリュウを空いている控え場所に補充し、竜の玉を7個消す
    private void _シンリュウを補充(カードプレイ時の処理 _レーン, int _竜の玉の数, System.Action カード効果終了)
    {
        // Below seven, nothing is spawned or removed, but the callback at the end still runs. At
        // seven or more, every reserve slot whose childCount is 0 gets its own card, so with slots
        // 0 and 3 occupied, three copies are made.
        if (_竜の玉の数 >= 7)
        {
            if (_レーン._控え場所0.childCount == 0)
            {
                _レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(35);
                // Instantiate with worldPositionStays false places the copy under the slot using
                // the source card's local layout. The next line strips the "(Clone)" suffix so the
                // copy carries the same name as the source card.
                GameObject あしきり0 = Instantiate(_レーン._特殊カード一覧.transform.Find("特殊レジェンド-シンリュウ").gameObject, _レーン._控え場所0, false);
                あしきり0.name = あしきり0.name.Replace("(Clone)", "");
                _レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(あしきり0.transform);
                あしきり0.transform.localPosition = Vector3.one;
                あしきり0.transform.localScale = Vector3.one * 0.34f;
                // The card starts fully transparent through its CanvasGroup and fades to alpha 1
                // over 0.75 seconds.
                あしきり0.GetComponent<CanvasGroup>().enabled = true;
                あしきり0.GetComponent<CanvasGroup>().alpha = 0;
                Sequence あしきり_0 = DOTween.Sequence();
                あしきり_0.Play();
                あしきり_0.Append(あしきり0.GetComponent<CanvasGroup>().DOFade(1f, 0.75f));
                _レーン._エフェクトの処理._1列目控えエフェクト("太陽チャージ-赤");
                // カードコントローラー is enabled only in the callback after the fade, so it switches on
                // once the card is fully visible.
                あしきり_0.AppendCallback(() => { あしきり0.GetComponent<カードコントローラー>().enabled = true; });
            }

            if (_レーン._控え場所1.childCount == 0)
            {
                _レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(35);
                GameObject あしきり1 = Instantiate(_レーン._特殊カード一覧.transform.Find("特殊レジェンド-シンリュウ").gameObject, _レーン._控え場所1, false);
                あしきり1.name = あしきり1.name.Replace("(Clone)", "");
                _レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(あしきり1.transform);
                あしきり1.transform.localScale = Vector3.one * 0.34f;
                あしきり1.GetComponent<CanvasGroup>().enabled = true;
                あしきり1.GetComponent<CanvasGroup>().alpha = 0;
                Sequence あしきり_1 = DOTween.Sequence();
                あしきり_1.Play();
                あしきり_1.Append(あしきり1.GetComponent<CanvasGroup>().DOFade(1f, 0.75f));
                _レーン._エフェクトの処理._2列目控えエフェクト("太陽チャージ-赤");
                あしきり_1.AppendCallback(() => { あしきり1.GetComponent<カードコントローラー>().enabled = true; });
            }

            if (_レーン._控え場所2.childCount == 0)
            {
                _レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(35);
                GameObject あしきり2 = Instantiate(_レーン._特殊カード一覧.transform.Find("特殊レジェンド-シンリュウ").gameObject, _レーン._控え場所2, false);
                あしきり2.name = あしきり2.name.Replace("(Clone)", "");
                _レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(あしきり2.transform);
                あしきり2.transform.localPosition = Vector3.one;
                あしきり2.transform.localScale = Vector3.one * 0.34f;
                あしきり2.GetComponent<CanvasGroup>().enabled = true;
                あしきり2.GetComponent<CanvasGroup>().alpha = 0;
                Sequence あしきり_2 = DOTween.Sequence();
                あしきり_2.Play();
                あしきり_2.Append(あしきり2.GetComponent<CanvasGroup>().DOFade(1f, 0.75f));
                _レーン._エフェクトの処理._3列目控えエフェクト("太陽チャージ-赤");
                あしきり_2.AppendCallback(() => { あしきり2.GetComponent<カードコントローラー>().enabled = true; });
            }

            if (_レーン._控え場所3.childCount == 0)
            {
                _レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(35);
                GameObject あしきり3 = Instantiate(_レーン._特殊カード一覧.transform.Find("特殊レジェンド-シンリュウ").gameObject, _レーン._控え場所3, false);
                あしきり3.name = あしきり3.name.Replace("(Clone)", "");
                _レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(あしきり3.transform);
                あしきり3.transform.localPosition = Vector3.one;
                あしきり3.transform.localScale = Vector3.one * 0.34f;
                あしきり3.GetComponent<CanvasGroup>().enabled = true;
                あしきり3.GetComponent<CanvasGroup>().alpha = 0;
                Sequence あしきり_3 = DOTween.Sequence();
                あしきり_3.Play();
                あしきり_3.Append(あしきり3.GetComponent<CanvasGroup>().DOFade(1f, 0.75f));
                _レーン._エフェクトの処理._4列目控えエフェクト("太陽チャージ-赤");
                あしきり_3.AppendCallback(() => { あしきり3.GetComponent<カードコントローラー>().enabled = true; });
            }

            if (_レーン._控え場所4.childCount == 0)
            {
                _レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(35);
                GameObject あしきり4 = Instantiate(_レーン._特殊カード一覧.transform.Find("特殊レジェンド-シンリュウ").gameObject, _レーン._控え場所4, false);
                あしきり4.name = あしきり4.name.Replace("(Clone)", "");
                _レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(あしきり4.transform);
                あしきり4.transform.localPosition = Vector3.one;
                あしきり4.transform.localScale = Vector3.one * 0.34f;
                あしきり4.GetComponent<CanvasGroup>().enabled = true;
                あしきり4.GetComponent<CanvasGroup>().alpha = 0;
                Sequence あしきり_4 = DOTween.Sequence();
                あしきり_4.Play();
                あしきり_4.Append(あしきり4.GetComponent<CanvasGroup>().DOFade(1f, 0.75f));
                _レーン._エフェクトの処理._5列目控えエフェクト("太陽チャージ-赤");
                あしきり_4.AppendCallback(() => { あしきり4.GetComponent<カードコントローラー>().enabled = true; });
            }

            //竜の玉を7個まで消す
            int _消去する竜の玉の数 = 7;
            // Takes the first seven children named コモン-竜の玉 in child order; with nine balls, the
            // last two stay. Each Destroy runs in the fade's OnComplete one second later, so the
            // child list does not change while this loop walks it.
            foreach (Transform 蜘蛛 in _レーン._アイテムスロット)
            {
                if (蜘蛛.name == "コモン-竜の玉" && _消去する竜の玉の数 > 0)
                {
                    蜘蛛.GetComponent<CanvasGroup>().DOFade(0, 1).OnComplete(() => { Destroy(蜘蛛.gameObject); });
                    _消去する竜の玉の数--;
                }
            }
        }

        // Runs whether or not the threshold was reached, and before the fades and deferred
        // destroys have finished.
        カード効果終了();
    }

    //バフ-白の処理
    private void _バフ白の処理(カードプレイ時の処理 _レーン, int _追加パワー, System.Action カード効果終了)
    {
        _レーン._サウンド呼び出し(45);
        // Collects the first child of each occupied reserve slot, in slot order 0 to 4.
        List<Transform> テディボア = new List<Transform>();

        if (_レーン._控え場所0.childCount > 0)
        {
            テディボア.Add(_レーン._控え場所0.GetChild(0));
        }
        if (_レーン._控え場所1.childCount > 0)
        {
            テディボア.Add(_レーン._控え場所1.GetChild(0));
        }
        if (_レーン._控え場所2.childCount > 0)
        {
            テディボア.Add(_レーン._控え場所2.GetChild(0));
        }
        if (_レーン._控え場所3.childCount > 0)
        {
            テディボア.Add(_レーン._控え場所3.GetChild(0));
        }
        if (_レーン._控え場所4.childCount > 0)
        {
            テディボア.Add(_レーン._控え場所4.GetChild(0));
        }

        // Picks one occupied slot with equal chance; the integer Random.Range excludes its upper
        // bound, so the index stays within 0..Count-1.
        Transform 女のシュラウド = テディボア[Random.Range(0, テディボア.Count)];
        // The effect column comes from the parent's name, so the slots must keep the names 控え場所0
        // to 控え場所4 for an effect to show.
        if (女のシュラウド.parent.name == "控え場所0")
        {
            _レーン._エフェクトの処理._1列目控えエフェクト("バフ-白");
        }
        else if (女のシュラウド.parent.name == "控え場所1")
        {
            _レーン._エフェクトの処理._2列目控えエフェクト("バフ-白");
        }
        else if (女のシュラウド.parent.name == "控え場所2")
        {
            _レーン._エフェクトの処理._3列目控えエフェクト("バフ-白");
        }
        else if (女のシュラウド.parent.name == "控え場所3")
        {
            _レーン._エフェクトの処理._4列目控えエフェクト("バフ-白");
        }
        else if (女のシュラウド.parent.name == "控え場所4")
        {
            _レーン._エフェクトの処理._5列目控えエフェクト("バフ-白");
        }

        // Power here lives only as the label's string. It is parsed, raised by _追加パワー and written
        // back, so 5 with _追加パワー 3 becomes 8.
        int 枕元のギター = int.Parse(女のシュラウド.Find("テキスト（パワー）").GetComponent<Text>().text);
        女のシュラウド.Find("テキスト（パワー）").GetComponent<Text>().text = (枕元のギター + _追加パワー).ToString();

        カード効果終了();
    }

    //敵の入れ替えの処理
    private void _敵の入れ替えの処理(Transform _ランダムな敵, Transform _対面の敵の親, Transform _対面の敵, Transform _ランダムな敵の親)
    {
        // Each enemy moves under the other's former parent, so the two trade places. Both parents
        // are passed in from outside because, after the first SetParent, _ランダムな敵 already sits
        // under _対面の敵の親. SetParent with one argument keeps each enemy's world position.
        _ランダムな敵.SetParent(_対面の敵の親);
        _対面の敵.SetParent(_ランダムな敵の親);
    }

    //バフ-赤の処理
    private void _バフ赤の処理(カードプレイ時の処理 _レーン, int _ランダムナンバー, System.Action カード効果終了)
    {
        int _控え場所のパワー;
        _レーン._サウンド呼び出し(24);

        // _ランダムナンバー picks the slot on a 1-based scale: 1 maps to 控え場所0 and 5 to 控え場所4. If that
        // slot is empty, or the number lies outside 1..5, no power changes and no effect plays,
        // but sound 24 and the callback still run.
        if (_ランダムナンバー == 1 && _レーン._控え場所0.childCount > 0)
        {
            _レーン._エフェクトの処理._1列目控えエフェクト("バフ-赤");
            _控え場所のパワー = int.Parse(_レーン._控え場所0.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
            // The amount added is the lane's _プレイするカードのパワー, not a parameter, so a reserve at 4
            // with 3 becomes 7.
            _控え場所のパワー += _レーン._プレイするカードのパワー;
            _レーン._控え場所0.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _控え場所のパワー.ToString();
        }
        else if (_ランダムナンバー == 2 && _レーン._控え場所1.childCount > 0)
        {
            _レーン._エフェクトの処理._2列目控えエフェクト("バフ-赤");
            _控え場所のパワー = int.Parse(_レーン._控え場所1.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
            _控え場所のパワー += _レーン._プレイするカードのパワー;
            _レーン._控え場所1.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _控え場所のパワー.ToString();
        }
        else if (_ランダムナンバー == 3 && _レーン._控え場所2.childCount > 0)
        {
            _レーン._エフェクトの処理._3列目控えエフェクト("バフ-赤");
            _控え場所のパワー = int.Parse(_レーン._控え場所2.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
            _控え場所のパワー += _レーン._プレイするカードのパワー;
            _レーン._控え場所2.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _控え場所のパワー.ToString();

        }
        else if (_ランダムナンバー == 4 && _レーン._控え場所3.childCount > 0)
        {
            _レーン._エフェクトの処理._4列目控えエフェクト("バフ-赤");
            _控え場所のパワー = int.Parse(_レーン._控え場所3.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
            _控え場所のパワー += _レーン._プレイするカードのパワー;
            _レーン._控え場所3.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _控え場所のパワー.ToString();
        }
        else if (_ランダムナンバー == 5 && _レーン._控え場所4.childCount > 0)
        {
            _レーン._エフェクトの処理._5列目控えエフェクト("バフ-赤");
            _控え場所のパワー = int.Parse(_レーン._控え場所4.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
            _控え場所のパワー += _レーン._プレイするカードのパワー;
            _レーン._控え場所4.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _控え場所のパワー.ToString();
        }

        カード効果終了();
    }

    //ノウキンバフの処理
    private void _ノウキンバフの処理(カードプレイ時の処理 _レーン, List<GameObject> _ノウキンリスト, System.Action カード効果終了)
    {
        // With an empty list, only the callback runs.
        if (_ノウキンリスト.Count > 0)
        {
            _レーン._サウンド呼び出し(24);
            // Entries are matched by their own names against 味方配置場所0–4, and the chosen entry must
            // carry カードプレイ時の処理 for the power change below.
            GameObject ベルベッタ = _ノウキンリスト[Random.Range(0, _ノウキンリスト.Count)].gameObject;

            if (ベルベッタ.name == "味方配置場所0")
            {
                _レーン._エフェクトの処理._1列目味方エフェクト("バフ-黄");
            }
            else if (ベルベッタ.name == "味方配置場所1")
            {
                _レーン._エフェクトの処理._2列目味方エフェクト("バフ-黄");
            }
            else if (ベルベッタ.name == "味方配置場所2")
            {
                _レーン._エフェクトの処理._3列目味方エフェクト("バフ-黄");
            }
            else if (ベルベッタ.name == "味方配置場所3")
            {
                _レーン._エフェクトの処理._4列目味方エフェクト("バフ-黄");
            }
            else if (ベルベッタ.name == "味方配置場所4")
            {
                _レーン._エフェクトの処理._5列目味方エフェクト("バフ-黄");
            }

            // Ally power here is the _味方のパワー field, not a label: it rises by 6 when カードのグレード._ひろし
            // is true, otherwise by 4.
            if (カードのグレード._ひろし == true)
            {
                ベルベッタ.GetComponent<カードプレイ時の処理>()._味方のパワー += 6;
            }
            else
            {
                ベルベッタ.GetComponent<カードプレイ時の処理>()._味方のパワー += 4;
            }
        }

        カード効果終了();
    }

    //打撃-黄の処理
    private void _打撃黄の処理(カードプレイ時の処理 _レーン, List<GameObject> _対象リスト, System.Action カード効果終了)
    {
        _レーン._サウンド呼び出し(59);
        // Targets may be allies or enemies. Allies are recognised by their own name 味方配置場所N and
        // enemies by their parent's name 敵配置場所N, and the ally checks run first.
        GameObject 葛城ミサト = _対象リスト[Random.Range(0, _対象リスト.Count)];

        if (葛城ミサト.name == "味方配置場所0")
        {
            _レーン._エフェクトの処理._1列目味方エフェクト("打撃-黄");
        }
        else if (葛城ミサト.name == "味方配置場所1")
        {
            _レーン._エフェクトの処理._2列目味方エフェクト("打撃-黄");
        }
        else if (葛城ミサト.name == "味方配置場所2")
        {
            _レーン._エフェクトの処理._3列目味方エフェクト("打撃-黄");
        }
        else if (葛城ミサト.name == "味方配置場所3")
        {
            _レーン._エフェクトの処理._4列目味方エフェクト("打撃-黄");
        }
        else if (葛城ミサト.name == "味方配置場所4")
        {
            _レーン._エフェクトの処理._5列目味方エフェクト("打撃-黄");
        }
        else if (葛城ミサト.transform.parent.name == "敵配置場所0")
        {
            _レーン._エフェクトの処理._1列目敵エフェクト("打撃-黄");
        }
        else if (葛城ミサト.transform.parent.name == "敵配置場所1")
        {
            _レーン._エフェクトの処理._2列目敵エフェクト("打撃-黄");
        }
        else if (葛城ミサト.transform.parent.name == "敵配置場所2")
        {
            _レーン._エフェクトの処理._3列目敵エフェクト("打撃-黄");
        }
        else if (葛城ミサト.transform.parent.name == "敵配置場所3")
        {
            _レーン._エフェクトの処理._4列目敵エフェクト("打撃-黄");
        }
        else if (葛城ミサト.transform.parent.name == "敵配置場所4")
        {
            _レーン._エフェクトの処理._5列目敵エフェクト("打撃-黄");
        }

        // Damage is 3, or 4 when カードのグレード._怒女 is true.
        int 喜入艶奈 = 3;

        if (カードのグレード._怒女 == true)
        {
            喜入艶奈 = 4;
        }

        // Any name containing 味方 counts as an ally and loses _味方のパワー. Every other target must
        // carry 敵の処理, and an enemy at 5 drops to 2 at base damage.
        if (葛城ミサト.name.Contains("味方"))
        {
            葛城ミサト.transform.GetComponent<カードプレイ時の処理>()._味方のパワー -= 喜入艶奈;
        }
        else
        {
            葛城ミサト.transform.GetComponent<敵の処理>()._敵のパワー -= 喜入艶奈;
        }

        カード効果終了();
    }
}
