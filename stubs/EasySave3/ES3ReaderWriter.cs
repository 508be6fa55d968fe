// Replacement for Easy Save 3: ES3Writer and ES3Reader, the property writers and readers the ES3UserType_ classes use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.StandIn;

public class ES3Writer
{
    internal readonly JsonObject data = new JsonObject();

    internal ES3Writer() { }

    /// <summary>
    /// The ES3Type argument is ignored and the value is written by its runtime type, whereas Easy
    /// Save writes with the given type.
    /// </summary>
    public void WriteProperty(string name, object value, ES3Type type) => data[name] = Serialize(value);

    public void WritePrivateField(string name, object objContainingField) => data[name] = Serialize(ES3Member.Get(ES3Member.Find(objContainingField, name), objContainingField));

    public void WritePrivateFieldByRef(string name, object objContainingField) => data[name] = Ref((UnityEngine.Object)ES3Member.Get(ES3Member.Find(objContainingField, name), objContainingField));

    public void WritePropertyByRef(string name, UnityEngine.Object value) => data[name] = Ref(value);

    // 名前のメンバー（プロパティかフィールド）のうち、その型にあるものを書く
    internal void WriteMembers(object obj, params string[] names)
    {
        foreach (var name in names)
        {
            var member = ES3Member.Find(obj.GetType(), name);
            if (member != null) data[name] = Serialize(ES3Member.Get(member, obj));
        }
    }

    // 値。UnityEngine.Object は（リストの中でも）参照として書く
    internal static JsonNode Serialize(object value)
    {
        switch (value)
        {
            case null: return null;
            case UnityEngine.Object o: return Ref(o);
            case Vector2 v: return new JsonArray(v.x, v.y);
            case Vector3 v: return new JsonArray(v.x, v.y, v.z);
            case Color c: return new JsonArray(c.r, c.g, c.b, c.a);
            case string s: return JsonValue.Create(s);
            case IList list: return new JsonArray(list.Cast<object>().Select(Serialize).ToArray());
            default: return JsonSerializer.SerializeToNode(value, value.GetType());
        }
    }

    // 参照: シーンのオブジェクトはシーンの中のパス、Engine のアセットはアセット名からのパス、Sprite は Resources のパス（なければ名前）
    internal static JsonNode Ref(UnityEngine.Object o)
    {
        // Easy Save stores a reference ID from its reference manager. Here a reference is a name
        // path, so renaming an object or reordering same-named siblings changes what Resolve
        // finds.
        if (o == null) return null;
        if (o is Sprite) return new JsonObject { ["sprite"] = Resources._sprites.FirstOrDefault(kv => kv.Value == o).Key ?? o.name };
        var go = o as GameObject ?? (o as Component)?.gameObject;
        if (go == null) return null;
        var parts = new List<string>();
        var t = go.transform;
        for (; t.parent != null; t = t.parent) parts.Insert(0, Part(t, t.parent.Cast<Transform>()));
        var roots = Engine.Roots.Select(r => r.transform).ToList();
        bool inScene = roots.Contains(t);
        parts.Insert(0, inScene ? Part(t, roots) : t.name);
        return new JsonObject { [inScene ? "scene" : "asset"] = string.Join("/", parts) };
    }

    // 同じ名前の兄弟がいれば何番目かを [n] で添える
    static string Part(Transform t, IEnumerable<Transform> siblings)
    {
        int n = siblings.TakeWhile(s => s != t).Count(s => s.name == t.name);
        return n == 0 ? t.name : t.name + "[" + n + "]";
    }
}

public class ES3Reader
{
    readonly JsonObject data;
    JsonNode current;

    internal ES3Reader(JsonObject data) { this.data = data; }

    public IEnumerable<string> Properties
    {
        get
        {
            foreach (var kv in data.ToList())
            {
                current = kv.Value;
                yield return kv.Key;
            }
        }
    }

    public T Read<T>() => (T)Deserialize(current, typeof(T));

    /// <summary>
    /// The ES3Type argument is ignored, and T alone decides how the value is read.
    /// </summary>
    public T Read<T>(ES3Type type) => Read<T>();

