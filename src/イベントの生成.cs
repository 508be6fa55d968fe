/*
 * Builds 301 weighted tier tables at startup and uses them to spawn a random event prefab under a
 * game-screen transform. Start registers the int lists in a static list of lists in index order.
 * It then calls the four fill methods 75, 75, 75 and 76 times. Each call writes one table at the
 * running index and then shifts the four tier counters, so the mix moves from all tier 0 toward
 * mostly tiers 2 and 3 as the index rises. Each table holds one tier code (0 to 3) per unit of
 * weight, so a uniform pick from it is a weighted pick of tier. _イベントの生成 selects the table by
 * ゲームマネジャー._信用ポイント, draws a tier, then draws a prefab uniformly from that tier's serialized list
 * and places it at the local origin of _ゲーム画面.
 */
using System.Collections.Generic;
using UnityEngine;

public class イベントの生成 : MonoBehaviour
{

    /// <summary>
    /// Prefab pool for tier code 0; when a table draw yields 0, one of these is picked uniformly.
    /// It must be non-empty whenever the active table can yield 0. Random.Range(0, 0) returns 0,
    /// and indexing an empty list throws.
    /// </summary>
    [SerializeField] List<GameObject> _コモンイベントリスト = new List<GameObject>();
    /// <summary>
    /// Prefab pool for tier code 1, picked uniformly when a table draw yields 1. The same non-empty
    /// requirement applies for any table that contains a 1.
    /// </summary>
    [SerializeField] List<GameObject> _アンコイベントリスト = new List<GameObject>();
    /// <summary>
    /// Prefab pool for tier code 2, picked uniformly when a table draw yields 2.
    /// </summary>
    [SerializeField] List<GameObject> _レアイベントリスト = new List<GameObject>();
    /// <summary>
    /// Prefab pool for tier code 3. _イベントの生成 also falls through to it for any code other than 0, 1
    /// or 2.
    /// </summary>
    [SerializeField] List<GameObject> _レジェンドイベントリスト = new List<GameObject>();

