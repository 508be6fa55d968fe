/*
 * Save and load serializers for seven game components, built on Easy Save 3's ES3ComponentType.
 * Each one writes a fixed set of a component's fields under string keys and reads them back onto
 * an existing instance. Writing goes through WriteComponent, which stores Unity object fields with
 * the by-reference writers and plain values with WriteProperty and a matching ES3Type. Reading
 * goes through ReadComponent, which walks the keys the saved data holds and sends each one to its
 * field. Each serializer's constructor publishes itself in a static Instance, and the paired Array
 * type reads that static when it is built.
 */
namespace ES3Types {
	/// <summary>
	/// Serializer for 敵の処理. The names in ES3PropertiesAttribute, the keys in WriteComponent and the
	/// case labels in ReadComponent must use the same strings, because loading matches purely by
	/// name. A key renamed in only one place is written but never read back, and it falls into the
	/// Skip branch. Unity's PreserveAttribute keeps the class from being stripped in builds, where
	/// it is only reached by reflection.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute("_敵配置場所0","_敵配置場所1","_敵配置場所2","_敵配置場所3","_敵配置場所4","_味方配置場所0","_味方配置場所1","_味方配置場所2","_味方配置場所3","_味方配置場所4","_控え1列目","_控え2列目","_控え3列目","_控え4列目","_控え5列目","_エフェクトの処理","_呪いアイテムリスト","_お邪魔ロボリスト","_アイテムスロット","_ゲームマネジャー","_効果無効","_対面の味方の場所","_ランダムな果物","_ランダムなタイプ","_ランダムな列","_元のパワー","_キモイラ","_ロビット","_鍋奉行","_ノウキン使用不可","_インテリ使用不可","_オタク使用不可","_メンヘラ使用不可","_カリスマ使用不可","_ハンシャ使用不可","_ヘンタイ使用不可","_ロボット使用不可","_効果無効済み","_敵のパワー","_効果あり","_戦闘前効果あり","_効果ダメージ","_効果バフ","_プロテクション","_追撃","_道連れ","_不意打ち","_威圧","_生成時のパワー","_パワー強化")]
	public class ES3UserType_敵の処理 : ES3ComponentType
	{
		/// <summary>
		/// Holds the serializer most recently constructed. ES3UserType_敵の処理Array reads it at its
		/// own construction, so it is null until this constructor has run.
		/// </summary>
		public static ES3Type Instance = null;

		/// <summary>
		/// Passes the component type to the base class, then registers itself in Instance so the
		/// array serializer can use it as its element type.
		/// </summary>
		public ES3UserType_敵の処理() : base(typeof(敵の処理))
		{ 
			Instance = this;
			priority = 1;
		}

		
		/// <summary>
		/// Saves the component in three styles. Fields that point at scene objects use
		/// WritePrivateFieldByRef. Private values use WritePrivateField. Accessible fields use
		/// WriteProperty with an explicit ES3Type, which must agree with the ES3Type the reader
		/// later uses for the same key.
		/// </summary>
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (敵の処理)obj;
			
