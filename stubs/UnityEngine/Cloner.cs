// Stand-in for the Unity engine: the copy behind Object.Instantiate (object tree, components, serialized fields, link to the source).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.StandIn
{
    internal static class Cloner
    {
        internal static Transform SourceTransform(Object original)
            => original is GameObject go ? go.transform : ((Component)original).transform;

        // Copies the whole tree of the original's GameObject; result is the copy matching the original.
        internal static Transform Clone<T>(T original, out T result) where T : Object
        {
            if (original is null || original._destroyed) throw new ArgumentException("The Object you want to instantiate is null.");
            if (!(original is GameObject) && !(original is Component)) throw new ArgumentException("Only GameObjects and components can be instantiated");
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            var pairs = new List<(Component from, Component to)>();
            Transform copy = CopyTree(SourceTransform(original), null, map, pairs);
            foreach (var (from, to) in pairs)
            {
                if (from is Behaviour b) ((Behaviour)to)._enabled = b._enabled;
                CopyFields(from, to, from.GetType(), map, 0);
            }
            foreach (var (_, to) in pairs)
                if (to is MonoBehaviour mb) Engine.Register(mb);
            copy.gameObject.name = copy.gameObject.name + "(Clone)";
            GameObject src = SourceTransform(original).gameObject;
            // Each copy records its source, and a clone of a clone records the first source, which
            // the save code writes as the object's source; Unity keeps no runtime link from an
            // instance to what it was cloned from.
            copy.gameObject._source = src._source ? src._source : src;
            result = (T)map[original];
            return copy;
        }

        static Transform CopyTree(Transform from, Transform parent, Dictionary<Object, Object> map, List<(Component, Component)> pairs)
        {
            GameObject src = from.gameObject;
            var go = new GameObject(src.name, false) { tag = src.tag, layer = src.layer };
            go._activeSelf = src._activeSelf;
            var t = (RectTransform)go.transform;
            t._localPosition = from._localPosition;
            t._localRotation = from._localRotation;
            t._localScale = from._localScale;
            t._sizeDelta = ((RectTransform)from)._sizeDelta;
            t._parent = parent;
            parent?._children.Add(t);
            map[src] = go;
            map[from] = t;
            foreach (Component c in src._components)
            {
                if (c is Transform) continue;
                var to = (Component)Activator.CreateInstance(c.GetType(), true);
                go.Attach(to);
                map[c] = to;
                pairs.Add((c, to));
            }
            foreach (Transform child in from._children) CopyTree(child, t, map, pairs);
            return t;
        }

        static readonly Dictionary<Type, FieldInfo[]> _fields = new Dictionary<Type, FieldInfo[]>();

        static void CopyFields(object from, object to, Type type, Dictionary<Object, Object> map, int depth)
        {
            foreach (FieldInfo f in CopiedFields(type))
                f.SetValue(to, CopyValue(f.GetValue(from), f.FieldType, map, depth));
        }

        // Game classes: the fields Unity serializes. The stand-in's own components: all their state.
        static FieldInfo[] CopiedFields(Type type)
        {
            if (_fields.TryGetValue(type, out FieldInfo[] fields)) return fields;
            var list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component)
                 && t != typeof(Object) && t != typeof(object) && t != typeof(ValueType); t = t.BaseType)
            {
                bool standIn = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (standIn || IsSerialized(f)) list.Add(f);
            }
            return _fields[type] = list.ToArray();
        }

        static bool IsSerialized(FieldInfo f)
            => !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute)) && (f.IsPublic || f.IsDefined(typeof(SerializeField)))
               && IsSerializable(f.FieldType, true);

        static bool IsSerializable(Type t, bool collection)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsValueType && t.Assembly == typeof(Object).Assembly) return true;
            if (t.IsArray) return collection && t.GetArrayRank() == 1 && IsSerializable(t.GetElementType(), false);
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return collection && IsSerializable(t.GetGenericArguments()[0], false);
#pragma warning disable SYSLIB0050
            return (t.Attributes & TypeAttributes.Serializable) != 0 && !t.IsAbstract && !typeof(Delegate).IsAssignableFrom(t) && !(t.Namespace ?? "").StartsWith("System");
#pragma warning restore SYSLIB0050
        }

        // Object references inside the copied tree point to the copies; collections and [Serializable] values are new.
        static object CopyValue(object v, Type declared, Dictionary<Object, Object> map, int depth)
        {
            if (v is null) return null;
            if (v is Object o) return o._destroyed ? null : map.TryGetValue(o, out Object copy) ? copy : o;
            if (!IsSerializable(declared, true) || v is string || declared.IsPrimitive || declared.IsEnum || declared.IsValueType && declared.Assembly == typeof(Object).Assembly) return v;
            if (v is Array a)
            {
                Type element = declared.GetElementType();
                Array array = Array.CreateInstance(element, a.Length);
                for (int i = 0; i < a.Length; i++) array.SetValue(CopyValue(a.GetValue(i), element, map, depth), i);
                return array;
            }
            if (v is IList list)
            {
                Type element = declared.GetGenericArguments()[0];
                var newList = (IList)Activator.CreateInstance(declared);
                foreach (object item in list) newList.Add(CopyValue(item, element, map, depth));
                return newList;
            }
            // Unity stops nesting serialized classes at depth 10.
            if (depth >= 10) return null;
            object value = Activator.CreateInstance(declared, true);
            CopyFields(v, value, declared, map, depth + 1);
            return value;
        }
    }
}