    /// <summary>
    /// Weight tables, empty here and each filled once in Start. A table holds one int per unit of
    /// weight: 0 for _コモンイベントリスト, 1 for _アンコイベントリスト, 2 for _レアイベントリスト and 3 for _レジェンドイベントリスト.
    /// Which weights a list gets depends only on the position at which Start adds it to
    /// _イベント割合リストのリスト.
    /// </summary>
    List<int> _イベント割合リスト0 = new List<int>();
    List<int> _イベント割合リスト1 = new List<int>();
    List<int> _イベント割合リスト2 = new List<int>();
    List<int> _イベント割合リスト3 = new List<int>();
    List<int> _イベント割合リスト4 = new List<int>();
    List<int> _イベント割合リスト5 = new List<int>();
    List<int> _イベント割合リスト6 = new List<int>();
    List<int> _イベント割合リスト7 = new List<int>();
    List<int> _イベント割合リスト8 = new List<int>();
    List<int> _イベント割合リスト9 = new List<int>();
    List<int> _イベント割合リスト10 = new List<int>();
    List<int> _イベント割合リスト11 = new List<int>();
    List<int> _イベント割合リスト12 = new List<int>();
    List<int> _イベント割合リスト13 = new List<int>();
    List<int> _イベント割合リスト14 = new List<int>();
    List<int> _イベント割合リスト15 = new List<int>();
    List<int> _イベント割合リスト16 = new List<int>();
    List<int> _イベント割合リスト17 = new List<int>();
    List<int> _イベント割合リスト18 = new List<int>();
    List<int> _イベント割合リスト19 = new List<int>();
    List<int> _イベント割合リスト20 = new List<int>();
    List<int> _イベント割合リスト21 = new List<int>();
    List<int> _イベント割合リスト22 = new List<int>();
    List<int> _イベント割合リスト23 = new List<int>();
    List<int> _イベント割合リスト24 = new List<int>();
    List<int> _イベント割合リスト25 = new List<int>();
    List<int> _イベント割合リスト26 = new List<int>();
    List<int> _イベント割合リスト27 = new List<int>();
    List<int> _イベント割合リスト28 = new List<int>();
    List<int> _イベント割合リスト29 = new List<int>();
    List<int> _イベント割合リスト30 = new List<int>();
    List<int> _イベント割合リスト31 = new List<int>();
    List<int> _イベント割合リスト32 = new List<int>();
    List<int> _イベント割合リスト33 = new List<int>();
    List<int> _イベント割合リスト34 = new List<int>();
    List<int> _イベント割合リスト35 = new List<int>();
    List<int> _イベント割合リスト36 = new List<int>();
    List<int> _イベント割合リスト37 = new List<int>();
    List<int> _イベント割合リスト38 = new List<int>();
    List<int> _イベント割合リスト39 = new List<int>();
    List<int> _イベント割合リスト40 = new List<int>();
    List<int> _イベント割合リスト41 = new List<int>();
    List<int> _イベント割合リスト42 = new List<int>();
    List<int> _イベント割合リスト43 = new List<int>();
    List<int> _イベント割合リスト44 = new List<int>();
    List<int> _イベント割合リスト45 = new List<int>();
    List<int> _イベント割合リスト46 = new List<int>();
    List<int> _イベント割合リスト47 = new List<int>();
    List<int> _イベント割合リスト48 = new List<int>();
    List<int> _イベント割合リスト49 = new List<int>();
    List<int> _イベント割合リスト50 = new List<int>();
    List<int> _イベント割合リスト51 = new List<int>();
    List<int> _イベント割合リスト52 = new List<int>();
    List<int> _イベント割合リスト53 = new List<int>();
    List<int> _イベント割合リスト54 = new List<int>();
    List<int> _イベント割合リスト55 = new List<int>();
    List<int> _イベント割合リスト56 = new List<int>();
    List<int> _イベント割合リスト57 = new List<int>();
    List<int> _イベント割合リスト58 = new List<int>();
    List<int> _イベント割合リスト59 = new List<int>();
    List<int> _イベント割合リスト60 = new List<int>();
    List<int> _イベント割合リスト61 = new List<int>();
    List<int> _イベント割合リスト62 = new List<int>();
    List<int> _イベント割合リスト63 = new List<int>();
    List<int> _イベント割合リスト64 = new List<int>();
    List<int> _イベント割合リスト65 = new List<int>();
    List<int> _イベント割合リスト66 = new List<int>();
    List<int> _イベント割合リスト67 = new List<int>();
    List<int> _イベント割合リスト68 = new List<int>();
    List<int> _イベント割合リスト69 = new List<int>();
    List<int> _イベント割合リスト70 = new List<int>();
    List<int> _イベント割合リスト71 = new List<int>();
    List<int> _イベント割合リスト72 = new List<int>();
    List<int> _イベント割合リスト73 = new List<int>();
    List<int> _イベント割合リスト74 = new List<int>();
    List<int> _イベント割合リスト75 = new List<int>();
    List<int> _イベント割合リスト76 = new List<int>();
    List<int> _イベント割合リスト77 = new List<int>();
    List<int> _イベント割合リスト78 = new List<int>();
    List<int> _イベント割合リスト79 = new List<int>();
    List<int> _イベント割合リスト80 = new List<int>();
    List<int> _イベント割合リスト81 = new List<int>();
    List<int> _イベント割合リスト82 = new List<int>();
    List<int> _イベント割合リスト83 = new List<int>();
    List<int> _イベント割合リスト84 = new List<int>();
    List<int> _イベント割合リスト85 = new List<int>();
    List<int> _イベント割合リスト86 = new List<int>();
    List<int> _イベント割合リスト87 = new List<int>();
    List<int> _イベント割合リスト88 = new List<int>();
    List<int> _イベント割合リスト89 = new List<int>();
    List<int> _イベント割合リスト90 = new List<int>();
    List<int> _イベント割合リスト91 = new List<int>();
    List<int> _イベント割合リスト92 = new List<int>();
    List<int> _イベント割合リスト93 = new List<int>();
    List<int> _イベント割合リスト94 = new List<int>();
    List<int> _イベント割合リスト95 = new List<int>();
    List<int> _イベント割合リスト96 = new List<int>();
    List<int> _イベント割合リスト97 = new List<int>();
    List<int> _イベント割合リスト98 = new List<int>();
    List<int> _イベント割合リスト99 = new List<int>();
    List<int> _イベント割合リスト100 = new List<int>();
    List<int> _イベント割合リスト101 = new List<int>();
    List<int> _イベント割合リスト102 = new List<int>();
    List<int> _イベント割合リスト103 = new List<int>();
    List<int> _イベント割合リスト104 = new List<int>();
    List<int> _イベント割合リスト105 = new List<int>();
    List<int> _イベント割合リスト106 = new List<int>();
    List<int> _イベント割合リスト107 = new List<int>();
    List<int> _イベント割合リスト108 = new List<int>();
    List<int> _イベント割合リスト109 = new List<int>();
    List<int> _イベント割合リスト110 = new List<int>();
    List<int> _イベント割合リスト111 = new List<int>();
    List<int> _イベント割合リスト112 = new List<int>();
    List<int> _イベント割合リスト113 = new List<int>();
    List<int> _イベント割合リスト114 = new List<int>();
    List<int> _イベント割合リスト115 = new List<int>();
    List<int> _イベント割合リスト116 = new List<int>();
    List<int> _イベント割合リスト117 = new List<int>();
    List<int> _イベント割合リスト118 = new List<int>();
    List<int> _イベント割合リスト119 = new List<int>();
    List<int> _イベント割合リスト120 = new List<int>();
    List<int> _イベント割合リスト121 = new List<int>();
    List<int> _イベント割合リスト122 = new List<int>();
    List<int> _イベント割合リスト123 = new List<int>();
    List<int> _イベント割合リスト124 = new List<int>();
    List<int> _イベント割合リスト125 = new List<int>();
    List<int> _イベント割合リスト126 = new List<int>();
    List<int> _イベント割合リスト127 = new List<int>();
    List<int> _イベント割合リスト128 = new List<int>();
    List<int> _イベント割合リスト129 = new List<int>();
    List<int> _イベント割合リスト130 = new List<int>();
    List<int> _イベント割合リスト131 = new List<int>();
    List<int> _イベント割合リスト132 = new List<int>();
    List<int> _イベント割合リスト133 = new List<int>();
    List<int> _イベント割合リスト134 = new List<int>();
    List<int> _イベント割合リスト135 = new List<int>();
    List<int> _イベント割合リスト136 = new List<int>();
    List<int> _イベント割合リスト137 = new List<int>();
    List<int> _イベント割合リスト138 = new List<int>();
    List<int> _イベント割合リスト139 = new List<int>();
    List<int> _イベント割合リスト140 = new List<int>();
    List<int> _イベント割合リスト141 = new List<int>();
    List<int> _イベント割合リスト142 = new List<int>();
    List<int> _イベント割合リスト143 = new List<int>();
    List<int> _イベント割合リスト144 = new List<int>();
    List<int> _イベント割合リスト145 = new List<int>();
    List<int> _イベント割合リスト146 = new List<int>();
    List<int> _イベント割合リスト147 = new List<int>();
    List<int> _イベント割合リスト148 = new List<int>();
    List<int> _イベント割合リスト149 = new List<int>();
    List<int> _イベント割合リスト150 = new List<int>();
    List<int> _イベント割合リスト151 = new List<int>();
    List<int> _イベント割合リスト152 = new List<int>();
    List<int> _イベント割合リスト153 = new List<int>();
    List<int> _イベント割合リスト154 = new List<int>();
    List<int> _イベント割合リスト155 = new List<int>();
    List<int> _イベント割合リスト156 = new List<int>();
    List<int> _イベント割合リスト157 = new List<int>();
    List<int> _イベント割合リスト158 = new List<int>();
    List<int> _イベント割合リスト159 = new List<int>();
    List<int> _イベント割合リスト160 = new List<int>();
    List<int> _イベント割合リスト161 = new List<int>();
    List<int> _イベント割合リスト162 = new List<int>();
    List<int> _イベント割合リスト163 = new List<int>();
    List<int> _イベント割合リスト164 = new List<int>();
    List<int> _イベント割合リスト165 = new List<int>();
    List<int> _イベント割合リスト166 = new List<int>();
    List<int> _イベント割合リスト167 = new List<int>();
    List<int> _イベント割合リスト168 = new List<int>();
    List<int> _イベント割合リスト169 = new List<int>();
    List<int> _イベント割合リスト170 = new List<int>();
    List<int> _イベント割合リスト171 = new List<int>();
    List<int> _イベント割合リスト172 = new List<int>();
    List<int> _イベント割合リスト173 = new List<int>();
    List<int> _イベント割合リスト174 = new List<int>();
    List<int> _イベント割合リスト175 = new List<int>();
    List<int> _イベント割合リスト176 = new List<int>();
    List<int> _イベント割合リスト177 = new List<int>();
    List<int> _イベント割合リスト178 = new List<int>();
    List<int> _イベント割合リスト179 = new List<int>();
    List<int> _イベント割合リスト180 = new List<int>();
    List<int> _イベント割合リスト181 = new List<int>();
    List<int> _イベント割合リスト182 = new List<int>();
    List<int> _イベント割合リスト183 = new List<int>();
    List<int> _イベント割合リスト184 = new List<int>();
    List<int> _イベント割合リスト185 = new List<int>();
    List<int> _イベント割合リスト186 = new List<int>();
    List<int> _イベント割合リスト187 = new List<int>();
    List<int> _イベント割合リスト188 = new List<int>();
    List<int> _イベント割合リスト189 = new List<int>();
    List<int> _イベント割合リスト190 = new List<int>();
    List<int> _イベント割合リスト191 = new List<int>();
    List<int> _イベント割合リスト192 = new List<int>();
    List<int> _イベント割合リスト193 = new List<int>();
    List<int> _イベント割合リスト194 = new List<int>();
    List<int> _イベント割合リスト195 = new List<int>();
    List<int> _イベント割合リスト196 = new List<int>();
    List<int> _イベント割合リスト197 = new List<int>();
    List<int> _イベント割合リスト198 = new List<int>();
    List<int> _イベント割合リスト199 = new List<int>();
    List<int> _イベント割合リスト200 = new List<int>();
    List<int> _イベント割合リスト201 = new List<int>();
    List<int> _イベント割合リスト202 = new List<int>();
    List<int> _イベント割合リスト203 = new List<int>();
    List<int> _イベント割合リスト204 = new List<int>();
    List<int> _イベント割合リスト205 = new List<int>();
    List<int> _イベント割合リスト206 = new List<int>();
    List<int> _イベント割合リスト207 = new List<int>();
    List<int> _イベント割合リスト208 = new List<int>();
    List<int> _イベント割合リスト209 = new List<int>();
    List<int> _イベント割合リスト210 = new List<int>();
    List<int> _イベント割合リスト211 = new List<int>();
    List<int> _イベント割合リスト212 = new List<int>();
    List<int> _イベント割合リスト213 = new List<int>();
    List<int> _イベント割合リスト214 = new List<int>();
    List<int> _イベント割合リスト215 = new List<int>();
    List<int> _イベント割合リスト216 = new List<int>();
    List<int> _イベント割合リスト217 = new List<int>();
    List<int> _イベント割合リスト218 = new List<int>();
    List<int> _イベント割合リスト219 = new List<int>();
    List<int> _イベント割合リスト220 = new List<int>();
    List<int> _イベント割合リスト221 = new List<int>();
    List<int> _イベント割合リスト222 = new List<int>();
    List<int> _イベント割合リスト223 = new List<int>();
    List<int> _イベント割合リスト224 = new List<int>();
    List<int> _イベント割合リスト225 = new List<int>();
    List<int> _イベント割合リスト226 = new List<int>();
    List<int> _イベント割合リスト227 = new List<int>();
    List<int> _イベント割合リスト228 = new List<int>();
    List<int> _イベント割合リスト229 = new List<int>();
    List<int> _イベント割合リスト230 = new List<int>();
    List<int> _イベント割合リスト231 = new List<int>();
    List<int> _イベント割合リスト232 = new List<int>();
    List<int> _イベント割合リスト233 = new List<int>();
    List<int> _イベント割合リスト234 = new List<int>();
    List<int> _イベント割合リスト235 = new List<int>();
    List<int> _イベント割合リスト236 = new List<int>();
    List<int> _イベント割合リスト237 = new List<int>();
    List<int> _イベント割合リスト238 = new List<int>();
    /// <summary>
    /// Start adds this list 240th, so it is the table at index 239. Its position, not the number in
    /// its name, decides which weights it receives.
    /// </summary>
    List<int> _イベント割合リスト329 = new List<int>();
    List<int> _イベント割合リスト240 = new List<int>();
    List<int> _イベント割合リスト241 = new List<int>();
    List<int> _イベント割合リスト242 = new List<int>();
    List<int> _イベント割合リスト243 = new List<int>();
    List<int> _イベント割合リスト244 = new List<int>();
    List<int> _イベント割合リスト245 = new List<int>();
    List<int> _イベント割合リスト246 = new List<int>();
    List<int> _イベント割合リスト247 = new List<int>();
    List<int> _イベント割合リスト248 = new List<int>();
    List<int> _イベント割合リスト249 = new List<int>();
    List<int> _イベント割合リスト250 = new List<int>();
    List<int> _イベント割合リスト251 = new List<int>();
    List<int> _イベント割合リスト252 = new List<int>();
    List<int> _イベント割合リスト253 = new List<int>();
    List<int> _イベント割合リスト254 = new List<int>();
    List<int> _イベント割合リスト255 = new List<int>();
    List<int> _イベント割合リスト256 = new List<int>();
    List<int> _イベント割合リスト257 = new List<int>();
    List<int> _イベント割合リスト258 = new List<int>();
    List<int> _イベント割合リスト259 = new List<int>();
    List<int> _イベント割合リスト260 = new List<int>();
    List<int> _イベント割合リスト261 = new List<int>();
    List<int> _イベント割合リスト262 = new List<int>();
    List<int> _イベント割合リスト263 = new List<int>();
    List<int> _イベント割合リスト264 = new List<int>();
    List<int> _イベント割合リスト265 = new List<int>();
    List<int> _イベント割合リスト266 = new List<int>();
    List<int> _イベント割合リスト267 = new List<int>();
    List<int> _イベント割合リスト268 = new List<int>();
    List<int> _イベント割合リスト269 = new List<int>();
    List<int> _イベント割合リスト270 = new List<int>();
    List<int> _イベント割合リスト271 = new List<int>();
    List<int> _イベント割合リスト272 = new List<int>();
    List<int> _イベント割合リスト273 = new List<int>();
    List<int> _イベント割合リスト274 = new List<int>();
    List<int> _イベント割合リスト275 = new List<int>();
    List<int> _イベント割合リスト276 = new List<int>();
    List<int> _イベント割合リスト277 = new List<int>();
    List<int> _イベント割合リスト278 = new List<int>();
    List<int> _イベント割合リスト279 = new List<int>();
    List<int> _イベント割合リスト280 = new List<int>();
    List<int> _イベント割合リスト281 = new List<int>();
    List<int> _イベント割合リスト282 = new List<int>();
    List<int> _イベント割合リスト283 = new List<int>();
    List<int> _イベント割合リスト284 = new List<int>();
    List<int> _イベント割合リスト285 = new List<int>();
    List<int> _イベント割合リスト286 = new List<int>();
    List<int> _イベント割合リスト287 = new List<int>();
    List<int> _イベント割合リスト288 = new List<int>();
    List<int> _イベント割合リスト289 = new List<int>();
    List<int> _イベント割合リスト290 = new List<int>();
    List<int> _イベント割合リスト291 = new List<int>();
    List<int> _イベント割合リスト292 = new List<int>();
    List<int> _イベント割合リスト293 = new List<int>();
    List<int> _イベント割合リスト294 = new List<int>();
    List<int> _イベント割合リスト295 = new List<int>();
    List<int> _イベント割合リスト296 = new List<int>();
    List<int> _イベント割合リスト297 = new List<int>();
    List<int> _イベント割合リスト298 = new List<int>();
    List<int> _イベント割合リスト299 = new List<int>();
    List<int> _イベント割合リスト300 = new List<int>();