    public object SetPrivateField(string name, object value, object objContainingField)
    {
        ES3Member.Set(ES3Member.Find(objContainingField, name), objContainingField, value);
        return objContainingField;
    }

    /// <summary>
    /// Does nothing, unlike Easy Save's Skip, because each step of Properties already moves to the
    /// next key's value, so an unread value needs no skipping.
    /// </summary>
    public void Skip() { }

    // データにあるメンバーを、その型にあれば戻す
    internal void ReadMembers(object obj)
    {
        foreach (var name in Properties)
        {
            var member = ES3Member.Find(obj.GetType(), name);
            if (member != null) ES3Member.Set(member, obj, Deserialize(current, ES3Member.TypeOf(member)));
        }
    }

    internal static object Deserialize(JsonNode node, Type type)
    {
        if (node == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
        if (typeof(UnityEngine.Object).IsAssignableFrom(type)) return Resolve(node, type);
        if (type == typeof(Vector2)) return new Vector2(F(node, 0), F(node, 1));
        if (type == typeof(Vector3)) return new Vector3(F(node, 0), F(node, 1), F(node, 2));
        if (type == typeof(Color)) return new Color(F(node, 0), F(node, 1), F(node, 2), F(node, 3));
        if (type.IsArray)
        {
            var items = node.AsArray();
            var array = Array.CreateInstance(type.GetElementType(), items.Count);
            for (int i = 0; i < items.Count; i++) array.SetValue(Deserialize(items[i], type.GetElementType()), i);
            return array;
        }
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
        {
            var list = (IList)Activator.CreateInstance(type);
            foreach (var item in node.AsArray()) list.Add(Deserialize(item, type.GetGenericArguments()[0]));
            return list;
        }
        return node.Deserialize(type);
    }

    static float F(JsonNode node, int i) => node[i].Deserialize<float>();

    // 参照を探し直す: パスの GameObject、要るならその上の型のコンポーネント
    internal static UnityEngine.Object Resolve(JsonNode reference, Type type)
    {
        if (reference == null) return null;
        if (reference["sprite"] != null) return Resources.Load<Sprite>((string)reference["sprite"]);
        bool inScene = reference["scene"] != null;
        var parts = ((string)(inScene ? reference["scene"] : reference["asset"])).Split('/');
        var t = inScene ? Pick(Engine.Roots.Select(r => r.transform), parts[0]) : Engine.FindAsset(parts[0])?.transform;
        for (int i = 1; i < parts.Length && t != null; i++) t = Pick(t.Cast<Transform>(), parts[i]);
        if (t == null) return null;
        if (type.IsAssignableFrom(typeof(GameObject))) return t.gameObject;
        return t.gameObject.GetComponents<Component>().FirstOrDefault(type.IsInstanceOfType);
    }

    static Transform Pick(IEnumerable<Transform> candidates, string part)
    {
        var m = Regex.Match(part, @"^(.*)\[(\d+)\]$");
        var byIndex = m.Success ? candidates.Where(c => c.name == m.Groups[1].Value).ElementAtOrDefault(int.Parse(m.Groups[2].Value)) : null;
        return byIndex ?? candidates.FirstOrDefault(c => c.name == part);
    }
}

// WritePrivateField/SetPrivateField と代役のコンポーネントの値に使う、名前でのメンバーの読み書き
static class ES3Member
{
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

    internal static MemberInfo Find(object obj, string name) =>
        Find(obj.GetType(), name) ?? throw new MissingFieldException(obj.GetType().Name, name);

    internal static MemberInfo Find(Type type, string name)
    {
        for (var t = type; t != null; t = t.BaseType)
        {
            var member = (MemberInfo)t.GetField(name, All) ?? t.GetProperty(name, All & ~BindingFlags.Static);
            if (member != null) return member;
        }
        return null;
    }

    internal static object Get(MemberInfo m, object obj) => m is FieldInfo f ? f.GetValue(obj) : ((PropertyInfo)m).GetValue(obj);

    internal static void Set(MemberInfo m, object obj, object value)
    {
        if (m is FieldInfo f) f.SetValue(obj, value);
        else ((PropertyInfo)m).SetValue(obj, value);
    }

    internal static Type TypeOf(MemberInfo m) => m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;
}
