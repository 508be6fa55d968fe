// Replacement for Easy Save 3: ES3Type and its kinds, the built-in types, and the type manager that finds the ES3UserType_ classes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using ES3Internal;
using UnityEngine;
using UnityEngine.UI;

public abstract class ES3Type
{
    internal Type type;
    public int priority;

    protected ES3Type(Type type) { this.type = type; }
}

public abstract class ES3ComponentType : ES3Type
{
    public ES3ComponentType(Type type) : base(type) { }

    protected abstract void WriteComponent(object obj, ES3Writer writer);
    protected abstract void ReadComponent<T>(ES3Reader reader, object obj);

    internal JsonObject Write(object obj)
    {
        var writer = new ES3Writer();
        WriteComponent(obj, writer);
        return writer.data;
    }

    internal void Read(JsonObject data, object obj) => ReadComponent<object>(new ES3Reader(data), obj);
}

// 要素ごとに一番上のコンポーネントと同じく参照とデータを書く
public class ES3ArrayType : ES3Type
{
    readonly ES3Type elementType;

    public ES3ArrayType(Type type, ES3Type elementType) : base(type) { this.elementType = elementType; }

    internal JsonNode Write(Array array) => new JsonArray(array.Cast<object>().Select(ES3.ToNode).ToArray());

    internal object Read(JsonNode node)
    {
        var items = node.AsArray();
        var array = Array.CreateInstance(type.GetElementType(), items.Count);
        for (int i = 0; i < items.Count; i++) array.SetValue(ES3.FromNode(items[i], elementType.type, null), i);
        return array;
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class ES3PropertiesAttribute : Attribute
{
    /// <summary>
    /// The member names are dropped in this stub; Easy Save 3 keeps them on the attribute to choose
    /// which members a type saves.
    /// </summary>
    public ES3PropertiesAttribute(params string[] members) { }
}

public class ES3Type_bool : ES3Type { public static ES3Type Instance; public ES3Type_bool() : base(typeof(bool)) { Instance = this; } }
public class ES3Type_int : ES3Type { public static ES3Type Instance; public ES3Type_int() : base(typeof(int)) { Instance = this; } }
public class ES3Type_float : ES3Type { public static ES3Type Instance; public ES3Type_float() : base(typeof(float)) { Instance = this; } }
public class ES3Type_string : ES3Type { public static ES3Type Instance; public ES3Type_string() : base(typeof(string)) { Instance = this; } }

public class ES3Type_Transform : ES3ComponentType
{
    public static ES3Type Instance;
    public ES3Type_Transform() : base(typeof(Transform)) { Instance = this; }
    protected override void WriteComponent(object obj, ES3Writer writer) => writer.WriteMembers(obj, "localPosition", "localEulerAngles", "localScale", "sizeDelta");
    protected override void ReadComponent<T>(ES3Reader reader, object obj) => reader.ReadMembers(obj);
}

public class ES3Type_Image : ES3ComponentType
{
    public static ES3Type Instance;
    public ES3Type_Image() : base(typeof(Image)) { Instance = this; }
    protected override void WriteComponent(object obj, ES3Writer writer) => writer.WriteMembers(obj, "sprite", "color", "enabled");
    protected override void ReadComponent<T>(ES3Reader reader, object obj) => reader.ReadMembers(obj);
}

public class ES3Type_Text : ES3ComponentType
{
    public static ES3Type Instance;
    public ES3Type_Text() : base(typeof(Text)) { Instance = this; }
    protected override void WriteComponent(object obj, ES3Writer writer) => writer.WriteMembers(obj, "text", "fontSize", "color", "enabled");
    protected override void ReadComponent<T>(ES3Reader reader, object obj) => reader.ReadMembers(obj);
}

// GameObject は木ごと書く: 名前、複製の元（参照）、タグ、レイヤー、activeSelf、コンポーネント、子
public class ES3Type_GameObject : ES3Type
{
    public static ES3Type Instance;
    public ES3Type_GameObject() : base(typeof(GameObject)) { Instance = this; }

    internal static JsonObject Write(GameObject go)
    {
        var components = new JsonArray();
        foreach (var c in go.GetComponents<Component>())
            components.Add(new JsonObject { ["type"] = c.GetType().FullName, ["value"] = ((ES3ComponentType)ES3TypeMgr.GetOrCreateES3Type(c.GetType())).Write(c) });
        var children = new JsonArray();
        foreach (Transform child in go.transform) children.Add(Write(child.gameObject));
        return new JsonObject { ["name"] = go.name, ["source"] = ES3Writer.Ref(go._source), ["tag"] = go.tag, ["layer"] = go.layer, ["active"] = go.activeSelf, ["components"] = components, ["children"] = children };
    }

    // 先に木の形（子とコンポーネント。今ない子は複製の元が見つかればその複製、なければ空の物）を作り、次にデータを読む（木の中への参照が見つかるように）、最後に activeSelf を上から戻す
    internal static void ReadInto(JsonObject tree, GameObject go)
    {
        var reads = new List<(Component, JsonObject)>();
        var actives = new List<(GameObject, bool)>();
        Build(tree, go, reads, actives);
        foreach (var (c, data) in reads) ((ES3ComponentType)ES3TypeMgr.GetOrCreateES3Type(c.GetType())).Read(data, c);
        foreach (var (g, active) in actives) g.SetActive(active);
    }

