// Stand-in for the Unity engine: a bundle is a zip archive of named assets; a TextAsset is an entry's bytes,
// any other asset (an .mp3/.ogg/.wav entry an AudioClip) a blank placeholder named after the entry.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace UnityEngine {
    public sealed class AssetBundle : Object {
        readonly Dictionary<string, byte[]> m_Entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<(string, Type), Object> m_Loaded = new Dictionary<(string, Type), Object>();

        AssetBundle(Stream data) {
            using (var zip = new ZipArchive(data, ZipArchiveMode.Read))
                foreach (var e in zip.Entries) {
                    if (e.FullName.EndsWith("/")) continue;
                    using (var s = e.Open()) using (var m = new MemoryStream()) { s.CopyTo(m); m_Entries[e.FullName.Replace('\\', '/')] = m.ToArray(); }
                }
        }
        static AssetBundle Open(Func<Stream> data) {
            try { using (var s = data()) return new AssetBundle(s); } catch (Exception e) when (e is IOException || e is InvalidDataException || e is UnauthorizedAccessException) {
                Debug.LogError("Unable to open archive file: " + e.Message);
                return null;
            }
        }
        public static AssetBundle LoadFromFile(string path) => Open(() => File.OpenRead(path));
        public static AssetBundle LoadFromMemory(byte[] binary) => binary == null ? null : Open(() => new MemoryStream(binary));
        /// <summary>
        /// The bundle is read at once, and the request comes back already done, unlike Unity, where
        /// an asynchronous load finishes on a later frame.
        /// </summary>
        public static AssetBundleCreateRequest LoadFromFileAsync(string path) => new AssetBundleCreateRequest(LoadFromFile(path));
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary) => new AssetBundleCreateRequest(LoadFromMemory(binary));

        string Entry(string name) {
            name = name.Replace('\\', '/');
            if (m_Entries.ContainsKey(name)) return name;
            return m_Entries.Keys.FirstOrDefault(k => string.Equals(Path.GetFileName(k), name, StringComparison.OrdinalIgnoreCase))
                ?? m_Entries.Keys.FirstOrDefault(k => string.Equals(Path.GetFileNameWithoutExtension(k), name, StringComparison.OrdinalIgnoreCase));
        }
        public bool Contains(string name) => Entry(name) != null;
        public string[] GetAllAssetNames() => m_Entries.Keys.ToArray();

        public Object LoadAsset(string name) => LoadAsset(name, typeof(Object));
        public T LoadAsset<T>(string name) where T : Object => LoadAsset(name, typeof(T)) as T;
        public Object LoadAsset(string name, Type type) {
            var key = Entry(name);
            if (key == null) return null;
            if (m_Loaded.TryGetValue((key, type), out var o)) return o;
            return m_Loaded[(key, type)] = Make(key, type);
        }
        public AssetBundleRequest LoadAssetAsync(string name) => new AssetBundleRequest(LoadAsset(name));
        public AssetBundleRequest LoadAssetAsync(string name, Type type) => new AssetBundleRequest(LoadAsset(name, type));
        public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object => LoadAssetAsync(name, typeof(T));
        public Object[] LoadAllAssets() => m_Entries.Keys.Select(k => LoadAsset(k)).ToArray();
        public void Unload(bool unloadAllLoadedObjects) {
            if (unloadAllLoadedObjects) foreach (var o in m_Loaded.Values) DestroyImmediate(o);
            m_Loaded.Clear(); m_Entries.Clear();
            m_Destroyed = true;
        }

        Object Make(string key, Type type) {
            string name = Path.GetFileNameWithoutExtension(key), ext = Path.GetExtension(key).ToLowerInvariant();
            if (type == typeof(Object)) type = ext == ".prefab" ? typeof(GameObject) : ext == ".png" || ext == ".jpg" ? typeof(Texture2D)
                : ext == ".mp3" || ext == ".ogg" || ext == ".wav" ? typeof(AudioClip) : typeof(TextAsset);
            Object asset;
            // Only a TextAsset holds the entry's bytes; a texture is always a blank 2×2 one,
            // whatever image the entry holds, and a prefab comes from GameObject.Asset by name,
            // unlike Unity, which loads the stored asset itself.
            if (type == typeof(TextAsset)) asset = new TextAsset(m_Entries[key]);
            else if (type == typeof(GameObject)) asset = GameObject.Asset(name);
            else if (type == typeof(Texture2D)) asset = new Texture2D(2, 2);
            else if (type == typeof(Material)) asset = new Material((Shader)null);
            else if (typeof(Object).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null) asset = (Object)Activator.CreateInstance(type);
            else return null;
            asset.name = name;
            return asset;
        }
    }
}
