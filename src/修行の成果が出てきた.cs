/*
 * Runs a skill-upgrade event. When parented to ゲーム画面, Start pauses all tweens, marks the game as
 * choosing, and randomly picks one owned skill whose rarity the event's name allows, searching the
 * active slot cards and the 未使用 and 使用済み lists. It shows a copy of that skill beside a random card
 * from a higher-rarity pool and records where the old skill lives. _アップグレード removes the old skill
 * from that place and adds a copy of the new one to 未使用スキル一覧, while _やめておく only grants one coin.
 * Both choices end through _イベント終了, and if no skill qualifies, Start swaps itself for a fallback
 * event instead.
 */
using System.Collections.Generic;
using DG.Tweening;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;

public class 修行の成果が出てきた : MonoBehaviour
{
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private セーブとロードの処理 _セーブとロードの処理;
    [SerializeField] private GameObject _背景;
    [SerializeField] private Text _表示テキスト;
    [SerializeField] private スキルの生成 _スキルの生成;
    [SerializeField] private Transform _習得済みスキル;
    [SerializeField] private Transform _新しいスキル;
    [SerializeField] private Transform _スキルスロット;
    [SerializeField] private Transform _スキル情報一覧;
    [SerializeField] private Transform _スキル一覧;
    [SerializeField] private Transform _未使用スキル一覧;
    [SerializeField] private Transform _使用済みスキル一覧;
    [SerializeField] private Transform _イベント一覧;
    [SerializeField] private Transform _ゲーム画面;
    [SerializeField] private Text _習得済みスキルの場所;
    /// <summary>
    /// _習得スキル is the randomly chosen owned skill. _新スキル is the matching card in _スキル一覧 that is
    /// copied on upgrade, while _新スキル情報 is only its display clone.
    /// </summary>
    Transform _習得スキル;
    Transform _新スキル情報;
    Transform _新スキル;
    /// <summary>
    /// _親の名前 and _スキルスロット番号 are captured in Start so _アップグレード can later find and remove the old
    /// skill. The slot number is a sibling index, so it relies on the slot order not changing
    /// between Start and the choice.
    /// </summary>
    string _親の名前;
    int _スキルスロット番号;
    /// <summary>
    /// Set to true on the first choice, which blocks any further choice and the hover zoom methods.
    /// </summary>
    bool _選択終了;

