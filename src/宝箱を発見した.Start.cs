/*
 * Fills a treasure chest with four hidden prizes when the chest appears on the game screen. Start
 * plays a sound, flags the game manager as selecting and pauses all DOTween tweens. It then builds
 * a weighted pool in _宝箱の中身リスト by adding each candidate Transform many times, with the counts
 * chosen by the chest object's own name. Candidates come from the children of _スキル情報一覧, _アイテム情報一覧
 * and _宝箱の中身. Four independent random draws from that pool are cloned into _宝箱1 to _宝箱4, and each
 * draw's source set is stored as a label in _1つ目の種類 to _4つ目の種類, next to its clone in _1つ目の中身 to
 * _4つ目の中身.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class 宝箱を発見した : MonoBehaviour
{
    /// <summary>
    /// Unity calls Start once, before the object's first frame update, so the whole pool is built
    /// and all four boxes are filled at that moment.
    /// </summary>
    void Start()
    {
        // Cleared before the screen check below, so the field starts empty whether or not the rest
        // of the method runs.
        _習得スキル = null;

        //ダンジョン画面の時のみ宝箱は機能する（証の宝箱対策）
        if (transform.parent.name == "ゲーム画面")
        {
            _ゲームマネジャー._サウンド呼び出し(34);                  //宝箱を見つける音を鳴らす
            ゲームマネジャー._選択中 = true;                          //宝箱をタップした後に割った場合の対策で、ゲームマネジャーに選択中の情報を持たせる
            // Pauses every running DOTween tween; this method does not resume them.
            DOTween.PauseAll();

            //スキルリストを作る
            if (name == "コモンイベント15")
            {
                // Weighting works by repetition: a Transform added n times is n times as likely to
                // be drawn as one added once. In this branch each skill whose name contains "コモン"
                // goes in 6 times, each "アンコ" skill 3 times and each "レア" skill once, so one skill
                // of each tag would have odds of 6:3:1. foreach over a Transform walks only its
                // direct children.
                for (int i = 0; i < 6; i++)
                {
                    foreach (Transform g in _スキル情報一覧)
                    {
                        if (g.name.Contains("コモン"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 3; i++)
                {
                    foreach (Transform g in _スキル情報一覧)
                    {
                        if (g.name.Contains("アンコ"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                // A single pass adds each "レア" skill once.
                foreach (Transform g in _スキル情報一覧)
                {
                    if (g.name.Contains("レア"))
                    {
                        _宝箱の中身リスト.Add(g);
                    }
                }


                // Items follow the same scheme: 9 copies per "コモン" item, 3 per "アンコ" item, 1 per
                // "レア" item, and then 3 per "特殊" item.
                for (int i = 0; i < 9; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("コモン"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 3; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("アンコ"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                foreach (Transform g in _アイテム情報一覧)
                {
                    if (g.name.Contains("レア"))
                    {
                        _宝箱の中身リスト.Add(g);
                    }
                }

                for (int i = 0; i < 3; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("特殊"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }


                // Each pass adds the eight named Lv1 and Lv2 entries once, so after 12 passes each
                // of them holds 12 slots. Transform.Find returns null when no child has that name,
                // and that null would then be a drawable entry.
                for (int i = 0; i < 12; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("お宝 Lv1"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("お宝 Lv2"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("知恵の実 Lv1"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("知恵の実 Lv2"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("不思議な水 Lv1"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("不思議な水 Lv2"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("気合の種 Lv1"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("気合の種 Lv2"));
                }
                // Contains matches every level of the four series, so this adds 3 copies of each.
                // Together with the loop above, "お宝 Lv1" ends up with 12 + 3 = 15 slots here,
                // while "お宝 Lv5" gets only 3.
                for (int i = 0; i < 3; i++)
                {
                    foreach (Transform g in _宝箱の中身)
                    {
                        if (g.name.Contains("お宝 Lv") || g.name.Contains("知恵の実 Lv") || g.name.Contains("不思議な水 Lv") || g.name.Contains("気合の種 Lv"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }
                // 癒しのハーブ and 古の秘宝 get 6 slots each, and パンドラの霊魂 below gets 4.
                for (int i = 0; i < 6; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("癒しのハーブ"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("古の秘宝"));
                }
                for (int i = 0; i < 4; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("パンドラの霊魂"));
                }
                // 100 slots of 空っぽ give an empty result a large share; its chance on each draw is
                // 100 divided by the final list count.
                for (int i = 0; i < 100; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("空っぽ"));
                }
            }
            else if (name == "アンコイベント16")
            {
                // Weights shift upward compared with the "コモンイベント15" branch: skills go 2 per
                // "コモン", 5 per "アンコ", 2 per "レア" and 1 per "レジェンド", a tag that the "コモンイベント15"
                // branch never adds.
                for (int i = 0; i < 2; i++)
                {
                    foreach (Transform g in _スキル情報一覧)
                    {
                        if (g.name.Contains("コモン"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 5; i++)
                {
                    foreach (Transform g in _スキル情報一覧)
                    {
                        if (g.name.Contains("アンコ"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 2; i++)
                {
                    foreach (Transform g in _スキル情報一覧)
                    {
                        if (g.name.Contains("レア"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                foreach (Transform g in _スキル情報一覧)
                {
                    if (g.name.Contains("レジェンド"))
                    {
                        _宝箱の中身リスト.Add(g);
                    }
                }


                // Items here: 3 per "コモン", 6 per "アンコ", 3 per "レア", 1 per "レジェンド" and 2 per "特殊".
                for (int i = 0; i < 3; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("コモン"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 6; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("アンコ"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 3; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("レア"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                foreach (Transform g in _アイテム情報一覧)
                {
                    if (g.name.Contains("レジェンド"))
                    {
                        _宝箱の中身リスト.Add(g);
                    }
                }

                for (int i = 0; i < 2; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("特殊"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }


                // The fixed entries move up to Lv3 and Lv4 with 12 slots each, and the next loop
                // adds 3 more of every level.
                for (int i = 0; i < 12; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("お宝 Lv3"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("お宝 Lv4"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("知恵の実 Lv3"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("知恵の実 Lv4"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("不思議な水 Lv3"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("不思議な水 Lv4"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("気合の種 Lv3"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("気合の種 Lv4"));
                }
                for (int i = 0; i < 3; i++)
                {
                    foreach (Transform g in _宝箱の中身)
                    {
                        if (g.name.Contains("お宝 Lv") || g.name.Contains("知恵の実 Lv") || g.name.Contains("不思議な水 Lv") || g.name.Contains("気合の種 Lv"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }
                // 癒しのハーブ and 古の秘宝 rise to 9 slots each.
                for (int i = 0; i < 9; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("癒しのハーブ"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("古の秘宝"));
                }
                for (int i = 0; i < 4; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("パンドラの霊魂"));
                }
                // 古の大秘宝 enters the pool with 2 slots; the "コモンイベント15" branch adds none.
                for (int i = 0; i < 2; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("古の大秘宝"));
                }
                // Empty results drop to 50 slots.
                for (int i = 0; i < 50; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("空っぽ"));
                }
            }
            else if (name == "レアイベント14")
            {
                // Skills in this branch: 1 per "コモン", 2 per "アンコ", 5 per "レア" and 2 per "レジェンド".
                foreach (Transform g in _スキル情報一覧)
                {
                    if (g.name.Contains("コモン"))
                    {
                        _宝箱の中身リスト.Add(g);
                    }
                }

                for (int i = 0; i < 2; i++)
                {
                    foreach (Transform g in _スキル情報一覧)
                    {
                        if (g.name.Contains("アンコ"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 5; i++)
                {
                    foreach (Transform g in _スキル情報一覧)
                    {
                        if (g.name.Contains("レア"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 2; i++)
                {
                    foreach (Transform g in _スキル情報一覧)
                    {
                        if (g.name.Contains("レジェンド"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }


                // Items: 1 per "コモン", 3 per "アンコ", 6 per "レア", 3 per "レジェンド" and 1 per "特殊".
                foreach (Transform g in _アイテム情報一覧)
                {
                    if (g.name.Contains("コモン"))
                    {
                        _宝箱の中身リスト.Add(g);
                    }
                }

                for (int i = 0; i < 3; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("アンコ"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 6; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("レア"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 3; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("レジェンド"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                foreach (Transform g in _アイテム情報一覧)
                {
                    if (g.name.Contains("特殊"))
                    {
                        _宝箱の中身リスト.Add(g);
                    }
                }


                // The fixed entries are now Lv5 and Lv6, with 12 slots each, plus 3 of every level
                // from the next loop.
                for (int i = 0; i < 12; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("お宝 Lv5"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("お宝 Lv6"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("知恵の実 Lv5"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("知恵の実 Lv6"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("不思議な水 Lv5"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("不思議な水 Lv6"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("気合の種 Lv5"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("気合の種 Lv6"));
                }
                for (int i = 0; i < 3; i++)
                {
                    foreach (Transform g in _宝箱の中身)
                    {
                        if (g.name.Contains("お宝 Lv") || g.name.Contains("知恵の実 Lv") || g.name.Contains("不思議な水 Lv") || g.name.Contains("気合の種 Lv"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }
                // 癒しのハーブ and 古の秘宝 get 12 slots each.
                for (int i = 0; i < 12; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("癒しのハーブ"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("古の秘宝"));
                }
                for (int i = 0; i < 4; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("パンドラの霊魂"));
                }
                // 古の大秘宝 rises to 8 slots.
                for (int i = 0; i < 8; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("古の大秘宝"));
                }
                // Only 10 empty slots, so an empty result is much rarer than in the branches
                // above.
                for (int i = 0; i < 10; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("空っぽ"));
                }
            }
            else if (name == "レジェンドイベント9")
            {
                // This branch adds no "コモン" skills or items, no "特殊" items and no 空っぽ entries.
                // Skills go 1 per "アンコ", 3 per "レア" and 6 per "レジェンド".
                foreach (Transform g in _スキル情報一覧)
                {
                    if (g.name.Contains("アンコ"))
                    {
                        _宝箱の中身リスト.Add(g);
                    }
                }

                for (int i = 0; i < 3; i++)
                {
                    foreach (Transform g in _スキル情報一覧)
                    {
                        if (g.name.Contains("レア"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 6; i++)
                {
                    foreach (Transform g in _スキル情報一覧)
                    {
                        if (g.name.Contains("レジェンド"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }


                // Items: 1 per "アンコ", 3 per "レア" and 9 per "レジェンド".
                foreach (Transform g in _アイテム情報一覧)
                {
                    if (g.name.Contains("アンコ"))
                    {
                        _宝箱の中身リスト.Add(g);
                    }
                }

                for (int i = 0; i < 3; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("レア"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 9; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("レジェンド"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }


                // The fixed entries are Lv7 and Lv8, with 12 slots each.
                for (int i = 0; i < 12; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("お宝 Lv7"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("お宝 Lv8"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("知恵の実 Lv7"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("知恵の実 Lv8"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("不思議な水 Lv7"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("不思議な水 Lv8"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("気合の種 Lv7"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("気合の種 Lv8"));
                }
                for (int i = 0; i < 3; i++)
                {
                    foreach (Transform g in _宝箱の中身)
                    {
                        if (g.name.Contains("お宝 Lv") || g.name.Contains("知恵の実 Lv") || g.name.Contains("不思議な水 Lv") || g.name.Contains("気合の種 Lv"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }
                for (int i = 0; i < 12; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("癒しのハーブ"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("古の秘宝"));
                }
                for (int i = 0; i < 4; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("パンドラの霊魂"));
                }
                // 16 slots of 古の大秘宝, the most that any branch adds.
                for (int i = 0; i < 16; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("古の大秘宝"));
                }
            }
            else
            {
                // Fallback for any chest name not matched above. Skills go 4 per "コモン", 3 per
                // "アンコ", 2 per "レア" and 1 per "レジェンド".
                for (int i = 0; i < 4; i++)
                {
                    foreach (Transform g in _スキル情報一覧)
                    {
                        if (g.name.Contains("コモン"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 3; i++)
                {
                    foreach (Transform g in _スキル情報一覧)
                    {
                        if (g.name.Contains("アンコ"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 2; i++)
                {
                    foreach (Transform g in _スキル情報一覧)
                    {
                        if (g.name.Contains("レア"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                foreach (Transform g in _スキル情報一覧)
                {
                    if (g.name.Contains("レジェンド"))
                    {
                        _宝箱の中身リスト.Add(g);
                    }
                }


                // Items: 5 per "コモン", 4 per "アンコ", 3 per "レア", 1 per "レジェンド" and 2 per "特殊".
                for (int i = 0; i < 5; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("コモン"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 4; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("アンコ"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                for (int i = 0; i < 3; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("レア"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }

                foreach (Transform g in _アイテム情報一覧)
                {
                    if (g.name.Contains("レジェンド"))
                    {
                        _宝箱の中身リスト.Add(g);
                    }
                }

                for (int i = 0; i < 2; i++)
                {
                    foreach (Transform g in _アイテム情報一覧)
                    {
                        if (g.name.Contains("特殊"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }


                // No single level is fixed here; every level of the four series gets 6 slots, so
                // no level is favoured.
                for (int i = 0; i < 6; i++)
                {
                    foreach (Transform g in _宝箱の中身)
                    {
                        if (g.name.Contains("お宝 Lv") || g.name.Contains("知恵の実 Lv") || g.name.Contains("不思議な水 Lv") || g.name.Contains("気合の種 Lv"))
                        {
                            _宝箱の中身リスト.Add(g);
                        }
                    }
                }
                // 癒しのハーブ and 古の秘宝 get 8 slots each.
                for (int i = 0; i < 8; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("癒しのハーブ"));
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("古の秘宝"));
                }
                for (int i = 0; i < 4; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("パンドラの霊魂"));
                }
                // The loop runs once, giving 古の大秘宝 a single slot.
                for (int i = 0; i < 1; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("古の大秘宝"));
                }
                // 75 empty slots.
                for (int i = 0; i < 75; i++)
                {
                    _宝箱の中身リスト.Add(_宝箱の中身.Find("空っぽ"));
                }
            }

            // Random.Range with int arguments excludes the upper bound, so the index stays within
            // 0 to Count-1. The four draws are independent and with replacement, so two or more
            // boxes can receive the same entry.
            Transform h1 = _宝箱の中身リスト[Random.Range(0, _宝箱の中身リスト.Count)];
            // The parent comparison tells which set the pick came from. Entries added by the
            // foreach loops are direct children of _スキル情報一覧 or _アイテム情報一覧, while anything found
            // under _宝箱の中身 falls through to "その他".
            if (h1.parent == _スキル情報一覧)
            {
                // The skill's name and effect text, with their font sizes, are copied from the
                // child of _スキル一覧 that has the same name, under its "フレーム" path, onto the pick's
                // own Text children. This writes into the pooled template itself before
                // Instantiate, so the clone made below carries the copied text.
                Text スキル名1 = _スキル一覧.transform.Find(h1.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
                Text _スキル名取得1 = h1.transform.Find("テキスト（スキル名）").GetComponent<Text>();
                _スキル名取得1.text = スキル名1.text;
                _スキル名取得1.fontSize = スキル名1.fontSize;

                Text スキル効果1 = _スキル一覧.transform.Find(h1.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
                Text _スキル説明文取得1 = h1.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
                _スキル説明文取得1.text = スキル効果1.text;
                _スキル説明文取得1.fontSize = スキル効果1.fontSize;

                // A string label of the source set is kept for the first box, next to the clone
                // stored in _1つ目の中身.
                _1つ目の種類 = "スキル";
            }
            else if (h1.parent == _アイテム情報一覧)
            {
                _1つ目の種類 = "アイテム";
            }
            else
            {
                _1つ目の種類 = "その他";
            }

            // With worldPositionStays false, the clone keeps the template's local position,
            // rotation and scale relative to _宝箱1 instead of its world placement.
            _1つ目の中身 = Instantiate(h1, _宝箱1, false);
            // Unity appends "(Clone)" to instantiated names; removing it gives the copy the same
            // name as its template, so code that compares names sees the template's name.
            _1つ目の中身.name = _1つ目の中身.name.Replace("(Clone)", "");

            // When _スケスケメガネ is above zero the content shows at 0.75 opacity; otherwise alpha 0
            // keeps it invisible. Every pooled entry is expected to carry a CanvasGroup, because
            // the GetComponent result is used directly.
            if(アイテムの処理._スケスケメガネ > 0)
            {
                _1つ目の中身.GetComponent<CanvasGroup>().alpha = 0.75f;
            }
            else
            {
                _1つ目の中身.GetComponent<CanvasGroup>().alpha = 0f;
            }

            // The second box repeats the first box's steps with a fresh draw; only the target _宝箱2
            // and the _2つ目 fields differ.
            Transform h2 = _宝箱の中身リスト[Random.Range(0, _宝箱の中身リスト.Count)];
            if (h2.parent == _スキル情報一覧)
            {
                Text スキル名2 = _スキル一覧.transform.Find(h2.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
                Text _スキル名取得2 = h2.transform.Find("テキスト（スキル名）").GetComponent<Text>();
                _スキル名取得2.text = スキル名2.text;
                _スキル名取得2.fontSize = スキル名2.fontSize;

                Text スキル効果2 = _スキル一覧.transform.Find(h2.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
                Text _スキル説明文取得2 = h2.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
                _スキル説明文取得2.text = スキル効果2.text;
                _スキル説明文取得2.fontSize = スキル効果2.fontSize;

                _2つ目の種類 = "スキル";
            }
            else if (h2.parent == _アイテム情報一覧)
            {
                _2つ目の種類 = "アイテム";
            }
            else
            {
                _2つ目の種類 = "その他";
            }

            _2つ目の中身 = Instantiate(h2, _宝箱2, false);
            _2つ目の中身.name = _2つ目の中身.name.Replace("(Clone)", "");

            if (アイテムの処理._スケスケメガネ > 0)
            {
                _2つ目の中身.GetComponent<CanvasGroup>().alpha = 0.75f;
            }
            else
            {
                _2つ目の中身.GetComponent<CanvasGroup>().alpha = 0f;
            }

            // Third box: same steps, with a new draw, placed under _宝箱3.
            Transform h3 = _宝箱の中身リスト[Random.Range(0, _宝箱の中身リスト.Count)];
            if (h3.parent == _スキル情報一覧)
            {
                Text スキル名3 = _スキル一覧.transform.Find(h3.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
                Text _スキル名取得3 = h3.transform.Find("テキスト（スキル名）").GetComponent<Text>();
                _スキル名取得3.text = スキル名3.text;
                _スキル名取得3.fontSize = スキル名3.fontSize;

                Text スキル効果3 = _スキル一覧.transform.Find(h3.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
                Text _スキル説明文取得3 = h3.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
                _スキル説明文取得3.text = スキル効果3.text;
                _スキル説明文取得3.fontSize = スキル効果3.fontSize;

                _3つ目の種類 = "スキル";
            }
            else if (h3.parent == _アイテム情報一覧)
            {
                _3つ目の種類 = "アイテム";
            }
            else
            {
                _3つ目の種類 = "その他";
            }

            _3つ目の中身 = Instantiate(h3, _宝箱3, false);
            _3つ目の中身.name = _3つ目の中身.name.Replace("(Clone)", "");

            if (アイテムの処理._スケスケメガネ > 0)
            {
                _3つ目の中身.GetComponent<CanvasGroup>().alpha = 0.75f;
            }
            else
            {
                _3つ目の中身.GetComponent<CanvasGroup>().alpha = 0f;
            }

            // Fourth box: same steps, with a new draw, placed under _宝箱4.
            Transform h4 = _宝箱の中身リスト[Random.Range(0, _宝箱の中身リスト.Count)];
            if (h4.parent == _スキル情報一覧)
            {
                Text スキル名4 = _スキル一覧.transform.Find(h4.name).Find("フレーム/テキスト（スキル名）").GetComponent<Text>();
                Text _スキル名取得4 = h4.transform.Find("テキスト（スキル名）").GetComponent<Text>();
                _スキル名取得4.text = スキル名4.text;
                _スキル名取得4.fontSize = スキル名4.fontSize;

                Text スキル効果4 = _スキル一覧.transform.Find(h4.name).Find("フレーム/テキスト（スキル効果）").GetComponent<Text>();
                Text _スキル説明文取得4 = h4.transform.Find("テキスト（スキル効果）").GetComponent<Text>();
                _スキル説明文取得4.text = スキル効果4.text;
                _スキル説明文取得4.fontSize = スキル効果4.fontSize;

                _4つ目の種類 = "スキル";
            }
            else if (h4.parent == _アイテム情報一覧)
            {
                _4つ目の種類 = "アイテム";
            }
            else
            {
                _4つ目の種類 = "その他";
            }

            _4つ目の中身 = Instantiate(h4, _宝箱4, false);
            _4つ目の中身.name = _4つ目の中身.name.Replace("(Clone)", "");

            if (アイテムの処理._スケスケメガネ > 0)
            {
                _4つ目の中身.GetComponent<CanvasGroup>().alpha = 0.75f;
            }
            else
            {
                _4つ目の中身.GetComponent<CanvasGroup>().alpha = 0f;
            }
        }
    }
}
