// Replacement for Easy Save 3: ES3 (Save/Load/LoadInto/KeyExists/CacheFile/StoreCachedFile) over one JSON file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using ES3Internal;
using UnityEngine;

public static class ES3
{
    public enum Location { File, Cache }

    // キャッシュは今のファイルの一つだけ（ES3 の cached file と同じ。ファイルのパスが変われば読み直す）
    static string cachePath;
    static JsonObject cache;
    static readonly JsonSerializerOptions fileOptions = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    static string FilePath => Path.Combine(Application.persistentDataPath, "SaveFile.es3");

    public static void Save<T>(string key, T value) => Save(key, value, new ES3Settings(Location.File));

    public static void Save<T>(string key, T value, ES3Settings settings)
    {
        // Each key holds the bare JSON value. Easy Save wraps every key's value in an object with
        // its type name, so files from the two are not interchangeable.
        var node = ToNode(value);
        if (settings.location == Location.Cache) { Cached()[key] = node; return; }
        var file = ReadFile();
        file[key] = node;
        WriteFile(file);
    }

    public static T Load<T>(string key) => Load<T>(key, new ES3Settings(Location.File));

    public static T Load<T>(string key, ES3Settings settings) => (T)FromNode(Find(key, settings), typeof(T), null);

    public static void LoadInto<T>(string key, T obj, ES3Settings settings) where T : class => FromNode(Find(key, settings), obj.GetType(), obj);

    public static bool KeyExists(string key) => ReadFile().ContainsKey(key);

    public static void CacheFile()
    {
        cachePath = FilePath;
        cache = ReadFile();
    }

    // キャッシュのキーをファイルに書き足す（キャッシュにないファイルのキーは残る）
    public static void StoreCachedFile()
    {
        var file = ReadFile();
        foreach (var kv in Cached()) file[kv.Key] = kv.Value?.DeepClone();
        WriteFile(file);
    }

    static JsonObject Cached()
    {
        if (cachePath != FilePath) CacheFile();
        return cache;
    }

    static JsonObject ReadFile() => File.Exists(FilePath) ? JsonNode.Parse(File.ReadAllText(FilePath)).AsObject() : new JsonObject();

    static void WriteFile(JsonObject file)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
        File.WriteAllText(FilePath, file.ToJsonString(fileOptions));
    }

    static JsonNode Find(string key, ES3Settings settings)
    {
        var data = settings.location == Location.Cache ? Cached() : ReadFile();
        // A missing file reads as an empty object, so loading from it throws KeyNotFoundException,
        // whereas Easy Save reports a missing file with FileNotFoundException.
        if (!data.TryGetPropertyValue(key, out var node)) throw new KeyNotFoundException("Key \"" + key + "\" was not found in file \"" + FilePath + "\"");
        return node;
    }

    // 一番上の値: GameObject は木ごと、コンポーネントは参照とデータ、配列は ES3ArrayType、ほかは値
    internal static JsonNode ToNode(object value)
    {
        if (value is UnityEngine.Object o && o == null) return null;
        if (value is GameObject go)
        {
            var tree = ES3Type_GameObject.Write(go);
            tree["ref"] = ES3Writer.Ref(go);
            return tree;
        }
        if (value is Component c)
            return new JsonObject { ["ref"] = ES3Writer.Ref(c), ["value"] = ((ES3ComponentType)ES3TypeMgr.GetOrCreateES3Type(c.GetType())).Write(c) };
        if (value != null && ES3TypeMgr.GetOrCreateES3Type(value.GetType()) is ES3ArrayType array) return array.Write((Array)value);
        return ES3Writer.Serialize(value);
    }

    internal static object FromNode(JsonNode node, Type type, object into)
    {
        if (node == null) return into ?? (type.IsValueType ? Activator.CreateInstance(type) : null);
        if (type == typeof(GameObject))
        {
            var go = (GameObject)into ?? (GameObject)ES3Reader.Resolve(node["ref"], type);
            if (go == null) { go = new GameObject(); go.SetActive(false); }
            ES3Type_GameObject.ReadInto(node.AsObject(), go);
            return go;
        }
        if (typeof(Component).IsAssignableFrom(type))
        {
            var c = (Component)into ?? (Component)ES3Reader.Resolve(node["ref"], type);
            GameObject created = null;
            if (c == null) { created = new GameObject(type.Name); created.SetActive(false); c = created.AddComponent(type); }
            ((ES3ComponentType)ES3TypeMgr.GetOrCreateES3Type(c.GetType())).Read(node["value"].AsObject(), c);
            if (created != null) created.SetActive(true);
            return c;
        }
        if (ES3TypeMgr.GetOrCreateES3Type(type) is ES3ArrayType array) return array.Read(node);
        return ES3Reader.Deserialize(node, type);
    }
}

public class ES3Settings
{
    /// <summary>
    /// Only the location is kept, while Easy Save's settings also carry the path, encryption and
    /// format.
    /// </summary>
    internal ES3.Location location;

    public ES3Settings(ES3.Location location) { this.location = location; }
}
