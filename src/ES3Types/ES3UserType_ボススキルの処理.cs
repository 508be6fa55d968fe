/*
 * Saves and loads a ボススキルの処理 component with Easy Save 3. WriteComponent writes the 38 listed
 * members under their own names, and ReadComponent sets each one it finds in the save, skipping
 * names it does not know. Row and holder Transforms, the game manager and the effect component are
 * stored as references. The two GameObject lists, the row numbers and the four type strings are
 * stored through WritePrivateField. Four bools are static on ボススキルの処理, so they are saved from, and
 * loaded into, the class rather than the instance.
 */
namespace ES3Types {
    using System;
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;
	using UnityEngine.UI;
	using DG.Tweening;

	/// <summary>
	/// Preserve keeps code stripping from removing this type. The 38 names match the write calls
	/// one to one and in the same order.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute(new string[] {"_ボススキル生成場所", "_味方1列目", "_味方2列目", "_味方3列目", "_味方4列目", "_味方5列目", "_控え1列目", "_控え2列目", "_控え3列目", "_控え4列目", "_控え5列目", "_敵1列目", "_敵2列目", "_敵3列目", "_敵4列目", "_敵5列目", "_アイテムスロット", "_アイテム一覧", "_ゲーム画面", "_スキルスロット", "_敵一覧", "_特殊イベント一覧", "_ゲームマネジャー", "_お邪魔ロボリスト", "_呪いアイテムリスト", "_エフェクトの処理", "_ボススキルダメージ", "_ボススキルバフ", "_ランダムな列", "_ランダムな列2", "_メガトンパンチ", "_ウインク", "_封印", "_最後の審判", "_ランダムなタイプ1", "_ランダムなタイプ2", "_ランダムなタイプ3", "_ランダムなタイプ4"})]
	public class ES3UserType_ボススキルの処理 : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_ボススキルの処理() : base(typeof(global::ボススキルの処理))
		{ Instance = this; priority = 1;}

		
		// Object fields go through WritePrivateFieldByRef, which records a reference to the
		// field's Unity object rather than its contents.
		protected override void WriteComponent(object obj, global::ES3Writer writer)
		{
			var instance = (global::ボススキルの処理)obj;
			
			// _ボススキル生成場所 comes first, then the ally, reserve and enemy rows, the reverse of the
			// enemy-first order in スキルの処理's type. The order only changes how the save is laid out,
			// since reading goes by name.
			writer.WritePrivateFieldByRef("_ボススキル生成場所", instance);
			writer.WritePrivateFieldByRef("_味方1列目", instance);
			writer.WritePrivateFieldByRef("_味方2列目", instance);
			writer.WritePrivateFieldByRef("_味方3列目", instance);
			writer.WritePrivateFieldByRef("_味方4列目", instance);
			writer.WritePrivateFieldByRef("_味方5列目", instance);
			writer.WritePrivateFieldByRef("_控え1列目", instance);
			writer.WritePrivateFieldByRef("_控え2列目", instance);
			writer.WritePrivateFieldByRef("_控え3列目", instance);
			writer.WritePrivateFieldByRef("_控え4列目", instance);
			writer.WritePrivateFieldByRef("_控え5列目", instance);
			writer.WritePrivateFieldByRef("_敵1列目", instance);
			writer.WritePrivateFieldByRef("_敵2列目", instance);
			writer.WritePrivateFieldByRef("_敵3列目", instance);
			writer.WritePrivateFieldByRef("_敵4列目", instance);
			writer.WritePrivateFieldByRef("_敵5列目", instance);
			writer.WritePrivateFieldByRef("_アイテムスロット", instance);
			writer.WritePrivateFieldByRef("_アイテム一覧", instance);
			writer.WritePrivateFieldByRef("_ゲーム画面", instance);
			writer.WritePrivateFieldByRef("_スキルスロット", instance);
			writer.WritePrivateFieldByRef("_敵一覧", instance);
			writer.WritePrivateFieldByRef("_特殊イベント一覧", instance);
			writer.WritePrivateFieldByRef("_ゲームマネジャー", instance);
			// The two lists are written with WritePrivateField, not the ByRef form used for the
			// single objects around them, and are read back as List<GameObject>.
			writer.WritePrivateField("_お邪魔ロボリスト", instance);
			writer.WritePrivateField("_呪いアイテムリスト", instance);
			writer.WritePrivateFieldByRef("_エフェクトの処理", instance);
			// Public ints, read and assigned without reflection.
			writer.WriteProperty("_ボススキルダメージ", instance._ボススキルダメージ, ES3Type_int.Instance);
			writer.WriteProperty("_ボススキルバフ", instance._ボススキルバフ, ES3Type_int.Instance);
			// Private ints and, further down, four strings are stored as values.
			writer.WritePrivateField("_ランダムな列", instance);
			writer.WritePrivateField("_ランダムな列2", instance);
			// These four bools are static: the value written is the class-wide one, so every saved
			// ボススキルの処理 writes the same four values.
			writer.WriteProperty("_メガトンパンチ", global::ボススキルの処理._メガトンパンチ, ES3Type_bool.Instance);
			writer.WriteProperty("_ウインク", global::ボススキルの処理._ウインク, ES3Type_bool.Instance);
			writer.WriteProperty("_封印", global::ボススキルの処理._封印, ES3Type_bool.Instance);
			writer.WriteProperty("_最後の審判", global::ボススキルの処理._最後の審判, ES3Type_bool.Instance);
			writer.WritePrivateField("_ランダムなタイプ1", instance);
			writer.WritePrivateField("_ランダムなタイプ2", instance);
			writer.WritePrivateField("_ランダムなタイプ3", instance);
			writer.WritePrivateField("_ランダムなタイプ4", instance);
		}

