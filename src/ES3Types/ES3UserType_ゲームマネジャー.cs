/*
 * Saves and loads the state of a ゲームマネジャー component through ES3. WriteComponent emits each value
 * as a named property, and ReadComponent walks the stored property names and assigns each one back
 * through a switch. Only four values (_ボス画像, _ステージ番号, _ターン数, _現在のボス名) are read from and written to
 * the given instance. Every other value is accessed through the ゲームマネジャー class itself, so those
 * are static and a load changes them for the whole type rather than for one object. A companion
 * array type reuses this type's shared Instance as its element serializer.
 */
using UnityEngine;

namespace ES3Types
{
	/// <summary>
	/// Keeps the class from being removed by Unity's managed code stripping in player builds.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute("_ボス画像", "_ステージ番号", "_ターン数", "_現在のボス名", "_所持コイン", "_信用ポイント", "_ライフポイント", "_最初に補充するカード", "_次に補充するカードの追加パワー", "_このターンのボススキル無効", "_次のカード効果2回発動", "_カード効果2回発動成功", "_カード効果2回発動", "_次のスキル2回発動", "_スキル2回発動成功", "_スキル2回発動", "_砲台増設", "_第3の目", "_次のアイテムのターン開始前効果2回発動", "_次のアイテムのターン終了時効果2回発動", "_罠削除無効", "_1列目の罠数", "_2列目の罠数", "_3列目の罠数", "_4列目の罠数", "_5列目の罠数", "_1列目の毒数", "_2列目の毒数", "_3列目の毒数", "_4列目の毒数", "_5列目の毒数", "_追加スキルダメージ", "_追加スキルバフ", "_ターン開始時のコイン", "_コイン割引", "_このターンプレイしたカード数", "_このターン発動したスキル数", "_追加ボルトダメージ", "_ボススキルダメージ軽減数", "_敵の効果ダメージ軽減数", "_ボススキルバフ軽減数", "_敵の効果バフ軽減数", "_失敗した博打スキルの数", "_このターンの追加コイン", "_このターンプレイしたインテリの数", "_このターンプレイしたヘンタイの数", "_このターンプレイしたカリスマの数", "_このターンプレイしたハンシャ以外のカード数", "_このターンプレイしたレジェンドカードの数", "_このターン交代したカードの数", "_組長補充カウント", "_アーニャンプレイ数", "_カードのアップグレード可能数", "_最後にプレイした列", "_最後にプレイしたカード")]
	public class ES3UserType_ゲームマネジャー : ES3ComponentType
	{
		/// <summary>
		/// Set by the constructor to the most recently created instance; ES3UserType_ゲームマネジャーArray
		/// reads it, so it stays null until this type has been constructed.
		/// </summary>
		public static ES3Type Instance;

		/// <summary>
		/// Passes the component type to the base and publishes itself through Instance so the array
		/// type below can pick it up as its element serializer.
		/// </summary>
		public ES3UserType_ゲームマネジャー() : base(typeof(ゲームマネジャー)){ Instance = this; priority = 1;}


		/// <summary>
		/// Writes properties in a fixed order, but loading does not depend on that order because
		/// ReadComponent matches by name. Plain values go through the int, string and bool ES3
		/// types, while the Unity object fields use WritePropertyByRef.
		/// </summary>
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			// A direct cast, so passing anything other than a ゲームマネジャー throws InvalidCastException
			// before any property is written.
			var instance = (ゲームマネジャー)obj;
			
