/*
 * Card-play effect handlers for a Unity UI component that is also a drop target, one partial piece
 * of カードプレイ時の処理. Every handler takes the played card and a completion callback, _カード効果終了, which
 * hands control back to the caller once the effect has resolved. Most handlers apply their change
 * right away and then invoke the callback. _贄 and _戦闘終了時にランダムなスキル一種類の発動権を失う invoke it later, from
 * an animation or skill callback, and the method with アーニャ in its name and the two 補充 handlers
 * spawn an event prefab without invoking it at all. Shared state lives in static fields on
 * ゲームマネジャー, and the lane comes from this object's own name, where 味方配置場所0 to 味方配置場所4 map to the
 * 1列目 to 5列目 effects.
 */
using DG.Tweening;
using Steamworks;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class カードプレイ時の処理 : MonoBehaviour, IDropHandler
{
    /// <summary>
    /// Adds one trap to the row counter that matches this slot's name and refreshes that row's trap
    /// badge. If the name matches no slot, only the callback runs.
    /// </summary>
    public void _罠設置(GameObject _プレイされたカード, System.Action _カード効果終了)
    {

        if(name == "味方配置場所0")
        {  
            ゲームマネジャー._1列目の罠数++;
            // The badge is the slot's first child, and the Text on that child's first child shows
            // the new count. This assumes the prefab keeps exactly that hierarchy.
            _設置場所0.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._1列目の罠数.ToString();
            _設置場所0.transform.GetChild(0).gameObject.SetActive(true);
        }
        if (name == "味方配置場所1")
        {
            ゲームマネジャー._2列目の罠数++;
            _設置場所1.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._2列目の罠数.ToString();
            _設置場所1.transform.GetChild(0).gameObject.SetActive(true);
        }
        if (name == "味方配置場所2")
        {
            ゲームマネジャー._3列目の罠数++;
            _設置場所2.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._3列目の罠数.ToString();
            _設置場所2.transform.GetChild(0).gameObject.SetActive(true);
        }
        if (name == "味方配置場所3")
        {
            ゲームマネジャー._4列目の罠数++;
            _設置場所3.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._4列目の罠数.ToString();
            _設置場所3.transform.GetChild(0).gameObject.SetActive(true);
        }
        if (name == "味方配置場所4")
        {
            ゲームマネジャー._5列目の罠数++;
            _設置場所4.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = ゲームマネジャー._5列目の罠数.ToString();
            _設置場所4.transform.GetChild(0).gameObject.SetActive(true);
        }
        // Runs whether or not a trap was placed, so the caller is never left waiting.
        _カード効果終了();
    }
    /// <summary>
    /// Doubles this ally's power. The sound always plays, but the green beam appears only when the
    /// slot name is recognised.
    /// </summary>
    public void _バフ１(GameObject _プレイされたカード, Action _カード効果終了) 
    {
        _サウンド呼び出し(63);
        if (name == "味方配置場所0") { _エフェクトの処理._1列目味方エフェクト("光線-緑"); }
        else if (name == "味方配置場所1") { _エフェクトの処理._2列目味方エフェクト("光線-緑"); }
        else if (name == "味方配置場所2") { _エフェクトの処理._3列目味方エフェクト("光線-緑"); }
        else if (name == "味方配置場所3") { _エフェクトの処理._4列目味方エフェクト("光線-緑"); }
        else if (name == "味方配置場所4") { _エフェクトの処理._5列目味方エフェクト("光線-緑"); }

        // The doubling does not depend on the name check, so for example 4 becomes 8 in any slot.
        _味方のパワー = _味方のパワー * 2;
        _カード効果終了();

    }
    /// <summary>
    /// Adds the held item count to this ally's power, with sound and beam only when at least one
    /// item is held.
    /// </summary>
    public void _バフ２(GameObject _プレイされたカード, Action _カード効果終了) 
    {
        if (ゲームマネジャー._所持アイテム数 > 0)
        {
            _サウンド呼び出し(63);
            if (name == "味方配置場所0") { _エフェクトの処理._1列目味方エフェクト("光線-緑"); }
            else if (name == "味方配置場所1") { _エフェクトの処理._2列目味方エフェクト("光線-緑"); }
            else if (name == "味方配置場所2") { _エフェクトの処理._3列目味方エフェクト("光線-緑"); }
            else if (name == "味方配置場所3") { _エフェクトの処理._4列目味方エフェクト("光線-緑"); }
            else if (name == "味方配置場所4") { _エフェクトの処理._5列目味方エフェクト("光線-緑"); }
        }
        // Outside the guard, but with zero items this adds nothing, so the result matches skipping
        // it.
        _味方のパワー = _味方のパワー + ゲームマネジャー._所持アイテム数;
        _カード効果終了();
    }
    /// <summary>
    /// Heals the leader only at exactly 1 life, setting it to 2. Any other value is left untouched
    /// and gets no sound or effect.
    /// </summary>
    public void _体力回復_リーダー(GameObject _プレイされたカード, Action _カード効果終了) 
    {
        if (ゲームマネジャー._ライフポイント == 1)
        {
            _サウンド呼び出し(19);
            ゲームマネジャー._ライフポイント = 2;
            _エフェクトの処理._リーダーエフェクト("ハート");
        }
        _カード効果終了();
    }
    /// <summary>
    /// Plays the leader effect and resets the coin count.
    /// </summary>
    public void _リーダー_捨札からコイン(GameObject _プレイされたカード, Action _カード効果終了) 
    {
        _サウンド呼び出し(55);
        _エフェクトの処理._リーダーエフェクト("十字-青");
        // This is an assignment, not an addition, so 2 coins and 9 coins both become 6.
        ゲームマネジャー._所持コイン = 6;
        _カード効果終了();
    }
    /// <summary>
    /// Raises this ally's power by the total number of skills across the slot, unused and used
    /// containers.
    /// </summary>
    public void _レアリティカウントのパワー加算(GameObject _プレイされたカード, Action _カード効果終了) 
    {
       
        _サウンド呼び出し(63);
        if (name == "味方配置場所0") { _エフェクトの処理._1列目味方エフェクト("光線-緑"); }
        else if (name == "味方配置場所1") { _エフェクトの処理._2列目味方エフェクト("光線-緑"); }
        else if (name == "味方配置場所2") { _エフェクトの処理._3列目味方エフェクト("光線-緑"); }
        else if (name == "味方配置場所3") { _エフェクトの処理._4列目味方エフェクト("光線-緑"); }
        else if (name == "味方配置場所4") { _エフェクトの処理._5列目味方エフェクト("光線-緑"); }
        // Each container is counted by its direct children only. For example, 2 slotted, 3 unused
        // and 1 used skill adds 6.
        _味方のパワー = _味方のパワー + ( _スキルスロット.childCount + _未使用スキル一覧.childCount + _使用済みスキル一覧.childCount);
        _カード効果終了();
    }
    /// <summary>
    /// Cancels the abilities of the enemy facing this lane until battle. It needs an enemy to be
    /// present, its 効果あり marker to be active and its 敵の処理._効果あり flag to be set.
    /// </summary>
    public void _戦闘が始まるまで味方敵対面0効果無効化(GameObject _プレイされたカード, Action _カード効果終了)
    {
        // The childCount check comes first so that GetChild(0) is never called on an empty enemy
        // slot.
        if (_対面する敵の場所.transform.childCount > 0 && _対面する敵の場所.transform.GetChild(0).Find("効果あり").gameObject.activeSelf && _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._効果あり)
        {
            _サウンド呼び出し(29);
            if (_対面する敵の場所.name == "敵配置場所0") { _エフェクトの処理._1列目敵エフェクト("サークル-黄"); }
            else if (_対面する敵の場所.name == "敵配置場所1") { _エフェクトの処理._2列目敵エフェクト("サークル-黄"); }
            else if (_対面する敵の場所.name == "敵配置場所2") { _エフェクトの処理._3列目敵エフェクト("サークル-黄"); }
            else if (_対面する敵の場所.name == "敵配置場所3") { _エフェクトの処理._4列目敵エフェクト("サークル-黄"); }
            else if (_対面する敵の場所.name == "敵配置場所4") { _エフェクトの処理._5列目敵エフェクト("サークル-黄"); }
            // Shows the cancelled overlay inside the enemy's 効果あり marker, so the player can see
            // the ability is off.
            _対面する敵の場所.transform.GetChild(0).Find("効果あり/効果無効").GetComponent<Image>().enabled = true;
            // Clears seven ability flags on the enemy. Each flag is only ever set to false here,
            // never restored.
            _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._効果あり = false;
            _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._戦闘前効果あり = false;
            _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._プロテクション = false;
            _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._追撃 = false;
            _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._道連れ = false;
            _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._不意打ち = false;
            _対面する敵の場所.transform.GetChild(0).GetComponent<敵の処理>()._威圧 = false;
        }
        _カード効果終了();
    }
    /// <summary>
    /// Adds the power printed on the most recently played card to this ally. Nothing happens if no
    /// card has been recorded yet.
    /// </summary>
    public void _最後にプレイしたカードのパワー加算(GameObject _プレイされたカード, Action _カード効果終了) 
    {
       if(ゲームマネジャー._最後にプレイしたカード != null)
        {
            _サウンド呼び出し(63);
            int _プレイ時のパワー;
            // The power is read back from the card's displayed label, not from a field.
            // Int32.Parse throws on any non-integer text, so the label must hold plain digits.
            _プレイ時のパワー = Int32.Parse(ゲームマネジャー._最後にプレイしたカード.transform.Find("テキスト（パワー）").GetComponent<Text>().text);
            _味方のパワー = _味方のパワー + _プレイ時のパワー;
            if(this.name == "味方配置場所0")
            {
                _エフェクトの処理._1列目味方エフェクト("光線-緑");
            }
            if(this.name == "味方配置場所1")
            {
                _エフェクトの処理._2列目味方エフェクト("光線-緑");
            }
            if(this.name == "味方配置場所2")
            {
                _エフェクトの処理._3列目味方エフェクト("光線-緑");
            }
            if(this.name == "味方配置場所3")
            {
                _エフェクトの処理._4列目味方エフェクト("光線-緑");
            }
            if(this.name == "味方配置場所4")
            {
                _エフェクトの処理._5列目味方エフェクト("光線-緑");
            }
        }
        _カード効果終了();
    }
    /// <summary>
    /// Sacrifices one random item whose name contains 特殊-呪われし, playing a removal animation before
    /// the item is destroyed. With no items, or no matching items, the callback runs at once.
    /// </summary>
    public void _贄(GameObject _プレイされたカード, System.Action _カード効果終了)
    {
        if (this._アイテムスロット.childCount > 0)
        {
            List<Transform> _呪いアイテム一覧 = new List<Transform>();
            foreach (Transform it in _アイテムスロット)
            {
                // Contains matches anywhere in the name, so instances with extra suffixes also
                // qualify.
                if (it.name.Contains("特殊-呪われし"))
                {
                    _呪いアイテム一覧.Add(it);
                }
            }
            if (_呪いアイテム一覧.Count > 0)
            {
                _エフェクトの処理._アイテムエフェクト( "儀式");
                // Random.Range with int arguments excludes the upper bound, so any index from 0 to
                // Count-1 can be picked.
                Transform _削除するアイテム = _呪いアイテム一覧[UnityEngine.Random.Range(0, _呪いアイテム一覧.Count)];
                // Pauses every running tween so the rest of the scene freezes during the ritual.
                // The new sequence is created afterwards, so it is not paused by this call.
                DOTween.PauseAll();
                // The timeline spawns the removal overlay, waits 2.25 seconds, fades the item over
                // 0.5 seconds, then resumes all tweens. That is roughly 2.75 seconds before the
                // callback.
                var seq = DOTween.Sequence();
                seq.Play()
                .AppendCallback(() =>
                {
                    GameObject _アイテム消去 = Instantiate(this._特殊イベント一覧.Find("アイテム消去").gameObject, this._ゲーム画面, false);
                    _アイテム消去.transform.localPosition = Vector3.zero;
                    _アイテム消去.GetComponent<アイテム消去>()._呪いアイテム消去(_削除するアイテム.gameObject.name);
                })
                .AppendInterval(2.25f)
                .Append(_削除するアイテム.GetComponent<CanvasGroup>().DOFade(0, 0.5f))
                .AppendCallback(() =>
                {
                    // Tweens resume before the item is destroyed and before control returns, so
                    // the caller does not continue with a frozen scene.
                    DOTween.PlayAll();
                    Destroy(_削除するアイテム.gameObject);
                    _カード効果終了();
                });
            }
            else
            {
                _カード効果終了();
            }
            

        }
        else
        {
            _カード効果終了();
        }
    }
    /// <summary>
    /// Turns on the 畏怖 marker on the enemy facing this lane, with sound and effect. It does nothing
    /// beyond the callback when that slot is empty.
    /// </summary>
    public void _味方敵デバフ(GameObject _プレイされたカード, System.Action _カード効果終了)
    {
        if (this._対面する敵の場所.transform.childCount > 0)
        {
            _サウンド呼び出し(57);
            if (this._対面する敵の場所.name == "敵配置場所0") { _エフェクトの処理._1列目敵エフェクト("邪悪"); }
            else if (this._対面する敵の場所.name == "敵配置場所1") { _エフェクトの処理._2列目敵エフェクト("邪悪"); }
            else if (this._対面する敵の場所.name == "敵配置場所2") { _エフェクトの処理._3列目敵エフェクト("邪悪"); }
            else if (this._対面する敵の場所.name == "敵配置場所3") { _エフェクトの処理._4列目敵エフェクト("邪悪"); }
            else if (this._対面する敵の場所.name == "敵配置場所4") { _エフェクトの処理._5列目敵エフェクト("邪悪"); }
            // Find looks only below the enemy's transform, so the prefab must have a direct child
            // named 畏怖.
            this._対面する敵の場所.transform.GetChild(0).transform.Find("畏怖").gameObject.SetActive(true);
        }
        _カード効果終了();
    }
    /// <summary>
    /// Pools the power of every occupied enemy slot and gives each of them the same share, rounded
    /// up.
    /// </summary>
    public void _敵パワー分配(GameObject _プレイされたカード, System.Action _カード効果終了)
    {
        int _全体パワー = 0;
        int _場所カウント = 0;
        // Each of the five slots is checked separately, so _場所カウント ends as the number of occupied
        // slots, from 0 to 5.
        if (this._敵配置場所0.transform.childCount > 0)
        {
            _全体パワー = _全体パワー + this._敵配置場所0.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _場所カウント++;
        }
        if (this._敵配置場所1.transform.childCount > 0)
        {
            _全体パワー = _全体パワー + this._敵配置場所1.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _場所カウント++;
        }
        if (this._敵配置場所2.transform.childCount > 0)
        {
            _全体パワー = _全体パワー + this._敵配置場所2.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _場所カウント++;
        }
        if (this._敵配置場所3.transform.childCount > 0)
        {
            _全体パワー = _全体パワー + this._敵配置場所3.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _場所カウント++;
        }
        if (this._敵配置場所4.transform.childCount > 0)
        {
            _全体パワー = _全体パワー + this._敵配置場所4.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー;
            _場所カウント++;
        }

        // When the pooled power is zero or negative the step is skipped, so enemies keep their
        // current values.
        if (_全体パワー > 0 && _場所カウント > 0)
        {
            // The division is done in double so Math.Ceiling can round up. For example, powers 3,
            // 4 and 6 give 13 / 3 ≈ 4.33, so each enemy becomes 5.
            int _1枠当たりに分配するパワー = Convert.ToInt32(Math.Ceiling((double)_全体パワー / _場所カウント));
            if (this._敵配置場所0.transform.childCount > 0)
            {
                _サウンド呼び出し(51); _エフェクトの処理._1列目敵エフェクト("ワープ-青");
                this._敵配置場所0.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _1枠当たりに分配するパワー;
            }
            if (this._敵配置場所1.transform.childCount > 0)
            {
                _サウンド呼び出し(51); _エフェクトの処理._2列目敵エフェクト("ワープ-青");
                this._敵配置場所1.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _1枠当たりに分配するパワー;
            }
            if (this._敵配置場所2.transform.childCount > 0)
            {
                _サウンド呼び出し(51); _エフェクトの処理._3列目敵エフェクト("ワープ-青");
                this._敵配置場所2.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _1枠当たりに分配するパワー;
            }
            if (this._敵配置場所3.transform.childCount > 0)
            {
                _サウンド呼び出し(51); _エフェクトの処理._4列目敵エフェクト("ワープ-青");
                this._敵配置場所3.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _1枠当たりに分配するパワー;
            }
            if (this._敵配置場所4.transform.childCount > 0)
            {
                _サウンド呼び出し(51); _エフェクトの処理._5列目敵エフェクト("ワープ-青");
                this._敵配置場所4.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = _1枠当たりに分配するパワー;
            }



           
        }
        _カード効果終了();
    }
    /// <summary>
    /// Opens one of four event prefabs picked by how many times this effect has already been
    /// played. The callback is not invoked here.
    /// </summary>
    public void _アーニャ_カードプレイ数に応じたコイン数回復(GameObject _プレイされたカード, System.Action _カード効果終了)
    {
        this._ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(34);
        // These flags are set before the event is spawned, putting the game into a selection state
        // that the spawned event is expected to see.
        ゲームマネジャー._選択中 = true;
        ゲームマネジャー._処理中 = false;
        ゲームマネジャー._効果によるイベント呼び出し = true;
        GameObject _特殊イベント;
        // Play count 0, 1 and 2 pick 特殊6, 特殊7 and 特殊8. Any higher count keeps picking 特殊9.
        if (ゲームマネジャー._アーニャンプレイ数 == 0)
        { _特殊イベント = Instantiate(this._特殊イベント一覧.Find("特殊6").gameObject, this._ゲーム画面, false); }
        else if(ゲームマネジャー._アーニャンプレイ数 == 1)
        { _特殊イベント = Instantiate(this._特殊イベント一覧.Find("特殊7").gameObject, this._ゲーム画面, false);  }
        else if(ゲームマネジャー._アーニャンプレイ数 == 2)
        { _特殊イベント = Instantiate(this._特殊イベント一覧.Find("特殊8").gameObject, this._ゲーム画面, false); }
        else
        { _特殊イベント = Instantiate(this._特殊イベント一覧.Find("特殊9").gameObject, this._ゲーム画面, false); }
        // The counter goes up after the prefab is chosen, so the first play uses the count of 0.
        ゲームマネジャー._アーニャンプレイ数++;
        _特殊イベント.transform.localPosition = Vector3.zero;
    }
    /// <summary>
    /// Effect with nothing to apply; it hands control straight back.
    /// </summary>
    public void _効果なし(GameObject _プレイされたカード, System.Action _カード効果終了)
    {
        _カード効果終了();
    }
    /// <summary>
    /// Picks a random skill, triggers it through スキルの処理._スキル発動, and destroys it once that call
    /// reports back. The callback runs only after the destroy.
    /// </summary>
    public void _戦闘終了時にランダムなスキル一種類の発動権を失う(GameObject _プレイされたカード, System.Action _カード効果終了)
    {
        if (this._スキルスロット.childCount > 0 )
        {
            // The upper bound is exclusive, so any slotted skill can be drawn, and the guard above
            // keeps the range from being empty.
            int _選択傾向 = UnityEngine.Random.Range(0, this._スキルスロット.childCount);
            Transform _削除必要スロット = this._スキルスロット.GetChild(_選択傾向);
            // The destroy and the completion wait for the skill's own callback, so the skill is
            // still present while it runs.
            _削除必要スロット.GetComponent<スキルの処理>()._スキル発動(() =>
            {
                Destroy(_削除必要スロット.gameObject);
                _カード効果終了();
            });
            
        }
        else
        {
            _カード効果終了();
        }
        
    }
    /// <summary>
    /// Sets a one-shot leader flag that is read elsewhere when the next skill fires.
    /// </summary>
    public void _リーダー_次のスキル2回発動(GameObject _プレイされたカード, System.Action _カード効果終了)
    {
        _サウンド呼び出し(28);
        _エフェクトの処理._リーダーエフェクト("チャージ-緑");
        ゲームマネジャー._次のスキル2回発動 = true;
        _カード効果終了();
    }
    /// <summary>
    /// Adds one coin for each of the five bench slots whose first card is tagged インテリ.
    /// </summary>
    public void _講義_インテリカード1枚につき所持コインに1加算(GameObject _プレイされたカード, System.Action _カード効果終了)
    {
        int _控えにいるインテリ数 = 0;
        // Only the first child of each bench slot is tested, and an empty slot is skipped before
        // GetChild is called.
        if(this._控え場所0.childCount > 0 && this._控え場所0.GetChild(0).tag == "インテリ") { _控えにいるインテリ数++; }
        if (this._控え場所1.childCount > 0 && this._控え場所1.GetChild(0).tag == "インテリ") { _控えにいるインテリ数++; }
        if (this._控え場所2.childCount > 0 && this._控え場所2.GetChild(0).tag == "インテリ") { _控えにいるインテリ数++; }
        if (this._控え場所3.childCount > 0 && this._控え場所3.GetChild(0).tag == "インテリ") { _控えにいるインテリ数++; }
        if (this._控え場所4.childCount > 0 && this._控え場所4.GetChild(0).tag == "インテリ") { _控えにいるインテリ数++; }
        if(_控えにいるインテリ数 > 0)
        {
            _サウンド呼び出し(12);
            if(name == "味方配置場所0") { _エフェクトの処理._1列目味方エフェクト("コインゲット"); }
            else if (name == "味方配置場所1") { _エフェクトの処理._2列目味方エフェクト("コインゲット"); }
            else if (name == "味方配置場所2") { _エフェクトの処理._3列目味方エフェクト("コインゲット"); }
            else if (name == "味方配置場所3") { _エフェクトの処理._4列目味方エフェクト("コインゲット"); }
            else if (name == "味方配置場所4") { _エフェクトの処理._5列目味方エフェクト("コインゲット"); }
        }
        // The addition runs even at zero, so with, say, two tagged cards the coins go from 3 to 5,
        // and otherwise nothing changes.
        ゲームマネジャー._所持コイン = ゲームマネジャー._所持コイン + _控えにいるインテリ数;
        _カード効果終了();
    }
    /// <summary>
    /// Counts bench cards tagged メンヘラ and lowers every present enemy's power by that count.
    /// </summary>
    public void _思案_控えにいるメンヘラ一枚につき全敵パワー減少(GameObject _プレイされたカード, System.Action _カード効果終了)
    {
        int _控えにいるメンヘラ数 = 0;
        if (this._控え場所0.childCount > 0 && this._控え場所0.GetChild(0).tag == "メンヘラ") { _控えにいるメンヘラ数++; }
        if (this._控え場所1.childCount > 0 && this._控え場所1.GetChild(0).tag == "メンヘラ") { _控えにいるメンヘラ数++; }
        if (this._控え場所2.childCount > 0 && this._控え場所2.GetChild(0).tag == "メンヘラ") { _控えにいるメンヘラ数++; }
        if (this._控え場所3.childCount > 0 && this._控え場所3.GetChild(0).tag == "メンヘラ") { _控えにいるメンヘラ数++; }
        if (this._控え場所4.childCount > 0 && this._控え場所4.GetChild(0).tag == "メンヘラ") { _控えにいるメンヘラ数++; }
        if (_控えにいるメンヘラ数 > 0)
        {
            _サウンド呼び出し(58);
            // With 2 tagged cards, an enemy at 5 drops to 3. Values are not clamped here, so
            // results below zero are kept.
            if (this._敵配置場所0.transform.childCount > 0) { _エフェクトの処理._1列目敵エフェクト("うずまき-赤");  this._敵配置場所0.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = this._敵配置場所0.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _控えにいるメンヘラ数; }
            if (this._敵配置場所1.transform.childCount > 0) { _エフェクトの処理._2列目敵エフェクト("うずまき-赤");  this._敵配置場所1.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = this._敵配置場所1.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _控えにいるメンヘラ数; }
            if (this._敵配置場所2.transform.childCount > 0) { _エフェクトの処理._3列目敵エフェクト("うずまき-赤");  this._敵配置場所2.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = this._敵配置場所2.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _控えにいるメンヘラ数; }
            if (this._敵配置場所3.transform.childCount > 0) { _エフェクトの処理._4列目敵エフェクト("うずまき-赤");  this._敵配置場所3.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = this._敵配置場所3.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _控えにいるメンヘラ数; }
            if (this._敵配置場所4.transform.childCount > 0) { _エフェクトの処理._5列目敵エフェクト("うずまき-赤");  this._敵配置場所4.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = this._敵配置場所4.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _控えにいるメンヘラ数; }
        }
        _カード効果終了();
    }
    /// <summary>
    /// When _発動条件達成 holds, records a stat through Steamworks and weakens every present enemy.
    /// Otherwise only the callback runs.
    /// </summary>
    public void _誕生日おめでとう_メンヘラ(GameObject _プレイされたカード, System.Action _カード効果終了)
    {
        if (_発動条件達成)
        { 
            // The stat is written only when メニューマネジャー._体験版 is false, SteamManager reports ready
            // and the stats request succeeds. StoreStats then sends the change to the Steam
            // service.
            if(!メニューマネジャー._体験版 && SteamManager.Initialized && SteamUserStats.RequestCurrentStats())
            { 
            SteamUserStats.SetStat("_お巡りさんこいつです", 1);
            SteamUserStats.StoreStats();
             }
            _サウンド呼び出し(44);
            int _弱体値;
            // The weakening is 3 when カードのグレード._不審者 is set and 2 otherwise, applied in the same
            // way to each occupied enemy slot.
            if(カードのグレード._不審者)
            {
                _弱体値 = 3;
            }
            else
            {
                _弱体値 = 2;
            }
            if(this._敵配置場所0.transform.childCount > 0) 
            {
                _エフェクトの処理._1列目敵エフェクト("毒液-ピンク");
                this._敵配置場所0.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = this._敵配置場所0.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _弱体値;
            }
            if(this._敵配置場所1.transform.childCount > 0)
            {
                _エフェクトの処理._2列目敵エフェクト("毒液-ピンク");
                this._敵配置場所1.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = this._敵配置場所1.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _弱体値;
            }
            if(this._敵配置場所2.transform.childCount > 0)
            {
                _エフェクトの処理._3列目敵エフェクト("毒液-ピンク");
                this._敵配置場所2.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = this._敵配置場所2.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _弱体値;
            }
            if(this._敵配置場所3.transform.childCount > 0)
            {
                _エフェクトの処理._4列目敵エフェクト("毒液-ピンク");
                this._敵配置場所3.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = this._敵配置場所3.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _弱体値;
            }
            if(this._敵配置場所4.transform.childCount > 0)
            {
                _エフェクトの処理._5列目敵エフェクト("毒液-ピンク");
                this._敵配置場所4.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー = this._敵配置場所4.transform.GetChild(0).GetComponent<敵の処理>()._敵のパワー - _弱体値;
            }
        }
        _カード効果終了();
    }
    /// <summary>
    /// Adds a bonus to every other ally lane whose card is tagged オタク. The bonus is 7 with
    /// カードのグレード._シマウマニア and 6 otherwise.
    /// </summary>
    public void _シマウマに会いに行くのも悪くない_オタク(GameObject _プレイされたカード, System.Action _カード効果終了)
    {
        int _バフ値;
        if(カードのグレード._シマウマニア)
        {
            _バフ値 = 7;
        }
        else
        {
            _バフ値 = 6;
        }
      
            string _パートナータグ = "オタク";
            // Each check skips this card's own lane by name. It reads the slot's first child as a
            // holder whose own first child is the card, so every ally slot must always have that
            // holder.
            if (this.name != "味方配置場所0" && this._味方配置場所0.transform.GetChild(0).childCount > 0 && this._味方配置場所0.transform.GetChild(0).GetChild(0).tag == _パートナータグ)
        {
            _サウンド呼び出し(62);
            _エフェクトの処理._1列目味方エフェクト("バフ-緑");
            this._味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー = this._味方配置場所0.GetComponent<カードプレイ時の処理>()._味方のパワー + _バフ値;
        }
        if (this.name != "味方配置場所1" && this._味方配置場所1.transform.GetChild(0).childCount > 0 && this._味方配置場所1.transform.GetChild(0).GetChild(0).tag == _パートナータグ)
        {
            _サウンド呼び出し(62);
            _エフェクトの処理._2列目味方エフェクト("バフ-緑");
            this._味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー = this._味方配置場所1.GetComponent<カードプレイ時の処理>()._味方のパワー + _バフ値;
        }
        if (this.name != "味方配置場所2" && this._味方配置場所2.transform.GetChild(0).childCount > 0 && this._味方配置場所2.transform.GetChild(0).GetChild(0).tag == _パートナータグ)
        {
            _サウンド呼び出し(62);
            _エフェクトの処理._3列目味方エフェクト("バフ-緑");
            this._味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー = this._味方配置場所2.GetComponent<カードプレイ時の処理>()._味方のパワー + _バフ値;
        }
        if (this.name != "味方配置場所3" && this._味方配置場所3.transform.GetChild(0).childCount > 0 && this._味方配置場所3.transform.GetChild(0).GetChild(0).tag == _パートナータグ)
        {
            _サウンド呼び出し(62);
            _エフェクトの処理._4列目味方エフェクト("バフ-緑");
            this._味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー = this._味方配置場所3.GetComponent<カードプレイ時の処理>()._味方のパワー + _バフ値;
        }
        if (this.name != "味方配置場所4" && this._味方配置場所4.transform.GetChild(0).childCount > 0 && this._味方配置場所4.transform.GetChild(0).GetChild(0).tag == _パートナータグ)
        {
            _サウンド呼び出し(62);
            _エフェクトの処理._5列目味方エフェクト("バフ-緑");
            this._味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー = this._味方配置場所4.GetComponent<カードプレイ時の処理>()._味方のパワー + _バフ値;
        }
         _カード効果終了();
    }
    /// <summary>
    /// Adds one coin to this turn's bonus counter, which is kept separate from the held coins.
    /// </summary>
    public void _ボーナス_天城(GameObject _プレイされたカード, System.Action _カード効果終了)
    {
        _エフェクトの処理._リーダーエフェクト("コインゲット");
        _サウンド呼び出し(91);
        ゲームマネジャー._このターンの追加コイン++;
        _カード効果終了();
    }
    /// <summary>
    /// Opens the 補充1 selection event only if at least one of the five bench slots is empty. The
    /// callback is never invoked, whether or not the event opens.
    /// </summary>
    public void _補充_1(GameObject _プレイされたカード, System.Action _カード効果終了)
    {
        
        // One empty bench slot is enough to pass. With all five filled, the method returns without
        // doing anything.
        if(this._控え場所0.transform.childCount <= 0 || this._控え場所1.transform.childCount <= 0 || this._控え場所2.transform.childCount <= 0 || this._控え場所3.transform.childCount <= 0 || this._控え場所4.transform.childCount <= 0)
        {
            ゲームマネジャー._選択中 = true;
            ゲームマネジャー._処理中 = false;
            GameObject _特殊イベント = Instantiate(this._特殊イベント一覧.Find("補充1").gameObject, this._ゲーム画面, false);
            ゲームマネジャー._効果によるイベント呼び出し = true;
            _特殊イベント.transform.localPosition = Vector3.zero;
        }
    }
    /// <summary>
    /// Same as _補充_1, but spawns the 補充2 prefab instead. The same empty-slot condition and the same
    /// flag settings apply.
    /// </summary>
    public void _補充_2(GameObject _プレイされたカード, System.Action _カード効果終了)
    {
      
        if (this._控え場所0.transform.childCount <= 0 || this._控え場所1.transform.childCount <= 0 || this._控え場所2.transform.childCount <= 0 || this._控え場所3.transform.childCount <= 0 || this._控え場所4.transform.childCount <= 0)
        {
            ゲームマネジャー._選択中 = true;
            ゲームマネジャー._処理中 = false;
            GameObject _特殊イベント = Instantiate(this._特殊イベント一覧.Find("補充2").gameObject, this._ゲーム画面, false);
            ゲームマネジャー._効果によるイベント呼び出し = true;
            _特殊イベント.transform.localPosition = Vector3.zero;
        }
    }
  
}
