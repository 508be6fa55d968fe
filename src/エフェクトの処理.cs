/*
 * Spawns named effect prefabs at fixed anchor points in the scene. Every public method does the
 * same two steps: it looks up a prefab by name in the inspector-assigned list, then instantiates a
 * copy under one Transform. The anchors are the enemy, ally and reserve rows 1 to 5, the leader,
 * the boss, the item slot, or this object itself. Methods return nothing and keep no record of
 * what they spawned. Each clone must remove itself, and Unity gives it the "(Clone)" name suffix
 * that エフェクトの削除 checks.
 */
using System.Collections.Generic;
using UnityEngine;

public class エフェクトの処理 : MonoBehaviour
{
    /// <summary>
    /// Prefab catalogue searched by GameObject name with case-sensitive string equality. If two
    /// prefabs share a name, only the first in list order is ever spawned.
    /// </summary>
    [SerializeField] List<GameObject> _エフェクトリスト = new List<GameObject>();

    /// <summary>
    /// Parent Transforms that the spawned effects attach to. Each public method below is bound to
    /// exactly one of them.
    /// </summary>
    [SerializeField] Transform _敵エフェクト1列目;
    [SerializeField] Transform _敵エフェクト2列目;
    [SerializeField] Transform _敵エフェクト3列目;
    [SerializeField] Transform _敵エフェクト4列目;
    [SerializeField] Transform _敵エフェクト5列目;
    [SerializeField] Transform _味方エフェクト1列目;
    [SerializeField] Transform _味方エフェクト2列目;
    [SerializeField] Transform _味方エフェクト3列目;
    [SerializeField] Transform _味方エフェクト4列目;
    [SerializeField] Transform _味方エフェクト5列目;
    [SerializeField] Transform _控えエフェクト1列目;
    [SerializeField] Transform _控えエフェクト2列目;
    [SerializeField] Transform _控えエフェクト3列目;
    [SerializeField] Transform _控えエフェクト4列目;
    [SerializeField] Transform _控えエフェクト5列目;
    [SerializeField] Transform _リーダー;
    [SerializeField] Transform _ボス;
    [SerializeField] Transform _アイテムスロット;

    public void _1列目敵エフェクト(string _エフェクト名)
    {
        // List.Find scans the list in order and returns null when nothing matches. For example,
        // with prefabs named A and B, asking for "B" clones B, while asking for "C" spawns nothing
        // and raises no error.
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            // Passing false keeps the prefab's own local position, rotation and scale relative to
            // the anchor, so the prefab's offset is applied from the anchor's position.
            Instantiate(_呼び出し被弾, _敵エフェクト1列目, false);
        }
    }

    public void _2列目敵エフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            Instantiate(_呼び出し被弾, _敵エフェクト2列目, false);
        }
    }

    public void _3列目敵エフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            Instantiate(_呼び出し被弾, _敵エフェクト3列目, false);
        }
    }

    public void _4列目敵エフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            Instantiate(_呼び出し被弾, _敵エフェクト4列目, false);
        }
    }

    public void _5列目敵エフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            Instantiate(_呼び出し被弾, _敵エフェクト5列目, false);
        }
    }

    public void _1列目味方エフェクト(string _エフェクト名)
    {
        // The ally-row methods repeat the enemy-row lookup. Only the parent Transform differs.
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            Instantiate(_呼び出し被弾, _味方エフェクト1列目, false);
        }
    }

    public void _2列目味方エフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            Instantiate(_呼び出し被弾, _味方エフェクト2列目, false);
        }
    }

    public void _3列目味方エフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            Instantiate(_呼び出し被弾, _味方エフェクト3列目, false);
        }
    }

    public void _4列目味方エフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            Instantiate(_呼び出し被弾, _味方エフェクト4列目, false);
        }
    }

    public void _5列目味方エフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            Instantiate(_呼び出し被弾, _味方エフェクト5列目, false);
        }
    }

    public void _1列目控えエフェクト(string _エフェクト名)
    {
        // The reserve-row methods follow the same pattern against their own five anchors.
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            Instantiate(_呼び出し被弾, _控えエフェクト1列目, false);
        }
    }

    public void _2列目控えエフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            Instantiate(_呼び出し被弾, _控えエフェクト2列目, false);
        }
    }

    public void _3列目控えエフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            Instantiate(_呼び出し被弾, _控えエフェクト3列目, false);
        }
    }

    public void _4列目控えエフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            Instantiate(_呼び出し被弾, _控えエフェクト4列目, false);
        }
    }

    public void _5列目控えエフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            Instantiate(_呼び出し被弾, _控えエフェクト5列目, false);
        }
    }

    public void _画面全体エフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            // Uses this component's own transform as the parent, so the effect follows wherever
            // this object is placed rather than one of the serialized anchors.
            Instantiate(_呼び出し被弾, transform, false);
        }
    }

    public void _リーダーエフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            // Leader, boss and item effects each go under a single anchor, with no row index
            // involved.
            Instantiate(_呼び出し被弾, _リーダー, false);
        }
    }

    public void _ボスエフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            Instantiate(_呼び出し被弾, _ボス, false);
        }
    }

    public void _アイテムエフェクト(string _エフェクト名)
    {
        GameObject _呼び出し被弾 = _エフェクトリスト.Find(effect => effect.name == _エフェクト名);

        if (_呼び出し被弾 != null)
        {
            // As in every method here, an empty or unknown name silently does nothing, so typos in
            // effect names show up only as a missing effect.
            Instantiate(_呼び出し被弾, _アイテムスロット, false);
        }
    }
}
