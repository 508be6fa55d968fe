/*
 * Saves and loads a スキルの拡大 component with Easy Save 3, keeping only two private fields, _ゲームマネジャー
 * and _親, both written as references to scene objects.
 */
namespace ES3Types {
	using System.Linq;
	using UnityEngine;
	using UnityEngine.UI;
	using DG.Tweening;

	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute(new string[] {"_ゲームマネジャー", "_親"})]
	public class ES3UserType_スキルの拡大 : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_スキルの拡大() : base(typeof(global::スキルの拡大))
		{ Instance = this; priority = 1;}

		
		protected override void WriteComponent(object obj, global::ES3Writer writer)
		{
			var instance = (global::スキルの拡大)obj;
			
			writer.WritePrivateFieldByRef("_ゲームマネジャー", instance);
			writer.WritePrivateFieldByRef("_親", instance);
		}

		protected override void ReadComponent<T>(global::ES3Reader reader, object obj)
		{
			var instance = (global::スキルの拡大)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "_ゲームマネジャー":
						// Here _ゲームマネジャー is read as a ゲームマネジャー component, while _親 below is read
						// as a GameObject.
						instance = (global::スキルの拡大)reader.SetPrivateField("_ゲームマネジャー", reader.Read<ゲームマネジャー>(), instance);
						break;
					case "_親":
						instance = (global::スキルの拡大)reader.SetPrivateField("_親", reader.Read<UnityEngine.GameObject>(), instance);
						break;
					// Names not listed above are skipped, so extra entries in a save do not stop
					// loading.
					default:
						reader.Skip();
						break;
				}
			}
		}
	}

	public class ES3UserType_スキルの拡大Array : ES3ArrayType
	{
		public static ES3Type Instance;

		/// <summary>
		/// Needs ES3UserType_スキルの拡大 to be constructed first, because its Instance is read here as
		/// the element type.
		/// </summary>
		public ES3UserType_スキルの拡大Array() : base(typeof(global::スキルの拡大[]), ES3UserType_スキルの拡大.Instance)
		{
			Instance = this;
		}
	}
}
