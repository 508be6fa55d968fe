/*
 * Registers an ES3 array serializer for カードリスト[] that reuses the element type's shared Instance.
 */
namespace ES3Types
{
	public class ES3UserType_カードリストArray : ES3ArrayType
	{
		public static ES3Type Instance;

        public ES3UserType_カードリストArray() : base(typeof(カードリスト[]), ES3UserType_カードリスト.Instance)
        {
            Instance = this;
        }
	}
}