    /// <summary>
    /// Table used for the latest draw. Start and each _イベントの生成 call point it at the entry for the
    /// current ゲームマネジャー._信用ポイント, so it refers to one of the shared tables rather than a separate
    /// list.
    /// </summary>
    public static List<int> _現在のイベント割合リスト = new List<int>();
    /// <summary>
    /// All tables in index order. Because this is static, every instance and any other class see
    /// the same tables. Start only appends to it, and the fill methods index it by _リスト番号, so the
    /// order of the Add calls fixes which weights each index gets.
    /// </summary>
    public static List<List<int>> _イベント割合リストのリスト = new List<List<int>>();

    [SerializeField] Transform _イベント一覧;
    /// <summary>
    /// Parent for every spawned event. Instantiate is called with instantiateInWorldSpace false, so
    /// the prefab's local transform is kept relative to this parent.
    /// </summary>
    [SerializeField] Transform _ゲーム画面;
    /// <summary>
    /// Prefab spawned on every call while _テスト is true, in place of a drawn tier's prefab.
    /// </summary>
    [SerializeField] GameObject _テストするイベント;
    [SerializeField] bool _テスト;

    /// <summary>
    /// Running weights for tiers 1 to 3, carried from one fill call to the next. Each fill writes
    /// the current values into one table and then steps them, so a value depends on how many fills
    /// ran before it.
    /// </summary>
    int _アンコ = 0;
    int _レア = 0;
    int _レジェンド = 0;

