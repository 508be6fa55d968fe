// The one generic helper of the scene builders: fills the serialized references a scene file held.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;

namespace Host
{
    public static class Wiring
    {
        const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Assembly _engine = typeof(GameObject).Assembly;
        // Fields the scene left empty on purpose (see Leave).
        static readonly HashSet<(Component, string)> _left = new HashSet<(Component, string)>();
        // Where a component's new children go when not under its own object (see Under).
        static readonly Dictionary<Component, Transform> _under = new Dictionary<Component, Transform>();
        // Scene objects that many components referenced, by the names of the fields that point to them (see Name).
        static readonly Dictionary<string, GameObject> _named = new Dictionary<string, GameObject>();

        // An Inspector value set by hand (the fields are mostly private).
        public static void Set(Component c, string field, object value) => Field(c.GetType(), field).SetValue(c, value);

        // An Inspector reference the scene left empty (Fill does not touch it).
        public static void Leave(Component c, params string[] fields)
        {
            foreach (string f in fields) _left.Add((c, f));
        }

        // The component's widgets sit elsewhere in the scene (e.g. the menu manager's on the menu screen).
        public static void Under(Component c, Transform parent) => _under[c] = parent;

        // One scene object that components referenced from fields named after it (its own name and the other field
        // names given, without the leading '_'), e.g. the board's lanes: such a null field is linked to it.
        public static GameObject Name(GameObject go, params string[] names)
        {
            _named[go.name] = go;
            foreach (string n in names) _named[n] = go;
            return go;
        }

        // Every null [SerializeField] or public field of a UnityEngine.Object type on the project's components in
        // the loaded scene gets: the scene's component of that project type when there is one,
        // else the object given to Name under the field's name without its leading '_' (the object, its transform
        // or its component of the field's type), else a new child named so holding that component (GameObject: the
        // child itself; Transform: its transform; an asset type such as AudioMixer: a new instance). Engine
        // components (Text, Image, Slider…) are otherwise never shared: each field gets its own child. New
        // children's project components are filled the same way; a project type is created at most once (after
        // that the scene holds one), so reference cycles end.
        public static void Fill()
        {
            List<Component> scene = Tree(Engine.Roots).SelectMany(go => go.GetComponents<Component>()).ToList();
            var queue = new Queue<Component>(scene.Where(Project));
            var seen = new HashSet<Component>();
            while (queue.Count > 0)
            {
                Component c = queue.Dequeue();
                if (!seen.Add(c)) continue;
                // A scene file holds no null string or list: an empty one.
                foreach (FieldInfo f in Fields(c.GetType(), false))
                    if (f.GetValue(c) == null)
                        f.SetValue(c, f.FieldType == typeof(string) ? "" : f.FieldType.IsArray ? Array.CreateInstance(f.FieldType.GetElementType(), 0) : Activator.CreateInstance(f.FieldType));
                foreach (FieldInfo f in Fields(c.GetType()))
                {
                    if (f.GetValue(c) != null || _left.Contains((c, f.Name))) continue;
                    object value = Make(c, f, scene, queue);
                    if (value != null) f.SetValue(c, value);
                }
            }
            _left.Clear();
            _under.Clear();
            _named.Clear();
        }

        static object Make(Component c, FieldInfo f, List<Component> scene, Queue<Component> queue)
        {
            Type t = f.FieldType;
            string name = f.Name.TrimStart('_');
            if (typeof(Component).IsAssignableFrom(t) || t == typeof(GameObject))
            {
                if (Project(t) && scene.FirstOrDefault(t.IsInstanceOfType) is Component held) return held;
                if (_named.TryGetValue(name, out GameObject go))
                {
                    object named = t == typeof(GameObject) ? go : typeof(Transform).IsAssignableFrom(t) ? go.transform
                        : go.GetComponents<Component>().FirstOrDefault(t.IsInstanceOfType);
                    if (named != null) return named;
                }
                if (t.IsAbstract || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour)) return null;
                var child = new GameObject(name);
                child.transform.SetParent(_under.TryGetValue(c, out Transform parent) ? parent : c.transform, false);
                if (t == typeof(GameObject)) return child;
                if (typeof(Transform).IsAssignableFrom(t)) return child.transform;
                Component added = child.AddComponent(t);
                scene.Add(added);
                if (Project(added)) queue.Enqueue(added);
                return added;
            }
            if (t.GetConstructor(Type.EmptyTypes) == null) return null;
            var asset = (UnityEngine.Object)Activator.CreateInstance(t);
            asset.name = name;
            return asset;
        }

        // The objects of the trees, parents first, inactive ones included.
        internal static IEnumerable<GameObject> Tree(IEnumerable<GameObject> roots)
        {
            foreach (GameObject r in roots)
            {
                yield return r;
                foreach (Transform child in r.transform)
                    foreach (GameObject go in Tree(new[] { child.gameObject })) yield return go;
            }
        }

        static bool Project(Type t) => t.Assembly != _engine && typeof(MonoBehaviour).IsAssignableFrom(t);
        static bool Project(Component c) => Project(c.GetType());

        // What Unity serializes: public or [SerializeField] instance fields, base classes' included.
        // (references = false: the string, List and array fields instead.)
        internal static IEnumerable<FieldInfo> Fields(Type type, bool references = true)
        {
            for (Type t = type; t != null && Project(t); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Instance))
                    if ((references ? typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType)
                            : f.FieldType == typeof(string) || f.FieldType.IsArray || f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                        && !f.IsInitOnly
                        && (f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsDefined(typeof(NonSerializedAttribute)))
                        yield return f;
        }

        static FieldInfo Field(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
                if (t.GetField(name, Instance) is FieldInfo f) return f;
            throw new ArgumentException(type.Name + " has no field " + name);
        }
    }
}
