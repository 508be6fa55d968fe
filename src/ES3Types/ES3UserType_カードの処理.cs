/*
 * Saves and loads a カードの処理 component with Easy Save by writing its private _パワー value and a
 * reference to its _パワーテキスト, then reading them back by key name. The array type below passes this
 * type's Instance, so this constructor must run first.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace ES3Types
{
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute(new string[] {"_パワー", "_パワーテキスト"})]
	public class ES3UserType_カードの処理 : ES3ComponentType
	{
		public static ES3Type Instance;

		public ES3UserType_カードの処理() : base(typeof(カードの処理))
		{
			Instance = this;
			priority = 1;
		}


		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (カードの処理)obj;
			writer.WritePrivateField("_パワー", instance);
			writer.WritePrivateFieldByRef("_パワーテキスト", instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (カードの処理)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "_パワー":
					// SetPrivateField sets the named private field and returns the object, so the
					// result is cast and stored back in instance.
					instance = (カードの処理)reader.SetPrivateField("_パワー", reader.Read<System.Int32>(), instance);
					break;
					case "_パワーテキスト":
					instance = (カードの処理)reader.SetPrivateField("_パワーテキスト", reader.Read<UnityEngine.UI.Text>(), instance);
					break;
					default:
						// Keys not listed here are skipped so the reader moves past their data.
						reader.Skip();
						break;
				}
			}
		}
	}

	public class ES3UserType_カードの処理Array : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_カードの処理Array() : base(typeof(カードの処理[]), ES3UserType_カードの処理.Instance)
		{
			Instance = this;
		}
	}
}