    /// <summary>
    /// Starting weight for tier 0. It falls by one on every fill and goes below zero from index 151
    /// on, which the fill loops treat as zero entries.
    /// </summary>
    int _コモン = 150;

    /// <summary>
    /// Index of the table the next fill call writes. It starts at 0 and reaches 301 after Start's
    /// 301 calls.
    /// </summary>
    int _リスト番号 = 0;

    /// <summary>
    /// Registers the tables, fills them in four phases, then selects the table for the current
    /// points. The phases must run in this order and exactly 75, 75, 75 and 76 times, because each
    /// fill both writes at _リスト番号 and changes the counters the next phase starts from. Together the
    /// 301 calls fill indices 0 to 300; one more call would index past the end of the list of
    /// lists.
    /// </summary>
    void Start()
    {

        // Added in ascending order so that each list lands at the index the fill methods and the
        // lookup by ゲームマネジャー._信用ポイント expect.
        _イベント割合リストのリスト.Add(_イベント割合リスト0);
        _イベント割合リストのリスト.Add(_イベント割合リスト1);
        _イベント割合リストのリスト.Add(_イベント割合リスト2);
        _イベント割合リストのリスト.Add(_イベント割合リスト3);
        _イベント割合リストのリスト.Add(_イベント割合リスト4);

        _イベント割合リストのリスト.Add(_イベント割合リスト5);
        _イベント割合リストのリスト.Add(_イベント割合リスト6);
        _イベント割合リストのリスト.Add(_イベント割合リスト7);
        _イベント割合リストのリスト.Add(_イベント割合リスト8);
        _イベント割合リストのリスト.Add(_イベント割合リスト9);

        _イベント割合リストのリスト.Add(_イベント割合リスト10);
        _イベント割合リストのリスト.Add(_イベント割合リスト11);
        _イベント割合リストのリスト.Add(_イベント割合リスト12);
        _イベント割合リストのリスト.Add(_イベント割合リスト13);
        _イベント割合リストのリスト.Add(_イベント割合リスト14);

        _イベント割合リストのリスト.Add(_イベント割合リスト15);
        _イベント割合リストのリスト.Add(_イベント割合リスト16);
        _イベント割合リストのリスト.Add(_イベント割合リスト17);
        _イベント割合リストのリスト.Add(_イベント割合リスト18);
        _イベント割合リストのリスト.Add(_イベント割合リスト19);

        _イベント割合リストのリスト.Add(_イベント割合リスト20);
        _イベント割合リストのリスト.Add(_イベント割合リスト21);
        _イベント割合リストのリスト.Add(_イベント割合リスト22);
        _イベント割合リストのリスト.Add(_イベント割合リスト23);
        _イベント割合リストのリスト.Add(_イベント割合リスト24);

        _イベント割合リストのリスト.Add(_イベント割合リスト25);
        _イベント割合リストのリスト.Add(_イベント割合リスト26);
        _イベント割合リストのリスト.Add(_イベント割合リスト27);
        _イベント割合リストのリスト.Add(_イベント割合リスト28);
        _イベント割合リストのリスト.Add(_イベント割合リスト29);

        _イベント割合リストのリスト.Add(_イベント割合リスト30);
        _イベント割合リストのリスト.Add(_イベント割合リスト31);
        _イベント割合リストのリスト.Add(_イベント割合リスト32);
        _イベント割合リストのリスト.Add(_イベント割合リスト33);
        _イベント割合リストのリスト.Add(_イベント割合リスト34);

        _イベント割合リストのリスト.Add(_イベント割合リスト35);
        _イベント割合リストのリスト.Add(_イベント割合リスト36);
        _イベント割合リストのリスト.Add(_イベント割合リスト37);
        _イベント割合リストのリスト.Add(_イベント割合リスト38);
        _イベント割合リストのリスト.Add(_イベント割合リスト39);

        _イベント割合リストのリスト.Add(_イベント割合リスト40);
        _イベント割合リストのリスト.Add(_イベント割合リスト41);
        _イベント割合リストのリスト.Add(_イベント割合リスト42);
        _イベント割合リストのリスト.Add(_イベント割合リスト43);
        _イベント割合リストのリスト.Add(_イベント割合リスト44);
        
        _イベント割合リストのリスト.Add(_イベント割合リスト45);
        _イベント割合リストのリスト.Add(_イベント割合リスト46);
        _イベント割合リストのリスト.Add(_イベント割合リスト47);
        _イベント割合リストのリスト.Add(_イベント割合リスト48);
        _イベント割合リストのリスト.Add(_イベント割合リスト49);

        _イベント割合リストのリスト.Add(_イベント割合リスト50);
        _イベント割合リストのリスト.Add(_イベント割合リスト51);
        _イベント割合リストのリスト.Add(_イベント割合リスト52);
        _イベント割合リストのリスト.Add(_イベント割合リスト53);
        _イベント割合リストのリスト.Add(_イベント割合リスト54);

        _イベント割合リストのリスト.Add(_イベント割合リスト55);
        _イベント割合リストのリスト.Add(_イベント割合リスト56);
        _イベント割合リストのリスト.Add(_イベント割合リスト57);
        _イベント割合リストのリスト.Add(_イベント割合リスト58);
        _イベント割合リストのリスト.Add(_イベント割合リスト59);

        _イベント割合リストのリスト.Add(_イベント割合リスト60);
        _イベント割合リストのリスト.Add(_イベント割合リスト61);
        _イベント割合リストのリスト.Add(_イベント割合リスト62);
        _イベント割合リストのリスト.Add(_イベント割合リスト63);
        _イベント割合リストのリスト.Add(_イベント割合リスト64);

        _イベント割合リストのリスト.Add(_イベント割合リスト65);
        _イベント割合リストのリスト.Add(_イベント割合リスト66);
        _イベント割合リストのリスト.Add(_イベント割合リスト67);
        _イベント割合リストのリスト.Add(_イベント割合リスト68);
        _イベント割合リストのリスト.Add(_イベント割合リスト69);

        _イベント割合リストのリスト.Add(_イベント割合リスト70);
        _イベント割合リストのリスト.Add(_イベント割合リスト71);
        _イベント割合リストのリスト.Add(_イベント割合リスト72);
        _イベント割合リストのリスト.Add(_イベント割合リスト73);
        _イベント割合リストのリスト.Add(_イベント割合リスト74);

        _イベント割合リストのリスト.Add(_イベント割合リスト75);
        _イベント割合リストのリスト.Add(_イベント割合リスト76);
        _イベント割合リストのリスト.Add(_イベント割合リスト77);
        _イベント割合リストのリスト.Add(_イベント割合リスト78);
        _イベント割合リストのリスト.Add(_イベント割合リスト79);

        _イベント割合リストのリスト.Add(_イベント割合リスト80);
        _イベント割合リストのリスト.Add(_イベント割合リスト81);
        _イベント割合リストのリスト.Add(_イベント割合リスト82);
        _イベント割合リストのリスト.Add(_イベント割合リスト83);
        _イベント割合リストのリスト.Add(_イベント割合リスト84);

        _イベント割合リストのリスト.Add(_イベント割合リスト85);
        _イベント割合リストのリスト.Add(_イベント割合リスト86);
        _イベント割合リストのリスト.Add(_イベント割合リスト87);
        _イベント割合リストのリスト.Add(_イベント割合リスト88);
        _イベント割合リストのリスト.Add(_イベント割合リスト89);

        _イベント割合リストのリスト.Add(_イベント割合リスト90);
        _イベント割合リストのリスト.Add(_イベント割合リスト91);
        _イベント割合リストのリスト.Add(_イベント割合リスト92);
        _イベント割合リストのリスト.Add(_イベント割合リスト93);
        _イベント割合リストのリスト.Add(_イベント割合リスト94);

        _イベント割合リストのリスト.Add(_イベント割合リスト95);
        _イベント割合リストのリスト.Add(_イベント割合リスト96);
        _イベント割合リストのリスト.Add(_イベント割合リスト97);
        _イベント割合リストのリスト.Add(_イベント割合リスト98);
        _イベント割合リストのリスト.Add(_イベント割合リスト99);

        _イベント割合リストのリスト.Add(_イベント割合リスト100);
        _イベント割合リストのリスト.Add(_イベント割合リスト101);
        _イベント割合リストのリスト.Add(_イベント割合リスト102);
        _イベント割合リストのリスト.Add(_イベント割合リスト103);
        _イベント割合リストのリスト.Add(_イベント割合リスト104);

        _イベント割合リストのリスト.Add(_イベント割合リスト105);
        _イベント割合リストのリスト.Add(_イベント割合リスト106);
        _イベント割合リストのリスト.Add(_イベント割合リスト107);
        _イベント割合リストのリスト.Add(_イベント割合リスト108);
        _イベント割合リストのリスト.Add(_イベント割合リスト109);

        _イベント割合リストのリスト.Add(_イベント割合リスト110);
        _イベント割合リストのリスト.Add(_イベント割合リスト111);
        _イベント割合リストのリスト.Add(_イベント割合リスト112);
        _イベント割合リストのリスト.Add(_イベント割合リスト113);
        _イベント割合リストのリスト.Add(_イベント割合リスト114);

        _イベント割合リストのリスト.Add(_イベント割合リスト115);
        _イベント割合リストのリスト.Add(_イベント割合リスト116);
        _イベント割合リストのリスト.Add(_イベント割合リスト117);
        _イベント割合リストのリスト.Add(_イベント割合リスト118);
        _イベント割合リストのリスト.Add(_イベント割合リスト119);

        _イベント割合リストのリスト.Add(_イベント割合リスト120);
        _イベント割合リストのリスト.Add(_イベント割合リスト121);
        _イベント割合リストのリスト.Add(_イベント割合リスト122);
        _イベント割合リストのリスト.Add(_イベント割合リスト123);
        _イベント割合リストのリスト.Add(_イベント割合リスト124);

        _イベント割合リストのリスト.Add(_イベント割合リスト125);
        _イベント割合リストのリスト.Add(_イベント割合リスト126);
        _イベント割合リストのリスト.Add(_イベント割合リスト127);
        _イベント割合リストのリスト.Add(_イベント割合リスト128);
        _イベント割合リストのリスト.Add(_イベント割合リスト129);

        _イベント割合リストのリスト.Add(_イベント割合リスト130);
        _イベント割合リストのリスト.Add(_イベント割合リスト131);
        _イベント割合リストのリスト.Add(_イベント割合リスト132);
        _イベント割合リストのリスト.Add(_イベント割合リスト133);
        _イベント割合リストのリスト.Add(_イベント割合リスト134);

        _イベント割合リストのリスト.Add(_イベント割合リスト135);
        _イベント割合リストのリスト.Add(_イベント割合リスト136);
        _イベント割合リストのリスト.Add(_イベント割合リスト137);
        _イベント割合リストのリスト.Add(_イベント割合リスト138);
        _イベント割合リストのリスト.Add(_イベント割合リスト139);

        _イベント割合リストのリスト.Add(_イベント割合リスト140);
        _イベント割合リストのリスト.Add(_イベント割合リスト141);
        _イベント割合リストのリスト.Add(_イベント割合リスト142);
        _イベント割合リストのリスト.Add(_イベント割合リスト143);
        _イベント割合リストのリスト.Add(_イベント割合リスト144);

        _イベント割合リストのリスト.Add(_イベント割合リスト145);
        _イベント割合リストのリスト.Add(_イベント割合リスト146);
        _イベント割合リストのリスト.Add(_イベント割合リスト147);
        _イベント割合リストのリスト.Add(_イベント割合リスト148);
        _イベント割合リストのリスト.Add(_イベント割合リスト149);

        _イベント割合リストのリスト.Add(_イベント割合リスト150);
        _イベント割合リストのリスト.Add(_イベント割合リスト151);
        _イベント割合リストのリスト.Add(_イベント割合リスト152);
        _イベント割合リストのリスト.Add(_イベント割合リスト153);
        _イベント割合リストのリスト.Add(_イベント割合リスト154);

        _イベント割合リストのリスト.Add(_イベント割合リスト155);
        _イベント割合リストのリスト.Add(_イベント割合リスト156);
        _イベント割合リストのリスト.Add(_イベント割合リスト157);
        _イベント割合リストのリスト.Add(_イベント割合リスト158);
        _イベント割合リストのリスト.Add(_イベント割合リスト159);

        _イベント割合リストのリスト.Add(_イベント割合リスト160);
        _イベント割合リストのリスト.Add(_イベント割合リスト161);
        _イベント割合リストのリスト.Add(_イベント割合リスト162);
        _イベント割合リストのリスト.Add(_イベント割合リスト163);
        _イベント割合リストのリスト.Add(_イベント割合リスト164);

        _イベント割合リストのリスト.Add(_イベント割合リスト165);
        _イベント割合リストのリスト.Add(_イベント割合リスト166);
        _イベント割合リストのリスト.Add(_イベント割合リスト167);
        _イベント割合リストのリスト.Add(_イベント割合リスト168);
        _イベント割合リストのリスト.Add(_イベント割合リスト169);

        _イベント割合リストのリスト.Add(_イベント割合リスト170);
        _イベント割合リストのリスト.Add(_イベント割合リスト171);
        _イベント割合リストのリスト.Add(_イベント割合リスト172);
        _イベント割合リストのリスト.Add(_イベント割合リスト173);
        _イベント割合リストのリスト.Add(_イベント割合リスト174);

        _イベント割合リストのリスト.Add(_イベント割合リスト175);
        _イベント割合リストのリスト.Add(_イベント割合リスト176);
        _イベント割合リストのリスト.Add(_イベント割合リスト177);
        _イベント割合リストのリスト.Add(_イベント割合リスト178);
        _イベント割合リストのリスト.Add(_イベント割合リスト179);

        _イベント割合リストのリスト.Add(_イベント割合リスト180);
        _イベント割合リストのリスト.Add(_イベント割合リスト181);
        _イベント割合リストのリスト.Add(_イベント割合リスト182);
        _イベント割合リストのリスト.Add(_イベント割合リスト183);
        _イベント割合リストのリスト.Add(_イベント割合リスト184);

        _イベント割合リストのリスト.Add(_イベント割合リスト185);
        _イベント割合リストのリスト.Add(_イベント割合リスト186);
        _イベント割合リストのリスト.Add(_イベント割合リスト187);
        _イベント割合リストのリスト.Add(_イベント割合リスト188);
        _イベント割合リストのリスト.Add(_イベント割合リスト189);

        _イベント割合リストのリスト.Add(_イベント割合リスト190);
        _イベント割合リストのリスト.Add(_イベント割合リスト191);
        _イベント割合リストのリスト.Add(_イベント割合リスト192);
        _イベント割合リストのリスト.Add(_イベント割合リスト193);
        _イベント割合リストのリスト.Add(_イベント割合リスト194);

        _イベント割合リストのリスト.Add(_イベント割合リスト195);
        _イベント割合リストのリスト.Add(_イベント割合リスト196);
        _イベント割合リストのリスト.Add(_イベント割合リスト197);
        _イベント割合リストのリスト.Add(_イベント割合リスト198);
        _イベント割合リストのリスト.Add(_イベント割合リスト199);

        _イベント割合リストのリスト.Add(_イベント割合リスト200);
        _イベント割合リストのリスト.Add(_イベント割合リスト201);
        _イベント割合リストのリスト.Add(_イベント割合リスト202);
        _イベント割合リストのリスト.Add(_イベント割合リスト203);
        _イベント割合リストのリスト.Add(_イベント割合リスト204);

        _イベント割合リストのリスト.Add(_イベント割合リスト205);
        _イベント割合リストのリスト.Add(_イベント割合リスト206);
        _イベント割合リストのリスト.Add(_イベント割合リスト207);
        _イベント割合リストのリスト.Add(_イベント割合リスト208);
        _イベント割合リストのリスト.Add(_イベント割合リスト209);

        _イベント割合リストのリスト.Add(_イベント割合リスト210);
        _イベント割合リストのリスト.Add(_イベント割合リスト211);
        _イベント割合リストのリスト.Add(_イベント割合リスト212);
        _イベント割合リストのリスト.Add(_イベント割合リスト213);
        _イベント割合リストのリスト.Add(_イベント割合リスト214);

        _イベント割合リストのリスト.Add(_イベント割合リスト215);
        _イベント割合リストのリスト.Add(_イベント割合リスト216);
        _イベント割合リストのリスト.Add(_イベント割合リスト217);
        _イベント割合リストのリスト.Add(_イベント割合リスト218);
        _イベント割合リストのリスト.Add(_イベント割合リスト219);

        _イベント割合リストのリスト.Add(_イベント割合リスト220);
        _イベント割合リストのリスト.Add(_イベント割合リスト221);
        _イベント割合リストのリスト.Add(_イベント割合リスト222);
        _イベント割合リストのリスト.Add(_イベント割合リスト223);
        _イベント割合リストのリスト.Add(_イベント割合リスト224);

        _イベント割合リストのリスト.Add(_イベント割合リスト225);
        _イベント割合リストのリスト.Add(_イベント割合リスト226);
        _イベント割合リストのリスト.Add(_イベント割合リスト227);
        _イベント割合リストのリスト.Add(_イベント割合リスト228);
        _イベント割合リストのリスト.Add(_イベント割合リスト229);

        _イベント割合リストのリスト.Add(_イベント割合リスト230);
        _イベント割合リストのリスト.Add(_イベント割合リスト231);
        _イベント割合リストのリスト.Add(_イベント割合リスト232);
        _イベント割合リストのリスト.Add(_イベント割合リスト233);
        _イベント割合リストのリスト.Add(_イベント割合リスト234);

        _イベント割合リストのリスト.Add(_イベント割合リスト235);
        _イベント割合リストのリスト.Add(_イベント割合リスト236);
        _イベント割合リストのリスト.Add(_イベント割合リスト237);
        _イベント割合リストのリスト.Add(_イベント割合リスト238);
        // This Add places _イベント割合リスト329 at index 239, between 238 and 240.
        _イベント割合リストのリスト.Add(_イベント割合リスト329);

        _イベント割合リストのリスト.Add(_イベント割合リスト240);
        _イベント割合リストのリスト.Add(_イベント割合リスト241);
        _イベント割合リストのリスト.Add(_イベント割合リスト242);
        _イベント割合リストのリスト.Add(_イベント割合リスト243);
        _イベント割合リストのリスト.Add(_イベント割合リスト244);

        _イベント割合リストのリスト.Add(_イベント割合リスト245);
        _イベント割合リストのリスト.Add(_イベント割合リスト246);
        _イベント割合リストのリスト.Add(_イベント割合リスト247);
        _イベント割合リストのリスト.Add(_イベント割合リスト248);
        _イベント割合リストのリスト.Add(_イベント割合リスト249);

        _イベント割合リストのリスト.Add(_イベント割合リスト250);
        _イベント割合リストのリスト.Add(_イベント割合リスト251);
        _イベント割合リストのリスト.Add(_イベント割合リスト252);
        _イベント割合リストのリスト.Add(_イベント割合リスト253);
        _イベント割合リストのリスト.Add(_イベント割合リスト254);

        _イベント割合リストのリスト.Add(_イベント割合リスト255);
        _イベント割合リストのリスト.Add(_イベント割合リスト256);
        _イベント割合リストのリスト.Add(_イベント割合リスト257);
        _イベント割合リストのリスト.Add(_イベント割合リスト258);
        _イベント割合リストのリスト.Add(_イベント割合リスト259);

        _イベント割合リストのリスト.Add(_イベント割合リスト260);
        _イベント割合リストのリスト.Add(_イベント割合リスト261);
        _イベント割合リストのリスト.Add(_イベント割合リスト262);
        _イベント割合リストのリスト.Add(_イベント割合リスト263);
        _イベント割合リストのリスト.Add(_イベント割合リスト264);

        _イベント割合リストのリスト.Add(_イベント割合リスト265);
        _イベント割合リストのリスト.Add(_イベント割合リスト266);
        _イベント割合リストのリスト.Add(_イベント割合リスト267);
        _イベント割合リストのリスト.Add(_イベント割合リスト268);
        _イベント割合リストのリスト.Add(_イベント割合リスト269);

        _イベント割合リストのリスト.Add(_イベント割合リスト270);
        _イベント割合リストのリスト.Add(_イベント割合リスト271);
        _イベント割合リストのリスト.Add(_イベント割合リスト272);
        _イベント割合リストのリスト.Add(_イベント割合リスト273);
        _イベント割合リストのリスト.Add(_イベント割合リスト274);

        _イベント割合リストのリスト.Add(_イベント割合リスト275);
        _イベント割合リストのリスト.Add(_イベント割合リスト276);
        _イベント割合リストのリスト.Add(_イベント割合リスト277);
        _イベント割合リストのリスト.Add(_イベント割合リスト278);
        _イベント割合リストのリスト.Add(_イベント割合リスト279);

        _イベント割合リストのリスト.Add(_イベント割合リスト280);
        _イベント割合リストのリスト.Add(_イベント割合リスト281);
        _イベント割合リストのリスト.Add(_イベント割合リスト282);
        _イベント割合リストのリスト.Add(_イベント割合リスト283);
        _イベント割合リストのリスト.Add(_イベント割合リスト284);

        _イベント割合リストのリスト.Add(_イベント割合リスト285);
        _イベント割合リストのリスト.Add(_イベント割合リスト286);
        _イベント割合リストのリスト.Add(_イベント割合リスト287);
        _イベント割合リストのリスト.Add(_イベント割合リスト288);
        _イベント割合リストのリスト.Add(_イベント割合リスト289);

        _イベント割合リストのリスト.Add(_イベント割合リスト290);
        _イベント割合リストのリスト.Add(_イベント割合リスト291);
        _イベント割合リストのリスト.Add(_イベント割合リスト292);
        _イベント割合リストのリスト.Add(_イベント割合リスト293);
        _イベント割合リストのリスト.Add(_イベント割合リスト294);

        _イベント割合リストのリスト.Add(_イベント割合リスト295);
        _イベント割合リストのリスト.Add(_イベント割合リスト296);
        _イベント割合リストのリスト.Add(_イベント割合リスト297);
        _イベント割合リストのリスト.Add(_イベント割合リスト298);
        _イベント割合リストのリスト.Add(_イベント割合リスト299);
        _イベント割合リストのリスト.Add(_イベント割合リスト300);

        // Indices 0 to 74: tier 0 falls from 150 to 76 while tier 1 rises from 0 to 74, so each
        // table has 150 entries. At index 10 that is 140 zeros and 10 ones, a 10 in 150 chance of
        // tier 1. The counters leave this loop at 75, 75, 0, 0.
        for (int i = 0; i < 75; i++)
        {
            _イベント割合リスト編成0から75();
        }
        // Indices 75 to 149: tier 0 keeps falling while tiers 1 and 2 rise. At index 100 the
        // counts are 50, 100, 25 and 0, giving 175 entries and a 25 in 175 chance of tier 2. The
        // counters leave this loop at 0, 150, 75, 0.
        for (int i = 0; i < 75; i++)
        {
            _イベント割合リスト編成76から150();
        }
        // Indices 150 to 224: tier 0 is zero or below and adds nothing, tier 1 falls, and tiers 2
        // and 3 rise. At index 200 the counts for tiers 1 to 3 are 100, 125 and 50. The counters
        // leave this loop at -75, 75, 150, 75.
        for (int i = 0; i < 75; i++)
        {
            _イベント割合リスト編成151から();
        }
        // Indices 225 to 300. This phase runs 76 times so that the last table, index 300, is
        // filled. Index 300 gets 0, 75 and 150 entries for tiers 1 to 3, so tier 3 is drawn two
        // times in three.
        for (int i = 0; i < 76; i++)
        {
            _イベント割合リスト編成226から();
        }
        // ゲームマネジャー._信用ポイント is used directly as an index, so it must lie between 0 and 300; outside
        // that range the List indexer throws ArgumentOutOfRangeException.
        _現在のイベント割合リスト = _イベント割合リストのリスト[ゲームマネジャー._信用ポイント];
    }

