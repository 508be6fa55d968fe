/*
 * Shows a four-option special event. Start plays a sound, marks the shared _選択中 flag and pauses
 * all tweens. Each choice applies one effect to the shared game state and then calls _イベント終了,
 * which resumes tweens, fades the panel out and destroys it. The effects are a flag, a second
 * flag, 20 extra coins, or stripping every present enemy and disabling the boss skill for the
 * turn.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Localization.Settings;

public class 特殊5 : MonoBehaviour
{
   [SerializeField] private ゲームマネジャー _ゲームマネジャー;
   [SerializeField] private GameObject _背景;

   [SerializeField] private Text _表示テキスト;

   [SerializeField] private スキルの生成 _スキルの生成;

   [SerializeField] private Transform _選択肢1;
   [SerializeField] private Transform _選択肢2;
   [SerializeField] private Transform _選択肢3;
   [SerializeField] private Transform _選択肢4;

   /// <summary>
   /// Five enemy slots. Only the first child of each slot is treated as the enemy.
   /// </summary>
   [SerializeField] private Transform _敵配置場所0;
   [SerializeField] private Transform _敵配置場所1;
   [SerializeField] private Transform _敵配置場所2;
   [SerializeField] private Transform _敵配置場所3;
   [SerializeField] private Transform _敵配置場所4;
   [SerializeField] private エフェクトの処理 _エフェクトの処理;

   /// <summary>
   /// Minimises or restores the panel and updates the label. Mid-tween presses match neither scale
   /// and only play the sound.
   /// </summary>
   public void _イベント非表示()
   {
      _ゲームマネジャー._サウンド呼び出し(6);

      //背景ごと非表示にしてしまう関数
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

   /// <summary>
   /// Fades the panel over 0.5 seconds, then clears the shared flags and destroys this object.
   /// _イベント終了中 is set at once so that choices are blocked during the fade.
   /// </summary>
   private void _イベント終了()
   {
      DOTween.PlayAll();
      ゲームマネジャー._イベント終了中 = true;

      if (ゲームマネジャー._効果によるイベント呼び出し == true)
      {
         ゲームマネジャー._処理中 = true;
      }


      Sequence s = DOTween.Sequence();

      s.Play();

      s.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f));

      s.AppendCallback(() =>
      {
         // Skill preparation is requested only when the event was not opened by an effect.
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

   void Start()
   {
      // Setup runs only under the object named "ゲーム画面".
      if (transform.parent.name == "ゲーム画面")
      {
         _ゲームマネジャー._サウンド呼び出し(73);

         ゲームマネジャー._選択中 = true;
         DOTween.PauseAll();
      }
   }







   //---選択肢(勢いで作って後悔するはめに。特殊は特殊らしく、ひとつひとつ記載していく)---

   public void _1つ目を選択()
   {
      // There is no separate selection flag here. The flag that _イベント終了 raises at once is what
      // stops a second choice.
      if (ゲームマネジャー._イベント終了中 == false)
      {
         _ゲームマネジャー._サウンド呼び出し(28);
         ゲームマネジャー._シンリュウ選択肢1 = true;
         _エフェクトの処理._リーダーエフェクト("儀式");
         _イベント終了();
      }
   }
   public void _2つ目を選択()
   {
      if (ゲームマネジャー._イベント終了中 == false)
      {
         _ゲームマネジャー._サウンド呼び出し(28);
         ゲームマネジャー._スキル2回発動 = true;
         _エフェクトの処理._リーダーエフェクト("儀式");
         _イベント終了();
      }
   }

   public void _3つ目を選択()
   {
      if (ゲームマネジャー._イベント終了中 == false)
      {
         _ゲームマネジャー._サウンド呼び出し(21);
         // Adds 20 coins, for example 35 becomes 55.
         ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン + 20;
         _エフェクトの処理._画面全体エフェクト("コインの雨");
         _イベント終了();
      }
   }

   public void _4つ目を選択()
   {
      if (ゲームマネジャー._イベント終了中 == false)
      {
         _ゲームマネジャー._サウンド呼び出し(27);
         // Empty slots are skipped. An occupied slot loses its protection, has its power set to 0
         // and gets the ritual effect.
         if (_敵配置場所0.childCount > 0)
         {
            _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            _敵配置場所0.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            _エフェクトの処理._1列目敵エフェクト("儀式");
         }

         if (_敵配置場所1.childCount > 0)
         {
            _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            _敵配置場所1.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            _エフェクトの処理._2列目敵エフェクト("儀式");
         }

         if (_敵配置場所2.childCount > 0)
         {
            _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            _敵配置場所2.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            _エフェクトの処理._3列目敵エフェクト("儀式");
         }

         if (_敵配置場所3.childCount > 0)
         {
            _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            _敵配置場所3.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            _エフェクトの処理._4列目敵エフェクト("儀式");
         }

         if (_敵配置場所4.childCount > 0)
         {
            _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            _敵配置場所4.GetChild(0).GetComponent<敵の処理>()._敵のパワー = 0;
            _エフェクトの処理._5列目敵エフェクト("儀式");
         }

         // 目の前のボスが使うスキルを無効化する
         ゲームマネジャー._このターンのボススキル無効 = true;
         // The boss effect plays whether or not any enemy slot was occupied.
         _エフェクトの処理._ボスエフェクト("儀式");

         _イベント終了();
      }
   }
}
