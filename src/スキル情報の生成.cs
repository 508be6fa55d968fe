/*
 * Shows a skill summary panel by cloning its own GameObject: `_スキル情報表示` instantiates the copy
 * under `_親`, and the copy's `Start` fills a scroll list from the skill objects under three source
 * transforms. It then writes totals and per-name-substring counts, and copies each skill's texts
 * into its entry. When the original runs `Start` outside the tutorial, it destroys the objects in
 * three of the four lists A–D, keeping the one picked by `メニューマネジャー._使用リーダー`. The static
 * `ゲームマネジャー._処理中` flag is set on open and cleared by `_閉じる`, so only one copy is opened at a time.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class スキル情報の生成 : MonoBehaviour
{
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private Transform _親;
    /// <summary>
    /// The children of these three transforms are the source skills; each child's name must match a
    /// direct child of `_スキル情報一覧`, which holds the entry templates.
    /// </summary>
    [SerializeField] private Transform _スキルスロット;
    [SerializeField] private Transform _未使用スキル一覧;
    [SerializeField] private Transform _使用済みスキル一覧;
    [SerializeField] private Transform _スキル情報一覧;
    /// <summary>
    /// Filled only in the clone; `_スキルリスト` holds slot, unused and used children in that order,
    /// matching the order entries are created under Content.
    /// </summary>
    private List<GameObject> _未使用スキルリスト = new List<GameObject>();
    private List<GameObject> _使用済みスキルリスト = new List<GameObject>();
    private List<GameObject> _スキルリスト = new List<GameObject>();
    /// <summary>
    /// Inspector-filled groups; index 0–3 of `_使用リーダー` selects A–D as the one left alive.
    /// </summary>
    public List<GameObject> _スキル情報A = new List<GameObject>();
    public List<GameObject> _スキル情報B = new List<GameObject>();
    public List<GameObject> _スキル情報C = new List<GameObject>();
    public List<GameObject> _スキル情報D = new List<GameObject>();

    void Start()
    {
        // Unity appends "(Clone)" to instantiated copies, so this branch runs only for copies made
        // by `_スキル情報表示`; the original takes the else branch.
        if (name.Contains("Clone"))
        {
            // Forces the copy visible whatever alpha the original's `CanvasGroup` has.
            transform.GetComponent<CanvasGroup>().alpha = 1f;

            for (int i = 0; i < _スキルスロット.childCount; i++)
            {
                _未使用スキルリスト.Add(_スキルスロット.GetChild(i).gameObject);
                _スキルリスト.Add(_スキルスロット.GetChild(i).gameObject);
            }
            for (int i = 0; i < _未使用スキル一覧.childCount; i++)
            {
                _未使用スキルリスト.Add(_未使用スキル一覧.GetChild(i).gameObject);
                _スキルリスト.Add(_未使用スキル一覧.GetChild(i).gameObject);
            }
            for (int i = 0; i < _使用済みスキル一覧.childCount; i++)
            {
                _使用済みスキルリスト.Add(_使用済みスキル一覧.GetChild(i).gameObject);
                _スキルリスト.Add(_使用済みスキル一覧.GetChild(i).gameObject);
            }

            // Entry i under Content lines up with `_スキルリスト[i]` only if Content starts with no
            // children.
            Transform mParent = transform.Find("フレーム/Scroll View/Viewport/Content");
            foreach (GameObject _スキル in _未使用スキルリスト)
            {
                // `Find` looks for a direct child with the skill's exact name; if none exists it
                // returns null and `Instantiate` fails.
                Transform mスキル = Instantiate(_スキル情報一覧.Find(_スキル.name),mParent,false);
                // Strips the suffix Unity adds, so the entry keeps the template's name.
                mスキル.name = mスキル.name.Replace("(Clone)", "");
                mスキル.Find("フレーム/使用可能パネル").GetComponent<Image>().enabled = true;
            }
            foreach (GameObject _スキル in _使用済みスキルリスト)
            {
                Transform mスキル = Instantiate(_スキル情報一覧.Find(_スキル.name), mParent, false);
                mスキル.name = mスキル.name.Replace("(Clone)", "");
                mスキル.Find("フレーム/使用済みパネル").GetComponent<Image>().enabled = true;
            }

            Text _テキスト数 = transform.Find("フレーム/テキスト（習得スキル数）/テキスト（数）").GetComponent<Text>();
            Text _テキスト可 = transform.Find("フレーム/テキスト（使用可能）/テキスト（数）").GetComponent<Text>();
            Text _テキスト済 = transform.Find("フレーム/テキスト（使用済み）/テキスト（数）").GetComponent<Text>();
            Text _テキストコ = transform.Find("フレーム/テキスト（コモンスキル数）").GetComponent<Text>();
            Text _テキストア = transform.Find("フレーム/テキスト（アンコモンスキル数）").GetComponent<Text>();
            Text _テキストレ = transform.Find("フレーム/テキスト（レアスキル数）").GetComponent<Text>();
            Text _テキストレ伝 = transform.Find("フレーム/テキスト（レジェンドスキル数）").GetComponent<Text>();
            int iコ = 0;
            int iア = 0;
            int iレ = 0;
            int iレ伝 = 0;
            // Counts use substring matches on names, so one name can count in more than one tally;
            // for example a name containing "アンコモン" also contains "コモン" and raises both `iコ` and
            // `iア`.
            foreach (GameObject _スキル in _未使用スキルリスト)
            {
                if (_スキル.name.Contains("コモン")) { iコ += 1; }
            }
            foreach (GameObject _スキル in _未使用スキルリスト)
            {
                if (_スキル.name.Contains("アンコ")) { iア += 1; }
            }
            foreach (GameObject _スキル in _未使用スキルリスト)
            {
                if (_スキル.name.Contains("レア")) { iレ += 1; }
            }
            foreach (GameObject _スキル in _未使用スキルリスト)
            {
                if (_スキル.name.Contains("レジェンド")) { iレ伝 += 1; }
            }
            foreach (GameObject _スキル in _使用済みスキルリスト)
            {
                if (_スキル.name.Contains("コモン")) { iコ += 1; }
            }
            foreach (GameObject _スキル in _使用済みスキルリスト)
            {
                if (_スキル.name.Contains("アンコ")) { iア += 1; }
            }
            foreach (GameObject _スキル in _使用済みスキルリスト)
            {
                if (_スキル.name.Contains("レア")) { iレ += 1; }
            }
            foreach (GameObject _スキル in _使用済みスキルリスト)
            {
                if (_スキル.name.Contains("レジェンド")) { iレ伝 += 1; }
            }
            // With 3 unused and 2 used skills, the texts read 5, 3 and 2.
            _テキスト数.text = (_未使用スキルリスト.Count + _使用済みスキルリスト.Count).ToString();
            _テキスト可.text = (_未使用スキルリスト.Count).ToString();
            _テキスト済.text = (_使用済みスキルリスト.Count).ToString();
            _テキストコ.text = (iコ).ToString();
            _テキストア.text = (iア).ToString();
            _テキストレ.text = (iレ).ToString();
            _テキストレ伝.text = (iレ伝).ToString();

            // Copies name and effect text plus font size from each source skill into the entry at
            // the same index.
            for (int i = 0; i < _スキルリスト.Count; i++)
            {
                Text _texts = _スキルリスト[i].transform.Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
                Text _textd = mParent.GetChild(i).Find("テキスト（スキル名）").GetComponent<Text>();
                _textd.text = _texts.text;
                _textd.fontSize = _texts.fontSize;
                Text _texts2 = _スキルリスト[i].transform.Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
                Text _textd2 = mParent.GetChild(i).Find("テキスト（スキル効果）").GetComponent<Text>();
                _textd2.text = _texts2.text;
                _textd2.fontSize = _texts2.fontSize;
            }
            for (int i = 0; i < _スキルリスト.Count; i++)
            {
                Text _texts = _スキルリスト[i].transform.Find("フレーム/テキスト（チャージポイント）").GetComponent<Text>();
                Text _textd = mParent.GetChild(i).Find("テキスト（チャージポイント）").GetComponent<Text>();
                // The charge value is copied only when both the source and the entry text
                // components are enabled.
                if (_texts.enabled && _textd.enabled)
                { _textd.text = _texts.text; }
            }
        }
        else if (!チュートリアルマネジャー._チュートリアル中)
        {
            // Values other than 0–3 destroy nothing.
            if (メニューマネジャー._使用リーダー == 0)
            {
                for (int i = 0; i < _スキル情報B.Count; i++) { Destroy(_スキル情報B[i]); }
                for (int i = 0; i < _スキル情報C.Count; i++) { Destroy(_スキル情報C[i]); }
                for (int i = 0; i < _スキル情報D.Count; i++) { Destroy(_スキル情報D[i]); }
                // Lists are cleared after `Destroy` so they hold no references to destroyed
                // objects; the objects themselves are removed at the end of the frame.
                _スキル情報B.Clear(); _スキル情報C.Clear(); _スキル情報D.Clear();
            }
            else if (メニューマネジャー._使用リーダー == 1)
            {
                for (int i = 0; i < _スキル情報A.Count; i++) { Destroy(_スキル情報A[i]); }
                for (int i = 0; i < _スキル情報C.Count; i++) { Destroy(_スキル情報C[i]); }
                for (int i = 0; i < _スキル情報D.Count; i++) { Destroy(_スキル情報D[i]); }
                _スキル情報A.Clear(); _スキル情報C.Clear(); _スキル情報D.Clear();
            }
            else if (メニューマネジャー._使用リーダー == 2)
            {
                for (int i = 0; i < _スキル情報A.Count; i++) { Destroy(_スキル情報A[i]); }
                for (int i = 0; i < _スキル情報B.Count; i++) { Destroy(_スキル情報B[i]); }
                for (int i = 0; i < _スキル情報D.Count; i++) { Destroy(_スキル情報D[i]); }
                _スキル情報A.Clear(); _スキル情報B.Clear(); _スキル情報D.Clear();
            }
            else if (メニューマネジャー._使用リーダー == 3)
            {
                for (int i = 0; i < _スキル情報A.Count; i++) { Destroy(_スキル情報A[i]); }
                for (int i = 0; i < _スキル情報B.Count; i++) { Destroy(_スキル情報B[i]); }
                for (int i = 0; i < _スキル情報C.Count; i++) { Destroy(_スキル情報C[i]); }
                _スキル情報A.Clear(); _スキル情報B.Clear(); _スキル情報C.Clear();
            }
        }
    }

    /// <summary>
    /// Ignored while `_処理中` is set, so a second copy isn't opened over the first.
    /// </summary>
    public void _スキル情報表示()
    {
        if (!ゲームマネジャー._処理中)
        {
            _ゲームマネジャー._サウンド呼び出し(7);
            // The copy is parented without keeping world position, then moved to the world origin;
            // its `Start` runs the "Clone" branch.
            Instantiate(gameObject, _親, false).transform.position = new Vector3(0f, 0f, 0f);
            ゲームマネジャー._処理中 = true;
        }
    }
    /// <summary>
    /// Called on the open copy; clearing `_処理中` after `Destroy` lets `_スキル情報表示` open the panel
    /// again.
    /// </summary>
    public void _閉じる()
    {
        _ゲームマネジャー._サウンド呼び出し(7);
        Destroy(gameObject);
        ゲームマネジャー._処理中 = false;
    }
}