			writer.WritePrivateFieldByRef("_敵配置場所0", instance);
			writer.WritePrivateFieldByRef("_敵配置場所1", instance);
			writer.WritePrivateFieldByRef("_敵配置場所2", instance);
			writer.WritePrivateFieldByRef("_敵配置場所3", instance);
			writer.WritePrivateFieldByRef("_敵配置場所4", instance);
			writer.WritePrivateFieldByRef("_味方配置場所0", instance);
			writer.WritePrivateFieldByRef("_味方配置場所1", instance);
			writer.WritePrivateFieldByRef("_味方配置場所2", instance);
			writer.WritePrivateFieldByRef("_味方配置場所3", instance);
			writer.WritePrivateFieldByRef("_味方配置場所4", instance);
			writer.WritePrivateFieldByRef("_控え1列目", instance);
			writer.WritePrivateFieldByRef("_控え2列目", instance);
			writer.WritePrivateFieldByRef("_控え3列目", instance);
			writer.WritePrivateFieldByRef("_控え4列目", instance);
			writer.WritePrivateFieldByRef("_控え5列目", instance);
			writer.WritePrivateFieldByRef("_エフェクトの処理", instance);
			// Unlike the neighbouring object fields, the two GameObject lists go through
			// WritePrivateField rather than the by-reference writer. On load, each list is
			// replaced as a whole value.
			writer.WritePrivateField("_呪いアイテムリスト", instance);
			writer.WritePrivateField("_お邪魔ロボリスト", instance);
			writer.WritePrivateFieldByRef("_アイテムスロット", instance);
			writer.WritePrivateFieldByRef("_ゲームマネジャー", instance);
			writer.WritePrivateFieldByRef("_効果無効", instance);
			writer.WritePrivateFieldByRef("_対面の味方の場所", instance);
			// From here on the writer reads fields directly instead of by reflection, so these
			// members have to be accessible from this class. Renaming one breaks compilation here,
			// not silently at load time.
			writer.WriteProperty("_ランダムな果物", instance._ランダムな果物, ES3Type_string.Instance);
			writer.WriteProperty("_ランダムなタイプ", instance._ランダムなタイプ, ES3Type_string.Instance);
			writer.WriteProperty("_ランダムな列", instance._ランダムな列, ES3Type_int.Instance);
			writer.WriteProperty("_元のパワー", instance._元のパワー, ES3Type_int.Instance);
			// These ten counters are read through the class name, so they are static and shared by
			// every 敵の処理. Saving several of these components writes the same values once per
			// component. Loading any one of them overwrites the shared values for all, and the
			// last component loaded decides the result.
			writer.WriteProperty("_キモイラ", 敵の処理._キモイラ, ES3Type_int.Instance);
			writer.WriteProperty("_ロビット", 敵の処理._ロビット, ES3Type_int.Instance);
			writer.WriteProperty("_鍋奉行", 敵の処理._鍋奉行, ES3Type_int.Instance);
			writer.WriteProperty("_ノウキン使用不可", 敵の処理._ノウキン使用不可, ES3Type_int.Instance);
			writer.WriteProperty("_インテリ使用不可", 敵の処理._インテリ使用不可, ES3Type_int.Instance);
			writer.WriteProperty("_オタク使用不可", 敵の処理._オタク使用不可, ES3Type_int.Instance);
			writer.WriteProperty("_メンヘラ使用不可", 敵の処理._メンヘラ使用不可, ES3Type_int.Instance);
			writer.WriteProperty("_カリスマ使用不可", 敵の処理._カリスマ使用不可, ES3Type_int.Instance);
			writer.WriteProperty("_ハンシャ使用不可", 敵の処理._ハンシャ使用不可, ES3Type_int.Instance);
			writer.WriteProperty("_ヘンタイ使用不可", 敵の処理._ヘンタイ使用不可, ES3Type_int.Instance);
			writer.WriteProperty("_ロボット使用不可", 敵の処理._ロボット使用不可, ES3Type_int.Instance);
			// Boolean flags use ES3Type_bool. The reader has to use the same ES3Type and the same
			// C# type (System.Boolean) for each key, or the stored value will not read back
			// correctly.
			writer.WriteProperty("_効果無効済み", instance._効果無効済み, ES3Type_bool.Instance);
			writer.WriteProperty("_敵のパワー", instance._敵のパワー, ES3Type_int.Instance);
			writer.WriteProperty("_効果あり", instance._効果あり, ES3Type_bool.Instance);
			writer.WriteProperty("_戦闘前効果あり", instance._戦闘前効果あり, ES3Type_bool.Instance);
			writer.WriteProperty("_効果ダメージ", instance._効果ダメージ, ES3Type_int.Instance);
			writer.WriteProperty("_効果バフ", instance._効果バフ, ES3Type_int.Instance);
			writer.WriteProperty("_プロテクション", instance._プロテクション, ES3Type_bool.Instance);
			writer.WriteProperty("_追撃", instance._追撃, ES3Type_bool.Instance);
			writer.WriteProperty("_道連れ", instance._道連れ, ES3Type_bool.Instance);
			writer.WriteProperty("_不意打ち", instance._不意打ち, ES3Type_bool.Instance);
			writer.WriteProperty("_威圧", instance._威圧, ES3Type_bool.Instance);
			writer.WriteProperty("_生成時のパワー", instance._生成時のパワー, ES3Type_int.Instance);
			// _パワー強化 is saved by reflection without an explicit ES3Type, and its read case takes a
			// bool. The field's real type has to match that bool for the load to work.
			writer.WritePrivateField("_パワー強化", instance);
		}

