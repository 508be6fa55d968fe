/*
 * Runs a card refill pick. When spawned under the game screen, it pauses every running tween,
 * deals two or four random cards into option slots depending on its own clone name, and chooses
 * the first empty reserve row as the destination. Clicking an option flies that card into the row
 * and enables its カードコントローラー; _イベント終了 then resumes tweens, fades this panel out and destroys it.
 * Static flags on ゲームマネジャー carry the shared state: _選択中 stays raised for the whole pick, and
 * _イベント終了中 rejects further picks while the fade runs. Hover handlers zoom options, and _イベント非表示
 * shrinks or restores the background.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;

public class 補充 : MonoBehaviour{

    [SerializeField] ゲームマネジャー _ゲームマネジャー;
    [SerializeField] GameObject _背景;
    [SerializeField] Text _表示テキスト;
    [SerializeField] スキルの生成 _スキルの生成;

    /// <summary>
    /// Set by the first accepted pick; it stops any second pick and freezes the hover zoom for the
    /// rest of this panel's life.
    /// </summary>
    bool _選択終了;
    [SerializeField] Transform _選択肢1;
    [SerializeField] Transform _選択肢2;
    [SerializeField] Transform _選択肢3;
    [SerializeField] Transform _選択肢4;
    [SerializeField] Transform _控え1列目;
    [SerializeField] Transform _控え2列目;
    [SerializeField] Transform _控え3列目;
    [SerializeField] Transform _控え4列目;
    [SerializeField] Transform _控え5列目;
    /// <summary>
    /// Cards dealt in Start, one per option slot. Only the first two are filled for "補充1(Clone)",
    /// so the third and fourth pick handlers assume the four-card variant.
    /// </summary>
    GameObject _1枚目のカード;
    GameObject _2枚目のカード;
    GameObject _3枚目のカード;
    GameObject _4枚目のカード;
    /// <summary>
    /// First reserve row with no children, chosen in Start. It stays null if all five rows are
    /// occupied.
    /// </summary>
    Transform _補充する列;

    /// <summary>
    /// Toggles the background between full size and a 0.1425 minimised scale, relabelling the
    /// button in Japanese or English from the selected locale.
    /// </summary>
    public void _イベント非表示(){

        _ゲームマネジャー._サウンド呼び出し(6);

        // Scales are compared by exact value, so a click during the 0.1 s scale tween matches
        // neither branch and does nothing.
        if(_背景.transform.localScale == Vector3.one){
            _背景.transform.DOScale(new Vector3(0.1425f, 0.1425f, 0.1425f), 0.1f);
            if(LocalizationSettings.SelectedLocale.Identifier == "ja"){
                _表示テキスト.text = "表示";
            }else{
                _表示テキスト.text = "Maximize";
            }
        }else if(_背景.transform.localScale == new Vector3(0.1425f, 0.1425f, 0.1425f)){
            // Restoring is refused while the manager is processing, unless a skill is being
            // activated.
            if(!ゲームマネジャー._処理中 || ゲームマネジャー._スキル発動中){
                _背景.transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f);
                if(LocalizationSettings.SelectedLocale.Identifier == "ja"){
                    _表示テキスト.text = "非表示";
                }else{
                    _表示テキスト.text = "Minimize";
                }
            }
        }
    }

    /// <summary>
    /// Closes the panel after a pick. It runs from the last callback of the pick sequence, after
    /// the card is already parented to its row.
    /// </summary>
    void _イベント終了(){

        // Resumes the tweens that Start paused when the panel opened.
        DOTween.PlayAll();  

        // Raised before the fade so that any other pick handler called during the 0.5 s fade is
        // rejected.
        ゲームマネジャー._イベント終了中 = true;

        // When the event was triggered by an effect, processing is held on. The caller's check of
        // the same flag right after this call therefore leaves _処理中 true, and this panel's
        // callback lowers neither flag.
        if(ゲームマネジャー._効果によるイベント呼び出し){
            ゲームマネジャー._処理中 = true;
        }

        Sequence s = DOTween.Sequence();
        s.Play();
        s.Append(GetComponent<CanvasGroup>().DOFade(0, 0.5f));
        // Skill preparation runs only for events that were not triggered by an effect. The three
        // flags are reset before the object is destroyed, so the next event starts from a clean
        // state.
        s.AppendCallback(() => {
            if(!ゲームマネジャー._効果によるイベント呼び出し){
                _スキルの生成._スキル準備();
            }
            ゲームマネジャー._選択中 = false;
            ゲームマネジャー._イベント終了中 = false;
            ゲームマネジャー._効果によるイベント呼び出し = false;
			Destroy(gameObject);
		});
    }

    /// <summary>
    /// Deals the cards only when this panel sits directly under "ゲーム画面"; under any other parent
    /// nothing is dealt and no row is chosen.
    /// </summary>
    void Start(){

        if(transform.parent.name == "ゲーム画面"){
 
            _ゲームマネジャー._サウンド呼び出し(37);
            ゲームマネジャー._選択中 = true;
            // Freezes running animations behind the panel until _イベント終了 calls PlayAll.
            DOTween.PauseAll();  

            // The clone name selects the variant: "補充1(Clone)" deals two cards and "補充2(Clone)"
            // deals four. Any other name deals none.
            if(name == "補充1(Clone)"){

                // Picks a rarity code uniformly from the ratio list, so codes are weighted by how
                // often they appear. For example, {0,0,0,1,2} gives code 0 three times in five. An
                // empty list, or an empty rarity list, makes the indexing fail.
                int それぞれの抽出回数 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];

                // Codes 0 to 3 select the four rarity lists in order.
                if(それぞれの抽出回数 == 0){
                    _1枚目のカード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _選択肢1, false);
                }else if(それぞれの抽出回数 == 1){
                    _1枚目のカード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _選択肢1, false);
                }else if(それぞれの抽出回数 == 2){
                    _1枚目のカード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _選択肢1, false);
                }else if(それぞれの抽出回数 == 3){
                    _1枚目のカード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _選択肢1, false);
                }else{
                    // Any code other than 0 to 3 falls through to the エージェント list.
                    _1枚目のカード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _選択肢1, false);
                }

                // Instantiate appends "(Clone)"; stripping it leaves the prefab's name on the
                // dealt card.
                _1枚目のカード.name = _1枚目のカード.name.Replace("(Clone)",""); 

                // Each card rolls independently, so two slots can receive the same prefab.
                int それぞれの抽出回数2 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];

                if(それぞれの抽出回数2 == 0){
                    _2枚目のカード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _選択肢2, false);
                }else if(それぞれの抽出回数2 == 1){
                    _2枚目のカード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _選択肢2, false);
                }else if(それぞれの抽出回数2 == 2){
                    _2枚目のカード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _選択肢2, false);
                }else if(それぞれの抽出回数2 == 3){
                    _2枚目のカード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _選択肢2, false);
                }else{
                    _2枚目のカード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _選択肢2, false);
                }

                _2枚目のカード.name = _2枚目のカード.name.Replace("(Clone)",""); 

            }else if(name == "補充2(Clone)"){

                int それぞれの抽出回数 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];

                if(それぞれの抽出回数 == 0){
                    _1枚目のカード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _選択肢1, false);
                }else if(それぞれの抽出回数 == 1){
                    _1枚目のカード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _選択肢1, false);
                }else if(それぞれの抽出回数 == 2){
                    _1枚目のカード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _選択肢1, false);
                }else if(それぞれの抽出回数 == 3){
                    _1枚目のカード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _選択肢1, false);
                }else{
                    _1枚目のカード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _選択肢1, false);
                }

                _1枚目のカード.name = _1枚目のカード.name.Replace("(Clone)",""); 

                int それぞれの抽出回数2 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];

                if(それぞれの抽出回数2 == 0){
                    _2枚目のカード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _選択肢2, false);
                }else if(それぞれの抽出回数2 == 1){
                    _2枚目のカード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _選択肢2, false);
                }else if(それぞれの抽出回数2 == 2){
                    _2枚目のカード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _選択肢2, false);
                }else if(それぞれの抽出回数2 == 3){
                    _2枚目のカード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _選択肢2, false);
                }else{
                    _2枚目のカード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _選択肢2, false);
                }

                _2枚目のカード.name = _2枚目のカード.name.Replace("(Clone)",""); 

                // The four-card variant repeats the same roll for the third and fourth slots.
                int それぞれの抽出回数3 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];

                if(それぞれの抽出回数3 == 0){
                    _3枚目のカード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _選択肢3, false);
                }else if(それぞれの抽出回数3 == 1){
                    _3枚目のカード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _選択肢3, false);
                }else if(それぞれの抽出回数3 == 2){
                    _3枚目のカード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _選択肢3, false);
                }else if(それぞれの抽出回数3 == 3){
                    _3枚目のカード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _選択肢3, false);
                }else{
                    _3枚目のカード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _選択肢3, false);
                }

                _3枚目のカード.name = _3枚目のカード.name.Replace("(Clone)",""); 

                int それぞれの抽出回数4 = カードリスト._現在のカード割合リスト[Random.Range(0, カードリスト._現在のカード割合リスト.Count)];

                if(それぞれの抽出回数4 == 0){
                    _4枚目のカード = Instantiate(カードリスト._コモンカードリスト[Random.Range(0, カードリスト._コモンカードリスト.Count)], _選択肢4, false);
                }else if(それぞれの抽出回数4 == 1){
                    _4枚目のカード = Instantiate(カードリスト._アンコカードリスト[Random.Range(0, カードリスト._アンコカードリスト.Count)], _選択肢4, false);
                }else if(それぞれの抽出回数4 == 2){
                    _4枚目のカード = Instantiate(カードリスト._レアカードリスト[Random.Range(0, カードリスト._レアカードリスト.Count)], _選択肢4, false);
                }else if(それぞれの抽出回数4 == 3){
                    _4枚目のカード = Instantiate(カードリスト._レジェンドカードリスト[Random.Range(0, カードリスト._レジェンドカードリスト.Count)], _選択肢4, false);
                }else{
                    _4枚目のカード = Instantiate(カードリスト._エージェントカードリスト[Random.Range(0, カードリスト._エージェントカードリスト.Count)], _選択肢4, false);
                }

                _4枚目のカード.name = _4枚目のカード.name.Replace("(Clone)",""); 
            }

            // Rows are checked in order 1 to 5, so the card goes to the lowest-numbered empty row.
            if(_控え1列目.childCount == 0){
                _補充する列 = _控え1列目;
            }else if(_控え2列目.childCount == 0){
                _補充する列 = _控え2列目;
            }else if(_控え3列目.childCount == 0){
                _補充する列 = _控え3列目;
            }else if(_控え4列目.childCount == 0){
                _補充する列 = _控え4列目;
            }else if(_控え5列目.childCount == 0){
                _補充する列 = _控え5列目;
            }
        }
    }

    /// <summary>
    /// Picks the first option. It is accepted only if no fade is running and no pick has been made
    /// yet.
    /// </summary>
    public void _1つ目選択(){
        if(!ゲームマネジャー._イベント終了中 && !_選択終了){
            _ゲームマネジャー._サウンド呼び出し(1);
            
            _選択終了 = true;

            // Raised at once so other systems see processing during the 0.15 s flight.
            ゲームマネジャー._処理中 = true;
            
            // Enables and fully opaques the card's CanvasGroup so that the card shows during the
            // flight.
            _1枚目のカード.GetComponent<CanvasGroup>().enabled = true;
            _1枚目のカード.GetComponent<CanvasGroup>().alpha = 1f;

            Sequence s = DOTween.Sequence();
            s.Play();
            // Moves to the row's world position while shrinking to 0.2 over the same 0.15 s, since
            // Join runs the scale alongside the move.
            s.Append(_1枚目のカード.transform.DOMove(_補充する列.position, 0.15f, false));
            s.Join(_1枚目のカード.transform.DOScale(0.2f, 0.15f));
            s.AppendCallback(() => {
                // After reparenting, the local scale is set to 0.34 so the card has its in-row
                // size relative to the row.
                _1枚目のカード.transform.SetParent(_補充する列);
                _1枚目のカード.GetComponent<カードコントローラー>().enabled = true;
                _1枚目のカード.transform.localScale = new Vector3(0.34f, 0.34f, 0.34f);
            });
            // Runs after the placement callback, so the panel starts closing only once the card
            // belongs to the row.
            s.AppendCallback(() => {
                _イベント終了();
                // For effect-triggered events the flag is still true at this point, so processing
                // stays on.
                if(!ゲームマネジャー._効果によるイベント呼び出し){
                    ゲームマネジャー._処理中 = false;
                }
            });
        }
    }

    /// <summary>
    /// Same flow as _1つ目選択, for the second option.
    /// </summary>
    public void _2つ目選択(){
        if(!ゲームマネジャー._イベント終了中 && !_選択終了){
            _ゲームマネジャー._サウンド呼び出し(1);
            _選択終了 = true;

            ゲームマネジャー._処理中 = true;
           
            _2枚目のカード.GetComponent<CanvasGroup>().enabled = true;
            _2枚目のカード.GetComponent<CanvasGroup>().alpha = 1f;

            Sequence s = DOTween.Sequence();
            s.Play();
            s.Append(_2枚目のカード.transform.DOMove(_補充する列.position, 0.15f, false));
            s.Join(_2枚目のカード.transform.DOScale(0.2f, 0.15f));
            s.AppendCallback(() => {
                _2枚目のカード.transform.SetParent(_補充する列);
                _2枚目のカード.GetComponent<カードコントローラー>().enabled = true;
                _2枚目のカード.transform.localScale = new Vector3(0.34f, 0.34f, 0.34f);
            });

            s.AppendCallback(() => {
                _イベント終了();
                if(!ゲームマネジャー._効果によるイベント呼び出し){
                    ゲームマネジャー._処理中 = false;
                }
            });
        }
    }

     /// <summary>
     /// Same flow for the third option; its card exists only in the four-card variant.
     /// </summary>
     public void _3つ目選択(){
        if(!ゲームマネジャー._イベント終了中 && !_選択終了){
            _ゲームマネジャー._サウンド呼び出し(1);
            _選択終了 = true;
            
            ゲームマネジャー._処理中 = true;
            
            _3枚目のカード.GetComponent<CanvasGroup>().enabled = true;
            _3枚目のカード.GetComponent<CanvasGroup>().alpha = 1f;

            Sequence s = DOTween.Sequence();
            s.Play();
            s.Append(_3枚目のカード.transform.DOMove(_補充する列.position, 0.15f, false));
            s.Join(_3枚目のカード.transform.DOScale(0.2f, 0.15f));
            s.AppendCallback(() => {
                _3枚目のカード.transform.SetParent(_補充する列);
                _3枚目のカード.GetComponent<カードコントローラー>().enabled = true;
                _3枚目のカード.transform.localScale = new Vector3(0.34f, 0.34f, 0.34f);
            });
            s.AppendCallback(() => {
                _イベント終了();
                if(!ゲームマネジャー._効果によるイベント呼び出し){
                    ゲームマネジャー._処理中 = false;
                }
            });
        }
    }

    /// <summary>
    /// Same flow for the fourth option; its card exists only in the four-card variant.
    /// </summary>
    public void _4つ目選択(){
        if(!ゲームマネジャー._イベント終了中 && !_選択終了){
            _ゲームマネジャー._サウンド呼び出し(1);
            _選択終了 = true;
          
            ゲームマネジャー._処理中 = true;

                        
            _4枚目のカード.GetComponent<CanvasGroup>().enabled = true;
            _4枚目のカード.GetComponent<CanvasGroup>().alpha = 1f;

            Sequence s = DOTween.Sequence();
            s.Play();
            s.Append(_4枚目のカード.transform.DOMove(_補充する列.position, 0.15f, false));
            s.Join(_4枚目のカード.transform.DOScale(0.2f, 0.15f));
            s.AppendCallback(() => {
                _4枚目のカード.transform.SetParent(_補充する列);
                _4枚目のカード.GetComponent<カードコントローラー>().enabled = true;
                _4枚目のカード.transform.localScale = new Vector3(0.34f, 0.34f, 0.34f);
            });
            s.AppendCallback(() => {
                _イベント終了();
                if(!ゲームマネジャー._効果によるイベント呼び出し){
                    ゲームマネジャー._処理中 = false;
                }
            });
        }
    }


    /// <summary>
    /// Hover feedback: grows the slot from its base scale of 2 to 2.15 over 0.05 s, with a sound.
    /// It is ignored once a pick is made.
    /// </summary>
    public void _1つ目ズームイン() {

        if(!_選択終了){
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢1.DOScale(2.15f, 0.05f);
        }
    }

    /// <summary>
    /// Returns the slot to the base scale of 2. It is skipped after a pick, so a hovered slot stays
    /// at 2.15.
    /// </summary>
    public void _1つ目ズームアウト() {       

        if(!_選択終了){
            _選択肢1.DOScale(2f, 0.05f);
        }
    }

    /// <summary>
    /// Same hover grow as _1つ目ズームイン, for the second slot.
    /// </summary>
    public void _2つ目ズームイン() {
        
        if(!_選択終了){
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢2.DOScale(2.15f, 0.05f);
        }
    }

    public void _2つ目ズームアウト() {       
        
        if(!_選択終了){
            _選択肢2.DOScale(2f, 0.05f);
        }
    }

    /// <summary>
    /// Same hover grow as _1つ目ズームイン, for the third slot.
    /// </summary>
    public void _3つ目ズームイン() {
        
        if(!_選択終了){
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢3.DOScale(2.15f, 0.05f);
        }
    }

    public void _3つ目ズームアウト() {       
        
        if(!_選択終了){
            _選択肢3.DOScale(2f, 0.05f);
        }
    }

    /// <summary>
    /// Same hover grow as _1つ目ズームイン, for the fourth slot.
    /// </summary>
    public void _4つ目ズームイン() {
        
        if(!_選択終了){
            _ゲームマネジャー._サウンド呼び出し(8);
            _選択肢4.DOScale(2.15f, 0.05f);
        }
    }

    /// <summary>
    /// Same hover shrink back to 2 as _1つ目ズームアウト, for the fourth slot.
    /// </summary>
    public void _4つ目ズームアウト() {       
        
        if(!_選択終了){
            _選択肢4.DOScale(2f, 0.05f);
        }
    }
}
