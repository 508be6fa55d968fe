/*
 * Card-ability handlers for an ally board slot, each run when a card's ability resolves. Every
 * handler takes a completion callback and calls it as its last step. The caller learns the effect
 * is done only through that callback. The handlers find the five ally slots and five reserve slots
 * through fields. They change power either by adding to the `_味方のパワー` field of a slot's
 * `カードプレイ時の処理` component or by rewriting a reserve card's power text, playing a sound and a lane
 * effect for each slot changed. Which slot is "self" is decided by comparing this GameObject's
 * name with the slot names.
 */
using System;
using DG.Tweening;
using Steamworks;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class カードプレイ時の処理 : MonoBehaviour, IDropHandler
	{
		/// <summary>
		/// Raises the power of every other ally slot whose card is tagged "メンヘラ", by 5 when
		/// `カードのグレード._銀だこ` is set and by 4 otherwise; the playing slot is never buffed by itself.
		/// </summary>
		public void アビリティ処理メンヘラ(Action _カード効果終了)
	{
		int num;
		if (カードのグレード._銀だこ)
		{
			num = 5;
		}
		else
		{
			num = 4;
		}
		string tag = "メンヘラ";
		// The conditions short-circuit in order: the name test skips the playing slot, and
		// `childCount > 0` keeps `GetChild(0)` on the inner container from being reached when the
		// slot is empty. The slot itself must always have at least one child, or the first
		// `GetChild(0)` throws.
		if (base.name != "味方配置場所0" && this._味方配置場所0.transform.GetChild(0).childCount > 0 && this._味方配置場所0.transform.GetChild(0).GetChild(0).tag == tag)
		{
			this._サウンド呼び出し(45);
			this._エフェクトの処理._1列目味方エフェクト("バフ-青");
			// The buff is written into the target slot's own component, not this one, so each slot
			// must carry a `カードプレイ時の処理` component.
			this._味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += num;
		}
		if (base.name != "味方配置場所1" && this._味方配置場所1.transform.GetChild(0).childCount > 0 && this._味方配置場所1.transform.GetChild(0).GetChild(0).tag == tag)
		{
			this._サウンド呼び出し(45);
			this._エフェクトの処理._2列目味方エフェクト("バフ-青");
			this._味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += num;
		}
		if (base.name != "味方配置場所2" && this._味方配置場所2.transform.GetChild(0).childCount > 0 && this._味方配置場所2.transform.GetChild(0).GetChild(0).tag == tag)
		{
			this._サウンド呼び出し(45);
			this._エフェクトの処理._3列目味方エフェクト("バフ-青");
			this._味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += num;
		}
		if (base.name != "味方配置場所3" && this._味方配置場所3.transform.GetChild(0).childCount > 0 && this._味方配置場所3.transform.GetChild(0).GetChild(0).tag == tag)
		{
			this._サウンド呼び出し(45);
			this._エフェクトの処理._4列目味方エフェクト("バフ-青");
			this._味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += num;
		}
		if (base.name != "味方配置場所4" && this._味方配置場所4.transform.GetChild(0).childCount > 0 && this._味方配置場所4.transform.GetChild(0).GetChild(0).tag == tag)
		{
			this._サウンド呼び出し(45);
			this._エフェクトの処理._5列目味方エフェクト("バフ-青");
			this._味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += num;
		}
		_カード効果終了();
	}
		/// <summary>
		/// Gives the playing card power equal to the number of other cards played this turn.
		/// </summary>
		public void アビリティ処理クソコラ(Action _カード効果終了)
	{
		// The sound and red lane effect appear only when the gain is positive; the effect method
		// is picked by matching this slot's name to its lane.
		if (ゲームマネジャー._このターンプレイしたカード数 > 1)
		{
			this._サウンド呼び出し(45);
			if (base.name == "味方配置場所0")
			{
				this._エフェクトの処理._1列目味方エフェクト("バフ-赤");
			}
			if (base.name == "味方配置場所1")
			{
				this._エフェクトの処理._2列目味方エフェクト("バフ-赤");
			}
			if (base.name == "味方配置場所2")
			{
				this._エフェクトの処理._3列目味方エフェクト("バフ-赤");
			}
			if (base.name == "味方配置場所3")
			{
				this._エフェクトの処理._4列目味方エフェクト("バフ-赤");
			}
			if (base.name == "味方配置場所4")
			{
				this._エフェクトの処理._5列目味方エフェクト("バフ-赤");
			}
		}
		// The addition runs whether or not the effect was shown: with 3 cards played this turn it
		// adds 2, and with exactly 1 it adds 0.
		this._味方のパワー += (ゲームマネジャー._このターンプレイしたカード数 - 1);
		_カード効果終了();
	}
		/// <summary>
		/// Same pattern as the "メンヘラ" handler, but it targets cards tagged "ハンシャ", shows a yellow
		/// effect, and uses `カードのグレード._バンビーノ` to choose between 5 and 4.
		/// </summary>
		public void アビリティ処理兵舎(Action _カード効果終了)
	{
		int num;
		if (カードのグレード._バンビーノ)
		{
			num = 5;
		}
		else
		{
			num = 4;
		}
		string tag = "ハンシャ";
		if (base.name != "味方配置場所0" && this._味方配置場所0.transform.GetChild(0).childCount > 0 && this._味方配置場所0.transform.GetChild(0).GetChild(0).tag == tag)
		{
			this._サウンド呼び出し(45);
			this._エフェクトの処理._1列目味方エフェクト("バフ-黄");
			this._味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += num;
		}
		if (base.name != "味方配置場所1" && this._味方配置場所1.transform.GetChild(0).childCount > 0 && this._味方配置場所1.transform.GetChild(0).GetChild(0).tag == tag)
		{
			this._サウンド呼び出し(45);
			this._エフェクトの処理._2列目味方エフェクト("バフ-黄");
			this._味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += num;
		}
		if (base.name != "味方配置場所2" && this._味方配置場所2.transform.GetChild(0).childCount > 0 && this._味方配置場所2.transform.GetChild(0).GetChild(0).tag == tag)
		{
			this._サウンド呼び出し(45);
			this._エフェクトの処理._3列目味方エフェクト("バフ-黄");
			this._味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += num;
		}
		if (base.name != "味方配置場所3" && this._味方配置場所3.transform.GetChild(0).childCount > 0 && this._味方配置場所3.transform.GetChild(0).GetChild(0).tag == tag)
		{
			this._サウンド呼び出し(45);
			this._エフェクトの処理._4列目味方エフェクト("バフ-黄");
			this._味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += num;
		}
		if (base.name != "味方配置場所4" && this._味方配置場所4.transform.GetChild(0).childCount > 0 && this._味方配置場所4.transform.GetChild(0).GetChild(0).tag == tag)
		{
			this._サウンド呼び出し(45);
			this._エフェクトの処理._5列目味方エフェクト("バフ-黄");
			this._味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += num;
		}
		_カード効果終了();
	}
		/// <summary>
		/// Doubles the displayed power of each reserve card tagged "オタク". Unlike the ally handlers,
		/// it works on the visible text, not on a `_味方のパワー` field, and the card is the reserve
		/// slot's direct child rather than a grandchild.
		/// </summary>
		public void アビリティ処理猫様ファミリー(Action _カード効果終了)
	{
		if (this._控え場所0.transform.childCount > 0)
		{
			// The text is parsed before the tag is tested, so every occupied reserve slot needs an
			// integer in its "テキスト（パワー）" text, whatever its tag; otherwise `int.Parse` throws and
			// the callback is never reached.
			int num = int.Parse(this._控え場所0.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
			if (this._控え場所0.transform.GetChild(0).tag == "オタク")
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._1列目控えエフェクト("バフ-白");
				// Example: a displayed "6" becomes "12". The result is written back as text, so
				// later reads must parse it again.
				this._控え場所0.transform.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (num * 2).ToString();
			}
		}
		if (this._控え場所1.transform.childCount > 0)
		{
			int num2 = int.Parse(this._控え場所1.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
			if (this._控え場所1.transform.GetChild(0).tag == "オタク")
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._2列目控えエフェクト("バフ-白");
				this._控え場所1.transform.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (num2 * 2).ToString();
			}
		}
		if (this._控え場所2.transform.childCount > 0)
		{
			int num3 = int.Parse(this._控え場所2.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
			if (this._控え場所2.transform.GetChild(0).tag == "オタク")
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._3列目控えエフェクト("バフ-白");
				this._控え場所2.transform.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (num3 * 2).ToString();
			}
		}
		if (this._控え場所3.transform.childCount > 0)
		{
			int num4 = int.Parse(this._控え場所3.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
			if (this._控え場所3.transform.GetChild(0).tag == "オタク")
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._4列目控えエフェクト("バフ-白");
				this._控え場所3.transform.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (num4 * 2).ToString();
			}
		}
		if (this._控え場所4.transform.childCount > 0)
		{
			int num5 = int.Parse(this._控え場所4.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text);
			if (this._控え場所4.transform.GetChild(0).tag == "オタク")
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._5列目控えエフェクト("バフ-白");
				this._控え場所4.transform.GetChild(0).Find("テキスト（パワー）").GetComponent<Text>().text = (num5 * 2).ToString();
			}
		}
		_カード効果終了();
	}
		/// <summary>
		/// Adds this card's play power to every other occupied ally slot, whatever that card's tag,
		/// and may also record a Steam stat.
		/// </summary>
		public void アビリティ処理猫様(Action _カード効果終了)
		{
			// `&&` evaluates left to right, so `RequestCurrentStats` is called only for a power of
			// at least 15, outside the trial mode, with Steam initialized. `SetStat` and
			// `StoreStats` run only if that request returns true.
			if (this._プレイするカードのパワー >= 15 && !メニューマネジャー._体験版 && SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
			{
				SteamUserStats.SetStat("_エグいパワーだ", 1);
				SteamUserStats.StoreStats();
			}
			// One branch per possible slot name; each visits the four other slots, using the lane
			// effect whose number is the slot index plus one. A name matching no slot buffs
			// nothing.
			if (base.name == "味方配置場所0")
		{
			if (this._味方配置場所1.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._2列目味方エフェクト("バフ-紫");
				// Example: playing power 7 from slot 0 with cards in slots 1 and 3 adds 7 to each
				// of those two slots and leaves empty slots untouched.
				this._味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
			if (this._味方配置場所2.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._3列目味方エフェクト("バフ-紫");
				this._味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
			if (this._味方配置場所3.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._4列目味方エフェクト("バフ-紫");
				this._味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
			if (this._味方配置場所4.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._5列目味方エフェクト("バフ-紫");
				this._味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
		}
		if (base.name == "味方配置場所1")
		{
			if (this._味方配置場所0.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._1列目味方エフェクト("バフ-紫");
				this._味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
			if (this._味方配置場所2.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._3列目味方エフェクト("バフ-紫");
				this._味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
			if (this._味方配置場所3.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._4列目味方エフェクト("バフ-紫");
				this._味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
			if (this._味方配置場所4.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._5列目味方エフェクト("バフ-紫");
				this._味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
		}
		if (base.name == "味方配置場所2")
		{
			if (this._味方配置場所0.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._1列目味方エフェクト("バフ-紫");
				this._味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
			if (this._味方配置場所1.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._2列目味方エフェクト("バフ-紫");
				this._味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
			if (this._味方配置場所3.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._4列目味方エフェクト("バフ-紫");
				this._味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
			if (this._味方配置場所4.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._5列目味方エフェクト("バフ-紫");
				this._味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
		}
		if (base.name == "味方配置場所3")
		{
			if (this._味方配置場所0.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._1列目味方エフェクト("バフ-紫");
				this._味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
			if (this._味方配置場所1.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._2列目味方エフェクト("バフ-紫");
				this._味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
			if (this._味方配置場所2.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._3列目味方エフェクト("バフ-紫");
				this._味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
			if (this._味方配置場所4.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._5列目味方エフェクト("バフ-紫");
				this._味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
		}
		if (base.name == "味方配置場所4")
		{
			if (this._味方配置場所0.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._1列目味方エフェクト("バフ-紫");
				this._味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
			if (this._味方配置場所1.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._2列目味方エフェクト("バフ-紫");
				this._味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
			if (this._味方配置場所2.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._3列目味方エフェクト("バフ-紫");
				this._味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
			if (this._味方配置場所3.transform.GetChild(0).childCount > 0)
			{
				this._サウンド呼び出し(62);
				this._エフェクトの処理._4列目味方エフェクト("バフ-紫");
				this._味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー += this._プレイするカードのパワー;
			}
		}
		_カード効果終了();
	}
		/// <summary>
		/// Only plays a sound when this card is in lane 3, then ends the card effect.
		/// </summary>
		public void アビリティ処理アメ(Action _カード効果終了)
	{
		// The name must match exactly. For any other slot, the method only calls the callback.
		if (base.name == "味方配置場所3")
		{
			this._サウンド呼び出し(1);
		}
		_カード効果終了();
	}
	}
