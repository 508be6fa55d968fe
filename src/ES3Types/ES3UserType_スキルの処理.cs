/*
 * Saves and loads the state of a スキルの処理 component through Easy Save 3. WriteComponent writes each
 * member named in the ES3Properties list under that same name, and ReadComponent walks the names
 * found in the save and sets the matching member. Scene objects are written as references: the row
 * Transforms, lamps, holders, texts and the effect component. The ints and bools are written as
 * values. Private members are reached by name string, public ones are read and assigned directly.
 * A renamed or retyped field must therefore be changed in the list, the write call and the read
 * case together.
 */
namespace ES3Types {
    using System;
	using System.Linq;
	using UnityEngine;
	using UnityEngine.UI;
	using DG.Tweening;

	/// <summary>
	/// Preserve keeps Unity's code stripping from removing this type. The properties list holds all
	/// 53 member names, in the same order as the write calls below, and the read switch has one
	/// case for each of them.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute(new string[] {"_敵1列目", "_敵2列目", "_敵3列目", "_敵4列目", "_敵5列目", "_控え1列目", "_控え2列目", "_控え3列目", "_控え4列目", "_控え5列目", "_味方1列目", "_味方2列目", "_味方3列目", "_味方4列目", "_味方5列目", "_1列目ランプ", "_2列目ランプ", "_3列目ランプ", "_4列目ランプ", "_5列目ランプ", "_スキル一覧", "_使用済みスキル一覧", "_未使用スキル一覧", "_スキルスロット", "_カード一覧", "_特殊カード一覧", "_アイテム一覧", "_アイテムスロット", "_イベント一覧", "_特殊イベント一覧", "_設置場所1列目", "_設置場所2列目", "_設置場所3列目", "_設置場所4列目", "_設置場所5列目", "_ゲーム画面", "_ゲームマネジャー", "_ボススキル", "_スキル効果テキスト", "_元のチャージポイント", "_エフェクトの処理", "_このターンの対象列", "_チャージポイントテキスト", "_1列目果物判定", "_2列目果物判定", "_3列目果物判定", "_4列目果物判定", "_5列目果物判定", "_チャージポイント", "_このスキルの追加パワー", "_このスキルの追加ダメージ", "_このスキル発動中", "_具体的な数値のある強化スキル"})]
	public class ES3UserType_スキルの処理 : ES3ComponentType
	{
		// Set by the constructor, so it stays null until the first ES3UserType_スキルの処理 has been
		// built; the array type reads it when it is constructed.
		public static ES3Type Instance = null;