    static void Build(JsonObject tree, GameObject go, List<(Component, JsonObject)> reads, List<(GameObject, bool)> actives)
    {
        go.name = (string)tree["name"];
        go.tag = (string)tree["tag"];
        go.layer = (int)tree["layer"];
        actives.Add((go, (bool)tree["active"]));
        var count = new Dictionary<Type, int>();
        foreach (var entry in tree["components"].AsArray())
        {
            var type = ES3TypeMgr.FindType((string)entry["type"]);
            if (type == null) continue;
            count[type] = count.TryGetValue(type, out var k) ? k + 1 : 0;
            var c = typeof(Transform).IsAssignableFrom(type) ? go.transform
                : go.GetComponents<Component>().Where(x => x.GetType() == type).ElementAtOrDefault(count[type]) ?? go.AddComponent(type);
            reads.Add((c, entry["value"].AsObject()));
        }
        var old = go.transform.Cast<Transform>().ToList();
        int i = 0;
        foreach (var childTree in tree["children"].AsArray())
        {
            var name = (string)childTree["name"];
            var t = old.FirstOrDefault(x => x.name == name);
            GameObject child;
            if (t != null) { old.Remove(t); child = t.gameObject; }
            else if (ES3Reader.Resolve(childTree["source"], typeof(GameObject)) is GameObject source) child = UnityEngine.Object.Instantiate(source, go.transform);
            else { child = new GameObject(name); child.SetActive(false); child.transform.SetParent(go.transform, false); }
            child.transform.SetSiblingIndex(i++);
            Build(childTree.AsObject(), child, reads, actives);
        }
        foreach (var t in old) UnityEngine.Object.DestroyImmediate(t.gameObject);
    }
}

// ES3UserType_ のないコンポーネント: 名前の並んだメンバーを書く（代役のコンポーネントは値、ゲームのものは保存されるフィールド）
class ES3MemberType : ES3ComponentType
{
    readonly string[] members;

    internal ES3MemberType(Type type, params string[] members) : base(type) { this.members = members; }

    protected override void WriteComponent(object obj, ES3Writer writer) => writer.WriteMembers(obj, members);
    protected override void ReadComponent<T>(ES3Reader reader, object obj) => reader.ReadMembers(obj);
}

class ES3ValueType : ES3Type
{
    internal ES3ValueType(Type type) : base(type) { }
}

namespace ES3Internal
{
    public static class ES3TypeMgr
    {
        static Dictionary<Type, ES3Type> types;
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static readonly Dictionary<string, Type> names = new Dictionary<string, Type>();

        /// <summary>
        /// throwException is ignored here: every type gets an ES3Type (the Transform type, a member
        /// list for other components, a plain value type otherwise), while Easy Save 3 throws for
        /// types it cannot save when the flag is true.
        /// </summary>
        public static ES3Type GetOrCreateES3Type(Type type, bool throwException = true)
        {
            if (types == null) Init();
            // 型のアセンブリが後から読み込まれたときは、その中の ES3Type もここで作る
            if (!scanned.Contains(type.Assembly)) Scan(new[] { type.Assembly });
            if (!types.TryGetValue(type, out var es3Type))
            {
                if (typeof(Transform).IsAssignableFrom(type)) es3Type = types[typeof(Transform)];
                else if (typeof(Component).IsAssignableFrom(type)) es3Type = new ES3MemberType(type, SavedFields(type));
                else es3Type = new ES3ValueType(type);
                types[type] = es3Type;
            }
            return es3Type;
        }

        // 読み込まれたアセンブリの ES3Type をすべて一度だけ作る。配列の型は要素の型の Instance を使うので後に作る
        static void Init()
        {
            types = new Dictionary<Type, ES3Type>();
            Scan(AppDomain.CurrentDomain.GetAssemblies());
            Add(new ES3MemberType(typeof(Toggle), "isOn", "enabled"));
            Add(new ES3MemberType(typeof(Slider), "value", "enabled"));
            Add(new ES3MemberType(typeof(Dropdown), "value", "enabled"));
            Add(new ES3MemberType(typeof(Scrollbar), "value", "enabled"));
            Add(new ES3MemberType(typeof(CanvasGroup), "alpha", "blocksRaycasts"));
            Add(new ES3MemberType(typeof(Canvas), "overrideSorting", "enabled"));
            Add(new ES3MemberType(typeof(SpriteRenderer), "sprite", "color", "enabled"));
        }

        static void Scan(IEnumerable<Assembly> assemblies)
        {
            var found = assemblies.Where(scanned.Add).SelectMany(Types)
                .Where(t => typeof(ES3Type).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => typeof(ES3ArrayType).IsAssignableFrom(t)).ToList();
            foreach (var t in found) Add((ES3Type)Activator.CreateInstance(t));
        }

        static void Add(ES3Type t)
        {
            if (!types.TryGetValue(t.type, out var old) || t.priority > old.priority) types[t.type] = t;
        }

        static IEnumerable<Type> AllTypes() => AppDomain.CurrentDomain.GetAssemblies().SelectMany(Types);

        static IEnumerable<Type> Types(Assembly a)
        {
            try { return a.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
        }

        internal static Type FindType(string name)
        {
            if (!names.TryGetValue(name, out var type)) names[name] = type = AllTypes().FirstOrDefault(t => t.FullName == name);
            return type;
        }

        // Unity が保存するフィールド（public か [SerializeField]）のうち書ける型のもの。代役のクラスのフィールドは含めない
        static string[] SavedFields(Type type)
        {
            var fields = new List<string>();
            for (var t = type; t != null && t.Assembly != typeof(ES3).Assembly; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if ((f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsDefined(typeof(NonSerializedAttribute)) && !f.IsInitOnly && Savable(f.FieldType))
                        fields.Add(f.Name);
            if (typeof(Behaviour).IsAssignableFrom(type)) fields.Add("enabled");
            return fields.ToArray();
        }

        static bool Savable(Type t)
        {
            if (t.IsArray) return Savable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Savable(t.GetGenericArguments()[0]);
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Color)
                || t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t) || t == typeof(Sprite);
        }
    }
}
