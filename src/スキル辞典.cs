/*
 * Switches the skill dictionary between four characters' skill lists. Start hides the チェンチーラ and
 * ウォルター buttons in the trial version and the アリゲイツ button until it is unlocked. It then opens
 * ジャスティン's list by default and scrolls to the top. Each select method plays sound 1, sets all four
 * unselected-state images and all four lists explicitly, and leaves only the chosen one active.
 */
using UnityEngine;
using UnityEngine.UI;

public class スキル辞典 : MonoBehaviour
{
    // チェンチーラ
    [SerializeField]
    private GameObject _チェンチーラ;

    // ウォルター
    [SerializeField]
    private GameObject _ウォルター;

    // アリゲイツ
    [SerializeField]
    private GameObject _アリゲイツ;

    // 各技辞典
    [SerializeField]
    private GameObject _ジャスティンのスキル一覧;

    [SerializeField]
    private GameObject _チェンチーラのスキル一覧;

    [SerializeField]
    private GameObject _ウォルターのスキル一覧;

    [SerializeField]
    private GameObject _アリゲイツのスキル一覧;

    // 切り替えスイッチ
    [SerializeField]
    private Image _ジャスティン未選択時画像;

    [SerializeField]
    private Image _チェンチーラ未選択時画像;

    [SerializeField]
    private Image _ウォルター未選択時画像;

    [SerializeField]
    private Image _アリゲイツ未選択時画像;

    // メニューマネジャー
    [SerializeField]
    private メニューマネジャー _メニューマネジャー;

    // スクロールバー
    [SerializeField]
    private Scrollbar _スクロールバー;

    // Start is called before the first frame update
    void Start()
    {
        // The trial flag controls the two character buttons together.
        if (メニューマネジャー._体験版)
        {
            _チェンチーラ.SetActive(false);
            _ウォルター.SetActive(false);
        }
        else
        {
            _チェンチーラ.SetActive(true);
            _ウォルター.SetActive(true);
        }

        // The アリゲイツ button depends only on its unlock flag, separately from the trial flag.
        if (メニューマネジャー._アリゲイツ解禁)
        {
            _アリゲイツ.SetActive(true);
        }
        else
        {
            _アリゲイツ.SetActive(false);
        }

        // Exactly one list is active at a time; ジャスティン's is the default page.
        _ジャスティンのスキル一覧.SetActive(true);
        _チェンチーラのスキル一覧.SetActive(false);
        _ウォルターのスキル一覧.SetActive(false);
        _アリゲイツのスキル一覧.SetActive(false);

        // An enabled 未選択時画像 marks a tab as not selected, so only the active character's image is
        // turned off.
        _ジャスティン未選択時画像.enabled = false;
        _チェンチーラ未選択時画像.enabled = true;
        _ウォルター未選択時画像.enabled = true;
        _アリゲイツ未選択時画像.enabled = true;

        // For a scrollbar running bottom to top, a value of 1 is the top end, so the list opens at
        // its first entry.
        _スクロールバー.value = 1;
    }

    // スキル切り替え
    public void _スキル切り替え()
    {
        // Only plays the switch sound; the list switching itself is done by the per-character
        // methods.
        _メニューマネジャー._サウンド呼び出し(1);
    }

    // ジャスティン
    public void _ジャスティンを選択()
    {
        _メニューマネジャー._サウンド呼び出し(1);

        // All four images and lists are set on every call, so the result never depends on which
        // page was open before. The scrollbar is not reset here.
        _ジャスティン未選択時画像.enabled = false;
        _チェンチーラ未選択時画像.enabled = true;
        _ウォルター未選択時画像.enabled = true;
        _アリゲイツ未選択時画像.enabled = true;

        _ジャスティンのスキル一覧.SetActive(true);
        _チェンチーラのスキル一覧.SetActive(false);
        _ウォルターのスキル一覧.SetActive(false);
        _アリゲイツのスキル一覧.SetActive(false);
    }

    // チェンチーラ
    public void _チェンチーラを選択()
    {
        _メニューマネジャー._サウンド呼び出し(1);

        _ジャスティン未選択時画像.enabled = true;
        _チェンチーラ未選択時画像.enabled = false;
        _ウォルター未選択時画像.enabled = true;
        _アリゲイツ未選択時画像.enabled = true;

        _ジャスティンのスキル一覧.SetActive(false);
        _チェンチーラのスキル一覧.SetActive(true);
        _ウォルターのスキル一覧.SetActive(false);
        _アリゲイツのスキル一覧.SetActive(false);
    }

    // ウォルター
    public void _ウォルターを選択()
    {
        _メニューマネジャー._サウンド呼び出し(1);

        _ジャスティン未選択時画像.enabled = true;
        _チェンチーラ未選択時画像.enabled = true;
        _ウォルター未選択時画像.enabled = false;
        _アリゲイツ未選択時画像.enabled = true;

        _ジャスティンのスキル一覧.SetActive(false);
        _チェンチーラのスキル一覧.SetActive(false);
        _ウォルターのスキル一覧.SetActive(true);
        _アリゲイツのスキル一覧.SetActive(false);
    }

    // アリゲイツ
    public void _アリゲイツを選択()
    {
        _メニューマネジャー._サウンド呼び出し(1);

        _ジャスティン未選択時画像.enabled = true;
        _チェンチーラ未選択時画像.enabled = true;
        _ウォルター未選択時画像.enabled = true;
        _アリゲイツ未選択時画像.enabled = false;

        _ジャスティンのスキル一覧.SetActive(false);
        _チェンチーラのスキル一覧.SetActive(false);
        _ウォルターのスキル一覧.SetActive(false);
        _アリゲイツのスキル一覧.SetActive(true);
    }
}
