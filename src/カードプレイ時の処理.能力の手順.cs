/*
 * Card ability routines run through a nested helper that holds the lane playing the card (_レーン)
 * and a completion callback (_カード効果終了). Each ability reads that lane's enemy, ally or reserve
 * slots, plays a sound and a per-column effect, and changes power, coins or static game-manager
 * flags. Most abilities then run the callback, but _4列目の敵に毒液, _宝箱イベントを呼び出す and _効果音を鳴らす do not.
 * Per-column effects are reached by recovering a 0–4 index from a slot's name with 列番号 and passing
 * it to one of three dispatchers. Reserve power is stored as the text of a child Text, so it is
 * parsed and written back as a string.
 */
using System;
using System.Collections.Generic;
using Steamworks;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

using Random = UnityEngine.Random;

public partial class カードプレイ時の処理 : MonoBehaviour, IDropHandler
{
	private sealed partial class カード効果の手順
	{
		//_カード効果を実行しているレーン
		public カードプレイ時の処理 _レーン;
		//実行中の_カード効果の終了処理
		public System.Action _カード効果終了;

		/// <summary>
		/// Name of the child object, under a reserve card, whose Text holds that card's power.
		/// </summary>
		private const string パワーテキスト名 = "テキスト（パワー）";

		/// <summary>
		/// Returns the index i in 0–4 for which prefix plus i equals the name exactly, or -1 if
		/// none does; for example "敵配置場所3" with prefix "敵配置場所" gives 3.
		/// </summary>
		private static int 列番号(string 名前, string 接頭辞)
		{
			for (int i = 0; i < 5; i++)
			{
				if (名前 == 接頭辞 + i)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Maps a column index to its enemy effect method; an index outside 0–4, including -1 from
		/// 列番号, plays nothing.
		/// </summary>
		private void 敵エフェクト(int 列, string エフェクト名)
		{
			switch (列)
			{
			case 0:
				this._レーン._エフェクトの処理._1列目敵エフェクト(エフェクト名);
				break;
			case 1:
				this._レーン._エフェクトの処理._2列目敵エフェクト(エフェクト名);
				break;
			case 2:
				this._レーン._エフェクトの処理._3列目敵エフェクト(エフェクト名);
				break;
			case 3:
				this._レーン._エフェクトの処理._4列目敵エフェクト(エフェクト名);
				break;
			case 4:
				this._レーン._エフェクトの処理._5列目敵エフェクト(エフェクト名);
				break;
			}
		}

		/// <summary>
		/// Same mapping as 敵エフェクト, for ally columns.
		/// </summary>
		private void 味方エフェクト(int 列, string エフェクト名)
		{
			switch (列)
			{
			case 0:
				this._レーン._エフェクトの処理._1列目味方エフェクト(エフェクト名);
				break;
			case 1:
				this._レーン._エフェクトの処理._2列目味方エフェクト(エフェクト名);
				break;
			case 2:
				this._レーン._エフェクトの処理._3列目味方エフェクト(エフェクト名);
				break;
			case 3:
				this._レーン._エフェクトの処理._4列目味方エフェクト(エフェクト名);
				break;
			case 4:
				this._レーン._エフェクトの処理._5列目味方エフェクト(エフェクト名);
				break;
			}
		}

		/// <summary>
		/// Same mapping as 敵エフェクト, for reserve columns.
		/// </summary>
		private void 控えエフェクト(int 列, string エフェクト名)
		{
			switch (列)
			{
			case 0:
				this._レーン._エフェクトの処理._1列目控えエフェクト(エフェクト名);
				break;
			case 1:
				this._レーン._エフェクトの処理._2列目控えエフェクト(エフェクト名);
				break;
			case 2:
				this._レーン._エフェクトの処理._3列目控えエフェクト(エフェクト名);
				break;
			case 3:
				this._レーン._エフェクトの処理._4列目控えエフェクト(エフェクト名);
				break;
			case 4:
				this._レーン._エフェクトの処理._5列目控えエフェクト(エフェクト名);
				break;
			}
		}

		/// <summary>
		/// Array index equals column index, so callers can pass the loop index straight to 控えエフェクト.
		/// </summary>
		private Transform[] 控え場所一覧()
		{
			return new Transform[]
			{
				this._レーン._控え場所0,
				this._レーン._控え場所1,
				this._レーン._控え場所2,
				this._レーン._控え場所3,
				this._レーン._控え場所4
			};
		}

		/// <summary>
		/// Calls GetChild(0) without a check, so callers test childCount first.
		/// </summary>
		private static Text 控えのパワーテキスト(Transform 控え場所)
		{
			return 控え場所.GetChild(0).Find(パワーテキスト名).GetComponent<Text>();
		}

		internal void _対面する敵に泡攻撃()
		{
			// Acts only if the facing slot holds an enemy; the callback runs either way.
			if (this._レーン._対面する敵の場所.transform.childCount > 0)
			{
				this._レーン._サウンド呼び出し(43);
				this.敵エフェクト(列番号(this._レーン._対面する敵の場所.name, "敵配置場所"), "泡");
				int 減少値 = カードのグレード._よっちゃん ? 4 : 2;
				this._レーン._対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 減少値;
			}
			this._カード効果終了();
		}

		internal void _次に補充するカードを強化()
		{
			// The effect marks only empty reserve slots; the bonus itself goes into a static and
			// is not applied here.
			Transform[] 控え場所 = this.控え場所一覧();
			for (int i = 0; i < 控え場所.Length; i++)
			{
				if (控え場所[i].childCount == 0)
				{
					this.控えエフェクト(i, "バフ-緑");
				}
			}
			this._レーン._サウンド呼び出し(24);
			// The static adds up, so two plays without the grade flag give +8.
			ゲームマネジャー._次に補充するカードの追加パワー += カードのグレード._モグリ ? 5 : 4;
			this._カード効果終了();
		}

		internal void _敵全体を強化()
		{
			var 敵配置場所 = new[]
			{
				this._レーン._敵配置場所0,
				this._レーン._敵配置場所1,
				this._レーン._敵配置場所2,
				this._レーン._敵配置場所3,
				this._レーン._敵配置場所4
			};
			// Each occupied enemy slot gets +1, with its own sound and effect.
			for (int i = 0; i < 敵配置場所.Length; i++)
			{
				if (敵配置場所[i].transform.childCount > 0)
				{
					this._レーン._サウンド呼び出し(24);
					this.敵エフェクト(i, "バフ-青");
					敵配置場所[i].transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー++;
				}
			}
			this._カード効果終了();
		}

		internal void _条件達成時に自分を強化()
		{
			// The lane's condition flag decides it; the lane's own power then rises by 4, or by 6
			// with the grade flag.
			if (this._レーン._発動条件達成)
			{
				this._レーン._サウンド呼び出し(24);
				this.味方エフェクト(列番号(this._レーン.name, "味方配置場所"), "バフ-白");
				this._レーン._味方のパワー = this._レーン._味方のパワー + (カードのグレード._ボロット ? 6 : 4);
			}
			this._カード効果終了();
		}

		internal void _ランダムな敵に毒液()
		{
			var 敵配置場所 = new[]
			{
				this._レーン._敵配置場所0,
				this._レーン._敵配置場所1,
				this._レーン._敵配置場所2,
				this._レーン._敵配置場所3,
				this._レーン._敵配置場所4
			};
			// Only enemies in occupied slots are collected, so the random pick never lands on an
			// empty slot.
			List<Transform> 候補 = new List<Transform>();
			foreach (var 場所 in 敵配置場所)
			{
				if (場所.transform.childCount > 0)
				{
					候補.Add(場所.transform.GetChild(0));
				}
			}
			if (候補.Count > 0)
			{
				this._レーン._サウンド呼び出し(44);
				// The int overload of Random.Range excludes its max, so the index stays in
				// 0..Count-1.
				Transform 対象 = 候補[Random.Range(0, 候補.Count)];
				this.敵エフェクト(列番号(対象.parent.name, "敵配置場所"), "毒液-紫");
				敵の処理 対象の処理 = 対象.GetComponent<敵の処理>();
				対象の処理._敵のパワー -= カードのグレード._アルチュウ ? 6 : 5;
				// The stat is set only if the target fell to 0 or below, this is not the trial,
				// Steam is initialized and the stats request succeeds.
				if (対象の処理._敵のパワー <= 0 && !メニューマネジャー._体験版 && SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
				{
					SteamUserStats.SetStat("_酔拳使い", 1);
					SteamUserStats.StoreStats();
				}
			}
			this._カード効果終了();
		}

		/// <summary>
		/// Targets slot index 3 with a fixed -5 and needs an enemy there; it does not run the
		/// callback.
		/// </summary>
		internal void _4列目の敵に毒液()
		{
			this._レーン._サウンド呼び出し(44);
			this._レーン._エフェクトの処理._4列目敵エフェクト("毒液-紫");
			this._レーン._敵配置場所3.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー -= 5;
		}

		internal void _チュートリアルのミッションを進める()
		{
			// Swaps mission 4 for 5 and arrow 8 for 9, then enables the controller on the card in
			// reserve slot 0.
			this._レーン._チュートリアルマネジャー._ミッションリスト[4].SetActive(false);
			this._レーン._チュートリアルマネジャー._ミッションリスト[5].SetActive(true);
			this._レーン._チュートリアルマネジャー._矢印リスト[8].SetActive(false);
			this._レーン._チュートリアルマネジャー._矢印リスト[9].SetActive(true);
			this._レーン._控え場所0.GetChild(0).GetComponent<カードコントローラー>().enabled = true;
			this._カード効果終了();
		}

		/// <summary>
		/// Skips the lane's own slot by comparing names. A slot counts when the first child of its
		/// first child has the given tag.
		/// </summary>
		private void タグの味方を強化(string タグ, int 上昇値, int 効果音, string エフェクト名)
		{
			var 味方配置場所 = new[]
			{
				this._レーン._味方配置場所0,
				this._レーン._味方配置場所1,
				this._レーン._味方配置場所2,
				this._レーン._味方配置場所3,
				this._レーン._味方配置場所4
			};
			for (int i = 0; i < 味方配置場所.Length; i++)
			{
				// GetChild(0) is called with no check, so every ally slot must have a holder
				// child.
				if (this._レーン.name != "味方配置場所" + i && 味方配置場所[i].transform.GetChild(0).childCount > 0 && 味方配置場所[i].transform.GetChild(0).GetChild(0).tag == タグ)
				{
					this._レーン._サウンド呼び出し(効果音);
					this.味方エフェクト(i, エフェクト名);
					味方配置場所[i].GetComponent<カードプレイ時の処理>()._味方のパワー += 上昇値;
				}
			}
		}

		internal void _ノウキンの味方を強化()
		{
			this.タグの味方を強化("ノウキン", カードのグレード._バッターフォックス ? 3 : 2, 24, "バフ-赤");
			this._カード効果終了();
		}

		internal void _インテリの味方を強化()
		{
			this.タグの味方を強化("インテリ", カードのグレード._ガリ勉 ? 3 : 2, 24, "バフ-紫");
			this._カード効果終了();
		}

		internal void _宝箱イベントを呼び出す()
		{
			// Sets static flags for a pending selection and an effect-called event; no completion
			// callback runs here.
			this._レーン._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(34);
			ゲームマネジャー._選択中 = true;
			ゲームマネジャー._処理中 = false;
			ゲームマネジャー._効果によるイベント呼び出し = true;
			GameObject _宝箱 = Instantiate<GameObject>(this._レーン._特殊イベント一覧.Find("タマちゃんの宝箱").gameObject, this._レーン._ゲーム画面, false);
			//宝箱のスキップは名前でタマちゃんの宝箱を見分けるので、複製の「(Clone)」を外す（付いたままだとスキップでコインが増えていた）
			_宝箱.name = "タマちゃんの宝箱";
			// Puts the copied chest at the centre of the game screen.
			_宝箱.transform.localPosition = Vector3.zero;
		}

		internal void _効果終了を呼ぶ()
		{
			this._カード効果終了();
		}

		internal void _控え全体を強化()
		{
			int 上昇値 = カードのグレード._海猿 ? 2 : 1;
			Transform[] 控え場所 = this.控え場所一覧();
			for (int i = 0; i < 控え場所.Length; i++)
			{
				if (控え場所[i].childCount > 0)
				{
					this._レーン._サウンド呼び出し(45);
					this.控えエフェクト(i, "バフ-青");
					Text パワー = 控えのパワーテキスト(控え場所[i]);
					// Text that is not an integer makes int.Parse throw FormatException.
					パワー.text = (int.Parse(パワー.text) + 上昇値).ToString();
				}
			}
			this._カード効果終了();
		}

		internal void _次のカード効果を2回発動()
		{
			this._レーン._サウンド呼び出し(28);
			ゲームマネジャー._次のカード効果2回発動 = true;
			this._カード効果終了();
		}

		internal void _両隣の味方を強化()
		{
			// Each side is handled on its own; a null neighbour is skipped. An occupied neighbour
			// gains the played card's power.
			if (this._レーン._左の味方の場所 != null && this._レーン._左の味方の場所.transform.GetChild(0).childCount > 0)
			{
				this._レーン._サウンド呼び出し(45);
				int 列 = 列番号(this._レーン._左の味方の場所.name, "味方配置場所");
				// -1 passes this test but plays no effect in the dispatcher.
				if (列 <= 3)
				{
					this.味方エフェクト(列, "バフ-白");
				}
				this._レーン._左の味方の場所.GetComponent<カードプレイ時の処理>()._味方のパワー += this._レーン._プレイするカードのパワー;
			}
			if (this._レーン._右の味方の場所 != null && this._レーン._右の味方の場所.transform.GetChild(0).childCount > 0)
			{
				this._レーン._サウンド呼び出し(45);
				int 列 = 列番号(this._レーン._右の味方の場所.name, "味方配置場所");
				// -1 fails this test, so no effect is played.
				if (列 >= 1)
				{
					this.味方エフェクト(列, "バフ-白");
				}
				this._レーン._右の味方の場所.GetComponent<カードプレイ時の処理>()._味方のパワー += this._レーン._プレイするカードのパワー;
			}
			this._カード効果終了();
		}

		internal void _ライフ1ならコイン獲得()
		{
			// Pays out only at exactly 1 life: 3 coins, or 4 with the grade flag.
			if (ゲームマネジャー._ライフポイント == 1)
			{
				this._レーン._サウンド呼び出し(12);
				this.味方エフェクト(列番号(this._レーン.name, "味方配置場所"), "コインゲット");
				ゲームマネジャー._所持コイン += カードのグレード._金づる ? 4 : 3;
				if (!メニューマネジャー._体験版 && SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
				{
					SteamUserStats.SetStat("_むしれるだけむしる", 1);
					SteamUserStats.StoreStats();
				}
			}
			this._カード効果終了();
		}

		/// <summary>
		/// Plays only the sound; the callback is not run.
		/// </summary>
		internal void _効果音を鳴らす()
		{
			this._レーン._サウンド呼び出し(47);
		}

		internal void _戦闘を終えて効果終了()
		{
			// Clears the battle flag before the callback runs.
			ゲームマネジャー._戦闘中 = false;
			this._カード効果終了();
		}

		internal void _カリスマの味方を強化()
		{
			this.タグの味方を強化("カリスマ", カードのグレード._客寄せパンダ ? 5 : 4, 45, "バフ-黄");
			this._カード効果終了();
		}

		private void 控えのパワーを偶奇で強化(bool 奇数, int 上昇値, string エフェクト名)
		{
			Transform[] 控え場所 = this.控え場所一覧();
			for (int i = 0; i < 控え場所.Length; i++)
			{
				if (控え場所[i].childCount > 0)
				{
					Text パワー = 控えのパワーテキスト(控え場所[i]);
					int 現在値 = int.Parse(パワー.text);
					// C# % keeps the sign, so -3 % 2 is -1 and negative odd values still count as
					// odd; 3 with 奇数 true becomes 3 plus 上昇値.
					if ((現在値 % 2 != 0) == 奇数)
					{
						this._レーン._サウンド呼び出し(45);
						this.控えエフェクト(i, エフェクト名);
						パワー.text = (現在値 + 上昇値).ToString();
					}
				}
			}
		}

		internal void _奇数パワーの控えを強化()
		{
			this.控えのパワーを偶奇で強化(true, カードのグレード._首長族 ? 4 : 2, "バフ-紫");
			this._カード効果終了();
		}

		internal void _偶数パワーの控えを強化()
		{
			this.控えのパワーを偶奇で強化(false, カードのグレード._モモ太郎 ? 4 : 2, "バフ-緑");
			this._カード効果終了();
		}

		/// <summary>
		/// Same body as _効果終了を呼ぶ, kept as a separate entry point.
		/// </summary>
		internal void _効果終了を呼ぶ2()
		{
			this._カード効果終了();
		}

		internal void _効果終了を呼ぶ3()
		{
			this._カード効果終了();
		}
	}
}
