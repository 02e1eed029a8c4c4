using UnityEngine;
using LuaInterface;
using LuaFramework;

public class SELDAVEX_ResMgr : ResourceManager
{
    /// <summary>
    /// 加载TextAsset资源
    /// </summary>
    public static TextAsset LoadTextAsset(string bundleName, string assetName)
    {
        TextAsset asset = LoadAsset<TextAsset>(bundleName, assetName);
        return asset;
    }

    /// <summary>
    /// 异步加载TextAsset资源
    /// </summary>
    public static void LoadTextAssetAsync(string bundleName, string assetName, LuaFunction callback)
    {
        LoadAssetAsync(bundleName, assetName, delegate(UnityEngine.Object obj){
            TextAsset asset = obj as TextAsset;
            callback.Call(asset);
            callback.Dispose();
        });
    }

    /// <summary>
    /// 加载Sprite资源
    /// </summary>
    public static Sprite LoadSpriteAsset(string bundleName, string assetName)
    {
        Sprite asset = LoadAsset<Sprite>(bundleName, assetName);
        return asset;
    }

    /// <summary>
    /// 异步加载Sprite资源
    /// </summary>
    public static void LoadSpriteAssetAsync(string bundleName, string assetName, LuaFunction callback)
    {
        LoadAssetAsync<Sprite>(bundleName, assetName, delegate(Sprite asset)
        {
            callback.Call(asset);
            callback.Dispose();
        });
    }

    /// <summary>
    /// 加载AudioClip资源
    /// </summary>
    public static AudioClip LoadAudioClip(string bundleName, string assetName)
    {
        AudioClip asset = LoadAsset<AudioClip>(bundleName, assetName);
        return asset;
    }

    /// <summary>
    /// 异步加载AudioClip资源
    /// </summary>
    public static void LoadAudioClipAsync(string bundleName, string assetName, LuaFunction callback)
    {
        LoadAssetAsync(bundleName, assetName, delegate (UnityEngine.Object obj)
        {
            AudioClip asset = obj as AudioClip;
            callback.Call(asset);
            callback.Dispose();
        });
    }

    /// <summary>
    /// 加载UI
    /// </summary>
    public static Transform LoadUIPrefab(string bundleName, string prefabName
        , Transform parent = null, string name = null, string layerName = null)
    {
        GameObject prefab = null;
        if (parent == null) { parent = SELDAVEX_GlobalMgr.Instance.UIMain2D.transform; }
        if (name == null) { name = prefabName; }
        if (layerName == null) { layerName = "Default"; }
        prefab = LoadAsset<GameObject>(bundleName, prefabName);
        GameObject uiObj = GameObject.Instantiate(prefab);
        uiObj.name = name;
        uiObj.layer = LayerMask.NameToLayer(layerName);
        uiObj.transform.SetParent(parent, false);
        uiObj.transform.localScale = Vector3.one;
        uiObj.transform.localPosition = Vector3.zero;
        return uiObj.transform;
    }

    /// <summary>
    /// 异步加载UI
    /// </summary>
    public static void LoadUIPrefabAsync(string bundleName, string prefabName, LuaFunction callback
        , Transform parent = null, string name = null, string layerName = null)
    {
        LoadAssetAsync(bundleName, prefabName, delegate (UnityEngine.Object obj)
        {
            if (parent == null) { parent = SELDAVEX_GlobalMgr.Instance.UIMain2D.transform; }
            if (name == null) { name = prefabName; }
            if (layerName == null) { layerName = "Default"; }
            if (obj != null)
            {
                GameObject uiObj = GameObject.Instantiate((obj as GameObject));
                uiObj.name = name;
                uiObj.layer = LayerMask.NameToLayer(layerName);
                uiObj.transform.SetParent(parent, false);
                uiObj.transform.localScale = Vector3.one;
                uiObj.transform.localPosition = Vector3.zero;

                if (callback != null)
                {
                    callback.Call(uiObj.transform);
                    callback.Dispose(true);
                }
            }
        });
    }

    /// <summary>
    /// 加载预设体
    /// </summary>
    public static Transform LoadPrefabEx(string bundleName, string prefabName
        , Transform parent = null, string name = null, string layerName = null)
    {
        GameObject prefab = null;
        if (name == null) { name = prefabName; }
        if (layerName == null) { layerName = "Default"; }
        prefab = LoadAsset<GameObject>(bundleName, prefabName);
        GameObject uiObj = GameObject.Instantiate(prefab);
        uiObj.name = name;
        uiObj.layer = LayerMask.NameToLayer(layerName);
        uiObj.transform.SetParent(parent, false);
        uiObj.transform.localScale = Vector3.one;
        uiObj.transform.localPosition = Vector3.zero;
        return uiObj.transform;
    }

    /// <summary>
    /// 异步加载预设体
    /// </summary>
    public static void LoadPrefabExAsync(string bundleName, string prefabName, LuaFunction callback
        , Transform parent = null, string name = null, string layerName = null)
    {
        LoadAssetAsync(bundleName, prefabName, delegate (UnityEngine.Object obj)
        {
            if (name == null) { name = prefabName; }
            if (layerName == null) { layerName = "Default"; }
            if (obj != null)
            {
                GameObject uiObj = GameObject.Instantiate((obj as GameObject));
                uiObj.name = name;
                uiObj.layer = LayerMask.NameToLayer(layerName);
                uiObj.transform.SetParent(parent, false);
                uiObj.transform.localScale = Vector3.one;
                uiObj.transform.localPosition = Vector3.zero;

                if (callback != null)
                {
                    callback.Call(uiObj.transform);
                    callback.Dispose(true);
                }
            }
        });
    }

    /// <summary>
    /// 加载编辑器资源
    /// </summary>
    public static GameObject LoadEditorGameobject(string subPath)
    {
#if UNITY_EDITOR
        GameObject go = UnityEditor.AssetDatabase.LoadAssetAtPath<GameObject>("Assets/Download/Asset/Editor/" + subPath);
        return go;
#else
        return null;
#endif
    }

    /// <summary>
    /// 加载编辑器资源
    /// </summary>
    public static T LoadEditorUObject<T>(string subPath) where T : UnityEngine.Object
    {
#if UNITY_EDITOR
        T uo = UnityEditor.AssetDatabase.LoadAssetAtPath<T>("Assets/Download/Asset/Editor/" + subPath);
        return uo;
#else
        return null;
#endif
    }
}
