/*
 * Saves and restores 29 static values of メニューマネジャー through Easy Save 3: two strings, six ints and
 * twenty-one bools. WriteComponent writes each value with an explicit ES3Type serializer.
 * ReadComponent matches each saved name to a case label and assigns the value straight to the
 * static member. Because the values are static, loading any メニューマネジャー component changes them for
 * the whole class. The WriteProperty keys and the case labels have to stay in step: a key that is
 * written but has no case is skipped on load, and a case with no write never fires.
 */
using UnityEngine;
using System;
using ES3Types;
using ES3Internal;

namespace ES3Types
{
	/// <summary>
	/// The attribute lists the same 29 names, in the same order, as the WriteProperty calls below.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute(new string[]{"_現在の言語", "_プレイモード", "_使用リーダー", "_進行度", "_ロード可能回数", "_ノーマルモードクリア数", "_トゥルーモードクリア数", "_ハードモードクリア数", "_アリゲイツ解禁", "_アリゲイツ解禁パネル表示済み", "_マスターQ解禁", "_マスターQ解禁パネル表示済み", "_トゥルーモード解禁", "_トゥルーモード解禁パネル表示済み", "_ハードモード解禁", "_ハードモード解禁パネル表示済み", "_ジャスティンでクリア済み", "_チェンチーラでクリア済み", "_ウォルターでクリア済み", "_アリゲイツでクリア済み", "_ジャスティンでハードモードクリア済み", "_チェンチーラでハードモードクリア済み", "_ウォルターでハードモードクリア済み", "_アリゲイツでハードモードクリア済み", "_マスターQでハードモードクリア済み", "_完全クリア", "_祝辞パネル表示済み", "_最終ターンパネル表示済み", "_カードのレベルアップ解除解禁パネル表示済み"})]
	public class ES3UserType_メニューマネジャー : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_メニューマネジャー() : base(typeof(メニューマネジャー)){ Instance = this; priority = 1;}

		
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (メニューマネジャー)obj;
			