    /// <summary>
    /// Toggles the background between full scale and a 0.1425 scale and sets the label text by
    /// locale. Restoring to full size is allowed only while ゲームマネジャー._処理中 is false or a skill is
    /// firing. While a 0.1-second scale tween is still running, neither comparison matches, so a
    /// click then only plays the sound.
    /// </summary>
    public void _イベント非表示()
    {
        _ゲームマネジャー._サウンド呼び出し(6);

        if (_背景.transform.localScale == Vector3.one)
        {
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);

            if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                _表示テキスト.text = "表示";
            else
                _表示テキスト.text = "Maximize";
        }
        else if (_背景.transform.localScale == new Vector3(0.1425f, 0.1425f, 0.1425f))
        {
            if (!ゲームマネジャー._処理中 || ゲームマネジャー._スキル発動中)
            {
                _背景.transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f);

                if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                    _表示テキスト.text = "非表示";
                else
                    _表示テキスト.text = "Minimize";
            }
        }
    }

    /// <summary>
    /// Shared exit for both choices. Setting _イベント終了中 before the 0.5-second fade makes the guards
    /// in _アップグレード and _やめておく reject any further clicks during the fade.
    /// </summary>
    void _イベント終了()
    {
        DOTween.PlayAll();

        ゲームマネジャー._イベント終了中 = true;

        // When an effect raised the event, the manager is kept in its processing state instead of
        // preparing the next skills.
        if (ゲームマネジャー._効果によるイベント呼び出し)
            ゲームマネジャー._処理中 = true;
        else
            _スキルの生成._スキル準備();

        Sequence s = DOTween.Sequence().Play();
        s.Append(GetComponent<CanvasGroup>().DOFade(0f, 0.5f));
        // The effect flag is read here before it is cleared below, so a save happens only for
        // events not raised by an effect. Clearing it earlier would make every event save.
        s.AppendCallback(() =>
        {
            if (!ゲームマネジャー._効果によるイベント呼び出し)
                _セーブとロードの処理._セーブ();

            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;

            Destroy(gameObject);
        });
    }

    void Start()
    {
        // Only an instance parented to ゲーム画面 runs the event; anywhere else Start does nothing.
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);

            ゲームマネジャー._選択中 = true;

            // All tweens stay paused until _イベント終了 calls PlayAll.
            DOTween.PauseAll();

            List<Transform> _リスト = new List<Transform>();
            List<Transform> _アンコ一覧 = new List<Transform>();
            List<Transform> _レア一覧 = new List<Transform>();
            List<Transform> _レジェンド一覧 = new List<Transform>();

            // The event name sets which rarities can be upgraded and which target pools are
            // filled. コモンイベント12 takes コモン, アンコ or レア skills and fills the アンコ, レア and レジェンド pools.
            // アンコイベント13 takes コモン or アンコ skills and fills レア and レジェンド. Any other name takes only
            // コモン skills and fills レジェンド.
            if (name == "コモンイベント12")
            {
                for (int i = 0; i < _スキルスロット.childCount; i++)
                {
                    // Slot cards count only when fully visible (alpha exactly 1) and not currently
                    // firing. The 未使用 and 使用済み lists below are taken without those checks.
                    if (_スキルスロット.GetChild(i).GetComponent<CanvasGroup>().alpha == 1f && !_スキルスロット.GetChild(i).GetComponent<スキルの処理>()._このスキル発動中)
                    {
                        if (_スキルスロット.GetChild(i).name.Contains("コモン") || _スキルスロット.GetChild(i).name.Contains("アンコ") || _スキルスロット.GetChild(i).name.Contains("レア"))
                            _リスト.Add(_スキルスロット.GetChild(i));
                    }
                }

                for (int i = 0; i < _未使用スキル一覧.childCount; i++)
                {
                    if (_未使用スキル一覧.GetChild(i).name.Contains("コモン") || _未使用スキル一覧.GetChild(i).name.Contains("アンコ") || _未使用スキル一覧.GetChild(i).name.Contains("レア"))
                        _リスト.Add(_未使用スキル一覧.GetChild(i));
                }

                for (int i = 0; i < _使用済みスキル一覧.childCount; i++)
                {
                    if (_使用済みスキル一覧.GetChild(i).name.Contains("コモン") || _使用済みスキル一覧.GetChild(i).name.Contains("アンコ") || _使用済みスキル一覧.GetChild(i).name.Contains("レア"))
                        _リスト.Add(_使用済みスキル一覧.GetChild(i));
                }

                // Pools are built from every entry in _スキル情報一覧 by substring match. Because of the
                // else-if order, a name matching several words lands only in the first matching
                // pool.
                foreach (Transform child in _スキル情報一覧)
                {
                    if (child.name.Contains("アンコ"))
                        _アンコ一覧.Add(child);
                    else if (child.name.Contains("レア"))
                        _レア一覧.Add(child);
                    else if (child.name.Contains("レジェンド"))
                        _レジェンド一覧.Add(child);
                }
            }
            else if (name == "アンコイベント13")
            {
                for (int i = 0; i < _スキルスロット.childCount; i++)
                {
                    if (_スキルスロット.GetChild(i).GetComponent<CanvasGroup>().alpha == 1f && !_スキルスロット.GetChild(i).GetComponent<スキルの処理>()._このスキル発動中)
                    {
                        if (_スキルスロット.GetChild(i).name.Contains("コモン") || _スキルスロット.GetChild(i).name.Contains("アンコ"))
                            _リスト.Add(_スキルスロット.GetChild(i));
                    }
                }

                for (int i = 0; i < _未使用スキル一覧.childCount; i++)
                {
                    if (_未使用スキル一覧.GetChild(i).name.Contains("コモン") || _未使用スキル一覧.GetChild(i).name.Contains("アンコ"))
                        _リスト.Add(_未使用スキル一覧.GetChild(i));
                }

                for (int i = 0; i < _使用済みスキル一覧.childCount; i++)
                {
                    if (_使用済みスキル一覧.GetChild(i).name.Contains("コモン") || _使用済みスキル一覧.GetChild(i).name.Contains("アンコ"))
                        _リスト.Add(_使用済みスキル一覧.GetChild(i));
                }

                foreach (Transform child in _スキル情報一覧)
                {
                    if (child.name.Contains("レア"))
                        _レア一覧.Add(child);
                    else if (child.name.Contains("レジェンド"))
                        _レジェンド一覧.Add(child);
                }
            }
            else
            {
                for (int i = 0; i < _スキルスロット.childCount; i++)
                {
                    if (_スキルスロット.GetChild(i).GetComponent<CanvasGroup>().alpha == 1f && !_スキルスロット.GetChild(i).GetComponent<スキルの処理>()._このスキル発動中 && _スキルスロット.GetChild(i).name.Contains("コモン"))
                        _リスト.Add(_スキルスロット.GetChild(i));
                }

                for (int i = 0; i < _未使用スキル一覧.childCount; i++)
                {
                    if (_未使用スキル一覧.GetChild(i).name.Contains("コモン"))
                        _リスト.Add(_未使用スキル一覧.GetChild(i));
                }

                for (int i = 0; i < _使用済みスキル一覧.childCount; i++)
                {
                    if (_使用済みスキル一覧.GetChild(i).name.Contains("コモン"))
                        _リスト.Add(_使用済みスキル一覧.GetChild(i));
                }

                foreach (Transform child in _スキル情報一覧)
                {
                    if (child.name.Contains("レジェンド"))
                        _レジェンド一覧.Add(child);
                }
            }

            // Random.Range with ints excludes the upper bound, so each candidate has an equal
            // chance; for example, with 4 candidates it returns 0 to 3.
            if (_リスト.Count > 0)
            {
                _習得スキル = _リスト[Random.Range(0, _リスト.Count)];
                _親の名前 = _習得スキル.parent.name;

                // Slot skills show a 1-based position, so sibling index 2 displays as slot 3. Both
                // list cases show the same outside-the-slot text.
                if (_習得スキル.parent.name == "スキルスロット")
                {
                    _スキルスロット番号 = _習得スキル.GetSiblingIndex();

                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        _習得済みスキルの場所.text = "場所：" + "スキルスロット" + (_スキルスロット番号 + 1).ToString() + "番目";
                    else
                        _習得済みスキルの場所.text = "Place：" + "Skill Slot " + (_スキルスロット番号 + 1).ToString();
                }
                else if (_習得スキル.parent.name == "未使用スキル一覧")
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        _習得済みスキルの場所.GetComponent<Text>().text = "場所：" + "スキルスロット外";
                    else
                        _習得済みスキルの場所.GetComponent<Text>().text = "Place：" + "Outside the slot";
                }
                else
                {
                    if (LocalizationSettings.SelectedLocale.Identifier == "ja")
                        _習得済みスキルの場所.GetComponent<Text>().text = "場所：" + "スキルスロット外";
                    else
                        _習得済みスキルの場所.GetComponent<Text>().text = "Place：" + "Outside the slot";
                }

                // The display card is cloned from the _スキル情報一覧 entry with the same name as the
                // owned skill. It then takes its name, effect text and font sizes from the owned
                // card itself, so it shows the owned card's current text rather than the
                // template's.
                Transform _習得済みスキル情報 = Instantiate(_スキル情報一覧.Find(_習得スキル.name), _習得済みスキル, false);
                _習得済みスキル情報.name = _習得済みスキル情報.name.Replace("(Clone)", "");

                Text _通常の時の名前テキスト = _習得スキル.transform.Find("フレーム").Find("テキスト（スキル名）").GetComponent<Text>();
                Text _クローンの時の名前テキスト = _習得済みスキル情報.Find("テキスト（スキル名）").GetComponent<Text>();
                _クローンの時の名前テキスト.text = _通常の時の名前テキスト.text;
                _クローンの時の名前テキスト.fontSize = _通常の時の名前テキスト.fontSize;

                Text _通常の時の効果テキスト = _習得スキル.transform.Find("フレーム").Find("テキスト（スキル効果）").GetComponent<Text>();
                Text _クローンの時の効果テキスト = _習得済みスキル情報.Find("テキスト（スキル効果）").GetComponent<Text>();
                _クローンの時の効果テキスト.text = _通常の時の効果テキスト.text;
                _クローンの時の効果テキスト.fontSize = _通常の時の効果テキスト.fontSize;

                Text _通常の時のコイン枚数 = _習得スキル.transform.Find("フレーム").Find("テキスト（チャージポイント）").GetComponent<Text>();
                Text _クローンの時のコイン枚数 = _習得済みスキル情報.Find("テキスト（チャージポイント）").GetComponent<Text>();
                // The coin text is copied only when both text components are enabled.
                if (_通常の時のコイン枚数.enabled && _クローンの時のコイン枚数.enabled)
                    _クローンの時のコイン枚数.text = _通常の時のコイン枚数.text;

                // In コモンイベント12 the new card is one rarity above the chosen skill: コモン becomes アンコ,
                // アンコ becomes レア, and otherwise レジェンド. アンコイベント13 maps コモン to レア and the rest to
                // レジェンド, and other events always offer レジェンド. The chosen pool must hold at least
                // one entry, because Random.Range(0, 0) returns 0 and indexing an empty list
                // throws.
                if (name == "コモンイベント12")
                {
                    if (_習得スキル.name.Contains("コモン"))
                        _新スキル情報 = Instantiate(_アンコ一覧[Random.Range(0, _アンコ一覧.Count)], _新しいスキル, false);
                    else if (_習得スキル.name.Contains("アンコ"))
                        _新スキル情報 = Instantiate(_レア一覧[Random.Range(0, _レア一覧.Count)], _新しいスキル, false);
                    else
                        _新スキル情報 = Instantiate(_レジェンド一覧[Random.Range(0, _レジェンド一覧.Count)], _新しいスキル, false);
                }
                else if (name == "アンコイベント13")
                {
                    if (_習得スキル.name.Contains("コモン"))
                        _新スキル情報 = Instantiate(_レア一覧[Random.Range(0, _レア一覧.Count)], _新しいスキル, false);
                    else
                        _新スキル情報 = Instantiate(_レジェンド一覧[Random.Range(0, _レジェンド一覧.Count)], _新しいスキル, false);
                }
                else
                    _新スキル情報 = Instantiate(_レジェンド一覧[Random.Range(0, _レジェンド一覧.Count)], _新しいスキル, false);

                // Stripping (Clone) lets the name match the real skill card in _スキル一覧, which is
                // what _アップグレード copies. The display clone only borrows its texts.
                _新スキル情報.name = _新スキル情報.name.Replace("(Clone)", "");
                _新スキル = _スキル一覧.Find(_新スキル情報.name);

                Text _新スキルの時の名前テキスト = _新スキル.transform.Find("フレーム").Find("テキスト（スキル名）").GetComponent<Text>();
                Text _習得カードの名前テキスト = _新スキル情報.Find("テキスト（スキル名）").GetComponent<Text>();
                _習得カードの名前テキスト.text = _新スキルの時の名前テキスト.text;
                _習得カードの名前テキスト.fontSize = _新スキルの時の名前テキスト.fontSize;

                Text _新スキルの時の効果テキスト = _新スキル.transform.Find("フレーム").Find("テキスト（スキル効果）").GetComponent<Text>();
                Text _習得カードの効果テキスト = _新スキル情報.Find("テキスト（スキル効果）").GetComponent<Text>();
                _習得カードの効果テキスト.text = _新スキルの時の効果テキスト.text;
                _習得カードの効果テキスト.fontSize = _新スキルの時の効果テキスト.fontSize;

                Text _新スキルの時のコイン枚数 = _新スキル.transform.Find("フレーム").Find("テキスト（チャージポイント）").GetComponent<Text>();
                Text _習得カードのコイン枚数 = _新スキル情報.Find("テキスト（チャージポイント）").GetComponent<Text>();
                if (_新スキルの時のコイン枚数.enabled && _習得カードのコイン枚数.enabled)
                {
                    _習得カードのコイン枚数.text = _新スキルの時のコイン枚数.text;
                }
            }
            else
            {
                // With no candidates, the event is replaced by a fallback event of its tier placed
                // at the local origin of ゲーム画面. This object is then destroyed without running
                // _イベント終了.
                if (name == "コモンイベント12")
                {
                    GameObject _新規イベント = Instantiate(_イベント一覧.Find("コモンイベント1").gameObject, _ゲーム画面, false);
                    _新規イベント.name = _新規イベント.name.Replace("(Clone)", "");
                    _新規イベント.transform.localPosition = Vector3.zero;

                    Destroy(gameObject);
                }
                else if (name == "アンコイベント13")
                {
                    GameObject _新規イベント = Instantiate(_イベント一覧.Find("アンコイベント1").gameObject, _ゲーム画面, false);
                    _新規イベント.name = _新規イベント.name.Replace("(Clone)", "");
                    _新規イベント.transform.localPosition = Vector3.zero;

                    Destroy(gameObject);
                }
                else
                {
                    GameObject _新規イベント = Instantiate(_イベント一覧.Find("レアイベント1").gameObject, _ゲーム画面, false);
                    _新規イベント.name = _新規イベント.name.Replace("(Clone)", "");
                    _新規イベント.transform.localPosition = Vector3.zero;

                    Destroy(gameObject);
                }
            }
        }
    }

    /// <summary>
    /// Applies the upgrade once. It grows the new card, removes the old skill from the place
    /// recorded in Start, then adds a copy of the new skill card to 未使用スキル一覧.
    /// </summary>
    public void _アップグレード()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(69);

            _選択終了 = true;

            _新しいスキル.DOScale(2.1f, 0.5f);

            if (_親の名前 == "スキルスロット")
            {
                // A slot skill is not destroyed here; it is handed to its own _忘却 through the
                // stored slot index.
                _スキルスロット.GetChild(_スキルスロット番号).GetComponent<スキルの処理>()._忘却();
            }
            else if (_親の名前 == "未使用スキル一覧")
            {
                // List skills are looked up again by name. Transform.Find returns the first child
                // with that name, so with duplicates the first one is removed, not necessarily the
                // one chosen.
                if (_未使用スキル一覧.Find(_習得スキル.name) != null)
                    Destroy(_未使用スキル一覧.Find(_習得スキル.name).gameObject);
            }
            else if (_親の名前 == "使用済みスキル一覧")
            {
                if (_使用済みスキル一覧.Find(_習得スキル.name).gameObject != null)
                    Destroy(_使用済みスキル一覧.Find(_習得スキル.name).gameObject);
            }

            // (Clone) is removed so the new card's name matches its _スキル一覧 and _スキル情報一覧 entries
            // for later lookups by name.
            GameObject _習得カード = Instantiate(_新スキル.gameObject, _未使用スキル一覧, false);
            _習得カード.gameObject.name = _習得カード.gameObject.name.Replace("(Clone)", "");

            _イベント終了();
        }
    }

    /// <summary>
    /// Declining grants one coin and closes the event through the same exit as the upgrade.
    /// </summary>
    public void _やめておく()
    {
        if (!ゲームマネジャー._イベント終了中 && !_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(12);

            _選択終了 = true;

            ゲームマネジャー._所持コイン += 1;

            _イベント終了();
        }
    }

    /// <summary>
    /// The hover zoom scales to 1.15 and back to 1.05 over 0.05 seconds. Both zoom methods stop
    /// working once a choice is made.
    /// </summary>
    public void _習得済みスキルズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);

            _習得済みスキル.DOScale(1.15f, 0.05f);
        }
    }

    public void _習得済みスキルズームアウト()
    {
        if (!_選択終了)
        {
            _習得済みスキル.DOScale(1.05f, 0.05f);
        }
    }

    public void _新しいスキルズームイン()
    {
        if (!_選択終了)
        {
            _ゲームマネジャー._サウンド呼び出し(8);

            _新しいスキル.DOScale(1.15f, 0.05f);
        }
    }

    public void _新しいスキルズームアウト()
    {
        if (!_選択終了)
        {
            _新しいスキル.DOScale(1.05f, 0.05f);
        }
    }
}