    /// <summary>
    /// Spawns one event under _ゲーム画面. The points are reread on each call, so a change in
    /// ゲームマネジャー._信用ポイント since the last call takes effect. It then draws a tier from that table and
    /// a prefab from that tier's list. It needs Start to have filled the tables first, since an
    /// empty list of lists cannot be indexed.
    /// </summary>
    public void _イベントの生成()
    {
        _現在のイベント割合リスト = _イベント割合リストのリスト[ゲームマネジャー._信用ポイント];
        // The int overload of Random.Range excludes its upper bound, so any index from 0 to Count
        // - 1 can come out. Each tier code appears once per unit of weight, so this is a weighted
        // choice of tier. Every table built in Start has at least 150 entries (the smallest are
        // indices 0 to 75), so the draw itself never sees an empty table.
        int _ = _現在のイベント割合リスト[UnityEngine.Random.Range(0, _現在のイベント割合リスト.Count)];
        GameObject _イベント;
        // The tier is drawn above even in test mode, but only _テストするイベント is used in this branch.
        if (_テスト)
        {
            _イベント = Instantiate(_テストするイベント, _ゲーム画面, false);
        }
        else if (_ == 0)
        {
            // Code 0 appears only in tables 0 to 149, where tier 0's counter is still positive.
            _イベント = Instantiate(_コモンイベントリスト[UnityEngine.Random.Range(0, _コモンイベントリスト.Count)], _ゲーム画面, false);
        }
        else if (_ == 1)
        {
            // Code 1 appears in tables 1 to 299; tables 0 and 300 hold none.
            _イベント = Instantiate(_アンコイベントリスト[UnityEngine.Random.Range(0, _アンコイベントリスト.Count)], _ゲーム画面, false);
        }
        else if (_ == 2)
        {
            // Code 2 appears only from table 76 onward.
            _イベント = Instantiate(_レアイベントリスト[UnityEngine.Random.Range(0, _レアイベントリスト.Count)], _ゲーム画面, false);
        }
        else
        {
            // Reached for code 3, the only other value the fill methods write. Code 3 appears from
            // table 151 onward.
            _イベント = Instantiate(_レジェンドイベントリスト[UnityEngine.Random.Range(0, _レジェンドイベントリスト.Count)], _ゲーム画面,
            false);
        }
        // Unity appends "(Clone)" to the names of instantiated objects. string.Replace removes
        // every occurrence of it, not only a trailing one, leaving the prefab's own name.
        _イベント.name = _イベント.name.Replace("(Clone)", "");
        // Places the event at the parent's origin regardless of the position saved in the prefab.
        _イベント.transform.localPosition = Vector3.zero;
    }