		// Reads names in saved order; members missing from the save keep their current values.
		protected override void ReadComponent<T>(global::ES3Reader reader, object obj)
		{
			var instance = (global::ボススキルの処理)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "_ボススキル生成場所":
						// Every private case casts the object returned by SetPrivateField back to
						// ボススキルの処理 and stores it in instance.
						instance = (global::ボススキルの処理)reader.SetPrivateField("_ボススキル生成場所", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_味方1列目":
						// Ally rows are read as Transforms here, matching how this type writes
						// them, whereas スキルの処理's type reads its ally rows as GameObjects.
						instance = (global::ボススキルの処理)reader.SetPrivateField("_味方1列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_味方2列目":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_味方2列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_味方3列目":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_味方3列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_味方4列目":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_味方4列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_味方5列目":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_味方5列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え1列目":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_控え1列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え2列目":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_控え2列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え3列目":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_控え3列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え4列目":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_控え4列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え5列目":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_控え5列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵1列目":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_敵1列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵2列目":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_敵2列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵3列目":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_敵3列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵4列目":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_敵4列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵5列目":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_敵5列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_アイテムスロット":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_アイテムスロット", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_アイテム一覧":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_アイテム一覧", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_ゲーム画面":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_ゲーム画面", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_スキルスロット":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_スキルスロット", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵一覧":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_敵一覧", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_特殊イベント一覧":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_特殊イベント一覧", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_ゲームマネジャー":
						// _ゲームマネジャー is read as the ゲームマネジャー component, not as a GameObject.
						instance = (global::ボススキルの処理)reader.SetPrivateField("_ゲームマネジャー", reader.Read<ゲームマネジャー>(), instance);
						break;
					case "_お邪魔ロボリスト":
						// Both lists are read as whole List<GameObject> values and set in one
						// step.
						instance = (global::ボススキルの処理)reader.SetPrivateField("_お邪魔ロボリスト", reader.Read<System.Collections.Generic.List<UnityEngine.GameObject>>(), instance);
						break;
					case "_呪いアイテムリスト":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_呪いアイテムリスト", reader.Read<System.Collections.Generic.List<UnityEngine.GameObject>>(), instance);
						break;
					case "_エフェクトの処理":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_エフェクトの処理", reader.Read<エフェクトの処理>(), instance);
						break;
					case "_ボススキルダメージ":
						// Public ints are assigned straight to the instance with ES3Type_int.
						instance._ボススキルダメージ = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ボススキルバフ":
						instance._ボススキルバフ = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ランダムな列":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_ランダムな列", reader.Read<System.Int32>(), instance);
						break;
					case "_ランダムな列2":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_ランダムな列2", reader.Read<System.Int32>(), instance);
						break;
					case "_メガトンパンチ":
						// Loading assigns the static field, so it changes the value for all
						// instances. When several ボススキルの処理 objects are loaded, the last one read
						// sets it; for example, a save holding true and then false leaves it
						// false.
						global::ボススキルの処理._メガトンパンチ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ウインク":
						global::ボススキルの処理._ウインク = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_封印":
						global::ボススキルの処理._封印 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_最後の審判":
						global::ボススキルの処理._最後の審判 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ランダムなタイプ1":
						// The four type fields are read as strings, and their saved text is
						// restored as is.
						instance = (global::ボススキルの処理)reader.SetPrivateField("_ランダムなタイプ1", reader.Read<System.String>(), instance);
						break;
					case "_ランダムなタイプ2":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_ランダムなタイプ2", reader.Read<System.String>(), instance);
						break;
					case "_ランダムなタイプ3":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_ランダムなタイプ3", reader.Read<System.String>(), instance);
						break;
					case "_ランダムなタイプ4":
						instance = (global::ボススキルの処理)reader.SetPrivateField("_ランダムなタイプ4", reader.Read<System.String>(), instance);
						break;
					default:
						// Unknown names are skipped so the rest of the save can still be read.
						reader.Skip();
						break;
				}
			}
		}
	}

	public class ES3UserType_ボススキルの処理Array : ES3ArrayType
	{
		public static ES3Type Instance;

		/// <summary>
		/// Reads ES3UserType_ボススキルの処理.Instance when constructed, so the component type must exist
		/// first to supply the element type.
		/// </summary>
		public ES3UserType_ボススキルの処理Array() : base(typeof(global::ボススキルの処理[]), ES3UserType_ボススキルの処理.Instance)
		{
			Instance = this;
		}
	}
}
