/*
 * Registers スキルの生成 with Easy Save 3 while saving none of its members, since the properties list is
 * empty.
 */
namespace ES3Types {
	using System.Linq;
	using UnityEngine;
	using UnityEngine.UI;
	using DG.Tweening;

	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute(new string[] {})]
	public class ES3UserType_スキルの生成 : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_スキルの生成() : base(typeof(global::スキルの生成))
		{ Instance = this; priority = 1;}

		
		// Nothing is written, so the three slot and list Transforms on スキルの生成 are never stored by
		// this type; on load they keep the values already on the component.
		protected override void WriteComponent(object obj, global::ES3Writer writer)
		{
			var instance = (global::スキルの生成)obj;
			
		}

		protected override void ReadComponent<T>(global::ES3Reader reader, object obj)
		{
			var instance = (global::スキルの生成)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					default:
						reader.Skip();
						break;
				}
			}
		}
	}

	public class ES3UserType_スキルの生成Array : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_スキルの生成Array() : base(typeof(global::スキルの生成[]), ES3UserType_スキルの生成.Instance)
		{
			Instance = this;
		}
	}
}