			// The value comes from the static member メニューマネジャー._現在の言語 and not from the obj
			// argument, so every component of this type writes identical data.
			writer.WriteProperty("_現在の言語", メニューマネジャー._現在の言語, ES3Type_string.Instance);
			writer.WriteProperty("_プレイモード", メニューマネジャー._プレイモード, ES3Type_string.Instance);
			// Passing ES3Type_int.Instance ties this key to the int serializer. The matching case
			// reads it back with the same type, so both places must change together if the
			// member's type changes.
			writer.WriteProperty("_使用リーダー", メニューマネジャー._使用リーダー, ES3Type_int.Instance);
			writer.WriteProperty("_進行度", メニューマネジャー._進行度, ES3Type_int.Instance);
			writer.WriteProperty("_ロード可能回数", メニューマネジャー._ロード可能回数, ES3Type_int.Instance);
			writer.WriteProperty("_ノーマルモードクリア数", メニューマネジャー._ノーマルモードクリア数, ES3Type_int.Instance);
			writer.WriteProperty("_トゥルーモードクリア数", メニューマネジャー._トゥルーモードクリア数, ES3Type_int.Instance);
			writer.WriteProperty("_ハードモードクリア数", メニューマネジャー._ハードモードクリア数, ES3Type_int.Instance);
			// This value and the twenty after it are all bools, each written with ES3Type_bool.
			writer.WriteProperty("_アリゲイツ解禁", メニューマネジャー._アリゲイツ解禁, ES3Type_bool.Instance);
			writer.WriteProperty("_アリゲイツ解禁パネル表示済み", メニューマネジャー._アリゲイツ解禁パネル表示済み, ES3Type_bool.Instance);
			writer.WriteProperty("_マスターQ解禁", メニューマネジャー._マスターQ解禁, ES3Type_bool.Instance);
			writer.WriteProperty("_マスターQ解禁パネル表示済み", メニューマネジャー._マスターQ解禁パネル表示済み, ES3Type_bool.Instance);
			writer.WriteProperty("_トゥルーモード解禁", メニューマネジャー._トゥルーモード解禁, ES3Type_bool.Instance);
			writer.WriteProperty("_トゥルーモード解禁パネル表示済み", メニューマネジャー._トゥルーモード解禁パネル表示済み, ES3Type_bool.Instance);
			writer.WriteProperty("_ハードモード解禁", メニューマネジャー._ハードモード解禁, ES3Type_bool.Instance);
			writer.WriteProperty("_ハードモード解禁パネル表示済み", メニューマネジャー._ハードモード解禁パネル表示済み, ES3Type_bool.Instance);
			writer.WriteProperty("_ジャスティンでクリア済み", メニューマネジャー._ジャスティンでクリア済み, ES3Type_bool.Instance);
			writer.WriteProperty("_チェンチーラでクリア済み", メニューマネジャー._チェンチーラでクリア済み, ES3Type_bool.Instance);
			writer.WriteProperty("_ウォルターでクリア済み", メニューマネジャー._ウォルターでクリア済み, ES3Type_bool.Instance);
			writer.WriteProperty("_アリゲイツでクリア済み", メニューマネジャー._アリゲイツでクリア済み, ES3Type_bool.Instance);
			writer.WriteProperty("_ジャスティンでハードモードクリア済み", メニューマネジャー._ジャスティンでハードモードクリア済み, ES3Type_bool.Instance);
			writer.WriteProperty("_チェンチーラでハードモードクリア済み", メニューマネジャー._チェンチーラでハードモードクリア済み, ES3Type_bool.Instance);
			writer.WriteProperty("_ウォルターでハードモードクリア済み", メニューマネジャー._ウォルターでハードモードクリア済み, ES3Type_bool.Instance);
			writer.WriteProperty("_アリゲイツでハードモードクリア済み", メニューマネジャー._アリゲイツでハードモードクリア済み, ES3Type_bool.Instance);
			writer.WriteProperty("_マスターQでハードモードクリア済み", メニューマネジャー._マスターQでハードモードクリア済み, ES3Type_bool.Instance);
			writer.WriteProperty("_完全クリア", メニューマネジャー._完全クリア, ES3Type_bool.Instance);
			writer.WriteProperty("_祝辞パネル表示済み", メニューマネジャー._祝辞パネル表示済み, ES3Type_bool.Instance);
			writer.WriteProperty("_最終ターンパネル表示済み", メニューマネジャー._最終ターンパネル表示済み, ES3Type_bool.Instance);
			writer.WriteProperty("_カードのレベルアップ解除解禁パネル表示済み", メニューマネジャー._カードのレベルアップ解除解禁パネル表示済み, ES3Type_bool.Instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (メニューマネジャー)obj;
			// reader.Properties yields only the names present in the saved data. A static member
			// whose key is absent keeps its current value, which is what happens when the data
			// lacks a key.
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "_現在の言語":
						// Assignment goes straight to the static member, so the loaded value is
						// visible at once to any code that reads メニューマネジャー._現在の言語.
						メニューマネジャー._現在の言語 = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "_プレイモード":
						メニューマネジャー._プレイモード = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "_使用リーダー":
						// The six int values, from _使用リーダー to _ハードモードクリア数, are read with
						// ES3Type_int to match how they were written.
						メニューマネジャー._使用リーダー = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_進行度":
						メニューマネジャー._進行度 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ロード可能回数":
						メニューマネジャー._ロード可能回数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ノーマルモードクリア数":
						メニューマネジャー._ノーマルモードクリア数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_トゥルーモードクリア数":
						メニューマネジャー._トゥルーモードクリア数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ハードモードクリア数":
						メニューマネジャー._ハードモードクリア数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					// From here on, every case reads a bool with ES3Type_bool, one case for each
					// bool key written above.
					case "_アリゲイツ解禁":
						メニューマネジャー._アリゲイツ解禁 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_アリゲイツ解禁パネル表示済み":
						メニューマネジャー._アリゲイツ解禁パネル表示済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_マスターQ解禁":
						メニューマネジャー._マスターQ解禁 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_マスターQ解禁パネル表示済み":
						メニューマネジャー._マスターQ解禁パネル表示済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_トゥルーモード解禁":
						メニューマネジャー._トゥルーモード解禁 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_トゥルーモード解禁パネル表示済み":
						メニューマネジャー._トゥルーモード解禁パネル表示済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ハードモード解禁":
						メニューマネジャー._ハードモード解禁 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ハードモード解禁パネル表示済み":
						メニューマネジャー._ハードモード解禁パネル表示済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ジャスティンでクリア済み":
						メニューマネジャー._ジャスティンでクリア済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_チェンチーラでクリア済み":
						メニューマネジャー._チェンチーラでクリア済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ウォルターでクリア済み":
						メニューマネジャー._ウォルターでクリア済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_アリゲイツでクリア済み":
						メニューマネジャー._アリゲイツでクリア済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ジャスティンでハードモードクリア済み":
						メニューマネジャー._ジャスティンでハードモードクリア済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_チェンチーラでハードモードクリア済み":
						メニューマネジャー._チェンチーラでハードモードクリア済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ウォルターでハードモードクリア済み":
						メニューマネジャー._ウォルターでハードモードクリア済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_アリゲイツでハードモードクリア済み":
						メニューマネジャー._アリゲイツでハードモードクリア済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_マスターQでハードモードクリア済み":
						メニューマネジャー._マスターQでハードモードクリア済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_完全クリア":
						メニューマネジャー._完全クリア = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_祝辞パネル表示済み":
						メニューマネジャー._祝辞パネル表示済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_最終ターンパネル表示済み":
						メニューマネジャー._最終ターンパネル表示済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_カードのレベルアップ解除解禁パネル表示済み":
						メニューマネジャー._カードのレベルアップ解除解禁パネル表示済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					default:
						// Skip consumes the value of an unrecognised key so that the loop can move
						// on to the next name.
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_メニューマネジャーArray : ES3ArrayType
	{
		public static ES3Type Instance;

		/// <summary>
		/// ES3UserType_メニューマネジャー.Instance is read at the moment this constructor runs, so it is
		/// null unless the component type's constructor ran first.
		/// </summary>
		public ES3UserType_メニューマネジャーArray() : base(typeof(メニューマネジャー[]), ES3UserType_メニューマネジャー.Instance)
		{
			Instance = this;
		}
	}
}