		public ES3UserType_スキルの処理() : base(typeof(global::スキルの処理))
		{ Instance = this; priority = 1;}

		
		// Writes the 53 members in list order. The ByRef calls store a reference to the Unity
		// object held in the field rather than its contents. WritePrivateField stores the plain
		// value of an int or bool. WriteProperty is used for the public members and names their
		// ES3Type explicitly.
		protected override void WriteComponent(object obj, global::ES3Writer writer)
		{
			// The cast throws InvalidCastException if obj is not a スキルの処理.
			var instance = (global::スキルの処理)obj;
			
			// The enemy, reserve and ally rows, the lamps and the placement rows are each written
			// under a separate name, five to a group, so each row loads independently of the
			// others.
			writer.WritePrivateFieldByRef("_敵1列目", instance);
			writer.WritePrivateFieldByRef("_敵2列目", instance);
			writer.WritePrivateFieldByRef("_敵3列目", instance);
			writer.WritePrivateFieldByRef("_敵4列目", instance);
			writer.WritePrivateFieldByRef("_敵5列目", instance);
			writer.WritePrivateFieldByRef("_控え1列目", instance);
			writer.WritePrivateFieldByRef("_控え2列目", instance);
			writer.WritePrivateFieldByRef("_控え3列目", instance);
			writer.WritePrivateFieldByRef("_控え4列目", instance);
			writer.WritePrivateFieldByRef("_控え5列目", instance);
			writer.WritePrivateFieldByRef("_味方1列目", instance);
			writer.WritePrivateFieldByRef("_味方2列目", instance);
			writer.WritePrivateFieldByRef("_味方3列目", instance);
			writer.WritePrivateFieldByRef("_味方4列目", instance);
			writer.WritePrivateFieldByRef("_味方5列目", instance);
			writer.WritePrivateFieldByRef("_1列目ランプ", instance);
			writer.WritePrivateFieldByRef("_2列目ランプ", instance);
			writer.WritePrivateFieldByRef("_3列目ランプ", instance);
			writer.WritePrivateFieldByRef("_4列目ランプ", instance);
			writer.WritePrivateFieldByRef("_5列目ランプ", instance);
			writer.WritePrivateFieldByRef("_スキル一覧", instance);
			writer.WritePrivateFieldByRef("_使用済みスキル一覧", instance);
			writer.WritePrivateFieldByRef("_未使用スキル一覧", instance);
			writer.WritePrivateFieldByRef("_スキルスロット", instance);
			writer.WritePrivateFieldByRef("_カード一覧", instance);
			writer.WritePrivateFieldByRef("_特殊カード一覧", instance);
			writer.WritePrivateFieldByRef("_アイテム一覧", instance);
			writer.WritePrivateFieldByRef("_アイテムスロット", instance);
			writer.WritePrivateFieldByRef("_イベント一覧", instance);
			writer.WritePrivateFieldByRef("_特殊イベント一覧", instance);
			writer.WritePrivateFieldByRef("_設置場所1列目", instance);
			writer.WritePrivateFieldByRef("_設置場所2列目", instance);
			writer.WritePrivateFieldByRef("_設置場所3列目", instance);
			writer.WritePrivateFieldByRef("_設置場所4列目", instance);
			writer.WritePrivateFieldByRef("_設置場所5列目", instance);
			writer.WritePrivateFieldByRef("_ゲーム画面", instance);
			writer.WritePrivateFieldByRef("_ゲームマネジャー", instance);
			writer.WritePrivateFieldByRef("_ボススキル", instance);
			writer.WritePrivateFieldByRef("_スキル効果テキスト", instance);
			// The two charge point ints and the five fruit flags are the only private members
			// written by value, so the saved number or bool itself comes back on load.
			writer.WritePrivateField("_元のチャージポイント", instance);
			writer.WritePrivateFieldByRef("_エフェクトの処理", instance);
			// A public int read straight from the instance. This member and the ones at the end
			// bypass reflection, so they must stay accessible from this class for the code to
			// compile.
			writer.WriteProperty("_このターンの対象列", instance._このターンの対象列, ES3Type_int.Instance);
			// The only public member written by reference: the Text object itself is not copied,
			// and ReadComponent restores it through ES3Type_Text.
			writer.WritePropertyByRef("_チャージポイントテキスト", instance._チャージポイントテキスト);
			writer.WritePrivateField("_1列目果物判定", instance);
			writer.WritePrivateField("_2列目果物判定", instance);
			writer.WritePrivateField("_3列目果物判定", instance);
			writer.WritePrivateField("_4列目果物判定", instance);
			writer.WritePrivateField("_5列目果物判定", instance);
			writer.WritePrivateField("_チャージポイント", instance);
			// The last four public members are two ints and two bools, each written with its
			// matching ES3Type.
			writer.WriteProperty("_このスキルの追加パワー", instance._このスキルの追加パワー, ES3Type_int.Instance);
			writer.WriteProperty("_このスキルの追加ダメージ", instance._このスキルの追加ダメージ, ES3Type_int.Instance);
			writer.WriteProperty("_このスキル発動中", instance._このスキル発動中, ES3Type_bool.Instance);
			writer.WriteProperty("_具体的な数値のある強化スキル", instance._具体的な数値のある強化スキル, ES3Type_bool.Instance);
		}

