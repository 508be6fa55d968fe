/*
 * Shows a pop-up detail panel for an enemy while the left button is held on it, and closes it on
 * release. OnPointerDown clones a panel prefab under a parent object. It then calls _テキストアップデート to
 * fill the power and effect text and _効果無効表示 to toggle the effect-disabled marks; both find
 * children of the new clone by name, so they only work once it exists. Values come from the 敵の処理
 * component on the same object and from static state on ゲームマネジャー, アイテムの処理 and メニューマネジャー. The text
 * is Japanese when the selected locale is ja and English for any other locale. OnPointerUp shrinks
 * the panel with a DOTween scale tween and destroys it when the tween completes.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.Localization.Settings;
using UnityEngine.Localization;

/// <summary>
/// Press and release arrive as EventSystem pointer events, so the object needs something the event
/// system can raycast against. The kind of enemy is told apart only by this GameObject's name, and
/// every branch compares it exactly, so a renamed object matches no branch.
/// </summary>
public class 敵詳細表示 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{

    /// <summary>
    /// Used here only to play one-shot sounds. The busy and dragging flags read in both handlers
    /// are static members reached through the ゲームマネジャー type, not through this reference.
    /// </summary>
    [SerializeField] ゲームマネジャー _ゲームマネジャー;
    /// <summary>
    /// Prefab cloned each time the panel opens. It must contain children named テキスト（パワー） and
    /// テキスト（効果）, plus 効果無効 and 効果無効2 for the enemies that use them and 果物 for the four fruit
    /// enemies, because the code looks them up by these exact names.
    /// </summary>
    [SerializeField] GameObject _敵詳細;
    /// <summary>
    /// Parent of every clone. The clone is reset to local position zero under it, so this object,
    /// not the enemy, decides where the panel appears.
    /// </summary>
    [SerializeField] GameObject _親;
    /// <summary>
    /// The latest panel clone, or null before the first press. OnPointerDown destroys it before
    /// making a new one, and OnPointerUp destroys it after the shrink tween, so this field is how
    /// the two handlers pass the panel between them.
    /// </summary>
    GameObject _instance化された敵詳細;

    /// <summary>
    /// Any press, with any button and even while the game is busy or dragging, first removes an
    /// open panel. Only a left press with both static flags false then opens a new one. For
    /// example, a right click while a panel is open closes it and shows nothing new.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        //敵詳細削除
        if (_instance化された敵詳細 != null)
            Destroy(_instance化された敵詳細.gameObject);

        //左クリックしたら敵詳細を表示する
        if (eventData.button == PointerEventData.InputButton.Left && ゲームマネジャー._処理中 == false && ゲームマネジャー._ドラッグ中 == false)
        {
            // Plays one-shot sound 33 through the game manager, the same call OnPointerUp makes
            // when closing. The clone below is created at this object's world position under _親
            // and is later moved to local zero, so its final place depends only on _親.
            _ゲームマネジャー._サウンド呼び出しワンショット(33);
            //敵詳細生成
            _instance化された敵詳細 = Instantiate(_敵詳細, this.transform.position, Quaternion.identity, _親.transform);
            //テキストのアップデート
            _テキストアップデート();
            // The text pass runs before the mark pass, and both need the clone assigned just
            // above. Both also read 敵の処理 from this object, so that component has to be on any
            // object using this script.
            _効果無効表示();

            //果物
            if (name == "食いしん坊" || name == "料理の鉄人" || name == "悪漢デブ" || name == "若ハゲタカ")
            {
                // Only these four names get a fruit picture. The sprite is loaded from the
                // Resources folder at 果物/ plus the fruit string stored on 敵の処理; for a stored
                // string X, the path is 果物/X. These are also the four names whose description
                // leaves a run of spaces instead of naming the item in words.
                _instance化された敵詳細.transform.Find("果物").GetComponent<Image>().sprite = Resources.Load<Sprite>("果物/" + GetComponent<敵の処理>()._ランダムな果物);
            }

            // Unity appends (Clone) to the name of an instantiated object, and removing it leaves
            // the panel named as the prefab. After this the panel is placed at local zero under _親
            // and tweened to scale one over 0.1 seconds.
            _instance化された敵詳細.gameObject.name=_instance化された敵詳細.gameObject.name.Replace("(Clone)", "");

            //座標
            _instance化された敵詳細.transform.localPosition = new Vector3(0, 0, 0);

            //拡大縮小
            _instance化された敵詳細.transform.DOScale(Vector3.one * 1.0f, 0.1f);
        }
    }

    /// <summary>
    /// Closes the panel on a left release only. If the release comes while ゲームマネジャー._処理中 is true,
    /// the panel stays open and is removed at the next press by OnPointerDown instead.
    /// </summary>
    public void OnPointerUp(PointerEventData eventData)
    {
        // Unity's overloaded equality also reports a destroyed object as null. A press that was
        // ignored because the game was busy or dragging, after the old panel was destroyed,
        // therefore leaves nothing here to close.
        if (eventData.button == PointerEventData.InputButton.Left && _instance化された敵詳細 != null)
        {
            if (ゲームマネジャー._処理中 == false)
            {
                // Same sound as on opening. The scale goes to 0.01 rather than zero over 0.1
                // seconds, and the panel is destroyed in the tween's completion callback, so it
                // stays in the scene for the length of the tween.
                _ゲームマネジャー._サウンド呼び出しワンショット(33);
                //拡大縮小
                _instance化された敵詳細.transform.DOScale(Vector3.one * 0.01f, 0.1f).OnComplete(() =>
                {
                    //閉じる
                    Destroy(_instance化された敵詳細.gameObject);
                });
            }
        }
    }

    //文字の大きさ修正
    void _文字の大きさ修正()
    {
        // Runs only while the effect text's GameObjectLocalizer is still enabled. It records the
        // current font size, switches the localizer off so that it no longer drives this object's
        // tracked properties, and then writes the recorded size back.
        var _効果文字 = _instance化された敵詳細.transform.Find("テキスト（効果）");
        // The size is read before the localizer is disabled, so the value kept is the one in
        // effect at that moment.
        int _サイズ = _効果文字.GetComponent<Text>().fontSize;
        //ローカライズ系OFF
        _効果文字.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled = false;
        // Restores the saved size after the localizer has been switched off, so the font size
        // stays the one read above.
        _効果文字.GetComponent<Text>().fontSize = _サイズ;
    }

    /// <summary>
    /// Writes the power text for every enemy, then picks one branch by this object's exact name to
    /// build the effect description. Names with no branch keep whatever effect text the prefab
    /// already holds. Every branch first runs the font size fix if the localizer is still on, so
    /// the hand-built text set afterwards is the one the branch leaves.
    /// </summary>
    void _テキストアップデート()
    {
        var _instanceテキスト_パワー = _instance化された敵詳細.transform.Find("テキスト（パワー）");
        // Shows the 敵の処理 field _生成時のパワー as plain integer text. Nothing later in this method
        // changes it.
        _instanceテキスト_パワー.GetComponent<Text>().text = GetComponent<敵の処理>()._生成時のパワー.ToString();

        // 食いしん坊 and 悪漢デブ share one description: a pre-invasion buff to itself if the opposite card
        // holds the item shown by the fruit picture.
        if (name == "食いしん坊" || name == "悪漢デブ")
        {
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            // Each new clone starts from the prefab's localizer state, so this check decides
            // whether the size fix runs on this clone.
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            // The shown buff is the enemy's buff minus the global reduction, floored at zero. Buff
            // 5 with reduction 2 shows 3; buff 1 with reduction 3 gives -2 and shows 0. The same
            // subtract-and-clamp is repeated in every buff and damage branch below.
            int _調整済みのバフ = GetComponent<敵の処理>()._効果バフ - ゲームマネジャー._敵の効果バフ軽減数;
            if (_調整済みのバフ < 0)
            {
                _調整済みのバフ = 0;
            }

            // Only the exact identifier ja selects Japanese. Every other locale gets the English
            // text, which is built with its own line breaks and word order.
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "対面が     を" + System.Environment.NewLine + "持っていた場合" + System.Environment.NewLine + "自身のパワーを" + System.Environment.NewLine + _調整済みのバフ.ToString() + "上げる";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "If the enemy in front" + System.Environment.NewLine + "has      ," + System.Environment.NewLine + "gain " + _調整済みのバフ.ToString() + " power.";
            }
        }
        else if (name == "料理の鉄人")
        {
            // 料理の鉄人 uses the same buff arithmetic, but its description gives the buff to itself
            // and all allies instead of only itself.
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            int _調整済みのバフ = GetComponent<敵の処理>()._効果バフ - ゲームマネジャー._敵の効果バフ軽減数;
            if (_調整済みのバフ < 0)
            {
                _調整済みのバフ = 0;
            }

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "対面が     を" + System.Environment.NewLine + "持っていた場合" + System.Environment.NewLine + "自身と仲間全てに" + System.Environment.NewLine + _調整済みのバフ.ToString() + "パワーを与える";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "If the enemy in front" + System.Environment.NewLine + "has      ," + System.Environment.NewLine + "give " + _調整済みのバフ.ToString() + " power to" + System.Environment.NewLine + "all allies.";
            }
        }
        else if (name == "ピンクインプ")
        {
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            // Damage is the enemy's effect damage minus the global damage reduction. It is clamped
            // only after the type name is chosen; the type lookup does not touch it, so the result
            // is the same as clamping first.
            int _調整済みのダメージ = GetComponent<敵の処理>()._効果ダメージ - ゲームマネジャー._敵の効果ダメージ軽減数;
            // This placeholder stays only if nothing below replaces it. In Japanese the stored
            // type string is shown as it is. In English only the eight listed type strings are
            // translated, so any other stored value shows this placeholder.
            string _すべてのタイプ = "タイプ";
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _すべてのタイプ = this.GetComponent<敵の処理>()._ランダムなタイプ;
            }
            else
            {
                // Maps the stored type string to a fixed English word; for example, ロボット becomes
                // Robot and オタク becomes Nerd. The same eight-way mapping is repeated in every
                // branch that shows a type.
                if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ノウキン") { _すべてのタイプ = "Musclehead"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "インテリ") { _すべてのタイプ = "Intellectual"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "オタク") { _すべてのタイプ = "Nerd"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "メンヘラ") { _すべてのタイプ = "Emo"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "カリスマ") { _すべてのタイプ = "Celebrity"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ハンシャ") { _すべてのタイプ = "Gangsta"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ヘンタイ") { _すべてのタイプ = "Pervert"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ロボット") { _すべてのタイプ = "Robot"; }
            }

            // With effect damage 2 and damage reduction 5, the result -3 is shown as 0.
            if (_調整済みのダメージ < 0)
            {
                _調整済みのダメージ = 0;
            }

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "対面が" + _すべてのタイプ + System.Environment.NewLine + "でない場合" + System.Environment.NewLine + "それに" + _調整済みのダメージ.ToString() + "ダメージを" + System.Environment.NewLine + "与える";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "If the enemy in front" + System.Environment.NewLine + "is not " + _すべてのタイプ + "," + System.Environment.NewLine + "deal " + _調整済みのダメージ.ToString() + " damage" + System.Environment.NewLine + "to that enemy.";
            }
        }
        else if (name == "ボンバマン")
        {
            // ボンバマン's text has no type condition, only the clamped damage. For example, damage 4
            // with reduction 1 reads as 3 damage to all enemies.
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            int _調整済みのダメージ = GetComponent<敵の処理>()._効果ダメージ - ゲームマネジャー._敵の効果ダメージ軽減数;
            if (_調整済みのダメージ < 0)
            {
                _調整済みのダメージ = 0;
            }

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "全ての敵に" + System.Environment.NewLine + _調整済みのダメージ.ToString() + "ダメージを" + System.Environment.NewLine + "与える";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "Deal " + _調整済みのダメージ.ToString() + " damage" + System.Environment.NewLine + "to all enemies.";
            }
        }
        else if (name == "地雷也")
        {
            // 地雷也, 池メン and スナーデン use the ＜不意打ち＞ tag instead of ＜侵攻前効果＞. They are also among the
            // names whose 効果無効 mark follows the 集中 gem in _効果無効表示.
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            int _調整済みのダメージ = GetComponent<敵の処理>()._効果ダメージ - ゲームマネジャー._敵の効果ダメージ軽減数;
            if (_調整済みのダメージ < 0)
            {
                _調整済みのダメージ = 0;
            }

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜不意打ち＞" + System.Environment.NewLine + "対面にカードが" + System.Environment.NewLine + "プレイされる度に" + System.Environment.NewLine + "それに" + _調整済みのダメージ.ToString() + "ダメージを" + System.Environment.NewLine + "与える";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Sneak Attack>" + System.Environment.NewLine + "Deal " + _調整済みのダメージ.ToString() + " damage to the" + System.Environment.NewLine + "enemy in front each" + System.Environment.NewLine + "time a card is played" + System.Environment.NewLine + "in the same row.";
            }
        }
        else if (name == "いたずらっ子")
        {
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            // The row number is shown exactly as stored on 敵の処理, with no reduction or clamp
            // applied.
            int _調整済みの列 = GetComponent<敵の処理>()._ランダムな列;

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "控えの" + _調整済みの列.ToString() + "列目の" + System.Environment.NewLine + "カードを" + System.Environment.NewLine + "入れ替える";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "Replace the " + _調整済みの列.ToString() + "th" + System.Environment.NewLine + "card in your hand.";
            }
        }
        else if (name == "火だるま")
        {
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            int _調整済みのダメージ = GetComponent<敵の処理>()._効果ダメージ - ゲームマネジャー._敵の効果ダメージ軽減数;
            // 火だるま combines the type condition of ピンクインプ with the all-enemies damage of ボンバマン. The
            // type lookup and the clamp work the same way as in those branches.
            string _すべてのタイプ = "タイプ";
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _すべてのタイプ = this.GetComponent<敵の処理>()._ランダムなタイプ;
            }
            else
            {
                if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ノウキン") { _すべてのタイプ = "Musclehead"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "インテリ") { _すべてのタイプ = "Intellectual"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "オタク") { _すべてのタイプ = "Nerd"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "メンヘラ") { _すべてのタイプ = "Emo"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "カリスマ") { _すべてのタイプ = "Celebrity"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ハンシャ") { _すべてのタイプ = "Gangsta"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ヘンタイ") { _すべてのタイプ = "Pervert"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ロボット") { _すべてのタイプ = "Robot"; }
            }

            if (_調整済みのダメージ < 0)
            {
                _調整済みのダメージ = 0;
            }

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "対面が" + _すべてのタイプ + System.Environment.NewLine + "でない場合" + System.Environment.NewLine + "全ての敵に" + System.Environment.NewLine + _調整済みのダメージ.ToString() + "ダメージを与える";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "If the enemy in front" + System.Environment.NewLine + "is not " + _すべてのタイプ + "," + System.Environment.NewLine + "deal " + _調整済みのダメージ.ToString() + " damage to" + System.Environment.NewLine + "all enemies.";
            }
        }
        else if (name == "池メン")
        {
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            // 池メン applies the buff reduction, not the damage reduction, because its value is a
            // buff given to itself and all allies.
            int _調整済みのバフ = GetComponent<敵の処理>()._効果バフ - ゲームマネジャー._敵の効果バフ軽減数;
            if (_調整済みのバフ < 0)
            {
                _調整済みのバフ = 0;
            }

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜不意打ち＞" + System.Environment.NewLine + "対面にカードが" + System.Environment.NewLine + "プレイされる度に" + System.Environment.NewLine + "自身と仲間全てに" + System.Environment.NewLine + _調整済みのバフ.ToString() + "パワーを与える";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Sneak Attack>" + System.Environment.NewLine + "Give " + _調整済みのバフ.ToString() + " power to all" + System.Environment.NewLine + "allies each time a card" + System.Environment.NewLine + "is played in the same" + System.Environment.NewLine + "row.";
            }
        }
        else if (name == "ターミネーサン")
        {
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            // Same stored row as いたずらっ子, shown without any adjustment; only the wording differs.
            int _調整済みの列 = GetComponent<敵の処理>()._ランダムな列;

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "控えの" + _調整済みの列.ToString() + "列目の" + System.Environment.NewLine + "カードを" + System.Environment.NewLine + "お邪魔ロボと" + System.Environment.NewLine + "入れ替える";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "Replace the " + _調整済みの列.ToString() + "th card" + System.Environment.NewLine + "in your hand with a" + System.Environment.NewLine + "random Spy Robot.";
            }
        }
        else if (name == "キモイラ")
        {
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            // キモイラ's text has a type but no number, so neither the damage nor the buff reduction
            // is read.
            string _すべてのタイプ = "タイプ";
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _すべてのタイプ = this.GetComponent<敵の処理>()._ランダムなタイプ;
            }
            else
            {
                if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ノウキン") { _すべてのタイプ = "Musclehead"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "インテリ") { _すべてのタイプ = "Intellectual"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "オタク") { _すべてのタイプ = "Nerd"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "メンヘラ") { _すべてのタイプ = "Emo"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "カリスマ") { _すべてのタイプ = "Celebrity"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ハンシャ") { _すべてのタイプ = "Gangsta"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ヘンタイ") { _すべてのタイプ = "Pervert"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ロボット") { _すべてのタイプ = "Robot"; }
            }

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "これが" + System.Environment.NewLine + "存在する限り" + System.Environment.NewLine + _すべてのタイプ + "は" + System.Environment.NewLine + "プレイできない";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "Cannot play" + System.Environment.NewLine + _すべてのタイプ + System.Environment.NewLine + "as long as" + System.Environment.NewLine + "this exists.";
            }
        }
        else if (name == "スガモプリズナー")
        {
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                // The shown remainder is 4 minus the skills fired this turn. A count of 0 shows
                // あと4回 and 2 shows あと2回. Any count of 4 or more, and any negative count, falls to
                // the else and shows the triggered text.
                if (ゲームマネジャー._このターン発動したスキル数 == 0)
                {
                    _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "このターン4回以上" + System.Environment.NewLine + "スキルが発動していたら" + System.Environment.NewLine + "パワーが半分になる" + System.Environment.NewLine + "（端数切り上げ）" + System.Environment.NewLine + "（あと4回）";
                }
                else if (ゲームマネジャー._このターン発動したスキル数 == 1)
                {
                    _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "このターン4回以上" + System.Environment.NewLine + "スキルが発動していたら" + System.Environment.NewLine + "パワーが半分になる" + System.Environment.NewLine + "（端数切り上げ）" + System.Environment.NewLine + "（あと3回）";
                }
                else if (ゲームマネジャー._このターン発動したスキル数 == 2)
                {
                    _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "このターン4回以上" + System.Environment.NewLine + "スキルが発動していたら" + System.Environment.NewLine + "パワーが半分になる" + System.Environment.NewLine + "（端数切り上げ）" + System.Environment.NewLine + "（あと2回）";
                }
                else if (ゲームマネジャー._このターン発動したスキル数 == 3)
                {
                    _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "このターン4回以上" + System.Environment.NewLine + "スキルが発動していたら" + System.Environment.NewLine + "パワーが半分になる" + System.Environment.NewLine + "（端数切り上げ）" + System.Environment.NewLine + "（あと1回）";
                }
                else
                {
                    _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "このターン4回以上" + System.Environment.NewLine + "スキルが発動していたら" + System.Environment.NewLine + "パワーが半分になる" + System.Environment.NewLine + "（端数切り上げ）" + System.Environment.NewLine + "（発動！）";
                }
            }
            else
            {
                // The English text mirrors the Japanese branch, with the same 0 to 3 mapping and
                // the same else case.
                if (ゲームマネジャー._このターン発動したスキル数 == 0)
                {
                    _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "Halve the power" + System.Environment.NewLine + "if your skills have been activated 4 times" + System.Environment.NewLine + "this turn. (round up) " + System.Environment.NewLine + "（4 more）";
                }
                else if (ゲームマネジャー._このターン発動したスキル数 == 1)
                {
                    _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "Halve the power" + System.Environment.NewLine + "if your skills have been activated 4 times" + System.Environment.NewLine + "this turn. (round up) " + System.Environment.NewLine + "（3 more）";
                }
                else if (ゲームマネジャー._このターン発動したスキル数 == 2)
                {
                    _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "Halve the power" + System.Environment.NewLine + "if your skills have been activated 4 times" + System.Environment.NewLine + "this turn. (round up) " + System.Environment.NewLine + "（2 more）";
                }
                else if (ゲームマネジャー._このターン発動したスキル数 == 3)
                {
                    _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "Halve the power" + System.Environment.NewLine + "if your skills have been activated 4 times" + System.Environment.NewLine + "this turn. (round up) " + System.Environment.NewLine + "（1 more）";
                }
                else
                {
                    _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "Halve the power" + System.Environment.NewLine + "if your skills have been activated 4 times" + System.Environment.NewLine + "this turn. (round up) " + System.Environment.NewLine + "（Activate!）";
                }
            }
        }
        else if (name == "ビビリ箱")
        {
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            // ビビリ箱 shows only the type condition and no number; the same type placeholder rules as
            // above apply.
            string _すべてのタイプ = "タイプ";
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _すべてのタイプ = this.GetComponent<敵の処理>()._ランダムなタイプ;
            }
            else
            {
                if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ノウキン") { _すべてのタイプ = "Musclehead"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "インテリ") { _すべてのタイプ = "Intellectual"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "オタク") { _すべてのタイプ = "Nerd"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "メンヘラ") { _すべてのタイプ = "Emo"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "カリスマ") { _すべてのタイプ = "Celebrity"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ハンシャ") { _すべてのタイプ = "Gangsta"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ヘンタイ") { _すべてのタイプ = "Pervert"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ロボット") { _すべてのタイプ = "Robot"; }
            }

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "対面が" + _すべてのタイプ + "の場合" + System.Environment.NewLine + "畏怖状態（襲撃時に" + System.Environment.NewLine + "ライフポイントを" + System.Environment.NewLine + "削ることができない）" + System.Environment.NewLine + "になる";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "If the enemy in front is" + System.Environment.NewLine + _すべてのタイプ + ", have Fear." + System.Environment.NewLine + "Fear : " + System.Environment.NewLine + "Cannot reduce" + System.Environment.NewLine + "your health when attacking.";
            }
        }
        else if (name == "クソボー")
        {
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            // クソボー uses the same damage arithmetic as ボンバマン; only the target wording changes, to
            // one random enemy.
            int _調整済みのダメージ = GetComponent<敵の処理>()._効果ダメージ - ゲームマネジャー._敵の効果ダメージ軽減数;
            if (_調整済みのダメージ < 0)
            {
                _調整済みのダメージ = 0;
            }

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "ランダムな敵に" + System.Environment.NewLine + _調整済みのダメージ.ToString() + "ダメージを" + System.Environment.NewLine + "与える";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "Deal " + _調整済みのダメージ.ToString() + " damage" + System.Environment.NewLine + "to a random enemy.";
            }
        }
        else if (name == "カメレノン")
        {
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            // The type is chosen before the damage is computed, the reverse of the order in
            // ピンクインプ; the damage is still clamped at zero the same way.
            string _すべてのタイプ = "タイプ";
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _すべてのタイプ = this.GetComponent<敵の処理>()._ランダムなタイプ;
            }
            else
            {
                if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ノウキン") { _すべてのタイプ = "Musclehead"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "インテリ") { _すべてのタイプ = "Intellectual"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "オタク") { _すべてのタイプ = "Nerd"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "メンヘラ") { _すべてのタイプ = "Emo"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "カリスマ") { _すべてのタイプ = "Celebrity"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ハンシャ") { _すべてのタイプ = "Gangsta"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ヘンタイ") { _すべてのタイプ = "Pervert"; }
                else if (this.GetComponent<敵の処理>()._ランダムなタイプ == "ロボット") { _すべてのタイプ = "Robot"; }
            }

            int _調整済みのダメージ = GetComponent<敵の処理>()._効果ダメージ - ゲームマネジャー._敵の効果ダメージ軽減数;
            if (_調整済みのダメージ < 0)
            {
                _調整済みのダメージ = 0;
            }

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "対面が" + _すべてのタイプ + System.Environment.NewLine + "の場合 自身に" + System.Environment.NewLine + _調整済みのダメージ.ToString() + "ダメージを" + System.Environment.NewLine + "与える";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "If the enemy in front" + System.Environment.NewLine + "is " + _すべてのタイプ + "," + System.Environment.NewLine + "deal " + _調整済みのダメージ.ToString() + " damage" + System.Environment.NewLine + "to myself.";
            }
        }
        else if (name == "スナーデン")
        {
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            // スナーデン uses the damage reduction and the ＜不意打ち＞ tag; the same clamp applies.
            int _調整済みのダメージ = GetComponent<敵の処理>()._効果ダメージ - ゲームマネジャー._敵の効果ダメージ軽減数;
            if (_調整済みのダメージ < 0)
            {
                _調整済みのダメージ = 0;
            }

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜不意打ち＞" + System.Environment.NewLine + "対面にカードが" + System.Environment.NewLine + "プレイされる度に" + System.Environment.NewLine + "ランダムな敵に" + System.Environment.NewLine + _調整済みのダメージ.ToString() + "ダメージを与える";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Sneak Attack>" + System.Environment.NewLine + "Deal " + _調整済みのダメージ.ToString() + " damage to a" + System.Environment.NewLine + "random enemy each time a card is played in the same row.";
            }
        }
        else if (name == "若ハゲタカ")
        {
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            // 若ハゲタカ reads no number at all, and only the locale picks the text. It is one of the
            // four fruit names, so its panel also carries the 果物 sprite.
            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "対面が     を" + System.Environment.NewLine + "持っていた場合" + System.Environment.NewLine + "それを" + System.Environment.NewLine + "ダウンさせる";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "If the enemy in" + System.Environment.NewLine + "front has      ," + System.Environment.NewLine + "take down that enemy.";
            }
        }
        else if (name == "鍋奉行")
        {
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            // 鍋奉行 has no tag line in either language; its clamped buff is shown as gained each
            // time cards are swapped.
            int _調整済みのバフ = GetComponent<敵の処理>()._効果バフ - ゲームマネジャー._敵の効果バフ軽減数;
            if (_調整済みのバフ < 0)
            {
                _調整済みのバフ = 0;
            }

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "カードが通常交代" + System.Environment.NewLine + "される度に" + System.Environment.NewLine + "自身に" + _調整済みのバフ.ToString() + "パワー" + System.Environment.NewLine + "を与える";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "Each time you" + System.Environment.NewLine + "swap cards," + System.Environment.NewLine + "gain " + _調整済みのバフ.ToString() + " power.";
            }
        }
        else if (name == "スシ王子")
        {
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            // スシ王子 uses the same buff clamp. The description adds that the highest-power ally may
            // be the enemy itself.
            int _調整済みのバフ = GetComponent<敵の処理>()._効果バフ - ゲームマネジャー._敵の効果バフ軽減数;
            if (_調整済みのバフ < 0)
            {
                _調整済みのバフ = 0;
            }

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "一番パワーの" + System.Environment.NewLine + "高い仲間1体に" + System.Environment.NewLine + _調整済みのバフ.ToString() + "パワーを与える" + System.Environment.NewLine + "（自身も対象）";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "Give " + _調整済みのバフ.ToString() + " power" + System.Environment.NewLine + "to the ally with" + System.Environment.NewLine + "the highest power." + System.Environment.NewLine + "The target includes himself.";
            }
        }
        else if (name == "チュパチュパカブラ")
        {
            // Unlike the other branches, this number does not come from 敵の処理 or the reduction
            // counts. It depends only on the static play mode string.
            int _数値;
            var _instanceテキスト_説明 = _instance化された敵詳細.transform.Find("テキスト（効果）");
            if (_instanceテキスト_説明.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled == true)
            {
                _文字の大きさ修正();
            }

            // ノーマル gives 3, トゥルー gives 4, and any other mode string gives 5.
            if (メニューマネジャー._プレイモード == "ノーマル")
            {
                _数値 = 3;
            }
            else if (メニューマネジャー._プレイモード == "トゥルー")
            {
                _数値 = 4;
            }
            else
            {
                _数値 = 5;
            }

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "＜侵攻前効果＞" + System.Environment.NewLine + "控えのカードの" + System.Environment.NewLine + "パワーを" + _数値.ToString() + "下げる" + System.Environment.NewLine + "（0以下には" + System.Environment.NewLine + "ならない）";
            }
            else
            {
                _instanceテキスト_説明.GetComponent<Text>().text = "<Pre-Invasion>" + System.Environment.NewLine + "Reduce the power" + System.Environment.NewLine + "of cards in your" + System.Environment.NewLine + "hand by " + _数値.ToString() + "." + System.Environment.NewLine + "(minimum 1)";
            }
        }
    }

    /// <summary>
    /// Shows or hides the effect-disabled marks on the panel. Each name group is tied to one gem
    /// count in アイテムの処理, and ハチ公 and 扇風機おじさん are each tied to two. A mark is on when its count is
    /// above zero. A general rule for enemies with a pre-battle effect then runs last and can turn
    /// the first mark on with the 封印 gem.
    /// </summary>
    void _効果無効表示()
    {
        // Records whether a name-specific branch already decided the first mark. The general rule
        // at the end checks it, so that having no 封印 gem does not hide a mark another gem turned
        // on.
        bool _個別判定あり = true;
        //ジェム
        if (name == "いたずらっ子" || name == "ターミネーサン" || name == "チュパチュパカブラ")
        {
            // The 効果無効 child has to exist in the prefab. The null test below only skips the toggle
            // when that child carries no Image.
            var _instance効果無効画像 = _instance化された敵詳細.transform.Find("効果無効");
            Image _image = _instance効果無効画像.GetComponent<Image>();
            if (_image != null)
            {
                // A count above zero shows the mark; zero or below hides it. For example, one 決意
                // gem marks いたずらっ子, ターミネーサン and チュパチュパカブラ.
                if (アイテムの処理._決意のジェム > 0)
                {
                    _image.enabled = true;
                }
                else
                {
                    _image.enabled = false;
                }
            }
        }
        else if (name == "イヌジーニー" || name == "ウーパーリーパー" || name == "ハリマンボン")
        {
            var _instance効果無効画像 = _instance化された敵詳細.transform.Find("効果無効");
            Image _image = _instance効果無効画像.GetComponent<Image>();
            if (_image != null)
            {
                // Same rule for the 命 gem group: the mark is shown when the count is above zero.
                if (アイテムの処理._命のジェム > 0)
                {
                    _image.enabled = true;
                }
                else
                {
                    _image.enabled = false;
                }
            }
        }
        else if (name == "スケル豚" || name == "光沢民" || name == "死人ケーン")
        {
            var _instance効果無効画像 = _instance化された敵詳細.transform.Find("効果無効");
            Image _image = _instance効果無効画像.GetComponent<Image>();
            if (_image != null)
            {
                // Same rule for the 魔除け gem group.
                if (アイテムの処理._魔除けのジェム > 0)
                {
                    _image.enabled = true;
                }
                else
                {
                    _image.enabled = false;
                }
            }
        }
        else if (name == "スナーデン" || name == "地雷也" || name == "小悪魔" || name == "池メン")
        {
            var _instance効果無効画像 = _instance化された敵詳細.transform.Find("効果無効");
            Image _image = _instance効果無効画像.GetComponent<Image>();
            if (_image != null)
            {
                // 小悪魔 is in this 集中 group, although it has no description branch in _テキストアップデート.
                if (アイテムの処理._集中のジェム > 0)
                {
                    _image.enabled = true;
                }
                else
                {
                    _image.enabled = false;
                }
            }
        }
        else if (name == "テラノサウルス" || name == "ドドド大王" || name == "メデューさん")
        {
            var _instance効果無効画像 = _instance化された敵詳細.transform.Find("効果無効");
            Image _image = _instance効果無効画像.GetComponent<Image>();
            if (_image != null)
            {
                // Same rule for the 勇気 gem group.
                if (アイテムの処理._勇気のジェム > 0)
                {
                    _image.enabled = true;
                }
                else
                {
                    _image.enabled = false;
                }
            }
        }
        else if (name == "デス・ロウ" || name == "パシリスク" || name == "腐乱犬")
        {
            var _instance効果無効画像 = _instance化された敵詳細.transform.Find("効果無効");
            Image _image = _instance効果無効画像.GetComponent<Image>();
            if (_image != null)
            {
                // Same rule for the 守り gem group.
                if (アイテムの処理._守りのジェム > 0)
                {
                    _image.enabled = true;
                }
                else
                {
                    _image.enabled = false;
                }
            }
        }
        else if (name == "ハチ公")
        {
            // ハチ公 has two marks. The first follows the 魔除け gem and the second, on the 効果無効2 child,
            // follows the 守り gem; each is set on its own.
            var _instance効果無効画像 = _instance化された敵詳細.transform.Find("効果無効");
            var _instance効果無効画像2 = _instance化された敵詳細.transform.Find("効果無効2");
            Image _image = _instance効果無効画像.GetComponent<Image>();
            Image _image2 = _instance効果無効画像2.GetComponent<Image>();
            if (_image != null)
            {
                if (アイテムの処理._魔除けのジェム > 0)
                {
                    _image.enabled = true;
                }
                else
                {
                    _image.enabled = false;
                }
            }
            if (_image2 != null)
            {
                if (アイテムの処理._守りのジェム > 0)
                {
                    _image2.enabled = true;
                }
                else
                {
                    _image2.enabled = false;
                }
            }
        }
        else if (name == "扇風機おじさん")
        {
            // 扇風機おじさん uses 命 for the first mark and 勇気 for the second, set on their own as for
            // ハチ公.
            var _instance効果無効画像 = _instance化された敵詳細.transform.Find("効果無効");
            var _instance効果無効画像2 = _instance化された敵詳細.transform.Find("効果無効2");
            Image _image = _instance効果無効画像.GetComponent<Image>();
            Image _image2 = _instance効果無効画像2.GetComponent<Image>();
            if (_image != null)
            {
                if (アイテムの処理._命のジェム > 0)
                {
                    _image.enabled = true;
                }
                else
                {
                    _image.enabled = false;
                }
            }
            if (_image2 != null)
            {
                if (アイテムの処理._勇気のジェム > 0)
                {
                    _image2.enabled = true;
                }
                else
                {
                    _image2.enabled = false;
                }
            }
        }
        else
        {
            // No name group matched, so the general rule below alone can decide the first mark. If
            // that rule does not apply either, the mark keeps the prefab's state.
            _個別判定あり = false;
        }

        //全ての効果
        if (GetComponent<敵の処理>()._戦闘前効果あり == true)
        {
            // This general check runs after the name-specific ones and writes to the same "効果無効"
            // image. With a 封印 gem the mark is shown. With no 封印 gem, the mark is hidden only
            // when no name-specific branch has already set it.
            var _instance効果無効画像 = _instance化された敵詳細.transform.Find("効果無効");
            Image _image = _instance効果無効画像.GetComponent<Image>();
            if (_image != null)
            {
                // Worked cases with _戦闘前効果あり true: いたずらっ子 with 決意 0 and 封印 1 ends shown; with 決意 1
                // and 封印 0 it stays shown; an unlisted name with 封印 0 ends hidden. The second mark
                // is never touched here.
                if (アイテムの処理._封印のジェム > 0)
                {
                    _image.enabled = true;
                }
                else if (_個別判定あり == false)
                {
                    _image.enabled = false;
                }
            }
        }
    }
}
