/*
 * Registers the Easy Save array type for カードのグレード[], reusing the element type's serializer.
 */
using UnityEngine;

namespace ES3Types
{
	public class ES3UserType_カードのグレードArray : ES3ArrayType
	{
		public static ES3Type Instance;

		public ES3UserType_カードのグレードArray() : base(typeof(カードのグレード[]), ES3UserType_カードのグレード.Instance)
		{
			Instance = this;
		}
	}
}
