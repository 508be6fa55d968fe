/*
 * Shows a pick-one-of-four skill offer. The offer is drawn at random from the entries in _スキル情報一覧
 * whose names contain "レジェンド". Start pauses every DOTween tween, marks the shared _選択中 flag and
 * fills four card slots. Hover methods zoom a card. A choice method locks further input and starts
 * _イベント終了. That method resumes the tweens, fades the panel out, clears the shared flags and
 * destroys the object. The chosen skill is copied into _未使用スキル一覧 before that deferred callback
 * runs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Linq;
using UnityEngine.Localization.Settings;


public class 特殊4 : MonoBehaviour
{
   /// <summary>
   /// This instance reference is used only for sound calls. The shared flags such as _選択中 and _処理中
   /// are read and written through the type itself.
   /// </summary>
   [SerializeField] private ゲームマネジャー _ゲームマネジャー;

   [SerializeField] private GameObject _背景;
   [SerializeField] private Text _表示テキスト;
   [SerializeField] private スキルの生成 _スキルの生成;


   /// <summary>
   /// Set by the first choice or by skipping. From then on it blocks the other choice buttons and
   /// the hover zooms, so a zoom-out cannot undo the chosen card's growth to 2x.
   /// </summary>
   private bool _選択終了;

   /// <summary>
   /// Toggles the whole panel between full size and a 0.1425 minimised scale, and sets the button
   /// label for the selected locale.
   /// </summary>
   public void _イベント非表示()
   {
      _ゲームマネジャー._サウンド呼び出し(6);

      // The scale is compared by exact value. While a 0.1-second scale tween is still running,
      // neither branch matches, so a press only plays the sound.
      if (_背景.transform.localScale == Vector3.one)
      {
         _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);

         if (LocalizationSettings.SelectedLocale.Identifier == "ja")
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
         // Restoring the panel is allowed only when no processing is flagged, or while a skill is
         // being activated.
         if (ゲームマネジャー._処理中 == false || ゲームマネジャー._スキル発動中 == true)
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

   [SerializeField] private Transform _選択スキル0;
   [SerializeField] private Transform _選択スキル1;
   [SerializeField] private Transform _選択スキル2;
   [SerializeField] private Transform _選択スキル3;

   /// <summary>
   /// Ends the event by resuming tweens, fading the panel out over 0.5 seconds and then resetting
   /// the shared flags and destroying this object.
   /// </summary>
   private void _イベント終了()
   {
      // Resumes the tweens that Start paused with PauseAll.
      DOTween.PlayAll();
      // Raised at once, before the fade starts, so that the choice methods reject further presses
      // while the panel fades.
      ゲームマネジャー._イベント終了中 = true;

      if (ゲームマネジャー._効果によるイベント呼び出し == true)
      {
         ゲームマネジャー._処理中 = true;
      }


      Sequence s = DOTween.Sequence();

      s.Play();

      s.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f));

      // Runs only after the fade ends. Code that follows the _イベント終了 call in a choice method
      // therefore still runs before Destroy.
      s.AppendCallback(() =>
      {
         // Skill preparation is only requested when the event was not opened by an effect.
         if (ゲームマネジャー._効果によるイベント呼び出し == false)
         {
            _スキルの生成._スキル準備();
         }

         ゲームマネジャー._選択中 = false;
         ゲームマネジャー._イベント終了中 = false;
         ゲームマネジャー._効果によるイベント呼び出し = false;
         Destroy(gameObject);
      });
   }

   [SerializeField] private Transform _スキル情報一覧;
   [SerializeField] private Transform _スキル一覧;
   [SerializeField] private Transform _未使用スキル一覧;

   /// <summary>
   /// The card clones shown in the four slots. The choice methods later use their names to find the
   /// full skill entry.
   /// </summary>
   GameObject _1つ目のスキル;
   GameObject _2つ目のスキル;
   GameObject _3つ目のスキル;
   GameObject _4つ目のスキル;

   void Start()
   {
      // All setup happens only when the parent object is named "ゲーム画面". Otherwise the slots stay
      // empty and no tweens are paused.
      if (transform.parent.name == "ゲーム画面")
      {
         _ゲームマネジャー._サウンド呼び出し(34);

         ゲームマネジャー._選択中 = true;
         DOTween.PauseAll();

         //---イベント発生時に行うスキルの取得---

         // スキルをランダムに４つ選ぶ
         List<GameObject> _ゲーム開始時のスキル = new List<GameObject>();
         // Builds the candidate pool from the entries whose names contain "レジェンド".
         foreach (Transform child in _スキル情報一覧)
         {
            if (child.name.Contains("レジェンド"))
            {
               _ゲーム開始時のスキル.Add(child.gameObject);
            }
         }

         // 一つ目のスキルを取得
         int _選択1; // _ゲーム開始時のスキルからランダムに決める
         // Random.Range with ints excludes the upper bound. With 6 candidates the index is 0 to 5.
         _選択1 = Random.Range(0, _ゲーム開始時のスキル.Count); // _ゲーム開始時のスキルの数だけランダムで決める
         _1つ目のスキル = Instantiate(_ゲーム開始時のスキル[_選択1], _選択スキル0, false); // _ゲーム開始時のスキルから、上記のランダムで決めた数に沿って一つ目を取得
         // Stripping "(Clone)" makes the name match the entry in _スキル一覧, which the Find calls
         // below rely on.
         _1つ目のスキル.name = _1つ目のスキル.name.Replace("(Clone)", ""); // スキル画像に(Clone)が入っているので離す

         // スキルの名前
         Text _1つ目の名前 = _スキル一覧.transform.Find(_1つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
         // The card's name and effect texts and their font sizes are copied from the matching
         // entry's "フレーム" children in _スキル一覧.
         Text _1つ目のスキルの名前 = _1つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
         _1つ目のスキルの名前.text = _1つ目の名前.text;
         _1つ目のスキルの名前.fontSize = _1つ目の名前.fontSize;

         // スキルの効果
         Text _1つ目の効果 = _スキル一覧.transform.Find(_1つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
         Text _1つ目のスキルの効果 = _1つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
         _1つ目のスキルの効果.text = _1つ目の効果.text;
         _1つ目のスキルの効果.fontSize = _1つ目の効果.fontSize;


         // 選ばれたスキルを削除する
         _ゲーム開始時のスキル.RemoveAt(_選択1);


         // 二つ目のスキルを取得
         int _選択2 = Random.Range(0, _ゲーム開始時のスキル.Count); // ※_ゲーム開始時のスキルからはすでに選んだスキルが削除済みなので、残りの中からランダムで決める
         // Each pick is removed from the pool before the next draw, so the four cards are
         // distinct. With 6 candidates the draws range over 6, 5, 4 and then 3 entries.
         _2つ目のスキル = Instantiate(_ゲーム開始時のスキル[_選択2], _選択スキル1, false);
         _2つ目のスキル.name = _2つ目のスキル.name.Replace("(Clone)", "");

         Text _2つ目の名前
         = _スキル一覧.transform.Find(_2つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
         Text _2つ目のスキルの名前 = _2つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
         _2つ目のスキルの名前.text = _2つ目の名前.text;
         _2つ目のスキルの名前.fontSize = _2つ目の名前.fontSize;


         Text _2つ目の効果
         = _スキル一覧.transform.Find(_2つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
         Text _2つ目のスキルの効果 = _2つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
         _2つ目のスキルの効果.text = _2つ目の効果.text;
         _2つ目のスキルの効果.fontSize = _2つ目の効果.fontSize;

         _ゲーム開始時のスキル.RemoveAt(_選択2);


         // 三つ目のスキルを取得
         int _選択3 = Random.Range(0, _ゲーム開始時のスキル.Count);
         _3つ目のスキル = Instantiate(_ゲーム開始時のスキル[_選択3], _選択スキル2, false);
         _3つ目のスキル.name = _3つ目のスキル.name.Replace("(Clone)", "");

         Text _3つ目の名前
         = _スキル一覧.transform.Find(_3つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
         Text _3つ目のスキルの名前 = _3つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
         _3つ目のスキルの名前.text = _3つ目の名前.text;
         _3つ目のスキルの名前.fontSize = _3つ目の名前.fontSize;


         Text _3つ目の効果
         = _スキル一覧.transform.Find(_3つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
         Text _3つ目のスキルの効果 = _3つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
         _3つ目のスキルの効果.text = _3つ目の効果.text;
         _3つ目のスキルの効果.fontSize = _3つ目の効果.fontSize;

         _ゲーム開始時のスキル.RemoveAt(_選択3);


         // 四つ目のスキルを取得
         int _選択4 = Random.Range(0, _ゲーム開始時のスキル.Count);
         _4つ目のスキル = Instantiate(_ゲーム開始時のスキル[_選択4], _選択スキル3, false);
         _4つ目のスキル.name = _4つ目のスキル.name.Replace("(Clone)", "");

         Text _4つ目の名前
         = _スキル一覧.transform.Find(_4つ目のスキル.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
         Text _4つ目のスキルの名前 = _4つ目のスキル.transform.Find("テキスト（スキル名）").GetComponent<Text>();
         _4つ目のスキルの名前.text = _4つ目の名前.text;
         _4つ目のスキルの名前.fontSize = _4つ目の名前.fontSize;


         Text _4つ目の効果
         = _スキル一覧.transform.Find(_4つ目のスキル.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
         Text _4つ目のスキルの効果 = _4つ目のスキル.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
         _4つ目のスキルの効果.text = _4つ目の効果.text;
         _4つ目のスキルの効果.fontSize = _4つ目の効果.fontSize;

         // The pool is a local list, so this last removal has no later effect.
         _ゲーム開始時のスキル.RemoveAt(_選択4);
      }

   }







   //---選択肢---

   //選択したスキルを習得
   public void _1つ目を習得()
   {
      // Accepts only the first choice, and none once the event has begun ending.
      if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
      {
         _ゲームマネジャー._サウンド呼び出し(9);
         _選択終了 = true;
         // The chosen card grows to twice its size while the panel fades.
         _選択スキル0.DOScale(2f, 0.5f);
         _イベント終了();

         // The full skill entry from _スキル一覧, not the displayed card, is copied into _未使用スキル一覧. It
         // is renamed so that later name lookups match.
         GameObject _所持スキル2 = Instantiate(_スキル一覧.transform.Find(_1つ目のスキル.name).gameObject, _未使用スキル一覧, false);
         _所持スキル2.gameObject.name = _所持スキル2.gameObject.name.Replace("(Clone)", "");
      }
   }
   /// <summary>
   /// Same as the first choice, for the second slot.
   /// </summary>
   public void _2つ目を習得()
   {
      if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
      {
         _ゲームマネジャー._サウンド呼び出し(9);
         _選択終了 = true;
         _選択スキル1.DOScale(2f, 0.5f);
         _イベント終了();

         GameObject _所持スキル2 = Instantiate(_スキル一覧.transform.Find(_2つ目のスキル.name).gameObject, _未使用スキル一覧, false);
         _所持スキル2.gameObject.name = _所持スキル2.gameObject.name.Replace("(Clone)", "");
      }
   }

   /// <summary>
   /// Same as the first choice, for the third slot.
   /// </summary>
   public void _3つ目を習得()
   {
      if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
      {
         _ゲームマネジャー._サウンド呼び出し(9);
         _選択終了 = true;
         _選択スキル2.DOScale(2f, 0.5f);
         _イベント終了();

         GameObject _所持スキル2 = Instantiate(_スキル一覧.transform.Find(_3つ目のスキル.name).gameObject, _未使用スキル一覧, false);
         _所持スキル2.gameObject.name = _所持スキル2.gameObject.name.Replace("(Clone)", "");
      }
   }

   /// <summary>
   /// Same as the first choice, for the fourth slot.
   /// </summary>
   public void _4つ目を習得()
   {
      if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
      {
         _ゲームマネジャー._サウンド呼び出し(9);
         _選択終了 = true;
         _選択スキル3.DOScale(2f, 0.5f);
         _イベント終了();

         GameObject _所持スキル2 = Instantiate(_スキル一覧.transform.Find(_4つ目のスキル.name).gameObject, _未使用スキル一覧, false);
         _所持スキル2.gameObject.name = _所持スキル2.gameObject.name.Replace("(Clone)", "");
      }
   }






   //---カーソルが合っているときと外れたときの処理---


   // 1つ目(カーソルが合っていると大きくする)
   public void _1つ目ズームイン()
   {
      // Hover enlarges the card to 1.075 over 0.05 seconds. This is ignored once a choice is made.
      if (_選択終了 == false)
      {
         _ゲームマネジャー._サウンド呼び出し(8);
         _選択スキル0.DOScale(1.075f, 0.05f);
      }
   }
   /// <summary>
   /// Returns the card to normal size when the cursor leaves, unless a choice is already made.
   /// </summary>
   public void _1つ目ズームアウト()
   {
      if (_選択終了 == false)
      {
         _選択スキル0.DOScale(1f, 0.05f);
      }
   }

   // 2つ目
   public void _2つ目ズームイン()
   {
      if (_選択終了 == false)
      {
         _ゲームマネジャー._サウンド呼び出し(8);
         _選択スキル1.DOScale(1.075f, 0.05f);
      }
   }
   public void _2つ目ズームアウト()
   {
      if (_選択終了 == false)
      {
         _選択スキル1.DOScale(1f, 0.05f);
      }
   }

   // 3つ目
   public void _3つ目ズームイン()
   {
      if (_選択終了 == false)
      {
         _ゲームマネジャー._サウンド呼び出し(8);
         _選択スキル2.DOScale(1.075f, 0.05f);
      }
   }
   public void _3つ目ズームアウト()
   {
      if (_選択終了 == false)
      {
         _選択スキル2.DOScale(1f, 0.05f);
      }
   }

   // 4つ目
   public void _4つ目ズームイン()
   {
      if (_選択終了 == false)
      {
         _ゲームマネジャー._サウンド呼び出し(8);
         _選択スキル3.DOScale(1.075f, 0.05f);
      }
   }
   public void _4つ目ズームアウト()
   {
      if (_選択終了 == false)
      {
         _選択スキル3.DOScale(1f, 0.05f);
      }
   }


   /// <summary>
   /// Skips the offer. It locks input and ends the event without adding any skill.
   /// </summary>
   public void _習得しない()
   {
      if (ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
      {
         _ゲームマネジャー._サウンド呼び出し(7);
         _選択終了 = true;
         _イベント終了();
      }
   }
}
