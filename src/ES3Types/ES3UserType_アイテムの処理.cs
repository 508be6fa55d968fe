/*
 * Saves and restores an アイテムの処理 component through ES3. WriteComponent stores twenty Transform
 * references held in private fields and twenty-six int values taken from static members of
 * アイテムの処理, each under the key listed in the ES3Properties attribute. ReadComponent walks the keys
 * found in the save and routes each one. Transform keys go back into the private fields of the
 * given instance, int keys are assigned to the static members, and any other key is skipped.
 * Because the ints are static, loading one component changes the values every アイテムの処理 sees.
 */
using System;
using ES3Internal;
using UnityEngine;

namespace ES3Types
{
	/// <summary>
	/// The key list here must match the strings used in WriteComponent and in the ReadComponent
	/// switch. If a key is renamed in one place only, its saved value falls to the default branch
	/// on load and the field keeps its current value.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute(new string[] { "_敵1列目", "_敵2列目", "_敵3列目", "_敵4列目", "_敵5列目", "_控え1列目", "_控え2列目", "_控え3列目", "_控え4列目", "_控え5列目", "_味方1列目", "_味方2列目", "_味方3列目", "_味方4列目", "_味方5列目", "_カード一覧", "_特殊カード一覧", "_スキル一覧", "_スキル情報", "_スキル情報一覧", "_スケスケメガネ", "_コールドストーン", "_奥義の扇", "_安全装置", "_勇気のジェム", "_命のジェム", "_守りのジェム", "_集中のジェム", "_決意のジェム", "_計画書", "_ブラジャー", "_ホットストーン", "_やまびこの剣", "_やまびこの杖", "_魅惑の香水", "_奥義のほうき", "_会員証", "_魔除けのジェム", "_煙玉", "_爆竹", "_滅却のジェム", "_ショーケース", "_炎の槍", "_タロットカード", "_封印のジェム", "_ミサンガ" })]
	public class ES3UserType_アイテムの処理 : ES3ComponentType
	{
		// Shared handle to the single registered serializer, set by the constructor and read by
		// the array type below.
		public static ES3Type Instance;
	
		// Binds this serializer to アイテムの処理 and publishes it through Instance. Until this
		// constructor has run, Instance is null.
		public ES3UserType_アイテムの処理() : base(typeof(アイテムの処理))
		{ 
			Instance = this;
			priority = 1;
		}
	
