/*
 * Saves and restores a カードリスト component through the Easy Save 3 type system. WriteComponent writes
 * seven lists that are static members of カードリスト, each with a serializer chosen here. It then
 * writes 301 numbered non-public instance fields, which the writer finds by name through
 * reflection. ReadComponent goes through the property names found in the save data and matches
 * each against the same keys. It reads each value as the type it was written as, then assigns it
 * either to the static member or, through SetPrivateField, into the component passed in. A value
 * survives a save and load only if its key string is identical in the attribute list, the writer
 * call and the reader case.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

namespace ES3Types
{
	// Keeps Unity's managed code stripping from removing this class in a build. Serializer types
	// like this are created by reflection, not called directly, so no direct reference keeps them
	// in the build. The property attribute on the next line lists the keys that WriteComponent
	// writes and ReadComponent matches. A field added to or removed from the save needs its name
	// changed in all three places.
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute("_現在のカード割合リスト", "_カード割合リストのリスト", "_コモンカードリスト", "_アンコカードリスト", "_レアカードリスト", "_レジェンドカードリスト", "_エージェントカードリスト", "_カード割合リスト0", "_カード割合リスト1", "_カード割合リスト2", "_カード割合リスト3", "_カード割合リスト4", "_カード割合リスト5", "_カード割合リスト6", "_カード割合リスト7", "_カード割合リスト8", "_カード割合リスト9", "_カード割合リスト10", "_カード割合リスト11", "_カード割合リスト12", "_カード割合リスト13", "_カード割合リスト14", "_カード割合リスト15", "_カード割合リスト16", "_カード割合リスト17", "_カード割合リスト18", "_カード割合リスト19", "_カード割合リスト20", "_カード割合リスト21", "_カード割合リスト22", "_カード割合リスト23", "_カード割合リスト24", "_カード割合リスト25", "_カード割合リスト26", "_カード割合リスト27", "_カード割合リスト28", "_カード割合リスト29", "_カード割合リスト30", "_カード割合リスト31", "_カード割合リスト32", "_カード割合リスト33", "_カード割合リスト34", "_カード割合リスト35", "_カード割合リスト36", "_カード割合リスト37", "_カード割合リスト38", "_カード割合リスト39", "_カード割合リスト40", "_カード割合リスト41", "_カード割合リスト42", "_カード割合リスト43", "_カード割合リスト44", "_カード割合リスト45", "_カード割合リスト46", "_カード割合リスト47", "_カード割合リスト48", "_カード割合リスト49", "_カード割合リスト50", "_カード割合リスト51", "_カード割合リスト52", "_カード割合リスト53", "_カード割合リスト54", "_カード割合リスト55", "_カード割合リスト56", "_カード割合リスト57", "_カード割合リスト58", "_カード割合リスト59", "_カード割合リスト60", "_カード割合リスト61", "_カード割合リスト62", "_カード割合リスト63", "_カード割合リスト64", "_カード割合リスト65", "_カード割合リスト66", "_カード割合リスト67", "_カード割合リスト68", "_カード割合リスト69", "_カード割合リスト70", "_カード割合リスト71", "_カード割合リスト72", "_カード割合リスト73", "_カード割合リスト74", "_カード割合リスト75", "_カード割合リスト76", "_カード割合リスト77", "_カード割合リスト78", "_カード割合リスト79", "_カード割合リスト80", "_カード割合リスト81", "_カード割合リスト82", "_カード割合リスト83", "_カード割合リスト84", "_カード割合リスト85", "_カード割合リスト86", "_カード割合リスト87", "_カード割合リスト88", "_カード割合リスト89", "_カード割合リスト90", "_カード割合リスト91", "_カード割合リスト92", "_カード割合リスト93", "_カード割合リスト94", "_カード割合リスト95", "_カード割合リスト96", "_カード割合リスト97", "_カード割合リスト98", "_カード割合リスト99", "_カード割合リスト100", "_カード割合リスト101", "_カード割合リスト102", "_カード割合リスト103", "_カード割合リスト104", "_カード割合リスト105", "_カード割合リスト106", "_カード割合リスト107", "_カード割合リスト108", "_カード割合リスト109", "_カード割合リスト110", "_カード割合リスト111", "_カード割合リスト112", "_カード割合リスト113", "_カード割合リスト114", "_カード割合リスト115", "_カード割合リスト116", "_カード割合リスト117", "_カード割合リスト118", "_カード割合リスト119", "_カード割合リスト120", "_カード割合リスト121", "_カード割合リスト122", "_カード割合リスト123", "_カード割合リスト124", "_カード割合リスト125", "_カード割合リスト126", "_カード割合リスト127", "_カード割合リスト128", "_カード割合リスト129", "_カード割合リスト130", "_カード割合リスト131", "_カード割合リスト132", "_カード割合リスト133", "_カード割合リスト134", "_カード割合リスト135", "_カード割合リスト136", "_カード割合リスト137", "_カード割合リスト138", "_カード割合リスト139", "_カード割合リスト140", "_カード割合リスト141", "_カード割合リスト142", "_カード割合リスト143", "_カード割合リスト144", "_カード割合リスト145", "_カード割合リスト146", "_カード割合リスト147", "_カード割合リスト148", "_カード割合リスト149", "_カード割合リスト150", "_カード割合リスト151", "_カード割合リスト152", "_カード割合リスト153", "_カード割合リスト154", "_カード割合リスト155", "_カード割合リスト156", "_カード割合リスト157", "_カード割合リスト158", "_カード割合リスト159", "_カード割合リスト160", "_カード割合リスト161", "_カード割合リスト162", "_カード割合リスト163", "_カード割合リスト164", "_カード割合リスト165", "_カード割合リスト166", "_カード割合リスト167", "_カード割合リスト168", "_カード割合リスト169", "_カード割合リスト170", "_カード割合リスト171", "_カード割合リスト172", "_カード割合リスト173", "_カード割合リスト174", "_カード割合リスト175", "_カード割合リスト176", "_カード割合リスト177", "_カード割合リスト178", "_カード割合リスト179", "_カード割合リスト180", "_カード割合リスト181", "_カード割合リスト182", "_カード割合リスト183", "_カード割合リスト184", "_カード割合リスト185", "_カード割合リスト186", "_カード割合リスト187", "_カード割合リスト188", "_カード割合リスト189", "_カード割合リスト190", "_カード割合リスト191", "_カード割合リスト192", "_カード割合リスト193", "_カード割合リスト194", "_カード割合リスト195", "_カード割合リスト196", "_カード割合リスト197", "_カード割合リスト198", "_カード割合リスト199", "_カード割合リスト200", "_カード割合リスト201", "_カード割合リスト202", "_カード割合リスト203", "_カード割合リスト204", "_カード割合リスト205", "_カード割合リスト206", "_カード割合リスト207", "_カード割合リスト208", "_カード割合リスト209", "_カード割合リスト210", "_カード割合リスト211", "_カード割合リスト212", "_カード割合リスト213", "_カード割合リスト214", "_カード割合リスト215", "_カード割合リスト216", "_カード割合リスト217", "_カード割合リスト218", "_カード割合リスト219", "_カード割合リスト220", "_カード割合リスト221", "_カード割合リスト222", "_カード割合リスト223", "_カード割合リスト224", "_カード割合リスト225", "_カード割合リスト226", "_カード割合リスト227", "_カード割合リスト228", "_カード割合リスト229", "_カード割合リスト230", "_カード割合リスト231", "_カード割合リスト232", "_カード割合リスト233", "_カード割合リスト234", "_カード割合リスト235", "_カード割合リスト236", "_カード割合リスト237", "_カード割合リスト238", "_カード割合リスト329", "_カード割合リスト240", "_カード割合リスト241", "_カード割合リスト242", "_カード割合リスト243", "_カード割合リスト244", "_カード割合リスト245", "_カード割合リスト246", "_カード割合リスト247", "_カード割合リスト248", "_カード割合リスト249", "_カード割合リスト250", "_カード割合リスト251", "_カード割合リスト252", "_カード割合リスト253", "_カード割合リスト254", "_カード割合リスト255", "_カード割合リスト256", "_カード割合リスト257", "_カード割合リスト258", "_カード割合リスト259", "_カード割合リスト260", "_カード割合リスト261", "_カード割合リスト262", "_カード割合リスト263", "_カード割合リスト264", "_カード割合リスト265", "_カード割合リスト266", "_カード割合リスト267", "_カード割合リスト268", "_カード割合リスト269", "_カード割合リスト270", "_カード割合リスト271", "_カード割合リスト272", "_カード割合リスト273", "_カード割合リスト274", "_カード割合リスト275", "_カード割合リスト276", "_カード割合リスト277", "_カード割合リスト278", "_カード割合リスト279", "_カード割合リスト280", "_カード割合リスト281", "_カード割合リスト282", "_カード割合リスト283", "_カード割合リスト284", "_カード割合リスト285", "_カード割合リスト286", "_カード割合リスト287", "_カード割合リスト288", "_カード割合リスト289", "_カード割合リスト290", "_カード割合リスト291", "_カード割合リスト292", "_カード割合リスト293", "_カード割合リスト294", "_カード割合リスト295", "_カード割合リスト296", "_カード割合リスト297", "_カード割合リスト298", "_カード割合リスト299", "_カード割合リスト300")]
	public class ES3UserType_カードリスト : ES3ComponentType
	{
		// Holds the most recently constructed serializer of this type. It stays null until the
		// constructor runs and is overwritten if the constructor runs again, so it never refers to
		// more than one object.
		public static ES3Type Instance = null;

		// Passing typeof(カードリスト) to the base constructor ties this serializer to that component
		// type. The two overrides below receive カードリスト objects to write and to fill.
		public ES3UserType_カードリスト() : base(typeof(カードリスト))
		{ 
			// The static field is set during construction, so Instance is usable as soon as the
			// first serializer of this type exists.
			Instance = this;
			priority = 1;
		}


		// Each call below adds one named entry to the writer, in source order: the static lists
		// first, then the numbered instance fields. The reader matches entries by name, not by
		// position. Reordering these lines therefore keeps earlier saves loadable, as long as the
		// key strings stay the same.
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			// The cast throws InvalidCastException if obj is not a カードリスト. Only the
			// WritePrivateField calls use the typed reference. The first seven values come from
			// the class itself and are the same whichever component is passed.
			カードリスト instance = (カードリスト)obj;
			// The value comes from a static member, so every カードリスト shares it; saving two
			// components writes the same list twice. The serializer requested here for List<int>
			// must match the Read<List<int>> used for this key in ReadComponent.
			writer.WriteProperty("_現在のカード割合リスト", カードリスト._現在のカード割合リスト, ES3Internal.ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<System.Int32>), true));
			// Each inner list is written as part of the outer one. For example,
			// [[60,30,10],[50,50]] is stored under this single key as two inner lists of three and
			// two ints. The nested generic type here must match the nested Read in ReadComponent.
			writer.WriteProperty("_カード割合リストのリスト", カードリスト._カード割合リストのリスト, ES3Internal.ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<System.Collections.Generic.List<System.Int32>>), true));
			// First of five static GameObject lists written back to back. All five use the
			// serializer for List<GameObject> but have their own keys, so the reader can restore
			// any one of them without the others.
			writer.WriteProperty("_コモンカードリスト", カードリスト._コモンカードリスト, ES3Internal.ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<UnityEngine.GameObject>), true));
			writer.WriteProperty("_アンコカードリスト", カードリスト._アンコカードリスト, ES3Internal.ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<UnityEngine.GameObject>), true));
			writer.WriteProperty("_レアカードリスト", カードリスト._レアカードリスト, ES3Internal.ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<UnityEngine.GameObject>), true));
			writer.WriteProperty("_レジェンドカードリスト", カードリスト._レジェンドカードリスト, ES3Internal.ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<UnityEngine.GameObject>), true));
			// Last of the static entries. Every entry after this line reads a field of the
			// particular component passed in, not a member of the class.
			writer.WriteProperty("_エージェントカードリスト", カードリスト._エージェントカードリスト, ES3Internal.ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<UnityEngine.GameObject>), true));
			// Unlike the calls above, no serializer or value is passed. The writer gets only the
			// field name and the component, and finds the non-public field on it by that name. The
			// string is therefore the only link to the field in カードリスト, so renaming the field on
			// one side only breaks that link.
			writer.WritePrivateField("_カード割合リスト0", instance);
			writer.WritePrivateField("_カード割合リスト1", instance);
			writer.WritePrivateField("_カード割合リスト2", instance);
			writer.WritePrivateField("_カード割合リスト3", instance);
			writer.WritePrivateField("_カード割合リスト4", instance);
			writer.WritePrivateField("_カード割合リスト5", instance);
			writer.WritePrivateField("_カード割合リスト6", instance);
			writer.WritePrivateField("_カード割合リスト7", instance);
			writer.WritePrivateField("_カード割合リスト8", instance);
			writer.WritePrivateField("_カード割合リスト9", instance);
			// Field numbers go into the key as plain decimal digits with no padding. Field 10 is
			// keyed "_カード割合リスト10", which sorts as text before the key for field 2. Nothing here
			// depends on textual order: the writer follows source order and the reader compares
			// whole names.
			writer.WritePrivateField("_カード割合リスト10", instance);
			writer.WritePrivateField("_カード割合リスト11", instance);
			writer.WritePrivateField("_カード割合リスト12", instance);
			writer.WritePrivateField("_カード割合リスト13", instance);
			writer.WritePrivateField("_カード割合リスト14", instance);
			writer.WritePrivateField("_カード割合リスト15", instance);
			writer.WritePrivateField("_カード割合リスト16", instance);
			writer.WritePrivateField("_カード割合リスト17", instance);
			writer.WritePrivateField("_カード割合リスト18", instance);
			writer.WritePrivateField("_カード割合リスト19", instance);
			writer.WritePrivateField("_カード割合リスト20", instance);
			writer.WritePrivateField("_カード割合リスト21", instance);
			writer.WritePrivateField("_カード割合リスト22", instance);
			writer.WritePrivateField("_カード割合リスト23", instance);
			writer.WritePrivateField("_カード割合リスト24", instance);
			writer.WritePrivateField("_カード割合リスト25", instance);
			writer.WritePrivateField("_カード割合リスト26", instance);
			writer.WritePrivateField("_カード割合リスト27", instance);
			writer.WritePrivateField("_カード割合リスト28", instance);
			writer.WritePrivateField("_カード割合リスト29", instance);
			writer.WritePrivateField("_カード割合リスト30", instance);
			writer.WritePrivateField("_カード割合リスト31", instance);
			writer.WritePrivateField("_カード割合リスト32", instance);
			writer.WritePrivateField("_カード割合リスト33", instance);
			writer.WritePrivateField("_カード割合リスト34", instance);
			writer.WritePrivateField("_カード割合リスト35", instance);
			writer.WritePrivateField("_カード割合リスト36", instance);
			writer.WritePrivateField("_カード割合リスト37", instance);
			writer.WritePrivateField("_カード割合リスト38", instance);
			writer.WritePrivateField("_カード割合リスト39", instance);
			writer.WritePrivateField("_カード割合リスト40", instance);
			writer.WritePrivateField("_カード割合リスト41", instance);
			writer.WritePrivateField("_カード割合リスト42", instance);
			writer.WritePrivateField("_カード割合リスト43", instance);
			writer.WritePrivateField("_カード割合リスト44", instance);
			writer.WritePrivateField("_カード割合リスト45", instance);
			writer.WritePrivateField("_カード割合リスト46", instance);
			writer.WritePrivateField("_カード割合リスト47", instance);
			writer.WritePrivateField("_カード割合リスト48", instance);
			writer.WritePrivateField("_カード割合リスト49", instance);
			// A field's number is not tied to its position among these calls; only the key string
			// matters. Adding one more numbered field takes three changes: a write line here, a
			// matching case in ReadComponent and an entry in the property attribute.
			writer.WritePrivateField("_カード割合リスト50", instance);
			writer.WritePrivateField("_カード割合リスト51", instance);
			writer.WritePrivateField("_カード割合リスト52", instance);
			writer.WritePrivateField("_カード割合リスト53", instance);
			writer.WritePrivateField("_カード割合リスト54", instance);
			writer.WritePrivateField("_カード割合リスト55", instance);
			writer.WritePrivateField("_カード割合リスト56", instance);
			writer.WritePrivateField("_カード割合リスト57", instance);
			writer.WritePrivateField("_カード割合リスト58", instance);
			writer.WritePrivateField("_カード割合リスト59", instance);
			writer.WritePrivateField("_カード割合リスト60", instance);
			writer.WritePrivateField("_カード割合リスト61", instance);
			writer.WritePrivateField("_カード割合リスト62", instance);
			writer.WritePrivateField("_カード割合リスト63", instance);
			writer.WritePrivateField("_カード割合リスト64", instance);
			writer.WritePrivateField("_カード割合リスト65", instance);
			writer.WritePrivateField("_カード割合リスト66", instance);
			writer.WritePrivateField("_カード割合リスト67", instance);
			writer.WritePrivateField("_カード割合リスト68", instance);
			writer.WritePrivateField("_カード割合リスト69", instance);
			writer.WritePrivateField("_カード割合リスト70", instance);
			writer.WritePrivateField("_カード割合リスト71", instance);
			writer.WritePrivateField("_カード割合リスト72", instance);
			writer.WritePrivateField("_カード割合リスト73", instance);
			writer.WritePrivateField("_カード割合リスト74", instance);
			writer.WritePrivateField("_カード割合リスト75", instance);
			writer.WritePrivateField("_カード割合リスト76", instance);
			writer.WritePrivateField("_カード割合リスト77", instance);
			writer.WritePrivateField("_カード割合リスト78", instance);
			writer.WritePrivateField("_カード割合リスト79", instance);
			writer.WritePrivateField("_カード割合リスト80", instance);
			writer.WritePrivateField("_カード割合リスト81", instance);
			writer.WritePrivateField("_カード割合リスト82", instance);
			writer.WritePrivateField("_カード割合リスト83", instance);
			writer.WritePrivateField("_カード割合リスト84", instance);
			writer.WritePrivateField("_カード割合リスト85", instance);
			writer.WritePrivateField("_カード割合リスト86", instance);
			writer.WritePrivateField("_カード割合リスト87", instance);
			writer.WritePrivateField("_カード割合リスト88", instance);
			writer.WritePrivateField("_カード割合リスト89", instance);
			writer.WritePrivateField("_カード割合リスト90", instance);
			writer.WritePrivateField("_カード割合リスト91", instance);
			writer.WritePrivateField("_カード割合リスト92", instance);
			writer.WritePrivateField("_カード割合リスト93", instance);
			writer.WritePrivateField("_カード割合リスト94", instance);
			writer.WritePrivateField("_カード割合リスト95", instance);
			writer.WritePrivateField("_カード割合リスト96", instance);
			writer.WritePrivateField("_カード割合リスト97", instance);
			writer.WritePrivateField("_カード割合リスト98", instance);
			writer.WritePrivateField("_カード割合リスト99", instance);
			// These calls have no condition, so every numbered field is written on every save,
			// whether or not its list changed since the last one.
			writer.WritePrivateField("_カード割合リスト100", instance);
			writer.WritePrivateField("_カード割合リスト101", instance);
			writer.WritePrivateField("_カード割合リスト102", instance);
			writer.WritePrivateField("_カード割合リスト103", instance);
			writer.WritePrivateField("_カード割合リスト104", instance);
			writer.WritePrivateField("_カード割合リスト105", instance);
			writer.WritePrivateField("_カード割合リスト106", instance);
			writer.WritePrivateField("_カード割合リスト107", instance);
			writer.WritePrivateField("_カード割合リスト108", instance);
			writer.WritePrivateField("_カード割合リスト109", instance);
			writer.WritePrivateField("_カード割合リスト110", instance);
			writer.WritePrivateField("_カード割合リスト111", instance);
			writer.WritePrivateField("_カード割合リスト112", instance);
			writer.WritePrivateField("_カード割合リスト113", instance);
			writer.WritePrivateField("_カード割合リスト114", instance);
			writer.WritePrivateField("_カード割合リスト115", instance);
			writer.WritePrivateField("_カード割合リスト116", instance);
			writer.WritePrivateField("_カード割合リスト117", instance);
			writer.WritePrivateField("_カード割合リスト118", instance);
			writer.WritePrivateField("_カード割合リスト119", instance);
			writer.WritePrivateField("_カード割合リスト120", instance);
			writer.WritePrivateField("_カード割合リスト121", instance);
			writer.WritePrivateField("_カード割合リスト122", instance);
			writer.WritePrivateField("_カード割合リスト123", instance);
			writer.WritePrivateField("_カード割合リスト124", instance);
			writer.WritePrivateField("_カード割合リスト125", instance);
			writer.WritePrivateField("_カード割合リスト126", instance);
			writer.WritePrivateField("_カード割合リスト127", instance);
			writer.WritePrivateField("_カード割合リスト128", instance);
			writer.WritePrivateField("_カード割合リスト129", instance);
			writer.WritePrivateField("_カード割合リスト130", instance);
			writer.WritePrivateField("_カード割合リスト131", instance);
			writer.WritePrivateField("_カード割合リスト132", instance);
			writer.WritePrivateField("_カード割合リスト133", instance);
			writer.WritePrivateField("_カード割合リスト134", instance);
			writer.WritePrivateField("_カード割合リスト135", instance);
			writer.WritePrivateField("_カード割合リスト136", instance);
			writer.WritePrivateField("_カード割合リスト137", instance);
			writer.WritePrivateField("_カード割合リスト138", instance);
			writer.WritePrivateField("_カード割合リスト139", instance);
			writer.WritePrivateField("_カード割合リスト140", instance);
			writer.WritePrivateField("_カード割合リスト141", instance);
			writer.WritePrivateField("_カード割合リスト142", instance);
			writer.WritePrivateField("_カード割合リスト143", instance);
			writer.WritePrivateField("_カード割合リスト144", instance);
			writer.WritePrivateField("_カード割合リスト145", instance);
			writer.WritePrivateField("_カード割合リスト146", instance);
			writer.WritePrivateField("_カード割合リスト147", instance);
			writer.WritePrivateField("_カード割合リスト148", instance);
			writer.WritePrivateField("_カード割合リスト149", instance);
			// The value written under this key is whatever List<int> field 150 holds at save time.
			// A list such as [70,20,8,2] is read back in ReadComponent under the same key and
			// placed into the same field by name.
			writer.WritePrivateField("_カード割合リスト150", instance);
			writer.WritePrivateField("_カード割合リスト151", instance);
			writer.WritePrivateField("_カード割合リスト152", instance);
			writer.WritePrivateField("_カード割合リスト153", instance);
			writer.WritePrivateField("_カード割合リスト154", instance);
			writer.WritePrivateField("_カード割合リスト155", instance);
			writer.WritePrivateField("_カード割合リスト156", instance);
			writer.WritePrivateField("_カード割合リスト157", instance);
			writer.WritePrivateField("_カード割合リスト158", instance);
			writer.WritePrivateField("_カード割合リスト159", instance);
			writer.WritePrivateField("_カード割合リスト160", instance);
			writer.WritePrivateField("_カード割合リスト161", instance);
			writer.WritePrivateField("_カード割合リスト162", instance);
			writer.WritePrivateField("_カード割合リスト163", instance);
			writer.WritePrivateField("_カード割合リスト164", instance);
			writer.WritePrivateField("_カード割合リスト165", instance);
			writer.WritePrivateField("_カード割合リスト166", instance);
			writer.WritePrivateField("_カード割合リスト167", instance);
			writer.WritePrivateField("_カード割合リスト168", instance);
			writer.WritePrivateField("_カード割合リスト169", instance);
			writer.WritePrivateField("_カード割合リスト170", instance);
			writer.WritePrivateField("_カード割合リスト171", instance);
			writer.WritePrivateField("_カード割合リスト172", instance);
			writer.WritePrivateField("_カード割合リスト173", instance);
			writer.WritePrivateField("_カード割合リスト174", instance);
			writer.WritePrivateField("_カード割合リスト175", instance);
			writer.WritePrivateField("_カード割合リスト176", instance);
			writer.WritePrivateField("_カード割合リスト177", instance);
			writer.WritePrivateField("_カード割合リスト178", instance);
			writer.WritePrivateField("_カード割合リスト179", instance);
			writer.WritePrivateField("_カード割合リスト180", instance);
			writer.WritePrivateField("_カード割合リスト181", instance);
			writer.WritePrivateField("_カード割合リスト182", instance);
			writer.WritePrivateField("_カード割合リスト183", instance);
			writer.WritePrivateField("_カード割合リスト184", instance);
			writer.WritePrivateField("_カード割合リスト185", instance);
			writer.WritePrivateField("_カード割合リスト186", instance);
			writer.WritePrivateField("_カード割合リスト187", instance);
			writer.WritePrivateField("_カード割合リスト188", instance);
			writer.WritePrivateField("_カード割合リスト189", instance);
			writer.WritePrivateField("_カード割合リスト190", instance);
			writer.WritePrivateField("_カード割合リスト191", instance);
			writer.WritePrivateField("_カード割合リスト192", instance);
			writer.WritePrivateField("_カード割合リスト193", instance);
			writer.WritePrivateField("_カード割合リスト194", instance);
			writer.WritePrivateField("_カード割合リスト195", instance);
			writer.WritePrivateField("_カード割合リスト196", instance);
			writer.WritePrivateField("_カード割合リスト197", instance);
			writer.WritePrivateField("_カード割合リスト198", instance);
			writer.WritePrivateField("_カード割合リスト199", instance);
			// This call names no type, but the matching reader case reads List<int>. The field
			// named here must therefore hold a List<int> for its value to load back.
			writer.WritePrivateField("_カード割合リスト200", instance);
			writer.WritePrivateField("_カード割合リスト201", instance);
			writer.WritePrivateField("_カード割合リスト202", instance);
			writer.WritePrivateField("_カード割合リスト203", instance);
			writer.WritePrivateField("_カード割合リスト204", instance);
			writer.WritePrivateField("_カード割合リスト205", instance);
			writer.WritePrivateField("_カード割合リスト206", instance);
			writer.WritePrivateField("_カード割合リスト207", instance);
			writer.WritePrivateField("_カード割合リスト208", instance);
			writer.WritePrivateField("_カード割合リスト209", instance);
			writer.WritePrivateField("_カード割合リスト210", instance);
			writer.WritePrivateField("_カード割合リスト211", instance);
			writer.WritePrivateField("_カード割合リスト212", instance);
			writer.WritePrivateField("_カード割合リスト213", instance);
			writer.WritePrivateField("_カード割合リスト214", instance);
			writer.WritePrivateField("_カード割合リスト215", instance);
			writer.WritePrivateField("_カード割合リスト216", instance);
			writer.WritePrivateField("_カード割合リスト217", instance);
			writer.WritePrivateField("_カード割合リスト218", instance);
			writer.WritePrivateField("_カード割合リスト219", instance);
			writer.WritePrivateField("_カード割合リスト220", instance);
			writer.WritePrivateField("_カード割合リスト221", instance);
			writer.WritePrivateField("_カード割合リスト222", instance);
			writer.WritePrivateField("_カード割合リスト223", instance);
			writer.WritePrivateField("_カード割合リスト224", instance);
			writer.WritePrivateField("_カード割合リスト225", instance);
			writer.WritePrivateField("_カード割合リスト226", instance);
			writer.WritePrivateField("_カード割合リスト227", instance);
			writer.WritePrivateField("_カード割合リスト228", instance);
			writer.WritePrivateField("_カード割合リスト229", instance);
			writer.WritePrivateField("_カード割合リスト230", instance);
			writer.WritePrivateField("_カード割合リスト231", instance);
			writer.WritePrivateField("_カード割合リスト232", instance);
			writer.WritePrivateField("_カード割合リスト233", instance);
			writer.WritePrivateField("_カード割合リスト234", instance);
			writer.WritePrivateField("_カード割合リスト235", instance);
			writer.WritePrivateField("_カード割合リスト236", instance);
			writer.WritePrivateField("_カード割合リスト237", instance);
			writer.WritePrivateField("_カード割合リスト238", instance);
			writer.WritePrivateField("_カード割合リスト329", instance);
			writer.WritePrivateField("_カード割合リスト240", instance);
			writer.WritePrivateField("_カード割合リスト241", instance);
			writer.WritePrivateField("_カード割合リスト242", instance);
			writer.WritePrivateField("_カード割合リスト243", instance);
			writer.WritePrivateField("_カード割合リスト244", instance);
			writer.WritePrivateField("_カード割合リスト245", instance);
			writer.WritePrivateField("_カード割合リスト246", instance);
			writer.WritePrivateField("_カード割合リスト247", instance);
			writer.WritePrivateField("_カード割合リスト248", instance);
			writer.WritePrivateField("_カード割合リスト249", instance);
			// Numbered entries are taken from the component being saved. Two カードリスト components
			// each carry their own copy of field 250, while both share the static lists written at
			// the top.
			writer.WritePrivateField("_カード割合リスト250", instance);
			writer.WritePrivateField("_カード割合リスト251", instance);
			writer.WritePrivateField("_カード割合リスト252", instance);
			writer.WritePrivateField("_カード割合リスト253", instance);
			writer.WritePrivateField("_カード割合リスト254", instance);
			writer.WritePrivateField("_カード割合リスト255", instance);
			writer.WritePrivateField("_カード割合リスト256", instance);
			writer.WritePrivateField("_カード割合リスト257", instance);
			writer.WritePrivateField("_カード割合リスト258", instance);
			writer.WritePrivateField("_カード割合リスト259", instance);
			writer.WritePrivateField("_カード割合リスト260", instance);
			writer.WritePrivateField("_カード割合リスト261", instance);
			writer.WritePrivateField("_カード割合リスト262", instance);
			writer.WritePrivateField("_カード割合リスト263", instance);
			writer.WritePrivateField("_カード割合リスト264", instance);
			writer.WritePrivateField("_カード割合リスト265", instance);
			writer.WritePrivateField("_カード割合リスト266", instance);
			writer.WritePrivateField("_カード割合リスト267", instance);
			writer.WritePrivateField("_カード割合リスト268", instance);
			writer.WritePrivateField("_カード割合リスト269", instance);
			writer.WritePrivateField("_カード割合リスト270", instance);
			writer.WritePrivateField("_カード割合リスト271", instance);
			writer.WritePrivateField("_カード割合リスト272", instance);
			writer.WritePrivateField("_カード割合リスト273", instance);
			writer.WritePrivateField("_カード割合リスト274", instance);
			writer.WritePrivateField("_カード割合リスト275", instance);
			writer.WritePrivateField("_カード割合リスト276", instance);
			writer.WritePrivateField("_カード割合リスト277", instance);
			writer.WritePrivateField("_カード割合リスト278", instance);
			writer.WritePrivateField("_カード割合リスト279", instance);
			writer.WritePrivateField("_カード割合リスト280", instance);
			writer.WritePrivateField("_カード割合リスト281", instance);
			writer.WritePrivateField("_カード割合リスト282", instance);
			writer.WritePrivateField("_カード割合リスト283", instance);
			writer.WritePrivateField("_カード割合リスト284", instance);
			writer.WritePrivateField("_カード割合リスト285", instance);
			writer.WritePrivateField("_カード割合リスト286", instance);
			writer.WritePrivateField("_カード割合リスト287", instance);
			writer.WritePrivateField("_カード割合リスト288", instance);
			writer.WritePrivateField("_カード割合リスト289", instance);
			writer.WritePrivateField("_カード割合リスト290", instance);
			writer.WritePrivateField("_カード割合リスト291", instance);
			writer.WritePrivateField("_カード割合リスト292", instance);
			writer.WritePrivateField("_カード割合リスト293", instance);
			writer.WritePrivateField("_カード割合リスト294", instance);
			writer.WritePrivateField("_カード割合リスト295", instance);
			writer.WritePrivateField("_カード割合リスト296", instance);
			writer.WritePrivateField("_カード割合リスト297", instance);
			writer.WritePrivateField("_カード割合リスト298", instance);
			writer.WritePrivateField("_カード割合リスト299", instance);
			// After this last call the writer has received 308 entries for the component: seven
			// static lists followed by 301 numbered instance fields. That matches the number of
			// names in the property attribute.
			writer.WritePrivateField("_カード割合リスト300", instance);
		}

		// Fills an existing component from the save data instead of creating one. obj is the
		// target, and each stored property is applied to it as its name comes up. Fields whose
		// keys the save lacks are left untouched. A save holding only a few entries restores those
		// and keeps everything else at the component's current values.
		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			// The cast fails with InvalidCastException for any other type. Each SetPrivateField
			// case below reassigns this local, so later cases act on the object the previous call
			// returned.
			カードリスト instance = (カードリスト)obj;
			// The names come from the save data, not from the case list. The loop therefore runs
			// once per stored entry, in stored order: 308 passes for a save written by
			// WriteComponent.
			foreach(string propertyName in reader.Properties)
			{
				// The string switch compares whole names exactly and case-sensitively, so a key
				// such as "_カード割合リスト07" matches no case and falls to default. Every branch takes
				// the current value, by Read or by Skip, before the loop moves to the next name.
				switch(propertyName)
				{
					
					case "_現在のカード割合リスト":
						// This assigns the static member, so loading any one カードリスト changes this
						// list for every instance. If several components are loaded one after
						// another, the value from the last one loaded is the one that remains.
						カードリスト._現在のカード割合リスト = reader.Read<System.Collections.Generic.List<System.Int32>>();
						break;
					case "_カード割合リストのリスト":
						// The static member is reassigned, not filled in place. Other code that
						// kept a reference to the earlier outer list, or to one of its inner
						// lists, still points at that earlier object after loading.
						カードリスト._カード割合リストのリスト = reader.Read<System.Collections.Generic.List<System.Collections.Generic.List<System.Int32>>>();
						break;
					case "_コモンカードリスト":
						// Each of the five GameObject lists is restored under its own key. A save
						// holding only "_レアカードリスト" replaces that one static list and leaves the
						// other four as they were.
						カードリスト._コモンカードリスト = reader.Read<System.Collections.Generic.List<UnityEngine.GameObject>>();
						break;
					case "_アンコカードリスト":
						カードリスト._アンコカードリスト = reader.Read<System.Collections.Generic.List<UnityEngine.GameObject>>();
						break;
					case "_レアカードリスト":
						カードリスト._レアカードリスト = reader.Read<System.Collections.Generic.List<UnityEngine.GameObject>>();
						break;
					case "_レジェンドカードリスト":
						カードリスト._レジェンドカードリスト = reader.Read<System.Collections.Generic.List<UnityEngine.GameObject>>();
						break;
					case "_エージェントカードリスト":
						// Last case for a static member; the remaining cases store into the
						// component itself through reflection.
						カードリスト._エージェントカードリスト = reader.Read<System.Collections.Generic.List<UnityEngine.GameObject>>();
						break;
					case "_カード割合リスト0":
						// SetPrivateField looks up the non-public field named by its first
						// argument on instance and stores the value read for it. The value is read
						// as List<int>, so the field with this name must hold that type. The
						// result is assigned back to instance, keeping the local pointing at the
						// returned object for the next case.
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト0", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト1":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト1", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト2":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト2", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト3":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト3", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト4":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト4", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト5":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト5", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト6":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト6", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト7":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト7", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト8":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト8", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト9":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト9", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					// Trace: a stored entry named "_カード割合リスト10" equals this case only. Its
					// List<int> value is read and set into the field of that name, and the loop
					// moves to the next stored name. "_カード割合リスト1" is a different, shorter key
					// handled by its own case.
					case "_カード割合リスト10":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト10", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト11":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト11", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト12":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト12", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト13":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト13", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト14":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト14", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト15":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト15", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト16":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト16", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト17":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト17", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト18":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト18", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト19":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト19", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト20":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト20", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト21":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト21", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト22":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト22", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト23":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト23", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト24":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト24", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト25":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト25", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト26":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト26", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト27":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト27", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト28":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト28", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト29":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト29", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト30":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト30", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト31":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト31", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト32":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト32", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト33":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト33", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト34":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト34", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト35":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト35", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト36":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト36", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト37":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト37", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト38":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト38", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト39":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト39", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト40":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト40", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト41":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト41", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト42":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト42", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト43":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト43", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト44":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト44", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト45":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト45", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト46":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト46", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト47":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト47", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト48":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト48", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト49":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト49", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					// Example of a partial load: the save holds just "_レアカードリスト" and this key. The
					// loop runs twice, replacing the static _レアカードリスト and field 50 of this
					// component. The other 306 known keys are never visited, and their fields keep
					// their values.
					case "_カード割合リスト50":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト50", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト51":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト51", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト52":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト52", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト53":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト53", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト54":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト54", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト55":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト55", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト56":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト56", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト57":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト57", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト58":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト58", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト59":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト59", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト60":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト60", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト61":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト61", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト62":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト62", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト63":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト63", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト64":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト64", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト65":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト65", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト66":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト66", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト67":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト67", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト68":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト68", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト69":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト69", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト70":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト70", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト71":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト71", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト72":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト72", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト73":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト73", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト74":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト74", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト75":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト75", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト76":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト76", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト77":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト77", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト78":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト78", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト79":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト79", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト80":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト80", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト81":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト81", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト82":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト82", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト83":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト83", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト84":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト84", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト85":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト85", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト86":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト86", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト87":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト87", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト88":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト88", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト89":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト89", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト90":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト90", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト91":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト91", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト92":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト92", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト93":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト93", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト94":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト94", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト95":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト95", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト96":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト96", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト97":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト97", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト98":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト98", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト99":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト99", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					// The loaded list replaces the field's current list; the two are not merged. A
					// saved list of three ints leaves field 100 holding three ints, even if it
					// held ten before loading.
					case "_カード割合リスト100":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト100", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト101":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト101", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト102":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト102", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト103":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト103", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト104":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト104", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト105":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト105", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト106":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト106", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト107":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト107", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト108":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト108", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト109":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト109", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト110":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト110", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト111":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト111", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト112":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト112", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト113":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト113", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト114":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト114", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト115":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト115", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト116":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト116", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト117":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト117", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト118":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト118", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト119":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト119", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト120":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト120", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト121":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト121", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト122":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト122", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト123":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト123", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト124":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト124", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト125":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト125", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト126":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト126", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト127":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト127", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト128":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト128", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト129":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト129", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト130":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト130", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト131":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト131", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト132":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト132", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト133":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト133", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト134":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト134", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト135":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト135", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト136":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト136", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト137":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト137", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト138":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト138", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト139":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト139", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト140":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト140", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト141":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト141", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト142":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト142", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト143":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト143", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト144":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト144", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト145":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト145", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト146":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト146", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト147":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト147", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト148":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト148", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト149":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト149", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					// Keys are matched by name alone. Moving the write of field 150 elsewhere in
					// WriteComponent, or storing entries in any other order, still routes the
					// value to this case.
					case "_カード割合リスト150":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト150", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト151":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト151", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト152":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト152", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト153":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト153", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト154":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト154", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト155":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト155", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト156":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト156", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト157":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト157", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト158":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト158", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト159":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト159", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト160":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト160", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト161":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト161", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト162":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト162", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト163":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト163", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト164":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト164", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト165":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト165", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト166":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト166", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト167":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト167", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト168":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト168", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト169":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト169", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト170":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト170", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト171":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト171", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト172":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト172", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト173":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト173", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト174":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト174", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト175":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト175", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト176":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト176", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト177":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト177", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト178":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト178", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト179":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト179", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト180":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト180", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト181":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト181", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト182":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト182", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト183":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト183", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト184":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト184", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト185":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト185", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト186":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト186", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト187":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト187", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト188":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト188", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト189":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト189", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト190":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト190", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト191":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト191", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト192":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト192", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト193":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト193", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト194":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト194", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト195":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト195", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト196":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト196", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト197":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト197", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト198":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト198", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト199":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト199", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					// In every numbered case the key and the field name passed to SetPrivateField
					// are the same string, as here for field 200. Changing one without the other
					// would still match the stored key but look up a different field.
					case "_カード割合リスト200":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト200", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト201":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト201", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト202":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト202", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト203":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト203", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト204":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト204", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト205":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト205", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト206":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト206", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト207":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト207", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト208":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト208", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト209":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト209", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト210":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト210", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト211":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト211", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト212":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト212", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト213":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト213", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト214":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト214", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト215":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト215", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト216":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト216", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト217":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト217", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト218":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト218", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト219":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト219", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト220":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト220", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト221":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト221", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト222":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト222", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト223":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト223", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト224":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト224", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト225":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト225", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト226":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト226", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト227":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト227", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト228":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト228", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト229":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト229", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト230":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト230", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト231":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト231", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト232":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト232", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト233":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト233", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト234":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト234", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト235":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト235", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト236":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト236", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト237":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト237", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト238":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト238", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト329":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト329", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト240":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト240", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト241":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト241", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト242":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト242", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト243":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト243", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト244":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト244", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト245":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト245", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト246":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト246", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト247":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト247", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト248":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト248", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト249":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト249", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					// A save with no entry under this key never reaches this case, and field 250
					// keeps the value it had before loading.
					case "_カード割合リスト250":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト250", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト251":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト251", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト252":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト252", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト253":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト253", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト254":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト254", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト255":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト255", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト256":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト256", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト257":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト257", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト258":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト258", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト259":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト259", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト260":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト260", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト261":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト261", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト262":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト262", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト263":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト263", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト264":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト264", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト265":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト265", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト266":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト266", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト267":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト267", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト268":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト268", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト269":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト269", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト270":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト270", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト271":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト271", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト272":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト272", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト273":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト273", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト274":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト274", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト275":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト275", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト276":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト276", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト277":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト277", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト278":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト278", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト279":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト279", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト280":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト280", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト281":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト281", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト282":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト282", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト283":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト283", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト284":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト284", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト285":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト285", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト286":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト286", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト287":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト287", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト288":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト288", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト289":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト289", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト290":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト290", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト291":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト291", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト292":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト292", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト293":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト293", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト294":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト294", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト295":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト295", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト296":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト296", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト297":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト297", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト298":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト298", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					case "_カード割合リスト299":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト299", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					// The case list ends at field 300, matching the last WritePrivateField call in
					// WriteComponent.
					case "_カード割合リスト300":
						instance = (カードリスト)reader.SetPrivateField("_カード割合リスト300", reader.Read<System.Collections.Generic.List<System.Int32>>(), instance);
						break;
					// Any stored name that no case matches, such as "_カード割合リスト301", ends up here.
					// Skip passes over its value, so the unknown entry is dropped and the loop
					// continues with the next name.
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