			// These four values belong to obj itself.
			writer.WritePropertyByRef("_ボス画像", instance._ボス画像);
			writer.WriteProperty("_ステージ番号", instance._ステージ番号, ES3Type_int.Instance);
			writer.WriteProperty("_ターン数", instance._ターン数, ES3Type_int.Instance);
			writer.WriteProperty("_現在のボス名", instance._現在のボス名, ES3Type_string.Instance);
			// From here on the values come from static members of ゲームマネジャー, not from instance, so
			// the same values are saved whichever component is passed in.
			writer.WriteProperty("_所持コイン", ゲームマネジャー._所持コイン, ES3Type_int.Instance);
			writer.WriteProperty("_信用ポイント", ゲームマネジャー._信用ポイント, ES3Type_int.Instance);
			writer.WriteProperty("_ライフポイント", ゲームマネジャー._ライフポイント, ES3Type_int.Instance);
			writer.WriteProperty("_最初に補充するカード", ゲームマネジャー._最初に補充するカード, ES3Type_bool.Instance);
			writer.WriteProperty("_次に補充するカードの追加パワー", ゲームマネジャー._次に補充するカードの追加パワー, ES3Type_int.Instance);
			writer.WriteProperty("_このターンのボススキル無効", ゲームマネジャー._このターンのボススキル無効, ES3Type_bool.Instance);
			writer.WriteProperty("_次のカード効果2回発動", ゲームマネジャー._次のカード効果2回発動, ES3Type_bool.Instance);
			writer.WriteProperty("_カード効果2回発動成功", ゲームマネジャー._カード効果2回発動成功, ES3Type_bool.Instance);
			writer.WriteProperty("_カード効果2回発動", ゲームマネジャー._カード効果2回発動, ES3Type_bool.Instance);
			writer.WriteProperty("_次のスキル2回発動", ゲームマネジャー._次のスキル2回発動, ES3Type_bool.Instance);
			writer.WriteProperty("_スキル2回発動成功", ゲームマネジャー._スキル2回発動成功, ES3Type_bool.Instance);
			writer.WriteProperty("_スキル2回発動", ゲームマネジャー._スキル2回発動, ES3Type_bool.Instance);
			writer.WriteProperty("_砲台増設", ゲームマネジャー._砲台増設, ES3Type_bool.Instance);
			writer.WriteProperty("_第3の目", ゲームマネジャー._第3の目, ES3Type_bool.Instance);
			writer.WriteProperty("_次のアイテムのターン開始前効果2回発動", ゲームマネジャー._次のアイテムのターン開始前効果2回発動, ES3Type_bool.Instance);
			writer.WriteProperty("_次のアイテムのターン終了時効果2回発動", ゲームマネジャー._次のアイテムのターン終了時効果2回発動, ES3Type_bool.Instance);
			writer.WriteProperty("_罠削除無効", ゲームマネジャー._罠削除無効, ES3Type_bool.Instance);
			// One counter per column for columns 1 to 5, each its own property; the poison counts
			// after them follow the same five-column layout.
			writer.WriteProperty("_1列目の罠数", ゲームマネジャー._1列目の罠数, ES3Type_int.Instance);
			writer.WriteProperty("_2列目の罠数", ゲームマネジャー._2列目の罠数, ES3Type_int.Instance);
			writer.WriteProperty("_3列目の罠数", ゲームマネジャー._3列目の罠数, ES3Type_int.Instance);
			writer.WriteProperty("_4列目の罠数", ゲームマネジャー._4列目の罠数, ES3Type_int.Instance);
			writer.WriteProperty("_5列目の罠数", ゲームマネジャー._5列目の罠数, ES3Type_int.Instance);
			writer.WriteProperty("_1列目の毒数", ゲームマネジャー._1列目の毒数, ES3Type_int.Instance);
			writer.WriteProperty("_2列目の毒数", ゲームマネジャー._2列目の毒数, ES3Type_int.Instance);
			writer.WriteProperty("_3列目の毒数", ゲームマネジャー._3列目の毒数, ES3Type_int.Instance);
			writer.WriteProperty("_4列目の毒数", ゲームマネジャー._4列目の毒数, ES3Type_int.Instance);
			writer.WriteProperty("_5列目の毒数", ゲームマネジャー._5列目の毒数, ES3Type_int.Instance);
			writer.WriteProperty("_追加スキルダメージ", ゲームマネジャー._追加スキルダメージ, ES3Type_int.Instance);
			writer.WriteProperty("_追加スキルバフ", ゲームマネジャー._追加スキルバフ, ES3Type_int.Instance);
			writer.WriteProperty("_ターン開始時のコイン", ゲームマネジャー._ターン開始時のコイン, ES3Type_int.Instance);
			writer.WriteProperty("_コイン割引", ゲームマネジャー._コイン割引, ES3Type_int.Instance);
			writer.WriteProperty("_このターンプレイしたカード数", ゲームマネジャー._このターンプレイしたカード数, ES3Type_int.Instance);
			writer.WriteProperty("_このターン発動したスキル数", ゲームマネジャー._このターン発動したスキル数, ES3Type_int.Instance);
			writer.WriteProperty("_追加ボルトダメージ", ゲームマネジャー._追加ボルトダメージ, ES3Type_int.Instance);
			writer.WriteProperty("_ボススキルダメージ軽減数", ゲームマネジャー._ボススキルダメージ軽減数, ES3Type_int.Instance);
			writer.WriteProperty("_敵の効果ダメージ軽減数", ゲームマネジャー._敵の効果ダメージ軽減数, ES3Type_int.Instance);
			writer.WriteProperty("_ボススキルバフ軽減数", ゲームマネジャー._ボススキルバフ軽減数, ES3Type_int.Instance);
			writer.WriteProperty("_敵の効果バフ軽減数", ゲームマネジャー._敵の効果バフ軽減数, ES3Type_int.Instance);
			writer.WriteProperty("_失敗した博打スキルの数", ゲームマネジャー._失敗した博打スキルの数, ES3Type_int.Instance);
			writer.WriteProperty("_このターンの追加コイン", ゲームマネジャー._このターンの追加コイン, ES3Type_int.Instance);
			writer.WriteProperty("_このターンプレイしたインテリの数", ゲームマネジャー._このターンプレイしたインテリの数, ES3Type_int.Instance);
			writer.WriteProperty("_このターンプレイしたヘンタイの数", ゲームマネジャー._このターンプレイしたヘンタイの数, ES3Type_int.Instance);
			writer.WriteProperty("_このターンプレイしたカリスマの数", ゲームマネジャー._このターンプレイしたカリスマの数, ES3Type_int.Instance);
			writer.WriteProperty("_このターンプレイしたハンシャ以外のカード数", ゲームマネジャー._このターンプレイしたハンシャ以外のカード数, ES3Type_int.Instance);
			writer.WriteProperty("_このターンプレイしたレジェンドカードの数", ゲームマネジャー._このターンプレイしたレジェンドカードの数, ES3Type_int.Instance);
			writer.WriteProperty("_このターン交代したカードの数", ゲームマネジャー._このターン交代したカードの数, ES3Type_int.Instance);
			writer.WriteProperty("_組長補充カウント", ゲームマネジャー._組長補充カウント, ES3Type_int.Instance);
			writer.WriteProperty("_アーニャンプレイ数", ゲームマネジャー._アーニャンプレイ数, ES3Type_int.Instance);
			writer.WriteProperty("_カードのアップグレード可能数", ゲームマネジャー._カードのアップグレード可能数, ES3Type_int.Instance);
			// Both GameObject fields are written by reference and read back with
			// ES3Type_GameObject in ReadComponent.
			writer.WritePropertyByRef("_最後にプレイした列", ゲームマネジャー._最後にプレイした列);
			writer.WritePropertyByRef("_最後にプレイしたカード", ゲームマネジャー._最後にプレイしたカード);
		}

