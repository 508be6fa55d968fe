// Stand-in for the Unity engine: the UnityEngine.UI components (they hold their values; nothing is drawn).
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; } = "";
        public int fontSize { get; set; } = 14;
    }

    public class Image : MonoBehaviour
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = new Color(1, 1, 1, 1);
    }

    public class Button : MonoBehaviour
    {
    }

    public class Toggle : MonoBehaviour
    {
        public bool isOn { get; set; }
    }

    public class Slider : MonoBehaviour
    {
        /// <summary>
        /// Any value is stored as given, unlike Unity, which clamps it to the slider's range.
        /// </summary>
        public float value { get; set; }
    }

    public class Dropdown : MonoBehaviour
    {
        public int value { get; set; }
    }

    public class Scrollbar : MonoBehaviour
    {
        public float value { get; set; }
    }
}
