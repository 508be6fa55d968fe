/*
 * Carries out one skill's effect, chosen by its number. Number 2 plays its sound and effect and
 * signals the end at once. Most other numbers wait a short time, then change ally power, reserve
 * card text, coins or the shared skill buff. A second coroutine with the same delay calls the end
 * callback. The shared fields decide which column a skill hits (_このターンの対象列), which cards are in
 * play (the five ally columns and five reserve slots), and the static bonus that each later skill
 * adds to its power (ゲームマネジャー._追加スキルバフ).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Localization.Settings;

public partial class スキルの処理 : MonoBehaviour
{
	/// <summary>
	/// Dispatches on _番号 through an if/else chain, and at most one branch runs. _スキル効果終了 is the
	/// caller's continuation. Numbers 2, 18 and 19 call it immediately. The delayed skills call it
	/// from a separate Wait coroutine. A number that matches no branch does nothing, and the
	/// callback is not called here. _リーダー is not read by any branch.
	/// </summary>
	public void _使用するスキルを振り分け(int _番号, GameObject _リーダー, Action _スキル効果終了)
	{
		// ショットダウン
		if (_番号 == 2)
		{
			// Shot-down has no delay and changes no game state: it only plays sound and effect
			// before ending.
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(29);           //ショットダウン音を流す
			_エフェクトの処理._リーダーエフェクト("ショットダウン");
			_スキル効果終了();
		}
		// リカバリー
		else if (_番号 == 4)
		{
			// Recovery applies after 0.8 seconds, so the card values change only after the wait.
			StartCoroutine(Wait(_時間: 0.8f, () =>
			{
				// The buff is a base of 7 plus the static skill bonus plus this skill's own extra
				// power. For example, after one Exceed (bonus 2) with extra power 1, the buff is 7
				// + 2 + 1 = 10.
				int バフ = 7 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

				string _窓のテキスト = null;
				int _テキストサイズ = 0;

				// Only the column in _このターンの対象列 is buffed, and only if its slot's first child
				// holds a card. The branches for columns 3 to 5 also test that the column object
				// itself exists before touching its transform. If nothing matches, _窓のテキスト stays
				// null and the restore block below is skipped.
				if (_このターンの対象列 == 1 && _味方1列目.transform.GetChild(0).childCount > 0)
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);           //リカバリー音を流す
					_エフェクトの処理._1列目味方エフェクト("魔法-ピンク");
					_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += バフ;
					// テキストを記録しておく
					_窓のテキスト = _味方1列目.transform.GetChild(0).GetChild(0).tag;
					// Besides the buffed card's tag, the font size of its type label is recorded,
					// found by the child path タイプ/テキスト（タイプ）. A size of 0 also skips the restore
					// block.
					Text _記憶テキスト = _味方1列目.transform.GetChild(0).GetChild(0).transform.Find("タイプ/テキスト（タイプ）").GetComponent<Text>();
					_テキストサイズ = _記憶テキスト.fontSize;
				}
				else if (_このターンの対象列 == 2 && _味方2列目.transform.GetChild(0).childCount > 0)
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);           //リカバリー音を流す
					_エフェクトの処理._2列目味方エフェクト("魔法-ピンク");
					_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += バフ;
					// テキストを記録しておく
					_窓のテキスト = _味方2列目.transform.GetChild(0).GetChild(0).tag;
					Text _記憶テキスト = _味方2列目.transform.GetChild(0).GetChild(0).transform.Find("タイプ/テキスト（タイプ）").GetComponent<Text>();
					_テキストサイズ = _記憶テキスト.fontSize;
				}
				else if (_このターンの対象列 == 3 && _味方3列目 && _味方3列目.transform.GetChild(0).childCount > 0)
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);           //リカバリー音を流す
					_エフェクトの処理._3列目味方エフェクト("魔法-ピンク");
					_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += バフ;
					// テキストを記録しておく
					_窓のテキスト = _味方3列目.transform.GetChild(0).GetChild(0).tag;
					Text _記憶テキスト = _味方3列目.transform.GetChild(0).GetChild(0).transform.Find("タイプ/テキスト（タイプ）").GetComponent<Text>();
					_テキストサイズ = _記憶テキスト.fontSize;
				}
				else if (_このターンの対象列 == 4 && _味方4列目 && _味方4列目.transform.GetChild(0).childCount > 0)
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);           //リカバリー音を流す
					_エフェクトの処理._4列目味方エフェクト("魔法-ピンク");
					_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += バフ;
					// テキストを記録しておく
					_窓のテキスト = _味方4列目.transform.GetChild(0).GetChild(0).tag;
					Text _記憶テキスト = _味方4列目.transform.GetChild(0).GetChild(0).transform.Find("タイプ/テキスト（タイプ）").GetComponent<Text>();
					_テキストサイズ = _記憶テキスト.fontSize;
				}
				else if (_このターンの対象列 == 5 && _味方5列目 && _味方5列目.transform.GetChild(0).childCount > 0)
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);           //リカバリー音を流す
					_エフェクトの処理._5列目味方エフェクト("魔法-ピンク");
					_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += バフ;
					// テキストを記録しておく
					_窓のテキスト = _味方5列目.transform.GetChild(0).GetChild(0).tag;
					Text _記憶テキスト = _味方5列目.transform.GetChild(0).GetChild(0).transform.Find("タイプ/テキスト（タイプ）").GetComponent<Text>();
					_テキストサイズ = _記憶テキスト.fontSize;
				}

				// もしテキストも入っていたら・・・テキストを再度入れ直す
				if (_窓のテキスト != null && _テキストサイズ > 0)
				{
					// 1列目
					if (_味方1列目.transform.GetChild(0).childCount > 0)
					{
						// For every occupied ally column, the card's tag is set to the recorded
						// tag and its type label is rewritten.
						Text _記憶テキスト = _味方1列目.transform.GetChild(0).GetChild(0).transform.Find("タイプ/テキスト（タイプ）").GetComponent<Text>();
						_味方1列目.transform.GetChild(0).GetChild(0).tag = _窓のテキスト;

						// With the Japanese locale, the label shows the tag text as it is. Any
						// other locale gets the English word from the table below.
						if (LocalizationSettings.SelectedLocale.Identifier == "ja")
						{
							_記憶テキスト.text = _窓のテキスト;
							_記憶テキスト.fontSize = _テキストサイズ;
						}
						else
						{
							string _英タグ = null;

							// The tag is matched against ten known Japanese type names. Any other
							// tag falls through to "God".
							if (_窓のテキスト == "ノウキン") _英タグ = "Musclehead";
							else if (_窓のテキスト == "インテリ") _英タグ = "Intellectual";
							else if (_窓のテキスト == "オタク") _英タグ = "Nerd";
							else if (_窓のテキスト == "メンヘラ") _英タグ = "Emo";
							else if (_窓のテキスト == "カリスマ") _英タグ = "Celebrity";
							else if (_窓のテキスト == "ハンシャ") _英タグ = "Gangsta";
							else if (_窓のテキスト == "ヘンタイ") _英タグ = "Pervert";
							else if (_窓のテキスト == "ロボット") _英タグ = "Robot";
							else if (_窓のテキスト == "トリックスター") _英タグ = "Trickster";
							else if (_窓のテキスト == "タマゴ") _英タグ = "Egg";
							else _英タグ = "God";

							// The recorded font size is applied in both language paths.
							_記憶テキスト.text = _英タグ;
							_記憶テキスト.fontSize = _テキストサイズ;
						}
					}

					// 2列目
					if (_味方2列目.transform.GetChild(0).childCount > 0)
					{
						Text _記憶テキスト = _味方2列目.transform.GetChild(0).GetChild(0).transform.Find("タイプ/テキスト（タイプ）").GetComponent<Text>();
						_味方2列目.transform.GetChild(0).GetChild(0).tag = _窓のテキスト;

						if (LocalizationSettings.SelectedLocale.Identifier == "ja")
						{
							_記憶テキスト.text = _窓のテキスト;
							_記憶テキスト.fontSize = _テキストサイズ;
						}
						else
						{
							string _英タグ = null;

							if (_窓のテキスト == "ノウキン") _英タグ = "Musclehead";
							else if (_窓のテキスト == "インテリ") _英タグ = "Intellectual";
							else if (_窓のテキスト == "オタク") _英タグ = "Nerd";
							else if (_窓のテキスト == "メンヘラ") _英タグ = "Emo";
							else if (_窓のテキスト == "カリスマ") _英タグ = "Celebrity";
							else if (_窓のテキスト == "ハンシャ") _英タグ = "Gangsta";
							else if (_窓のテキスト == "ヘンタイ") _英タグ = "Pervert";
							else if (_窓のテキスト == "ロボット") _英タグ = "Robot";
							else if (_窓のテキスト == "トリックスター") _英タグ = "Trickster";
							else if (_窓のテキスト == "タマゴ") _英タグ = "Egg";
							else _英タグ = "God";

							_記憶テキスト.text = _英タグ;
							_記憶テキスト.fontSize = _テキストサイズ;
						}
					}

					// 3列目
					if (_味方3列目.transform.GetChild(0).childCount > 0)
					{
						Text _記憶テキスト = _味方3列目.transform.GetChild(0).GetChild(0).transform.Find("タイプ/テキスト（タイプ）").GetComponent<Text>();
						_味方3列目.transform.GetChild(0).GetChild(0).tag = _窓のテキスト;

						if (LocalizationSettings.SelectedLocale.Identifier == "ja")
						{
							_記憶テキスト.text = _窓のテキスト;
							_記憶テキスト.fontSize = _テキストサイズ;
						}
						else
						{
							string _英タグ = null;

							if (_窓のテキスト == "ノウキン") _英タグ = "Musclehead";
							else if (_窓のテキスト == "インテリ") _英タグ = "Intellectual";
							else if (_窓のテキスト == "オタク") _英タグ = "Nerd";
							else if (_窓のテキスト == "メンヘラ") _英タグ = "Emo";
							else if (_窓のテキスト == "カリスマ") _英タグ = "Celebrity";
							else if (_窓のテキスト == "ハンシャ") _英タグ = "Gangsta";
							else if (_窓のテキスト == "ヘンタイ") _英タグ = "Pervert";
							else if (_窓のテキスト == "ロボット") _英タグ = "Robot";
							else if (_窓のテキスト == "トリックスター") _英タグ = "Trickster";
							else if (_窓のテキスト == "タマゴ") _英タグ = "Egg";
							else _英タグ = "God";

							_記憶テキスト.text = _英タグ;
							_記憶テキスト.fontSize = _テキストサイズ;
						}
					}

					// 4列目
					if (_味方4列目.transform.GetChild(0).childCount > 0)
					{
						Text _記憶テキスト = _味方4列目.transform.GetChild(0).GetChild(0).transform.Find("タイプ/テキスト（タイプ）").GetComponent<Text>();
						_味方4列目.transform.GetChild(0).GetChild(0).tag = _窓のテキスト;

						if (LocalizationSettings.SelectedLocale.Identifier == "ja")
						{
							_記憶テキスト.text = _窓のテキスト;
							_記憶テキスト.fontSize = _テキストサイズ;
						}
						else
						{
							string _英タグ = null;

							if (_窓のテキスト == "ノウキン") _英タグ = "Musclehead";
							else if (_窓のテキスト == "インテリ") _英タグ = "Intellectual";
							else if (_窓のテキスト == "オタク") _英タグ = "Nerd";
							else if (_窓のテキスト == "メンヘラ") _英タグ = "Emo";
							else if (_窓のテキスト == "カリスマ") _英タグ = "Celebrity";
							else if (_窓のテキスト == "ハンシャ") _英タグ = "Gangsta";
							else if (_窓のテキスト == "ヘンタイ") _英タグ = "Pervert";
							else if (_窓のテキスト == "ロボット") _英タグ = "Robot";
							else if (_窓のテキスト == "トリックスター") _英タグ = "Trickster";
							else if (_窓のテキスト == "タマゴ") _英タグ = "Egg";
							else _英タグ = "God";

							_記憶テキスト.text = _英タグ;
							_記憶テキスト.fontSize = _テキストサイズ;
						}
					}

					// 5列目
					if (_味方5列目.transform.GetChild(0).childCount > 0)
					{
						Text _記憶テキスト = _味方5列目.transform.GetChild(0).GetChild(0).transform.Find("タイプ/テキスト（タイプ）").GetComponent<Text>();
						_味方5列目.transform.GetChild(0).GetChild(0).tag = _窓のテキスト;

						if (LocalizationSettings.SelectedLocale.Identifier == "ja")
						{
							_記憶テキスト.text = _窓のテキスト;
							_記憶テキスト.fontSize = _テキストサイズ;
						}
						else
						{
							string _英タグ = null;

							if (_窓のテキスト == "ノウキン") _英タグ = "Musclehead";
							else if (_窓のテキスト == "インテリ") _英タグ = "Intellectual";
							else if (_窓のテキスト == "オタク") _英タグ = "Nerd";
							else if (_窓のテキスト == "メンヘラ") _英タグ = "Emo";
							else if (_窓のテキスト == "カリスマ") _英タグ = "Celebrity";
							else if (_窓のテキスト == "ハンシャ") _英タグ = "Gangsta";
							else if (_窓のテキスト == "ヘンタイ") _英タグ = "Pervert";
							else if (_窓のテキスト == "ロボット") _英タグ = "Robot";
							else if (_窓のテキスト == "トリックスター") _英タグ = "Trickster";
							else if (_窓のテキスト == "タマゴ") _英タグ = "Egg";
							else _英タグ = "God";

							_記憶テキスト.text = _英タグ;
							_記憶テキスト.fontSize = _テキストサイズ;
						}
					}
				}
			}));
			// This coroutine uses the same 0.8 second delay as the effect coroutine, so the end
			// callback comes about when the buff is applied, not at a later point.
			StartCoroutine(Wait(_時間: 0.8f, () =>
			{
				_スキル効果終了();
			}));
		}
		// エクシード
		else if (_番号 == 5)
		{
			StartCoroutine(Wait(_時間: 0.5f, () =>
			{
				// Exceed waits only 0.5 seconds, and its end coroutine uses the same shorter
				// delay.
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(61);           //エクシード音を流す
				_エフェクトの処理._リーダーエフェクト("チャージ-赤");
				// This raises the static bonus by 2, and it is not reset here. Recovery, Overload
				// and Lightning all add this bonus, so each Exceed used earlier adds 2 to their
				// later power gains.
				ゲームマネジャー._追加スキルバフ += 2;
			}));
			StartCoroutine(Wait(_時間: 0.5f, () =>
			{
				_スキル効果終了();
			}));
		}
		// オーバーロード
		else if (_番号 == 6)
		{
			StartCoroutine(Wait(_時間: 0.8f, () =>
			{
				// Overload adds 20 plus the static bonus and extra power to every ally column
				// whose card is tagged ノウキン, not just the target column. For example, with two
				// such columns and no bonuses, each gains 20.
				int バフ = 20 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
				// Played once for each matching column, so several matches overlap the same
				// sound.
				int 効果音 = 45;

				// 1列目
				if (_味方1列目.transform.GetChild(0).childCount > 0 && _味方1列目.transform.GetChild(0).GetChild(0).tag == "ノウキン")
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(効果音);           //オーバーロード音を流す
					_エフェクトの処理._1列目味方エフェクト("太陽チャージ-黄-小");
					_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += バフ;
				}
				// 2列目
				if (_味方2列目.transform.GetChild(0).childCount > 0 && _味方2列目.transform.GetChild(0).GetChild(0).tag == "ノウキン")
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(効果音);           //オーバーロード音を流す
					_エフェクトの処理._2列目味方エフェクト("太陽チャージ-黄-小");
					_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += バフ;
				}
				// 3列目
				if (_味方3列目.transform.GetChild(0).childCount > 0 && _味方3列目.transform.GetChild(0).GetChild(0).tag == "ノウキン")
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(効果音);           //オーバーロード音を流す
					_エフェクトの処理._3列目味方エフェクト("太陽チャージ-黄-小");
					_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += バフ;
				}
				// 4列目
				if (_味方4列目.transform.GetChild(0).childCount > 0 && _味方4列目.transform.GetChild(0).GetChild(0).tag == "ノウキン")
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(効果音);           //オーバーロード音を流す
					_エフェクトの処理._4列目味方エフェクト("太陽チャージ-黄-小");
					_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += バフ;
				}
				// 5列目
				if (_味方5列目.transform.GetChild(0).childCount > 0 && _味方5列目.transform.GetChild(0).GetChild(0).tag == "ノウキン")
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(効果音);           //オーバーロード音を流す
					_エフェクトの処理._5列目味方エフェクト("太陽チャージ-黄-小");
					_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += バフ;
				}
			}));
			StartCoroutine(Wait(_時間: 0.8f, () =>
			{
				_スキル効果終了();
			}));
		}
		// シュピーゲルガード
		else if (_番号 == 9)
		{
			StartCoroutine(Wait(_時間: 0.8f, () =>
			{
				if (_このターンの対象列 == 1)
				{
					if (_味方1列目.transform.GetChild(0).childCount > 0)
					{
						_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);           //シュピーゲルガード音を流す
						_エフェクトの処理._1列目味方エフェクト("魔法-黄緑");
						// Spiegel Guard doubles the target column's current power instead of
						// adding a fixed amount. For example, 15 becomes 30. An empty target
						// column gets nothing, and no sound plays.
						_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;
					}
				}
				else if (_このターンの対象列 == 2)
				{
					if (_味方2列目.transform.GetChild(0).childCount > 0)
					{
						_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);           //シュピーゲルガード音を流す
						_エフェクトの処理._2列目味方エフェクト("魔法-黄緑");
						_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;
					}
				}
				else if (_このターンの対象列 == 3)
				{
					if (_味方3列目.transform.GetChild(0).childCount > 0)
					{
						_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);           //シュピーゲルガード音を流す
						_エフェクトの処理._3列目味方エフェクト("魔法-黄緑");
						_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;
					}
				}
				else if (_このターンの対象列 == 4)
				{
					if (_味方4列目.transform.GetChild(0).childCount > 0)
					{
						_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);           //シュピーゲルガード音を流す
						_エフェクトの処理._4列目味方エフェクト("魔法-黄緑");
						_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;
					}
				}
				else if (_このターンの対象列 == 5)
				{
					if (_味方5列目.transform.GetChild(0).childCount > 0)
					{
						_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);           //シュピーゲルガード音を流す
						_エフェクトの処理._5列目味方エフェクト("魔法-黄緑");
						_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;
					}
				}
			}));
			StartCoroutine(Wait(_時間: 0.8f, () =>
			{
				_スキル効果終了();
			}));
		}
		// 落雷
		else if (_番号 == 13)
		{
			StartCoroutine(Wait(_時間: 0.8f, () =>
			{
				// 場の味方リスト
				List<Transform> _場 = new List<Transform>();

				// For ally columns, the pool stores the column's own transform. The power
				// component and the name 味方配置場所N used below live there.
				if (_味方1列目.transform.GetChild(0).childCount > 0)
					_場.Add(_味方1列目.transform);
				if (_味方2列目.transform.GetChild(0).childCount > 0)
					_場.Add(_味方2列目.transform);
				if (_味方3列目.transform.GetChild(0).childCount > 0)
					_場.Add(_味方3列目.transform);
				if (_味方4列目.transform.GetChild(0).childCount > 0)
					_場.Add(_味方4列目.transform);
				if (_味方5列目.transform.GetChild(0).childCount > 0)
					_場.Add(_味方5列目.transform);

				// 控えリスト
				if (_控え1列目.childCount > 0)
					_場.Add(_控え1列目.GetChild(0));
				// For reserve slots, the pool stores the card itself (the slot's first child). The
				// card's parent is then the slot named 控え場所N.
				if (_控え2列目.childCount > 0)
					_場.Add(_控え2列目.GetChild(0));
				if (_控え3列目.childCount > 0)
					_場.Add(_控え3列目.GetChild(0));
				if (_控え4列目.childCount > 0)
					_場.Add(_控え4列目.GetChild(0));
				if (_控え5列目.childCount > 0)
					_場.Add(_控え5列目.GetChild(0));

				// 場にカードが一枚以上ある時
				if (_場.Count > 0)
				{
					// The sound plays only when the pool holds at least one card. With an empty
					// board and reserve, Lightning does nothing but end.
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);           //落雷音を流す

					// The integer Random.Range excludes the upper bound, so each pooled card, ally
					// or reserve, is equally likely. For example, 3 pooled cards give index 0, 1
					// or 2.
					Transform _受け取り = _場[UnityEngine.Random.Range(0, _場.Count)];

					// もし取り出したカードが配置場所側だったら・・・
					if (_受け取り.parent.name == "味方")
					{
						// An ally column's transform has a parent named 味方. Its own name picks
						// which column effect to play.
						if (_受け取り.name == "味方配置場所0")
							_エフェクトの処理._1列目味方エフェクト("落雷-黄");
						else if (_受け取り.name == "味方配置場所1")
							_エフェクトの処理._2列目味方エフェクト("落雷-黄");
						else if (_受け取り.name == "味方配置場所2")
							_エフェクトの処理._3列目味方エフェクト("落雷-黄");
						else if (_受け取り.name == "味方配置場所3")
							_エフェクトの処理._4列目味方エフェクト("落雷-黄");
						else if (_受け取り.name == "味方配置場所4")
							_エフェクトの処理._5列目味方エフェクト("落雷-黄");

						// 落雷をかける
						_受け取り.GetComponent<カードプレイ時の処理>()._味方のパワー += 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
					}
					// もし取り出したカードが控え側だったら・・・
					else
					{
						// パワーのテキストを取得する
						Text _対象テキスト = _受け取り.Find("テキスト（パワー）").GetComponent<Text>();

						// A reserve card has no power component here. The bonus is added only to
						// the number shown in its テキスト（パワー） text, and the slot name picks the
						// effect.
						if (_受け取り.parent.name == "控え場所0")
							_エフェクトの処理._1列目控えエフェクト("落雷-黄");
						else if (_受け取り.parent.name == "控え場所1")
							_エフェクトの処理._2列目控えエフェクト("落雷-黄");
						else if (_受け取り.parent.name == "控え場所2")
							_エフェクトの処理._3列目控えエフェクト("落雷-黄");
						else if (_受け取り.parent.name == "控え場所3")
							_エフェクトの処理._4列目控えエフェクト("落雷-黄");
						else if (_受け取り.parent.name == "控え場所4")
							_エフェクトの処理._5列目控えエフェクト("落雷-黄");

						// テキストを取り出す
						int _記憶1 = 0;
						int _記憶2 = 0;
						// If the text does not parse as an integer, TryParse leaves _記憶2 at 0. The
						// card then shows only the bonus.
						int.TryParse(_対象テキスト.text, out _記憶2);

						// Example: shown text 5, static bonus 2 and extra power 0 give 9 + 5 + 2 +
						// 0 = 16, which is written back as the new text.
						_記憶1 = 9 + _記憶2 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

						// 加算した値を表示
						_対象テキスト.text = _記憶1.ToString();
					}
				}
			}));
			StartCoroutine(Wait(_時間: 0.8f, () =>
			{
				_スキル効果終了();
			}));
		}
		// コインスロウ
		else if (_番号 == 15)
		{
			StartCoroutine(Wait(_時間: 0.8f, () =>
			{
				// Coin Throw always grants 4 coins.
				ゲームマネジャー._所持コイン += 4;

				// もしスロットスキルが少なかったら・・・
				if (_スキルスロット.childCount + _未使用スキル一覧.childCount + _使用済みスキル一覧.childCount <= 5)
				{
					// When the skills in the slot, unused list and used list total 5 or fewer, 6
					// more coins are added, for 10 in all. For example, 2 + 2 + 1 = 5 qualifies,
					// and 6 skills give only the base 4.
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);           //コインゲイン音を流す
					_エフェクトの処理._画面全体エフェクト("コインの雨");
					ゲームマネジャー._所持コイン += 6;
				}
				else
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);           //コインゲット音を流す
					_エフェクトの処理._リーダーエフェクト("コインゲット");
				}
			}));
			StartCoroutine(Wait(_時間: 0.8f, () =>
			{
				_スキル効果終了();
			}));
		}
		// コイン収集
		else if (_番号 == 17)
		{
			StartCoroutine(Wait(_時間: 0.8f, () =>
			{
				// Coin Collect grants a flat 2 coins, and no condition changes the amount.
				ゲームマネジャー._所持コイン += 2;
				_エフェクトの処理._リーダーエフェクト("コインゲット");
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);           //コインゲット音を流す
			}));
			StartCoroutine(Wait(_時間: 0.8f, () =>
			{
				_スキル効果終了();
			}));
		}
		// 科学的パワー
		else if (_番号 == 18)
		{
			// Scientific Power only plays sound and effect, with no delay, and ends at once.
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(45);           //科学的パワー音を流す
			_エフェクトの処理._リーダーエフェクト("科学的パワー");
			_スキル効果終了();
		}
		// 同人誌
		else if (_番号 == 19)
		{
			// Doujinshi plays its effect on the target column only if it holds a card. It changes
			// no values, and the end callback below runs either way.
			if (_このターンの対象列 == 1)
			{
				if (_味方1列目.transform.GetChild(0).childCount > 0)
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(29);           //同人誌-消し去れ破音を流す
					_エフェクトの処理._1列目味方エフェクト("魔法-赤黒");
				}
			}
			else if (_このターンの対象列 == 2)
			{
				if (_味方2列目.transform.GetChild(0).childCount > 0)
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(29);           //同人誌-消し去れ破音を流す
					_エフェクトの処理._2列目味方エフェクト("魔法-赤黒");
				}
			}
			else if (_このターンの対象列 == 3)
			{
				if (_味方3列目.transform.GetChild(0).childCount > 0)
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(29);           //同人誌-消し去れ破音を流す
					_エフェクトの処理._3列目味方エフェクト("魔法-赤黒");
				}
			}
			else if (_このターンの対象列 == 4)
			{
				if (_味方4列目.transform.GetChild(0).childCount > 0)
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(29);           //同人誌-消し去れ破音を流す
					_エフェクトの処理._4列目味方エフェクト("魔法-赤黒");
				}
			}
			else if (_このターンの対象列 == 5)
			{
				if (_味方5列目.transform.GetChild(0).childCount > 0)
				{
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(29);           //同人誌-消し去れ破音を流す
					_エフェクトの処理._5列目味方エフェクト("魔法-赤黒");
				}
			}
			_スキル効果終了();
		}
	}
}
