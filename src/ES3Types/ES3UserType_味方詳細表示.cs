/*
 * Saves and loads the single private field _ゲームマネジャー of 味方詳細表示 through Easy Save 3. The field is
 * written by reference and restored by name, and an array type wraps this element handler.
 */
using UnityEngine;
using ES3Types;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute(new string[]{"_ゲームマネジャー"})]
	public class ES3UserType_味方詳細表示 : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_味方詳細表示() : base(typeof(味方詳細表示)){ Instance = this; priority = 1;}

		
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (味方詳細表示)obj;
			
			writer.WritePrivateFieldByRef("_ゲームマネジャー", instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (味方詳細表示)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "_ゲームマネジャー":
						// The object returned by SetPrivateField is assigned back to instance, so
						// any later case works on the updated object.
						instance = (味方詳細表示)reader.SetPrivateField("_ゲームマネジャー", reader.Read<ゲームマネジャー>(), instance);
						break;
					default:
						// Any other stored name is skipped so that the reader advances past its
						// value.
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_味方詳細表示Array : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_味方詳細表示Array() : base(typeof(味方詳細表示[]), ES3UserType_味方詳細表示.Instance)
		{
			Instance = this;
		}
	}
}
