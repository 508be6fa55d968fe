/*
 * Shows one boss-skill card at a time in a slot. A template is taken from this object's own
 * children according to the current boss and turn, copied under the slot and faded in with
 * DOTween, and a separate call fades the slot's single card out and destroys it. Selection reads
 * three values from the ゲームマネジャー component on a linked object: _ターン数, _現在のボス名 and, for the last
 * branch only, _ステージ番号. Most branches act only while the slot is empty, so the removal's
 * half-second fade and destroy must finish before a new card can appear. At turn 0 an
 * Inspector-chosen template can be shown instead, and the latest copy is then stripped of Unity's
 * "(Clone)" suffix.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Attach this to the object whose direct children are the skill templates. Every Find call below
/// searches only those direct children by exact name. If a template is renamed or moved, Find
/// returns null and the following .gameObject access throws, which ends the whole call before later
/// branches and the name cleanup run.
/// </summary>
public class ボススキルの生成 : MonoBehaviour
{
    /// <summary>
    /// Object that must carry the ゲームマネジャー component. GetComponent is called again at every
    /// condition, so turn, boss name and stage number are read fresh at each check instead of being
    /// cached for the call. If this is unassigned, the very first check of the generation method
    /// throws.
    /// </summary>
    [SerializeField]
    private GameObject _ゲームマネジャー;

    /// <summary>
    /// Parent that receives the shown card. Its child count is the only occupancy state the class
    /// uses: generation branches test for 0, and removal acts only on exactly 1.
    /// </summary>
    [SerializeField]
    private Transform _ボススキルの場所;

    /// <summary>
    /// Last copy created by any branch. Removal never clears it, so it can still refer to a card
    /// that has already been destroyed; Unity's overloaded null comparison then reports it as null.
    /// </summary>
    private GameObject _生成されたボススキル;

    /// <summary>
    /// Template shown only at turn 0, and only its name is used. The method finds a child of this
    /// object with that same name, so assigning an object from elsewhere in the scene works only if
    /// a child here shares its name.
    /// </summary>
    [SerializeField]
    private GameObject _テストするボススキル;

    /// <summary>
    /// ボススキルを消去
    /// </summary>
    public void _ボススキル消去()
    {
        // Acts only when the slot holds exactly one card; with 0 or with 2 or more children
        // nothing is removed. Unity applies Destroy at the end of the frame and the fade lasts 0.5
        // seconds, so the slot still counts 1 for at least half a second after this call. A second
        // call in that window starts another fade-and-destroy on the same card.
        if (_ボススキルの場所.transform.childCount == 1)
        {
            // DOFade tweens the card's CanvasGroup alpha from its current value down to 0 over 0.5
            // seconds. The card needs a CanvasGroup, the same component the generation code fades
            // in.
            _ボススキルの場所.GetChild(0).GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
            {
                // The child is looked up again when the tween finishes, not captured when the call
                // starts, so the callback destroys whatever is first under the slot at that
                // moment. Only after this destroy is processed at frame end does the count drop to
                // 0 and let generation run.
                Destroy(_ボススキルの場所.GetChild(0).gameObject);
            });
        }
    }

    /// <summary>
    /// ボススキルの生成
    /// </summary>
    public void _ボススキルの生成()
    {
        // Two independent stages run in order: this turn-0 test block, then the boss chain. At
        // turn 0 no boss branch matches, because those branches test turns 1 to 5 (stage 6 only 1
        // to 3), so only this block can act then. It needs all three conditions together: turn 0,
        // an empty slot and an assigned test template.
        if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 0 &&
            _ボススキルの場所.transform.childCount == 0 &&
            _テストするボススキル != null)
        {
            // Passing false for instantiateInWorldSpace keeps the template's local position,
            // rotation and scale relative to the new parent, so the copy sits in the slot the way
            // the template sits under this object. The source is the child found by name, not
            // _テストするボススキル itself: a test object named ステージ2A-プラズマ copies this object's child
            // ステージ2A-プラズマ.
            _生成されたボススキル = Instantiate(this.transform.Find(_テストするボススキル.name).gameObject,
                                          _ボススキルの場所,
                                          false);
            // The copy inherits its template's alpha, so forcing it to 0 here makes the fade start
            // from invisible whatever alpha the template has.
            _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
            // Fades to full opacity over 0.5 seconds. The returned tween is not kept, so no other
            // method here can stop it or wait for it.
            _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
        }

        // The boss branches form one else-if chain compared by exact string equality with _現在のボス名,
        // so only the first match runs. A name that differs in any character, including the middle
        // dot, falls through to the stage-6 check at the end. Inside each boss only turns 1 to 5
        // have branches, and any other turn value creates nothing.
        if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "マタギツネ")
        {
            // マタギツネ
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // Turn 1 of this boss. The pool is built fresh on every call from children found
                // by exact name. Both Find calls run even when the slot is already occupied, so a
                // missing child throws before the occupancy check is reached.
                var list = new System.Collections.Generic.List<GameObject>();
                // The list type is written out in full because only DG.Tweening and UnityEngine
                // are imported. Random below is therefore UnityEngine.Random, Unity's shared
                // generator, not System.Random.
                list.Add(this.transform.Find("ステージ1A-射撃").gameObject);
                list.Add(this.transform.Find("ステージ1A-ハンティングアイ").gameObject);

                // Skips while a card is still shown. This keeps the slot at one card per turn when
                // the method is called repeatedly during the same turn.
                if (_ボススキルの場所.transform.childCount == 0)
                {
                    // Random.Range with int arguments excludes the upper bound. With Count 2 the
                    // index is 0 or 1: 0 copies ステージ1A-射撃 and 1 copies ステージ1A-ハンティングアイ, each about
                    // half the time. The bound follows list.Count, so adding entries needs no
                    // other change.
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    // Both GetComponent calls return the same CanvasGroup on the copy. If the
                    // template lacks one, the first call returns null and setting alpha throws.
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                // Turn 2 pool: ステージ1A-格好の的 or ステージ1A-サイド撃ち. Each turn draws independently from its
                // own pool, so the card chosen on one turn has no effect on the next.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ1A-格好の的").gameObject);
                list.Add(this.transform.Find("ステージ1A-サイド撃ち").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }

            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                // The order of entries decides which index maps to which card but not the odds.
                // Swapping ステージ1A-早撃ち and ステージ1A-影撃ち leaves each at one half.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ1A-早撃ち").gameObject);
                list.Add(this.transform.Find("ステージ1A-影撃ち").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                // Each list entry counts as one equal share of the draw. Adding the same template
                // twice would weight it: with ヘッドショット, ヘッドショット, 連射 the first would appear about
                // two times in three.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ1A-ヘッドショット").gameObject);
                list.Add(this.transform.Find("ステージ1A-連射").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                // Turn 5 is the highest turn any boss branch handles. For this boss, a turn value
                // of 6 or more, or a negative one, leaves the slot unchanged.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ1A-ハンティングタイム1").gameObject);
                list.Add(this.transform.Find("ステージ1A-ハンティングタイム2").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "ボーン・ジーン")
        {
            // ボーン・ジーン
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // Templates with numeric suffixes, such as 邪念1, 邪念2 and 邪念3 across turns 1, 3 and
                // 4, are separate children looked up by their full names. The digit is part of the
                // exact string Find must match.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ1B-腐敗の霧1").gameObject);
                list.Add(this.transform.Find("ステージ1B-邪念1").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                // Turn 2 pairs 怨恨1 with 嘆きの共鳴. 怨恨2 appears later, in turn 4, as a different child.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ1B-怨恨1").gameObject);
                list.Add(this.transform.Find("ステージ1B-嘆きの共鳴").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }

            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                // Turn 3 offers ステージ1B-邪念2 and ステージ1B-腐敗の霧2. Each of these is reachable only on
                // this turn, since their numbered siblings sit in other turns' pools.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ1B-邪念2").gameObject);
                list.Add(this.transform.Find("ステージ1B-腐敗の霧2").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ1B-邪念3").gameObject);
                list.Add(this.transform.Find("ステージ1B-怨恨2").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                // Final turn for this boss: ステージ1B-ボーンアタック or ステージ1B-ボーンスラッシュ, drawn at index 0 or
                // 1.
                list.Add(this.transform.Find("ステージ1B-ボーンアタック").gameObject);
                list.Add(this.transform.Find("ステージ1B-ボーンスラッシュ").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "クッキングママ")
        {
            // クッキングママ
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // Same two-choice pattern for the 1C templates. A turn-1 call with an empty slot
                // shows ステージ1C-特製おにぎり for index 0 or ステージ1C-特製クッキー for index 1.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ1C-特製おにぎり").gameObject);
                list.Add(this.transform.Find("ステージ1C-特製クッキー").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                // ステージ1C-収穫1 is offered only on turn 2 and ステージ1C-収穫2 only on turn 3. The chance
                // that neither appears across those two turns is 1/2 × 1/2 = 1/4.
                list.Add(this.transform.Find("ステージ1C-収穫1").gameObject);
                list.Add(this.transform.Find("ステージ1C-激辛カレー").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }

            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ1C-流しそうめん").gameObject);
                list.Add(this.transform.Find("ステージ1C-収穫2").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ1C-特製パスタ").gameObject);
                list.Add(this.transform.Find("ステージ1C-特製シチュー").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                // If either turn-5 child is missing, Find throws here even on calls where the slot
                // is already full and nothing would be created.
                list.Add(this.transform.Find("ステージ1C-フルコース").gameObject);
                list.Add(this.transform.Find("ステージ1C-毒物混入").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "サイ・ボーグ")
        {
            // サイ・ボーグ
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // The prefix changes to 2A here, but the boss name alone selects this branch. The
                // template names only need to exist as children of this object.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ2A-侵入1").gameObject);
                list.Add(this.transform.Find("ステージ2A-追尾システム").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ2A-プラズマ").gameObject);
                list.Add(this.transform.Find("ステージ2A-侵入2").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                // Turn 3 picks between 侵入3 and 侵入4, while 侵入1 and 侵入2 appear in turns 1 and 2.
                // Each numbered template is reachable only on its own turn.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ2A-侵入3").gameObject);
                list.Add(this.transform.Find("ステージ2A-侵入4").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                // Turn 4 pool: ステージ2A-プラズマガン or ステージ2A-プラズマグレネード, separate from the turn-2
                // ステージ2A-プラズマ.
                list.Add(this.transform.Find("ステージ2A-プラズマガン").gameObject);
                list.Add(this.transform.Find("ステージ2A-プラズマグレネード").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ2A-フル装備").gameObject);
                list.Add(this.transform.Find("ステージ2A-にんじんロケット").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "ドドロ")
        {
            // ドドロ
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // Both turn-1 options are numbered variants, 叩きつけ1 and 叩きつけ2. This turn therefore
                // always shows one of the two, each on about half of the calls that reach it with
                // an empty slot.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ2B-叩きつけ1").gameObject);
                list.Add(this.transform.Find("ステージ2B-叩きつけ2").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                // メガトンパンチ, ギガトンパンチ and テラトンパンチ are each confined to one turn, 2, 3 and 4, and each
                // is paired with another template. All three appear in one fight only with
                // probability 1/2 × 1/2 × 1/2 = 1/8.
                list.Add(this.transform.Find("ステージ2B-メガトンパンチ").gameObject);
                list.Add(this.transform.Find("ステージ2B-激怒").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ2B-ギガトンパンチ").gameObject);
                list.Add(this.transform.Find("ステージ2B-激昂").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ2B-癇癪").gameObject);
                list.Add(this.transform.Find("ステージ2B-テラトンパンチ").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ2B-大暴れ").gameObject);
                list.Add(this.transform.Find("ステージ2B-突撃").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "魔法老女")
        {
            // 魔法老女
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // 譲渡1, 譲渡2 and 譲渡3 are each paired with a different template across turns 1 to 3,
                // and each turn draws separately. The chance that no 譲渡 card appears on those
                // turns is 1/2 × 1/2 × 1/2 = 1/8.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ2C-譲渡1").gameObject);
                list.Add(this.transform.Find("ステージ2C-ウインク").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ2C-微笑").gameObject);
                list.Add(this.transform.Find("ステージ2C-譲渡2").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ2C-悪魔化").gameObject);
                list.Add(this.transform.Find("ステージ2C-譲渡3").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ2C-マジカルサークル").gameObject);
                // Turn 4 offers ステージ2C-マジカルサークル or ステージ2C-デクマクマヤコン. The long names must match the
                // child names character for character.
                list.Add(this.transform.Find("ステージ2C-デクマクマヤコン").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ2C-カーニバル").gameObject);
                list.Add(this.transform.Find("ステージ2C-マジカルスワップ").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "アケ・ボーノ")
        {
            // アケ・ボーノ
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // Stage 3A templates begin here. As in every guarded branch, an occupied slot
                // leaves the previous card in place and this turn's draw result is discarded.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ3A-下手投げ").gameObject);
                list.Add(this.transform.Find("ステージ3A-寄り切り").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                // Both turn-2 entries are variants of 突き落とし, so a turn-2 card is always one of
                // them, whichever index the draw returns.
                list.Add(this.transform.Find("ステージ3A-突き落とし1").gameObject);
                list.Add(this.transform.Find("ステージ3A-突き落とし2").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ3A-上手投げ").gameObject);
                list.Add(this.transform.Find("ステージ3A-つっぱり").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }

            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ3A-うっちゃり").gameObject);
                list.Add(this.transform.Find("ステージ3A-肩透かし").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ3A-禁じ手").gameObject);
                list.Add(this.transform.Find("ステージ3A-押し出し").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "バーガーキング")
        {
            // バーガーキング
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // Turn 1 pool for this boss: ステージ3B-チーズバーガー at index 0 or ステージ3B-フィッシュバーガー at
                // index 1.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ3B-チーズバーガー").gameObject);
                list.Add(this.transform.Find("ステージ3B-フィッシュバーガー").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ3B-フライドポテト").gameObject);
                list.Add(this.transform.Find("ステージ3B-てりやきバーガー").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ3B-ハッピーセット").gameObject);
                list.Add(this.transform.Find("ステージ3B-ダブルバーガー").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }

            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ3B-月見バーガー").gameObject);
                list.Add(this.transform.Find("ステージ3B-チキンバーガー").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                // Turn 5 pool: ステージ3B-ワッパー or ステージ3B-フレッシュネスバーガー. The list is discarded when the
                // method returns, so nothing from one call carries over to the next.
                list.Add(this.transform.Find("ステージ3B-ワッパー").gameObject);
                list.Add(this.transform.Find("ステージ3B-フレッシュネスバーガー").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "ツタンカーメ")
        {
            // ツタンカーメ
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // The ホルス templates are split by turn: 左目 on turn 2, 右目 on turn 3 and 両目 on turn
                // 5, each paired with another card. Both 左目 and 右目 appear in one fight with
                // probability 1/2 × 1/2 = 1/4.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ3C-消却").gameObject);
                list.Add(this.transform.Find("ステージ3C-裁き").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ3C-ホルスの左目").gameObject);
                list.Add(this.transform.Find("ステージ3C-封印").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ3C-ホルスの右目").gameObject);
                list.Add(this.transform.Find("ステージ3C-ファラオの呪い").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                // Turn 4 chooses ステージ3C-完封 or ステージ3C-滅却. Turn 1 holds the similarly named 消却,
                // which is a separate child.
                list.Add(this.transform.Find("ステージ3C-完封").gameObject);
                list.Add(this.transform.Find("ステージ3C-滅却").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ3C-ホルスの両目").gameObject);
                list.Add(this.transform.Find("ステージ3C-太陽光線").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "石頭")
        {
            // 石頭
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // Stage 4A templates. Find is called once per entry on every call, so a misspelled
                // child name fails on that boss's turn only and leaves the other turns working.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ4A-ヘルファイア").gameObject);
                list.Add(this.transform.Find("ステージ4A-押しつぶす").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ4A-閃光").gameObject);
                list.Add(this.transform.Find("ステージ4A-落雷").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }

            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ4A-レーザービーム").gameObject);
                // Turn 3 pool: ステージ4A-レーザービーム or ステージ4A-派遣命令. 強制派遣 is a different child, offered
                // on turn 5.
                list.Add(this.transform.Find("ステージ4A-派遣命令").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ4A-ヘルフレイム").gameObject);
                list.Add(this.transform.Find("ステージ4A-パワハラ").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ4A-地割れ").gameObject);
                list.Add(this.transform.Find("ステージ4A-強制派遣").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "シンデーラ")
        {
            // シンデーラ
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // Several names here contain a space, such as ステージ4B-脆弱化 Lv1. Find needs the exact
                // string, so the child must use the same space character. Lv1, Lv2 and Lv3 sit in
                // turns 1, 3 and 5.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ4B-脆弱化 Lv1").gameObject);
                list.Add(this.transform.Find("ステージ4B-悪魔のささやき").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ4B-デッドライジング1").gameObject);
                // Turn 2 offers the two numbered variants デッドライジング1 and デッドライジング2, so this turn
                // always shows one of them.
                list.Add(this.transform.Find("ステージ4B-デッドライジング2").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ4B-脆弱化 Lv2").gameObject);
                list.Add(this.transform.Find("ステージ4B-ゾンビパンデミック").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                // Turn 4 likewise pairs 腐食1 with 腐食2, giving an even split between the two.
                list.Add(this.transform.Find("ステージ4B-腐食1").gameObject);
                list.Add(this.transform.Find("ステージ4B-腐食2").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ4B-脆弱化 Lv3").gameObject);
                list.Add(this.transform.Find("ステージ4B-憑依").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "ゲロロ軍曹")
        {
            // ゲロロ軍曹
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // Stage 4C templates for this boss: turn 1 draws ステージ4C-おとり作戦 or ステージ4C-奇襲.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ4C-おとり作戦").gameObject);
                list.Add(this.transform.Find("ステージ4C-奇襲").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ4C-根回し").gameObject);
                list.Add(this.transform.Find("ステージ4C-集中砲火").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ4C-演説").gameObject);
                list.Add(this.transform.Find("ステージ4C-機械動員").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ4C-押収").gameObject);
                list.Add(this.transform.Find("ステージ4C-極秘作戦").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                // Turn 5 pool: ステージ4C-バスターコール or ステージ4C-分断工作. This is the last pool-only boss
                // before the branch that places a fixed card on some turns.
                list.Add(this.transform.Find("ステージ4C-バスターコール").gameObject);
                list.Add(this.transform.Find("ステージ4C-分断工作").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "ドロンガノフ")
        {
            // ドロンガノフ
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // Turn 1 of this boss always uses one fixed template. Unlike the pool branches, it
                // has no empty-slot check, so each call at turn 1 adds another copy even when one
                // is already shown. With two children in the slot, _ボススキル消去 removes neither,
                // because it acts only on exactly one child.
                _生成されたボススキル = Instantiate(this.transform.Find("ステージ5A-どろん").gameObject,
                                                  _ボススキルの場所,
                                                  false);
                _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                // Turn 2 has three templates, so Random.Range(0, 3) returns 0, 1 or 2 for 雷切, 津波
                // or 大寒波, each about a third of the time.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ5A-雷切").gameObject);
                list.Add(this.transform.Find("ステージ5A-津波").gameObject);
                list.Add(this.transform.Find("ステージ5A-大寒波").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                // Turn 3 reuses the turn-1 template ステージ5A-どろん. It is again placed without an
                // occupancy check, so the slot can end up with more than one card.
                _生成されたボススキル = Instantiate(this.transform.Find("ステージ5A-どろん").gameObject,
                                                  _ボススキルの場所,
                                                  false);
                _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                // Turn 4 uses the separate child ステージ5A-どろん2 and, like turns 1 and 3, instantiates
                // on every call at this turn.
                _生成されたボススキル = Instantiate(this.transform.Find("ステージ5A-どろん2").gameObject,
                                                  _ボススキルの場所,
                                                  false);
                _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                // Turn 5 returns to a guarded two-way draw between ステージ5A-ウォークライ and ステージ5A-龍の舞.
                list.Add(this.transform.Find("ステージ5A-ウォークライ").gameObject);
                list.Add(this.transform.Find("ステージ5A-龍の舞").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "オニエンマ")
        {
            // オニエンマ
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // Stage 5B templates. 炎陣1 and 炎陣2 are on turns 1 and 3, and 鬼斬り1 and 鬼斬り2 on turns
                // 2 and 4, each paired with a different card.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ5B-炎陣1").gameObject);
                list.Add(this.transform.Find("ステージ5B-超音波").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ5B-鬼斬り1").gameObject);
                list.Add(this.transform.Find("ステージ5B-地盤沈下").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ5B-連撃").gameObject);
                list.Add(this.transform.Find("ステージ5B-炎陣2").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ5B-天変地異").gameObject);
                list.Add(this.transform.Find("ステージ5B-鬼斬り2").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ5B-紅蓮地獄").gameObject);
                list.Add(this.transform.Find("ステージ5B-鉄槌").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._現在のボス名 == "ルーシー・ファー")
        {
            // ルーシー・ファー
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // Turn 1 for this boss draws ステージ5C-洪水 or ステージ5C-アニミズム. This is the last branch
                // keyed by boss name.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ5C-洪水").gameObject);
                list.Add(this.transform.Find("ステージ5C-アニミズム").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ5C-堕天").gameObject);
                list.Add(this.transform.Find("ステージ5C-ヒール").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ5C-死の一閃").gameObject);
                list.Add(this.transform.Find("ステージ5C-漆黒の刃").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 4)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ5C-人身御供").gameObject);
                list.Add(this.transform.Find("ステージ5C-魂抽出").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 5)
            {
                var list = new System.Collections.Generic.List<GameObject>();
                // Turn 5 pool: ステージ5C-最後の審判 or ステージ5C-邪悪なる力.
                list.Add(this.transform.Find("ステージ5C-最後の審判").gameObject);
                list.Add(this.transform.Find("ステージ5C-邪悪なる力").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }
        else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ステージ番号 == 6)
        {
            // ハートフル・ポムニット
            if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 1)
            {
                // This last branch is selected by _ステージ番号 equal to 6, not by boss name, and is
                // reached only when _現在のボス名 matched none of the fifteen names above. It handles
                // turns 1 to 3 only, so turns 4 and 5 create nothing. Turn 1 draws one of three
                // templates, each about a third of the time.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ6-アイスランス").gameObject);
                list.Add(this.transform.Find("ステージ6-ブリザード").gameObject);
                list.Add(this.transform.Find("ステージ6-致死薬").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 2)
            {
                // Turn 2 also has three entries, ステージ6-特攻薬, ステージ6-ビッグバン and ステージ6-ハルマゲドン;
                // Random.Range(0, 3) picks index 0, 1 or 2.
                var list = new System.Collections.Generic.List<GameObject>();
                list.Add(this.transform.Find("ステージ6-特攻薬").gameObject);
                list.Add(this.transform.Find("ステージ6-ビッグバン").gameObject);
                list.Add(this.transform.Find("ステージ6-ハルマゲドン").gameObject);

                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(list[Random.Range(0, list.Count)],
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
            else if (_ゲームマネジャー.GetComponent<ゲームマネジャー>()._ターン数 == 3)
            {
                // Turn 3 has no draw, only the single template ステージ6-影堕とし. It is still guarded, so
                // the card is created only when the slot is empty.
                if (_ボススキルの場所.transform.childCount == 0)
                {
                    _生成されたボススキル = Instantiate(this.transform.Find("ステージ6-影堕とし").gameObject,
                                                  _ボススキルの場所,
                                                  false);
                    _生成されたボススキル.GetComponent<CanvasGroup>().alpha = 0;
                    _生成されたボススキル.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
                }
            }
        }

        // _生成されたボススキル keeps its value between calls, so this also runs when nothing was created in
        // this call and reapplies the rename to the previous copy, which changes nothing because
        // the suffix is already gone. A destroyed copy compares equal to null and is skipped.
        // Instantiate names copies like ステージ1A-射撃(Clone); after Replace the copy reads ステージ1A-射撃,
        // the same as its template.
        if (_生成されたボススキル != null)
        {
            // "(Clone)"を削除する
            _生成されたボススキル.name = _生成されたボススキル.name.Replace("(Clone)", "");
        }
    }
}
