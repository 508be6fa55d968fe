/*
 * Runs the boss introduction whenever this panel is spawned under the game screen. It marks the
 * game as busy, pauses every DOTween tween and picks one of three bosses at random for stages 1–5,
 * with a single final boss for any other stage. It then fills the stage, name and description
 * texts for the selected locale and loads the boss sprite into both this panel and the game
 * manager. Music starts after one second and the button is enabled after 1.5 seconds. One click
 * fades the panel out, runs stage-specific follow-ups, resumes all tweens and destroys the panel.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ボス登場 : MonoBehaviour
{
    [SerializeField] private Image _ボス画像;
    [SerializeField] private Text _ステージ番号テキスト;
    [SerializeField] private Text _ターン数テキスト;
    [SerializeField] private Text _ボス名テキスト;
    [SerializeField] private Text _説明テキスト;
    [SerializeField] private GameObject _敵のパワーが上昇;
    [SerializeField] private ゲームマネジャー _ゲームマネジャー;
    [SerializeField] private 敵の生成 _敵の生成;
    [SerializeField] private ボススキルの生成 _ボススキルの生成;
    [SerializeField] private Button _クリックボタン;
    [SerializeField] private Transform _ゲーム画面;
    [SerializeField] private GameObject _ライフ追加;
    [SerializeField] private GameObject _初期スキル習得;
    [SerializeField] private GameObject _ラスボス演出パネル;

    /// <summary>
    /// Set on the first click so the fade sequence is built only once, even if the button is
    /// pressed again during the 0.5 second fade.
    /// </summary>
    private bool _クリック済み;

    // Start is called before the first frame update
    private void Start()
    {
        //ゲーム画面の配下に生成されていたら処理
        if (transform.parent.name == "ゲーム画面")
        {
            // This static busy flag is cleared later by whichever panel hands control to the
            // player: here in the full-version branch of the click, or by ライフ追加 in the trial
            // branch.
            ゲームマネジャー._処理中 = true;
            // The button stays off until _ボタンオン runs 1.5 seconds later, so the panel cannot be
            // dismissed before the music has started at the one second mark.
            _クリックボタン.enabled = false; //クリックボタンでボスを消せないように

            //サウンド（ボス登場）
            _ゲームマネジャー._サウンド呼び出し(38);

            // Freezes every running tween while the panel is shown. The click sequence is created
            // after this call, so it still plays, and its last callback calls PlayAll to resume
            // the rest.
            DOTween.PauseAll();

            // The power-up notice appears on every stage except the first.
            if (_ゲームマネジャー._ステージ番号 != 1)
            {
                _敵のパワーが上昇.SetActive(true);
            }
            else
            {
                _敵のパワーが上昇.SetActive(false);
            }

            //ステージごとにボスをランダムで決定
            if (_ゲームマネジャー._ステージ番号 == 1)
            {
                // Random.Range with int arguments excludes the upper bound, so the result is 0, 1
                // or 2 and each of the three bosses is equally likely. The same pattern repeats
                // for stages 2–5.
                int _乱数 = Random.Range(0, 3);
                if (_乱数 == 0)
                {
                    _ゲームマネジャー._現在のボス名 = "マタギツネ";
                }
                else if (_乱数 == 1)
                {
                    _ゲームマネジャー._現在のボス名 = "ボーン・ジーン";
                }
                else
                {
                    _ゲームマネジャー._現在のボス名 = "クッキングママ";
                }
            }
            else if (_ゲームマネジャー._ステージ番号 == 2)
            {
                int _乱数 = Random.Range(0, 3);
                if (_乱数 == 0)
                {
                    _ゲームマネジャー._現在のボス名 = "サイ・ボーグ";
                }
                else if (_乱数 == 1)
                {
                    _ゲームマネジャー._現在のボス名 = "ドドロ";
                }
                else
                {
                    _ゲームマネジャー._現在のボス名 = "魔法老女";
                }
            }
            else if (_ゲームマネジャー._ステージ番号 == 3)
            {
                int _乱数 = Random.Range(0, 3);
                if (_乱数 == 0)
                {
                    _ゲームマネジャー._現在のボス名 = "アケ・ボーノ";
                }
                else if (_乱数 == 1)
                {
                    _ゲームマネジャー._現在のボス名 = "バーガーキング";
                }
                else
                {
                    _ゲームマネジャー._現在のボス名 = "ツタンカーメ";
                }
            }
            else if (_ゲームマネジャー._ステージ番号 == 4)
            {
                int _乱数 = Random.Range(0, 3);
                if (_乱数 == 0)
                {
                    _ゲームマネジャー._現在のボス名 = "石頭";
                }
                else if (_乱数 == 1)
                {
                    _ゲームマネジャー._現在のボス名 = "シンデーラ";
                }
                else
                {
                    _ゲームマネジャー._現在のボス名 = "ゲロロ軍曹";
                }
            }
            else if (_ゲームマネジャー._ステージ番号 == 5)
            {
                int _乱数 = Random.Range(0, 3);
                if (_乱数 == 0)
                {
                    _ゲームマネジャー._現在のボス名 = "ドロンガノフ";
                }
                else if (_乱数 == 1)
                {
                    _ゲームマネジャー._現在のボス名 = "オニエンマ";
                }
                else
                {
                    _ゲームマネジャー._現在のボス名 = "ルーシー・ファー";
                }
            }
            else
            {
                // Every stage number other than 1–5, including 6, ends up here. The name also
                // serves as the sprite resource name at the end of Start.
                _ゲームマネジャー._現在のボス名 = "ラスボス";
            }


            // A stage number outside 1–6 leaves the stage text as it is in the prefab.
            if (_ゲームマネジャー._ステージ番号 == 1)
            {
                _ステージ番号テキスト.text = "Stage 1";
            }
            else if (_ゲームマネジャー._ステージ番号 == 2)
            {
                _ステージ番号テキスト.text = "Stage 2";
            }
            else if (_ゲームマネジャー._ステージ番号 == 3)
            {
                _ステージ番号テキスト.text = "Stage 3";
            }
            else if (_ゲームマネジャー._ステージ番号 == 4)
            {
                _ステージ番号テキスト.text = "Stage 4";
            }
            else if (_ゲームマネジャー._ステージ番号 == 5)
            {
                _ステージ番号テキスト.text = "Stage 5";
            }
            else if (_ゲームマネジャー._ステージ番号 == 6)
            {
                _ステージ番号テキスト.text = "Stage 6";
            }

            //ラスボスの場合
            if (_ゲームマネジャー._ステージ番号 == 6)
            {
                // Turning off the localizer keeps it from replacing the description text that is
                // written by hand below.
                _説明テキスト.transform.GetComponent<UnityEngine.Localization.PropertyVariants.GameObjectLocalizer>().enabled = false;

                // Only the "ja" locale gets Japanese text; every other locale falls through to the
                // English strings.
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _説明テキスト.text = "3ターン猛攻を耐え抜き" + System.Environment.NewLine + "野望を阻止せよ！";
                    _ボス名テキスト.text = "市長";
                }
                else
                {
                    _説明テキスト.text = "Survive the enemy" + System.Environment.NewLine + "attacks for 3 turns!";
                    _ボス名テキスト.text = "Mayor";
                }

                // The turn count shown here matches the three turns named in the description.
                _ターン数テキスト.text = "3";
            }
            else
            {
                // Japanese shows the internal boss name as it is. Other locales map it to an
                // English display name, and a name not in the list leaves the prefab text
                // unchanged.
                if (UnityEngine.Localization.Settings.LocalizationSettings.SelectedLocale.Identifier == "ja")
                {
                    _ボス名テキスト.text = _ゲームマネジャー._現在のボス名;
                }
                else
                {
                    if (_ゲームマネジャー._現在のボス名 == "マタギツネ")
                    {
                        _ボス名テキスト.text = "Matagi Fox";
                    }
                    else if (_ゲームマネジャー._現在のボス名 == "ボーン・ジーン")
                    {
                        _ボス名テキスト.text = "Bone Jin";
                    }
                    else if (_ゲームマネジャー._現在のボス名 == "クッキングママ")
                    {
                        _ボス名テキスト.text = "Cooking Mama";
                    }
                    else if (_ゲームマネジャー._現在のボス名 == "サイ・ボーグ")
                    {
                        _ボス名テキスト.text = "Rhinoborg";
                    }
                    else if (_ゲームマネジャー._現在のボス名 == "ドドロ")
                    {
                        _ボス名テキスト.text = "Dodoro";
                    }
                    else if (_ゲームマネジャー._現在のボス名 == "魔法老女")
                    {
                        _ボス名テキスト.text = "Wizard Girl";
                    }
                    else if (_ゲームマネジャー._現在のボス名 == "アケ・ボーノ")
                    {
                        _ボス名テキスト.text = "Ake Bono";
                    }
                    else if (_ゲームマネジャー._現在のボス名 == "バーガーキング")
                    {
                        _ボス名テキスト.text = "Burger King";
                    }
                    else if (_ゲームマネジャー._現在のボス名 == "ツタンカーメ")
                    {
                        _ボス名テキスト.text = "Tutan Khame";
                    }
                    else if (_ゲームマネジャー._現在のボス名 == "石頭")
                    {
                        _ボス名テキスト.text = "Stone Head";
                    }
                    else if (_ゲームマネジャー._現在のボス名 == "シンデーラ")
                    {
                        _ボス名テキスト.text = "Dead Cinderella";
                    }
                    else if (_ゲームマネジャー._現在のボス名 == "ゲロロ軍曹")
                    {
                        _ボス名テキスト.text = "Sgt. Toad";
                    }
                    else if (_ゲームマネジャー._現在のボス名 == "ドロンガノフ")
                    {
                        _ボス名テキスト.text = "Doronganorf";
                    }
                    else if (_ゲームマネジャー._現在のボス名 == "オニエンマ")
                    {
                        _ボス名テキスト.text = "Oni Enma";
                    }
                    else if (_ゲームマネジャー._現在のボス名 == "ルーシー・ファー")
                    {
                        _ボス名テキスト.text = "Lucy Fer";
                    }
                }
            }

            //ボス画像変更
            _ボス画像.sprite = Resources.Load<Sprite>("ボス/" + _ゲームマネジャー._現在のボス名);
            // Both images load "ボス/" plus the internal name from Resources, so every name assigned
            // above needs a sprite at that path. Resources.Load returns null when nothing is found
            // there.
            _ゲームマネジャー._ボス画像.sprite = Resources.Load<Sprite>("ボス/" + _ゲームマネジャー._現在のボス名);

            // Invoke looks the method up by its string name, so renaming _再生 or _ボタンオン breaks
            // these calls only at run time.
            Invoke("_再生", 1f);

            Invoke("_ボタンオン", 1.5f);
        }
    }

    //クリック時の処理
    public void クリック()
    {
        // Later clicks are ignored once the sequence has started.
        if (!_クリック済み)
        {
            //サウンド（選択）
            _ゲームマネジャー._サウンド呼び出し(7);

            _クリック済み = true;

            //イベント発生中
            ゲームマネジャー._イベント終了中 = true;

            Sequence _sequence = DOTween.Sequence();
            _sequence.Play()
                .Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f))
                .AppendCallback(() =>
                {
                    // Enemies and boss skills are spawned here only on the first turn of stage 1.
                    // Stage 6 instead shows the final-boss effect panel.
                    if (_ゲームマネジャー._ステージ番号 == 1 && _ゲームマネジャー._ターン数 == 1)
                    {
                        _敵の生成._敵の生成();
                        _ボススキルの生成._ボススキルの生成();
                    }
                    else if (_ゲームマネジャー._ステージ番号 == 6)
                    {
                        _ラスボス演出パネル.SetActive(true);
                        // Alpha is set to zero so the DOFade to 1 appended below fades the panel
                        // in from fully transparent.
                        _ラスボス演出パネル.GetComponent<CanvasGroup>().alpha = 0;
                    }
                });
            // The extra step is chosen when the click happens. The final callback therefore fires
            // after 1.1 s on stage 1 turn 1 (0.5 fade + 0.6 wait), after 1.0 s on stage 6 (two 0.5
            // fades), and after 0.5 s otherwise.
            if (_ゲームマネジャー._ステージ番号 == 1 && _ゲームマネジャー._ターン数 == 1)
            {
                _sequence.AppendInterval(0.6f);
            }
            else if (_ゲームマネジャー._ステージ番号 == 6)
            {
                _sequence.Append(_ラスボス演出パネル.GetComponent<CanvasGroup>().DOFade(1, 0.5f));
            }
            _sequence
                .AppendCallback(() =>
                {
                    // This resumes the tweens paused in Start.
                    DOTween.PlayAll();

                    if (_ゲームマネジャー._ステージ番号 == 1 && _ゲームマネジャー._ターン数 == 1)
                    {
                        // The trial version first shows the life-add panel, which spawns the
                        // initial skill panel itself after it is clicked. The full version goes
                        // straight to the initial skill panel.
                        if (メニューマネジャー._体験版)
                        {
                            GameObject _複製 = Instantiate(_ライフ追加, _ゲーム画面, false);

                            // The "(Clone)" suffix Unity adds to instances is removed so the
                            // spawned object keeps the prefab's name.
                            _複製.name = _複製.name.Replace("(Clone)", "");

                            _複製.transform.localPosition = Vector3.zero;
                        }
                        else
                        {
                            GameObject _複製 = Instantiate(_初期スキル習得, _ゲーム画面, false);

                            _複製.name = _複製.name.Replace("(Clone)", "");

                            _複製.transform.localPosition = Vector3.zero;

                            //選択中に
                            ゲームマネジャー._選択中 = true;
                            // In the trial branch the busy flag stays true until ライフ追加 clears it.
                            ゲームマネジャー._処理中 = false;
                        }

                        //イベント終了
                        ゲームマネジャー._イベント終了中 = false;

                        //自身を削除
                        Destroy(gameObject);
                    }

                    //イベント終了
                    ゲームマネジャー._イベント終了中 = false;

                    //自身を削除
                    Destroy(gameObject);
                });
        }
    }


    private void _ボタンオン()
    {
        _クリックボタン.enabled = true;
    }


    private void _再生()
    {
        // When 音量調整._環境音 is false, the track for the current stage number is played; otherwise
        // track 0 is passed.
        if (!音量調整._環境音)
        {
            _ゲームマネジャー._BGM再生(_ゲームマネジャー._ステージ番号);
        }
        else
        {
            _ゲームマネジャー._BGM再生(0);
        }
    }
}
