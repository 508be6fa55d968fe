/*
 * Runs a pick-one-of-four skill event. On start it pauses all tweens, collects skill prefabs whose
 * names contain the rarity word taken from this object's name, and puts four distinct random ones
 * into the four slots, with text copied from the matching _スキル一覧 entry. A learn button or the
 * decline button sets _選択終了 and calls _イベント終了, which resumes tweens, fades the panel out, and then
 * saves, clears the shared static flags on ゲームマネジャー and destroys the object. Learning also clones
 * the chosen entry into _未使用スキル一覧, while declining adds one coin. The hover and minimize handlers
 * only change scale and label text.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Localization.Settings; //←「Localization」を使えるようにする
using DG.Tweening;  //←「DOTween」を使えるようにする

public class 秘伝書を発見した : MonoBehaviour
{
    [SerializeField] private セーブとロードの処理 _セーブとロードの処理;
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private GameObject _背景;
    [SerializeField] private Text _表示テキスト;
    [SerializeField] private Transform _選択スキル0, _選択スキル1, _選択スキル2, _選択スキル3, _スキル情報一覧, _スキル一覧, _未使用スキル一覧;
    [SerializeField] private スキルの生成 _スキルの生成;

    /// <summary>
    /// The four spawned cards. Their names, stripped of "(Clone)", are later used as keys into
    /// _スキル一覧 when a card is learned.
    /// </summary>
    GameObject _1つ目のスキル, _2つ目のスキル, _3つ目のスキル, _4つ目のスキル;
    /// <summary>
    /// Per-instance latch set by any learn or decline call. It blocks further choices and freezes
    /// the hover zoom, so the chosen card keeps its enlarged scale.
    /// </summary>
    private bool _選択終了;
    public void _イベント非表示() //←「非表示ボタン」に使用
    {
        _ゲームマネジャー._サウンド呼び出し(6);
        // Because the scale must match exactly, a click during the 0.1-second tween, while the
        // scale lies between 1 and 0.1425, falls through both branches and does nothing.
        if( _背景.transform.localScale == Vector3.one) //背景の大きさにアニメーションを加える
        {
            _背景.transform.DOScale(new Vector3(0.1425f,0.1425f,0.1425f),0.1f);
            // The label names what the next click will do, so it reads "表示"/"Maximize" once
            // minimized. Only the "ja" locale gets Japanese text; every other locale gets English.
            if(LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _表示テキスト.text = "表示";
            }
            else
            {
                _表示テキスト.text = "Maximize";
            }
        }
        else if(_背景.transform.localScale == new Vector3(0.1425f,0.1425f,0.1425f))
        {
            // Restoring is allowed only when ゲームマネジャー is not processing, or while a skill is being
            // activated; otherwise the panel stays minimized.
            if(ゲームマネジャー._処理中 == false || ゲームマネジャー._スキル発動中 == true)
            {
                _背景.transform.DOScale(new Vector3(1,1,1),0.1f);
                if(LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _表示テキスト.text = "非表示";
                }
                else
                {
                    _表示テキスト.text = "Minimize";
                }
            }
        }
    }

    private void _イベント終了()
    {
        // Undoes the DOTween.PauseAll in Start, so tweens elsewhere in the scene resume.
        DOTween.PlayAll();
        // Set before the fade starts, so learn and decline calls are rejected until the callback
        // clears the flag.
        ゲームマネジャー._イベント終了中 = true;
        // When an effect opened the event, the manager is marked busy instead of preparing skills,
        // and the callback skips the save.
        if(ゲームマネジャー._効果によるイベント呼び出し == true)
        {
            ゲームマネジャー._処理中 = true;
        }
        else
        {
            _スキルの生成._スキル準備();
        }

        Sequence s = DOTween.Sequence(); //「s」というシーケンスを追加
        s.Play(); //「s」と書いたシーケンスを再生

        // Needs a CanvasGroup on this object. The fade takes 0.5 s, and the callback runs only
        // after it ends.
        s.Append(GetComponent<CanvasGroup>().DOFade(0,0.5f));//イベントを薄暗くする 

        //↑をすべてやった後↓をする
        s.AppendCallback(() => 
        {
            if( ゲームマネジャー._効果によるイベント呼び出し == false)
            {
                _セーブとロードの処理._セーブ();
            }
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;
            // Destroying comes last, after the flags are cleared, so other code sees the event as
            // closed once the panel is gone.
            Destroy(gameObject);
        });
    }

    private void Start()
    {
        // Everything below runs only when the panel's parent is named "ゲーム画面". Elsewhere no cards
        // are spawned and the flags are left alone.
        if(transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);
            ゲームマネジャー._選択中 = true;
            // Freezes running tweens while the choice is open; _イベント終了 resumes them with PlayAll.
            DOTween.PauseAll();

            List<GameObject> _スキル群 = new List<GameObject>();
            // The object's name picks the rarity. For example, "レアイベント1" keeps every child of
            // _スキル情報一覧 whose name contains "レア".
            if(name == "コモンイベント1")
            {
                foreach(Transform _スキル in _スキル情報一覧)
                {
                    if(_スキル.name.Contains("コモン"))
                    {
                        _スキル群.Add(_スキル.gameObject);
                    }
                }
            }
            else if(name == "アンコイベント1")
            {
                foreach(Transform _スキル in _スキル情報一覧)
                {
                    if(_スキル.name.Contains("アンコ"))
                    {
                        _スキル群.Add(_スキル.gameObject);
                    }
                }
            }
            else if(name == "レアイベント1")
            {
                foreach(Transform _スキル in _スキル情報一覧)
                {
                    if(_スキル.name.Contains("レア"))
                    {
                        _スキル群.Add(_スキル.gameObject);
                    }
                }
            }
            else if(name == "レジェンドイベント1")
            {
                foreach(Transform _スキル in _スキル情報一覧)
                {
                    if(_スキル.name.Contains("レジェンド"))
                    {
                        _スキル群.Add(_スキル.gameObject);
                    }
                }
            }
            // Random.Range with ints excludes the upper bound, so the index stays inside the list.
            // Four draws with removal need at least four matching skills.
            int _1つ目乱数 = Random.Range(0, _スキル群.Count);
            _1つ目のスキル = Instantiate(_スキル群[_1つ目乱数] , _選択スキル0 , false);
            _1つ目のスキル.name = _1つ目のスキル.name.Replace("(Clone)",""); //➀名前の末尾に出ている「(Clone) 」を削除

            //➁生成したプレハブの「スキル情報一覧」からスキル情報をコピーする
            Text _p1 = _スキル一覧.transform.Find(_1つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            // The clone's stripped name is the lookup key into _スキル一覧, whose entry supplies both
            // the skill-name text and its font size for this card.
            Text _g1 = _1つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _g1.text = _p1.text;
            _g1.fontSize = _p1.fontSize;
            Text _p2 = _スキル一覧.transform.Find(_1つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            Text _g2 = _1つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _g2.text = _p2.text;
            _g2.fontSize = _p2.fontSize;

            _スキル群.RemoveAt(_1つ目乱数); //次のスキルを生成する時に被らないようにする


            // Same steps for the second slot. Since the first pick was removed, the list is one
            // shorter and this draw cannot repeat it.
            int _2つ目乱数 = Random.Range(0, _スキル群.Count);
            _2つ目のスキル = Instantiate(_スキル群[_2つ目乱数] , _選択スキル1 , false);
            _2つ目のスキル.name = _2つ目のスキル.name.Replace("(Clone)",""); //➀名前の末尾に出ている「(Clone) 」を削除

            Text _p3 = _スキル一覧.transform.Find(_2つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            Text _g3 = _2つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _g3.text = _p3.text;
            _g3.fontSize = _p3.fontSize;
            Text _p4 = _スキル一覧.transform.Find(_2つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            Text _g4 = _2つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _g4.text = _p4.text;
            _g4.fontSize = _p4.fontSize;

            _スキル群.RemoveAt(_2つ目乱数);


            int _3つ目乱数 = Random.Range(0, _スキル群.Count);
            _3つ目のスキル = Instantiate(_スキル群[_3つ目乱数] , _選択スキル2 , false);
            _3つ目のスキル.name = _3つ目のスキル.name.Replace("(Clone)",""); //➀名前の末尾に出ている「(Clone) 」を削除

            Text _p5 = _スキル一覧.transform.Find(_3つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            Text _g5 = _3つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _g5.text = _p5.text;
            _g5.fontSize = _p5.fontSize;
            Text _p6 = _スキル一覧.transform.Find(_3つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            Text _g6 = _3つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _g6.text = _p6.text;
            _g6.fontSize = _p6.fontSize;

            _スキル群.RemoveAt(_3つ目乱数);


            int _4つ目乱数 = Random.Range(0, _スキル群.Count);
            _4つ目のスキル = Instantiate(_スキル群[_4つ目乱数] , _選択スキル3 , false);
            _4つ目のスキル.name = _4つ目のスキル.name.Replace("(Clone)",""); //➀名前の末尾に出ている「(Clone) 」を削除

            Text _p7 = _スキル一覧.transform.Find(_4つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
            Text _g7 = _4つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
            _g7.text = _p7.text;
            _g7.fontSize = _p7.fontSize;
            Text _p8 = _スキル一覧.transform.Find(_4つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
            Text _g8 = _4つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
            _g8.text = _p8.text;
            _g8.fontSize = _p8.fontSize;

            _スキル群.RemoveAt(_4つ目乱数);
        }  
    }

    /// <summary>
    /// Button handler for the first card; _2つ目を習得 through _4つ目を習得 differ only in slot and card.
    /// </summary>
    public void _1つ目を習得() //←ボタンに使う機能
    {
        if(ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(9);
            _選択終了 = true;
            // Enlarges the chosen slot to 2x over 0.5 s while the panel fades. The zoom-out
            // handlers no longer shrink it because _選択終了 is already set.
            _選択スキル0.DOScale(2f,0.5f);
            // This call only starts the fade; the object is destroyed 0.5 s later, so _1つ目のスキル is
            // still valid for the lookup below.
            _イベント終了();
            // The learned skill is a copy of the full _スキル一覧 entry, not of the card. It is placed
            // under _未使用スキル一覧 and renamed without "(Clone)".
            GameObject _習得スキル = Instantiate(_スキル一覧.transform.Find(_1つ目のスキル.name).gameObject , _未使用スキル一覧 , false);
            _習得スキル.name = _習得スキル.name.Replace("(Clone)","");
        }
    }
    public void _2つ目を習得()
    {
        if(ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(9);
            _選択終了 = true;
            _選択スキル1.DOScale(2f,0.5f);
            _イベント終了();
            GameObject _習得スキル = Instantiate(_スキル一覧.transform.Find(_2つ目のスキル.name).gameObject , _未使用スキル一覧 , false);
            _習得スキル.name = _習得スキル.name.Replace("(Clone)","");
        }
    }
    public void _3つ目を習得()
    {
        if(ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(9);
            _選択終了 = true;
            _選択スキル2.DOScale(2f,0.5f);
            _イベント終了();
            GameObject _習得スキル = Instantiate(_スキル一覧.transform.Find(_3つ目のスキル.name).gameObject , _未使用スキル一覧 , false);
            _習得スキル.name = _習得スキル.name.Replace("(Clone)","");
        }
    }
    public void _4つ目を習得()
    {
        if(ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(9);
            _選択終了 = true;
            _選択スキル3.DOScale(2f,0.5f);
            _イベント終了();
            GameObject _習得スキル = Instantiate(_スキル一覧.transform.Find(_4つ目のスキル.name).gameObject , _未使用スキル一覧 , false);
            _習得スキル.name = _習得スキル.name.Replace("(Clone)","");
        }
    }

    /// <summary>
    /// Hover pair: zoom in grows the slot to 1.075 over 0.05 s with sound 8, and zoom out returns
    /// it to 1. Both stop once a choice is made.
    /// </summary>
    public void _1つ目ズームイン()
    {
        if(_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル0.DOScale(1.075f,0.05f);
        }
    }
    public void _1つ目ズームアウト()
    {
        if(_選択終了 == false)
        {
            _選択スキル0.DOScale(1f,0.05f);
        }
    }
    public void _2つ目ズームイン()
    {
        if(_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル1.DOScale(1.075f,0.05f);
        }
    }
    public void _2つ目ズームアウト()
    {
        if(_選択終了 == false)
        {
            _選択スキル1.DOScale(1f,0.05f);
        }
    }
    public void _3つ目ズームイン()
    {
        if(_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル2.DOScale(1.075f,0.05f);
        }
    }
    public void _3つ目ズームアウト()
    {
        if(_選択終了 == false)
        {
            _選択スキル2.DOScale(1f,0.05f);
        }
    }
    public void _4つ目ズームイン()
    {
        if(_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択スキル3.DOScale(1.075f,0.05f);
        }
    }
    public void _4つ目ズームアウト()
    {
        if(_選択終了 == false)
        {
            _選択スキル3.DOScale(1f,0.05f);
        }
    }

    /// <summary>
    /// Declining adds one coin to the static ゲームマネジャー._所持コイン and ends the event without adding any
    /// skill.
    /// </summary>
    public void _習得しない()
    {
        if(ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(12);
            _選択終了 = true;
            ゲームマネジャー._所持コイン++;
            _イベント終了();
        }
    }
}