		/// <summary>
		/// Restores values in whatever order the stored properties appear. A key absent from the
		/// data leaves its field at its current value, so older data without a newer field loads
		/// without touching that field. The type parameter T is not used in the body.
		/// </summary>
		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (ゲームマネジャー)obj;
			// Each stored name is handled once: a matching case consumes its value with Read and
			// the default case with Skip, before the loop moves to the next name.
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					// Read as an Image through ES3Type_Image, pairing with the by-reference write
					// of the same field.
					case "_ボス画像":
						instance._ボス画像 = reader.Read<UnityEngine.UI.Image>(ES3Type_Image.Instance);
						break;
					case "_ステージ番号":
						instance._ステージ番号 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ターン数":
						instance._ターン数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_現在のボス名":
						instance._現在のボス名 = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					// Static assignment: this and every case below set the class-wide value, so
					// loading onto any ゲームマネジャー overwrites shared state for all of them.
					case "_所持コイン":
						ゲームマネジャー._所持コイン = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_信用ポイント":
						ゲームマネジャー._信用ポイント = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ライフポイント":
						ゲームマネジャー._ライフポイント = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_最初に補充するカード":
						ゲームマネジャー._最初に補充するカード = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_次に補充するカードの追加パワー":
						ゲームマネジャー._次に補充するカードの追加パワー = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_このターンのボススキル無効":
						ゲームマネジャー._このターンのボススキル無効 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_次のカード効果2回発動":
						ゲームマネジャー._次のカード効果2回発動 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_カード効果2回発動成功":
						ゲームマネジャー._カード効果2回発動成功 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_カード効果2回発動":
						ゲームマネジャー._カード効果2回発動 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_次のスキル2回発動":
						ゲームマネジャー._次のスキル2回発動 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_スキル2回発動成功":
						ゲームマネジャー._スキル2回発動成功 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_スキル2回発動":
						ゲームマネジャー._スキル2回発動 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_砲台増設":
						ゲームマネジャー._砲台増設 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_第3の目":
						ゲームマネジャー._第3の目 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_次のアイテムのターン開始前効果2回発動":
						ゲームマネジャー._次のアイテムのターン開始前効果2回発動 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_次のアイテムのターン終了時効果2回発動":
						ゲームマネジャー._次のアイテムのターン終了時効果2回発動 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_罠削除無効":
						ゲームマネジャー._罠削除無効 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_1列目の罠数":
						ゲームマネジャー._1列目の罠数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_2列目の罠数":
						ゲームマネジャー._2列目の罠数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_3列目の罠数":
						ゲームマネジャー._3列目の罠数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_4列目の罠数":
						ゲームマネジャー._4列目の罠数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_5列目の罠数":
						ゲームマネジャー._5列目の罠数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_1列目の毒数":
						ゲームマネジャー._1列目の毒数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_2列目の毒数":
						ゲームマネジャー._2列目の毒数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_3列目の毒数":
						ゲームマネジャー._3列目の毒数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_4列目の毒数":
						ゲームマネジャー._4列目の毒数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_5列目の毒数":
						ゲームマネジャー._5列目の毒数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_追加スキルダメージ":
						ゲームマネジャー._追加スキルダメージ = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_追加スキルバフ":
						ゲームマネジャー._追加スキルバフ = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ターン開始時のコイン":
						ゲームマネジャー._ターン開始時のコイン = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_コイン割引":
						ゲームマネジャー._コイン割引 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_このターンプレイしたカード数":
						ゲームマネジャー._このターンプレイしたカード数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_このターン発動したスキル数":
						ゲームマネジャー._このターン発動したスキル数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_追加ボルトダメージ":
						ゲームマネジャー._追加ボルトダメージ = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ボススキルダメージ軽減数":
						ゲームマネジャー._ボススキルダメージ軽減数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_敵の効果ダメージ軽減数":
						ゲームマネジャー._敵の効果ダメージ軽減数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ボススキルバフ軽減数":
						ゲームマネジャー._ボススキルバフ軽減数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_敵の効果バフ軽減数":
						ゲームマネジャー._敵の効果バフ軽減数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_失敗した博打スキルの数":
						ゲームマネジャー._失敗した博打スキルの数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_このターンの追加コイン":
						ゲームマネジャー._このターンの追加コイン = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_このターンプレイしたインテリの数":
						ゲームマネジャー._このターンプレイしたインテリの数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_このターンプレイしたヘンタイの数":
						ゲームマネジャー._このターンプレイしたヘンタイの数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_このターンプレイしたカリスマの数":
						ゲームマネジャー._このターンプレイしたカリスマの数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_このターンプレイしたハンシャ以外のカード数":
						ゲームマネジャー._このターンプレイしたハンシャ以外のカード数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_このターンプレイしたレジェンドカードの数":
						ゲームマネジャー._このターンプレイしたレジェンドカードの数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_このターン交代したカードの数":
						ゲームマネジャー._このターン交代したカードの数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_組長補充カウント":
						ゲームマネジャー._組長補充カウント = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_アーニャンプレイ数":
						ゲームマネジャー._アーニャンプレイ数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_カードのアップグレード可能数":
						ゲームマネジャー._カードのアップグレード可能数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					// The two by-reference GameObject fields are restored into static members as
					// well.
					case "_最後にプレイした列":
						ゲームマネジャー._最後にプレイした列 = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					case "_最後にプレイしたカード":
						ゲームマネジャー._最後にプレイしたカード = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					// Names with no case, such as a key for a field that was removed or renamed,
					// are skipped so the rest of the data still loads. Renaming a key therefore
					// drops the value saved under the old name.
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	/// <summary>
	/// Array serializer for ゲームマネジャー[] that hands each element to the component type above.
	/// </summary>
	public class ES3UserType_ゲームマネジャーArray : ES3ArrayType
	{
		public static ES3Type Instance;

		/// <summary>
		/// Captures ES3UserType_ゲームマネジャー.Instance at construction time, so if the element type has
		/// not been constructed yet the base receives null as its element type.
		/// </summary>
		public ES3UserType_ゲームマネジャーArray() : base(typeof(ゲームマネジャー[]), ES3UserType_ゲームマネジャー.Instance)
		{
			Instance = this;
		}
	}
}