		// Reads the names in the order they appear in the save, not list order, and sets only the
		// members found there. A member absent from the save keeps whatever value the component
		// already holds.
		protected override void ReadComponent<T>(global::ES3Reader reader, object obj)
		{
			var instance = (global::スキルの処理)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					// The type passed to Read must match the field being set; enemy and reserve
					// rows are read as Transforms here.
					case "_敵1列目":
						// SetPrivateField returns the object typed as object, so the result is
						// cast back and reassigned to instance; every private case follows this
						// pattern.
						instance = (global::スキルの処理)reader.SetPrivateField("_敵1列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵2列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_敵2列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵3列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_敵3列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵4列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_敵4列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵5列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_敵5列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え1列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_控え1列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え2列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_控え2列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え3列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_控え3列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え4列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_控え4列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え5列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_控え5列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					// Ally rows and the five lamps are read as GameObjects, unlike the enemy and
					// reserve rows, which are Transforms.
					case "_味方1列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_味方1列目", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					case "_味方2列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_味方2列目", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					case "_味方3列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_味方3列目", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					case "_味方4列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_味方4列目", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					case "_味方5列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_味方5列目", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					case "_1列目ランプ":
						instance = (global::スキルの処理)reader.SetPrivateField("_1列目ランプ", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					case "_2列目ランプ":
						instance = (global::スキルの処理)reader.SetPrivateField("_2列目ランプ", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					case "_3列目ランプ":
						instance = (global::スキルの処理)reader.SetPrivateField("_3列目ランプ", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					case "_4列目ランプ":
						instance = (global::スキルの処理)reader.SetPrivateField("_4列目ランプ", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					case "_5列目ランプ":
						instance = (global::スキルの処理)reader.SetPrivateField("_5列目ランプ", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					// The holders, slots and placement rows from here through _ゲーム画面 are all read
					// as Transforms.
					case "_スキル一覧":
						instance = (global::スキルの処理)reader.SetPrivateField("_スキル一覧", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_使用済みスキル一覧":
						instance = (global::スキルの処理)reader.SetPrivateField("_使用済みスキル一覧", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_未使用スキル一覧":
						instance = (global::スキルの処理)reader.SetPrivateField("_未使用スキル一覧", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_スキルスロット":
						instance = (global::スキルの処理)reader.SetPrivateField("_スキルスロット", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_カード一覧":
						instance = (global::スキルの処理)reader.SetPrivateField("_カード一覧", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_特殊カード一覧":
						instance = (global::スキルの処理)reader.SetPrivateField("_特殊カード一覧", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_アイテム一覧":
						instance = (global::スキルの処理)reader.SetPrivateField("_アイテム一覧", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_アイテムスロット":
						instance = (global::スキルの処理)reader.SetPrivateField("_アイテムスロット", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_イベント一覧":
						instance = (global::スキルの処理)reader.SetPrivateField("_イベント一覧", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_特殊イベント一覧":
						instance = (global::スキルの処理)reader.SetPrivateField("_特殊イベント一覧", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_設置場所1列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_設置場所1列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_設置場所2列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_設置場所2列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_設置場所3列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_設置場所3列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_設置場所4列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_設置場所4列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_設置場所5列目":
						instance = (global::スキルの処理)reader.SetPrivateField("_設置場所5列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_ゲーム画面":
						instance = (global::スキルの処理)reader.SetPrivateField("_ゲーム画面", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_ゲームマネジャー":
						// _ゲームマネジャー is read as a GameObject in this type, while the スキルの拡大 and
						// ボススキルの処理 types read a field of the same name as a ゲームマネジャー component.
						instance = (global::スキルの処理)reader.SetPrivateField("_ゲームマネジャー", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					case "_ボススキル":
						instance = (global::スキルの処理)reader.SetPrivateField("_ボススキル", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_スキル効果テキスト":
						instance = (global::スキルの処理)reader.SetPrivateField("_スキル効果テキスト", reader.Read<UnityEngine.UI.Text>(), instance);
						break;
					case "_元のチャージポイント":
						instance = (global::スキルの処理)reader.SetPrivateField("_元のチャージポイント", reader.Read<System.Int32>(), instance);
						break;
					case "_エフェクトの処理":
						// エフェクトの処理 is a component type, so the reader returns the component and
						// not its GameObject.
						instance = (global::スキルの処理)reader.SetPrivateField("_エフェクトの処理", reader.Read<エフェクトの処理>(), instance);
						break;
					case "_このターンの対象列":
						// Public members are assigned directly with their ES3Type, with no cast or
						// reassignment of instance.
						instance._このターンの対象列 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_チャージポイントテキスト":
						// Read through ES3Type_Text to match WritePropertyByRef, which stored a
						// reference rather than the Text's contents.
						instance._チャージポイントテキスト = reader.Read<UnityEngine.UI.Text>(ES3Type_Text.Instance);
						break;
					case "_1列目果物判定":
						// The five fruit flags load as plain bools; a flag with no entry in the
						// save keeps its current value.
						instance = (global::スキルの処理)reader.SetPrivateField("_1列目果物判定", reader.Read<System.Boolean>(), instance);
						break;
					case "_2列目果物判定":
						instance = (global::スキルの処理)reader.SetPrivateField("_2列目果物判定", reader.Read<System.Boolean>(), instance);
						break;
					case "_3列目果物判定":
						instance = (global::スキルの処理)reader.SetPrivateField("_3列目果物判定", reader.Read<System.Boolean>(), instance);
						break;
					case "_4列目果物判定":
						instance = (global::スキルの処理)reader.SetPrivateField("_4列目果物判定", reader.Read<System.Boolean>(), instance);
						break;
					case "_5列目果物判定":
						instance = (global::スキルの処理)reader.SetPrivateField("_5列目果物判定", reader.Read<System.Boolean>(), instance);
						break;
					case "_チャージポイント":
						instance = (global::スキルの処理)reader.SetPrivateField("_チャージポイント", reader.Read<System.Int32>(), instance);
						break;
					case "_このスキルの追加パワー":
						instance._このスキルの追加パワー = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_このスキルの追加ダメージ":
						instance._このスキルの追加ダメージ = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_このスキル発動中":
						instance._このスキル発動中 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_具体的な数値のある強化スキル":
						instance._具体的な数値のある強化スキル = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					// Skip consumes the value of a name this switch does not know, so the loop can
					// move on to the next name, and saves that hold members not in the list still
					// load.
					default:
						reader.Skip();
						break;
				}
			}
		}
	}

	/// <summary>
	/// Array form of the type, used for スキルの処理[] values.
	/// </summary>
	public class ES3UserType_スキルの処理Array : ES3ArrayType
	{
		public static ES3Type Instance;

		/// <summary>
		/// Takes its element type from ES3UserType_スキルの処理.Instance at the moment this runs, so the
		/// component type must be constructed first.
		/// </summary>
		public ES3UserType_スキルの処理Array() : base(typeof(global::スキルの処理[]), ES3UserType_スキルの処理.Instance)
		{
			Instance = this;
		}
	}
}
