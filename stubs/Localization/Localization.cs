// Replacement for Unity's Localization package: the selected locale and its identifier; the game's texts are written in code per locale.
using System.Collections.Generic;

namespace UnityEngine.Localization
{
    // ロケールの識別子。"ja" などのコードで比べる
    public struct LocaleIdentifier
    {
        public LocaleIdentifier(string code) { Code = code; }

        public string Code { get; }

        public static implicit operator LocaleIdentifier(string code) => new LocaleIdentifier(code);
        public static bool operator ==(LocaleIdentifier a, LocaleIdentifier b) => a.Code == b.Code;
        public static bool operator !=(LocaleIdentifier a, LocaleIdentifier b) => a.Code != b.Code;
        public override bool Equals(object obj) => obj is LocaleIdentifier other && other.Code == Code;
        public override int GetHashCode() => Code == null ? 0 : Code.GetHashCode();
        public override string ToString() => Code;
    }

    public class Locale
    {
        public LocaleIdentifier Identifier { get; private set; }

        public static Locale CreateLocale(string code) => new Locale { Identifier = new LocaleIdentifier(code) };
    }
}

namespace UnityEngine.Localization.Settings
{
    public static class LocalizationSettings
    {
        // 起動時はシステム言語（日本語）のロケール
        public static Locale SelectedLocale { get; set; } =
            Locale.CreateLocale(Application.systemLanguage == SystemLanguage.Japanese ? "ja" : "en");
    }
}

namespace UnityEngine.Localization.PropertyVariants
{
    // テキストの上書きをするコンポーネント。ロケールごとの Text の文字（シーンに記録されたもの）を持ち、有効になると
    // 選ばれたロケールの文字を当てる。記録のないもの（ゲームのコードが書くテキスト）は有効・無効を持つだけ
    public class GameObjectLocalizer : MonoBehaviour
    {
        public Dictionary<string, string> TrackedText { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Text is set only here, on enable, so changing SelectedLocale later leaves enabled
        /// objects unchanged; the package's localizer also reapplies its text whenever the selected
        /// locale changes.
        /// </summary>
        void OnEnable()
        {
            if (TrackedText.TryGetValue(Settings.LocalizationSettings.SelectedLocale.Identifier.Code, out string text)) GetComponent<UI.Text>().text = text;
        }
    }
}
