/*
 * Applies individual card skills to a board of five columns. Each column pairs an ally slot, an
 * enemy slot, a reserve slot and a placement slot, and the skills also change static state on
 * ゲームマネジャー such as coins, life, trust, poison counts and flags. Every method takes a callback that
 * tells its caller the skill has finished. Most apply their change in a DOVirtual.DelayedCall at 1
 * or 1.5 seconds and signal at 2 seconds, while a few signal at once. Sounds go through the
 * ゲームマネジャー component's _サウンド呼び出し and visuals through the per-column calls of _エフェクトの処理. An enemy
 * column counts as occupied when it has a child and an ally column when its first child has one,
 * and only each column's first enemy is ever changed.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

public partial class スキルの処理 : MonoBehaviour {

	/*リーダーのアビリティ*/

	//敵の畏怖を発動状態にして、スキル終了の合図を渡す。
	public void _リーダースキル12(System.Action _スキル効果終了){

		// Leader skill 12 acts at once rather than after a delay: each occupied enemy column gets
		// an effect, and its front enemy's child named 畏怖 is switched on. Only GetChild(0) of each
		// column is touched, so any further children in a column are left as they are.
		_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
		_エフェクトの処理._リーダーエフェクト("チャージ-青");
		_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);

		if(_敵1列目.childCount > 0){
			_エフェクトの処理._1列目敵エフェクト("邪悪4");
			_敵1列目.GetChild(0).Find("畏怖").gameObject.SetActive(true);
		}
		if(_敵2列目.childCount > 0){
			_エフェクトの処理._2列目敵エフェクト("邪悪4");
			_敵2列目.GetChild(0).Find("畏怖").gameObject.SetActive(true);
		}
		if(_敵3列目.childCount > 0){
			_エフェクトの処理._3列目敵エフェクト("邪悪4");
			_敵3列目.GetChild(0).Find("畏怖").gameObject.SetActive(true);
		}
		if(_敵4列目.childCount > 0){
			_エフェクトの処理._4列目敵エフェクト("邪悪4");
			_敵4列目.GetChild(0).Find("畏怖").gameObject.SetActive(true);
		}
		if(_敵5列目.childCount > 0){
			_エフェクトの処理._5列目敵エフェクト("邪悪4");
			_敵5列目.GetChild(0).Find("畏怖").gameObject.SetActive(true);
		}

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			_スキル効果終了();
		});
	}

	//敵の畏怖をランダムに発動する。
	public void _リーダースキル13(System.Action _スキル効果終了){

		// Leader skill 13 plays the charge cue now and defers the choice by one second, so the
		// target is picked from the board as it stands then, not as it was at call time.
		_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
		_エフェクトの処理._リーダーエフェクト("チャージ-青");

		DOVirtual.DelayedCall(1, ()=>{

			//畏怖の判定
			List<Transform> 畏怖を発動できる敵リスト = new List<Transform>();
			// An enemy qualifies only if its 畏怖 child is still inactive. Because && binds tighter
			// than ||, the inner test reads: the name is neither チキン野郎 nor ウロタウロス, or its
			// 敵の処理._効果あり is false. So a チキン野郎 with _効果あり true is skipped, but one with it false is
			// eligible.
			if(_敵1列目.childCount > 0 && _敵1列目.GetChild(0).Find("畏怖").gameObject.activeSelf == false){
				if(_敵1列目.GetChild(0).name != "チキン野郎" && _敵1列目.GetChild(0).name != "ウロタウロス" || _敵1列目.GetChild(0).GetComponent<敵の処理>()._効果あり == false){
					畏怖を発動できる敵リスト.Add(_敵1列目.GetChild(0));
				}
			}
			if(_敵2列目.childCount > 0 && _敵2列目.GetChild(0).Find("畏怖").gameObject.activeSelf == false){
				if(_敵2列目.GetChild(0).name != "チキン野郎" && _敵2列目.GetChild(0).name != "ウロタウロス" || _敵2列目.GetChild(0).GetComponent<敵の処理>()._効果あり == false){
					畏怖を発動できる敵リスト.Add(_敵2列目.GetChild(0));
				}
			}
			if(_敵3列目.childCount > 0 && _敵3列目.GetChild(0).Find("畏怖").gameObject.activeSelf == false){
				if(_敵3列目.GetChild(0).name != "チキン野郎" && _敵3列目.GetChild(0).name != "ウロタウロス" || _敵3列目.GetChild(0).GetComponent<敵の処理>()._効果あり == false){
					畏怖を発動できる敵リスト.Add(_敵3列目.GetChild(0));
				}
			}
			if(_敵4列目.childCount > 0 && _敵4列目.GetChild(0).Find("畏怖").gameObject.activeSelf == false){
				if(_敵4列目.GetChild(0).name != "チキン野郎" && _敵4列目.GetChild(0).name != "ウロタウロス" || _敵4列目.GetChild(0).GetComponent<敵の処理>()._効果あり == false){
					畏怖を発動できる敵リスト.Add(_敵4列目.GetChild(0));
				}
			}
			if(_敵5列目.childCount > 0 && _敵5列目.GetChild(0).Find("畏怖").gameObject.activeSelf == false){
				if(_敵5列目.GetChild(0).name != "チキン野郎" && _敵5列目.GetChild(0).name != "ウロタウロス" || _敵5列目.GetChild(0).GetComponent<敵の処理>()._効果あり == false){
					畏怖を発動できる敵リスト.Add(_敵5列目.GetChild(0));
				}
			}

			//対象がいなければ何もしない
			if(畏怖を発動できる敵リスト.Count == 0){
				// Returning here only ends this one-second callback. The separate two-second call
				// below still fires, so the caller is signalled even when no enemy was selected.
				return;
			}

			//リストの中からランダムに選択
			Transform 選択された敵 = 畏怖を発動できる敵リスト[Random.Range(0,畏怖を発動できる敵リスト.Count)];
			// The index drawn above comes from Random.Range on ints, which excludes the upper
			// bound. With three eligible enemies the index is 0, 1 or 2, and each candidate is
			// equally likely.
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);

			// The column for the effect is recovered from the parent's name, with 敵配置場所0 to 敵配置場所4
			// mapping to columns 1 to 5. A parent with any other name gets no effect, but 畏怖 is
			// still switched on below.
			if(選択された敵.parent.name == "敵配置場所0"){
				_エフェクトの処理._1列目敵エフェクト("邪悪4");
			}else if(選択された敵.parent.name == "敵配置場所1"){
				_エフェクトの処理._2列目敵エフェクト("邪悪4");
			}else if(選択された敵.parent.name == "敵配置場所2"){
				_エフェクトの処理._3列目敵エフェクト("邪悪4");
			}else if(選択された敵.parent.name == "敵配置場所3"){
				_エフェクトの処理._4列目敵エフェクト("邪悪4");
			}else if(選択された敵.parent.name == "敵配置場所4"){
				_エフェクトの処理._5列目敵エフェクト("邪悪4");
			}

			選択された敵.transform.Find("畏怖").gameObject.SetActive(true);
		});

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			_スキル効果終了();
		});
	}


	/*博打のアビリティ*/

	//畏怖を発動
	public void _博打スキル29(System.Action _スキル効果終了){

		// Gamble skills share one timeline. The sound plays at once, the prefab named 博打2 appears
		// at 0.5 s, the static ゲームマネジャー._博打成功 is read at 1.5 s, and at 2 s the flag is cleared and
		// the caller signalled. Only a value set before the 1.5 s mark affects the outcome.
		_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);

		DOVirtual.DelayedCall(0.5f, ()=>{
			// The instance is parented to _ゲーム画面 with worldPositionStays false and then moved to
			// local zero, so it sits at the parent's origin whatever the prefab's own position is.
			GameObject インスタンスの名前 = Instantiate(_特殊イベント一覧.Find("博打2").gameObject, _ゲーム画面, false);
			インスタンスの名前.transform.localPosition = Vector3.zero;
		});

		DOVirtual.DelayedCall(1.5f, ()=>{
			if(ゲームマネジャー._博打成功 == true){
				// On success each occupied enemy column gets its own sound, effect and 畏怖. On
				// failure only sound 18 plays and nothing on the board changes.
				if(_敵1列目.childCount > 0){
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);
					_エフェクトの処理._1列目敵エフェクト("邪悪");
					_敵1列目.GetChild(0).Find("畏怖").gameObject.SetActive(true);
				}
				if(_敵2列目.childCount > 0){
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);
					_エフェクトの処理._2列目敵エフェクト("邪悪");
					_敵2列目.GetChild(0).Find("畏怖").gameObject.SetActive(true);
				}
				if(_敵3列目.childCount > 0){
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);
					_エフェクトの処理._3列目敵エフェクト("邪悪");
					_敵3列目.GetChild(0).Find("畏怖").gameObject.SetActive(true);
				}
				if(_敵4列目.childCount > 0){
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);
					_エフェクトの処理._4列目敵エフェクト("邪悪");
					_敵4列目.GetChild(0).Find("畏怖").gameObject.SetActive(true);
				}
				if(_敵5列目.childCount > 0){
					_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);
					_エフェクトの処理._5列目敵エフェクト("邪悪");
					_敵5列目.GetChild(0).Find("畏怖").gameObject.SetActive(true);
				}
			}else{
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(18);
			}
		});

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			// Clearing the flag before signalling means a success from this gamble is not left for
			// the next gamble skill to read.
			ゲームマネジャー._博打成功 = false;
			_スキル効果終了();
		});
	}

	//博打。コイン+20
	public void _博打スキル31(System.Action _スキル効果終了){

		// This follows the same timeline as 博打スキル29 but uses the 博打4 prefab. Success adds exactly
		// 20 to the static coin count.
		_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);

		DOVirtual.DelayedCall(0.5f, ()=>{
			GameObject インスタンスの名前 = Instantiate(_特殊イベント一覧.Find("博打4").gameObject, _ゲーム画面, false);
			インスタンスの名前.transform.localPosition = Vector3.zero;
		});

		DOVirtual.DelayedCall(1.5f, ()=>{
			if(ゲームマネジャー._博打成功 == true){
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(21);
				_エフェクトの処理._画面全体エフェクト("コインの雨");
				ゲームマネジャー._所持コイン += 20;
			}else{
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(18);
			}
		});

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			ゲームマネジャー._博打成功 = false;
			_スキル効果終了();
		});
	}

	//味方のパワー倍増
	public void _博打スキル32(System.Action _スキル効果終了){

		// This follows the same timeline with the 博打1 prefab. Occupancy of an ally column is
		// tested through the child count of its first child, while the power lives on the column's
		// カードプレイ時の処理 component.
		_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(57);

		DOVirtual.DelayedCall(0.5f, ()=>{
			GameObject インスタンスの名前 = Instantiate(_特殊イベント一覧.Find("博打1").gameObject, _ゲーム画面, false);
			インスタンスの名前.transform.localPosition = Vector3.zero;
		});

		DOVirtual.DelayedCall(1.5f, ()=>{
			if(ゲームマネジャー._博打成功 == true){
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(105);
				// Each occupied column's power is doubled, so 3 becomes 6 and 0 stays 0, while a
				// negative power is pushed further below zero.
				if(_味方1列目.transform.GetChild(0).childCount > 0){_エフェクトの処理._1列目味方エフェクト("太陽チャージ-赤-小");_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;}
				if(_味方2列目.transform.GetChild(0).childCount > 0){_エフェクトの処理._2列目味方エフェクト("太陽チャージ-赤-小");_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;}
				if(_味方3列目.transform.GetChild(0).childCount > 0){_エフェクトの処理._3列目味方エフェクト("太陽チャージ-赤-小");_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;}
				if(_味方4列目.transform.GetChild(0).childCount > 0){_エフェクトの処理._4列目味方エフェクト("太陽チャージ-赤-小");_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;}
				if(_味方5列目.transform.GetChild(0).childCount > 0){_エフェクトの処理._5列目味方エフェクト("太陽チャージ-赤-小");_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー *= 2;}
			}else{
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(18);
			}
		});

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			ゲームマネジャー._博打成功 = false;
			_スキル効果終了();
		});
	}

	/*ストーリー4巻目のアビリティ*/

	//敵のパワー-1（常に発動）
	public void _敵スキル15(System.Action _スキル効果終了){

		// This is applied immediately with no sound, effect or delay. Each occupied enemy column's
		// front enemy loses 1 power, for example 5 to 4, and this code puts no floor on the
		// result.
		if(_敵1列目.childCount > 0){
			_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 1;
		}
		if(_敵2列目.childCount > 0){
			_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 1;
		}
		if(_敵3列目.childCount > 0){
			_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 1;
		}
		if(_敵4列目.childCount > 0){
			_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 1;
		}
		if(_敵5列目.childCount > 0){
			_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 1;
		}

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			_スキル効果終了();
		});
	}

	//失敗した賭けのスキルの数だけパワーアップ（常に発動）
	public void _博打スキル33(System.Action _スキル効果終了){

		// After one second, each occupied ally column gains the static count of failed gambles, so
		// with a count of 3 a power of 2 becomes 5. When the count is 0 the whole block is
		// skipped, including the sound.
		DOVirtual.DelayedCall(1, ()=>{
			if(ゲームマネジャー._失敗した博打スキルの数 > 0){
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(105);
				if(_味方1列目.transform.GetChild(0).childCount > 0){
					_エフェクトの処理._1列目味方エフェクト("儀式");
					_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += ゲームマネジャー._失敗した博打スキルの数;
				}
				if(_味方2列目.transform.GetChild(0).childCount > 0){
					_エフェクトの処理._2列目味方エフェクト("儀式");
					_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += ゲームマネジャー._失敗した博打スキルの数;
				}
				if(_味方3列目.transform.GetChild(0).childCount > 0){
					_エフェクトの処理._3列目味方エフェクト("儀式");
					_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += ゲームマネジャー._失敗した博打スキルの数;
				}
				if(_味方4列目.transform.GetChild(0).childCount > 0){
					_エフェクトの処理._4列目味方エフェクト("儀式");
					_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += ゲームマネジャー._失敗した博打スキルの数;
				}
				if(_味方5列目.transform.GetChild(0).childCount > 0){
					_エフェクトの処理._5列目味方エフェクト("儀式");
					_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += ゲームマネジャー._失敗した博打スキルの数;
				}
			}
		});

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			_スキル効果終了();
		});
	}

	//常に畏怖
	public void _味方スキル88(System.Action _スキル効果終了){

		// The static ゲームマネジャー._第3の目 flag is set to true after one second, and nothing in these
		// methods resets it.
		DOVirtual.DelayedCall(1, ()=>{
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
			_エフェクトの処理._リーダーエフェクト("チャージ-青");

			ゲームマネジャー._第3の目 = true;
		});

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			_スキル効果終了();
		});
	}

	//配置している列に毒を設置（常に発動）
	public void _味方スキル89(System.Action _スキル効果終了){

		// ゲームマネジャー._最後にプレイした列 is compared by reference against the five ally column fields to find
		// the column this card went into. If it matches none of them, nothing happens.
		DOVirtual.DelayedCall(1, ()=>{
			//1列目に置かれているならば、1列目に毒を設置する
			if(ゲームマネジャー._最後にプレイした列 == _味方1列目){

				_エフェクトの処理._1列目敵エフェクト("毒液-茶");
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
				// Each trigger adds 2 to that column's static poison count, so 0 becomes 2 and
				// then 4. The count is written into the text under child 1's first child, and
				// child 1 of the placement slot is then made visible so the marker shows the new
				// value.
				ゲームマネジャー._1列目の毒数 += 2;
				_設置場所1列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の毒数.ToString();
				_設置場所1列目.transform.GetChild(1).gameObject.SetActive(true);
			}else if(ゲームマネジャー._最後にプレイした列 == _味方2列目){

				_エフェクトの処理._2列目敵エフェクト("毒液-茶");
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
				ゲームマネジャー._2列目の毒数 += 2;
				_設置場所2列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の毒数.ToString();
				_設置場所2列目.transform.GetChild(1).gameObject.SetActive(true);
			}else if(ゲームマネジャー._最後にプレイした列 == _味方3列目){

				_エフェクトの処理._3列目敵エフェクト("毒液-茶");
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
				ゲームマネジャー._3列目の毒数 += 2;
				_設置場所3列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の毒数.ToString();
				_設置場所3列目.transform.GetChild(1).gameObject.SetActive(true);
			}else if(ゲームマネジャー._最後にプレイした列 == _味方4列目){

				_エフェクトの処理._4列目敵エフェクト("毒液-茶");
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
				ゲームマネジャー._4列目の毒数 += 2;
				_設置場所4列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の毒数.ToString();
				_設置場所4列目.transform.GetChild(1).gameObject.SetActive(true);
			}else if(ゲームマネジャー._最後にプレイした列 == _味方5列目){

				_エフェクトの処理._5列目敵エフェクト("毒液-茶");
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
				ゲームマネジャー._5列目の毒数 += 2;
				_設置場所5列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の毒数.ToString();
				_設置場所5列目.transform.GetChild(1).gameObject.SetActive(true);
			}
		});

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			_スキル効果終了();
		});
	}

	//ランダムな列に毒を設置（常に発動）
	public void _味方スキル90(System.Action _スキル効果終了){

		DOVirtual.DelayedCall(1, ()=>{
			// Random.Range(1,6) on ints yields 1 to 5, one value per column, each equally likely.
			int 列番号 = Random.Range(1,6);

			if(列番号 == 1){

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
				_エフェクトの処理._1列目敵エフェクト("毒液-白");
				// The count goes up by one, and then the front enemy loses the whole new count
				// rather than just 1. For example, a column at 2 poison goes to 3 and its enemy
				// loses 3. An empty enemy column still receives the poison.
				ゲームマネジャー._1列目の毒数++;
				_設置場所1列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の毒数.ToString();
				_設置場所1列目.transform.GetChild(1).gameObject.SetActive(true);

				if(_敵1列目.childCount > 0){
					_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._1列目の毒数;}
			}else if(列番号 == 2){

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
				_エフェクトの処理._2列目敵エフェクト("毒液-白");
				ゲームマネジャー._2列目の毒数++;
				_設置場所2列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の毒数.ToString();
				_設置場所2列目.transform.GetChild(1).gameObject.SetActive(true);

				if(_敵2列目.childCount > 0){
					_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._2列目の毒数;}
			}else if(列番号 == 3){

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
				_エフェクトの処理._3列目敵エフェクト("毒液-白");
				ゲームマネジャー._3列目の毒数++;
				_設置場所3列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の毒数.ToString();
				_設置場所3列目.transform.GetChild(1).gameObject.SetActive(true);

				if(_敵3列目.childCount > 0){
					_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._3列目の毒数;}
			}else if(列番号 == 4){

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
				_エフェクトの処理._4列目敵エフェクト("毒液-白");
				ゲームマネジャー._4列目の毒数++;
				_設置場所4列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の毒数.ToString();
				_設置場所4列目.transform.GetChild(1).gameObject.SetActive(true);

				if(_敵4列目.childCount > 0){
					_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._4列目の毒数;}
			}else if(列番号 == 5){

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(26);
				_エフェクトの処理._5列目敵エフェクト("毒液-白");
				ゲームマネジャー._5列目の毒数++;
				_設置場所5列目.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の毒数.ToString();
				_設置場所5列目.transform.GetChild(1).gameObject.SetActive(true);

				if(_敵5列目.childCount > 0){
					_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= ゲームマネジャー._5列目の毒数;
				}
			}
		});

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			_スキル効果終了();
		});
	}

	//毒カウントが2以上なら、味方＋2、敵－2
	public void _味方スキル91(System.Action _スキル効果終了){

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			_スキル効果終了();
		});
	}

	//まだ置かれていないなら、味方＋2
	public void _味方スキル92(System.Action _スキル効果終了){

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			_スキル効果終了();
		});
	}

	//常に発動。味方横の敵とパワーが偶数なら、味方＋1、敵－1
	public void _味方スキル93(System.Action _スキル効果終了){

		//1列目の処理
		if(_味方1列目.transform.GetChild(0).childCount > 0 && _敵1列目.childCount > 0){
			if(_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー %2 == 0 && _敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー %2 == 0){
				_エフェクトの処理._1列目味方エフェクト("チャージ-黄色");
				_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 1;
				_エフェクトの処理._1列目敵エフェクト("チャージ-青");
				_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 1;
			}
		}

		//2列目の処理
		if(_味方2列目.transform.GetChild(0).childCount > 0 && _敵2列目.childCount > 0){
			if(_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー %2 == 0 && _敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー %2 == 0){
				_エフェクトの処理._2列目味方エフェクト("チャージ-黄色");
				_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 1;
				_エフェクトの処理._2列目敵エフェクト("チャージ-青");
				_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 1;
			}
		}

		//3列目の処理
		if(_味方3列目.transform.GetChild(0).childCount > 0 && _敵3列目.childCount > 0){
			if(_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー %2 == 0 && _敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー %2 == 0){
				_エフェクトの処理._3列目味方エフェクト("チャージ-黄色");
				_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 1;
				_エフェクトの処理._3列目敵エフェクト("チャージ-青");
				_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 1;
			}
		}

		//4列目の処理
		if(_味方4列目.transform.GetChild(0).childCount > 0 && _敵4列目.childCount > 0){
			if(_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー %2 == 0 && _敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー %2 == 0){
				_エフェクトの処理._4列目味方エフェクト("チャージ-黄色");
				_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 1;
				_エフェクトの処理._4列目敵エフェクト("チャージ-青");
				_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 1;
			}
		}

		//5列目の処理
		if(_味方5列目.transform.GetChild(0).childCount > 0 && _敵5列目.childCount > 0){
			if(_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー %2 == 0 && _敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー %2 == 0){
				_エフェクトの処理._5列目味方エフェクト("チャージ-黄色");
				_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 1;
				_エフェクトの処理._5列目敵エフェクト("チャージ-青");
				_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 1;
			}
		}

		_スキル効果終了();
	}

	//常に発動。パワーが偶数ならコイン+1
	public void _味方スキル94(System.Action _スキル効果終了){

		// After one second, ally and enemy columns are counted together: each occupied slot whose
		// power is even adds one coin and shows a coin effect. For example, allies at 4 and 3 and
		// an enemy at 2 give 2 coins. In C#, a negative odd power gives -1 from %, so it is not
		// counted.
		DOVirtual.DelayedCall(1, ()=>{
			//判定用の数字
			int 一時的な変数 = 0;

			//1列目判定
			if(_味方1列目.transform.GetChild(0).childCount > 0){
				if(_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー %2 == 0){
					一時的な変数 ++;
					_エフェクトの処理._1列目味方エフェクト("コインゲット");
				}
			}

			//2列目判定
			if(_味方2列目.transform.GetChild(0).childCount > 0){
				if(_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー %2 == 0){
					一時的な変数 ++;
					_エフェクトの処理._2列目味方エフェクト("コインゲット");
				}
			}

			//3列目判定
			if(_味方3列目.transform.GetChild(0).childCount > 0){
				if(_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー %2 == 0){
					一時的な変数 ++;
					_エフェクトの処理._3列目味方エフェクト("コインゲット");
				}
			}

			//4列目判定
			if(_味方4列目.transform.GetChild(0).childCount > 0){
				if(_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー %2 == 0){
					一時的な変数 ++;
					_エフェクトの処理._4列目味方エフェクト("コインゲット");
				}
			}

			//5列目判定
			if(_味方5列目.transform.GetChild(0).childCount > 0){
				if(_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー %2 == 0){
					一時的な変数 ++;
					_エフェクトの処理._5列目味方エフェクト("コインゲット");
				}
			}

			//敵1列目判定
			if(_敵1列目.childCount > 0){
				if(_敵1列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー % 2 == 0){
					一時的な変数 ++;
					_エフェクトの処理._1列目敵エフェクト("コインゲット");
				}
			}

			//敵2列目判定
			if(_敵2列目.childCount > 0){
				if(_敵2列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー % 2 == 0){
					一時的な変数 ++;
					_エフェクトの処理._2列目敵エフェクト("コインゲット");
				}
			}

			//敵3列目判定
			if(_敵3列目.childCount > 0){
				if(_敵3列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー % 2 == 0){
					一時的な変数 ++;
					_エフェクトの処理._3列目敵エフェクト("コインゲット");
				}
			}

			//敵4列目判定
			if(_敵4列目.childCount > 0){
				if(_敵4列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー % 2 == 0){
					一時的な変数 ++;
					_エフェクトの処理._4列目敵エフェクト("コインゲット");
				}
			}

			//敵5列目判定
			if(_敵5列目.childCount > 0){
				if(_敵5列目.GetChild(0).GetComponent<敵の処理>()._敵のパワー % 2 == 0){
					一時的な変数 ++;
					_エフェクトの処理._5列目敵エフェクト("コインゲット");
				}
			}

			//コインを獲得
			if(一時的な変数 > 0){
				ゲームマネジャー._所持コイン += 一時的な変数;
				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
			}
		});

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			_スキル効果終了();
		});
	}

	//ヒロイン以外を配置した場合、自分は消滅してコイン+10。
	public void _味方スキル95(System.Action _スキル効果終了){

		_スキル効果終了();
	}

	//配置後、コイン+3。ライフポイント=1ならコイン+6
	public void _味方スキル96(System.Action _スキル効果終了){

		// After one second this adds 3 coins, plus 6 more when life is exactly 1, giving 9 in
		// total at one life and 3 otherwise.
		DOVirtual.DelayedCall(1, ()=>{
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
			_エフェクトの処理._リーダーエフェクト("コインゲット");

			ゲームマネジャー._所持コイン += 3;

			if(ゲームマネジャー._ライフポイント == 1){
				ゲームマネジャー._所持コイン += 6;
			}
		});

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			_スキル効果終了();
		});
	}

	//配置後、コイン+12
	public void _味方スキル97(System.Action _スキル効果終了){

		// The coin gain is scheduled one second later, but the end callback below runs at once, so
		// the caller continues before the 12 coins are added.
		DOVirtual.DelayedCall(1, ()=>{
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(12);
			_エフェクトの処理._リーダーエフェクト("コインゲット");

			ゲームマネジャー._所持コイン += 12;
		});

		_スキル効果終了();
	}
	
	//配置後、ライフポイント-1
	public void _味方スキル98(System.Action _スキル効果終了){

		// Life is lowered by 1 after one second, with no lower bound in this code, so a life of 1
		// becomes 0.
		DOVirtual.DelayedCall(1, ()=>{
			_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(102);
			_エフェクトの処理._リーダーエフェクト("幽霊-ハート紫");

			ゲームマネジャー._ライフポイント -= 1;
		});

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			_スキル効果終了();
		});
	}

	//常に発動。2体目配置時盤上の味方パワー＋2
	public void _味方スキル99(System.Action _スキル効果終了){

		_スキル効果終了();
	}

	//常に発動。味方がいない列の控えの味方のパワー＋12
	public void _味方スキル100(System.Action _スキル効果終了){

		// The bonus is 12 plus the global ゲームマネジャー._追加スキルバフ plus this component's _このスキルの追加パワー,
		// computed once and used for all five columns.
		DOVirtual.DelayedCall(1, ()=>{
			//パワーの値を求める
			int バフの値 = 12 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

			// Only reserve columns whose matching ally slot is empty are buffed. The new power is
			// written back only as text: the old value is parsed from the テキスト（パワー） label, and if
			// it does not parse, TryParse leaves 0, so the label shows just the bonus. For
			// example, a label of 5 with both extras at 0 becomes 17.
			if(_味方1列目.transform.GetChild(0).childCount == 0 && _控え1列目.childCount > 0){

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
				_エフェクトの処理._1列目控えエフェクト("波-黄");
				int 元のパワーをゲット;
				int.TryParse(_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out 元のパワーをゲット);
				int バフ後のパワー = 元のパワーをゲット + バフの値;
				_控え1列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = バフ後のパワー.ToString(); 
			}

			if(_味方2列目.transform.GetChild(0).childCount == 0 && _控え2列目.childCount > 0){

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
				_エフェクトの処理._2列目控えエフェクト("波-黄");
				int 元のパワーをゲット;
				int.TryParse(_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out 元のパワーをゲット);
				int バフ後のパワー = 元のパワーをゲット + バフの値;
				_控え2列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = バフ後のパワー.ToString(); 
			}

			if(_味方3列目.transform.GetChild(0).childCount == 0 && _控え3列目.childCount > 0){

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
				_エフェクトの処理._3列目控えエフェクト("波-黄");
				int 元のパワーをゲット;
				int.TryParse(_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out 元のパワーをゲット);
				int バフ後のパワー = 元のパワーをゲット + バフの値;
				_控え3列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = バフ後のパワー.ToString(); 
			}

			if(_味方4列目.transform.GetChild(0).childCount == 0 && _控え4列目.childCount > 0){

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
				_エフェクトの処理._4列目控えエフェクト("波-黄");
				int 元のパワーをゲット;
				int.TryParse(_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out 元のパワーをゲット);
				int バフ後のパワー = 元のパワーをゲット + バフの値;
				_控え4列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = バフ後のパワー.ToString(); 
			}

			if(_味方5列目.transform.GetChild(0).childCount == 0 && _控え5列目.childCount > 0){

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(43);
				_エフェクトの処理._5列目控えエフェクト("波-黄");
				int 元のパワーをゲット;
				int.TryParse(_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text, out 元のパワーをゲット);
				int バフ後のパワー = 元のパワーをゲット + バフの値;
				_控え5列目.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = バフ後のパワー.ToString(); 
			}
		});

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			_スキル効果終了();
		});
	}

	//常に発動。4体出されていたら、全体バフ
	public void _味方スキル101(System.Action _スキル効果終了){

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			_スキル効果終了();
		});
	}

	//常に発動。味方がいるなら、そのパワー＋4、信用ポイント-4
	public void _味方スキル102(System.Action _スキル効果終了){

		// After one second, each occupied ally column gains 4 plus the same two extra bonuses used
		// by 味方スキル100, so with extras of 1 and 0 the gain is +5.
		DOVirtual.DelayedCall(1, ()=>{
			if(_味方1列目.transform.GetChild(0).childCount > 0){

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
				_エフェクトの処理._1列目味方エフェクト("バフ-紫");
				_味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 4 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
			}

			if(_味方2列目.transform.GetChild(0).childCount > 0){

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
				_エフェクトの処理._2列目味方エフェクト("バフ-紫");
				_味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 4 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
			}

			if(_味方3列目.transform.GetChild(0).childCount > 0){

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
				_エフェクトの処理._3列目味方エフェクト("バフ-紫");
				_味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 4 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
			}

			if(_味方4列目.transform.GetChild(0).childCount > 0){

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
				_エフェクトの処理._4列目味方エフェクト("バフ-紫");
				_味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 4 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
			}

			if(_味方5列目.transform.GetChild(0).childCount > 0){

				_ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
				_エフェクトの処理._5列目味方エフェクト("バフ-紫");
				_味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 4 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
			}

			//信用ポイントは0になっても負の値には出来ない
			if(ゲームマネジャー._信用ポイント > 4){
				ゲームマネジャー._信用ポイント -= 4;
			}else{
				ゲームマネジャー._信用ポイント = 0;
			}
		});

		//スキル終了の合図を待つ時間
		DOVirtual.DelayedCall(2, ()=>{
			_スキル効果終了();
		});
	}

	//常に発動。5列目も置いているなら2バフ
	public void _味方スキル103(System.Action _スキル効果終了){

		_スキル効果終了();
	}
}