		// The writes fall into two groups. The twenty Transform fields of this instance go through
		// WritePrivateFieldByRef, so they are stored as references. The twenty-six ints are
		// written as plain values.
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (アイテムの処理)obj;
			// The five 敵, five 控え and five 味方 slots, followed by the five list and skill-info
			// fields, are all Transforms. Each is written under its own field name.
			writer.WritePrivateFieldByRef("_敵1列目", instance);
			writer.WritePrivateFieldByRef("_敵2列目", instance);
			writer.WritePrivateFieldByRef("_敵3列目", instance);
			writer.WritePrivateFieldByRef("_敵4列目", instance);
			writer.WritePrivateFieldByRef("_敵5列目", instance);
			writer.WritePrivateFieldByRef("_控え1列目", instance);
			writer.WritePrivateFieldByRef("_控え2列目", instance);
			writer.WritePrivateFieldByRef("_控え3列目", instance);
			writer.WritePrivateFieldByRef("_控え4列目", instance);
			writer.WritePrivateFieldByRef("_控え5列目", instance);
			writer.WritePrivateFieldByRef("_味方1列目", instance);
			writer.WritePrivateFieldByRef("_味方2列目", instance);
			writer.WritePrivateFieldByRef("_味方3列目", instance);
			writer.WritePrivateFieldByRef("_味方4列目", instance);
			writer.WritePrivateFieldByRef("_味方5列目", instance);
			writer.WritePrivateFieldByRef("_カード一覧", instance);
			writer.WritePrivateFieldByRef("_特殊カード一覧", instance);
			writer.WritePrivateFieldByRef("_スキル一覧", instance);
			writer.WritePrivateFieldByRef("_スキル情報", instance);
			writer.WritePrivateFieldByRef("_スキル情報一覧", instance);
			// These values come from the type, not from instance. Every saved component therefore
			// records the same numbers. ES3Type_int.Instance is passed so that each value is
			// written as an int.
			writer.WriteProperty("_スケスケメガネ", アイテムの処理._スケスケメガネ, ES3Type_int.Instance);
			writer.WriteProperty("_コールドストーン", アイテムの処理._コールドストーン, ES3Type_int.Instance);
			writer.WriteProperty("_奥義の扇", アイテムの処理._奥義の扇, ES3Type_int.Instance);
			writer.WriteProperty("_安全装置", アイテムの処理._安全装置, ES3Type_int.Instance);
			writer.WriteProperty("_勇気のジェム", アイテムの処理._勇気のジェム, ES3Type_int.Instance);
			writer.WriteProperty("_命のジェム", アイテムの処理._命のジェム, ES3Type_int.Instance);
			writer.WriteProperty("_守りのジェム", アイテムの処理._守りのジェム, ES3Type_int.Instance);
			writer.WriteProperty("_集中のジェム", アイテムの処理._集中のジェム, ES3Type_int.Instance);
			writer.WriteProperty("_決意のジェム", アイテムの処理._決意のジェム, ES3Type_int.Instance);
			writer.WriteProperty("_計画書", アイテムの処理._計画書, ES3Type_int.Instance);
			writer.WriteProperty("_ブラジャー", アイテムの処理._ブラジャー, ES3Type_int.Instance);
			writer.WriteProperty("_ホットストーン", アイテムの処理._ホットストーン, ES3Type_int.Instance);
			writer.WriteProperty("_やまびこの剣", アイテムの処理._やまびこの剣, ES3Type_int.Instance);
			writer.WriteProperty("_やまびこの杖", アイテムの処理._やまびこの杖, ES3Type_int.Instance);
			writer.WriteProperty("_魅惑の香水", アイテムの処理._魅惑の香水, ES3Type_int.Instance);
			writer.WriteProperty("_奥義のほうき", アイテムの処理._奥義のほうき, ES3Type_int.Instance);
			writer.WriteProperty("_会員証", アイテムの処理._会員証, ES3Type_int.Instance);
			writer.WriteProperty("_魔除けのジェム", アイテムの処理._魔除けのジェム, ES3Type_int.Instance);
			writer.WriteProperty("_煙玉", アイテムの処理._煙玉, ES3Type_int.Instance);
			writer.WriteProperty("_爆竹", アイテムの処理._爆竹, ES3Type_int.Instance);
			writer.WriteProperty("_滅却のジェム", アイテムの処理._滅却のジェム, ES3Type_int.Instance);
			writer.WriteProperty("_ショーケース", アイテムの処理._ショーケース, ES3Type_int.Instance);
			writer.WriteProperty("_炎の槍", アイテムの処理._炎の槍, ES3Type_int.Instance);
			writer.WriteProperty("_タロットカード", アイテムの処理._タロットカード, ES3Type_int.Instance);
			writer.WriteProperty("_封印のジェム", アイテムの処理._封印のジェム, ES3Type_int.Instance);
			writer.WriteProperty("_ミサンガ", アイテムの処理._ミサンガ, ES3Type_int.Instance);
		}

