/*
 * Resolves a skill card by comparing this GameObject's name with fixed card names, applying the
 * matching branch's effect, then reporting completion through the callback passed in. The effects
 * read and change board state shared across the class: five ally rows, five reserve rows, five
 * enemy rows, the skill slot, the boss skill holder, and static counters on ゲームマネジャー and アイテムの処理.
 * Most branches finish at once and call the callback before returning. The ウィッシャー branch instead
 * runs the next skill in the slot and finishes only when that skill reports back, or after a 0.35
 * second DOTween delay. Callers should therefore wait on the callback, not on the return. A name
 * that matches no branch returns without calling it.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;//DOTweenの機能を使うときに必要な宣言
using Steamworks;

public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// Entry point for one skill card's effect. The branch is chosen by this object's name, so a
    /// card is only recognised when its name has no suffix such as "(Clone)". _スキル効果終了 is the
    /// completion signal and each matched branch calls it once.
    /// </summary>
    public void _スキル効果(System.Action _スキル効果終了)//スキルカード
    {
        // The growth-ability sound plays before any branch runs, for every card that has _成長能力
        // set, whatever its name.
        if (GetComponent<カード>()._成長能力 == true )//強化能力
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(55);
        }
        // Resolution display is triggered before the effect, so it also appears for branches whose
        // effect is empty.
        GetComponent<カード>()._効果解決の様子を表示する_自分たち();

        // Cleansing group: these cards only remove status ailments and change no numbers.
        if (name == "【場リーダー】煌ウタリ" || name == "【領域発動】アウリエール" || name == "【奥義】ノスフェラトゥ" ||
            name == "【フレイム】アヤメ" || name == "【メテオ】アカカゲ" || name == "【メテオ】絲引き" ||
            name == "【メテオ】鵲スズネ" || name == "【メテオ】朔良メリー" || name == "【メテオ】鏡ミナト" ||
            name == "【メテオ】水月サツキ" || name == "【メテオ】三日月リタ" || name == "【メテオ】クロ" ||
            name == "【暴れるアリファーレ】☆アリファーレ(ブルー)" ||
            name == "【暴れるオディキア】☆オディキア(ブルー)" ||
            name == "【暴れるリンマル】☆リンマル（ブルー）" || name == "【暴れるユラン】☆ユラン(ブルー)" ||
            name == "【暴れるウルト】☆ウルト(ブルー)" || name == "【暴れるノクス】☆ノクス(ブルー)" ||
            name == "【暴れるセイラ】☆セイラ(ブルー)" || name == "【暴れるリベレ】☆リベレ(ブルー)" ||
            name == "【暴れるオルティス】☆オルティス（ブルー）" ||
            name == "【暴れるドレア】☆ドレア（ブルー）" || name == "【暴れるクジュラ】☆クジュラ（ブルー）" ||
            name == "【ソード】ギルトガルド" || name == "【アロー】メイべリン" || name == "【ハンド】ヴィルトゥ=アプリコット" ||
            name == "【バリア】ウレディア" || name == "【ヒール】ディオア" )
        {
            // Ally rows are checked only while _味方の列数 is 0. An ally row counts as occupied when
            // the first child of its transform has children of its own.
            if( _味方の列数 == 0 )
            {
                //１列目
                if( _味方1列目.transform.GetChild( 0 ).childCount > 0 )
                {
                    // _状態異常の解除 is called on this same component with no row argument, once for
                    // each occupied row. With allies in rows 1, 2 and 4 it runs three times.
                    GetComponent<スキルの処理>()._状態異常の解除();
                }
                //２列目
                if( _味方2列目.transform.GetChild( 0 ).childCount > 0 )
                {
                    GetComponent<スキルの処理>()._状態異常の解除();
                }
                //３列目
                if( _味方3列目.transform.GetChild( 0 ).childCount > 0 )
                {
                    GetComponent<スキルの処理>()._状態異常の解除();
                }
                //４列目
                if( _味方4列目.transform.GetChild( 0 ).childCount > 0 )
                {
                    GetComponent<スキルの処理>()._状態異常の解除();
                }
                //５列目
                if( _味方5列目.transform.GetChild( 0 ).childCount > 0 )
                {
                    GetComponent<スキルの処理>()._状態異常の解除();
                }
            }
            // Enemy rows are checked only while the boss-domain flag is set. Enemy rows hold the
            // card directly, so their own childCount is tested instead of a child's.
            if( _ゲームマネジャー.GetComponent<ゲームマネジャー>()._ボス戦_ボス領域搭乗中か == true )
            {
                //１列目
                if( _敵1列目.childCount > 0 )
                {
                    // As with the allies, this is one call per occupied enemy row, on top of any
                    // ally calls made above.
                    GetComponent<スキルの処理>()._状態異常の解除();
                }
                //２列目
                if( _敵2列目.childCount > 0 )
                {
                    GetComponent<スキルの処理>()._状態異常の解除();
                }
                //３列目
                if( _敵3列目.childCount > 0 )
                {
                    GetComponent<スキルの処理>()._状態異常の解除();
                }
                //４列目
                if( _敵4列目.childCount > 0 )
                {
                    GetComponent<スキルの処理>()._状態異常の解除();
                }
                //５列目
                if( _敵5列目.childCount > 0 )
                {
                    GetComponent<スキルの処理>()._状態異常の解除();
                }
            }
        
            //---

            _スキル効果終了();
        }
        else if( name == "【フレイム】アナラアイス" || name == "【暴れるコンクエル】☆コンクエル（レッド）" )
        {
            // Skill strength is a base of 16, plus the global bonus _追加スキルバフ, plus this card's own
            // _このスキルの追加パワー. For example, a bonus of 2 and an extra of 8 give 26.
            int フレイムの威力 = 16 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

            // _このターンの対象列 picks the target. At 0 the ally with the highest power is boosted; any
            // other value boosts the ally with the lowest power.
            if( _このターンの対象列 == 0 )
            {
                int 味方1列目のパワー = 0;
                int 味方2列目のパワー = 0;
                int 味方3列目のパワー = 0;
                int 味方4列目のパワー = 0;
                int 味方5列目のパワー = 0;

                //味方パワーチェック
                List<int> _比較リストf = new List<int>();

                // Only occupied rows add their power to the comparison list. Each row's power is
                // read from its カードプレイ時の処理 component.
                if( _味方1列目.transform.GetChild( 0 ).childCount > 0 )
                {
                    味方1列目のパワー = _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _比較リストf.Add( 味方1列目のパワー );
                }
                if( _味方2列目.transform.GetChild( 0 ).childCount > 0 )
                {
                    味方2列目のパワー = _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _比較リストf.Add( 味方2列目のパワー );
                }
                if( _味方3列目.transform.GetChild( 0 ).childCount > 0 )
                {
                    味方3列目のパワー = _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _比較リストf.Add( 味方3列目のパワー );
                }
                if( _味方4列目.transform.GetChild( 0 ).childCount > 0 )
                {
                    味方4列目のパワー = _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _比較リストf.Add( 味方4列目のパワー );
                }
                if( _味方5列目.transform.GetChild( 0 ).childCount > 0 )
                {
                    味方5列目のパワー = _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _比較リストf.Add( 味方5列目のパワー );
                }
                // This sentinel keeps Max from throwing when no row is occupied. It then matches
                // none of the five row powers, so no target is chosen.
                _比較リストf.Add( -999999999 );

                // い is the highest power. Every row whose stored power equals it becomes a
                // candidate, so ties are kept rather than resolved by row order.
                int い = _比較リストf.Max();

                List<Transform> _最低場リスト2 = new List<Transform>();

                // Each row is compared on its own, so powers of 30, 30 and 12 put both 30 rows
                // into the list.
                if( い == 味方1列目のパワー )
                {
                    _最低場リスト2.Add( _味方1列目.transform );
                }
                if( い == 味方2列目のパワー )
                {
                    _最低場リスト2.Add( _味方2列目.transform );
                }
                if( い == 味方3列目のパワー )
                {
                    _最低場リスト2.Add( _味方3列目.transform );
                }
                if( い == 味方4列目のパワー )
                {
                    _最低場リスト2.Add( _味方4列目.transform );
                }
                if( い == 味方5列目のパワー )
                {
                    _最低場リスト2.Add( _味方5列目.transform );
                }

                Transform あ = null;

                if( _最低場リスト2.Count != 0 )
                {
                    // Random.Range with int arguments excludes the upper bound, so every tied row
                    // has an equal chance of being chosen.
                    あ = _最低場リスト2[Random.Range( 0, _最低場リスト2.Count )];
                }
                if( あ != null )
                {
                    // The sound plays only when a target exists, so an empty board gives a silent
                    // skill that still completes.
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);
                    //--

                    if( あ.name == "味方配置場所0" )
                    {
                        // The row transform's name, 味方配置場所0 to 味方配置場所4, decides which row effect
                        // plays. Row indices start at 0 while the effect methods start at 1.
                        _エフェクトの処理._1列目味方エフェクト( "魔法-青" );
                    }
                    else if( あ.name == "味方配置場所1" )
                    {
                        _エフェクトの処理._2列目味方エフェクト( "魔法-青" );
                    }
                    else if( あ.name == "味方配置場所2" )
                    {
                        _エフェクトの処理._3列目味方エフェクト( "魔法-青" );
                    }
                    else if( あ.name == "味方配置場所3" )
                    {
                        _エフェクトの処理._4列目味方エフェクト( "魔法-青" );
                    }
                    else if( あ.name == "味方配置場所4" )
                    {
                        _エフェクトの処理._5列目味方エフェクト( "魔法-青" );
                    }
                    //--

                    あ.GetComponent<カードプレイ時の処理>()._味方のパワー += フレイムの威力;
                }
            }
            else
            {
                // Lowest-power branch. It mirrors the highest-power branch above but uses Min with
                // a large positive sentinel.
                int 味方1列目のパワー = 0;
                int 味方2列目のパワー = 0;
                int 味方3列目のパワー = 0;
                int 味方4列目のパワー = 0;
                int 味方5列目のパワー = 0;

                //味方パワーチェック
                List<int> _比較リストf = new List<int>();

                if( _味方1列目.transform.GetChild( 0 ).childCount > 0 )
                {
                    味方1列目のパワー = _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _比較リストf.Add( 味方1列目のパワー );
                }
                if( _味方2列目.transform.GetChild( 0 ).childCount > 0 )
                {
                    味方2列目のパワー = _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _比較リストf.Add( 味方2列目のパワー );
                }
                if( _味方3列目.transform.GetChild( 0 ).childCount > 0 )
                {
                    味方3列目のパワー = _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _比較リストf.Add( 味方3列目のパワー );
                }
                if( _味方4列目.transform.GetChild( 0 ).childCount > 0 )
                {
                    味方4列目のパワー = _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _比較リストf.Add( 味方4列目のパワー );
                }
                if( _味方5列目.transform.GetChild( 0 ).childCount > 0 )
                {
                    味方5列目のパワー = _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー;
                    _比較リストf.Add( 味方5列目のパワー );
                }
                // This sentinel keeps Min from throwing when the list is empty. It matches no row
                // power, so an empty board chooses no target.
                _比較リストf.Add( 999999999 );

                // Rows tied at the lowest power all become candidates. For example, powers 5, 9
                // and 5 leave rows 1 and 3, and one of them is picked at random.
                int い = _比較リストf.Min();

                List<Transform> _最低場リスト2 = new List<Transform>();

                if( い == 味方1列目のパワー )
                {
                    _最低場リスト2.Add( _味方1列目.transform );
                }
                if( い == 味方2列目のパワー )
                {
                    _最低場リスト2.Add( _味方2列目.transform );
                }
                if( い == 味方3列目のパワー )
                {
                    _最低場リスト2.Add( _味方3列目.transform );
                }
                if( い == 味方4列目のパワー )
                {
                    _最低場リスト2.Add( _味方4列目.transform );
                }
                if( い == 味方5列目のパワー )
                {
                    _最低場リスト2.Add( _味方5列目.transform );
                }

                Transform あ = null;

                if( _最低場リスト2.Count != 0 )
                {
                    // The random pick works the same way as in the highest-power branch.
                    あ = _最低場リスト2[Random.Range( 0, _最低場リスト2.Count )];
                }
                if( あ != null )
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);
                    //--

                    if( あ.name == "味方配置場所0" )
                    {
                        _エフェクトの処理._1列目味方エフェクト( "魔法-青" );
                    }
                    else if( あ.name == "味方配置場所1" )
                    {
                        _エフェクトの処理._2列目味方エフェクト( "魔法-青" );
                    }
                    else if( あ.name == "味方配置場所2" )
                    {
                        _エフェクトの処理._3列目味方エフェクト( "魔法-青" );
                    }
                    else if( あ.name == "味方配置場所3" )
                    {
                        _エフェクトの処理._4列目味方エフェクト( "魔法-青" );
                    }
                    else if( あ.name == "味方配置場所4" )
                    {
                        _エフェクトの処理._5列目味方エフェクト( "魔法-青" );
                    }
                    //--

                    あ.GetComponent<カードプレイ時の処理>()._味方のパワー += フレイムの威力;
                }
            }

            // Completion is signalled after either target branch, including when no target was
            // found.
            _スキル効果終了();
        }
        else if( name == "【フレイム】メレターシャ" )
        {
            // Same strength formula as the other フレイム cards, but the target is a reserve card and
            // its power is kept as label text, not as a field.
            int フレイムの威力 = 16 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

            int 控え1列目のパワー = 0;
            int 控え2列目のパワー = 0;
            int 控え3列目のパワー = 0;
            int 控え4列目のパワー = 0;
            int 控え5列目のパワー = 0;

            // As with the ally version, 0 picks the strongest reserve card and any other value
            // picks the weakest.
            if( _このターンの対象列 == 0 )
            {
                //控えパワーチェック
                List<int> _比較リストf = new List<int>();

                if( _控え1列目.childCount > 0 )
                {
                    // Reserve power is parsed from the "テキスト（パワー）" label on the row's first child.
                    // If parsing fails, TryParse outputs 0 and that 0 goes into the comparison.
                    int.TryParse( _控え1列目.GetChild( 0 ).Find( "テキスト（パワー）" ).GetComponent<Text>().text, out 控え1列目のパワー );
                    _比較リストf.Add( 控え1列目のパワー );
                }
                if( _控え2列目.childCount > 0 )
                {
                    int.TryParse( _控え2列目.GetChild( 0 ).Find( "テキスト（パワー）" ).GetComponent<Text>().text, out 控え2列目のパワー );
                    _比較リストf.Add( 控え2列目のパワー );
                }
                if( _控え3列目.childCount > 0 )
                {
                    int.TryParse( _控え3列目.GetChild( 0 ).Find( "テキスト（パワー）" ).GetComponent<Text>().text, out 控え3列目のパワー );
                    _比較リストf.Add( 控え3列目のパワー );
                }
                if( _控え4列目.childCount > 0 )
                {
                    int.TryParse( _控え4列目.GetChild( 0 ).Find( "テキスト（パワー）" ).GetComponent<Text>().text, out 控え4列目のパワー );
                    _比較リストf.Add( 控え4列目のパワー );
                }
                if( _控え5列目.childCount > 0 )
                {
                    int.TryParse( _控え5列目.GetChild( 0 ).Find( "テキスト（パワー）" ).GetComponent<Text>().text, out 控え5列目のパワー );
                    _比較リストf.Add( 控え5列目のパワー );
                }

                // This sentinel keeps Max from throwing when no reserve row is occupied, and it
                // matches no row power.
                _比較リストf.Add( -999999999 );
                int い = _比較リストf.Max();

                List<Transform> _最低場リスト2 = new List<Transform>();

                // Every reserve row whose parsed power equals the maximum is a candidate. For
                // example, 10, 14 and 14 make rows 2 and 3 candidates.
                if( い == 控え1列目のパワー )
                {
                    _最低場リスト2.Add( _控え1列目.transform );
                }
                if( い == 控え2列目のパワー )
                {
                    _最低場リスト2.Add( _控え2列目.transform );
                }
                if( い == 控え3列目のパワー )
                {
                    _最低場リスト2.Add( _控え3列目.transform );
                }
                if( い == 控え4列目のパワー )
                {
                    _最低場リスト2.Add( _控え4列目.transform );
                }
                if( い == 控え5列目のパワー )
                {
                    _最低場リスト2.Add( _控え5列目.transform );
                }

                Transform あ = null;

                if( _最低場リスト2.Count != 0 )
                {
                    // One tied reserve row is picked uniformly at random.
                    あ = _最低場リスト2[Random.Range( 0, _最低場リスト2.Count )];
                }
                if( あ != null )
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);
                    //--

                    if( あ.name == "控え場所0" )
                    {
                        _エフェクトの処理._1列目控えエフェクト( "魔法-青" );
                    }
                    else if( あ.name == "控え場所1" )
                    {
                        _エフェクトの処理._2列目控えエフェクト( "魔法-青" );
                    }
                    else if( あ.name == "控え場所2" )
                    {
                        _エフェクトの処理._3列目控えエフェクト( "魔法-青" );
                    }
                    else if( あ.name == "控え場所3" )
                    {
                        _エフェクトの処理._4列目控えエフェクト( "魔法-青" );
                    }
                    else if( あ.name == "控え場所4" )
                    {
                        _エフェクトの処理._5列目控えエフェクト( "魔法-青" );
                    }
                    //--

                    int こ = い + フレイムの威力;
                    // The new power is written back as label text. It is the matched value い plus
                    // the strength, so 14 with a strength of 16 shows 30.
                    あ.GetChild( 0 ).Find( "テキスト（パワー）" ).GetComponent<Text>().text = こ.ToString();
                }
            }
            else
            {
                //控えパワーチェック
                List<int> _比較リストf = new List<int>();

                // Lowest-power reserve branch. It parses the labels the same way as the branch
                // above.
                if( _控え1列目.childCount > 0 )
                {
                    int.TryParse( _控え1列目.GetChild( 0 ).Find( "テキスト（パワー）" ).GetComponent<Text>().text, out 控え1列目のパワー );
                    _比較リストf.Add( 控え1列目のパワー );
                }
                if( _控え2列目.childCount > 0 )
                {
                    int.TryParse( _控え2列目.GetChild( 0 ).Find( "テキスト（パワー）" ).GetComponent<Text>().text, out 控え2列目のパワー );
                    _比較リストf.Add( 控え2列目のパワー );
                }
                if( _控え3列目.childCount > 0 )
                {
                    int.TryParse( _控え3列目.GetChild( 0 ).Find( "テキスト（パワー）" ).GetComponent<Text>().text, out 控え3列目のパワー );
                    _比較リストf.Add( 控え3列目のパワー );
                }
                if( _控え4列目.childCount > 0 )
                {
                    int.TryParse( _控え4列目.GetChild( 0 ).Find( "テキスト（パワー）" ).GetComponent<Text>().text, out 控え4列目のパワー );
                    _比較リストf.Add( 控え4列目のパワー );
                }
                if( _控え5列目.childCount > 0 )
                {
                    int.TryParse( _控え5列目.GetChild( 0 ).Find( "テキスト（パワー）" ).GetComponent<Text>().text, out 控え5列目のパワー );
                    _比較リストf.Add( 控え5列目のパワー );
                }

                // With the Min sentinel, an empty reserve area gives い of 999999999 and therefore
                // no candidate.
                _比較リストf.Add( 999999999 );
                int い = _比較リストf.Min();

                List<Transform> _最低場リスト2 = new List<Transform>();

                // Here each candidate test also requires the reserve row to be occupied, on top of
                // the power match.
                if( _控え1列目.childCount > 0 && い == 控え1列目のパワー )
                {
                    _最低場リスト2.Add( _控え1列目.transform );
                }
                if( _控え2列目.childCount > 0 && い == 控え2列目のパワー )
                {
                    _最低場リスト2.Add( _控え2列目.transform );
                }
                if( _控え3列目.childCount > 0 && い == 控え3列目のパワー )
                {
                    _最低場リスト2.Add( _控え3列目.transform );
                }
                if( _控え4列目.childCount > 0 && い == 控え4列目のパワー )
                {
                    _最低場リスト2.Add( _控え4列目.transform );
                }
                if( _控え5列目.childCount > 0 && い == 控え5列目のパワー )
                {
                    _最低場リスト2.Add( _控え5列目.transform );
                }

                Transform あ = null;

                if( _最低場リスト2.Count != 0 )
                {
                    あ = _最低場リスト2[Random.Range( 0, _最低場リスト2.Count )];
                }
                if( あ != null )
                {
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);
                    //--

                    if( あ.name == "控え場所0" )
                    {
                        _エフェクトの処理._1列目控えエフェクト( "魔法-青" );
                    }
                    else if( あ.name == "控え場所1" )
                    {
                        _エフェクトの処理._2列目控えエフェクト( "魔法-青" );
                    }
                    else if( あ.name == "控え場所2" )
                    {
                        _エフェクトの処理._3列目控えエフェクト( "魔法-青" );
                    }
                    else if( あ.name == "控え場所3" )
                    {
                        _エフェクトの処理._4列目控えエフェクト( "魔法-青" );
                    }
                    else if( あ.name == "控え場所4" )
                    {
                        _エフェクトの処理._5列目控えエフェクト( "魔法-青" );
                    }
                    //--

                    int こ = い + フレイムの威力;
                    // The weakest reserve card's label becomes its old value plus the strength.
                    // For example, 4 becomes 20 with a strength of 16.
                    あ.GetChild( 0 ).Find( "テキスト（パワー）" ).GetComponent<Text>().text = こ.ToString();
                }
            }

            // Completion is signalled whether or not a reserve card was boosted.
            _スキル効果終了();
        }
        else if( name == "【強化】祈り" || name == "【強化】カルト" || name == "【強化】色欲" || name == "【強化】情動" )
        {
            //リーダーアビリティを増やす

            if( _スキルスロット.GetChild( 0 ) == transform && _スキルスロット.childCount >= 2 )
            {
                // Each case copies the skill in the slot right after this one. Only the first
                // matching case runs, and a skill in the last occupied position copies nothing.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(69);
                _エフェクトの処理._リーダーエフェクト( "チャージ-緑" );

                // The copy comes from _スキル一覧, found by the name of the next slot's skill, and is
                // placed under _未使用スキル一覧. Passing false keeps the prefab's local transform values.
                GameObject あ = Instantiate( _スキル一覧.Find( _スキルスロット.GetChild( 1 ).gameObject.name ).gameObject, _未使用スキル一覧, false );
                // "(Clone)" is removed so the copy's name again matches the name comparisons in
                // this method.
                あ.gameObject.name = あ.gameObject.name.Replace( "(Clone)", "" );
            }
            else if( _スキルスロット.childCount >= 3 && _スキルスロット.GetChild( 1 ) == transform )
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(69);
                _エフェクトの処理._リーダーエフェクト( "チャージ-緑" );

                // This skill is in the second position, so the third skill is copied. The case
                // needs at least three skills in the slot.
                GameObject あ = Instantiate( _スキル一覧.Find( _スキルスロット.GetChild( 2 ).gameObject.name ).gameObject, _未使用スキル一覧, false );
                あ.gameObject.name = あ.gameObject.name.Replace( "(Clone)", "" );
            }
            else if( _スキルスロット.childCount >= 4 && _スキルスロット.GetChild( 2 ) == transform )
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(69);
                _エフェクトの処理._リーダーエフェクト( "チャージ-緑" );

                GameObject あ = Instantiate( _スキル一覧.Find( _スキルスロット.GetChild( 3 ).gameObject.name ).gameObject, _未使用スキル一覧, false );
                あ.gameObject.name = あ.gameObject.name.Replace( "(Clone)", "" );
            }
            else if( _スキルスロット.childCount == 5 && _スキルスロット.GetChild( 3 ) == transform )
            {
                // This last case needs exactly five skills and this skill in the fourth position;
                // it copies the fifth.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(69);
                _エフェクトの処理._リーダーエフェクト( "チャージ-緑" );

                GameObject あ = Instantiate( _スキル一覧.Find( _スキルスロット.GetChild( 4 ).gameObject.name ).gameObject, _未使用スキル一覧, false );
                あ.gameObject.name = あ.gameObject.name.Replace( "(Clone)", "" );
            }
        
            //---

            _スキル効果終了();
        }
        else if( name == "【リクルーター】トゥインクル" || name == "【プランナー】ユノアン" || name == "【クリエイター】ラヴィザン" )
        {
            // These cards have no effect at this stage; the method only reports completion.
            _スキル効果終了();
        }
        else if( name == "【プランナー】ベル" )
        {
            // The sound and leader effect play without conditions, before the strength is worked
            // out.
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(66);
            _エフェクトの処理._リーダーエフェクト( "チャージ-青" );

            int フレイムの威力 = 16 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

            // Strength goes into a static counter for the next replenished card instead of a board
            // row. It adds up each time this skill resolves.
            ゲームマネジャー._次に補充するカードの追加パワー += フレイムの威力;

            _スキル効果終了();
        }
        else if( name == "【リクルーターのスキルブック】" )
        {
            // This card has no effect here and only reports completion.
            _スキル効果終了();
        }
        //-2.3.3 新キャラ

        else if( name == "【ウィッシャー】グロワ" || name == "【ウィッシャー】オリセアーナ" )
        {
            // The wisher re-runs the skill in the next slot position. Its own completion is tied
            // to that skill's callback, so the chain keeps going until a skill that finishes at
            // once is reached.
            if( _スキルスロット.childCount >= 2 && transform == _スキルスロット.GetChild( 0 ) )
            {
                // The next skill's component is fetched from the slot child that follows this one.
                スキルの処理 あ = _スキルスロット.GetChild( 1 ).GetComponent<スキルの処理>();

                //強化対象となるスキルを発動し、終了するまで待つ
                あ._スキル効果( () =>
                {
                    // The outer callback fires only after the inner skill has finished. That
                    // includes an inner ウィッシャー, which waits on its own next skill.
                    _スキル効果終了();
                } );
            }
            else if( _スキルスロット.childCount >= 3 && transform == _スキルスロット.GetChild( 1 ) )
            {
                スキルの処理 あ = _スキルスロット.GetChild( 2 ).GetComponent<スキルの処理>();

                //強化対象となるスキルを発動し、終了するまで待つ
                あ._スキル効果( () =>
                {
                    _スキル効果終了();
                } );
            }
            else if( _スキルスロット.childCount >= 4 && transform == _スキルスロット.GetChild( 2 ) )
            {
                スキルの処理 あ = _スキルスロット.GetChild( 3 ).GetComponent<スキルの処理>();

                //強化対象となるスキルを発動し、終了するまで待つ
                あ._スキル効果( () =>
                {
                    _スキル効果終了();
                } );
            }
            else if( _スキルスロット.childCount >= 5 && transform == _スキルスロット.GetChild( 3 ) )
            {
                スキルの処理 あ = _スキルスロット.GetChild( 4 ).GetComponent<スキルの処理>();

                //強化対象となるスキルを発動し、終了するまで待つ
                あ._スキル効果( () =>
                {
                    _スキル効果終了();
                } );
            }
            else
            {
                // No next skill exists, because this skill is last or not in the first four
                // positions. A short DOTween sequence still delays completion, so this case does
                // not finish instantly.
                Sequence _発動待ち = DOTween.Sequence(); //DOTweenのシーケンス機能（動作を順番に並べる）を使う
                _発動待ち.Play();//シーケンスの再生を始める
                // The 0.35 second interval comes before the callback, so completion always comes
                // after this pause.
                _発動待ち.AppendInterval( 0.35f );//発動待ちの時間をとる
                _発動待ち.AppendCallback( () =>
                {
                    _スキル効果終了();
                } );
            }
        }
        else if( name == "【暴れるラソルフィーラ】☆ラソルフィーラ（ブルー）" )
        {
            // The boost is a base of 7 plus the global bonus and this card's extra, all added to
            // any ally that is losing its row.
            int 弱体化スキルの日数 = 7 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;

            // A row qualifies only when both an ally and an enemy are present and the ally's power
            // is strictly lower. For example, ally 20 and enemy 25 with a boost of 7 gives 27.
            if( _味方1列目.transform.GetChild( 0 ).childCount > 0 && _敵1列目.childCount > 0 && _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー < _敵1列目.GetChild( 0 ).GetComponent<敵の処理>()._敵のパワー )
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                _エフェクトの処理._1列目味方エフェクト( "魔法-青" );
                // Rows are checked one by one, so several losing rows can each be boosted and each
                // play its own sound.
                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 弱体化スキルの日数;
            }
            if( _味方2列目.transform.GetChild( 0 ).childCount > 0 && _敵2列目.childCount > 0 && _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー < _敵2列目.GetChild( 0 ).GetComponent<敵の処理>()._敵のパワー )
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                _エフェクトの処理._2列目味方エフェクト( "魔法-青" );
                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 弱体化スキルの日数;
            }
            if( _味方3列目.transform.GetChild( 0 ).childCount > 0 && _敵3列目.childCount > 0 && _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー < _敵3列目.GetChild( 0 ).GetComponent<敵の処理>()._敵のパワー )
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                _エフェクトの処理._3列目味方エフェクト( "魔法-青" );
                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 弱体化スキルの日数;
            }
            if( _味方4列目.transform.GetChild( 0 ).childCount > 0 && _敵4列目.childCount > 0 && _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー < _敵4列目.GetChild( 0 ).GetComponent<敵の処理>()._敵のパワー )
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                _エフェクトの処理._4列目味方エフェクト( "魔法-青" );
                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 弱体化スキルの日数;
            }
            if( _味方5列目.transform.GetChild( 0 ).childCount > 0 && _敵5列目.childCount > 0 && _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー < _敵5列目.GetChild( 0 ).GetComponent<敵の処理>()._敵のパワー )
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(24);
                _エフェクトの処理._5列目味方エフェクト( "魔法-青" );
                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 弱体化スキルの日数;
            }

            _スキル効果終了();
        }
        else if( name == "【領域発動】アイスシールド" || name == "【領域発動】マジックウォール" )
        {
            // The reduction is a fixed 16, not affected by _追加スキルバフ or this card's extra power.
            int 減少する日数 = 16;

            // The sound plays once, but the shield effect is shown only on occupied ally rows.
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(71);

            if( _味方1列目.transform.GetChild( 0 ).childCount > 0 )
            {
                _エフェクトの処理._1列目味方エフェクト( "マジックシールド-青" );
            }
            if( _味方2列目.transform.GetChild( 0 ).childCount > 0 )
            {
                _エフェクトの処理._2列目味方エフェクト( "マジックシールド-青" );
            }
            if( _味方3列目.transform.GetChild( 0 ).childCount > 0 )
            {
                _エフェクトの処理._3列目味方エフェクト( "マジックシールド-青" );
            }
            if( _味方4列目.transform.GetChild( 0 ).childCount > 0 )
            {
                _エフェクトの処理._4列目味方エフェクト( "マジックシールド-青" );
            }
            if( _味方5列目.transform.GetChild( 0 ).childCount > 0 )
            {
                _エフェクトの処理._5列目味方エフェクト( "マジックシールド-青" );
            }

            // The boss skill's damage is lowered only when a boss skill object is present.
            if( _ボススキル.childCount > 0 )
            {
                //ボススキル
                int _テキスト化するボスのダメージ表記 = _ボススキル.GetChild( 0 ).GetComponent<ボススキルの処理>()._ボススキルダメージ;
                // The damage is reduced by 16 and then floored at zero. For example, 10 becomes 0
                // and 30 becomes 14.
                _テキスト化するボスのダメージ表記 -= 減少する日数;

                if( _テキスト化するボスのダメージ表記 < 0 )
                {
                    _テキスト化するボスのダメージ表記 = 0;
                }

                //代入する
                _ボススキル.GetChild( 0 ).GetComponent<ボススキルの処理>()._ボススキルダメージ = _テキスト化するボスのダメージ表記;
            }

            //---

            //１列目
            if( _敵1列目.childCount > 0 )
            {
                // Each occupied enemy row's _効果ダメージ is lowered by the same 16, with no floor
                // applied.
                _敵1列目.GetChild( 0 ).GetComponent<敵の処理>()._効果ダメージ -= 減少する日数;
            }

            //２列目
            if( _敵2列目.childCount > 0 )
            {
                _敵2列目.GetChild( 0 ).GetComponent<敵の処理>()._効果ダメージ -= 減少する日数;
            }

            //３列目
            if( _敵3列目.childCount > 0 )
            {
                _敵3列目.GetChild( 0 ).GetComponent<敵の処理>()._効果ダメージ -= 減少する日数;
            }

            //４列目
            if( _敵4列目.childCount > 0 )
            {
                _敵4列目.GetChild( 0 ).GetComponent<敵の処理>()._効果ダメージ -= 減少する日数;
            }

            //５列目
            if( _敵5列目.childCount > 0 )
            {
                _敵5列目.GetChild( 0 ).GetComponent<敵の処理>()._効果ダメージ -= 減少する日数;
            }

            // Completion is signalled after both the boss and the enemy rows have been handled.
            _スキル効果終了();
        }
        else if( name == "【プランナー】青の案内" )
        {
            // This card has no effect here and only reports completion.
            _スキル効果終了();
        }
        else if( name == "【プランナー】人魚の海祭り" || name == "【プランナー】エクランドの1日（ウタリ）" ||
            name == "【プランナー】リソ王国のカーニバル" || name == "【プランナー】久遠の祭り" ||
            name == "【プランナー】ハロウィン" || name == "【プランナー】歳の祭り" )
        {
            // The static item counts from アイテムの処理 are added directly. For example, 3 fans give 3
            // credit points.
            if( アイテムの処理._奥義の扇 > 0 )
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                _エフェクトの処理._リーダーエフェクト( "チャージ-緑" );
                // Each item check is separate, so both gains, with their sound and effect, can
                // happen in one resolution.
                ゲームマネジャー._信用ポイント += アイテムの処理._奥義の扇;
            }
            if( アイテムの処理._奥義のほうき > 0 )
            {
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(72);
                _エフェクトの処理._リーダーエフェクト( "チャージ-緑" );
                // Brooms turn into coins one for one, under the same condition that the count is
                // positive.
                ゲームマネジャー._所持コイン += アイテムの処理._奥義のほうき;
            }

            //---

            _スキル効果終了();
        }
        else if( name == "【領域発動】ガーデン" || name == "【領域発動】宇宙" )
        {
            // The same item gains as the festival planners, but with no leader effect and only one
            // shared sound.
            if( アイテムの処理._奥義の扇 > 0 )
            {
                ゲームマネジャー._信用ポイント += アイテムの処理._奥義の扇;
            }
            if( アイテムの処理._奥義のほうき > 0 )
            {
                ゲームマネジャー._所持コイン += アイテムの処理._奥義のほうき;
            }

            // This counter goes up only in this branch and the two that follow it, not for other
            // skills in this method.
            ゲームマネジャー._このターン発動したスキル数++;

            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(3);

            //---

            _スキル効果終了();
        }
        else if( name == "【プランナー】フルフラット" )
        {
            // The item gains and counter increase are the same as in the ガーデン branch above.
            if( アイテムの処理._奥義の扇 > 0 )
            {
                ゲームマネジャー._信用ポイント += アイテムの処理._奥義の扇;
            }
            if( アイテムの処理._奥義のほうき > 0 )
            {
                ゲームマネジャー._所持コイン += アイテムの処理._奥義のほうき;
            }

            // Each resolution of this card adds one to the number of skills used this turn.
            ゲームマネジャー._このターン発動したスキル数++;

            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(3);

            //---

            _スキル効果終了();
        }
        else if( name == "【クリエイター】アーテェナ" )
        {
            // The item gains and counter increase are the same as in the ガーデン and フルフラット branches.
            if( アイテムの処理._奥義の扇 > 0 )
            {
                ゲームマネジャー._信用ポイント += アイテムの処理._奥義の扇;
            }
            if( アイテムの処理._奥義のほうき > 0 )
            {
                ゲームマネジャー._所持コイン += アイテムの処理._奥義のほうき;
            }

            ゲームマネジャー._このターン発動したスキル数++;

            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(3);

            //---

            _スキル効果終了();
        }
        else if( name == "【ウィッシャー】忟" || name == "【ウィッシャー】蚩" )
        {
            // These wisher names have no effect of their own and only report completion.
            _スキル効果終了();
        }
        else if( name == "【クリエイター】ルーナサカ" )
        {
            // A heart effect and sound play before the life increase.
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(19);
            _エフェクトの処理._リーダーエフェクト( "ハート" );

            // Life goes up by exactly one, with no check against a limit here.
            ゲームマネジャー._ライフポイント = ゲームマネジャー._ライフポイント + 1;

            _スキル効果終了();
        }
        else if( name == "【光の祝福】星乙女の祝福・煌ウタリ" || name == "【光の祝福】ブラックボックス・アークウィーン" ||
            name == "【光の祝福】新星・ネオンレベル" || name == "【強化】加護・マギア" || name == "【強化】加護・オディカ" ||
            name == "【強化】加護・ディアノーダ" || name == "【強化】加護・ライズスター" || name == "【強化】加護・天舞" ||
            name == "【加護】イノセント・ナツメグ" || name == "【加護】フォレスト・パトリシア" ||
            name == "【加護】デザート・パトリシア" || name == "【加護】シー・パトリシア" || name == "【加護】スノー・パトリシア" ||
            name == "【加護】リュミエール・パトリシア" || name == "【加護】アジサイ・パトリシア" ||
            name == "【暗黒の贈り物】ルミナスロード・デルセイン" || name == "【暗黒の贈り物】メンタルルーフ・朔良メリー" ||
            name == "【暗黒の贈り物】ラウンドペイン・絲引き" || name == "【暗黒の贈り物】真偽の祟り・趴羅蝶" || name == "【暗黒の贈り物】獣の王・ノスフェラトゥ" ||
            name == "【暗黒の贈り物】眼鏡越しの微笑み・鏡ミナト" )
        {
            // Blessing group: it raises the stored extra power of every skill currently in the
            // slot. This extra feeds into formulas such as 16 + bonus + extra.
            if( _スキルスロット.childCount > 0 )
            {
                // The loop covers each child of the slot, so this skill also gets the bonus if it
                // is among them.
                foreach( Transform _子 in _スキルスロット )
                {
                    // The sound plays once for each child flagged as having a concrete number, so
                    // several flagged skills can play it several times.
                    if( _子.GetComponent<スキルの処理>()._具体的な数値のある強化スキル == true )
                    {
                        _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(73);
                    }

                    // The choice depends on the child's name. Names containing "加護" get 8 and all
                    // others get 2.
                    if( _子.name.Contains( "加護" ) )
                    {
                        // For example, a 加護 skill with an extra of 0 later resolves with 8 more.
                        _子.GetComponent<スキルの処理>()._このスキルの追加パワー += 8;
                    }
                    else
                    {
                        // A フレイム skill boosted this way later works out 16 + bonus + 2. With a
                        // bonus of 0 that is 18.
                        _子.GetComponent<スキルの処理>()._このスキルの追加パワー += 2;
                    }
                }
            }

            // The bonuses stay on the skills after completion, so repeated blessings keep adding
            // up.
            _スキル効果終了();
        }
        else if( name == "【加護】天使契約・ベルベッド" )
        {
            // This card has no effect here and only reports completion.
            _スキル効果終了();
        }
    }

}
