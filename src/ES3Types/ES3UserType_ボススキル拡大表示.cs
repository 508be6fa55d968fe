/*
 * Saves and loads three private reference fields of the ボススキル拡大表示 component through Easy Save 3.
 * The component type writes each field by reference and restores it by name on load. The array
 * type wraps the same element handler so that arrays of the component can be saved too.
 */
using UnityEngine;
using ES3Types;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute(new string[]{"_ゲームマネジャー", "_親", "_ボススキルの生成"})]
	public class ES3UserType_ボススキル拡大表示 : ES3ComponentType
	{
		public static ES3Type Instance = null;

		// Storing this object in Instance is what lets ES3UserType_ボススキル拡大表示Array pick it up as
		// its element type, so this constructor has to run first.
		public ES3UserType_ボススキル拡大表示() : base(typeof(ボススキル拡大表示)){ Instance = this; priority = 1;}

		
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (ボススキル拡大表示)obj;
			
			writer.WritePrivateFieldByRef("_ゲームマネジャー", instance);
			writer.WritePrivateFieldByRef("_親", instance);
			writer.WritePrivateFieldByRef("_ボススキルの生成", instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (ボススキル拡大表示)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "_ゲームマネジャー":
						// SetPrivateField hands back the target object, and it is assigned to
						// instance so that later cases apply their fields to that returned object.
						instance = (ボススキル拡大表示)reader.SetPrivateField("_ゲームマネジャー", reader.Read<ゲームマネジャー>(), instance);
						break;
					case "_親":
						instance = (ボススキル拡大表示)reader.SetPrivateField("_親", reader.Read<GameObject>(), instance);
						break;
					case "_ボススキルの生成":
						instance = (ボススキル拡大表示)reader.SetPrivateField("_ボススキルの生成", reader.Read<ボススキルの生成>(), instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_ボススキル拡大表示Array : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_ボススキル拡大表示Array() : base(typeof(ボススキル拡大表示[]), ES3UserType_ボススキル拡大表示.Instance)
		{
			Instance = this;
		}
	}
}