		/// <summary>
		/// Loads onto an existing component rather than creating one. Keys absent from the save
		/// leave their fields unchanged, so a save made before a field existed still loads, with
		/// that field keeping its current value.
		/// </summary>
		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (敵の処理)obj;
			// The order of keys comes from the saved data, not from the write order. For that
			// reason, each case must stand alone and must not depend on another field having been
			// read earlier.
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "_敵配置場所0":
						// SetPrivateField sets the named field by reflection and returns the
						// object. The result is cast back and stored in instance, so later cases
						// go on working on that returned object.
						instance = (敵の処理)reader.SetPrivateField("_敵配置場所0", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵配置場所1":
						instance = (敵の処理)reader.SetPrivateField("_敵配置場所1", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵配置場所2":
						instance = (敵の処理)reader.SetPrivateField("_敵配置場所2", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵配置場所3":
						instance = (敵の処理)reader.SetPrivateField("_敵配置場所3", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵配置場所4":
						instance = (敵の処理)reader.SetPrivateField("_敵配置場所4", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_味方配置場所0":
						instance = (敵の処理)reader.SetPrivateField("_味方配置場所0", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_味方配置場所1":
						instance = (敵の処理)reader.SetPrivateField("_味方配置場所1", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_味方配置場所2":
						instance = (敵の処理)reader.SetPrivateField("_味方配置場所2", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_味方配置場所3":
						instance = (敵の処理)reader.SetPrivateField("_味方配置場所3", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_味方配置場所4":
						instance = (敵の処理)reader.SetPrivateField("_味方配置場所4", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え1列目":
						instance = (敵の処理)reader.SetPrivateField("_控え1列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え2列目":
						instance = (敵の処理)reader.SetPrivateField("_控え2列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え3列目":
						instance = (敵の処理)reader.SetPrivateField("_控え3列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え4列目":
						instance = (敵の処理)reader.SetPrivateField("_控え4列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_控え5列目":
						instance = (敵の処理)reader.SetPrivateField("_控え5列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_エフェクトの処理":
						instance = (敵の処理)reader.SetPrivateField("_エフェクトの処理", reader.Read<エフェクトの処理>(), instance);
						break;
					case "_呪いアイテムリスト":
						// The saved list is read back as a fresh List of GameObject and put into
						// the field, replacing whatever list the component held before.
						instance = (敵の処理)reader.SetPrivateField("_呪いアイテムリスト", reader.Read<System.Collections.Generic.List<UnityEngine.GameObject>>(), instance);
						break;
					case "_お邪魔ロボリスト":
						instance = (敵の処理)reader.SetPrivateField("_お邪魔ロボリスト", reader.Read<System.Collections.Generic.List<UnityEngine.GameObject>>(), instance);
						break;
					case "_アイテムスロット":
						instance = (敵の処理)reader.SetPrivateField("_アイテムスロット", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_ゲームマネジャー":
						// Here _ゲームマネジャー is read as the ゲームマネジャー component, while 敵の生成 reads a
						// field of the same name as a GameObject. Each read type has to match the
						// field in its own class.
						instance = (敵の処理)reader.SetPrivateField("_ゲームマネジャー", reader.Read<ゲームマネジャー>(), instance);
						break;
					case "_効果無効":
						instance = (敵の処理)reader.SetPrivateField("_効果無効", reader.Read<UnityEngine.UI.Image>(), instance);
						break;
					case "_対面の味方の場所":
						instance = (敵の処理)reader.SetPrivateField("_対面の味方の場所", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_ランダムな果物":
						// Public fields are assigned directly. The ES3Type passed in must be the
						// one used when the value was written.
						instance._ランダムな果物 = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "_ランダムなタイプ":
						instance._ランダムなタイプ = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "_ランダムな列":
						instance._ランダムな列 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_元のパワー":
						instance._元のパワー = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_キモイラ":
						// Assigns the shared static, not a field of instance. Loading this one
						// component changes the counter for every 敵の処理 in the game.
						敵の処理._キモイラ = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ロビット":
						敵の処理._ロビット = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_鍋奉行":
						敵の処理._鍋奉行 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ノウキン使用不可":
						敵の処理._ノウキン使用不可 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_インテリ使用不可":
						敵の処理._インテリ使用不可 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_オタク使用不可":
						敵の処理._オタク使用不可 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_メンヘラ使用不可":
						敵の処理._メンヘラ使用不可 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_カリスマ使用不可":
						敵の処理._カリスマ使用不可 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ハンシャ使用不可":
						敵の処理._ハンシャ使用不可 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ヘンタイ使用不可":
						敵の処理._ヘンタイ使用不可 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_ロボット使用不可":
						敵の処理._ロボット使用不可 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_効果無効済み":
						instance._効果無効済み = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_敵のパワー":
						instance._敵のパワー = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_効果あり":
						instance._効果あり = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_戦闘前効果あり":
						instance._戦闘前効果あり = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_効果ダメージ":
						instance._効果ダメージ = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_効果バフ":
						instance._効果バフ = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_プロテクション":
						instance._プロテクション = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_追撃":
						instance._追撃 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_道連れ":
						instance._道連れ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_不意打ち":
						instance._不意打ち = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_威圧":
						instance._威圧 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_生成時のパワー":
						instance._生成時のパワー = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "_パワー強化":
						// Reads a bool and sets it by reflection, the reverse of the reflection
						// write of _パワー強化.
						instance = (敵の処理)reader.SetPrivateField("_パワー強化", reader.Read<System.Boolean>(), instance);
						break;
					default:
						// Unknown keys are skipped, not treated as errors. Without Skip, the
						// reader would stay on the unread value and misread the keys that follow.
						reader.Skip();
						break;
				}
			}
		}
	}


	/// <summary>
	/// Serializer for arrays of 敵の処理. It reuses the element serializer for each entry.
	/// </summary>
	public class ES3UserType_敵の処理Array : ES3ArrayType
	{
		public static ES3Type Instance;

		/// <summary>
		/// Takes ES3UserType_敵の処理.Instance at construction time. If the element serializer has not
		/// been built yet, the base class receives null as the element type.
		/// </summary>
		public ES3UserType_敵の処理Array() : base(typeof(敵の処理[]), ES3UserType_敵の処理.Instance)
		{
			Instance = this;
		}
	}
}
namespace ES3Types {
	/// <summary>
	/// Serializer for 敵の生成. It covers five row Transforms, a manager GameObject, the enemy list and
	/// a shadow object, and all of them are private fields set through reflection.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute("_敵1列目","_敵2列目","_敵3列目","_敵4列目","_敵5列目","_ゲームマネジャー","_敵リスト","_シャドウ")]
	public class ES3UserType_敵の生成 : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_敵の生成() : base(typeof(敵の生成))
		{ 
			Instance = this;
			priority = 1;
		}

		
		/// <summary>
		/// Every field here is private, so all of them go through the reflection writers. Nothing
		/// in the component has to be accessible for saving.
		/// </summary>
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (敵の生成)obj;
			
			writer.WritePrivateFieldByRef("_敵1列目", instance);
			writer.WritePrivateFieldByRef("_敵2列目", instance);
			writer.WritePrivateFieldByRef("_敵3列目", instance);
			writer.WritePrivateFieldByRef("_敵4列目", instance);
			writer.WritePrivateFieldByRef("_敵5列目", instance);
			writer.WritePrivateFieldByRef("_ゲームマネジャー", instance);
			// The enemy list is written as a whole list. Reading it replaces the field with
			// a new list instead of filling the existing one.
			writer.WritePrivateField("_敵リスト", instance);
			writer.WritePrivateFieldByRef("_シャドウ", instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (敵の生成)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "_敵1列目":
						instance = (敵の生成)reader.SetPrivateField("_敵1列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵2列目":
						instance = (敵の生成)reader.SetPrivateField("_敵2列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵3列目":
						instance = (敵の生成)reader.SetPrivateField("_敵3列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵4列目":
						instance = (敵の生成)reader.SetPrivateField("_敵4列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_敵5列目":
						instance = (敵の生成)reader.SetPrivateField("_敵5列目", reader.Read<UnityEngine.Transform>(), instance);
						break;
					case "_ゲームマネジャー":
						// 敵の生成 stores its manager as a plain GameObject, unlike the
						// component-typed fields of the same name in the other serializers.
						instance = (敵の生成)reader.SetPrivateField("_ゲームマネジャー", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					case "_敵リスト":
						instance = (敵の生成)reader.SetPrivateField("_敵リスト", reader.Read<System.Collections.Generic.List<UnityEngine.GameObject>>(), instance);
						break;
					case "_シャドウ":
						instance = (敵の生成)reader.SetPrivateField("_シャドウ", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_敵の生成Array : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_敵の生成Array() : base(typeof(敵の生成[]), ES3UserType_敵の生成.Instance)
		{
			Instance = this;
		}
	}
}

namespace ES3Types {
	/// <summary>
	/// Serializer for 敵詳細表示. It saves three object references: the manager component, a detail
	/// GameObject and a parent GameObject.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute("_ゲームマネジャー","_敵詳細","_親")]
	public class ES3UserType_敵詳細表示 : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_敵詳細表示() : base(typeof(敵詳細表示))
		{ 
			Instance = this;
			priority = 1;
		}

		
		/// <summary>
		/// Writes only the three reference fields. None of the component's value state is written.
		/// </summary>
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (敵詳細表示)obj;
			
			writer.WritePrivateFieldByRef("_ゲームマネジャー", instance);
			writer.WritePrivateFieldByRef("_敵詳細", instance);
			writer.WritePrivateFieldByRef("_親", instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (敵詳細表示)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "_ゲームマネジャー":
						instance = (敵詳細表示)reader.SetPrivateField("_ゲームマネジャー", reader.Read<ゲームマネジャー>(), instance);
						break;
					case "_敵詳細":
						instance = (敵詳細表示)reader.SetPrivateField("_敵詳細", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					case "_親":
						instance = (敵詳細表示)reader.SetPrivateField("_親", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_敵詳細表示Array : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_敵詳細表示Array() : base(typeof(敵詳細表示[]), ES3UserType_敵詳細表示.Instance)
		{
			Instance = this;
		}
	}
}
namespace ES3Types {
	/// <summary>
	/// Serializer for 最終ターン, whose only saved field is its ゲームマネジャー reference.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute("_ゲームマネジャー")]
	public class ES3UserType_最終ターン : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_最終ターン() : base(typeof(最終ターン))
		{ 
			Instance = this;
			priority = 1;
		}

		
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (最終ターン)obj;
			
			writer.WritePrivateFieldByRef("_ゲームマネジャー", instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (最終ターン)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "_ゲームマネジャー":
						instance = (最終ターン)reader.SetPrivateField("_ゲームマネジャー", reader.Read<ゲームマネジャー>(), instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_最終ターンArray : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_最終ターンArray() : base(typeof(最終ターン[]), ES3UserType_最終ターン.Instance)
		{
			Instance = this;
		}
	}
}
namespace ES3Types {
	/// <summary>
	/// Serializer for アーニャン. It saves only the UI Text held in _効果テキスト, not the text string itself.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute("_効果テキスト")]
	public class ES3UserType_アーニャン : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_アーニャン() : base(typeof(アーニャン))
		{ 
			Instance = this;
			priority = 1;
		}

		
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (アーニャン)obj;
			
			writer.WritePrivateFieldByRef("_効果テキスト", instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (アーニャン)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "_効果テキスト":
						instance = (アーニャン)reader.SetPrivateField("_効果テキスト", reader.Read<UnityEngine.UI.Text>(), instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_アーニャンArray : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_アーニャンArray() : base(typeof(アーニャン[]), ES3UserType_アーニャン.Instance)
		{
			Instance = this;
		}
	}
}
namespace ES3Types {
	/// <summary>
	/// Serializer for 畏怖説明表示. It saves the manager component and a Transform, and the switch reads
	/// them back as those same types.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute("_ゲームマネジャー","_畏怖説明")]
	public class ES3UserType_畏怖説明表示 : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_畏怖説明表示() : base(typeof(畏怖説明表示))
		{ 
			Instance = this;
			priority = 1;
		}

		
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (畏怖説明表示)obj;
			
			writer.WritePrivateFieldByRef("_ゲームマネジャー", instance);
			writer.WritePrivateFieldByRef("_畏怖説明", instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (畏怖説明表示)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "_ゲームマネジャー":
						instance = (畏怖説明表示)reader.SetPrivateField("_ゲームマネジャー", reader.Read<ゲームマネジャー>(), instance);
						break;
					case "_畏怖説明":
						instance = (畏怖説明表示)reader.SetPrivateField("_畏怖説明", reader.Read<UnityEngine.Transform>(), instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_畏怖説明表示Array : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_畏怖説明表示Array() : base(typeof(畏怖説明表示[]), ES3UserType_畏怖説明表示.Instance)
		{
			Instance = this;
		}
	}
}
namespace ES3Types {
	/// <summary>
	/// Serializer for 謎の卵. It pairs a UI Text reference with a public int counter.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute("_残りターン数テキスト", "_残りターン数")]
	public class ES3UserType_謎の卵 : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_謎の卵() : base(typeof(謎の卵))
		{ 
			Instance = this;
			priority = 1;
		}

		
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (謎の卵)obj;
			
			writer.WritePrivateFieldByRef("_残りターン数テキスト", instance);
			// The counter is an accessible int written with ES3Type_int. It is read back the same
			// way at the _残りターン数 case. The Text it is paired with is restored separately, so
			// updating the shown text after loading is outside this serializer.
			writer.WriteProperty("_残りターン数", instance._残りターン数, ES3Type_int.Instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (謎の卵)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "_残りターン数テキスト":
						instance = (謎の卵)reader.SetPrivateField("_残りターン数テキスト", reader.Read<UnityEngine.UI.Text>(), instance);
						break;
					case "_残りターン数":
						// Restores only the number. For example, a save holding 3 sets _残りターン数 to
						// 3 and leaves the referenced Text as it is.
						instance._残りターン数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_謎の卵Array : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_謎の卵Array() : base(typeof(謎の卵[]), ES3UserType_謎の卵.Instance)
		{
			Instance = this;
		}
	}
}
namespace ES3Types {
	/// <summary>
	/// Serializer for 音量調整. It covers an AudioMixer, four Sliders and three float volumes.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute("_オーディオミキサー","_Masterスライダー","_BGMスライダー","_SEスライダー","_言語設定のスライダー","_マスター音量","_BGM音量","_SE音量")]
	public class ES3UserType_音量調整 : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_音量調整() : base(typeof(音量調整))
		{ 
			Instance = this;
			priority = 1;
		}

		
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (音量調整)obj;
			
			// The mixer and sliders are object fields written through the by-reference writer, so
			// the save holds references to them, not their settings. The volume values are stored
			// separately as floats.
			writer.WritePrivateFieldByRef("_オーディオミキサー", instance);
			writer.WritePrivateFieldByRef("_Masterスライダー", instance);
			writer.WritePrivateFieldByRef("_BGMスライダー", instance);
			writer.WritePrivateFieldByRef("_SEスライダー", instance);
			writer.WritePrivateFieldByRef("_言語設定のスライダー", instance);
			// The three volumes are written as floats with ES3Type_float. Their read cases use
			// System.Single with the same type, so the float values come back as saved.
			writer.WriteProperty("_マスター音量", instance._マスター音量, ES3Type_float.Instance);
			writer.WriteProperty("_BGM音量", instance._BGM音量, ES3Type_float.Instance);
			writer.WriteProperty("_SE音量", instance._SE音量, ES3Type_float.Instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (音量調整)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "_オーディオミキサー":
						instance = (音量調整)reader.SetPrivateField("_オーディオミキサー", reader.Read<UnityEngine.Audio.AudioMixer>(), instance);
						break;
					case "_Masterスライダー":
						instance = (音量調整)reader.SetPrivateField("_Masterスライダー", reader.Read<UnityEngine.UI.Slider>(), instance);
						break;
					case "_BGMスライダー":
						instance = (音量調整)reader.SetPrivateField("_BGMスライダー", reader.Read<UnityEngine.UI.Slider>(), instance);
						break;
					case "_SEスライダー":
						instance = (音量調整)reader.SetPrivateField("_SEスライダー", reader.Read<UnityEngine.UI.Slider>(), instance);
						break;
					case "_言語設定のスライダー":
						instance = (音量調整)reader.SetPrivateField("_言語設定のスライダー", reader.Read<UnityEngine.UI.Slider>(), instance);
						break;
					case "_マスター音量":
						// Sets the float field only. Pushing the value into the mixer or sliders
						// is not done in this method.
						instance._マスター音量 = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					case "_BGM音量":
						instance._BGM音量 = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					case "_SE音量":
						instance._SE音量 = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	/// <summary>
	/// Array serializer for 音量調整. Like the other six array types here, it must be built after its
	/// element serializer has set ES3UserType_音量調整.Instance.
	/// </summary>
	public class ES3UserType_音量調整Array : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_音量調整Array() : base(typeof(音量調整[]), ES3UserType_音量調整.Instance)
		{
			Instance = this;
		}
	}
}