    //ここから下はそれぞれの信用必要ポイントでイベントの種類の分配割合をリストにしているコード


    private void _イベント割合リスト編成0から75()
    {
        // Fill for indices 0 to 74. The counters are written into the table at _リスト番号 as runs of
        // tier codes in the order 0, 1, 2, 3. Then one unit of weight moves from tier 0 to tier 1,
        // keeping the total at 150. Tiers 2 and 3 are still 0 in this phase, so their loops add
        // nothing. Order inside a table does not affect the draw, which is uniform over positions.
        for (int i = 0; i < _コモン; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(0);
        }
        for (int i = 0; i < _アンコ; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(1);
        }
        for (int i = 0; i < _レア; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(2);
        }
        for (int i = 0; i < _レジェンド; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(3);
        }

        // Stepping after the writes means the table at index k gets the counters from before step
        // k, so index 0 is all tier 0 and index 74 has 76 zeros and 74 ones.
        _コモン -= 1;
        _アンコ += 1;
        // Advances to the next table. Without this, every call would append onto the same list and
        // the following phases would write at the wrong indices.
        _リスト番号++;
    }

    /// <summary>
    /// Fill for indices 75 to 149. The counters are written as in the first phase, then one unit
    /// moves from tier 0 to tier 1 and one unit is added to tier 2. Each table therefore has one
    /// more entry than the last: 150 at index 75 and 224 at index 149.
    /// </summary>
    private void _イベント割合リスト編成76から150()
    {
        for (int i = 0; i < _コモン; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(0);
        }
        for (int i = 0; i < _アンコ; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(1);
        }
        for (int i = 0; i < _レア; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(2);
        }
        for (int i = 0; i < _レジェンド; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(3);
        }

        _コモン -= 1;
        _アンコ += 1;
        _レア += 1;
        _リスト番号++;
    }

