/*
 * Builds a table of 301 integer lists and sorts scene objects into groups, then keeps a shared
 * static reference pointed at one table entry, chosen every frame by ゲームマネジャー._信用ポイント. Awake only
 * rebuilds when three things hold: it is the first turn of stage 1, turn 0, or _テスト中 is set; and
 * no resume save is pending. A rebuild resets every static collection, files child objects into
 * groups by name substring, and registers the per-entry instance lists in a fixed order. It then
 * fills those lists through the three 編成 methods, which share the running counts and _リスト番号, so
 * registration must come before filling. Each entry repeats the codes 0 to 3 by counts that move
 * from 400 zeros toward more 1s, 2s and 3s as the index rises, and Update swaps _現在のカード割合リスト to
 * the selected entry once it is non-empty.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Most results are kept in static fields, so they are shared by every instance and stay reachable
/// after this component is gone. A second instance that passes the Awake gate replaces all of them.
/// </summary>
public class カードリスト : MonoBehaviour
{
    /// <summary>
    /// Awake scans the direct children of this parent once. Only children whose name contains
    /// エージェント are kept; all others are skipped.
    /// </summary>
    [SerializeField]
    private Transform _特殊カード一覧;

    /// <summary>
    /// Awake reads _ステージ番号 and _ターン数 from this reference to decide whether to rebuild. Update
    /// instead reads _信用ポイント through the type name, so that value is a static member.
    /// </summary>
    [SerializeField]
    private ゲームマネジャー _ゲームマネジャー;

    // カード割合リストを保存するリスト
    public static List<List<int>> _カード割合リストのリスト = new List<List<int>>();

    // 現在のカード割合を格納するリスト
    public static List<int> _現在のカード割合リスト = new List<int>();
    
    // カード種類別リスト
    public static List<GameObject> _コモンカードリスト;
    /// <summary>
    /// Receives children whose name contains アンコ but not コモン, because the コモン test runs first. Like
    /// the other group lists, within this class it is only assigned in Awake's build branch, so it
    /// stays null until a build runs.
    /// </summary>
    public static List<GameObject> _アンコカードリスト;
    /// <summary>
    /// Receives children whose name contains レア but neither コモン nor アンコ.
    /// </summary>
    public static List<GameObject> _レアカードリスト;
    /// <summary>
    /// Catch-all group: any child that matches none of the three earlier substrings lands here,
    /// whatever its name.
    /// </summary>
    public static List<GameObject> _レジェンドカードリスト;
    /// <summary>
    /// Filled only from children of _特殊カード一覧, never from this object's own children.
    /// </summary>
    public static List<GameObject> _エージェントカードリスト;

    /// <summary>
    /// Running count of code 0 entries. It starts at 400 in Awake and drops by one on every 編成
    /// call, reaching 100 after all 300 calls.
    /// </summary>
    private int _コモン;
    /// <summary>
    /// Running count of code 1 entries. It rises by 6 per 編成1 call to reach 600, then falls by 1
    /// per 編成2 and 編成3 call to end at 400.
    /// </summary>
    private int _アンコ;
    /// <summary>
    /// Running count of code 2 entries. It rises by 3 on every 編成 call, going from 0 to 900 over
    /// the 300 calls.
    /// </summary>
    private int _レア;
    /// <summary>
    /// Running count of code 3 entries. It rises by 1 on every 編成 call, so after call k it equals
    /// k.
    /// </summary>
    private int _レジェンド;

    /// <summary>
    /// Index of the table entry being filled. It starts at the int default 0 for a new component.
    /// Each 編成 method increments it before writing, so the k-th call overall writes entry k.
    /// </summary>
    private int _リスト番号;

    /// <summary>
    /// When ticked in the Inspector, this opens the Awake gate regardless of stage and turn. A
    /// pending resume save still blocks the rebuild.
    /// </summary>
    [SerializeField]
    private bool _テスト中;

    /// <summary>
    /// Runs once per component and does all building in one pass. Anything that reads the static
    /// lists before this finishes sees either the contents of an earlier build or empty and null
    /// values.
    /// </summary>
    void Awake()
    {
        // && binds tighter than ||, so this reads as (stage 1 and turn 1) or turn 0 or _テスト中. For
        // example, stage 3 at turn 0 rebuilds, while stage 3 at turn 1 does not.
        if (_ゲームマネジャー._ステージ番号 == 1 && _ゲームマネジャー._ターン数 == 1 || _ゲームマネジャー._ターン数 == 0 || _テスト中)
        {

            // When a resume save is pending, nothing below runs and the static fields keep what
            // they already held. In a fresh process that means an empty table, an empty current
            // list and null group lists.
            if (!セーブとロードの処理._途中再開用セーブデータあり)
            {
                // Start counts for entry 0: code 0 appears 400 times and nothing else.
                _コモン = 400;
                // The other three codes start at zero, so entry 0 contains only zeros and 編成1
                // grows them from nothing.
                _アンコ = 0;
                _レア = 0;
                _レジェンド = 0;

                // The static lists are replaced rather than cleared, so entries from an earlier
                // build are dropped. Any outside holder of the old list objects keeps the old
                // data.
                _現在のカード割合リスト = new List<int>();
                // A new empty table means the Add calls below produce indices 0 through 300 with
                // nothing left in front of them.
                _カード割合リストのリスト = new List<List<int>>();

                // New group lists on each build keep a repeated build from listing the same
                // objects twice.
                _コモンカードリスト = new List<GameObject>();
                _アンコカードリスト = new List<GameObject>();
                _レアカードリスト = new List<GameObject>();
                _レジェンドカードリスト = new List<GameObject>();
                _エージェントカードリスト = new List<GameObject>();

                // カード名を元にカードの種類を判定し、適切なリストに格納

                foreach (Transform 子 in transform)
                {
                    // Only direct children are visited, not grandchildren. string.Contains is a
                    // case-sensitive ordinal test, and the first matching branch wins, so each
                    // child goes into exactly one group.
                    if (子.name.Contains("コモン"))
                    {
                        _コモンカードリスト.Add(子.gameObject);
                    }
                    else if (子.name.Contains("アンコ"))
                    {
                        _アンコカードリスト.Add(子.gameObject);
                    }
                    else if(子.name.Contains("レア"))
                    {
                        _レアカードリスト.Add(子.gameObject);
                    }
                    else{ // レアリティ名があるのが上4つなので便宜上これに収める
                        // Any child without the three substrings is added here, including objects
                        // that are not cards at all.
                        _レジェンドカードリスト.Add(子.gameObject);
                    }
                }


                // 特殊カード一覧から、エージェントカードを抽出してリストに格納
                foreach (Transform 子 in _特殊カード一覧)
                {
                    // Children of _特殊カード一覧 without this substring are not placed in any group.
                    if (子.name.Contains("エージェント"))
                    {
                        // Only agent-named objects reach this list, in the same order as the
                        // children appear under _特殊カード一覧.
                        _エージェントカードリスト.Add(子.gameObject);
                    }
                }


                // The order of these Add calls fixes each entry's index, so this first call makes
                // _カード割合リスト0 entry 0. The same list objects are then filled through the table, so
                // each named field and its table entry are one object.
                _カード割合リストのリスト.Add(_カード割合リスト0);
                _カード割合リストのリスト.Add(_カード割合リスト1);
                _カード割合リストのリスト.Add(_カード割合リスト2);
                _カード割合リストのリスト.Add(_カード割合リスト3);
                _カード割合リストのリスト.Add(_カード割合リスト4);
                _カード割合リストのリスト.Add(_カード割合リスト5);
                _カード割合リストのリスト.Add(_カード割合リスト6);
                _カード割合リストのリスト.Add(_カード割合リスト7);
                _カード割合リストのリスト.Add(_カード割合リスト8);
                _カード割合リストのリスト.Add(_カード割合リスト9);
                _カード割合リストのリスト.Add(_カード割合リスト10);
                _カード割合リストのリスト.Add(_カード割合リスト11);
                _カード割合リストのリスト.Add(_カード割合リスト12);
                _カード割合リストのリスト.Add(_カード割合リスト13);
                _カード割合リストのリスト.Add(_カード割合リスト14);
                _カード割合リストのリスト.Add(_カード割合リスト15);
                _カード割合リストのリスト.Add(_カード割合リスト16);
                _カード割合リストのリスト.Add(_カード割合リスト17);
                _カード割合リストのリスト.Add(_カード割合リスト18);
                _カード割合リストのリスト.Add(_カード割合リスト19);
                _カード割合リストのリスト.Add(_カード割合リスト20);
                _カード割合リストのリスト.Add(_カード割合リスト21);
                _カード割合リストのリスト.Add(_カード割合リスト22);
                _カード割合リストのリスト.Add(_カード割合リスト23);
                _カード割合リストのリスト.Add(_カード割合リスト24);
                _カード割合リストのリスト.Add(_カード割合リスト25);
                _カード割合リストのリスト.Add(_カード割合リスト26);
                _カード割合リストのリスト.Add(_カード割合リスト27);
                _カード割合リストのリスト.Add(_カード割合リスト28);
                _カード割合リストのリスト.Add(_カード割合リスト29);
                _カード割合リストのリスト.Add(_カード割合リスト30);
                _カード割合リストのリスト.Add(_カード割合リスト31);
                _カード割合リストのリスト.Add(_カード割合リスト32);
                _カード割合リストのリスト.Add(_カード割合リスト33);
                _カード割合リストのリスト.Add(_カード割合リスト34);
                _カード割合リストのリスト.Add(_カード割合リスト35);
                _カード割合リストのリスト.Add(_カード割合リスト36);
                _カード割合リストのリスト.Add(_カード割合リスト37);
                _カード割合リストのリスト.Add(_カード割合リスト38);
                _カード割合リストのリスト.Add(_カード割合リスト39);
                _カード割合リストのリスト.Add(_カード割合リスト40);
                _カード割合リストのリスト.Add(_カード割合リスト41);
                _カード割合リストのリスト.Add(_カード割合リスト42);
                _カード割合リストのリスト.Add(_カード割合リスト43);
                _カード割合リストのリスト.Add(_カード割合リスト44);
                _カード割合リストのリスト.Add(_カード割合リスト45);
                _カード割合リストのリスト.Add(_カード割合リスト46);
                _カード割合リストのリスト.Add(_カード割合リスト47);
                _カード割合リストのリスト.Add(_カード割合リスト48);
                _カード割合リストのリスト.Add(_カード割合リスト49);
                // Entry 50 is filled by the 50th 編成1 call with 350 zeros, 300 ones, 150 twos and
                // 50 threes, 850 items in all.
                _カード割合リストのリスト.Add(_カード割合リスト50);
                _カード割合リストのリスト.Add(_カード割合リスト51);
                _カード割合リストのリスト.Add(_カード割合リスト52);
                _カード割合リストのリスト.Add(_カード割合リスト53);
                _カード割合リストのリスト.Add(_カード割合リスト54);
                _カード割合リストのリスト.Add(_カード割合リスト55);
                _カード割合リストのリスト.Add(_カード割合リスト56);
                _カード割合リストのリスト.Add(_カード割合リスト57);
                _カード割合リストのリスト.Add(_カード割合リスト58);
                _カード割合リストのリスト.Add(_カード割合リスト59);
                _カード割合リストのリスト.Add(_カード割合リスト60);
                _カード割合リストのリスト.Add(_カード割合リスト61);
                _カード割合リストのリスト.Add(_カード割合リスト62);
                _カード割合リストのリスト.Add(_カード割合リスト63);
                _カード割合リストのリスト.Add(_カード割合リスト64);
                _カード割合リストのリスト.Add(_カード割合リスト65);
                _カード割合リストのリスト.Add(_カード割合リスト66);
                _カード割合リストのリスト.Add(_カード割合リスト67);
                _カード割合リストのリスト.Add(_カード割合リスト68);
                _カード割合リストのリスト.Add(_カード割合リスト69);
                _カード割合リストのリスト.Add(_カード割合リスト70);
                _カード割合リストのリスト.Add(_カード割合リスト71);
                _カード割合リストのリスト.Add(_カード割合リスト72);
                _カード割合リストのリスト.Add(_カード割合リスト73);
                _カード割合リストのリスト.Add(_カード割合リスト74);
                _カード割合リストのリスト.Add(_カード割合リスト75);
                _カード割合リストのリスト.Add(_カード割合リスト76);
                _カード割合リストのリスト.Add(_カード割合リスト77);
                _カード割合リストのリスト.Add(_カード割合リスト78);
                _カード割合リストのリスト.Add(_カード割合リスト79);
                _カード割合リストのリスト.Add(_カード割合リスト80);
                _カード割合リストのリスト.Add(_カード割合リスト81);
                _カード割合リストのリスト.Add(_カード割合リスト82);
                _カード割合リストのリスト.Add(_カード割合リスト83);
                _カード割合リストのリスト.Add(_カード割合リスト84);
                _カード割合リストのリスト.Add(_カード割合リスト85);
                _カード割合リストのリスト.Add(_カード割合リスト86);
                _カード割合リストのリスト.Add(_カード割合リスト87);
                _カード割合リストのリスト.Add(_カード割合リスト88);
                _カード割合リストのリスト.Add(_カード割合リスト89);
                _カード割合リストのリスト.Add(_カード割合リスト90);
                _カード割合リストのリスト.Add(_カード割合リスト91);
                _カード割合リストのリスト.Add(_カード割合リスト92);
                _カード割合リストのリスト.Add(_カード割合リスト93);
                _カード割合リストのリスト.Add(_カード割合リスト94);
                _カード割合リストのリスト.Add(_カード割合リスト95);
                _カード割合リストのリスト.Add(_カード割合リスト96);
                _カード割合リストのリスト.Add(_カード割合リスト97);
                _カード割合リストのリスト.Add(_カード割合リスト98);
                _カード割合リストのリスト.Add(_カード割合リスト99);
                // Entry 100 is the last one 編成1 fills: 300 zeros, 600 ones, 300 twos and 100
                // threes, 1300 items.
                _カード割合リストのリスト.Add(_カード割合リスト100);
                // Entry 101 is the first one 編成2 fills: 299, 599, 303 and 101 of codes 0 to 3,
                // 1302 items.
                _カード割合リストのリスト.Add(_カード割合リスト101);
                _カード割合リストのリスト.Add(_カード割合リスト102);
                _カード割合リストのリスト.Add(_カード割合リスト103);
                _カード割合リストのリスト.Add(_カード割合リスト104);
                _カード割合リストのリスト.Add(_カード割合リスト105);
                _カード割合リストのリスト.Add(_カード割合リスト106);
                _カード割合リストのリスト.Add(_カード割合リスト107);
                _カード割合リストのリスト.Add(_カード割合リスト108);
                _カード割合リストのリスト.Add(_カード割合リスト109);
                _カード割合リストのリスト.Add(_カード割合リスト110);
                _カード割合リストのリスト.Add(_カード割合リスト111);
                _カード割合リストのリスト.Add(_カード割合リスト112);
                _カード割合リストのリスト.Add(_カード割合リスト113);
                _カード割合リストのリスト.Add(_カード割合リスト114);
                _カード割合リストのリスト.Add(_カード割合リスト115);
                _カード割合リストのリスト.Add(_カード割合リスト116);
                _カード割合リストのリスト.Add(_カード割合リスト117);
                _カード割合リストのリスト.Add(_カード割合リスト118);
                _カード割合リストのリスト.Add(_カード割合リスト119);
                _カード割合リストのリスト.Add(_カード割合リスト120);
                _カード割合リストのリスト.Add(_カード割合リスト121);
                _カード割合リストのリスト.Add(_カード割合リスト122);
                _カード割合リストのリスト.Add(_カード割合リスト123);
                _カード割合リストのリスト.Add(_カード割合リスト124);
                _カード割合リストのリスト.Add(_カード割合リスト125);
                _カード割合リストのリスト.Add(_カード割合リスト126);
                _カード割合リストのリスト.Add(_カード割合リスト127);
                _カード割合リストのリスト.Add(_カード割合リスト128);
                _カード割合リストのリスト.Add(_カード割合リスト129);
                _カード割合リストのリスト.Add(_カード割合リスト130);
                _カード割合リストのリスト.Add(_カード割合リスト131);
                _カード割合リストのリスト.Add(_カード割合リスト132);
                _カード割合リストのリスト.Add(_カード割合リスト133);
                _カード割合リストのリスト.Add(_カード割合リスト134);
                _カード割合リストのリスト.Add(_カード割合リスト135);
                _カード割合リストのリスト.Add(_カード割合リスト136);
                _カード割合リストのリスト.Add(_カード割合リスト137);
                _カード割合リストのリスト.Add(_カード割合リスト138);
                _カード割合リストのリスト.Add(_カード割合リスト139);
                _カード割合リストのリスト.Add(_カード割合リスト140);
                _カード割合リストのリスト.Add(_カード割合リスト141);
                _カード割合リストのリスト.Add(_カード割合リスト142);
                _カード割合リストのリスト.Add(_カード割合リスト143);
                _カード割合リストのリスト.Add(_カード割合リスト144);
                _カード割合リストのリスト.Add(_カード割合リスト145);
                _カード割合リストのリスト.Add(_カード割合リスト146);
                _カード割合リストのリスト.Add(_カード割合リスト147);
                _カード割合リストのリスト.Add(_カード割合リスト148);
                _カード割合リストのリスト.Add(_カード割合リスト149);
                // Entry 150 comes from the 50th 編成2 call: 250 zeros, 550 ones, 450 twos and 150
                // threes, 1400 items.
                _カード割合リストのリスト.Add(_カード割合リスト150);
                _カード割合リストのリスト.Add(_カード割合リスト151);
                _カード割合リストのリスト.Add(_カード割合リスト152);
                _カード割合リストのリスト.Add(_カード割合リスト153);
                _カード割合リストのリスト.Add(_カード割合リスト154);
                _カード割合リストのリスト.Add(_カード割合リスト155);
                _カード割合リストのリスト.Add(_カード割合リスト156);
                _カード割合リストのリスト.Add(_カード割合リスト157);
                _カード割合リストのリスト.Add(_カード割合リスト158);
                _カード割合リストのリスト.Add(_カード割合リスト159);
                _カード割合リストのリスト.Add(_カード割合リスト160);
                _カード割合リストのリスト.Add(_カード割合リスト161);
                _カード割合リストのリスト.Add(_カード割合リスト162);
                _カード割合リストのリスト.Add(_カード割合リスト163);
                _カード割合リストのリスト.Add(_カード割合リスト164);
                _カード割合リストのリスト.Add(_カード割合リスト165);
                _カード割合リストのリスト.Add(_カード割合リスト166);
                _カード割合リストのリスト.Add(_カード割合リスト167);
                _カード割合リストのリスト.Add(_カード割合リスト168);
                _カード割合リストのリスト.Add(_カード割合リスト169);
                _カード割合リストのリスト.Add(_カード割合リスト170);
                _カード割合リストのリスト.Add(_カード割合リスト171);
                _カード割合リストのリスト.Add(_カード割合リスト172);
                _カード割合リストのリスト.Add(_カード割合リスト173);
                _カード割合リストのリスト.Add(_カード割合リスト174);
                _カード割合リストのリスト.Add(_カード割合リスト175);
                _カード割合リストのリスト.Add(_カード割合リスト176);
                _カード割合リストのリスト.Add(_カード割合リスト177);
                _カード割合リストのリスト.Add(_カード割合リスト178);
                _カード割合リストのリスト.Add(_カード割合リスト179);
                _カード割合リストのリスト.Add(_カード割合リスト180);
                _カード割合リストのリスト.Add(_カード割合リスト181);
                _カード割合リストのリスト.Add(_カード割合リスト182);
                _カード割合リストのリスト.Add(_カード割合リスト183);
                _カード割合リストのリスト.Add(_カード割合リスト184);
                _カード割合リストのリスト.Add(_カード割合リスト185);
                _カード割合リストのリスト.Add(_カード割合リスト186);
                _カード割合リストのリスト.Add(_カード割合リスト187);
                _カード割合リストのリスト.Add(_カード割合リスト188);
                _カード割合リストのリスト.Add(_カード割合リスト189);
                _カード割合リストのリスト.Add(_カード割合リスト190);
                _カード割合リストのリスト.Add(_カード割合リスト191);
                _カード割合リストのリスト.Add(_カード割合リスト192);
                _カード割合リストのリスト.Add(_カード割合リスト193);
                _カード割合リストのリスト.Add(_カード割合リスト194);
                _カード割合リストのリスト.Add(_カード割合リスト195);
                _カード割合リストのリスト.Add(_カード割合リスト196);
                _カード割合リストのリスト.Add(_カード割合リスト197);
                _カード割合リストのリスト.Add(_カード割合リスト198);
                _カード割合リストのリスト.Add(_カード割合リスト199);
                // Entry 200 is the last one 編成2 fills: 200, 500, 600 and 200 of codes 0 to 3, 1500
                // items.
                _カード割合リストのリスト.Add(_カード割合リスト200);
                // Entry 201 is the first one 編成3 fills, starting from entry 200's counts: 199,
                // 499, 603 and 201, 1502 items.
                _カード割合リストのリスト.Add(_カード割合リスト201);
                _カード割合リストのリスト.Add(_カード割合リスト202);
                _カード割合リストのリスト.Add(_カード割合リスト203);
                _カード割合リストのリスト.Add(_カード割合リスト204);
                _カード割合リストのリスト.Add(_カード割合リスト205);
                _カード割合リストのリスト.Add(_カード割合リスト206);
                _カード割合リストのリスト.Add(_カード割合リスト207);
                _カード割合リストのリスト.Add(_カード割合リスト208);
                _カード割合リストのリスト.Add(_カード割合リスト209);
                _カード割合リストのリスト.Add(_カード割合リスト210);
                _カード割合リストのリスト.Add(_カード割合リスト211);
                _カード割合リストのリスト.Add(_カード割合リスト212);
                _カード割合リストのリスト.Add(_カード割合リスト213);
                _カード割合リストのリスト.Add(_カード割合リスト214);
                _カード割合リストのリスト.Add(_カード割合リスト215);
                _カード割合リストのリスト.Add(_カード割合リスト216);
                _カード割合リストのリスト.Add(_カード割合リスト217);
                _カード割合リストのリスト.Add(_カード割合リスト218);
                _カード割合リストのリスト.Add(_カード割合リスト219);
                _カード割合リストのリスト.Add(_カード割合リスト220);
                _カード割合リストのリスト.Add(_カード割合リスト221);
                _カード割合リストのリスト.Add(_カード割合リスト222);
                _カード割合リストのリスト.Add(_カード割合リスト223);
                _カード割合リストのリスト.Add(_カード割合リスト224);
                _カード割合リストのリスト.Add(_カード割合リスト225);
                _カード割合リストのリスト.Add(_カード割合リスト226);
                _カード割合リストのリスト.Add(_カード割合リスト227);
                _カード割合リストのリスト.Add(_カード割合リスト228);
                _カード割合リストのリスト.Add(_カード割合リスト229);
                _カード割合リストのリスト.Add(_カード割合リスト230);
                _カード割合リストのリスト.Add(_カード割合リスト231);
                _カード割合リストのリスト.Add(_カード割合リスト232);
                _カード割合リストのリスト.Add(_カード割合リスト233);
                _カード割合リストのリスト.Add(_カード割合リスト234);
                _カード割合リストのリスト.Add(_カード割合リスト235);
                _カード割合リストのリスト.Add(_カード割合リスト236);
                _カード割合リストのリスト.Add(_カード割合リスト237);
                _カード割合リストのリスト.Add(_カード割合リスト238);

                // The index comes from the Add's position, not from the number in the field's
                // name. This call is the 240th, so _カード割合リスト329 becomes entry 239, filled by the
                // 38th 編成3 call with 162, 462, 714 and 238 of codes 0 to 3.
                _カード割合リストのリスト.Add(_カード割合リスト329);
                _カード割合リストのリスト.Add(_カード割合リスト240);
                _カード割合リストのリスト.Add(_カード割合リスト241);
                _カード割合リストのリスト.Add(_カード割合リスト242);
                _カード割合リストのリスト.Add(_カード割合リスト243);
                _カード割合リストのリスト.Add(_カード割合リスト244);
                _カード割合リストのリスト.Add(_カード割合リスト245);
                _カード割合リストのリスト.Add(_カード割合リスト246);
                _カード割合リストのリスト.Add(_カード割合リスト247);
                _カード割合リストのリスト.Add(_カード割合リスト248);
                _カード割合リストのリスト.Add(_カード割合リスト249);
                _カード割合リストのリスト.Add(_カード割合リスト250);
                _カード割合リストのリスト.Add(_カード割合リスト251);
                _カード割合リストのリスト.Add(_カード割合リスト252);
                _カード割合リストのリスト.Add(_カード割合リスト253);
                _カード割合リストのリスト.Add(_カード割合リスト254);
                _カード割合リストのリスト.Add(_カード割合リスト255);
                _カード割合リストのリスト.Add(_カード割合リスト256);
                _カード割合リストのリスト.Add(_カード割合リスト257);
                _カード割合リストのリスト.Add(_カード割合リスト258);
                _カード割合リストのリスト.Add(_カード割合リスト259);
                _カード割合リストのリスト.Add(_カード割合リスト260);
                _カード割合リストのリスト.Add(_カード割合リスト261);
                _カード割合リストのリスト.Add(_カード割合リスト262);
                _カード割合リストのリスト.Add(_カード割合リスト263);
                _カード割合リストのリスト.Add(_カード割合リスト264);
                _カード割合リストのリスト.Add(_カード割合リスト265);
                _カード割合リストのリスト.Add(_カード割合リスト266);
                _カード割合リストのリスト.Add(_カード割合リスト267);
                _カード割合リストのリスト.Add(_カード割合リスト268);
                _カード割合リストのリスト.Add(_カード割合リスト269);
                _カード割合リストのリスト.Add(_カード割合リスト270);
                _カード割合リストのリスト.Add(_カード割合リスト271);
                _カード割合リストのリスト.Add(_カード割合リスト272);
                _カード割合リストのリスト.Add(_カード割合リスト273);
                _カード割合リストのリスト.Add(_カード割合リスト274);
                _カード割合リストのリスト.Add(_カード割合リスト275);
                _カード割合リストのリスト.Add(_カード割合リスト276);
                _カード割合リストのリスト.Add(_カード割合リスト277);
                _カード割合リストのリスト.Add(_カード割合リスト278);
                _カード割合リストのリスト.Add(_カード割合リスト279);
                _カード割合リストのリスト.Add(_カード割合リスト280);
                _カード割合リストのリスト.Add(_カード割合リスト281);
                _カード割合リストのリスト.Add(_カード割合リスト282);
                _カード割合リストのリスト.Add(_カード割合リスト283);
                _カード割合リストのリスト.Add(_カード割合リスト284);
                _カード割合リストのリスト.Add(_カード割合リスト285);
                _カード割合リストのリスト.Add(_カード割合リスト286);
                _カード割合リストのリスト.Add(_カード割合リスト287);
                _カード割合リストのリスト.Add(_カード割合リスト288);
                _カード割合リストのリスト.Add(_カード割合リスト289);
                _カード割合リストのリスト.Add(_カード割合リスト290);
                _カード割合リストのリスト.Add(_カード割合リスト291);
                _カード割合リストのリスト.Add(_カード割合リスト292);
                _カード割合リストのリスト.Add(_カード割合リスト293);
                _カード割合リストのリスト.Add(_カード割合リスト294);
                _カード割合リストのリスト.Add(_カード割合リスト295);
                _カード割合リストのリスト.Add(_カード割合リスト296);
                _カード割合リストのリスト.Add(_カード割合リスト297);
                _カード割合リストのリスト.Add(_カード割合リスト298);
                _カード割合リストのリスト.Add(_カード割合リスト299);
                // This last Add makes 301 entries, which is exactly the direct fill of entry 0
                // plus the 300 編成 calls below. Adding one more fill call without a matching Add
                // here would index past the table and throw.
                _カード割合リストのリスト.Add(_カード割合リスト300);


                // 最初に内容を作っておく
                for (int i = 0; i < _コモン; i++)
                {
                    // Entry 0 is filled directly, before any 編成 call increments _リスト番号, giving 400
                    // zeros.
                    _カード割合リストのリスト[_リスト番号].Add(0);
                }
                // The three loops must run in this order, because each continues from the counts
                // and index the previous one left. Together their 300 calls fill entries 1 to 300.
                for (int i = 0; i < 100; i++)
                {
                    // Call k, from 1 to 100, writes entry k with 400−k zeros, 6k ones, 3k twos and
                    // k threes. For example, k = 1 gives 399, 6, 3 and 1, which is 409 items.
                    _カード割合リスト編成1();

                }
                // Starts at entry 101 only because exactly 100 編成1 calls came first; changing that
                // loop count shifts every later entry.
                for (int i = 0; i < 100; i++)
                {
                    // Call j writes entry 100+j with 300−j, 600−j, 300+3j and 100+j of codes 0 to
                    // 3.
                    _カード割合リスト編成2();

                }
                // Starts at entry 201, so its 100 calls end on entry 300, the last registered
                // index.
                for (int i = 0; i < 100; i++)
                {
                    // Same steps as 編成2, so call m writes entry 200+m with 200−m, 500−m, 600+3m
                    // and 200+m.
                    _カード割合リスト編成3();

                }

                // Points the current list at entry 0 (400 zeros), making its Count non-zero so
                // Update follows _信用ポイント from then on.
                _現在のカード割合リスト = _カード割合リスト0; //初期化しておく
            }
        }
    }

    /// <summary>
    /// Re-reads the selection every frame, so a change to ゲームマネジャー._信用ポイント takes effect on the next
    /// frame with no notification needed.
    /// </summary>
    void Update()
    {
        // Works as a has-been-built check. In this class the current list is empty only at its
        // static initializer or after the reset in Awake, and every table entry holds at least 400
        // items, so once a build sets it the check keeps passing.
        if (_現在のカード割合リスト.Count > 0)
        {
            // Assigns a reference, not a copy, so edits through _現在のカード割合リスト change the table
            // entry itself. The index must be 0 to 300, or the List indexer throws
            // ArgumentOutOfRangeException every frame. If Awake skipped the build, this indexes
            // whatever table an earlier build left.
            _現在のカード割合リスト = _カード割合リストのリスト[ゲームマネジャー._信用ポイント];
        }
    }

    /// <summary>
    /// Moves to the next entry and writes it as a run of zeros, then ones, then twos, then threes.
    /// Equal codes sit together in that order rather than being mixed.
    /// </summary>
    private void _カード割合リスト編成1()
    {
        // Per call: one fewer 0, six more 1s, three more 2s and one more 3, a net gain of nine
        // items per entry.
        _コモン -= 1;
        _アンコ += 6;
        _レア += 3;
        _レジェンド += 1;

        // Because the index is incremented before writing, entry 0 must already be filled by the
        // caller, and each call writes a fresh, still-empty entry.
        _リスト番号 += 1;
        // A count of zero or less skips its loop, so a negative count adds nothing instead of
        // failing.
        for (int i = 0; i < _コモン; i++)
        {
            // Appends to the list object registered at this index, which is also one of the named
            // fields below.
            _カード割合リストのリスト[_リスト番号].Add(0);
        }
        // Six ones per call so far: after call 1 there are 6, after call 100 there are 600.
        for (int i = 0; i < _アンコ; i++)
        {
            _カード割合リストのリスト[_リスト番号].Add(1);

        }
        for (int i = 0; i < _レア; i++)
        {
            _カード割合リストのリスト[_リスト番号].Add(2);

        }
        for (int i = 0; i < _レジェンド; i++)
        {
            _カード割合リストのリスト[_リスト番号].Add(3);

        }
    }
    /// <summary>
    /// Same layout as 編成1 with different steps. The net change is two more items per entry.
    /// </summary>
    private void _カード割合リスト編成2()
    {
        // One fewer 0 and one fewer 1, three more 2s and one more 3, so the entries shift weight
        // from codes 0 and 1 toward 2 and 3.
        _コモン -= 1;
        _アンコ -= 1;
        _レア += 3;
        _レジェンド += 1;

        // Continues from the index 編成1 left, so it relies on running only after all 100 編成1 calls.
        _リスト番号 += 1;
        for (int i = 0; i < _コモン; i++)
        {
            _カード割合リストのリスト[_リスト番号].Add(0);
        }
        // _アンコ enters at 600 and leaves at 500 after the 100 calls, so this loop never sees a
        // negative count.
        for (int i = 0; i < _アンコ; i++)
        {
            _カード割合リストのリスト[_リスト番号].Add(1);

        }
        // Code 2 count goes from 303 on the first call to 600 on the last.
        for (int i = 0; i < _レア; i++)
        {
            _カード割合リストのリスト[_リスト番号].Add(2);

        }
        for (int i = 0; i < _レジェンド; i++)
        {
            _カード割合リストのリスト[_リスト番号].Add(3);

        }
    }
    /// <summary>
    /// Body matches 編成2 step for step; Awake calls it for entries 201 to 300. Changing one method
    /// without the other breaks the steady trend across entry 200.
    /// </summary>
    private void _カード割合リスト編成3()
    {
        // Starting from _コモン 200 and _アンコ 500 after entry 200, 100 calls leave 100 and 400, so
        // neither goes negative.
        _コモン -= 1;
        _アンコ -= 1;
        _レア += 3;
        _レジェンド += 1;

        // Reaches 300 on the last call, the final registered index; a 101st call would index past
        // the table and throw.
        _リスト番号 += 1;
        for (int i = 0; i < _コモン; i++)
        {
            _カード割合リストのリスト[_リスト番号].Add(0);
        }
        for (int i = 0; i < _アンコ; i++)
        {
            _カード割合リストのリスト[_リスト番号].Add(1);

        }
        // Code 2 count reaches 900 on the last call, the largest of the four codes in entry 300.
        for (int i = 0; i < _レア; i++)
        {
            _カード割合リストのリスト[_リスト番号].Add(2);

        }
        for (int i = 0; i < _レジェンド; i++)
        {
            _カード割合リストのリスト[_リスト番号].Add(3);

        }
    }


    /// <summary>
    /// Backing list for entry 0. As an instance field with an initializer it exists before Awake
    /// runs, which is why Awake can register and fill it. The static table keeps these per-entry
    /// lists reachable after this component is gone.
    /// </summary>
    private List<int> _カード割合リスト0 = new List<int>();
    private List<int> _カード割合リスト1 = new List<int>();
    private List<int> _カード割合リスト2 = new List<int>();
    private List<int> _カード割合リスト3 = new List<int>();
    private List<int> _カード割合リスト4 = new List<int>();
    private List<int> _カード割合リスト5 = new List<int>();
    private List<int> _カード割合リスト6 = new List<int>();
    private List<int> _カード割合リスト7 = new List<int>();
    private List<int> _カード割合リスト8 = new List<int>();
    private List<int> _カード割合リスト9 = new List<int>();
    private List<int> _カード割合リスト10 = new List<int>();
    private List<int> _カード割合リスト11 = new List<int>();
    private List<int> _カード割合リスト12 = new List<int>();
    private List<int> _カード割合リスト13 = new List<int>();
    private List<int> _カード割合リスト14 = new List<int>();
    private List<int> _カード割合リスト15 = new List<int>();
    private List<int> _カード割合リスト16 = new List<int>();
    private List<int> _カード割合リスト17 = new List<int>();
    private List<int> _カード割合リスト18 = new List<int>();
    private List<int> _カード割合リスト19 = new List<int>();
    private List<int> _カード割合リスト20 = new List<int>();
    private List<int> _カード割合リスト21 = new List<int>();
    private List<int> _カード割合リスト22 = new List<int>();
    private List<int> _カード割合リスト23 = new List<int>();
    private List<int> _カード割合リスト24 = new List<int>();
    private List<int> _カード割合リスト25 = new List<int>();
    private List<int> _カード割合リスト26 = new List<int>();
    private List<int> _カード割合リスト27 = new List<int>();
    private List<int> _カード割合リスト28 = new List<int>();
    private List<int> _カード割合リスト29 = new List<int>();
    private List<int> _カード割合リスト30 = new List<int>();

    /// <summary>
    /// Entry 31 ends up with 369 zeros, 186 ones, 93 twos and 31 threes, 679 items.
    /// </summary>
    private List<int> _カード割合リスト31 = new List<int>();
    private List<int> _カード割合リスト32 = new List<int>();
    private List<int> _カード割合リスト33 = new List<int>();
    private List<int> _カード割合リスト34 = new List<int>();
    private List<int> _カード割合リスト35 = new List<int>();
    private List<int> _カード割合リスト36 = new List<int>();
    private List<int> _カード割合リスト37 = new List<int>();
    private List<int> _カード割合リスト38 = new List<int>();
    private List<int> _カード割合リスト39 = new List<int>();
    private List<int> _カード割合リスト40 = new List<int>();

    private List<int> _カード割合リスト41 = new List<int>();
    private List<int> _カード割合リスト42 = new List<int>();
    private List<int> _カード割合リスト43 = new List<int>();
    private List<int> _カード割合リスト44 = new List<int>();
    private List<int> _カード割合リスト45 = new List<int>();
    private List<int> _カード割合リスト46 = new List<int>();
    private List<int> _カード割合リスト47 = new List<int>();
    private List<int> _カード割合リスト48 = new List<int>();
    private List<int> _カード割合リスト49 = new List<int>();
    private List<int> _カード割合リスト50 = new List<int>();

    private List<int> _カード割合リスト51 = new List<int>();
    private List<int> _カード割合リスト52 = new List<int>();
    private List<int> _カード割合リスト53 = new List<int>();
    private List<int> _カード割合リスト54 = new List<int>();
    private List<int> _カード割合リスト55 = new List<int>();
    private List<int> _カード割合リスト56 = new List<int>();
    private List<int> _カード割合リスト57 = new List<int>();
    private List<int> _カード割合リスト58 = new List<int>();
    private List<int> _カード割合リスト59 = new List<int>();
    private List<int> _カード割合リスト60 = new List<int>();

    private List<int> _カード割合リスト61 = new List<int>();
    private List<int> _カード割合リスト62 = new List<int>();
    private List<int> _カード割合リスト63 = new List<int>();
    private List<int> _カード割合リスト64 = new List<int>();
    private List<int> _カード割合リスト65 = new List<int>();
    private List<int> _カード割合リスト66 = new List<int>();
    private List<int> _カード割合リスト67 = new List<int>();
    private List<int> _カード割合リスト68 = new List<int>();
    private List<int> _カード割合リスト69 = new List<int>();
    private List<int> _カード割合リスト70 = new List<int>();

    private List<int> _カード割合リスト71 = new List<int>();
    private List<int> _カード割合リスト72 = new List<int>();
    private List<int> _カード割合リスト73 = new List<int>();
    private List<int> _カード割合リスト74 = new List<int>();
    private List<int> _カード割合リスト75 = new List<int>();
    private List<int> _カード割合リスト76 = new List<int>();
    private List<int> _カード割合リスト77 = new List<int>();
    private List<int> _カード割合リスト78 = new List<int>();
    private List<int> _カード割合リスト79 = new List<int>();
    private List<int> _カード割合リスト80 = new List<int>();

    private List<int> _カード割合リスト81 = new List<int>();
    private List<int> _カード割合リスト82 = new List<int>();
    private List<int> _カード割合リスト83 = new List<int>();
    private List<int> _カード割合リスト84 = new List<int>();
    private List<int> _カード割合リスト85 = new List<int>();
    private List<int> _カード割合リスト86 = new List<int>();
    private List<int> _カード割合リスト87 = new List<int>();
    private List<int> _カード割合リスト88 = new List<int>();
    private List<int> _カード割合リスト89 = new List<int>();
    private List<int> _カード割合リスト90 = new List<int>();

    private List<int> _カード割合リスト91 = new List<int>();
    private List<int> _カード割合リスト92 = new List<int>();
    private List<int> _カード割合リスト93 = new List<int>();
    private List<int> _カード割合リスト94 = new List<int>();
    private List<int> _カード割合リスト95 = new List<int>();
    private List<int> _カード割合リスト96 = new List<int>();
    private List<int> _カード割合リスト97 = new List<int>();
    private List<int> _カード割合リスト98 = new List<int>();
    private List<int> _カード割合リスト99 = new List<int>();
    /// <summary>
    /// Entry 100 is the last with a rising number of ones; from entry 101 on, the count of ones
    /// drops by one per entry.
    /// </summary>
    private List<int> _カード割合リスト100 = new List<int>();

    private List<int> _カード割合リスト101 = new List<int>();
    private List<int> _カード割合リスト102 = new List<int>();
    private List<int> _カード割合リスト103 = new List<int>();
    private List<int> _カード割合リスト104 = new List<int>();
    private List<int> _カード割合リスト105 = new List<int>();
    private List<int> _カード割合リスト106 = new List<int>();
    private List<int> _カード割合リスト107 = new List<int>();
    private List<int> _カード割合リスト108 = new List<int>();
    private List<int> _カード割合リスト109 = new List<int>();
    private List<int> _カード割合リスト110 = new List<int>();

    private List<int> _カード割合リスト111 = new List<int>();
    private List<int> _カード割合リスト112 = new List<int>();
    private List<int> _カード割合リスト113 = new List<int>();
    private List<int> _カード割合リスト114 = new List<int>();
    private List<int> _カード割合リスト115 = new List<int>();
    private List<int> _カード割合リスト116 = new List<int>();
    private List<int> _カード割合リスト117 = new List<int>();
    private List<int> _カード割合リスト118 = new List<int>();
    private List<int> _カード割合リスト119 = new List<int>();
    private List<int> _カード割合リスト120 = new List<int>();

    private List<int> _カード割合リスト121 = new List<int>();
    private List<int> _カード割合リスト122 = new List<int>();
    private List<int> _カード割合リスト123 = new List<int>();
    private List<int> _カード割合リスト124 = new List<int>();
    private List<int> _カード割合リスト125 = new List<int>();
    private List<int> _カード割合リスト126 = new List<int>();
    private List<int> _カード割合リスト127 = new List<int>();
    private List<int> _カード割合リスト128 = new List<int>();
    private List<int> _カード割合リスト129 = new List<int>();
    private List<int> _カード割合リスト130 = new List<int>();

    private List<int> _カード割合リスト131 = new List<int>();
    private List<int> _カード割合リスト132 = new List<int>();
    private List<int> _カード割合リスト133 = new List<int>();
    private List<int> _カード割合リスト134 = new List<int>();
    private List<int> _カード割合リスト135 = new List<int>();
    private List<int> _カード割合リスト136 = new List<int>();
    private List<int> _カード割合リスト137 = new List<int>();
    private List<int> _カード割合リスト138 = new List<int>();
    private List<int> _カード割合リスト139 = new List<int>();
    private List<int> _カード割合リスト140 = new List<int>();

    private List<int> _カード割合リスト141 = new List<int>();
    private List<int> _カード割合リスト142 = new List<int>();
    private List<int> _カード割合リスト143 = new List<int>();
    private List<int> _カード割合リスト144 = new List<int>();
    private List<int> _カード割合リスト145 = new List<int>();
    private List<int> _カード割合リスト146 = new List<int>();
    private List<int> _カード割合リスト147 = new List<int>();
    private List<int> _カード割合リスト148 = new List<int>();
    private List<int> _カード割合リスト149 = new List<int>();
    private List<int> _カード割合リスト150 = new List<int>();

    private List<int> _カード割合リスト151 = new List<int>();
    private List<int> _カード割合リスト152 = new List<int>();
    private List<int> _カード割合リスト153 = new List<int>();
    private List<int> _カード割合リスト154 = new List<int>();
    private List<int> _カード割合リスト155 = new List<int>();
    private List<int> _カード割合リスト156 = new List<int>();
    private List<int> _カード割合リスト157 = new List<int>();
    private List<int> _カード割合リスト158 = new List<int>();
    private List<int> _カード割合リスト159 = new List<int>();
    private List<int> _カード割合リスト160 = new List<int>();

    private List<int> _カード割合リスト161 = new List<int>();
    private List<int> _カード割合リスト162 = new List<int>();
    private List<int> _カード割合リスト163 = new List<int>();
    private List<int> _カード割合リスト164 = new List<int>();
    private List<int> _カード割合リスト165 = new List<int>();
    private List<int> _カード割合リスト166 = new List<int>();
    private List<int> _カード割合リスト167 = new List<int>();
    private List<int> _カード割合リスト168 = new List<int>();
    private List<int> _カード割合リスト169 = new List<int>();
    private List<int> _カード割合リスト170 = new List<int>();

    private List<int> _カード割合リスト171 = new List<int>();
    private List<int> _カード割合リスト172 = new List<int>();
    private List<int> _カード割合リスト173 = new List<int>();
    private List<int> _カード割合リスト174 = new List<int>();
    private List<int> _カード割合リスト175 = new List<int>();
    private List<int> _カード割合リスト176 = new List<int>();
    private List<int> _カード割合リスト177 = new List<int>();
    private List<int> _カード割合リスト178 = new List<int>();
    private List<int> _カード割合リスト179 = new List<int>();
    private List<int> _カード割合リスト180 = new List<int>();

    private List<int> _カード割合リスト181 = new List<int>();
    private List<int> _カード割合リスト182 = new List<int>();
    private List<int> _カード割合リスト183 = new List<int>();
    private List<int> _カード割合リスト184 = new List<int>();
    private List<int> _カード割合リスト185 = new List<int>();
    private List<int> _カード割合リスト186 = new List<int>();
    private List<int> _カード割合リスト187 = new List<int>();
    private List<int> _カード割合リスト188 = new List<int>();
    private List<int> _カード割合リスト189 = new List<int>();
    private List<int> _カード割合リスト190 = new List<int>();

    private List<int> _カード割合リスト191 = new List<int>();
    private List<int> _カード割合リスト192 = new List<int>();
    private List<int> _カード割合リスト193 = new List<int>();
    private List<int> _カード割合リスト194 = new List<int>();
    private List<int> _カード割合リスト195 = new List<int>();
    private List<int> _カード割合リスト196 = new List<int>();
    private List<int> _カード割合リスト197 = new List<int>();
    private List<int> _カード割合リスト198 = new List<int>();
    private List<int> _カード割合リスト199 = new List<int>();
    /// <summary>
    /// Entry 200 holds 200, 500, 600 and 200 of codes 0 to 3. These counts are the starting point
    /// that 編成3 continues from.
    /// </summary>
    private List<int> _カード割合リスト200 = new List<int>();

    private List<int> _カード割合リスト201 = new List<int>();
    private List<int> _カード割合リスト202 = new List<int>();
    private List<int> _カード割合リスト203 = new List<int>();
    private List<int> _カード割合リスト204 = new List<int>();
    private List<int> _カード割合リスト205 = new List<int>();
    private List<int> _カード割合リスト206 = new List<int>();
    private List<int> _カード割合リスト207 = new List<int>();
    private List<int> _カード割合リスト208 = new List<int>();
    private List<int> _カード割合リスト209 = new List<int>();
    private List<int> _カード割合リスト210 = new List<int>();

    private List<int> _カード割合リスト211 = new List<int>();
    private List<int> _カード割合リスト212 = new List<int>();
    private List<int> _カード割合リスト213 = new List<int>();
    private List<int> _カード割合リスト214 = new List<int>();
    private List<int> _カード割合リスト215 = new List<int>();
    private List<int> _カード割合リスト216 = new List<int>();
    private List<int> _カード割合リスト217 = new List<int>();
    private List<int> _カード割合リスト218 = new List<int>();
    private List<int> _カード割合リスト219 = new List<int>();
    private List<int> _カード割合リスト220 = new List<int>();

    private List<int> _カード割合リスト221 = new List<int>();
    private List<int> _カード割合リスト222 = new List<int>();
    private List<int> _カード割合リスト223 = new List<int>();
    private List<int> _カード割合リスト224 = new List<int>();
    private List<int> _カード割合リスト225 = new List<int>();
    private List<int> _カード割合リスト226 = new List<int>();
    private List<int> _カード割合リスト227 = new List<int>();
    private List<int> _カード割合リスト228 = new List<int>();
    private List<int> _カード割合リスト229 = new List<int>();
    private List<int> _カード割合リスト230 = new List<int>();

    private List<int> _カード割合リスト231 = new List<int>();
    private List<int> _カード割合リスト232 = new List<int>();
    private List<int> _カード割合リスト233 = new List<int>();
    private List<int> _カード割合リスト234 = new List<int>();
    private List<int> _カード割合リスト235 = new List<int>();
    private List<int> _カード割合リスト236 = new List<int>();
    private List<int> _カード割合リスト237 = new List<int>();
    private List<int> _カード割合リスト238 = new List<int>();
    /// <summary>
    /// Declared with this name and registered as entry 239, between entries 238 and 240, so Update
    /// reaches it when _信用ポイント is 239.
    /// </summary>
    private List<int> _カード割合リスト329 = new List<int>();
    private List<int> _カード割合リスト240 = new List<int>();

    private List<int> _カード割合リスト241 = new List<int>();
    private List<int> _カード割合リスト242 = new List<int>();
    private List<int> _カード割合リスト243 = new List<int>();
    private List<int> _カード割合リスト244 = new List<int>();
    private List<int> _カード割合リスト245 = new List<int>();
    private List<int> _カード割合リスト246 = new List<int>();
    private List<int> _カード割合リスト247 = new List<int>();
    private List<int> _カード割合リスト248 = new List<int>();
    private List<int> _カード割合リスト249 = new List<int>();
    private List<int> _カード割合リスト250 = new List<int>();

    private List<int> _カード割合リスト251 = new List<int>();
    private List<int> _カード割合リスト252 = new List<int>();
    private List<int> _カード割合リスト253 = new List<int>();
    private List<int> _カード割合リスト254 = new List<int>();
    private List<int> _カード割合リスト255 = new List<int>();
    private List<int> _カード割合リスト256 = new List<int>();
    private List<int> _カード割合リスト257 = new List<int>();
    private List<int> _カード割合リスト258 = new List<int>();
    private List<int> _カード割合リスト259 = new List<int>();
    private List<int> _カード割合リスト260 = new List<int>();

    private List<int> _カード割合リスト261 = new List<int>();
    private List<int> _カード割合リスト262 = new List<int>();
    private List<int> _カード割合リスト263 = new List<int>();
    private List<int> _カード割合リスト264 = new List<int>();
    private List<int> _カード割合リスト265 = new List<int>();
    private List<int> _カード割合リスト266 = new List<int>();
    private List<int> _カード割合リスト267 = new List<int>();
    private List<int> _カード割合リスト268 = new List<int>();
    private List<int> _カード割合リスト269 = new List<int>();
    private List<int> _カード割合リスト270 = new List<int>();

    private List<int> _カード割合リスト271 = new List<int>();
    private List<int> _カード割合リスト272 = new List<int>();
    private List<int> _カード割合リスト273 = new List<int>();
    private List<int> _カード割合リスト274 = new List<int>();
    private List<int> _カード割合リスト275 = new List<int>();
    private List<int> _カード割合リスト276 = new List<int>();
    private List<int> _カード割合リスト277 = new List<int>();
    private List<int> _カード割合リスト278 = new List<int>();
    private List<int> _カード割合リスト279 = new List<int>();
    private List<int> _カード割合リスト280 = new List<int>();

    private List<int> _カード割合リスト281 = new List<int>();
    private List<int> _カード割合リスト282 = new List<int>();
    private List<int> _カード割合リスト283 = new List<int>();
    private List<int> _カード割合リスト284 = new List<int>();
    private List<int> _カード割合リスト285 = new List<int>();
    private List<int> _カード割合リスト286 = new List<int>();
    private List<int> _カード割合リスト287 = new List<int>();
    private List<int> _カード割合リスト288 = new List<int>();
    private List<int> _カード割合リスト289 = new List<int>();
    private List<int> _カード割合リスト290 = new List<int>();

    private List<int> _カード割合リスト291 = new List<int>();
    private List<int> _カード割合リスト292 = new List<int>();
    private List<int> _カード割合リスト293 = new List<int>();
    private List<int> _カード割合リスト294 = new List<int>();
    private List<int> _カード割合リスト295 = new List<int>();
    private List<int> _カード割合リスト296 = new List<int>();
    private List<int> _カード割合リスト297 = new List<int>();
    private List<int> _カード割合リスト298 = new List<int>();
    private List<int> _カード割合リスト299 = new List<int>();
    /// <summary>
    /// Entry 300 is the last and largest at 1700 items: 100 zeros, 400 ones, 900 twos and 300
    /// threes.
    /// </summary>
    private List<int> _カード割合リスト300 = new List<int>();
}
