/*
 * Saves and restores three private references on an アイテム詳細表示 component through ES3. Two of them
 * are GameObjects and one is a ゲームマネジャー. Each is read back by its key, and unknown keys are
 * skipped.
 */
using ES3Internal;
using UnityEngine;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute(new string[] { "_アイテム詳細", "_親", "_ゲームマネジャー" })]
	public class ES3UserType_アイテム詳細表示 : ES3ComponentType
	{
		public static ES3Type Instance;
	
		public ES3UserType_アイテム詳細表示() : base(typeof(アイテム詳細表示))
		{ 
			Instance = this;
			priority = 1;
		}
	
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (アイテム詳細表示)obj;
			writer.WritePrivateFieldByRef("_アイテム詳細", instance);
			writer.WritePrivateFieldByRef("_親", instance);
			writer.WritePrivateFieldByRef("_ゲームマネジャー", instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (アイテム詳細表示)obj;
			// Keys found in the save are matched by name. Any field whose key is missing keeps its
			// current value.
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					case "_アイテム詳細":
						instance = (アイテム詳細表示)reader.SetPrivateField("_アイテム詳細", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					case "_親":
						instance = (アイテム詳細表示)reader.SetPrivateField("_親", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					case "_ゲームマネジャー":
						// This one field is read as a ゲームマネジャー component rather than as a
						// GameObject, so the stored reference must point to an object of that
						// type.
						instance = (アイテム詳細表示)reader.SetPrivateField("_ゲームマネジャー", reader.Read<ゲームマネジャー>(), instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_アイテム詳細表示Array : ES3ArrayType
	{
		public static ES3Type Instance;

		/// <summary>
		/// The element serializer's static Instance has to be set already, or this array type
		/// receives null.
		/// </summary>
		public ES3UserType_アイテム詳細表示Array() : base(typeof(アイテム詳細表示[]), ES3UserType_アイテム詳細表示.Instance)
		{
			Instance = this;
		}
	}
}