    /// <summary>
    /// Fill for indices 150 to 224. Tier 0's counter is 0 on the first call and negative after. A
    /// for loop whose bound is not above 0 runs zero times, so these tables hold no code 0. Each
    /// step takes one from tiers 0 and 1 and gives one to tiers 2 and 3, so the total grows by one:
    /// from 225 at index 150 to 299 at index 224.
    /// </summary>
    private void _イベント割合リスト編成151から()
    {
        for (int i = 0; i < _コモン; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(0);
        }
        for (int i = 0; i < _アンコ; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(1);
        }
        for (int i = 0; i < _レア; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(2);
        }
        for (int i = 0; i < _レジェンド; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(3);
        }

        // _コモン keeps falling below zero here. Only whether it is positive matters to the loop
        // above, and it reaches -75 by the end of this phase.
        _コモン -= 1;
        _アンコ -= 1;
        _レア += 1;
        _レジェンド += 1;
        _リスト番号++;
    }
    /// <summary>
    /// Fill for indices 225 to 300, run 76 times. Per step, tiers 1 and 2 each lose one and tier 3
    /// gains one, so the total falls by one: 300 at index 225 down to 225 at index 300. Tier 1
    /// reaches 0 on the last call, so table 300 has no code 1. The counters end at -151, -1, 74 and
    /// 151 and are not read again.
    /// </summary>
    private void _イベント割合リスト編成226から()
    {
        for (int i = 0; i < _コモン; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(0);
        }
        for (int i = 0; i < _アンコ; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(1);
        }
        for (int i = 0; i < _レア; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(2);
        }
        for (int i = 0; i < _レジェンド; i++)
        {
            _イベント割合リストのリスト[_リスト番号].Add(3);
        }

        _コモン -= 1;
        // Tier 1 falls below zero only after the 76th call of this phase has written index 300, so
        // no table written here loses entries to a negative tier 1 counter.
        _アンコ -= 1;
        _レア -= 1;
        _レジェンド += 1;
        _リスト番号++;
    }
}
