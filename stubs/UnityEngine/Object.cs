// Stand-in for the Unity engine: UnityEngine.Object (Unity null, Instantiate, Destroy).
using System;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Object
    {
        string _name;
        // Set once the object is really destroyed (end of frame, or DestroyImmediate).
        internal bool _destroyed;

        public string name
        {
            get => GetName();
            set => SetName(value);
        }

        internal virtual string GetName() => _name;
        internal virtual void SetName(string value) => _name = value;

        // Unity null: a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a._destroyed;
            bool bNull = b is null || b._destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => o != null;

        /// <summary>
        /// Unlike Unity, whose Equals follows the same Unity-null rule as ==, this is plain
        /// reference equality, so a destroyed object's Equals(null) is false.
        /// </summary>
        public override bool Equals(object other) => base.Equals(other);
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => this == null ? "null" : $"{name} ({GetType().FullName})";

        /// <summary>
        /// Unity also offers Instantiate(original) with no parent argument; that overload is not
        /// defined here.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Object
            => Instantiate(original, parent, false);

        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            Transform copy = Cloner.Clone(original, out T result);
            Vector3 world = copy.localPosition;
            Quaternion worldRotation = copy.localRotation;
            if (worldPositionStays)
            {
                world = Cloner.SourceTransform(original).position;
                worldRotation = Cloner.SourceTransform(original).rotation;
            }
            Place(copy, parent);
            if (worldPositionStays)
            {
                copy.position = world;
                copy.rotation = worldRotation;
            }
            Engine.Wake(copy.gameObject);
            return result;
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
            => Instantiate(original, position, rotation, null);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            Transform copy = Cloner.Clone(original, out T result);
            Place(copy, parent);
            copy.position = position;
            copy.rotation = rotation;
            Engine.Wake(copy.gameObject);
            return result;
        }

        // The copy becomes the parent's last child, or a root of the loaded scene.
        static void Place(Transform copy, Transform parent)
        {
            if (parent != null)
            {
                copy._parent = parent;
                parent._children.Add(copy);
            }
            else
            {
                Engine._roots.Add(copy);
            }
        }

        public static void Destroy(Object obj) => Engine.DestroyAtFrameEnd(obj);

        public static void Destroy(Object obj, float t) => Engine.DestroyLater(obj, t);

        public static void DestroyImmediate(Object obj) => Engine.DestroyNow(obj);
    }
}
