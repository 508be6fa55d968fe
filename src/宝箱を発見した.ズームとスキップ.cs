/*
 * Handles the player's input in a treasure-chest event: skipping, hover zoom on four chests, and
 * learning or declining a skill. The _選択終了 and _選択終了2 flags make each choice fire only once, and
 * the static ゲームマネジャー._イベント終了中 blocks choices while an event is ending.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class 宝箱を発見した : MonoBehaviour
{
    [SerializeField] private List<Transform> _宝箱の中身リスト = new List<Transform>();

    /// <summary>
    /// Skipping any chest except the one named "タマちゃんの宝箱" plays sound 12 and adds one coin; that
    /// chest only plays sound 7.
    /// </summary>
    public void _スキップする()
    {
        if(ゲームマネジャー._イベント終了中 == false && _選択終了 == false)
        {
            if(this.gameObject.name != "タマちゃんの宝箱")
            {
                _ゲームマネジャー._サウンド呼び出し(12);
                ゲームマネジャー._所持コイン += 1;
            }else
            {
                //タマが取った方
                _ゲームマネジャー._サウンド呼び出し(7);
            }

            // The flag is set before ending the event so repeated presses are ignored.
            _選択終了 = true;
            _イベント終了();
        }
    }
    /// <summary>
    /// Hover scales the chest to 1.1 over 0.05 seconds, and zoom-out restores 1.0; both stop once a
    /// choice is made.
    /// </summary>
    public void _1つ目ズームイン()
    {
        if(_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _宝箱1.DOScale(1.1f,0.05f);
        }
    }
    public void _1つ目ズームアウト()
    {
        if(_選択終了 == false)
        {
            _宝箱1.DOScale(1.0f,0.05f);
        }
    }


    public void _2つ目ズームイン()
    {
        if(_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _宝箱2.DOScale(1.1f,0.05f);
        }
    }
    public void _2つ目ズームアウト()
    {
        if(_選択終了 == false)
        {
            _宝箱2.DOScale(1.0f,0.05f);
        }
    }

    public void _3つ目ズームイン()
    {
        if(_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _宝箱3.DOScale(1.1f,0.05f);
        }
    }
    public void _3つ目ズームアウト()
    {
        if(_選択終了 == false)
        {
            _宝箱3.DOScale(1.0f,0.05f);
        }
    }
    public void _4つ目ズームイン()
    {
        if(_選択終了 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(8);
            _宝箱4.DOScale(1.1f,0.05f);
        }
    }
    public void _4つ目ズームアウト()
    {
        if(_選択終了 == false)
        {
            _宝箱4.DOScale(1.0f,0.05f);
        }
    }
    public void _習得する()
    {
        if(ゲームマネジャー._イベント終了中 == false && _選択終了2 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(9);
            _選択終了2 = true;
            // With no skill assigned, the event still ends without adding anything.
            if(_習得スキル != null)
            {
                // Passing false parents the copy using local coordinates, and stripping "(Clone)"
                // keeps the prefab's name.
                GameObject Myobj = Instantiate(_習得スキル,_未使用スキル一覧,false);
                Myobj.name = Myobj.name.Replace("(Clone)", "");
            }
            _イベント終了();
        }
    }
    public void _覚えない()
    {
        if(ゲームマネジャー._イベント終了中 == false && _選択終了2 == false)
        {
            _ゲームマネジャー._サウンド呼び出し(7);
            _選択終了2 = true;
            _イベント終了();
        }
    }
}
