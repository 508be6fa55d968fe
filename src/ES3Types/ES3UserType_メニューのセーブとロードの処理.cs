/*
 * Persists the four private reference fields of メニューのセーブとロードの処理 with Easy Save 3. They are written
 * in a fixed order but restored by matching names, so the load loop accepts them in any order.
 */
using UnityEngine;
using ES3Types;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute(new string[]{"_メニューマネジャー", "_カードのグレード", "_カードのレベルアップ", "_音量調整"})]
	public class ES3UserType_メニューのセーブとロードの処理 : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_メニューのセーブとロードの処理() : base(typeof(メニューのセーブとロードの処理)){ Instance = this; priority = 1;}

		
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (メニューのセーブとロードの処理)obj;
			
			writer.WritePrivateFieldByRef("_メニューマネジャー", instance);
			writer.WritePrivateFieldByRef("_カードのグレード", instance);
			writer.WritePrivateFieldByRef("_カードのレベルアップ", instance);
			writer.WritePrivateFieldByRef("_音量調整", instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (メニューのセーブとロードの処理)obj;
			// Only the names stored in the save are visited, so a field whose key is missing keeps
			// the value it had before loading.
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "_メニューマネジャー":
						instance = (メニューのセーブとロードの処理)reader.SetPrivateField("_メニューマネジャー", reader.Read<メニューマネジャー>(), instance);
						break;
					case "_カードのグレード":
						instance = (メニューのセーブとロードの処理)reader.SetPrivateField("_カードのグレード", reader.Read<カードのグレード>(), instance);
						break;
					case "_カードのレベルアップ":
						instance = (メニューのセーブとロードの処理)reader.SetPrivateField("_カードのレベルアップ", reader.Read<カードのレベルアップ>(), instance);
						break;
					case "_音量調整":
						instance = (メニューのセーブとロードの処理)reader.SetPrivateField("_音量調整", reader.Read<音量調整>(), instance);
						break;
					// Unlisted names are skipped so that the reader moves past their values to the
					// next property.
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_メニューのセーブとロードの処理Array : ES3ArrayType
	{
		public static ES3Type Instance;

		/// <summary>
		/// ES3UserType_メニューのセーブとロードの処理.Instance is read when this constructor runs, so it is null
		/// unless the component type was constructed first.
		/// </summary>
		public ES3UserType_メニューのセーブとロードの処理Array() : base(typeof(メニューのセーブとロードの処理[]), ES3UserType_メニューのセーブとロードの処理.Instance)
		{
			Instance = this;
		}
	}
}
