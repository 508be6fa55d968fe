/*
 * Applies card-game skill effects to a board of five lanes. Each public method reads skill flags
 * and values from the ゲームマネジャー component, then changes power on occupied ally lanes
 * (カードプレイ時の処理._味方のパワー) or on enemy cards (敵の処理._敵のパワー), and plays a sound and a lane effect for
 * every lane it touches. An ally lane counts as occupied when its first child has children; an
 * enemy lane counts when it has any child at all. The two refill methods build a candidate list by
 * name tag from the red, yellow or common card pools, then replace the card in each of the five
 * reserve lanes with a random pick using DOTween fades. DecksExtraStock draws a rarity name and
 * adds one random item from the matching category to the item slot.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;
using DG.Tweening;

public partial class スキルの処理 : MonoBehaviour {
	#region デッキバフ
	/// <summary>
	/// Plays sound 10 and a confetti effect, then clones one item from _アイテム一覧 into _アイテムスロット. The
	/// category of that item depends on the name returned by the weighted draw.
	/// </summary>
	public void DecksExtraStock() {
		_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(10);

		_エフェクトの処理._アイテムエフェクト("紙吹雪");

		// The drawn name is used only through substring checks below. Its exact text decides which
		// child names of _アイテム一覧 qualify.
		string _ランダムなアイテム名 = _レアリティ重み付き抽選.Draw();
		List<Transform> _補充アイテムリスト = new List<Transform>();

		// The checks run in order and the first match wins. A drawn name that contains both コモン
		// and アンコ therefore takes this branch. Note that the pool filter is a different word from
		// the one tested: a コモン draw collects children whose names contain アンコ.
		if(_ランダムなアイテム名.Contains("コモン")) {
			foreach (Transform _子 in _アイテム一覧) {
				if(_子.name.Contains("アンコ")) {
					_補充アイテムリスト.Add(_子);
				}
			}
		}
		else if(_ランダムなアイテム名.Contains("アンコ")) {
			// An アンコ draw collects children whose names contain レア. Any child whose name contains
			// that substring is included.
			foreach (Transform _子 in _アイテム一覧) {
				if(_子.name.Contains("レア")) {
					_補充アイテムリスト.Add(_子);
				}
			}
		}
		else if(_ランダムなアイテム名.Contains("特殊")) {
			// A draw containing 特殊 collects children whose names contain コモン.
			foreach (Transform _子 in _アイテム一覧) {
				if(_子.name.Contains("コモン")) {
					_補充アイテムリスト.Add(_子);
				}
			}
		}
		else {
			// Any drawn name that matches none of コモン, アンコ or 特殊 falls through to children whose
			// names contain レジェンド.
			foreach (Transform _子 in _アイテム一覧) {
				if(_子.name.Contains("レジェンド")) {
					_補充アイテムリスト.Add(_子);
				}
			}
		}

		// The list must hold at least one match. Random.Range(0, 0) returns 0, and indexing an
		// empty list throws. With 3 matches, Random.Range(0, 3) yields 0, 1 or 2, because the
		// integer overload excludes its upper bound. Passing false keeps the prefab's local layout
		// under the slot.
		Transform _補充アイテム = Instantiate(_補充アイテムリスト[Random.Range(0,_補充アイテムリスト.Count)], _アイテムスロット, false);
		// Instantiate appends "(Clone)" to the name. Stripping it keeps the name matching the
		// substring checks that other code makes on item names.
		_補充アイテム.name = _補充アイテム.name.Replace("(Clone)", "");
		// Moves the new item to the front of the slot's children, ahead of items already there.
		_補充アイテム.SetAsFirstSibling();
	}

	/// <summary>
	/// Adds 2 to the power number shown on the first card in reserve lane 5. It does nothing when
	/// that lane is empty, including skipping the sound and the warp effect.
	/// </summary>
	public void DecksFavorableAdjustmentYel() {
		if(_控え5列目.childCount > 0) {
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(51);

			_エフェクトの処理._5列目控えエフェクト("ワープ-黄");

			// Both the カリスマ branch and the other branch add the same 1 + 1, so the tag does not
			// change the result here.
			if(_控え5列目.GetChild(0).tag == "カリスマ") {
				int _現在の値２;
				// The value lives only in the Text component. It is parsed, increased and written
				// back. If the text is not an integer, TryParse yields 0 and the card then shows
				// 2. "5" becomes "7".
				int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _現在の値２);
				int _合計スキルバフ2 = 1 + 1;
				int _合計２ = _現在の値２ + _合計スキルバフ2;
				_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _合計２.ToString();
			}
			else {
				int _現在の値１;
				// Same parse, add 2 and write-back as the カリスマ branch, applied to a card with any
				// other tag.
				int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out _現在の値１);
				int _合計スキルバフ1 = 1 + 1;
				int _合計１ = _現在の値１ + _合計スキルバフ1;
				_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = _合計１.ToString();
			}
		}
	}
	#endregion

	#region 味方
	/// <summary>
	/// Raises power on every occupied ally lane by the manager's ally power plus a bonus.
	/// </summary>
	public void AlliesPowerUpRed() {
		int _合計パワー;

		if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._味方スキル３.enabled == true) {
			// With _味方スキル３ enabled the bonus is +5, otherwise +6. For example, an ally power of 4
			// gives 9 or 10 for each lane. The sum is computed once, before any lane is changed.
			_合計パワー = _ゲームマネジャー.GetComponent<ゲームマネジャー>()._味方のパワー + 5;
		}
		else {
			_合計パワー = _ゲームマネジャー.GetComponent<ゲームマネジャー>()._味方のパワー + 6;
		}
		
		// The lane object must have at least one child, or GetChild(0) throws. The lane counts as
		// occupied when that first child itself has children.
		if(_味方1列目.transform.GetChild(0).childCount > 0) {
			// Power is stored on the lane's カードプレイ時の処理 component, not on the card object. It stays
			// with the lane.
			_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;

			// Sound and effect fire once per buffed lane, so five occupied lanes play sound 11
			// five times.
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(11);

			_エフェクトの処理._1列目味方エフェクト("バフ-赤");
		}

		if(_味方2列目.transform.GetChild(0).childCount > 0) {
			_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(11);

			_エフェクトの処理._2列目味方エフェクト("バフ-赤");
		}

		if(_味方3列目.transform.GetChild(0).childCount > 0) {
			_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(11);

			_エフェクトの処理._3列目味方エフェクト("バフ-赤");
		}

		if(_味方4列目.transform.GetChild(0).childCount > 0) {
			_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(11);

			_エフェクトの処理._4列目味方エフェクト("バフ-赤");
		}

		if(_味方5列目.transform.GetChild(0).childCount > 0) {
			_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(11);

			_エフェクトの処理._5列目味方エフェクト("バフ-赤");
		}
	}

	/// <summary>
	/// Gives every enemy card +10 power and takes 5 or 6 power from every occupied ally lane. Enemy
	/// and ally lanes are handled alternately, lane 1 through lane 5.
	/// </summary>
	public void AlliesDebuffYel() {
		int _合計パワー = 10;
		int _ボルトダメージ;

		// _味方スキル５ lowers the ally loss from 6 to 5. The ally lane value is decreased with no lower
		// bound, so it can drop below zero.
		if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._味方スキル５.enabled == true) {
			_ボルトダメージ = 5;
		}
		else {
			_ボルトダメージ = 6;
		}

		// An enemy lane is occupied when it has any child. The card's 敵の処理 sits on that first
		// child, unlike ally lanes, where the component sits on the lane itself.
		if(_敵1列目.childCount > 0) {
			_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

			_エフェクトの処理._1列目敵エフェクト("バフ-黄");
		}

		// This lane is handled only after the enemy in the same lane, so the order of sounds and
		// effects runs enemy then ally for each lane.
		if(_味方1列目.transform.GetChild(0).childCount > 0) {
			_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

			_エフェクトの処理._1列目味方エフェクト("ボルト-黄");
		}

		if(_敵2列目.childCount > 0) {
			_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

			_エフェクトの処理._2列目敵エフェクト("バフ-黄");
		}

		if(_味方2列目.transform.GetChild(0).childCount > 0) {
			_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

			_エフェクトの処理._2列目味方エフェクト("ボルト-黄");
		}

		if(_敵3列目.childCount > 0) {
			_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

			_エフェクトの処理._3列目敵エフェクト("バフ-黄");
		}

		if(_味方3列目.transform.GetChild(0).childCount > 0) {
			_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

			_エフェクトの処理._3列目味方エフェクト("ボルト-黄");
		}

		if(_敵4列目.childCount > 0) {
			_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

			_エフェクトの処理._4列目敵エフェクト("バフ-黄");
		}

		if(_味方4列目.transform.GetChild(0).childCount > 0) {
			_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

			_エフェクトの処理._4列目味方エフェクト("ボルト-黄");
		}

		if(_敵5列目.childCount > 0) {
			_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

			_エフェクトの処理._5列目敵エフェクト("バフ-黄");
		}

		if(_味方5列目.transform.GetChild(0).childCount > 0) {
			_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

			_エフェクトの処理._5列目味方エフェクト("ボルト-黄");
		}
	}

	/// <summary>
	/// Adds a flat amount to every occupied ally lane: 11 when _味方スキル６ is enabled, 10 otherwise.
	/// Both branches run the same lane steps with sound 21 and a yellow buff effect.
	/// </summary>
	public void AlliesPowerUpYel() {
		if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._味方スキル６.enabled == true) {
			int _合計パワー = 11;

			if(_味方1列目.transform.GetChild(0).childCount > 0) {
				_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);

				_エフェクトの処理._1列目味方エフェクト("バフ-黄");
			}

			if(_味方2列目.transform.GetChild(0).childCount > 0) {
				_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);

				_エフェクトの処理._2列目味方エフェクト("バフ-黄");
			}

			if(_味方3列目.transform.GetChild(0).childCount > 0) {
				_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);

				_エフェクトの処理._3列目味方エフェクト("バフ-黄");
			}

			if(_味方4列目.transform.GetChild(0).childCount > 0) {
				_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);

				_エフェクトの処理._4列目味方エフェクト("バフ-黄");
			}

			if(_味方5列目.transform.GetChild(0).childCount > 0) {
				_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);

				_エフェクトの処理._5列目味方エフェクト("バフ-黄");
			}
		}
		else {
			// Without _味方スキル６ each occupied lane gains 10. A lane showing 3 ends at 13.
			int _合計パワー = 10;

			if(_味方1列目.transform.GetChild(0).childCount > 0) {
				_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);

				_エフェクトの処理._1列目味方エフェクト("バフ-黄");
			}

			if(_味方2列目.transform.GetChild(0).childCount > 0) {
				_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);

				_エフェクトの処理._2列目味方エフェクト("バフ-黄");
			}

			if(_味方3列目.transform.GetChild(0).childCount > 0) {
				_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);

				_エフェクトの処理._3列目味方エフェクト("バフ-黄");
			}

			if(_味方4列目.transform.GetChild(0).childCount > 0) {
				_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);

				_エフェクトの処理._4列目味方エフェクト("バフ-黄");
			}

			if(_味方5列目.transform.GetChild(0).childCount > 0) {
				_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += _合計パワー;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);

				_エフェクトの処理._5列目味方エフェクト("バフ-黄");
			}
		}
	}

	/// <summary>
	/// Runs the same steps with the same values as AlliesDebuffYel. Enemies gain 10 and ally lanes
	/// lose 6, or 5 when _味方スキル５ is enabled, using the yellow effect names.
	/// </summary>
	public void AlliesDebuffRed() {
		int _合計パワー = 10;
		int _ボルトダメージ;

		// The loss is fixed before any lane is visited, so every ally lane loses the same amount.
		if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._味方スキル５.enabled == true) {
			_ボルトダメージ = 5;
		}
		else {
			_ボルトダメージ = 6;
		}

		if(_敵1列目.childCount > 0) {
			_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

			_エフェクトの処理._1列目敵エフェクト("バフ-黄");
		}

		if(_味方1列目.transform.GetChild(0).childCount > 0) {
			_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

			_エフェクトの処理._1列目味方エフェクト("ボルト-黄");
		}

		if(_敵2列目.childCount > 0) {
			_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

			_エフェクトの処理._2列目敵エフェクト("バフ-黄");
		}

		if(_味方2列目.transform.GetChild(0).childCount > 0) {
			_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

			_エフェクトの処理._2列目味方エフェクト("ボルト-黄");
		}

		if(_敵3列目.childCount > 0) {
			_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

			_エフェクトの処理._3列目敵エフェクト("バフ-黄");
		}

		if(_味方3列目.transform.GetChild(0).childCount > 0) {
			_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

			_エフェクトの処理._3列目味方エフェクト("ボルト-黄");
		}

		if(_敵4列目.childCount > 0) {
			_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

			_エフェクトの処理._4列目敵エフェクト("バフ-黄");
		}

		if(_味方4列目.transform.GetChild(0).childCount > 0) {
			_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

			_エフェクトの処理._4列目味方エフェクト("ボルト-黄");
		}

		if(_敵5列目.childCount > 0) {
			_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

			_エフェクトの処理._5列目敵エフェクト("バフ-黄");
		}

		if(_味方5列目.transform.GetChild(0).childCount > 0) {
			_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

			_エフェクトの処理._5列目味方エフェクト("ボルト-黄");
		}
	}

	/// <summary>
	/// Replaces the card in all five reserve lanes with random cards taken from a filtered pool.
	/// The pool's name filter and source list depend on _結成フラグ, on which ally skill is enabled and
	/// on which persona is selected.
	/// </summary>
	public void AlliesSupplyPerform() {
		_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(87);

		List<GameObject> _エージェントリスト = new List<GameObject>();
		// When _結成フラグ is false, cards tagged 【ヴォル】 are collected. When it is true, cards tagged
		// 【ヴォルーゼ】 are collected instead.
		if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._結成フラグ == false) {
			// _味方スキル６ is checked before _味方スキル５. When it is enabled, the common pool is used
			// whatever persona is selected.
			if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._味方スキル６.enabled == true) {
				foreach (GameObject _カード in _所持エージェント_カード_共通) {
					if(_カード.name.Contains("【ヴォル】")) {
						_エージェントリスト.Add(_カード);
					}
				}
			}
			else if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._味方スキル５.enabled == true) {
				// With _ペルソナ1を選択中 the red pool is used, otherwise the yellow pool. The same
				// persona split repeats in the branches below.
				if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ペルソナ1を選択中 == true) {
					foreach (GameObject _カード in _所持エージェント_カード_赤) {
						if(_カード.name.Contains("【ヴォル】")) {
							_エージェントリスト.Add(_カード);
						}
					}
				}
				else {
					foreach (GameObject _カード in _所持エージェント_カード_黄) {
						if(_カード.name.Contains("【ヴォル】")) {
							_エージェントリスト.Add(_カード);
						}
					}
				}
			}
			else {
				if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ペルソナ1を選択中 == true) {
					foreach (GameObject _カード in _所持エージェント_カード_赤) {
						if(_カード.name.Contains("【ヴォル】")) {
							_エージェントリスト.Add(_カード);
						}
					}
				}
				else {
					foreach (GameObject _カード in _所持エージェント_カード_黄) {
						// In this path only the yellow pool also rejects names containing 【ヴォルーゼ】.
						// The red branch above applies no such exclusion.
						if(_カード.name.Contains("【ヴォル】") && !_カード.name.Contains("【ヴォルーゼ】")) {
							_エージェントリスト.Add(_カード);
						}
					}
				}
			}
		}
		else {
			// When _結成フラグ is true, the skill6 case draws 【ヴォルーゼ】 cards from the common pool. The
			// skill5 branch and the final fallback both choose red or yellow by persona with the
			// same filter.
			if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._味方スキル６.enabled == true) {
				foreach (GameObject _カード in _所持エージェント_カード_共通) {
					if(_カード.name.Contains("【ヴォルーゼ】")) {
						_エージェントリスト.Add(_カード);
					}
				}
			}
			else if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._味方スキル５.enabled == true) {
				if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ペルソナ1を選択中 == true) {
					foreach (GameObject _カード in _所持エージェント_カード_赤) {
						if(_カード.name.Contains("【ヴォルーゼ】")) {
							_エージェントリスト.Add(_カード);
						}
					}
				}
				else {
					foreach (GameObject _カード in _所持エージェント_カード_黄) {
						if(_カード.name.Contains("【ヴォルーゼ】")) {
							_エージェントリスト.Add(_カード);
						}
					}
				}
			}
			else {
				if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ペルソナ1を選択中 == true) {
					foreach (GameObject _カード in _所持エージェント_カード_赤) {
						if(_カード.name.Contains("【ヴォルーゼ】")) {
							_エージェントリスト.Add(_カード);
						}
					}
				}
				else {
					foreach (GameObject _カード in _所持エージェント_カード_黄) {
						if(_カード.name.Contains("【ヴォルーゼ】")) {
							_エージェントリスト.Add(_カード);
						}
					}
				}
			}
		}

		// For an occupied reserve lane, the old card fades out over 0.5 s before anything else
		// happens. The replacement is created only inside the completion callback.
		if(_控え1列目.childCount > 0) {
			_控え1列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0,0.5f).OnComplete(() => {
				// The first child is looked up again when the fade ends, so whichever object is
				// first at that moment is destroyed. Unity destroys objects at the end of the
				// frame, so for the rest of this frame the lane holds both cards, with the new one
				// last.
				Destroy(_控え1列目.GetChild(0).gameObject);

				// The random index is drawn when the callback runs, from the list captured by the
				// lambda. An empty candidate list makes this throw inside the tween callback.
				GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え1列目, false);
				_補充カード.name = _補充カード.name.Replace("(Clone)", "");
				// The card starts invisible so the fade-in below controls when it appears.
				_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
				// The manager's refill hook runs on the new card's transform before the fade-in,
				// while the card is still transparent.
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

				Sequence _シーケンス = DOTween.Sequence();
				_シーケンス.Play();
				_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
				// カードコントローラー is enabled only after the 0.35 s fade-in ends, so its behaviour
				// starts once the card is fully shown.
				_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
			});
		}
		else {
			// For an empty lane the card is created at once. The 0.5 s interval below lines its
			// 0.35 s fade-in up with lanes that first fade out an old card.
			GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え1列目, false);
			_補充カード.name = _補充カード.name.Replace("(Clone)", "");
			_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

			Sequence _シーケンス = DOTween.Sequence();
			_シーケンス.Play();
			_シーケンス.AppendInterval(0.5f);
			_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
			_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
		}

		// Lane 2 repeats the lane 1 steps. Each lane draws its own random index, so several lanes
		// can receive the same card.
		if(_控え2列目.childCount > 0) {
			_控え2列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0,0.5f).OnComplete(() => {
				Destroy(_控え2列目.GetChild(0).gameObject);

				GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え2列目, false);
				_補充カード.name = _補充カード.name.Replace("(Clone)", "");
				_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

				Sequence _シーケンス = DOTween.Sequence();
				_シーケンス.Play();
				_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
				_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
			});
		}
		else {
			GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え2列目, false);
			_補充カード.name = _補充カード.name.Replace("(Clone)", "");
			_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

			Sequence _シーケンス = DOTween.Sequence();
			_シーケンス.Play();
			_シーケンス.AppendInterval(0.5f);
			_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
			_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
		}

		// Lane 3 follows the same fade-out, replace and fade-in steps, with its own random draw.
		if(_控え3列目.childCount > 0) {
			_控え3列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0,0.5f).OnComplete(() => {
				Destroy(_控え3列目.GetChild(0).gameObject);

				GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え3列目, false);
				_補充カード.name = _補充カード.name.Replace("(Clone)", "");
				_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

				Sequence _シーケンス = DOTween.Sequence();
				_シーケンス.Play();
				_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
				_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
			});
		}
		else {
			GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え3列目, false);
			_補充カード.name = _補充カード.name.Replace("(Clone)", "");
			_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

			Sequence _シーケンス = DOTween.Sequence();
			_シーケンス.Play();
			_シーケンス.AppendInterval(0.5f);
			_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
			_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
		}

		// Lane 4 follows the same steps. Its callback reads _控え4列目 again when the fade ends.
		if(_控え4列目.childCount > 0) {
			_控え4列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0,0.5f).OnComplete(() => {
				Destroy(_控え4列目.GetChild(0).gameObject);

				GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え4列目, false);
				_補充カード.name = _補充カード.name.Replace("(Clone)", "");
				_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

				Sequence _シーケンス = DOTween.Sequence();
				_シーケンス.Play();
				_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
				_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
			});
		}
		else {
			GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え4列目, false);
			_補充カード.name = _補充カード.name.Replace("(Clone)", "");
			_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

			Sequence _シーケンス = DOTween.Sequence();
			_シーケンス.Play();
			_シーケンス.AppendInterval(0.5f);
			_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
			_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
		}

		// Lane 5 is the last one handled. All five tweens run in parallel, so every lane finishes
		// about 0.85 s after the call.
		if(_控え5列目.childCount > 0) {
			_控え5列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0,0.5f).OnComplete(() => {
				Destroy(_控え5列目.GetChild(0).gameObject);

				GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え5列目, false);
				_補充カード.name = _補充カード.name.Replace("(Clone)", "");
				_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

				Sequence _シーケンス = DOTween.Sequence();
				_シーケンス.Play();
				_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
				_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
			});
		}
		else {
			GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え5列目, false);
			_補充カード.name = _補充カード.name.Replace("(Clone)", "");
			_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

			Sequence _シーケンス = DOTween.Sequence();
			_シーケンス.Play();
			_シーケンス.AppendInterval(0.5f);
			_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
			_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
		}
	}

    public void AlliesInterchange() {
	}

	/// <summary>
	/// Removes power from every occupied ally lane. The amount depends on which ally skill is
	/// enabled, and only allies are changed.
	/// </summary>
	public void AlliesDebuff() {
		// _味方スキル６ is checked first, so with both skills enabled the loss is 6, not 5.
		if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._味方スキル６.enabled == true) {
			int _ボルトダメージ = 6;

			if(_味方1列目.transform.GetChild(0).childCount > 0) {
				_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._1列目味方エフェクト("ボルト-黄");
			}

			if(_味方2列目.transform.GetChild(0).childCount > 0) {
				_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._2列目味方エフェクト("ボルト-黄");
			}

			if(_味方3列目.transform.GetChild(0).childCount > 0) {
				_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._3列目味方エフェクト("ボルト-黄");
			}

			if(_味方4列目.transform.GetChild(0).childCount > 0) {
				_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._4列目味方エフェクト("ボルト-黄");
			}

			if(_味方5列目.transform.GetChild(0).childCount > 0) {
				_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._5列目味方エフェクト("ボルト-黄");
			}
		}
		else if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._味方スキル５.enabled == true) {
			// Only _味方スキル５ enabled: each occupied ally lane loses 5, so 8 becomes 3.
			int _ボルトダメージ = 5;

			if(_味方1列目.transform.GetChild(0).childCount > 0) {
				_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._1列目味方エフェクト("ボルト-黄");
			}

			if(_味方2列目.transform.GetChild(0).childCount > 0) {
				_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._2列目味方エフェクト("ボルト-黄");
			}

			if(_味方3列目.transform.GetChild(0).childCount > 0) {
				_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._3列目味方エフェクト("ボルト-黄");
			}

			if(_味方4列目.transform.GetChild(0).childCount > 0) {
				_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._4列目味方エフェクト("ボルト-黄");
			}

			if(_味方5列目.transform.GetChild(0).childCount > 0) {
				_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._5列目味方エフェクト("ボルト-黄");
			}
		}
		else {
			// With neither skill enabled the loss is 6, the same as the _味方スキル６ case.
			int _ボルトダメージ = 6;

			if(_味方1列目.transform.GetChild(0).childCount > 0) {
				_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._1列目味方エフェクト("ボルト-黄");
			}

			if(_味方2列目.transform.GetChild(0).childCount > 0) {
				_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._2列目味方エフェクト("ボルト-黄");
			}

			if(_味方3列目.transform.GetChild(0).childCount > 0) {
				_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._3列目味方エフェクト("ボルト-黄");
			}

			if(_味方4列目.transform.GetChild(0).childCount > 0) {
				_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._4列目味方エフェクト("ボルト-黄");
			}

			if(_味方5列目.transform.GetChild(0).childCount > 0) {
				_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._5列目味方エフェクト("ボルト-黄");
			}
		}
	}
	#endregion

	#region 敵
	/// <summary>
	/// Adds the manager's _乱数１ value to every enemy card, reduced by 1 when _敵スキル３ is enabled.
	/// </summary>
	public void EnemiesBuff() {
		int _合計パワー;

		if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._敵スキル３.enabled == true) {
			// The value is read once and used for all five lanes. With _乱数１ = 7 each enemy gains 6
			// under _敵スキル３ and 7 otherwise. A _乱数１ of 0 under _敵スキル３ gives -1, which lowers enemy
			// power.
			_合計パワー = _ゲームマネジャー.GetComponent<ゲームマネジャー>()._乱数１ - 1;
		}
		else {
			_合計パワー = _ゲームマネジャー.GetComponent<ゲームマネジャー>()._乱数１;
		}

		// Empty enemy lanes are skipped, including their sound and effect.
		if(_敵1列目.childCount > 0) {
			_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

			_エフェクトの処理._1列目敵エフェクト("バフ-黄");
		}

		if(_敵2列目.childCount > 0) {
			_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

			_エフェクトの処理._2列目敵エフェクト("バフ-黄");
		}

		if(_敵3列目.childCount > 0) {
			_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

			_エフェクトの処理._3列目敵エフェクト("バフ-黄");
		}

		if(_敵4列目.childCount > 0) {
			_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

			_エフェクトの処理._4列目敵エフェクト("バフ-黄");
		}

		if(_敵5列目.childCount > 0) {
			_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

			_エフェクトの処理._5列目敵エフェクト("バフ-黄");
		}
	}

	/// <summary>
	/// Lowers power on every enemy card: by 14 when _敵スキル１ is enabled, otherwise by 2.
	/// </summary>
	public void EnemiesDecksDamage() {
		if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._敵スキル１.enabled == true) {
			int _ダメージ = 14;

			if(_敵1列目.childCount > 0) {
				// No floor is applied, so an enemy at 10 ends at -4 under _敵スキル１.
				_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);

				_エフェクトの処理._1列目敵エフェクト("十字-黄");
			}

			if(_敵2列目.childCount > 0) {
				_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);

				_エフェクトの処理._2列目敵エフェクト("十字-黄");
			}

			if(_敵3列目.childCount > 0) {
				_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);

				_エフェクトの処理._3列目敵エフェクト("十字-黄");
			}

			if(_敵4列目.childCount > 0) {
				_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);

				_エフェクトの処理._4列目敵エフェクト("十字-黄");
			}

			if(_敵5列目.childCount > 0) {
				_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);

				_エフェクトの処理._5列目敵エフェクト("十字-黄");
			}
		}
		else {
			// Without _敵スキル１ the cut is 2 for each occupied enemy lane, and sound 72 plays once
			// per lane.
			int _ダメージ = 2;

			if(_敵1列目.childCount > 0) {
				_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);

				_エフェクトの処理._1列目敵エフェクト("十字-黄");
			}

			if(_敵2列目.childCount > 0) {
				_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);

				_エフェクトの処理._2列目敵エフェクト("十字-黄");
			}

			if(_敵3列目.childCount > 0) {
				_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);

				_エフェクトの処理._3列目敵エフェクト("十字-黄");
			}

			if(_敵4列目.childCount > 0) {
				_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);

				_エフェクトの処理._4列目敵エフェクト("十字-黄");
			}

			if(_敵5列目.childCount > 0) {
				_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= _ダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);

				_エフェクトの処理._5列目敵エフェクト("十字-黄");
			}
		}
	}

	/// <summary>
	/// Runs the same five-lane reserve replacement as AlliesSupplyPerform, with a pool filtered on
	/// 【ナグ】 or 【ナグル】 and selected by _敵スキル３ instead of the ally skills.
	/// </summary>
	public void EnemiesDeckRecharge() {
		_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(87);

		List<GameObject> _エージェントリスト = new List<GameObject>();
		if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._結成フラグ == false) {
			// When _敵スキル３ is enabled, the common pool is used and the persona is ignored.
			if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._敵スキル３.enabled == true) {
				foreach (GameObject _カード in _所持エージェント_カード_共通) {
					if(_カード.name.Contains("【ナグ】")) {
						_エージェントリスト.Add(_カード);
					}
				}
			}
			else {
				if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ペルソナ1を選択中 == true) {
					foreach (GameObject _カード in _所持エージェント_カード_赤) {
						// The red and yellow branches keep 【ナグ】 names and reject any that also
						// contain 【ナグル】.
						if(_カード.name.Contains("【ナグ】") && !_カード.name.Contains("【ナグル】")) {
							_エージェントリスト.Add(_カード);
						}
					}
				}
				else {
					foreach (GameObject _カード in _所持エージェント_カード_黄) {
						if(_カード.name.Contains("【ナグ】") && !_カード.name.Contains("【ナグル】")) {
							_エージェントリスト.Add(_カード);
						}
					}
				}
			}
		}
		else {
			// When _結成フラグ is true, only 【ナグル】 cards are collected, from the common pool under
			// _敵スキル３ or otherwise by persona.
			if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._敵スキル３.enabled == true) {
				foreach (GameObject _カード in _所持エージェント_カード_共通) {
					if(_カード.name.Contains("【ナグル】")) {
						_エージェントリスト.Add(_カード);
					}
				}
			}
			else {
				if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ペルソナ1を選択中 == true) {
					foreach (GameObject _カード in _所持エージェント_カード_赤) {
						if(_カード.name.Contains("【ナグル】")) {
							_エージェントリスト.Add(_カード);
						}
					}
				}
				else {
					foreach (GameObject _カード in _所持エージェント_カード_黄) {
						if(_カード.name.Contains("【ナグル】")) {
							_エージェントリスト.Add(_カード);
						}
					}
				}
			}
		}

		// For an occupied lane the old card fades out, is destroyed, and is replaced inside the
		// callback, exactly as in AlliesSupplyPerform.
		if(_控え1列目.childCount > 0) {
			_控え1列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0,0.5f).OnComplete(() => {
				Destroy(_控え1列目.GetChild(0).gameObject);

				GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え1列目, false);
				_補充カード.name = _補充カード.name.Replace("(Clone)", "");
				_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

				Sequence _シーケンス = DOTween.Sequence();
				_シーケンス.Play();
				_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
				_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
			});
		}
		else {
			// For an empty lane the 0.5 s interval keeps this card's fade-in in step with lanes
			// that fade out an old card first.
			GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え1列目, false);
			_補充カード.name = _補充カード.name.Replace("(Clone)", "");
			_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

			Sequence _シーケンス = DOTween.Sequence();
			_シーケンス.Play();
			_シーケンス.AppendInterval(0.5f);
			_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
			_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
		}

		// Lanes 2 to 5 repeat these steps, each with an independent random pick from the same
		// list.
		if(_控え2列目.childCount > 0) {
			_控え2列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0,0.5f).OnComplete(() => {
				Destroy(_控え2列目.GetChild(0).gameObject);

				GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え2列目, false);
				_補充カード.name = _補充カード.name.Replace("(Clone)", "");
				_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

				Sequence _シーケンス = DOTween.Sequence();
				_シーケンス.Play();
				_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
				_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
			});
		}
		else {
			GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え2列目, false);
			_補充カード.name = _補充カード.name.Replace("(Clone)", "");
			_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

			Sequence _シーケンス = DOTween.Sequence();
			_シーケンス.Play();
			_シーケンス.AppendInterval(0.5f);
			_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
			_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
		}

		if(_控え3列目.childCount > 0) {
			_控え3列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0,0.5f).OnComplete(() => {
				Destroy(_控え3列目.GetChild(0).gameObject);

				GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え3列目, false);
				_補充カード.name = _補充カード.name.Replace("(Clone)", "");
				_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

				Sequence _シーケンス = DOTween.Sequence();
				_シーケンス.Play();
				_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
				_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
			});
		}
		else {
			GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え3列目, false);
			_補充カード.name = _補充カード.name.Replace("(Clone)", "");
			_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

			Sequence _シーケンス = DOTween.Sequence();
			_シーケンス.Play();
			_シーケンス.AppendInterval(0.5f);
			_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
			_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
		}

		if(_控え4列目.childCount > 0) {
			_控え4列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0,0.5f).OnComplete(() => {
				Destroy(_控え4列目.GetChild(0).gameObject);

				GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え4列目, false);
				_補充カード.name = _補充カード.name.Replace("(Clone)", "");
				_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

				Sequence _シーケンス = DOTween.Sequence();
				_シーケンス.Play();
				_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
				_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
			});
		}
		else {
			GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え4列目, false);
			_補充カード.name = _補充カード.name.Replace("(Clone)", "");
			_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

			Sequence _シーケンス = DOTween.Sequence();
			_シーケンス.Play();
			_シーケンス.AppendInterval(0.5f);
			_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
			_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
		}

		if(_控え5列目.childCount > 0) {
			_控え5列目.GetChild(0).GetComponent<CanvasGroup>().DOFade(0,0.5f).OnComplete(() => {
				Destroy(_控え5列目.GetChild(0).gameObject);

				GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え5列目, false);
				_補充カード.name = _補充カード.name.Replace("(Clone)", "");
				_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

				Sequence _シーケンス = DOTween.Sequence();
				_シーケンス.Play();
				_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
				_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
			});
		}
		else {
			GameObject _補充カード = Instantiate(_エージェントリスト[Random.Range(0,_エージェントリスト.Count)], _控え5列目, false);
			_補充カード.name = _補充カード.name.Replace("(Clone)", "");
			_補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果(_補充カード.transform);

			Sequence _シーケンス = DOTween.Sequence();
			_シーケンス.Play();
			_シーケンス.AppendInterval(0.5f);
			_シーケンス.Append(_補充カード.transform.GetComponent<CanvasGroup>().DOFade(1,0.35f));
			_シーケンス.AppendCallback(() => _補充カード.transform.GetComponent<カードコントローラー>().enabled = true);
		}
	}

	/// <summary>
	/// Applies a backlash whose form depends on the enemy skill flags. _敵スキル３ is checked before
	/// _敵スキル５.
	/// </summary>
	public void EnemiesBacklash() {
		if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._敵スキル３.enabled == true) {
			// Under _敵スキル３ enemies gain _乱数１ - 1 and every occupied ally lane loses 1. With _乱数１ =
			// 5, each enemy gains 4.
			int _合計パワー = _ゲームマネジャー.GetComponent<ゲームマネジャー>()._乱数１ - 1;
			int _ボルトダメージ = 1;

			// Enemy and ally lanes alternate lane by lane, as in AlliesDebuffYel.
			if(_敵1列目.childCount > 0) {
				_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

				_エフェクトの処理._1列目敵エフェクト("バフ-黄");
			}

			if(_味方1列目.transform.GetChild(0).childCount > 0) {
				_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._1列目味方エフェクト("ボルト-黄");
			}

			if(_敵2列目.childCount > 0) {
				_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

				_エフェクトの処理._2列目敵エフェクト("バフ-黄");
			}

			if(_味方2列目.transform.GetChild(0).childCount > 0) {
				_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._2列目味方エフェクト("ボルト-黄");
			}

			if(_敵3列目.childCount > 0) {
				_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

				_エフェクトの処理._3列目敵エフェクト("バフ-黄");
			}

			if(_味方3列目.transform.GetChild(0).childCount > 0) {
				_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._3列目味方エフェクト("ボルト-黄");
			}

			if(_敵4列目.childCount > 0) {
				_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

				_エフェクトの処理._4列目敵エフェクト("バフ-黄");
			}

			if(_味方4列目.transform.GetChild(0).childCount > 0) {
				_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._4列目味方エフェクト("ボルト-黄");
			}

			if(_敵5列目.childCount > 0) {
				_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー += _合計パワー;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(63);

				_エフェクトの処理._5列目敵エフェクト("バフ-黄");
			}

			if(_味方5列目.transform.GetChild(0).childCount > 0) {
				_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._5列目味方エフェクト("ボルト-黄");
			}
		}
		else if(_ゲームマネジャー.GetComponent<ゲームマネジャー>()._敵スキル５.enabled == true) {
			// Only _敵スキル５ enabled: enemies are left unchanged and each occupied ally lane loses 6.
			int _ボルトダメージ = 6;

			if(_味方1列目.transform.GetChild(0).childCount > 0) {
				_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._1列目味方エフェクト("ボルト-黄");
			}

			if(_味方2列目.transform.GetChild(0).childCount > 0) {
				_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._2列目味方エフェクト("ボルト-黄");
			}

			if(_味方3列目.transform.GetChild(0).childCount > 0) {
				_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._3列目味方エフェクト("ボルト-黄");
			}

			if(_味方4列目.transform.GetChild(0).childCount > 0) {
				_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._4列目味方エフェクト("ボルト-黄");
			}

			if(_味方5列目.transform.GetChild(0).childCount > 0) {
				_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._5列目味方エフェクト("ボルト-黄");
			}
		}
		else {
			// With neither skill enabled each occupied ally lane loses 1 and no enemy is changed.
			int _ボルトダメージ = 1;

			if(_味方1列目.transform.GetChild(0).childCount > 0) {
				_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._1列目味方エフェクト("ボルト-黄");
			}

			if(_味方2列目.transform.GetChild(0).childCount > 0) {
				_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._2列目味方エフェクト("ボルト-黄");
			}

			if(_味方3列目.transform.GetChild(0).childCount > 0) {
				_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._3列目味方エフェクト("ボルト-黄");
			}

			if(_味方4列目.transform.GetChild(0).childCount > 0) {
				_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._4列目味方エフェクト("ボルト-黄");
			}

			if(_味方5列目.transform.GetChild(0).childCount > 0) {
				_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー -= _ボルトダメージ;

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(32);

				_エフェクトの処理._5列目味方エフェクト("ボルト-黄");
			}
		}
	}
	#endregion
}
