/*
 * Sets up a boss skill object when it is spawned. Setup runs only when the object sits under the
 * skill spawn point and no mid-run save is being resumed. It scales damage and buff values by the
 * play mode, then rolls random choices keyed by the object's name: fruit sprites, one or two
 * target columns, or attack types. Four static flags stay true while their named skill object
 * exists, because Start sets them and OnDestroy clears them by the same names.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class ボススキルの処理 : MonoBehaviour
{
    [SerializeField]
    private Transform _ボススキル生成場所;
    [SerializeField]
    private Text _スキル効果テキスト;
    [SerializeField]
    private Transform _味方1列目;
    [SerializeField]
    private Transform _味方2列目;
    [SerializeField]
    private Transform _味方3列目;
    [SerializeField]
    private Transform _味方4列目;
    [SerializeField]
    private Transform _味方5列目;
    [SerializeField]
    private Transform _控え1列目;
    [SerializeField]
    private Transform _控え2列目;
    [SerializeField]
    private Transform _控え3列目;
    [SerializeField]
    private Transform _控え4列目;
    [SerializeField]
    private Transform _控え5列目;
    [SerializeField]
    private Transform _敵1列目;
    [SerializeField]
    private Transform _敵2列目;
    [SerializeField]
    private Transform _敵3列目;
    [SerializeField]
    private Transform _敵4列目;
    [SerializeField]
    private Transform _敵5列目;
    [SerializeField]
    private Image _果物;
    [SerializeField]
    private Image _果物2;
    [SerializeField]
    private Transform _アイテムスロット;
    [SerializeField]
    private Transform _アイテム一覧;
    [SerializeField]
    private Transform _ゲーム画面;
    [SerializeField]
    private Transform _スキルスロット;
    [SerializeField]
    private Transform _敵一覧;
    [SerializeField]
    private Transform _特殊イベント一覧;
    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー;
    [SerializeField]
    private エフェクトの処理 _エフェクトの処理;
    /// <summary>
    /// Base damage set on the object, which Start may scale up by play mode; 0 is left unscaled.
    /// </summary>
    public int _ボススキルダメージ;
    public int _ボススキルバフ;
    /// <summary>
    /// Target column from 1 to 5, rolled in Start; some skills overwrite it with another range or
    /// pair.
    /// </summary>
    private int _ランダムな列;
    private int _ランダムな列2;
    /// <summary>
    /// Static, so one value is shared by every instance and by any code that reads it while the
    /// skill object is alive.
    /// </summary>
    public static bool _メガトンパンチ;
    public static bool _ウインク;
    public static bool _封印;
    public static bool _最後の審判;
    private string _ランダムなタイプ1;
    private string _ランダムなタイプ2;
    private string _ランダムなタイプ3;
    private string _ランダムなタイプ4;

	private void Start()
	{
		// Skips every roll and all scaling when the object is not under the spawn point or a
		// mid-run save exists, so the serialized values are kept.
		if (this.transform.parent == this._ボススキル生成場所 && セーブとロードの処理._途中再開用セーブデータあり == false)
		{
			// Random.Range with ints excludes the upper bound, so this yields 1 to 5.
			this._ランダムな列 = Random.Range(1, 6);
			if (メニューマネジャー._プレイモード == "トゥルー")
			{
				if (this._ボススキルダメージ != 0)
				{
					float num = (float)this._ボススキルダメージ;
					num *= this._トゥルーモード強化率;
					// CeilToInt rounds up, for example 10 damage times a rate of 1.25 gives 12.5
					// and becomes 13.
					this._ボススキルダメージ = Mathf.CeilToInt(num);
				}
				if (this._ボススキルバフ != 0)
				{
					float num2 = (float)this._ボススキルバフ;
					num2 *= this._トゥルーモード強化率;
					this._ボススキルバフ = Mathf.CeilToInt(num2);
				}
			}
			else if (メニューマネジャー._プレイモード == "ハード")
			{
				if (this._ボススキルダメージ != 0)
				{
					float num3 = (float)this._ボススキルダメージ;
					num3 *= this._ハードモード強化率;
					this._ボススキルダメージ = Mathf.CeilToInt(num3);
				}
				if (this._ボススキルバフ != 0)
				{
					float num4 = (float)this._ボススキルバフ;
					num4 *= this._ハードモード強化率;
					this._ボススキルバフ = Mathf.CeilToInt(num4);
				}
			}
			if (base.name == "ステージ1A-連射" || base.name == "ステージ1C-収穫1" || base.name == "ステージ1C-収穫2" || base.name == "ステージ3A-寄り切り" || base.name == "ステージ3A-禁じ手" || base.name == "ステージ5B-鬼斬り1" || base.name == "ステージ5B-鬼斬り2" || base.name == "ステージ5B-天変地異" || base.name == "ステージ6-ブリザード")
			{
				// Yields 0 to 6, one value for each of the seven fruit sprites below; the column
				// from the earlier roll is kept.
				int num5 = Random.Range(0, 7);
				if (num5 == 0)
				{
					this._果物.sprite = Resources.Load<Sprite>("果物/いちご");
					return;
				}
				if (num5 == 1)
				{
					this._果物.sprite = Resources.Load<Sprite>("果物/ぶどう");
					return;
				}
				if (num5 == 2)
				{
					this._果物.sprite = Resources.Load<Sprite>("果物/もも");
					return;
				}
				if (num5 == 3)
				{
					this._果物.sprite = Resources.Load<Sprite>("果物/りんご");
					return;
				}
				if (num5 == 4)
				{
					this._果物.sprite = Resources.Load<Sprite>("果物/キウイ");
					return;
				}
				if (num5 == 5)
				{
					this._果物.sprite = Resources.Load<Sprite>("果物/スイカ");
					return;
				}
				if (num5 == 6)
				{
					this._果物.sprite = Resources.Load<Sprite>("果物/バナナ");
					return;
				}
			}
            else if (base.name == "ステージ2B-突撃" || base.name == "ステージ3B-ダブルバーガー" || base.name == "ステージ4A-レーザービーム" || base.name == "ステージ4B-デッドライジング1" || base.name == "ステージ4B-デッドライジング2" || base.name == "ステージ6-アイスランス")
            {
                List<int> list = new List<int>
                {
                    1,
                    2,
                    3,
                    4,
                    5
                };
                // The first pick is removed from the list before the second draw, so the two
                // columns always differ, for example 3 then one of 1, 2, 4 or 5.
                this._ランダムな列 = list[Random.Range(0, list.Count)];
                list.Remove(this._ランダムな列);
                this._ランダムな列2 = list[Random.Range(0, list.Count)];
                return;
            }
            else if (base.name == "ステージ3B-チーズバーガー")
            {
                List<string> list2 = new List<string>
				{
					"いちご",
					"ぶどう",
					"もも",
					"りんご",
					"キウイ",
					"スイカ",
					"バナナ"
				};
				// Same removal pattern as the columns, so the two fruit sprites always differ.
				string text = list2[Random.Range(0, list2.Count)];
                this._果物.sprite = Resources.Load<Sprite>("果物/" + text);
                list2.Remove(text);
                text = list2[Random.Range(0, list2.Count)];
                this._果物2.sprite = Resources.Load<Sprite>("果物/" + text);
                return;
            }
            else if (base.name == "ステージ5C-人身御供")
            {
                // Limits the column to 2, 3 or 4, replacing the 1 to 5 roll.
                this._ランダムな列 = Random.Range(2, 5);
                return;
            }
            else if (base.name == "ステージ2B-メガトンパンチ")
            {
                ボススキルの処理._メガトンパンチ = true;
                return;
            }
            else if (base.name == "ステージ2C-ウインク")
            {
                ボススキルの処理._ウインク = true;
                return;
            }
            else if (base.name == "ステージ3C-封印")
            {
                ボススキルの処理._封印 = true;
                return;
            }
            else if (base.name == "ステージ5C-最後の審判")
            {
                ボススキルの処理._最後の審判 = true;
                return;
            }
            else if (base.name == "ステージ6-致死薬")
            {
                List<string> list3 = new List<string>
				{
					"ノウキン",
					"ハンシャ",
					"カリスマ",
					"メンヘラ",
					"インテリ",
					"オタク",
					"ヘンタイ",
					"ロボット"
				};
				// Each pick is removed before the next draw, so the four types are distinct, taken
				// from the eight in the list.
				this._ランダムなタイプ1 = list3[Random.Range(0, list3.Count)];
                list3.Remove(this._ランダムなタイプ1);
                this._ランダムなタイプ2 = list3[Random.Range(0, list3.Count)];
                list3.Remove(this._ランダムなタイプ2);
                this._ランダムなタイプ3 = list3[Random.Range(0, list3.Count)];
                list3.Remove(this._ランダムなタイプ3);
                this._ランダムなタイプ4 = list3[Random.Range(0, list3.Count)];
                list3.Remove(this._ランダムなタイプ4);
                return;
            }
        }
    }

	private void OnDestroy()
	{
		// Clears only the flag whose name matches this object, undoing what Start set for that
		// same name.
		if (base.name == "ステージ2B-メガトンパンチ")
		{
			ボススキルの処理._メガトンパンチ = false;
            return;
		}
		if (base.name == "ステージ2C-ウインク")
		{
			ボススキルの処理._ウインク = false;
            return;
        }
		if (base.name == "ステージ3C-封印")
		{
			ボススキルの処理._封印 = false;
            return;
        }
		if (base.name == "ステージ5C-最後の審判")
		{
			ボススキルの処理._最後の審判 = false;
        }
	}

	private void _文字の大きさ修正()
	{
		// The child with this exact name must exist; otherwise Find returns null and the next line
		// throws.
		Transform transform = base.transform.Find("テキスト（スキル効果）");
		// The size is read before the localizer is disabled and written back afterward, so the
		// text keeps the size it had when this was called.
		int fontSize = transform.GetComponent<Text>().fontSize;
		transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled = false;
		transform.GetComponent<Text>().fontSize = fontSize;
	}
}
