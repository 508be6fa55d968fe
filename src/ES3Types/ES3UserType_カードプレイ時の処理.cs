/*
 * Saves and loads a カードプレイ時の処理 component with Easy Save: an int and a bool by value, and a Text
 * field and a GameObject by reference. On load it reads them back key by key and skips unknown
 * keys. The array type at the end depends on this type's Instance being set first.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace ES3Types
{
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute(new string[] {"_味方のパワー", "_味方のパワーテキスト", "_最後にプレイしたカード", "_ターン開始時ダウン"})]
	public class ES3UserType_カードプレイ時の処理 : ES3ComponentType
	{
		public static ES3Type Instance;

		public ES3UserType_カードプレイ時の処理() : base(typeof(カードプレイ時の処理))
		{
			Instance = this;
			priority = 1;
		}


		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (カードプレイ時の処理)obj;
			writer.WriteProperty("_味方のパワー", instance._味方のパワー, ES3Type_int.Instance);
			// _味方のパワーテキスト is private, so it is written and later set by field name; the other
			// three are accessed directly on the instance.
			writer.WritePrivateFieldByRef("_味方のパワーテキスト", instance);
			writer.WritePropertyByRef("_最後にプレイしたカード", instance._最後にプレイしたカード);
			writer.WriteProperty("_ターン開始時ダウン", instance._ターン開始時ダウン, ES3Type_bool.Instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (カードプレイ時の処理)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					case "_味方のパワー":
						instance._味方のパワー = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_味方のパワーテキスト":
					instance = (カードプレイ時の処理)reader.SetPrivateField("_味方のパワーテキスト", reader.Read<UnityEngine.UI.Text>(), instance);
					break;
					case "_最後にプレイしたカード":
						instance._最後にプレイしたカード = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					case "_ターン開始時ダウン":
						instance._ターン開始時ダウン = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}

	public class ES3UserType_カードプレイ時の処理Array : ES3ArrayType
	{
		public static ES3Type Instance;

		/// <summary>
		/// If the element type's constructor has not yet run, the Instance passed here is still
		/// null.
		/// </summary>
		public ES3UserType_カードプレイ時の処理Array() : base(typeof(カードプレイ時の処理[]), ES3UserType_カードプレイ時の処理.Instance)
		{
			Instance = this;
		}
	}
}
