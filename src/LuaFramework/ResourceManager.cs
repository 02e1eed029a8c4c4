/*
 * Caches asset bundles, and the assets loaded from them, in separate common and game-module
 * dictionaries. LoadAsset and its async counterpart look in the asset cache, then load from the
 * named bundle. If both fail, they retry the same two steps with the bundle name prefixed by the
 * current module name, and successful loads are cached. Game-module bundles and their cached
 * assets are dropped together, while common bundles are unloaded one by one. Bundles whose name
 * ends in "lua" are handed to the Lua loader instead of being stored.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

namespace LuaFramework
{
    public class ResourceManager
    {
        /// <summary>
        /// The bundle dictionaries also decide where an asset is cached. An asset goes into the
        /// common or game cache only if its bundle name is a key in the matching bundle dictionary.
        /// </summary>
        protected static Dictionary<string, AssetBundle> CommonBundles = new Dictionary<string, AssetBundle>();
        protected static Dictionary<string, AssetBundle> GameBundles = new Dictionary<string, AssetBundle>();
        protected static Dictionary<string, UnityEngine.Object> CommonAssets = new Dictionary<string, UnityEngine.Object>();
        protected static Dictionary<string, UnityEngine.Object> GameAssets = new Dictionary<string, UnityEngine.Object>();
        protected static Dictionary<string, UnityEngine.Object> LocalCommonAssets = new Dictionary<string, UnityEngine.Object>();
        protected static Dictionary<string, UnityEngine.Object> LocalGameAssets = new Dictionary<string, UnityEngine.Object>();

        public static void AddBundle(string name, AssetBundle bundle, bool isGameModule = false)
        {
            // Example: "ui_main.u3d" is stored under "ui_main", while "poker_lua.u3d" becomes
            // "poker_lua", ends in "lua", and goes to the Lua loader.
            name = name.Replace(".u3d", string.Empty);
            if (name.EndsWith("lua"))
            {
                LuaLoader.inst.AddSearchBundle(name, bundle, isGameModule);
            }
            else
            {
                // Only the bundle's own name is lowercased here. The dictionary key keeps the
                // caller's case, while LoadAssetBundle and UnloadBundle lowercase the name they
                // look up.
                bundle.name = name.ToLower();
                if (!isGameModule)
                    CommonBundles[name] = bundle;
                else
                    GameBundles[name] = bundle;
            }
        }

        /// <summary>
        /// 释放一个包
        /// </summary>
        public static void UnloadBundle(string name, bool isGameModule = false)
        {
            name = name.Replace(".u3d", string.Empty).ToLower();

            if (!isGameModule)
            {
                if (CommonBundles.ContainsKey(name))
                {
                    // Unload(true) also destroys objects already loaded from the bundle. Cache
                    // entries keyed by this bundle name stay in CommonAssets or GameAssets.
                    CommonBundles[name].Unload(true);
                    CommonBundles.Remove(name);
                }
            }
            else
            {
                if (GameBundles.ContainsKey(name))
                {
                    GameBundles[name].Unload(true);
                    GameBundles.Remove(name);
                }
            }
        }

        /// <summary>
        /// Unloads every game-module bundle along with its loaded objects. It empties the game
        /// asset cache so destroyed objects are not handed out again, and leaves common bundles and
        /// assets untouched. Resources.UnloadUnusedAssets then frees assets that nothing references
        /// anymore.
        /// </summary>
        public static void UnloadGameAssetBundles()
        {
            if (AppConst.UseResourcesLoad)
            {
                LocalGameAssets.Clear();
            }
            foreach (var i in GameBundles)
            {
                i.Value.Unload(true);
            }
            GameBundles.Clear();
            GameAssets.Clear();
            Resources.UnloadUnusedAssets();
        }

        /// <summary>
        /// 载入AssetBundle
        /// </summary>
        public static AssetBundle LoadAssetBundle(string bundleName)
        {
            bundleName = bundleName.ToLower();
            AssetBundle bundle = null;
            // A name present in CommonBundles is never looked up in GameBundles. Any other name
            // yields the game bundle or null.
            if (CommonBundles.ContainsKey(bundleName))
                CommonBundles.TryGetValue(bundleName, out bundle);
            else
                GameBundles.TryGetValue(bundleName, out bundle);
            return bundle;
        }

        /// <summary>
        /// 载入AssetBundle
        /// </summary>
        public static UnityEngine.Object LoadAsset(string bundleName, string assetName)
        {
            return LoadAsset<UnityEngine.Object>(bundleName, assetName);
        }


        /// <summary>
        /// 载入图片
        /// </summary>
        public static Sprite LoadAssetSprite(string bundleName, string assetName)
        {
            return LoadAsset<Sprite>(bundleName, assetName);
        }

        /// <summary>
        /// 获取文件实际名称
        /// </summary>
        private static string GetAssetName(string assetName)
        {
            // Reduces a path to the lowercase file name without extension, which is the name used
            // inside the bundle. Example: "ui/Login.panel.prefab" becomes "Login.panel.prefab",
            // then "Login" after the split at '.', then "login".
            if (assetName.IndexOf('/') >= 0)
            {
                assetName = assetName.Substring(assetName.LastIndexOf('/') + 1);
            }
            if (assetName.IndexOf('.') >= 0)
            {
                string[] names = assetName.Split('.');
                if (names.Length > 0)
                {
                    assetName = names[0];
                }
            }
            return assetName.ToLower();
        }

        /// <summary>
        /// 尝试获取已加载的文件
        /// </summary>
        private static UnityEngine.Object TryGetObjectFromAssets(string bundleName, string assetName)
        {
            UnityEngine.Object obj = null;
            // Cache keys join the bundle name and the asset name exactly as passed, so "ui" and
            // "panel/Login" give "uipanel/Login". A bundle not registered in either dictionary
            // never hits the cache.
            if (CommonBundles.ContainsKey(bundleName))
            {
                CommonAssets.TryGetValue(bundleName + assetName, out obj);
            }
            else if (GameBundles.ContainsKey(bundleName))
            {
                GameAssets.TryGetValue(bundleName + assetName, out obj);
            }
            return obj;
        }

        /// <summary>
        /// 添加文件到缓存
        /// </summary>
        private static void AddObjToAssets(string bundleName, string assetName, UnityEngine.Object obj)
        {
            if (CommonBundles.ContainsKey(bundleName))
            {
                // The first object stored under a key stays, and later loads of the same key are
                // not added.
                if (CommonAssets.ContainsKey(bundleName + assetName))
                    return;
                CommonAssets.Add(bundleName + assetName, obj);
            }
            else if (GameBundles.ContainsKey(bundleName))
            {
                if (GameAssets.ContainsKey(bundleName + assetName))
                    return;
                GameAssets.Add(bundleName + assetName, obj);
            }
        }

        /// <summary>
        /// 载入素材
        /// </summary>
        public static T LoadAsset<T>(string bundleName, string assetName) where T : UnityEngine.Object
        {
            // In resources-loading mode the bundles are skipped entirely, and the result is
            // whatever ResourcesLoad returns.
            if (AppConst.UseResourcesLoad)
            {
                return ResourcesLoad<T>(bundleName, assetName);
            }

            UnityEngine.Object asset = TryGetObjectFromAssets(bundleName, assetName);
            // A cached object of a type other than T does not count as a hit, and the asset is
            // loaded from the bundle again.
            if (asset && asset is T)
                return asset as T;

            AssetBundle assetBundle = LoadAssetBundle(bundleName);
            if (assetBundle)
            {
                // The bundle is searched by the short lowercase name from GetAssetName, while the
                // cache uses the full assetName as given.
                T assetObj = assetBundle.LoadAsset<T>(GetAssetName(assetName));
                if (assetObj)
                {
                    AddObjToAssets(bundleName, assetName, assetObj);
                    return assetObj;
                }
            }

            // Fallback to the module's own copy of the bundle: module "Poker" with bundle "ui"
            // gives "poker_ui". The method returns null when neither bundle holds the asset.
            string gameBundleName = AppInfo.moduleName.ToLower() + "_" + bundleName;
            asset = TryGetObjectFromAssets(gameBundleName, assetName);
            if (asset && asset is T)
                return asset as T;
            assetBundle = LoadAssetBundle(gameBundleName);
            if (assetBundle)
            {
                T assetObj = assetBundle.LoadAsset<T>(GetAssetName(assetName));
                if (assetObj)
                {
                    AddObjToAssets(gameBundleName, assetName, assetObj);
                    return assetObj;
                }
            }

            return null;
        }

        public static T ResourcesLoad<T>(string bundleName, string assetName) where T : UnityEngine.Object
        {
            return null;
        }

        /// <summary>
        /// 载入多个素材
        /// </summary>
        public static void LoadAssets(string bundleName, string[] assetNameList, LuaFunction callback)
        {
            // Runs synchronously. The array has one entry per requested name, in order, with null
            // where nothing was found. Wrapping it in an object array makes Lua receive it as one
            // argument instead of one argument per asset.
            List<UnityEngine.Object> assetList = new List<UnityEngine.Object>();
            for (int i = 0; i < assetNameList.Length; i++)
            {
                UnityEngine.Object asset = LoadAsset(bundleName, assetNameList[i]);
                assetList.Add(asset);
            }
            if (callback != null)
            {
                callback.Call(new object[] { assetList.ToArray() });
            }
        }

        /// <summary>
        /// 载入多个素材
        /// </summary>
        public static void LoadAssetsAsync(string bundleName, string[] assetNameList, Action<UnityEngine.Object[]> callback)
        {
            LoadAssetsAsync<UnityEngine.Object>(bundleName, assetNameList, callback);
        }

        /// <summary>
        /// 异步载入多个素材
        /// </summary>
        public static void LoadAssetsAsync<T>(string bundleName, string[] assetNameList, Action<T[]> callback) where T : UnityEngine.Object
        {
            // Results keep request order; with an empty list the callback is called at once with
            // an empty array.
            T[] assetList = new T[assetNameList.Length];
            int loadNums = 0;
            if (assetNameList.Length == 0)
                callback(assetList);
            for (int i = 0; i < assetNameList.Length; i++)
            {
                int index = i;
                // index copies the loop variable so each callback fills its own slot. loadNums
                // counts completions in any order, and the callback fires once, when the last one
                // arrives. Coroutines report on the main thread, so the counter is not shared
                // across threads.
                LoadAssetAsync<T>(bundleName, assetNameList[i], (obj) =>
                {
                    loadNums++;
                    assetList[index] = obj;
                    if (loadNums == assetNameList.Length)
                    {
                        callback(assetList);
                    }
                });
            }
        }

        /// <summary>
        /// 异步载入
        /// </summary>
        public static void LoadAssetAsync(string bundleName, string assetName, Action<UnityEngine.Object> callback)
        {
            LoadAssetAsync<UnityEngine.Object>(bundleName, assetName, callback);
        }

        /// <summary>
        /// 异步载入
        /// </summary>
        public static void LoadAssetAsync<T>(string bundleName, string assetName, Action<T> callback) where T : UnityEngine.Object
        {
            // StartCoroutine runs the loader up to its first yield at once. A cached asset, or
            // resources mode, therefore calls back before this method returns, and bundle loads
            // call back in a later frame. The cast turns a result of another type into null.
            Main.Inst.StartCoroutine(OnLoadAssetAsync<T>(bundleName, assetName, (obj) => callback(obj as T)));
        }

        /// <summary>
        /// Same search order as LoadAsset&lt;T&gt;. Each bundle load yields until its
        /// AssetBundleRequest completes, and the callback is called once, with null when nothing
        /// was found.
        /// </summary>
        private static IEnumerator OnLoadAssetAsync<T>(string bundleName, string assetName, Action<UnityEngine.Object> callback) where T : UnityEngine.Object
        {
            if (AppConst.UseResourcesLoad)
            {
                callback(ResourcesLoad<UnityEngine.Object>(bundleName, assetName));
                yield break;
            }

            UnityEngine.Object asset = TryGetObjectFromAssets(bundleName, assetName);
            if (asset && asset is T)
            {
                callback(asset);
                yield break;
            }

            AssetBundle assetBundle = LoadAssetBundle(bundleName);
            if (assetBundle)
            {
                AssetBundleRequest bundleRequest = assetBundle.LoadAssetAsync<T>(GetAssetName(assetName));
                yield return bundleRequest;
                if (bundleRequest.asset)
                {
                    AddObjToAssets(bundleName, assetName, bundleRequest.asset);
                    callback(bundleRequest.asset);
                    yield break;
                }
            }

            string gameBundleName = AppInfo.moduleName.ToLower() + "_" + bundleName;
            asset = TryGetObjectFromAssets(gameBundleName, assetName);
            if (asset && asset is T)
            {
                callback(asset);
                yield break;
            }
            assetBundle = LoadAssetBundle(gameBundleName);
            if (assetBundle)
            {
                AssetBundleRequest bundleRequest = assetBundle.LoadAssetAsync<T>(GetAssetName(assetName));
                yield return bundleRequest;
                if (bundleRequest.asset)
                {
                    AddObjToAssets(gameBundleName, assetName, bundleRequest.asset);
                    callback(bundleRequest.asset);
                    yield break;
                }
            }

            callback(null);
        }

        //同步加载预设
        public static Transform LoadPrefab(string bundleName, string prefabName, Transform parent = null, string nodeName = null, string layerName = null)
        {
            // The clone is named after the prefab unless nodeName is given, and layerName is
            // resolved with LayerMask.NameToLayer.
            if (nodeName == null)
                nodeName = prefabName;

            GameObject assetObj = LoadAsset(bundleName, prefabName) as GameObject;
            if (!assetObj)
            {
                Util.LogError("--LoadPrefab error:" + bundleName + "--" + prefabName);
                return null;
            }
            GameObject objClone = GameObject.Instantiate(assetObj) as GameObject;
            objClone.name = nodeName;
            if (layerName != null)
                objClone.layer = LayerMask.NameToLayer(layerName);
            if (null != parent)
                objClone.transform.SetParent(parent, false);

            return objClone.transform;
        }
    }
}
