/*
 * Carries out a card's on-play effect: the effect number picks one case, which changes power
 * values, spawns cards or items, or raises poison counters, and then calls the given completion
 * callback. Effects reach into the five ally slots (_味方配置場所0–4), the five reserve slots (_控え場所0–4)
 * and the two card lists. The column holding this card is found by comparing this object's name
 * with "味方配置場所N". Power on an ally slot is the _味方のパワー of that slot's own カードプレイ時の処理 component, so
 * buffing another column writes to that column's component. Cards in the lists and reserve slots
 * keep their power only as the text of their "テキスト（パワー）" label.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;

public partial class カードプレイ時の処理 : MonoBehaviour, IDropHandler {

	//case 16で増えるだけの数（ほかに読む所はない）
	int _味方のカード数;

	/// <summary>
	/// Runs the effect chosen by _カード効果 and calls _カード効果終了 once at the end of every listed case, so
	/// the caller's follow-up always runs after the effect's state changes.
	/// </summary>
	//_カード効果は効果の番号（カードごとのメソッドから渡す）
	void _カード効果開始(int _カード効果, System.Action _カード効果終了) {
		// An effect number with no case below falls through the switch untouched, so neither an
		// effect nor _カード効果終了 runs for it.
		switch (_カード効果) {
			case 1:
				// Raises by one the power shown on each card tagged ハンシャ, in both card lists and
				// in each reserve slot's front card. Because this power lives only in label text,
				// each value is parsed, incremented and written back.
				_サウンド呼び出し(62);
				for (int i = 0; i < _カード一覧.childCount; i++)
					{
						if (_カード一覧.GetChild(i).tag=="ハンシャ") {
							Text _表示=_カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
							int _数値;
							// A label that doesn't parse as an integer leaves _数値 at 0, so it is
							// rewritten as 1; a label reading "3" becomes "4".
							int.TryParse(_表示.text,out _数値);
							_数値=_数値+1;
							_表示.text=_数値.ToString();
						}
					}
				for (int i = 0; i < _特殊カード一覧.childCount; i++)
					{
						if (_特殊カード一覧.GetChild(i).tag=="ハンシャ") {
							Text _表示=_特殊カード一覧.GetChild(i).transform.Find("テキスト（パワー）").GetComponent<Text>();
							int _数値;
							int.TryParse(_表示.text,out _数値);
							_数値=_数値+1;
							_表示.text=_数値.ToString();
						}
					}
				// The childCount check keeps GetChild(0) off an empty reserve slot, and only the
				// slot's first child is examined. Only the reserve slots get the green buff
				// effect; list cards change silently.
				if (_控え場所0.childCount>0 && _控え場所0.GetChild(0).tag=="ハンシャ") {
					_エフェクトの処理._1列目控えエフェクト("バフ-緑");
					Text _表示=_控え場所0.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
					int _数値;
					int.TryParse(_表示.text,out _数値);
					_数値=_数値+1;
					_表示.text=_数値.ToString();
				}
				if (_控え場所1.childCount>0 && _控え場所1.GetChild(0).tag=="ハンシャ") {
					_エフェクトの処理._2列目控えエフェクト("バフ-緑");
					Text _表示=_控え場所1.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
					int _数値;
					int.TryParse(_表示.text,out _数値);
					_数値=_数値+1;
					_表示.text=_数値.ToString();
				}
				if (_控え場所2.childCount>0 && _控え場所2.GetChild(0).tag=="ハンシャ") {
					_エフェクトの処理._3列目控えエフェクト("バフ-緑");
					Text _表示=_控え場所2.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
					int _数値;
					int.TryParse(_表示.text,out _数値);
					_数値=_数値+1;
					_表示.text=_数値.ToString();
				}
				if (_控え場所3.childCount>0 && _控え場所3.GetChild(0).tag=="ハンシャ") {
					_エフェクトの処理._4列目控えエフェクト("バフ-緑");
					Text _表示=_控え場所3.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
					int _数値;
					int.TryParse(_表示.text,out _数値);
					_数値=_数値+1;
					_表示.text=_数値.ToString();
				}
				if (_控え場所4.childCount>0 && _控え場所4.GetChild(0).tag=="ハンシャ") {
					_エフェクトの処理._5列目控えエフェクト("バフ-緑");
					Text _表示=_控え場所4.GetChild(0).transform.Find("テキスト（パワー）").GetComponent<Text>();
					int _数値;
					int.TryParse(_表示.text,out _数値);
					_数値=_数値+1;
					_表示.text=_数値.ToString();
				}
				
				_カード効果終了();
				break;
				
			case 10:
				// Fills each empty reserve slot with a copy of the 特殊コモン-失敗作 card from the special
				// list and skips occupied slots, so with only slots 1 and 3 empty, exactly two
				// copies are made.
				if (_控え場所0.childCount==0) {
					_サウンド呼び出し(1);
					// worldPositionStays is false, so the local position and scale set next are
					// relative to the slot.
					GameObject _補充カード=Instantiate(_特殊カード一覧.Find("特殊コモン-失敗作").gameObject,_控え場所0,false);
					// Unity appends (Clone) to an instantiated object's name; removing it gives
					// the copy the template's name.
					_補充カード.name=_補充カード.name.Replace("(Clone)","");
					_補充カード.transform.localPosition=Vector3.one;
					_補充カード.transform.localScale=Vector3.one*0.34f;
					// The copy starts fully transparent, and its カードコントローラー is only enabled once
					// the 0.35 s fade to full opacity ends.
					_補充カード.GetComponent<CanvasGroup>().enabled = true;
					_補充カード.GetComponent<CanvasGroup>().alpha = 0;
					
					// The tween runs on later frames, so _カード効果終了 below is called before any fade
					// finishes. ゲームマネジャー._処理中 is cleared only from the fade callback, once per
					// spawned card; when no slot is empty, this case leaves _処理中 unchanged.
					Sequence _シーク = DOTween.Sequence();
					_シーク.Play()
						.Append(_補充カード.GetComponent<CanvasGroup>().DOFade(1,0.35f))
						.AppendCallback(()=>{
							_補充カード.GetComponent<カードコントローラー>().enabled = true;
							ゲームマネジャー._処理中 = false;});
				}
				if (_控え場所1.childCount==0) {
					_サウンド呼び出し(1);
					GameObject _補充カード=Instantiate(_特殊カード一覧.Find("特殊コモン-失敗作").gameObject,_控え場所1,false);
					_補充カード.name=_補充カード.name.Replace("(Clone)","");
					_補充カード.transform.localPosition=Vector3.one;
					_補充カード.transform.localScale=Vector3.one*0.34f;
					_補充カード.GetComponent<CanvasGroup>().enabled = true;
					_補充カード.GetComponent<CanvasGroup>().alpha = 0;
					
					Sequence _シーク = DOTween.Sequence();
					_シーク.Play()
						.Append(_補充カード.GetComponent<CanvasGroup>().DOFade(1,0.35f))
						.AppendCallback(()=>{
							_補充カード.GetComponent<カードコントローラー>().enabled = true;
							ゲームマネジャー._処理中 = false;});
				}
				if (_控え場所2.childCount==0) {
					_サウンド呼び出し(1);
					GameObject _補充カード=Instantiate(_特殊カード一覧.Find("特殊コモン-失敗作").gameObject,_控え場所2,false);
					_補充カード.name=_補充カード.name.Replace("(Clone)","");
					_補充カード.transform.localPosition=Vector3.one;
					_補充カード.transform.localScale=Vector3.one*0.34f;
					_補充カード.GetComponent<CanvasGroup>().enabled = true;
					_補充カード.GetComponent<CanvasGroup>().alpha = 0;
					
					Sequence _シーク = DOTween.Sequence();
					_シーク.Play()
						.Append(_補充カード.GetComponent<CanvasGroup>().DOFade(1,0.35f))
						.AppendCallback(()=>{
							_補充カード.GetComponent<カードコントローラー>().enabled = true;
							ゲームマネジャー._処理中 = false;});
				}
				if (_控え場所3.childCount==0) {
					_サウンド呼び出し(1);
					GameObject _補充カード=Instantiate(_特殊カード一覧.Find("特殊コモン-失敗作").gameObject,_控え場所3,false);
					_補充カード.name=_補充カード.name.Replace("(Clone)","");
					_補充カード.transform.localPosition=Vector3.one;
					_補充カード.transform.localScale=Vector3.one*0.34f;
					_補充カード.GetComponent<CanvasGroup>().enabled = true;
					_補充カード.GetComponent<CanvasGroup>().alpha = 0;
					
					Sequence _シーク = DOTween.Sequence();
					_シーク.Play()
						.Append(_補充カード.GetComponent<CanvasGroup>().DOFade(1,0.35f))
						.AppendCallback(()=>{
							_補充カード.GetComponent<カードコントローラー>().enabled = true;
							ゲームマネジャー._処理中 = false;});
				}
				if (_控え場所4.childCount==0) {
					_サウンド呼び出し(1);
					GameObject _補充カード=Instantiate(_特殊カード一覧.Find("特殊コモン-失敗作").gameObject,_控え場所4,false);
					_補充カード.name=_補充カード.name.Replace("(Clone)","");
					_補充カード.transform.localPosition=Vector3.one;
					_補充カード.transform.localScale=Vector3.one*0.34f;
					_補充カード.GetComponent<CanvasGroup>().enabled = true;
					_補充カード.GetComponent<CanvasGroup>().alpha = 0;
					
					Sequence _シーク = DOTween.Sequence();
					_シーク.Play()
						.Append(_補充カード.GetComponent<CanvasGroup>().DOFade(1,0.35f))
						.AppendCallback(()=>{
							_補充カード.GetComponent<カードコントローラー>().enabled = true;
							ゲームマネジャー._処理中 = false;});
				}
				_カード効果終了();
				break;
				
			case 11:
				// Adds 7 to each other ally column whose card is tagged ヘンタイ when カードのグレード._盗撮魔 is
				// set, and 6 otherwise.
				int _ヘンタイ参加値;
				if (カードのグレード._盗撮魔)
				{
					_ヘンタイ参加値 = 7;
				}
				else
				{
					_ヘンタイ参加値 = 6;
				}
			string _味方参加値util = "ヘンタイ";
				// Each check skips this card's own column by name, needs the slot's first child to
				// hold a card, then reads that card's tag. Each other ally slot must have at least
				// one child for GetChild(0). The sound plays once per match, and a matching column
				// at 5 becomes 11 or 12.
				if (gameObject.name != "味方配置場所0" && _味方配置場所0.transform.GetChild(0).childCount > 0 && _味方配置場所0.transform.GetChild(0).GetChild(0).tag == _味方参加値util) {
					_サウンド呼び出し(46);
					_エフェクトの処理._1列目味方エフェクト("バフ-赤");
					_味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー + _ヘンタイ参加値;
				}
				if (gameObject.name != "味方配置場所1" && _味方配置場所1.transform.GetChild(0).childCount > 0 && _味方配置場所1.transform.GetChild(0).GetChild(0).tag == _味方参加値util) {
					_サウンド呼び出し(46);
					_エフェクトの処理._2列目味方エフェクト("バフ-赤");
					_味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー + _ヘンタイ参加値;
				}
				if (gameObject.name != "味方配置場所2" && _味方配置場所2.transform.GetChild(0).childCount > 0 && _味方配置場所2.transform.GetChild(0).GetChild(0).tag == _味方参加値util) {
					_サウンド呼び出し(46);
					_エフェクトの処理._3列目味方エフェクト("バフ-赤");
					_味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー + _ヘンタイ参加値;
				}
				if (gameObject.name != "味方配置場所3" && _味方配置場所3.transform.GetChild(0).childCount > 0 && _味方配置場所3.transform.GetChild(0).GetChild(0).tag == _味方参加値util) {
					_サウンド呼び出し(46);
					_エフェクトの処理._4列目味方エフェクト("バフ-赤");
					_味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー + _ヘンタイ参加値;
				}
				if (gameObject.name != "味方配置場所4" && _味方配置場所4.transform.GetChild(0).childCount > 0 && _味方配置場所4.transform.GetChild(0).GetChild(0).tag == _味方参加値util) {
					_サウンド呼び出し(46);
					_エフェクトの処理._5列目味方エフェクト("バフ-赤");
					_味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー + _ヘンタイ参加値;
				}
				_カード効果終了();
				break;
					
			case 12:
				// When _発動条件達成 is set, this card's own power drops by 7 with no floor, so 5
				// becomes -2. The ice effect is picked by this object's name; a name outside
				// 味方配置場所0–4 still loses 7 but shows no effect.
				if (_発動条件達成) {
					_サウンド呼び出し(53);
					if(gameObject.name=="味方配置場所0"){
						_エフェクトの処理._1列目味方エフェクト("氷");
					}else if(gameObject.name=="味方配置場所1"){
						_エフェクトの処理._2列目味方エフェクト("氷");
					}else if(gameObject.name=="味方配置場所2"){
						_エフェクトの処理._3列目味方エフェクト("氷");
					}else if(gameObject.name=="味方配置場所3"){
						_エフェクトの処理._4列目味方エフェクト("氷");
					}else if(gameObject.name=="味方配置場所4"){
						_エフェクトの処理._5列目味方エフェクト("氷");
					}
					_味方のパワー=_味方のパワー-7;
				}
					
				_カード効果終了();
				break;
					
			case 13:
				// Only a card in a middle column (1, 2 or 3) acts, and only when both its left and
				// right neighbours hold a card: it swaps their powers. A card in column 0 or 4
				// changes nothing.
				if (gameObject.name=="味方配置場所1") {
					if (_味方配置場所0.transform.GetChild(0).childCount>0 && _味方配置場所2.transform.GetChild(0).childCount>0) {
						int 変数A = _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー;
						int 変数B = _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー;
						// The sound and warp effects need both powers above zero, but the swap
						// below runs either way. Powers 4 and 9 become 9 and 4, and 0 and 6 become
						// 6 and 0 with no sound.
						if ( 変数A > 0 && 変数B > 0) {
							_サウンド呼び出し(54);
							_エフェクトの処理._1列目味方エフェクト("ワープ-青");
							_エフェクトの処理._3列目味方エフェクト("ワープ-青");
						}
						// 変数A and 変数B are both read before either write, so the first assignment
						// can't overwrite the value the second needs.
						_味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー=変数B;
						_味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー=変数A;
					}
				} else if (gameObject.name=="味方配置場所2"){
					if (_味方配置場所1.transform.GetChild(0).childCount>0 && _味方配置場所3.transform.GetChild(0).childCount>0) {
						int 変数A = _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー;
						int 変数B = _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー;
						if ( 変数A > 0 && 変数B > 0) {
							_サウンド呼び出し(54);
							_エフェクトの処理._2列目味方エフェクト("ワープ-青");
							_エフェクトの処理._4列目味方エフェクト("ワープ-青");
						}
						_味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー=変数B;
						_味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー=変数A;
					}
				} else if (gameObject.name=="味方配置場所3"){
					if (_味方配置場所2.transform.GetChild(0).childCount>0 && _味方配置場所4.transform.GetChild(0).childCount>0) {
						int 変数A = _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー;
						int 変数B = _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー;
						if ( 変数A > 0 && 変数B > 0) {
							_サウンド呼び出し(54);
							_エフェクトの処理._3列目味方エフェクト("ワープ-青");
							_エフェクトの処理._5列目味方エフェクト("ワープ-青");
						}
						_味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー=変数B;
						_味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー=変数A;
					}
				}
				_カード効果終了();
				break;
				
			case 14:
				// Uses the same pattern as case 11 for cards tagged ロボット: 7 with カードのグレード._G3PO
				// set, else 6, with its own sound and a yellow buff.
				int _G3PO参加値;
				if (カードのグレード._G3PO)
				{
					_G3PO参加値 = 7;
				}
				else
				{
					_G3PO参加値 = 6;
				}
			string _ロボット味方参加値util = "ロボット";
				if (gameObject.name != "味方配置場所0" && _味方配置場所0.transform.GetChild(0).childCount > 0 && _味方配置場所0.transform.GetChild(0).GetChild(0).tag == _ロボット味方参加値util) {
					_サウンド呼び出し(62);
					_エフェクトの処理._1列目味方エフェクト("バフ-黄");
					_味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー + _G3PO参加値;
				}
				if (gameObject.name != "味方配置場所1" && _味方配置場所1.transform.GetChild(0).childCount > 0 && _味方配置場所1.transform.GetChild(0).GetChild(0).tag == _ロボット味方参加値util) {
					_サウンド呼び出し(62);
					_エフェクトの処理._2列目味方エフェクト("バフ-黄");
					_味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー + _G3PO参加値;
				}
				if (gameObject.name != "味方配置場所2" && _味方配置場所2.transform.GetChild(0).childCount > 0 && _味方配置場所2.transform.GetChild(0).GetChild(0).tag == _ロボット味方参加値util) {
					_サウンド呼び出し(62);
					_エフェクトの処理._3列目味方エフェクト("バフ-黄");
					_味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー + _G3PO参加値;
				}
				if (gameObject.name != "味方配置場所3" && _味方配置場所3.transform.GetChild(0).childCount > 0 && _味方配置場所3.transform.GetChild(0).GetChild(0).tag == _ロボット味方参加値util) {
					_サウンド呼び出し(62);
					_エフェクトの処理._4列目味方エフェクト("バフ-黄");
					_味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー + _G3PO参加値;
				}
				if (gameObject.name != "味方配置場所4" && _味方配置場所4.transform.GetChild(0).childCount > 0 && _味方配置場所4.transform.GetChild(0).GetChild(0).tag == _ロボット味方参加値util) {
					_サウンド呼び出し(62);
					_エフェクトの処理._5列目味方エフェクト("バフ-黄");
					_味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー = _味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー + _G3PO参加値;
				}
				_カード効果終了();
				break;
					
			case 16:
				_サウンド呼び出し(26);
				// Each play adds 4, so after three plays the count is 12.
				_味方のカード数=_味方のカード数+4;
				_カード効果終了();
				break;
				
			case 17:
				// Adds one poison to this card's column in ゲームマネジャー's per-column counter. It
				// writes the new count into the text under child 1 of the matching _設置場所 and shows
				// that child, so a count of 2 becomes 3 and the label reads 3. At most one block
				// matches, chosen by this object's name.
				if(gameObject.name == "味方配置場所0") {
					ゲームマネジャー._1列目の毒数=ゲームマネジャー._1列目の毒数+1;
					_設置場所0.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の毒数.ToString();
					_設置場所0.transform.GetChild(1).gameObject.SetActive(true);
				}
				
				if(gameObject.name == "味方配置場所1") {
					ゲームマネジャー._2列目の毒数=ゲームマネジャー._2列目の毒数+1;
					_設置場所1.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の毒数.ToString();
					_設置場所1.transform.GetChild(1).gameObject.SetActive(true);
				}
				
				if(gameObject.name == "味方配置場所2") {
					ゲームマネジャー._3列目の毒数=ゲームマネジャー._3列目の毒数+1;
					_設置場所2.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の毒数.ToString();
					_設置場所2.transform.GetChild(1).gameObject.SetActive(true);
				}
				
				if(gameObject.name == "味方配置場所3") {
					ゲームマネジャー._4列目の毒数=ゲームマネジャー._4列目の毒数+1;
					_設置場所3.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の毒数.ToString();
					_設置場所3.transform.GetChild(1).gameObject.SetActive(true);
				}
				
				if(gameObject.name == "味方配置場所4") {
					ゲームマネジャー._5列目の毒数=ゲームマネジャー._5列目の毒数+1;
					_設置場所4.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の毒数.ToString();
					_設置場所4.transform.GetChild(1).gameObject.SetActive(true);
				}
				
				_カード効果終了();
				break;
				
			case 18:
				// Each occupied neighbour of this column gains the number of cards played this
				// turn minus one. Edge columns have one neighbour and middle columns two. With 3
				// plays a neighbour gains 2; with 1 play it gains 0 but the sound and blue effect
				// still run; with 0 plays nothing happens.
				if (gameObject.name=="味方配置場所0" && ゲームマネジャー._このターンプレイしたカード数>0 && _味方配置場所1.transform.GetChild(0).childCount>0) {
					_サウンド呼び出し(62);
					_エフェクトの処理._2列目味方エフェクト("バフ-青");
					_味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー=_味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー+ゲームマネジャー._このターンプレイしたカード数-1;
				}
				if (gameObject.name=="味方配置場所1" && ゲームマネジャー._このターンプレイしたカード数>0) {
					if (_味方配置場所0.transform.GetChild(0).childCount>0) {
						_サウンド呼び出し(62);
						_エフェクトの処理._1列目味方エフェクト("バフ-青");
						_味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー=_味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー+ゲームマネジャー._このターンプレイしたカード数-1;
					}
					if (_味方配置場所2.transform.GetChild(0).childCount>0) {
						_サウンド呼び出し(62);
						_エフェクトの処理._3列目味方エフェクト("バフ-青");
						_味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー=_味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー+ゲームマネジャー._このターンプレイしたカード数-1;
					}
				}
				if (gameObject.name=="味方配置場所2" && ゲームマネジャー._このターンプレイしたカード数>0) {
					if (_味方配置場所1.transform.GetChild(0).childCount>0) {
						_サウンド呼び出し(62);
						_エフェクトの処理._2列目味方エフェクト("バフ-青");
						_味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー=_味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー+ゲームマネジャー._このターンプレイしたカード数-1;
					}
					if (_味方配置場所3.transform.GetChild(0).childCount>0) {
						_サウンド呼び出し(62);
						_エフェクトの処理._4列目味方エフェクト("バフ-青");
						_味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー=_味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー+ゲームマネジャー._このターンプレイしたカード数-1;
					}
				}
				if (gameObject.name=="味方配置場所3" && ゲームマネジャー._このターンプレイしたカード数>0) {
					if (_味方配置場所2.transform.GetChild(0).childCount>0) {
						_サウンド呼び出し(62);
						_エフェクトの処理._3列目味方エフェクト("バフ-青");
						_味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー=_味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー+ゲームマネジャー._このターンプレイしたカード数-1;
					}
					if (_味方配置場所4.transform.GetChild(0).childCount>0) {
						_サウンド呼び出し(62);
						_エフェクトの処理._5列目味方エフェクト("バフ-青");
						_味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー=_味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー+ゲームマネジャー._このターンプレイしたカード数-1;
					}
				}
				if (gameObject.name=="味方配置場所4" && ゲームマネジャー._このターンプレイしたカード数>0 && _味方配置場所3.transform.GetChild(0).childCount>0) {
					_サウンド呼び出し(62);
					_エフェクトの処理._4列目味方エフェクト("バフ-青");
					_味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー=_味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー+ゲームマネジャー._このターンプレイしたカード数-1;
				}
				_カード効果終了();
				break;
					
			case 19:
				_サウンド呼び出し(10);
				_エフェクトの処理._アイテムエフェクト("紙吹雪");
				// Adds a copy of the コモン-竜の玉 item to the item slot. SetAsFirstSibling puts it
				// first in the slot's child order, ahead of items already there.
				Transform _メテオトランスフォーム=Instantiate(_アイテム一覧.Find("コモン-竜の玉"),_アイテムスロット,false);
				_メテオトランスフォーム.name=_メテオトランスフォーム.name.Replace("(Clone)","");
				_メテオトランスフォーム.SetAsFirstSibling();
				_カード効果終了();
				break;
				
			case 49:
				// Plays sound 25 only, with no state change before the callback.
				_サウンド呼び出し(25);
				_カード効果終了();
				break;
		}
	}
	
}
