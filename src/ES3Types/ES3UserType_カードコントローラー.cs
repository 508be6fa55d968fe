/*
 * Saves and loads a カードコントローラー component with Easy Save, recording scene objects and UI images as
 * references, five strings and an int held in static members of the class, and its enabled flag.
 * WriteComponent and ReadComponent use the same key names as the property list on the class.
 * Reading dispatches on each stored key, so keys absent from the data leave the current value
 * unchanged. The array type at the end passes this type's Instance, so this constructor must run
 * before it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace ES3Types
{
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute(new string[] {"_ゲームマネジャー", "_親", "_用語説明左", "_用語説明右", "_果物", "_果物0", "_果物1", "_果物2", "_果物3", "_果物4", "_プレイする果物の名前0", "_プレイする果物の名前1", "_プレイする果物の名前2", "_プレイする果物の名前3", "_プレイする果物の名前4", "_プレイするカードの列番号", "enabled"})]
	public class ES3UserType_カードコントローラー : ES3ComponentType
	{
		public static ES3Type Instance;

		public ES3UserType_カードコントローラー() : base(typeof(カードコントローラー))
		{
			Instance = this;
			priority = 1;
		}


		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (カードコントローラー)obj;
			// Private fields are written by name through WritePrivateFieldByRef, while public ones
			// such as _親 are read from the instance and passed to WritePropertyByRef; both store a
			// reference, not the object's contents.
			writer.WritePrivateFieldByRef("_ゲームマネジャー", instance);
			writer.WritePropertyByRef("_親", instance._親);
			writer.WritePrivateFieldByRef("_用語説明左", instance);
			writer.WritePrivateFieldByRef("_用語説明右", instance);
			writer.WritePrivateFieldByRef("_果物", instance);
			writer.WritePropertyByRef("_果物0", instance._果物0);
			writer.WritePropertyByRef("_果物1", instance._果物1);
			writer.WritePropertyByRef("_果物2", instance._果物2);
			writer.WritePropertyByRef("_果物3", instance._果物3);
			writer.WritePropertyByRef("_果物4", instance._果物4);
			// These values are static on カードコントローラー, so every saved controller writes the same
			// shared values.
			writer.WriteProperty("_プレイする果物の名前0", カードコントローラー._プレイする果物の名前0, ES3Type_string.Instance);
			writer.WriteProperty("_プレイする果物の名前1", カードコントローラー._プレイする果物の名前1, ES3Type_string.Instance);
			writer.WriteProperty("_プレイする果物の名前2", カードコントローラー._プレイする果物の名前2, ES3Type_string.Instance);
			writer.WriteProperty("_プレイする果物の名前3", カードコントローラー._プレイする果物の名前3, ES3Type_string.Instance);
			writer.WriteProperty("_プレイする果物の名前4", カードコントローラー._プレイする果物の名前4, ES3Type_string.Instance);
			writer.WriteProperty("_プレイするカードの列番号", カードコントローラー._プレイするカードの列番号, ES3Type_int.Instance);
			// The enabled state is saved too, so a controller saved as disabled loads disabled.
			writer.WriteProperty("enabled", instance.enabled, ES3Type_bool.Instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (カードコントローラー)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					case "_ゲームマネジャー":
					// Private fields are set through SetPrivateField, whose returned object is
					// cast back into instance before the next key.
					instance = (カードコントローラー)reader.SetPrivateField("_ゲームマネジャー", reader.Read<UnityEngine.GameObject>(), instance);
					break;
					case "_親":
						instance._親 = reader.Read<UnityEngine.Transform>(ES3Type_Transform.Instance);
						break;
					case "_用語説明左":
					instance = (カードコントローラー)reader.SetPrivateField("_用語説明左", reader.Read<UnityEngine.GameObject>(), instance);
					break;
					case "_用語説明右":
					instance = (カードコントローラー)reader.SetPrivateField("_用語説明右", reader.Read<UnityEngine.GameObject>(), instance);
					break;
					case "_果物":
					instance = (カードコントローラー)reader.SetPrivateField("_果物", reader.Read<UnityEngine.Transform>(), instance);
					break;
					case "_果物0":
						instance._果物0 = reader.Read<UnityEngine.UI.Image>(ES3Type_Image.Instance);
						break;
					case "_果物1":
						instance._果物1 = reader.Read<UnityEngine.UI.Image>(ES3Type_Image.Instance);
						break;
					case "_果物2":
						instance._果物2 = reader.Read<UnityEngine.UI.Image>(ES3Type_Image.Instance);
						break;
					case "_果物3":
						instance._果物3 = reader.Read<UnityEngine.UI.Image>(ES3Type_Image.Instance);
						break;
					case "_果物4":
						instance._果物4 = reader.Read<UnityEngine.UI.Image>(ES3Type_Image.Instance);
						break;
					case "_プレイする果物の名前0":
						// Assigning to the static field changes the value for all instances; with
						// several saved controllers, the last one read wins.
						カードコントローラー._プレイする果物の名前0 = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "_プレイする果物の名前1":
						カードコントローラー._プレイする果物の名前1 = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "_プレイする果物の名前2":
						カードコントローラー._プレイする果物の名前2 = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "_プレイする果物の名前3":
						カードコントローラー._プレイする果物の名前3 = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "_プレイする果物の名前4":
						カードコントローラー._プレイする果物の名前4 = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "_プレイするカードの列番号":
						カードコントローラー._プレイするカードの列番号 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "enabled":
						instance.enabled = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					default:
						// Unknown keys are skipped so reading stays aligned with the next stored
						// property.
						reader.Skip();
						break;
				}
			}
		}
	}

	public class ES3UserType_カードコントローラーArray : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_カードコントローラーArray() : base(typeof(カードコントローラー[]), ES3UserType_カードコントローラー.Instance)
		{
			Instance = this;
		}
	}
}
