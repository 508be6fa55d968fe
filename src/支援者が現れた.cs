/*
 * Runs an event panel that offers four different random item cards and lets the player take one or
 * decline for a coin. Start pauses every running tween and filters the children of _アイテム情報一覧 by a
 * name substring chosen from this object's name. It then draws four entries without repeats and
 * places copies in the four choice slots. Taking a choice looks up the real item by the copy's
 * name in _アイテム一覧 and clones it to the front of _アイテムスロット. Every choice ends in _イベント終了, which
 * resumes tweens, fades the panel out, saves for normally triggered events, resets the shared
 * static flags and destroys the panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Localization.Settings;

//レアイベント21、レジェンドイベント14
public class 支援者が現れた : MonoBehaviour
{
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private セーブとロードの処理 _セーブとロードの処理;
    [SerializeField] private GameObject _背景;
    [SerializeField] private Text _表示テキスト;
    [SerializeField] private スキルの生成 _スキルの生成;

    [SerializeField] private Transform _選択肢1;
    [SerializeField] private Transform _選択肢2;
    [SerializeField] private Transform _選択肢3;
    [SerializeField] private Transform _選択肢4;
    [SerializeField] private Transform _アイテム一覧;  //余計な同じ名前がないか探す用
    [SerializeField] private Transform _アイテム情報一覧;  //名前を指定するためインスタンス化しない。
    [SerializeField] private Transform _アイテムスロット;
    /// <summary>
    /// Filled in Start; each drawn entry is removed so that no two slots show the same item.
    /// </summary>
    private List<Transform> _アイテム情報リスト = new List<Transform>();
    /// <summary>
    /// Displayed copies whose names, with "(Clone)" stripped, are the lookup keys for the real
    /// items.
    /// </summary>
    private Transform _1つ目のアイテム情報;
    private Transform _2つ目のアイテム情報;
    private Transform _3つ目のアイテム情報;
    private Transform _4つ目のアイテム情報;
    /// <summary>
    /// Set by the first choice so that no second choice is taken and the hover zooms stop.
    /// </summary>
    private bool _選択終了;

    //表示/非表示ボタン
    public void _イベント非表示()
    {
        _ゲームマネジャー._サウンド呼び出し(6);
        // Toggles between full scale and 0.1425; a press during the 0.1 s tween matches neither
        // state and only plays the sound.
        if (_背景.transform.localScale == Vector3.one)
        {
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);
            if(LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _表示テキスト.text = "表示";
            }
            else
            {
                _表示テキスト.text = "Maximize";
            }
        }
        else if (_背景.transform.localScale == new Vector3(0.1425f, 0.1425f, 0.1425f))
        {
            // Restoring is allowed when nothing is processing, or while a skill is active.
            if(ゲームマネジャー._処理中 == false || ゲームマネジャー._スキル発動中 == true)
            {
                _背景.transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f);
                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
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
        // Resumes the tweens paused in Start.
        DOTween.PlayAll();

        ゲームマネジャー._イベント終了中 = true;
        // An effect-triggered event keeps _処理中 set; otherwise skills are prepared.
        if(ゲームマネジャー._効果によるイベント呼び出し == true)
        {
            ゲームマネジャー._処理中 = true;
        }
        else
        {
            _スキルの生成._スキル準備();
        }
        Sequence _sequence = DOTween.Sequence();
        _sequence.Play();
        _sequence.Append
        (
            GetComponent<CanvasGroup>().DOFade(0, 0.5f)
        );
        // The flags are cleared only after the 0.5 s fade, so the buttons stay blocked until the
        // panel is destroyed.
        _sequence.AppendCallback(() =>
        {
            if(ゲームマネジャー._効果によるイベント呼び出し == false)
            {
                _セーブとロードの処理._セーブ();  //セーブ
            }
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;
            Destroy(gameObject);
        });
    }

    private void Start()
    {
        // Nothing is drawn under any other parent, and the choice fields stay null.
        if(transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);
            ゲームマネジャー._選択中 = true;

            // Tweens created afterwards, such as the hover and choice zooms, still play.
            DOTween.PauseAll();

            if(name == "レアイベント21")
            {
                foreach(Transform 子要素 in _アイテム情報一覧)
                {
                    // Substring match, so a name with "コモン" anywhere in it qualifies.
                    if(子要素.name.Contains("コモン") == true)
                    {
                        _アイテム情報リスト.Add(子要素);
                    }
                }
                // Draws without replacement; with six candidates the ranges are 0–5, 0–4, 0–3 and
                // 0–2, which gives four distinct items, so at least four candidates must match.
                int 抽選1 = Random.Range(0, _アイテム情報リスト.Count);
                _1つ目のアイテム情報 = Instantiate(_アイテム情報リスト[抽選1], _選択肢1, false);
                _1つ目のアイテム情報.name = _1つ目のアイテム情報.name.Replace("(Clone)", "");
                // RemoveAt shifts the later entries down, and the next draw uses the reduced
                // Count.
                _アイテム情報リスト.RemoveAt(抽選1);
                int 抽選2 = Random.Range(0, _アイテム情報リスト.Count);
                _2つ目のアイテム情報 = Instantiate(_アイテム情報リスト[抽選2], _選択肢2, false);
                _2つ目のアイテム情報.name = _2つ目のアイテム情報.name.Replace("(Clone)", "");
                _アイテム情報リスト.RemoveAt(抽選2);
                int 抽選3 = Random.Range(0, _アイテム情報リスト.Count);
                _3つ目のアイテム情報 = Instantiate(_アイテム情報リスト[抽選3], _選択肢3, false);
                _3つ目のアイテム情報.name = _3つ目のアイテム情報.name.Replace("(Clone)", "");
                _アイテム情報リスト.RemoveAt(抽選3);
                int 抽選4 = Random.Range(0, _アイテム情報リスト.Count);
                _4つ目のアイテム情報 = Instantiate(_アイテム情報リスト[抽選4], _選択肢4, false);
                _4つ目のアイテム情報.name = _4つ目のアイテム情報.name.Replace("(Clone)", "");
                _アイテム情報リスト.RemoveAt(抽選4);
            }
            else if(name == "レジェンドイベント14")
            {
                // Same four draws as above, filtered on "アンコ" instead.
                foreach(Transform 子要素 in _アイテム情報一覧)
                {
                    if(子要素.name.Contains("アンコ") == true)
                    {
                        _アイテム情報リスト.Add(子要素);
                    }
                }
                int 抽選1 = Random.Range(0, _アイテム情報リスト.Count);
                _1つ目のアイテム情報 = Instantiate(_アイテム情報リスト[抽選1], _選択肢1, false);
                _1つ目のアイテム情報.name = _1つ目のアイテム情報.name.Replace("(Clone)", "");
                _アイテム情報リスト.RemoveAt(抽選1);
                int 抽選2 = Random.Range(0, _アイテム情報リスト.Count);
                _2つ目のアイテム情報 = Instantiate(_アイテム情報リスト[抽選2], _選択肢2, false);
                _2つ目のアイテム情報.name = _2つ目のアイテム情報.name.Replace("(Clone)", "");
                _アイテム情報リスト.RemoveAt(抽選2);
                int 抽選3 = Random.Range(0, _アイテム情報リスト.Count);
                _3つ目のアイテム情報 = Instantiate(_アイテム情報リスト[抽選3], _選択肢3, false);
                _3つ目のアイテム情報.name = _3つ目のアイテム情報.name.Replace("(Clone)", "");
                _アイテム情報リスト.RemoveAt(抽選3);
                int 抽選4 = Random.Range(0, _アイテム情報リスト.Count);
                _4つ目のアイテム情報 = Instantiate(_アイテム情報リスト[抽選4], _選択肢4, false);
                _4つ目のアイテム情報.name = _4つ目のアイテム情報.name.Replace("(Clone)", "");
                _アイテム情報リスト.RemoveAt(抽選4);
            }
        }
    }

    /// <summary>
    /// Handles choice 1; choices 2 to 4 repeat these steps for their own slot.
    /// </summary>
    public void _1つ目を獲得()
    {
        if(!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
           _ゲームマネジャー._サウンド呼び出し(10);  //アイテム取得サウンド
            _選択終了 = true;
            // Enlarges the chosen slot over 0.5 s while the panel fades.
            _選択肢1.DOScale(2, 0.5f);
            // Transform.Find with a plain name searches only direct children, so _アイテム一覧 must hold
            // a child with exactly the copy's name, or the call on null throws.
            GameObject _選択中のアイテム情報 = Instantiate(_アイテム一覧.transform.Find(_1つ目のアイテム情報.name).gameObject, _アイテムスロット, false);
            _選択中のアイテム情報.name = _選択中のアイテム情報.name.Replace("(Clone)", "");
            // Puts the new item first among the slot's children.
            _選択中のアイテム情報.transform.SetAsFirstSibling();
            _イベント終了();
        }
    }

    /// <summary>
    /// Same as choice 1 for slot 2.
    /// </summary>
    public void _2つ目を獲得()
    {
        if(!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);  //アイテム取得サウンド
            _選択終了 = true;
            _選択肢2.DOScale(2, 0.5f);
            GameObject _選択中のアイテム情報 = Instantiate(_アイテム一覧.transform.Find(_2つ目のアイテム情報.name).gameObject, _アイテムスロット, false);
            _選択中のアイテム情報.name = _選択中のアイテム情報.name.Replace("(Clone)", "");
            _選択中のアイテム情報.transform.SetAsFirstSibling();
            _イベント終了();
        }
    }

    /// <summary>
    /// Same as choice 1 for slot 3.
    /// </summary>
    public void _3つ目を獲得()
    {
        if(!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);  //アイテム取得サウンド
            _選択終了 = true;
            _選択肢3.DOScale(2, 0.5f);
            GameObject _選択中のアイテム情報 = Instantiate(_アイテム一覧.transform.Find(_3つ目のアイテム情報.name).gameObject, _アイテムスロット, false);
            _選択中のアイテム情報.name = _選択中のアイテム情報.name.Replace("(Clone)", "");
            _選択中のアイテム情報.transform.SetAsFirstSibling();
            _イベント終了();
        }
    }

    /// <summary>
    /// Same as choice 1 for slot 4.
    /// </summary>
    public void _4つ目を獲得()
    {
        if(!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(10);  //アイテム取得サウンド
            _選択終了 = true;
            _選択肢4.DOScale(2, 0.5f);
            GameObject _選択中のアイテム情報 = Instantiate(_アイテム一覧.transform.Find(_4つ目のアイテム情報.name).gameObject, _アイテムスロット, false);
            _選択中のアイテム情報.name = _選択中のアイテム情報.name.Replace("(Clone)", "");
            _選択中のアイテム情報.transform.SetAsFirstSibling();
            _イベント終了();
        }
    }

    public void _獲得しない()
    {
        if(!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(12);  //取得しないサウンド
            _選択終了 = true;
            // Declining is rewarded with one coin.
            ゲームマネジャー._所持コイン += 1;
            _イベント終了();
        }
    }

    public void _1つ目ズームイン()
    {
        if(_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);  //ホバーサウンド
            // Grows from scale 1 to 1.075; the matching zoom-out returns it to 1.
            _選択肢1.DOScale(1.075f, 0.05f);
        }
    }

    public void _1つ目ズームアウト()
    {
        if(_選択終了 == false)
        {
            _選択肢1.DOScale(1, 0.05f);
        }
    }

    /// <summary>
    /// Hover zoom for slot 2, with the same scales and guard as slot 1.
    /// </summary>
    public void _2つ目ズームイン()
    {
        if(_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);  //ホバーサウンド
            _選択肢2.DOScale(1.075f, 0.05f);
        }
    }

    public void _2つ目ズームアウト()
    {
        if(_選択終了 == false)
        {
            _選択肢2.DOScale(1, 0.05f);
        }
    }

    /// <summary>
    /// Hover zoom for slot 3, with the same scales and guard as slot 1.
    /// </summary>
    public void _3つ目ズームイン()
    {
        if(_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);  //ホバーサウンド
            _選択肢3.DOScale(1.075f, 0.05f);
        }
    }

    public void _3つ目ズームアウト()
    {
        if(_選択終了 == false)
        {
            _選択肢3.DOScale(1, 0.05f);
        }
    }

    /// <summary>
    /// Hover zoom for slot 4, with the same scales and guard as slot 1.
    /// </summary>
    public void _4つ目ズームイン()
    {
        if(_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);  //ホバーサウンド
            _選択肢4.DOScale(1.075f, 0.05f);
        }
    }

    public void _4つ目ズームアウト()
    {
        if(!_選択終了)
        {
            _選択肢4.DOScale(1, 0.05f);
        }
    }
}
