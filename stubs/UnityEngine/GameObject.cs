// Stand-in for the Unity engine: UnityEngine.GameObject (components, active state, scene lookup).
using System;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> _components = new List<Component>();
        internal bool _activeSelf = true;
        // Set on the root of a prefab asset (Engine.Asset).
        internal bool _isAsset;
        // Set on the root of an Instantiate copy: the object it was made from (a copy of a copy keeps that one's), like a prefab link.
        internal GameObject _source;
        readonly RectTransform _transform;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            _transform = new RectTransform();
            Attach(_transform);
            if (inScene) Engine._roots.Add(_transform);
        }

        public Transform transform => _transform;
        public GameObject gameObject => this;
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }

        public bool activeSelf => _activeSelf;

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = _transform; t != null; t = t._parent)
                    if (!t.gameObject._activeSelf) return false;
                return true;
            }
        }

        // In the loaded scene (not part of a prefab asset) and active: the state that gets Unity messages.
        internal bool Live
        {
            get
            {
                Transform t = _transform;
                for (; t._parent != null; t = t._parent)
                    if (!t.gameObject._activeSelf) return false;
                return t.gameObject._activeSelf && !t.gameObject._isAsset && !_destroyed;
            }
        }

        public void SetActive(bool value)
        {
            if (_activeSelf == value) return;
            _activeSelf = value;
            Engine.Refresh(this);
        }

        internal void Attach(Component c)
        {
            c._gameObject = this;
            _components.Add(c);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            var c = (Component)Activator.CreateInstance(componentType, true);
            Attach(c);
            if (c is MonoBehaviour mb)
            {
                Engine.Register(mb);
                mb.UpdateState();
            }
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in _components)
                if (c is T t) return t;
            return default;
        }

        public T[] GetComponents<T>()
        {
            var list = new List<T>();
            foreach (Component c in _components)
                if (c is T t) list.Add(t);
            return list.ToArray();
        }

        // Like Unity's default: objects inactive in the hierarchy are skipped.
        public T[] GetComponentsInChildren<T>()
        {
            var list = new List<T>();
            foreach (GameObject go in Engine.Subtree(this))
                if (go.activeInHierarchy)
                    foreach (Component c in go._components)
                        if (c is T t) list.Add(t);
            return list.ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            T[] all = GetComponentsInChildren<T>();
            return all.Length > 0 ? all[0] : default;
        }

        // Active objects of the loaded scene, by name or by a '/' path (matched from the object upward).
        public static GameObject Find(string name)
        {
            bool rooted = name.StartsWith("/");
            string[] parts = name.Trim('/').Split('/');
            foreach (Transform root in Engine._roots.ToArray())
                foreach (GameObject go in Engine.Subtree(root.gameObject))
                    if (go.activeInHierarchy && PathMatches(go._transform, parts, rooted))
                        return go;
            return null;
        }

        static bool PathMatches(Transform t, string[] parts, bool rooted)
        {
            for (int i = parts.Length - 1; i >= 0; i--, t = t._parent)
                if (t == null || t.name != parts[i]) return false;
            return !rooted || t == null;
        }
    }
}
