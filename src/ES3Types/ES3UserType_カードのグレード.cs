/*
 * Saves and restores the state behind カードのグレード through ES3 by pairing each stored key with a
 * static member of that class: one int value followed by a long run of bool flags. WriteComponent
 * emits each member under a key spelled like the member's own name. ReadComponent walks whatever
 * keys the saved data holds and uses a switch to send each one back to the same member. The
 * members are reached through the type name rather than through the passed-in object, so every
 * instance shares one set of values, and a load overwrites that shared set whichever component it
 * is applied to. Keys, not positions, link the two methods.
 */
using System;
using ES3Internal;
using UnityEngine;

namespace ES3Types
{
	// PreserveAttribute keeps Unity's managed code stripping from removing this class, so it
	// survives builds that drop types not referenced directly from other code.
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3Properties(new[] { "_レベルアップしたカード数", "_ドンビキガエル", "_謎の少年", "_落第生", "_寅さん", "_バッターフォックス", "_嫌われ者", "_フウタ", "_ウィザードリザード", "_ナルシスト", "_ドクバリネズミ", "_コミュ障", "_アルチュウ", "_メリー", "_トブネズミ", "_怠け者", "_伝承鳩", "_モグリ", "_カメ仙人", "_怒女", "_よっちゃん", "_ひろし", "_にわか", "_ステラおばさん", "_ガリ勉", "_型落ち", "_トラエモン", "_ボロット", "_ザック", "_オタックマ", "_謎の少女", "_見習い講師", "_ポケットラクーン", "_タマちゃん", "_トリッピー", "_PSY", "_力石", "_銀だこ", "_モモ太郎", "_ラムちゃん", "_チンピラチンチラ", "_コンバット", "_カメラ小僧", "_不審者", "_首長族", "_客寄せパンダ", "_ブタのお兄さん", "_爆睡バク", "_バンビーノ", "_アルパカポネ", "_アーマジロ", "_海猿", "_金づる", "_ファーピー", "_ベッパー", "_アイポ", "_トレーニングボットX", "_サイヤさん", "_ガチオタ", "_謎の青年", "_お局", "_エグアナ", "_ベテラン講師", "_バッドバニー", "_聞きジョーズ", "_ロバーノデニーロ", "_魔改ゾウ", "_ヒマンチカン", "_シマウマニア", "_イノブーター", "_謎の卵", "_イルカ先生", "_怖コアラ", "_無能エンジニア", "_ウマ娘", "_冷ラッコ", "_盗撮魔", "_ボルモット", "_北京ダック", "_ヤモさん", "_スカン君", "_カミノオトシゴ", "_G3PO", "_R4D4", "_トレーニングボットY", "_ウルフトラマン", "_謎の老人", "_マスター講師", "_マジンプゥ", "_鳥貴族", "_アーニャン", "_魔王象", "_ダンブルドア", "_フェネックス", "_ハード鯨", "_ブラックパンサー", "_ウシジマ", "_サルトル", "_ネズミ先輩", "_ミリオタ", "_レッドブル", "_アリクイーン", "_マシンカーZ", "_ダンガム", "_トレーニングボットZ", "_ドンビキガエルレベルアップ済み", "_謎の少年レベルアップ済み", "_落第生レベルアップ済み", "_寅さんレベルアップ済み", "_バッターフォックスレベルアップ済み", "_嫌われ者レベルアップ済み", "_フウタレベルアップ済み", "_ウィザードリザードレベルアップ済み", "_ナルシストレベルアップ済み", "_ドクバリネズミレベルアップ済み", "_コミュ障レベルアップ済み", "_アルチュウレベルアップ済み", "_メリーレベルアップ済み", "_トブネズミレベルアップ済み", "_怠け者レベルアップ済み", "_伝承鳩レベルアップ済み", "_モグリレベルアップ済み", "_カメ仙人レベルアップ済み", "_怒女レベルアップ済み", "_よっちゃんレベルアップ済み", "_ひろしレベルアップ済み", "_にわかレベルアップ済み", "_ステラおばさんレベルアップ済み", "_ガリ勉レベルアップ済み", "_型落ちレベルアップ済み", "_トラエモンレベルアップ済み", "_ボロットレベルアップ済み", "_ザックレベルアップ済み", "_オタックマレベルアップ済み", "_謎の少女レベルアップ済み", "_見習い講師レベルアップ済み", "_ポケットラクーンレベルアップ済み", "_タマちゃんレベルアップ済み", "_トリッピーレベルアップ済み", "_PSYレベルアップ済み", "_力石レベルアップ済み", "_銀だこレベルアップ済み", "_モモ太郎レベルアップ済み", "_ラムちゃんレベルアップ済み", "_チンピラチンチラレベルアップ済み", "_コンバットレベルアップ済み", "_カメラ小僧レベルアップ済み", "_不審者レベルアップ済み", "_首長族レベルアップ済み", "_客寄せパンダレベルアップ済み", "_ブタのお兄さんレベルアップ済み", "_爆睡バクレベルアップ済み", "_バンビーノレベルアップ済み", "_アルパカポネレベルアップ済み", "_アーマジロレベルアップ済み", "_海猿レベルアップ済み", "_金づるレベルアップ済み", "_ファーピーレベルアップ済み", "_ベッパーレベルアップ済み", "_アイポレベルアップ済み", "_トレーニングボットXレベルアップ済み", "_サイヤさんレベルアップ済み", "_ガチオタレベルアップ済み", "_謎の青年レベルアップ済み", "_お局レベルアップ済み", "_エグアナレベルアップ済み", "_ベテラン講師レベルアップ済み", "_バッドバニーレベルアップ済み", "_聞きジョーズレベルアップ済み", "_ロバーノデニーロレベルアップ済み", "_魔改ゾウレベルアップ済み", "_ヒマンチカンレベルアップ済み", "_シマウマニアレベルアップ済み", "_イノブーターレベルアップ済み", "_謎の卵レベルアップ済み", "_イルカ先生レベルアップ済み", "_怖コアラレベルアップ済み", "_無能エンジニアレベルアップ済み", "_ウマ娘レベルアップ済み", "_冷ラッコレベルアップ済み", "_盗撮魔レベルアップ済み", "_ボルモットレベルアップ済み", "_北京ダックレベルアップ済み", "_ヤモさんレベルアップ済み", "_スカン君レベルアップ済み", "_カミノオトシゴレベルアップ済み", "_G3POレベルアップ済み", "_R4D4レベルアップ済み", "_トレーニングボットYレベルアップ済み", "_ウルフトラマンレベルアップ済み", "_謎の老人レベルアップ済み", "_マスター講師レベルアップ済み", "_マジンプゥレベルアップ済み", "_鳥貴族レベルアップ済み", "_アーニャンレベルアップ済み", "_魔王象レベルアップ済み", "_ダンブルドアレベルアップ済み", "_フェネックスレベルアップ済み", "_ハード鯨レベルアップ済み", "_ブラックパンサーレベルアップ済み", "_ウシジマレベルアップ済み", "_サルトルレベルアップ済み", "_ネズミ先輩レベルアップ済み", "_ミリオタレベルアップ済み", "_レッドブルレベルアップ済み", "_アリクイーンレベルアップ済み", "_マシンカーZレベルアップ済み", "_ダンガムレベルアップ済み", "_トレーニングボットZレベルアップ済み" })]
	public class ES3UserType_カードのグレード : ES3ComponentType
	{
		// Holds the most recently constructed serializer of this kind. It stays null until the
		// constructor has run once, and each later construction replaces the stored reference.
		public static ES3Type Instance = null;

		// Passing typeof(カードのグレード) binds the base type to that component class. The body then
		// publishes this object through Instance and sets the inherited priority field to 1.
		public ES3UserType_カードのグレード() : base(typeof(カードのグレード))
		{ Instance = this; priority = 1;}


		// Writes the shared static values, not per-instance data. Each WriteProperty pairs a key
		// string with the current static value and the ES3 type that encodes it. The key must
		// match a case label in ReadComponent exactly, leading underscore included, or the value
		// is saved but never restored.
		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			// The cast throws InvalidCastException when obj is not a カードのグレード, so the writes below
			// run only for that component type.
			var instance = (カードのグレード)obj;
			
			// The only int member, encoded with ES3Type_int. It is written first, but nothing on
			// the reading side depends on that position. For example, a static value of 3 is saved
			// under "_レベルアップしたカード数" and comes back as 3 through the first case of the switch.
			writer.WriteProperty("_レベルアップしたカード数", カードのグレード._レベルアップしたカード数, ES3Type_int.Instance);
			// From here on, each member is a bool encoded with ES3Type_bool. A false value is
			// written too, so a later load sets each of these flags explicitly instead of leaving
			// it at whatever it held before.
			writer.WriteProperty("_ドンビキガエル", カードのグレード._ドンビキガエル, ES3Type_bool.Instance);
			writer.WriteProperty("_謎の少年", カードのグレード._謎の少年, ES3Type_bool.Instance);
			writer.WriteProperty("_落第生", カードのグレード._落第生, ES3Type_bool.Instance);
			writer.WriteProperty("_寅さん", カードのグレード._寅さん, ES3Type_bool.Instance);
			writer.WriteProperty("_バッターフォックス", カードのグレード._バッターフォックス, ES3Type_bool.Instance);
			writer.WriteProperty("_嫌われ者", カードのグレード._嫌われ者, ES3Type_bool.Instance);
			writer.WriteProperty("_フウタ", カードのグレード._フウタ, ES3Type_bool.Instance);
			writer.WriteProperty("_ウィザードリザード", カードのグレード._ウィザードリザード, ES3Type_bool.Instance);
			writer.WriteProperty("_ナルシスト", カードのグレード._ナルシスト, ES3Type_bool.Instance);
			writer.WriteProperty("_ドクバリネズミ", カードのグレード._ドクバリネズミ, ES3Type_bool.Instance);
			writer.WriteProperty("_コミュ障", カードのグレード._コミュ障, ES3Type_bool.Instance);
			writer.WriteProperty("_アルチュウ", カードのグレード._アルチュウ, ES3Type_bool.Instance);
			writer.WriteProperty("_メリー", カードのグレード._メリー, ES3Type_bool.Instance);
			writer.WriteProperty("_トブネズミ", カードのグレード._トブネズミ, ES3Type_bool.Instance);
			writer.WriteProperty("_怠け者", カードのグレード._怠け者, ES3Type_bool.Instance);
			writer.WriteProperty("_伝承鳩", カードのグレード._伝承鳩, ES3Type_bool.Instance);
			writer.WriteProperty("_モグリ", カードのグレード._モグリ, ES3Type_bool.Instance);
			writer.WriteProperty("_カメ仙人", カードのグレード._カメ仙人, ES3Type_bool.Instance);
			writer.WriteProperty("_怒女", カードのグレード._怒女, ES3Type_bool.Instance);
			writer.WriteProperty("_よっちゃん", カードのグレード._よっちゃん, ES3Type_bool.Instance);
			writer.WriteProperty("_ひろし", カードのグレード._ひろし, ES3Type_bool.Instance);
			writer.WriteProperty("_にわか", カードのグレード._にわか, ES3Type_bool.Instance);
			writer.WriteProperty("_ステラおばさん", カードのグレード._ステラおばさん, ES3Type_bool.Instance);
			writer.WriteProperty("_ガリ勉", カードのグレード._ガリ勉, ES3Type_bool.Instance);
			writer.WriteProperty("_型落ち", カードのグレード._型落ち, ES3Type_bool.Instance);
			writer.WriteProperty("_トラエモン", カードのグレード._トラエモン, ES3Type_bool.Instance);
			writer.WriteProperty("_ボロット", カードのグレード._ボロット, ES3Type_bool.Instance);
			writer.WriteProperty("_ザック", カードのグレード._ザック, ES3Type_bool.Instance);
			writer.WriteProperty("_オタックマ", カードのグレード._オタックマ, ES3Type_bool.Instance);
			writer.WriteProperty("_謎の少女", カードのグレード._謎の少女, ES3Type_bool.Instance);
			writer.WriteProperty("_見習い講師", カードのグレード._見習い講師, ES3Type_bool.Instance);
			writer.WriteProperty("_ポケットラクーン", カードのグレード._ポケットラクーン, ES3Type_bool.Instance);
			writer.WriteProperty("_タマちゃん", カードのグレード._タマちゃん, ES3Type_bool.Instance);
			writer.WriteProperty("_トリッピー", カードのグレード._トリッピー, ES3Type_bool.Instance);
			// Keys are matched case-sensitively by the string switch in ReadComponent, so the
			// capital letters in "_PSY" are part of the key and must be kept identical on both
			// sides.
			writer.WriteProperty("_PSY", カードのグレード._PSY, ES3Type_bool.Instance);
			writer.WriteProperty("_力石", カードのグレード._力石, ES3Type_bool.Instance);
			writer.WriteProperty("_銀だこ", カードのグレード._銀だこ, ES3Type_bool.Instance);
			writer.WriteProperty("_モモ太郎", カードのグレード._モモ太郎, ES3Type_bool.Instance);
			writer.WriteProperty("_ラムちゃん", カードのグレード._ラムちゃん, ES3Type_bool.Instance);
			writer.WriteProperty("_チンピラチンチラ", カードのグレード._チンピラチンチラ, ES3Type_bool.Instance);
			writer.WriteProperty("_コンバット", カードのグレード._コンバット, ES3Type_bool.Instance);
			writer.WriteProperty("_カメラ小僧", カードのグレード._カメラ小僧, ES3Type_bool.Instance);
			writer.WriteProperty("_不審者", カードのグレード._不審者, ES3Type_bool.Instance);
			writer.WriteProperty("_首長族", カードのグレード._首長族, ES3Type_bool.Instance);
			writer.WriteProperty("_客寄せパンダ", カードのグレード._客寄せパンダ, ES3Type_bool.Instance);
			writer.WriteProperty("_ブタのお兄さん", カードのグレード._ブタのお兄さん, ES3Type_bool.Instance);
			writer.WriteProperty("_爆睡バク", カードのグレード._爆睡バク, ES3Type_bool.Instance);
			writer.WriteProperty("_バンビーノ", カードのグレード._バンビーノ, ES3Type_bool.Instance);
			writer.WriteProperty("_アルパカポネ", カードのグレード._アルパカポネ, ES3Type_bool.Instance);
			writer.WriteProperty("_アーマジロ", カードのグレード._アーマジロ, ES3Type_bool.Instance);
			writer.WriteProperty("_海猿", カードのグレード._海猿, ES3Type_bool.Instance);
			writer.WriteProperty("_金づる", カードのグレード._金づる, ES3Type_bool.Instance);
			writer.WriteProperty("_ファーピー", カードのグレード._ファーピー, ES3Type_bool.Instance);
			writer.WriteProperty("_ベッパー", カードのグレード._ベッパー, ES3Type_bool.Instance);
			writer.WriteProperty("_アイポ", カードのグレード._アイポ, ES3Type_bool.Instance);
			// "_トレーニングボットX", "_トレーニングボットY" and "_トレーニングボットZ" differ only in their last letter.
			// They are three separate keys, each with its own write here and its own case in
			// ReadComponent.
			writer.WriteProperty("_トレーニングボットX", カードのグレード._トレーニングボットX, ES3Type_bool.Instance);
			writer.WriteProperty("_サイヤさん", カードのグレード._サイヤさん, ES3Type_bool.Instance);
			writer.WriteProperty("_ガチオタ", カードのグレード._ガチオタ, ES3Type_bool.Instance);
			writer.WriteProperty("_謎の青年", カードのグレード._謎の青年, ES3Type_bool.Instance);
			writer.WriteProperty("_お局", カードのグレード._お局, ES3Type_bool.Instance);
			writer.WriteProperty("_エグアナ", カードのグレード._エグアナ, ES3Type_bool.Instance);
			writer.WriteProperty("_ベテラン講師", カードのグレード._ベテラン講師, ES3Type_bool.Instance);
			writer.WriteProperty("_バッドバニー", カードのグレード._バッドバニー, ES3Type_bool.Instance);
			writer.WriteProperty("_聞きジョーズ", カードのグレード._聞きジョーズ, ES3Type_bool.Instance);
			writer.WriteProperty("_ロバーノデニーロ", カードのグレード._ロバーノデニーロ, ES3Type_bool.Instance);
			writer.WriteProperty("_魔改ゾウ", カードのグレード._魔改ゾウ, ES3Type_bool.Instance);
			writer.WriteProperty("_ヒマンチカン", カードのグレード._ヒマンチカン, ES3Type_bool.Instance);
			writer.WriteProperty("_シマウマニア", カードのグレード._シマウマニア, ES3Type_bool.Instance);
			writer.WriteProperty("_イノブーター", カードのグレード._イノブーター, ES3Type_bool.Instance);
			writer.WriteProperty("_謎の卵", カードのグレード._謎の卵, ES3Type_bool.Instance);
			writer.WriteProperty("_イルカ先生", カードのグレード._イルカ先生, ES3Type_bool.Instance);
			writer.WriteProperty("_怖コアラ", カードのグレード._怖コアラ, ES3Type_bool.Instance);
			writer.WriteProperty("_無能エンジニア", カードのグレード._無能エンジニア, ES3Type_bool.Instance);
			writer.WriteProperty("_ウマ娘", カードのグレード._ウマ娘, ES3Type_bool.Instance);
			writer.WriteProperty("_冷ラッコ", カードのグレード._冷ラッコ, ES3Type_bool.Instance);
			writer.WriteProperty("_盗撮魔", カードのグレード._盗撮魔, ES3Type_bool.Instance);
			writer.WriteProperty("_ボルモット", カードのグレード._ボルモット, ES3Type_bool.Instance);
			writer.WriteProperty("_北京ダック", カードのグレード._北京ダック, ES3Type_bool.Instance);
			writer.WriteProperty("_ヤモさん", カードのグレード._ヤモさん, ES3Type_bool.Instance);
			writer.WriteProperty("_スカン君", カードのグレード._スカン君, ES3Type_bool.Instance);
			writer.WriteProperty("_カミノオトシゴ", カードのグレード._カミノオトシゴ, ES3Type_bool.Instance);
			// The key string and the member name are separate things. Renaming the static member
			// alone keeps the key, so existing saves still load. Changing the key string alone
			// leaves values saved under the old key unmatched, and ReadComponent skips them.
			writer.WriteProperty("_G3PO", カードのグレード._G3PO, ES3Type_bool.Instance);
			writer.WriteProperty("_R4D4", カードのグレード._R4D4, ES3Type_bool.Instance);
			writer.WriteProperty("_トレーニングボットY", カードのグレード._トレーニングボットY, ES3Type_bool.Instance);
			writer.WriteProperty("_ウルフトラマン", カードのグレード._ウルフトラマン, ES3Type_bool.Instance);
			writer.WriteProperty("_謎の老人", カードのグレード._謎の老人, ES3Type_bool.Instance);
			writer.WriteProperty("_マスター講師", カードのグレード._マスター講師, ES3Type_bool.Instance);
			writer.WriteProperty("_マジンプゥ", カードのグレード._マジンプゥ, ES3Type_bool.Instance);
			writer.WriteProperty("_鳥貴族", カードのグレード._鳥貴族, ES3Type_bool.Instance);
			writer.WriteProperty("_アーニャン", カードのグレード._アーニャン, ES3Type_bool.Instance);
			writer.WriteProperty("_魔王象", カードのグレード._魔王象, ES3Type_bool.Instance);
			writer.WriteProperty("_ダンブルドア", カードのグレード._ダンブルドア, ES3Type_bool.Instance);
			writer.WriteProperty("_フェネックス", カードのグレード._フェネックス, ES3Type_bool.Instance);
			writer.WriteProperty("_ハード鯨", カードのグレード._ハード鯨, ES3Type_bool.Instance);
			writer.WriteProperty("_ブラックパンサー", カードのグレード._ブラックパンサー, ES3Type_bool.Instance);
			writer.WriteProperty("_ウシジマ", カードのグレード._ウシジマ, ES3Type_bool.Instance);
			writer.WriteProperty("_サルトル", カードのグレード._サルトル, ES3Type_bool.Instance);
			writer.WriteProperty("_ネズミ先輩", カードのグレード._ネズミ先輩, ES3Type_bool.Instance);
			writer.WriteProperty("_ミリオタ", カードのグレード._ミリオタ, ES3Type_bool.Instance);
			writer.WriteProperty("_レッドブル", カードのグレード._レッドブル, ES3Type_bool.Instance);
			writer.WriteProperty("_アリクイーン", カードのグレード._アリクイーン, ES3Type_bool.Instance);
			writer.WriteProperty("_マシンカーZ", カードのグレード._マシンカーZ, ES3Type_bool.Instance);
			writer.WriteProperty("_ダンガム", カードのグレード._ダンガム, ES3Type_bool.Instance);
			// Last write. A new member needs both a WriteProperty here and a matching case in
			// ReadComponent. Saved data created before the addition lacks the new key, so loading
			// it leaves that member at its current value.
			writer.WriteProperty("_トレーニングボットZ", カードのグレード._トレーニングボットZ, ES3Type_bool.Instance);
		}

		// Restores values key by key. The foreach visits the property names found in the saved
		// data, and each recognised name reads its value straight into the static member of the
		// same name. Worked example: saved data holding "_レベルアップしたカード数" = 3 and "_ドンビキガエル" = true
		// sets the int to 3 and that flag to true. Every other flag stays as it was before the
		// call.
		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			// Same cast as in WriteComponent. The assignments below go through the type name, so
			// they change the values seen by every カードのグレード, not only obj.
			var instance = (カードのグレード)obj;
			// Iteration follows the order of the saved data, and the switch matches by name, so
			// reordering the WriteProperty calls does not affect loading. If the saved data lists
			// no properties, the body never runs and each static keeps its value.
			foreach(string propertyName in reader.Properties)
			{
				// A C# switch on a string compares values ordinally and case-sensitively. Each
				// case label must therefore equal the key written in WriteComponent character for
				// character.
				switch(propertyName)
				{
					
					// The one case that reads an Int32, using ES3Type_int to match the type the
					// value was written with.
					case "_レベルアップしたカード数":
						// The value is assigned with no range check, so any stored int, negative
						// or zero included, becomes the shared value.
						カードのグレード._レベルアップしたカード数 = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					// Each remaining case follows one pattern: read a Boolean with ES3Type_bool,
					// assign it to the static member of the same name, then break so the foreach
					// moves on to the next key.
					case "_ドンビキガエル":
						カードのグレード._ドンビキガエル = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_謎の少年":
						カードのグレード._謎の少年 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_落第生":
						カードのグレード._落第生 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_寅さん":
						カードのグレード._寅さん = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_バッターフォックス":
						カードのグレード._バッターフォックス = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_嫌われ者":
						カードのグレード._嫌われ者 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_フウタ":
						カードのグレード._フウタ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ウィザードリザード":
						カードのグレード._ウィザードリザード = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ナルシスト":
						カードのグレード._ナルシスト = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ドクバリネズミ":
						カードのグレード._ドクバリネズミ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_コミュ障":
						カードのグレード._コミュ障 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_アルチュウ":
						カードのグレード._アルチュウ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_メリー":
						カードのグレード._メリー = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_トブネズミ":
						カードのグレード._トブネズミ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_怠け者":
						カードのグレード._怠け者 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_伝承鳩":
						カードのグレード._伝承鳩 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_モグリ":
						カードのグレード._モグリ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_カメ仙人":
						カードのグレード._カメ仙人 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_怒女":
						カードのグレード._怒女 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_よっちゃん":
						カードのグレード._よっちゃん = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ひろし":
						カードのグレード._ひろし = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_にわか":
						カードのグレード._にわか = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ステラおばさん":
						カードのグレード._ステラおばさん = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ガリ勉":
						カードのグレード._ガリ勉 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_型落ち":
						カードのグレード._型落ち = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_トラエモン":
						カードのグレード._トラエモン = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ボロット":
						カードのグレード._ボロット = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ザック":
						カードのグレード._ザック = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_オタックマ":
						カードのグレード._オタックマ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_謎の少女":
						カードのグレード._謎の少女 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_見習い講師":
						カードのグレード._見習い講師 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ポケットラクーン":
						カードのグレード._ポケットラクーン = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_タマちゃん":
						カードのグレード._タマちゃん = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_トリッピー":
						カードのグレード._トリッピー = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_PSY":
						カードのグレード._PSY = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_力石":
						カードのグレード._力石 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_銀だこ":
						カードのグレード._銀だこ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_モモ太郎":
						カードのグレード._モモ太郎 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ラムちゃん":
						カードのグレード._ラムちゃん = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_チンピラチンチラ":
						カードのグレード._チンピラチンチラ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_コンバット":
						カードのグレード._コンバット = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_カメラ小僧":
						カードのグレード._カメラ小僧 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_不審者":
						カードのグレード._不審者 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_首長族":
						カードのグレード._首長族 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_客寄せパンダ":
						カードのグレード._客寄せパンダ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ブタのお兄さん":
						カードのグレード._ブタのお兄さん = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_爆睡バク":
						カードのグレード._爆睡バク = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_バンビーノ":
						カードのグレード._バンビーノ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_アルパカポネ":
						カードのグレード._アルパカポネ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_アーマジロ":
						カードのグレード._アーマジロ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_海猿":
						カードのグレード._海猿 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_金づる":
						カードのグレード._金づる = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ファーピー":
						カードのグレード._ファーピー = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ベッパー":
						カードのグレード._ベッパー = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_アイポ":
						カードのグレード._アイポ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					// Reads only the X variant. The Y and Z variants have their own cases further
					// down, and a value saved under one of these keys never reaches the other two.
					case "_トレーニングボットX":
						カードのグレード._トレーニングボットX = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_サイヤさん":
						カードのグレード._サイヤさん = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ガチオタ":
						カードのグレード._ガチオタ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_謎の青年":
						カードのグレード._謎の青年 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_お局":
						カードのグレード._お局 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_エグアナ":
						カードのグレード._エグアナ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ベテラン講師":
						カードのグレード._ベテラン講師 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_バッドバニー":
						カードのグレード._バッドバニー = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_聞きジョーズ":
						カードのグレード._聞きジョーズ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ロバーノデニーロ":
						カードのグレード._ロバーノデニーロ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_魔改ゾウ":
						カードのグレード._魔改ゾウ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ヒマンチカン":
						カードのグレード._ヒマンチカン = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_シマウマニア":
						カードのグレード._シマウマニア = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_イノブーター":
						カードのグレード._イノブーター = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_謎の卵":
						カードのグレード._謎の卵 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_イルカ先生":
						カードのグレード._イルカ先生 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_怖コアラ":
						カードのグレード._怖コアラ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_無能エンジニア":
						カードのグレード._無能エンジニア = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ウマ娘":
						カードのグレード._ウマ娘 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_冷ラッコ":
						カードのグレード._冷ラッコ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_盗撮魔":
						カードのグレード._盗撮魔 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ボルモット":
						カードのグレード._ボルモット = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_北京ダック":
						カードのグレード._北京ダック = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ヤモさん":
						カードのグレード._ヤモさん = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_スカン君":
						カードのグレード._スカン君 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_カミノオトシゴ":
						カードのグレード._カミノオトシゴ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					// Like "_R4D4" just below, this key mixes Latin letters and digits, and the
					// string switch must match it exactly as written in WriteComponent.
					case "_G3PO":
						カードのグレード._G3PO = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_R4D4":
						カードのグレード._R4D4 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_トレーニングボットY":
						カードのグレード._トレーニングボットY = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ウルフトラマン":
						カードのグレード._ウルフトラマン = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_謎の老人":
						カードのグレード._謎の老人 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_マスター講師":
						カードのグレード._マスター講師 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_マジンプゥ":
						カードのグレード._マジンプゥ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_鳥貴族":
						カードのグレード._鳥貴族 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_アーニャン":
						カードのグレード._アーニャン = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_魔王象":
						カードのグレード._魔王象 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ダンブルドア":
						カードのグレード._ダンブルドア = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_フェネックス":
						カードのグレード._フェネックス = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ハード鯨":
						カードのグレード._ハード鯨 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ブラックパンサー":
						カードのグレード._ブラックパンサー = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ウシジマ":
						カードのグレード._ウシジマ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_サルトル":
						カードのグレード._サルトル = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ネズミ先輩":
						カードのグレード._ネズミ先輩 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ミリオタ":
						カードのグレード._ミリオタ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_レッドブル":
						カードのグレード._レッドブル = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_アリクイーン":
						カードのグレード._アリクイーン = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_マシンカーZ":
						カードのグレード._マシンカーZ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "_ダンガム":
						カードのグレード._ダンガム = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					// Last recognised key. After its break, the loop continues with the next saved
					// name, if there is one.
					case "_トレーニングボットZ":
						カードのグレード._トレーニングボットZ = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					// Any key with no case label lands here. This includes keys present in saved
					// data that no longer match any label above, and any name in the attribute
					// list that has no case.
					default:
						// Skip moves the reader past the value of the unrecognised key without
						// assigning it, so the next iteration starts at the following key rather
						// than inside the unread entry.
						reader.Skip();
						break;
				}
			}
		}
	}
}
