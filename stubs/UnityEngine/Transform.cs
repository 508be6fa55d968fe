// Stand-in for the Unity engine: UnityEngine.Transform and RectTransform (hierarchy, sibling order, positions).
using System.Collections;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform _parent;
        internal readonly List<Transform> _children = new List<Transform>();
        internal Vector3 _localPosition;
        internal Quaternion _localRotation = Quaternion.identity;
        internal Vector3 _localScale = Vector3.one;

        internal Transform() { }

        public Transform parent => _parent;

        public int childCount => _children.Count;

        // Throws when the index is out of range, as Unity does.
        public Transform GetChild(int index)
        {
            if (index < 0 || index >= _children.Count) throw new UnityException("Transform child out of bounds");
            return _children[index];
        }

        // Unity's enumerator walks the children by index, so it sees changes made during the loop.
        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < _children.Count; i++) yield return _children[i];
        }

        // A '/' path over direct children, inactive ones included.
        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                t = t._children.Find(c => c.name == part);
                if (t is null) return null;
            }
            return t;
        }

        public void SetParent(Transform p) => SetParent(p, true);

        /// <summary>
        /// When worldPositionStays is true, this keeps world position and rotation but leaves
        /// localScale as it was. Unity also changes the local scale so that the world scale stays
        /// the same.
        /// </summary>
        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 world = position;
            Quaternion worldRotation = rotation;
            bool wasLive = gameObject.Live;
            Detach();
            _parent = p;
            if (p is null) Engine._roots.Add(this);
            else p._children.Add(this);
            if (worldPositionStays)
            {
                position = world;
                rotation = worldRotation;
            }
            if (wasLive != gameObject.Live) Engine.Refresh(gameObject);
        }

        internal void Detach()
        {
            if (_parent is null)
            {
                Engine._roots.Remove(this);
                Engine._assets.Remove(gameObject);
            }
            else
            {
                _parent._children.Remove(this);
            }
            _parent = null;
        }

        List<Transform> Siblings => _parent is null ? Engine._roots : _parent._children;

        public void SetAsFirstSibling() => SetSiblingIndex(0);

        public void SetAsLastSibling() => SetSiblingIndex(Siblings.Count - 1);

        public int GetSiblingIndex() => _parent is null ? System.Math.Max(0, Engine._roots.IndexOf(this)) : _parent._children.IndexOf(this);

        public void SetSiblingIndex(int index)
        {
            List<Transform> list = Siblings;
            if (!list.Remove(this)) return;
            list.Insert(System.Math.Clamp(index, 0, list.Count), this);
        }

        public Vector3 localPosition
        {
            get => _localPosition;
            set => _localPosition = value;
        }

        // World position: the sum of the parents' local positions (scale and rotation are not applied).
        public Vector3 position
        {
            get => _parent is null ? _localPosition : _parent.position + _localPosition;
            set => _localPosition = _parent is null ? value : value - _parent.position;
        }

        public Vector3 localScale
        {
            get => _localScale;
            set => _localScale = value;
        }

        public Quaternion localRotation
        {
            get => _localRotation;
            set => _localRotation = value;
        }

        public Vector3 localEulerAngles
        {
            get => _localRotation.eulerAngles;
            set => _localRotation = Quaternion.Euler(value);
        }

        public Quaternion rotation
        {
            get => _parent is null ? _localRotation : _parent.rotation * _localRotation;
            set => _localRotation = _parent is null ? value : _parent.rotation.Inverse() * value;
        }
    }

    public sealed class RectTransform : Transform
    {
        internal Vector2 _sizeDelta = new Vector2(100, 100);

        internal RectTransform() { }

        // Anchors and pivot at the centre: the anchored position is the local position's x and y.
        public Vector2 anchoredPosition
        {
            get => new Vector2(_localPosition.x, _localPosition.y);
            set => _localPosition = new Vector3(value.x, value.y, _localPosition.z);
        }

        public Vector2 sizeDelta
        {
            get => _sizeDelta;
            set => _sizeDelta = value;
        }
    }

    internal sealed class UnityException : System.Exception
    {
        public UnityException(string message) : base(message) { }
    }
}
