/*
 * Runs one of three test skills chosen by _番号 and then always calls _スキル効果終了, so the caller learns
 * the skill has finished. Skill 0 swaps the first card in each of the five reserve columns for a
 * random card whose name contains "お邪魔ロボ", taken from _特殊カード一覧. Skill 1 adds a flat power bonus to
 * every occupied ally column. Skill 2 adds a smaller bonus to one occupied ally column picked at
 * random. The extra power in skills 1 and 2 comes from the shared ゲームマネジャー._追加スキルバフ plus this
 * component's _このスキルの追加パワー.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;



public partial class スキルの処理 : MonoBehaviour
{
    /// <summary>
    /// _スキル効果終了 is invoked exactly once on every path, including unknown numbers; in skill 0 it
    /// runs before the card fades finish, because it does not wait for the tweens.
    /// </summary>
    public void _テスト( int _番号, System.Action _スキル効果終了 )
    {
        if ( _番号 == 0 )
        {
            _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(1);
            

            int 追加パワー = ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
            

            // 特殊カードの中にあるゲームオブジェクトの中から「お邪魔ロボ」とつく文字があるカードをすべて取得する
            List<GameObject> _お邪魔ロボリスト = new List<GameObject>();

            // Matches on the GameObject name only, so a renamed special card drops out of this
            // pool; the list must end up non-empty, because Random.Range(0, 0) returns 0 and
            // indexing an empty list throws.
            foreach ( Transform child in _特殊カード一覧 )
            {
                if ( child.name.Contains("お邪魔ロボ") )
                {
                    _お邪魔ロボリスト.Add( child.gameObject );
                }
            }


            // Each of the five column blocks follows the same pattern: fade out and replace an
            // existing card, or, if the column is empty, add a card after a matching delay. The
            // columns run independently and in parallel.
            if ( _控え1列目.childCount > 0 )
            {
                // The replacement only starts in OnComplete, after the old card's 0.5 second
                // fade-out, so the old and new cards never show at full opacity together.
                _控え1列目.GetChild(0).GetComponent<CanvasGroup>().DOFade( 0, 0.5f).OnComplete(() =>
                {
                    // Destroy is deferred to the end of the frame, so the old card is still child
                    // 0 while the new one is instantiated below as a later sibling.
                    Destroy( _控え1列目.GetChild(0).gameObject );

                    const string クローンテキスト = "(Clone)";

                    // Random.Range with ints excludes the upper bound, so any of the pooled cards
                    // can be picked; passing false keeps the prefab's local layout under the
                    // column instead of its world position.
                    GameObject _補充カード = Instantiate( _お邪魔ロボリスト[Random.Range(0, _お邪魔ロボリスト.Count)], _控え1列目, false);
                    // Unity appends "(Clone)" to instantiated names; removing it makes the card's
                    // name match its source card's name again.
                    _補充カード.name = _補充カード.name.Replace(クローンテキスト, "");
                    // The card starts fully transparent so that _補充時効果 runs on it before it is
                    // seen, and the tween below can fade it in from 0.
                    _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果( _補充カード.transform );

                    // The sequence starts with Play before anything is appended; DOTween runs
                    // appended steps as long as it is still in the same frame.
                    Sequence s = DOTween.Sequence(); s.Play();
                    s.Append( _補充カード.transform.GetComponent<CanvasGroup>().DOFade( 1, 0.35f ) );
                    // ↓を↑の後に実行する
                    s.AppendCallback( () =>
                    {
                        // The controller is switched on only after the 0.35 second fade-in, so the
                        // card cannot be handled while it is still appearing.
                        _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                        
                    });
                    
                });

                
            }
            else
            {
                // Empty-column path: the same spawn steps as above, but with no card to fade out.
                const string クローンテキスト = "(Clone)";

                GameObject _補充カード = Instantiate( _お邪魔ロボリスト[Random.Range(0, _お邪魔ロボリスト.Count)], _控え1列目, false);
                _補充カード.name = _補充カード.name.Replace(クローンテキスト, "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果( _補充カード.transform );

                Sequence s = DOTween.Sequence(); s.Play();
                // The 0.5 second wait matches the fade-out in the occupied branch, so every
                // column's new card fades in from 0.5s to 0.85s whether or not it had a card
                // before.
                s.AppendInterval(0.5f);
                s.Append( _補充カード.transform.GetComponent<CanvasGroup>().DOFade( 1, 0.35f ) );
                // ↓を↑の後に実行する
                s.AppendCallback( () =>
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                    
                });
            }



        // Column 2: same replace-or-fill steps as column 1.
        if ( _控え2列目.childCount > 0 )
            {
                _控え2列目.GetChild(0).GetComponent<CanvasGroup>().DOFade( 0, 0.5f).OnComplete(() =>
                {
                    Destroy( _控え2列目.GetChild(0).gameObject );

                    const string クローンテキスト = "(Clone)";

                    GameObject _補充カード = Instantiate( _お邪魔ロボリスト[Random.Range(0, _お邪魔ロボリスト.Count)], _控え2列目, false);
                    _補充カード.name = _補充カード.name.Replace(クローンテキスト, "");
                    _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果( _補充カード.transform );

                    Sequence s = DOTween.Sequence(); s.Play();
                    s.Append( _補充カード.transform.GetComponent<CanvasGroup>().DOFade( 1, 0.35f ) );
                    // ↓を↑の後に実行する
                    s.AppendCallback( () =>
                    {
                        _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                        
                    });
                    
                });

                
            }
            else
            {
                const string クローンテキスト = "(Clone)";

                GameObject _補充カード = Instantiate( _お邪魔ロボリスト[Random.Range(0, _お邪魔ロボリスト.Count)], _控え2列目, false);
                _補充カード.name = _補充カード.name.Replace(クローンテキスト, "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果( _補充カード.transform );

                Sequence s = DOTween.Sequence(); s.Play();
                s.AppendInterval(0.5f);
                s.Append( _補充カード.transform.GetComponent<CanvasGroup>().DOFade( 1, 0.35f ) );
                // ↓を↑の後に実行する
                s.AppendCallback( () =>
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                    
                });
            }



        // Column 3: same replace-or-fill steps as column 1.
        if ( _控え3列目.childCount > 0 )
            {
                _控え3列目.GetChild(0).GetComponent<CanvasGroup>().DOFade( 0, 0.5f).OnComplete(() =>
                {
                    Destroy( _控え3列目.GetChild(0).gameObject );

                    const string クローンテキスト = "(Clone)";

                    GameObject _補充カード = Instantiate( _お邪魔ロボリスト[Random.Range(0, _お邪魔ロボリスト.Count)], _控え3列目, false);
                    _補充カード.name = _補充カード.name.Replace(クローンテキスト, "");
                    _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果( _補充カード.transform );

                    Sequence s = DOTween.Sequence(); s.Play();
                    s.Append( _補充カード.transform.GetComponent<CanvasGroup>().DOFade( 1, 0.35f ) );
                    // ↓を↑の後に実行する
                    s.AppendCallback( () =>
                    {
                        _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                        
                    });
                    
                });

                
            }
            else
            {
                const string クローンテキスト = "(Clone)";

                GameObject _補充カード = Instantiate( _お邪魔ロボリスト[Random.Range(0, _お邪魔ロボリスト.Count)], _控え3列目, false);
                _補充カード.name = _補充カード.name.Replace(クローンテキスト, "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果( _補充カード.transform );

                Sequence s = DOTween.Sequence(); s.Play();
                s.AppendInterval(0.5f);
                s.Append( _補充カード.transform.GetComponent<CanvasGroup>().DOFade( 1, 0.35f ) );
                // ↓を↑の後に実行する
                s.AppendCallback( () =>
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                    
                });
            }



        // Column 4: same replace-or-fill steps as column 1.
        if ( _控え4列目.childCount > 0 )
            {
                _控え4列目.GetChild(0).GetComponent<CanvasGroup>().DOFade( 0, 0.5f).OnComplete(() =>
                {
                    Destroy( _控え4列目.GetChild(0).gameObject );

                    const string クローンテキスト = "(Clone)";

                    GameObject _補充カード = Instantiate( _お邪魔ロボリスト[Random.Range(0, _お邪魔ロボリスト.Count)], _控え4列目, false);
                    _補充カード.name = _補充カード.name.Replace(クローンテキスト, "");
                    _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果( _補充カード.transform );

                    Sequence s = DOTween.Sequence(); s.Play();
                    s.Append( _補充カード.transform.GetComponent<CanvasGroup>().DOFade( 1, 0.35f ) );
                    // ↓を↑の後に実行する
                    s.AppendCallback( () =>
                    {
                        _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                        
                    });
                    
                });

                
            }
            else
            {
                const string クローンテキスト = "(Clone)";

                GameObject _補充カード = Instantiate( _お邪魔ロボリスト[Random.Range(0, _お邪魔ロボリスト.Count)], _控え4列目, false);
                _補充カード.name = _補充カード.name.Replace(クローンテキスト, "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果( _補充カード.transform );

                Sequence s = DOTween.Sequence(); s.Play();
                s.AppendInterval(0.5f);
                s.Append( _補充カード.transform.GetComponent<CanvasGroup>().DOFade( 1, 0.35f ) );
                // ↓を↑の後に実行する
                s.AppendCallback( () =>
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                    
                });
            }
        


            // Column 5 is the last column; both of its branches end by calling _スキル効果終了.
            if ( _控え5列目.childCount > 0 ) 
            {
                _控え5列目.GetChild(0).GetComponent<CanvasGroup>().DOFade( 0, 0.5f).OnComplete(() => 
                {
                    Destroy( _控え5列目.GetChild(0).gameObject );

                    const string クローンテキスト = "(Clone)";

                    GameObject _補充カード = Instantiate( _お邪魔ロボリスト[Random.Range(0, _お邪魔ロボリスト.Count)], _控え5列目, false);
                    _補充カード.name = _補充カード.name.Replace(クローンテキスト, "");
                    _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                    _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果( _補充カード.transform );

                    Sequence s = DOTween.Sequence(); s.Play();
                    s.Append( _補充カード.transform.GetComponent<CanvasGroup>().DOFade( 1, 0.35f ) );
                    // ↓を↑の後に実行する
                    s.AppendCallback( () =>
                    {
                        _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                        
                    });
                    
                });

                // Returning here skips the call after the else block, so the finish callback is
                // not fired a second time.
                _スキル効果終了();
                return;
            }
            else
            {
                const string クローンテキスト = "(Clone)";

                GameObject _補充カード = Instantiate( _お邪魔ロボリスト[Random.Range(0, _お邪魔ロボリスト.Count)], _控え5列目, false);
                _補充カード.name = _補充カード.name.Replace(クローンテキスト, "");
                _補充カード.transform.GetComponent<CanvasGroup>().alpha = 0;
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._補充時効果( _補充カード.transform );

                Sequence s = DOTween.Sequence(); s.Play();
                s.AppendInterval(0.5f);
                s.Append( _補充カード.transform.GetComponent<CanvasGroup>().DOFade( 1, 0.35f ) );
                // ↓を↑の後に実行する
                s.AppendCallback( () =>
                {
                    _補充カード.transform.GetComponent<カードコントローラー>().enabled = true;
                    
                });
            }

            // Reached only when column 5 was empty, after its card has been scheduled.
            _スキル効果終了();
        }
        else if ( _番号 == 1 ) // 味方全体パワーアップ
        {
            // Example: with _追加スキルバフ 3 and _このスキルの追加パワー 2, each occupied column gains 20 + 5 = 25
            // power.
            int 基礎上昇値 = 20;
            int 追加上昇値 = ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
            int 最終効果値 = 基礎上昇値 + 追加上昇値;

            // -------- １列目 --------
            if ( _味方1列目.transform.GetChild(0).childCount > 0 )
            {
                // The sound and effect fire once per occupied column, so up to five overlapping
                // plays can happen in the same frame.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(106);
                _エフェクトの処理._1列目味方エフェクト( "チャージ-白" );

                // A column counts as occupied when the first child of its transform has any
                // children; the power is stored on that column's カードプレイ時の処理, not on the card.
                _味方1列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 最終効果値;
            }

            // -------- ２列目 --------
            if ( _味方2列目.transform.GetChild(0).childCount > 0 )
            {
                // Column 2: same check, sound, effect and bonus as column 1.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(106);
                _エフェクトの処理._2列目味方エフェクト( "チャージ-白" );

                _味方2列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 最終効果値;
            }

            // -------- ３列目 --------
            if ( _味方3列目.transform.GetChild(0).childCount > 0 )
            {
                // Column 3: same check, sound, effect and bonus as column 1.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(106);
                _エフェクトの処理._3列目味方エフェクト( "チャージ-白" );

                _味方3列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 最終効果値;
            }

            // -------- ４列目 --------
            if ( _味方4列目.transform.GetChild(0).childCount > 0 )
            {
                // Column 4: same check, sound, effect and bonus as column 1.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(106);
                _エフェクトの処理._4列目味方エフェクト( "チャージ-白" );

                _味方4列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 最終効果値;
            }

            // -------- ５列目 --------
            if ( _味方5列目.transform.GetChild(0).childCount > 0 )
            {
                // Column 5: same check, sound, effect and bonus as column 1.
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(106);
                _エフェクトの処理._5列目味方エフェクト( "チャージ-白" );

                _味方5列目.GetComponent<カードプレイ時の処理>()._味方のパワー += 最終効果値;
            }

            // Finishes even when no column was occupied and nothing changed.
            _スキル効果終了();
        }
        else if ( _番号 == 2 ) // 味方ランダムパワーアップ
        {
            // Collects the column transforms whose first child holds a card, using the same
            // occupancy test as skill 1.
            List<Transform> _選ばれる味方リスト = new List<Transform>();

            if ( _味方1列目.transform.GetChild(0).childCount > 0 )
            {
                _選ばれる味方リスト.Add( _味方1列目.transform );
            }
            
            if ( _味方2列目.transform.GetChild(0).childCount > 0 )
            {
                _選ばれる味方リスト.Add( _味方2列目.transform );
            }
            
            if ( _味方3列目.transform.GetChild(0).childCount > 0 )
            {
                _選ばれる味方リスト.Add( _味方3列目.transform );
            }
            
            if ( _味方4列目.transform.GetChild(0).childCount > 0 )
            {
                _選ばれる味方リスト.Add( _味方4列目.transform );
            }
            
            if ( _味方5列目.transform.GetChild(0).childCount > 0 )
            {
                _選ばれる味方リスト.Add( _味方5列目.transform );
            }

            // If no ally column is occupied, nothing is chosen and the skill only reports that it
            // is done.
            if ( _選ばれる味方リスト.Count > 0 )
            {
                // Each occupied column has an equal chance; for example, with columns 2 and 4
                // occupied, Range(0, 2) picks one of the two.
                Transform _選ばれた味方 = _選ばれる味方リスト[UnityEngine.Random.Range( 0, _選ばれる味方リスト.Count )];
                
                _ゲームマネジャー.GetComponent<ゲームマネジャー>()._サウンド呼び出し(62);

                // The column transform's name selects the effect: 味方配置場所0 through 味方配置場所4 map to
                // columns 1 through 5. A name outside this set plays no effect, but the power is
                // still added below.
                if ( _選ばれた味方.name == "味方配置場所0" )
                {
                    _エフェクトの処理._1列目味方エフェクト( "バフ-白" );
                }
                else if ( _選ばれた味方.name == "味方配置場所1" )
                {
                    _エフェクトの処理._2列目味方エフェクト( "バフ-白" );
                }
                else if ( _選ばれた味方.name == "味方配置場所2" )
                {
                    _エフェクトの処理._3列目味方エフェクト( "バフ-白" );
                }
                else if ( _選ばれた味方.name == "味方配置場所3" )
                {
                    _エフェクトの処理._4列目味方エフェクト( "バフ-白" );
                }
                else if ( _選ばれた味方.name == "味方配置場所4" )
                {
                    _エフェクトの処理._5列目味方エフェクト( "バフ-白" );
                }

                // The bonus is 9 plus both buffs; for example, 9 + 3 + 2 = 14 with the values used
                // above.
                _選ばれた味方.GetComponent<カードプレイ時の処理>()._味方のパワー += 9 + ゲームマネジャー._追加スキルバフ + _このスキルの追加パワー;
            }

            _スキル効果終了();
        }
        else
        {
            // Any other skill number does nothing except signal that the skill is finished.
            _スキル効果終了();
        }
    }
}
