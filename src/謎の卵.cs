/*
 * Keeps two remaining-turn labels current while this object's parent is one of the slots named
 * 控え場所0 to 控え場所4. Every frame, Update writes the raw count to the sub text and a phrase chosen by
 * the count and the selected locale to the main text.
 */
using UnityEngine;
using UnityEngine.UI;

public class 謎の卵 : MonoBehaviour
{
    [SerializeField]
    Text _残りターン数テキスト;
    [SerializeField]
    Text _残りターン数テキストサブ;
    /// <summary>
    /// Update reads this every frame, so a change shows in both labels on the next frame.
    /// </summary>
    public int _残りターン数;

    void Start()
    {
        if (transform.parent.name == "控え場所0" || transform.parent.name == "控え場所1" || transform.parent.name == "控え場所2" || transform.parent.name == "控え場所3" || transform.parent.name == "控え場所4")
        {
            _ = int.TryParse(_残りターン数テキストサブ.text, out int 羽化時間);
        }
    }
    private void Update()
    {
        if (transform.parent.name == "控え場所0" || transform.parent.name == "控え場所1" || transform.parent.name == "控え場所2" || transform.parent.name == "控え場所3" || transform.parent.name == "控え場所4")
        {
            _残りターン数テキストサブ.text = _残りターン数.ToString();
            // For example, 3 gives "（あと3ターン）" under the "ja" locale and "（3 more）" otherwise. A
            // count of 1, 0 or any negative value falls to the hatch text below.
            if (_残りターン数 >= 2)
            {
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _残りターン数テキスト.text = "（あと" + _残りターン数.ToString() + "ターン）";
                }
                else
                {
                    _残りターン数テキスト.text = "（" + _残りターン数.ToString() + " more）";
                }
            }
            else if (_残りターン数 <= 1)
            {
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _残りターン数テキスト.text = "（ターン終了後羽化！）";
                }
                else
                {
                    _残りターン数テキスト.text = "（hatch soon!）";
                }
            }
        }
    }
}
