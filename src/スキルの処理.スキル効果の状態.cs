/*
 * Carries out the individual steps of skill effects, reaching the board rows, effect player, sound
 * and game manager through the parent reference _親. Several of the internal methods end a step by
 * invoking the _スキル効果終了 callback. Each gamble runs in three steps: a method shows the gamble
 * prefab, a result method branches on the static ゲームマネジャー._博打成功 flag, and a finish method resets
 * that flag to false and then invokes the callback. Reserve refills replace a row's card with a
 * random card of a randomly drawn rarity, then fade it in and enable its controller.
 */
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class スキルの処理 : MonoBehaviour
{
    private sealed partial class スキル効果の状態
    {
        /// <summary>
        /// Every helper goes through this parent, so it must be assigned before any method here is
        /// called.
        /// </summary>
        public スキルの処理 _親;
        /// <summary>
        /// Invoked directly with no null check by the methods that end a step, so it must be
        /// assigned before any of them runs.
        /// </summary>
        public System.Action _スキル効果終了;

        /// <summary>
        /// Looked up with GetComponent on every call rather than cached.
        /// </summary>
        ゲームマネジャー _マネジャー() {
            return _親._ゲームマネジャー.GetComponent<ゲームマネジャー>();
        }

        /// <summary>
        /// Builds a new array on each call; index 0 to 4 is rows 1 to 5, and that index is what the
        /// effect dispatchers below take.
        /// </summary>
        Transform[] _敵列() {
            return new Transform[] { _親._敵1列目, _親._敵2列目, _親._敵3列目, _親._敵4列目, _親._敵5列目 };
        }

        Transform[] _味方列() {
            return new Transform[] { _親._味方1列目.transform, _親._味方2列目.transform, _親._味方3列目.transform, _親._味方4列目.transform, _親._味方5列目.transform };
        }

        Transform[] _控え列() {
            return new Transform[] { _親._控え1列目, _親._控え2列目, _親._控え3列目, _親._控え4列目, _親._控え5列目 };
        }

        /// <summary>
        /// A row index outside 0 to 4 matches no case and plays nothing.
        /// </summary>
        void _敵エフェクト(int 列, string 名前) {
            switch (列) {
                case 0: _親._エフェクトの処理._1列目敵エフェクト(名前); break;
                case 1: _親._エフェクトの処理._2列目敵エフェクト(名前); break;
                case 2: _親._エフェクトの処理._3列目敵エフェクト(名前); break;
                case 3: _親._エフェクトの処理._4列目敵エフェクト(名前); break;
                case 4: _親._エフェクトの処理._5列目敵エフェクト(名前); break;
            }
        }

        void _味方エフェクト(int 列, string 名前) {
            switch (列) {
                case 0: _親._エフェクトの処理._1列目味方エフェクト(名前); break;
                case 1: _親._エフェクトの処理._2列目味方エフェクト(名前); break;
                case 2: _親._エフェクトの処理._3列目味方エフェクト(名前); break;
                case 3: _親._エフェクトの処理._4列目味方エフェクト(名前); break;
                case 4: _親._エフェクトの処理._5列目味方エフェクト(名前); break;
            }
        }

        void _控えを補充(Transform 控え列) {
            GameObject 補充カード;
            // Unity defers Destroy to the end of the frame, so the old card stays in the hierarchy
            // while the new one is created. GetChild(0) requires the row to have a child.
            Object.Destroy(控え列.GetChild(0).gameObject);
            // Draws a rarity code uniformly from the current rate list, so repeated codes weight
            // the draw: {0,0,1} gives common 2/3 and uncommon 1/3. Codes 0 to 3 choose the four
            // lists, and any other value falls through to the agent list.
            int 割合 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];
            if (割合 == 0) {
                補充カード = Object.Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], 控え列, false);
            }
            else if (割合 == 1) {
                補充カード = Object.Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], 控え列, false);
            }
            else if (割合 == 2) {
                補充カード = Object.Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], 控え列, false);
            }
            else if (割合 == 3) {
                補充カード = Object.Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], 控え列, false);
            }
            else {
                補充カード = Object.Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], 控え列, false);
            }
            // Strips the "(Clone)" suffix so the instance name equals the prefab name.
            補充カード.name = 補充カード.name.Replace("(Clone)", "");
            // The card starts invisible and fades to full alpha over 0.35 seconds. Its controller
            // is enabled only in the callback that runs after the fade.
            補充カード.transform.GetComponent<CanvasGroup>().alpha = 0f;
            _マネジャー()._補充時効果(補充カード.transform);
            Sequence 演出 = DOTween.Sequence();
            演出.Play();
            演出.Append(補充カード.transform.GetComponent<CanvasGroup>().DOFade(1f, 0.35f));
            演出.AppendCallback(() => {
                補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
            });
        }

        internal void _控え4列目を補充() {
            _控えを補充(_親._控え4列目);
        }

        internal void _控え5列目を補充() {
            _控えを補充(_親._控え5列目);
        }

        /// <summary>
        /// Counts reserve rows whose first card has the "ハンシャ" tag and adds that many random items.
        /// For example, two tagged rows give two items. Items whose names contain "特殊-" are never
        /// drawn.
        /// </summary>
        internal void _ハンシャ数だけアイテム追加() {
            int ハンシャ数 = 0;
            foreach (Transform 列 in _控え列()) {
                if (列.childCount > 0 && 列.GetChild(0).tag == "ハンシャ") {
                    ハンシャ数++;
                }
            }
            if (ハンシャ数 > 0) {
                List<Transform> 候補 = new List<Transform>();
                foreach (Transform アイテム in _親._アイテム一覧) {
                    if (!アイテム.name.Contains("特殊-")) {
                        候補.Add(アイテム);
                    }
                }
                _マネジャー()._サウンド呼び出し(10);
                _親._エフェクトの処理._アイテムエフェクト("紙吹雪");
                for (int i = 0; i < ハンシャ数; i++) {
                    Transform 新アイテム = Object.Instantiate(候補[Random.Range(0, 候補.Count)], _親._アイテムスロット, false);
                    新アイテム.name = 新アイテム.name.Replace("(Clone)", "");
                    // Each new item moves to the front of the slot, so the last one created ends
                    // up first.
                    新アイテム.SetAsFirstSibling();
                }
            }
        }

        internal void _効果終了() {
            _スキル効果終了.Invoke();
        }

        internal void _博打1を表示() {
            Object.Instantiate(_親._特殊イベント一覧.Find("博打1").gameObject, _親._ゲーム画面, false).transform.localPosition = Vector3.zero;
        }

        internal void _博打1の結果_パワー消去() {
            // On success the strongest enemy's power drops to 0. On failure the weakest ally's
            // power drops to 0.
            if (ゲームマネジャー._博打成功) {
                Transform[] 敵列 = _敵列();
                int[] パワー = new int[5];
                List<int> パワー一覧 = new List<int>();
                for (int i = 0; i < 5; i++) {
                    if (敵列[i].childCount > 0) {
                        パワー[i] = 敵列[i].GetChild(0).GetComponent<敵の処理>()._敵のパワー;
                        パワー一覧.Add(パワー[i]);
                    }
                }
                // The sentinel keeps Max from throwing on an empty list. With no enemies the
                // maximum is the sentinel, no row matches it, and the target stays null. With
                // powers 30, 50, 50 the maximum is 50, and one of the two 50s is picked at random.
                パワー一覧.Add(-999999999);
                int 最大 = パワー一覧.Max();
                List<Transform> 候補 = new List<Transform>();
                for (int i = 0; i < 5; i++) {
                    // The occupancy check is needed because empty rows keep the default power of 0
                    // in the array.
                    if (敵列[i].childCount > 0 && 最大 == パワー[i]) {
                        候補.Add(敵列[i].GetChild(0));
                    }
                }
                Transform 対象 = null;
                if (候補.Count != 0) {
                    対象 = 候補[Random.Range(0, 候補.Count)];
                }
                if (対象 != null) {
                    _マネジャー()._サウンド呼び出し(85);
                    for (int i = 0; i < 5; i++) {
                        // The effect row is found by the parent's name. If no name matches, no
                        // effect plays, but the power is still set to 0.
                        if (対象.parent.name == "敵配置場所" + i) {
                            _敵エフェクト(i, "幽霊");
                            break;
                        }
                    }
                    対象.GetComponent<敵の処理>()._敵のパワー = 0;
                }
            }
            else {
                Transform[] 味方列 = _味方列();
                int[] パワー = new int[5];
                List<int> パワー一覧 = new List<int>();
                for (int i = 0; i < 5; i++) {
                    // An ally row counts as occupied when its first child has children, so every
                    // ally row must have at least one child.
                    if (味方列[i].transform.GetChild(0).childCount > 0) {
                        パワー[i] = 味方列[i].GetComponent<カードプレイ時の処理>()._味方のパワー;
                        パワー一覧.Add(パワー[i]);
                    }
                }
                // A high sentinel so Min works when no ally is present, in the same way as the
                // enemy branch.
                パワー一覧.Add(999999999);
                int 最小 = パワー一覧.Min();
                List<Transform> 候補 = new List<Transform>();
                for (int i = 0; i < 5; i++) {
                    if (味方列[i].transform.GetChild(0).childCount > 0 && 最小 == パワー[i]) {
                        候補.Add(味方列[i].transform);
                    }
                }
                Transform 対象 = null;
                if (候補.Count != 0) {
                    対象 = 候補[Random.Range(0, 候補.Count)];
                }
                if (対象 != null) {
                    _マネジャー()._サウンド呼び出し(85);
                    for (int i = 0; i < 5; i++) {
                        if (対象.name == "味方配置場所" + i) {
                            _味方エフェクト(i, "幽霊");
                            break;
                        }
                    }
                    対象.GetComponent<カードプレイ時の処理>()._味方のパワー = 0;
                }
            }
        }

        /// <summary>
        /// Clears the flag so the next gamble starts from failure.
        /// </summary>
        internal void _博打1終了() {
            ゲームマネジャー._博打成功 = false;
            _スキル効果終了.Invoke();
        }

        internal void _博打1を表示2() {
            Object.Instantiate(_親._特殊イベント一覧.Find("博打1").gameObject, _親._ゲーム画面, false).transform.localPosition = Vector3.zero;
        }

        internal void _博打1の結果_パワー分配() {
            if (ゲームマネジャー._博打成功) {
                _マネジャー()._サウンド呼び出し(62);
                // Adds 80 plus both buffs to ally power one point at a time, each point going to a
                // random occupied ally row. For example, 80 + 5 + 0 gives 85 single increments
                // spread at random. If no ally is present, nothing is added.
                int 分配数 = 80 + ゲームマネジャー._追加スキルバフ + _親._このスキルの追加パワー;
                Transform[] 味方列 = _味方列();
                for (int i = 0; i < 5; i++) {
                    if (味方列[i].transform.GetChild(0).childCount > 0) {
                        _味方エフェクト(i, "太陽チャージ-赤-小");
                    }
                }
                for (int n = 0; n < 分配数; n++) {
                    List<Transform> 候補 = new List<Transform>();
                    foreach (Transform 列 in 味方列) {
                        if (列.transform.GetChild(0).childCount > 0) {
                            候補.Add(列.transform);
                        }
                    }
                    if (候補.Count > 0) {
                        候補[Random.Range(0, 候補.Count)].GetComponent<カードプレイ時の処理>()._味方のパワー++;
                    }
                }
            }
            else {
                _マネジャー()._サウンド呼び出し(18);
            }
        }

        internal void _博打1終了2() {
            ゲームマネジャー._博打成功 = false;
            _スキル効果終了.Invoke();
        }

        /// <summary>
        /// Sets the manager flags before generating the event. The completion callback is not
        /// invoked here.
        /// </summary>
        internal void _イベント呼び出し() {
            _マネジャー()._サウンド呼び出し(34);
            ゲームマネジャー._選択中 = true;
            ゲームマネジャー._処理中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = true;
            _親._イベント一覧.GetComponent<イベントの生成>()._イベントの生成();
        }

        internal void _効果終了2() {
            _スキル効果終了.Invoke();
        }

        /// <summary>
        /// Clears the manager's item-removal flag before signalling the end of the step.
        /// </summary>
        internal void _アイテム消去終了() {
            _マネジャー()._アイテム消去処理中 = false;
            _スキル効果終了.Invoke();
        }

        internal void _効果終了3() {
            _スキル効果終了.Invoke();
        }

        internal void _博打3を表示() {
            Object.Instantiate(_親._特殊イベント一覧.Find("博打3").gameObject, _親._ゲーム画面, false).transform.localPosition = Vector3.zero;
        }

        /// <summary>
        /// On success, the flag set here makes the boss skill inactive for this turn. Failure only
        /// plays a sound.
        /// </summary>
        internal void _博打3の結果() {
            if (ゲームマネジャー._博打成功) {
                _マネジャー()._サウンド呼び出し(29);
                _親._エフェクトの処理._ボスエフェクト("サークル-黄");
                ゲームマネジャー._このターンのボススキル無効 = true;
            }
            else {
                _マネジャー()._サウンド呼び出し(18);
            }
        }

        internal void _博打3終了() {
            ゲームマネジャー._博打成功 = false;
            _スキル効果終了.Invoke();
        }

        internal void _博打2を表示() {
            Object.Instantiate(_親._特殊イベント一覧.Find("博打2").gameObject, _親._ゲーム画面, false).transform.localPosition = Vector3.zero;
        }

        /// <summary>
        /// On success, enemies with _効果あり first show the disabled icon and lose every ability flag.
        /// Then every occupied enemy row has its power halved with integer division, so 7 becomes
        /// 3, and a sound and effect play for each such row.
        /// </summary>
        internal void _博打2の結果() {
            if (ゲームマネジャー._博打成功) {
                Transform[] 敵列 = _敵列();
                foreach (Transform 列 in 敵列) {
                    if (列.childCount > 0 && 列.GetChild(0).GetComponent<敵の処理>()._効果あり) {
                        // The "効果あり/効果無効" path must exist under the enemy, or Find returns null.
                        列.GetChild(0).Find("効果あり/効果無効").GetComponent<Image>().enabled = true;
                        敵の処理 敵 = 列.GetChild(0).GetComponent<敵の処理>();
                        敵._効果あり = false;
                        敵._戦闘前効果あり = false;
                        敵._プロテクション = false;
                        敵._追撃 = false;
                        敵._道連れ = false;
                        敵._不意打ち = false;
                        敵._威圧 = false;
                    }
                }
                for (int i = 0; i < 5; i++) {
                    if (敵列[i].childCount > 0) {
                        _マネジャー()._サウンド呼び出し(90);
                        _敵エフェクト(i, "うずまき-青");
                        敵列[i].GetChild(0).GetComponent<敵の処理>()._敵のパワー /= 2;
                    }
                }
            }
            else {
                _マネジャー()._サウンド呼び出し(18);
            }
        }

        internal void _博打2終了() {
            ゲームマネジャー._博打成功 = false;
            _スキル効果終了.Invoke();
        }

        internal void _効果終了4() {
            _スキル効果終了.Invoke();
        }
    }
}
