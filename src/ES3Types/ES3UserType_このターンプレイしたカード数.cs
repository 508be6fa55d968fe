/*
 * Saves and restores the private Text reference _プレイカード数テキスト of a カードの追加処理 component through ES3
 * by key name, with a companion type for arrays of that component.
 */
using ES3Internal;
using UnityEngine;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute(new string[] { "_プレイカード数テキスト" })]
	public class ES3UserType_このターンプレイしたカード数 : ES3ComponentType
	{
		public static ES3Type Instance;
	
		public ES3UserType_このターンプレイしたカード数() : base(typeof(カードの追加処理))
		{ 
			Instance = this;
			priority = 1;
		}
	
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (カードの追加処理)obj;
			writer.WritePrivateFieldByRef("_プレイカード数テキスト", instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (カードの追加処理)obj;
			// Each stored key is matched by name, so key order in the save does not matter, and
			// unknown keys are skipped.
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					case "_プレイカード数テキスト":
						instance = (カードの追加処理)reader.SetPrivateField("_プレイカード数テキスト", reader.Read<UnityEngine.UI.Text>(), instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_このターンプレイしたカード数Array : ES3ArrayType
	{
		public static ES3Type Instance;

		/// <summary>
		/// The element type's constructor must have run first, because its static Instance is
		/// passed here and would otherwise be null.
		/// </summary>
		public ES3UserType_このターンプレイしたカード数Array() : base(typeof(カードの追加処理[]), ES3UserType_このターンプレイしたカード数.Instance)
		{
			Instance = this;
		}
	}
}