		// Fields whose keys are missing from the save keep the values they already hold, so a save
		// made before a key existed still loads. Keys may appear in any order, because each one is
		// dispatched by name.
		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (アイテムの処理)obj;
			// Each iteration has to consume exactly one value, either through a Read call or
			// through Skip, so that the reader stays positioned at the next key.
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					case "_敵1列目":
						// SetPrivateField returns the object it set the field on. That result is
						// stored back in instance, so the later cases work on the returned object.
						instance = (アイテムの処理)reader.SetPrivateField("_敵1列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵2列目":
						instance = (アイテムの処理)reader.SetPrivateField("_敵2列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵3列目":
						instance = (アイテムの処理)reader.SetPrivateField("_敵3列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵4列目":
						instance = (アイテムの処理)reader.SetPrivateField("_敵4列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵5列目":
						instance = (アイテムの処理)reader.SetPrivateField("_敵5列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え1列目":
						instance = (アイテムの処理)reader.SetPrivateField("_控え1列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え2列目":
						instance = (アイテムの処理)reader.SetPrivateField("_控え2列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え3列目":
						instance = (アイテムの処理)reader.SetPrivateField("_控え3列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え4列目":
						instance = (アイテムの処理)reader.SetPrivateField("_控え4列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え5列目":
						instance = (アイテムの処理)reader.SetPrivateField("_控え5列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_味方1列目":
						instance = (アイテムの処理)reader.SetPrivateField("_味方1列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_味方2列目":
						instance = (アイテムの処理)reader.SetPrivateField("_味方2列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_味方3列目":
						instance = (アイテムの処理)reader.SetPrivateField("_味方3列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_味方4列目":
						instance = (アイテムの処理)reader.SetPrivateField("_味方4列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_味方5列目":
						instance = (アイテムの処理)reader.SetPrivateField("_味方5列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_カード一覧":
						instance = (アイテムの処理)reader.SetPrivateField("_カード一覧", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_特殊カード一覧":
						instance = (アイテムの処理)reader.SetPrivateField("_特殊カード一覧", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_スキル一覧":
						instance = (アイテムの処理)reader.SetPrivateField("_スキル一覧", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_スキル情報":
						instance = (アイテムの処理)reader.SetPrivateField("_スキル情報", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_スキル情報一覧":
						instance = (アイテムの処理)reader.SetPrivateField("_スキル情報一覧", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_スケスケメガネ":
						// This assignment goes to the static member, not to instance. For example,
						// if a save holds 3 under _煙玉, then after loading, アイテムの処理._煙玉 is 3 for
						// every component. The same applies to every int case below.
						アイテムの処理._スケスケメガネ = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_コールドストーン":
						アイテムの処理._コールドストーン = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_奥義の扇":
						アイテムの処理._奥義の扇 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_安全装置":
						アイテムの処理._安全装置 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_勇気のジェム":
						アイテムの処理._勇気のジェム = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_命のジェム":
						アイテムの処理._命のジェム = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_守りのジェム":
						アイテムの処理._守りのジェム = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_集中のジェム":
						アイテムの処理._集中のジェム = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_決意のジェム":
						アイテムの処理._決意のジェム = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_計画書":
						アイテムの処理._計画書 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ブラジャー":
						アイテムの処理._ブラジャー = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ホットストーン":
						アイテムの処理._ホットストーン = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_やまびこの剣":
						アイテムの処理._やまびこの剣 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_やまびこの杖":
						アイテムの処理._やまびこの杖 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_魅惑の香水":
						アイテムの処理._魅惑の香水 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_奥義のほうき":
						アイテムの処理._奥義のほうき = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_会員証":
						アイテムの処理._会員証 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_魔除けのジェム":
						アイテムの処理._魔除けのジェム = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_煙玉":
						アイテムの処理._煙玉 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_爆竹":
						アイテムの処理._爆竹 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_滅却のジェム":
						アイテムの処理._滅却のジェム = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ショーケース":
						アイテムの処理._ショーケース = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_炎の槍":
						アイテムの処理._炎の槍 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_タロットカード":
						アイテムの処理._タロットカード = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_封印のジェム":
						アイテムの処理._封印のジェム = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ミサンガ":
						アイテムの処理._ミサンガ = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					default:
						// Unrecognised keys are consumed without being stored, which keeps the
						// rest of the save readable.
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_アイテムの処理Array : ES3ArrayType
	{
		public static ES3Type Instance;

		/// <summary>
		/// ES3UserType_アイテムの処理 must be constructed first. Otherwise Instance is still null when it
		/// is passed here as the element serializer.
		/// </summary>
		public ES3UserType_アイテムの処理Array() : base(typeof(アイテムの処理[]), ES3UserType_アイテムの処理.Instance)
		{
			Instance = this;
		}
	}
}
