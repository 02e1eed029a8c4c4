/*
 * Prepares asset bundles, starts Lua, and later loads game modules on request. On first use, the
 * singleton compares a stamp file in the data folder with a fixed string. When the stamp differs
 * or is missing, Start first copies the hall asset list and its bundles, plus each built-in
 * module's list and bundles, from the packaged path into the data folder. Extraction then reads
 * the hall list from the data folder, loads each listed bundle into ResourceManager, writes the
 * stamp and starts LuaManager. Every coroutine runs on Main.Inst, so Main must have woken first.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using System.IO;
using LuaInterface;

namespace LuaFramework
{
	public class GameManager
	{
		Dictionary<string, string> _filesMap = new Dictionary<string, string> ();
		private readonly string _buildTimePath = Util.dataPath + "buildtime.txt";
		private bool _needReleadeFile = false;
		/// <summary>
		/// Holds the hall list text stored by HallExtractFile. It is null after StopLoadRoutine,
		/// and also when the list file is not found, in which case no hall bundle is loaded.
		/// </summary>
		private string _filesContent = null;

		/// <summary>
		/// Created by the static initializer, so the constructor's screen settings and stamp check
		/// run the first time GameManager is touched.
		/// </summary>
		public static GameManager Inst = new GameManager();

		private GameManager()
		{
			Screen.sleepTimeout = SleepTimeout.NeverSleep;

			Screen.fullScreen = true;
			Application.targetFrameRate= 60;

			CheckBuildTime();
		}
			
		/// <summary>
		/// Deleting an outdated stamp matters because WriteResourceBuildTime writes only when no
		/// file exists. If the app stops mid-copy, the stamp is still missing, so the next launch
		/// copies again.
		/// </summary>
		private void CheckBuildTime()
		{
			if (File.Exists (_buildTimePath)) {
				var text = File.ReadAllText (_buildTimePath);
				_needReleadeFile = text != "2018-08-17 11:22:48";
				if (_needReleadeFile) {
					File.Delete (_buildTimePath);
				}
			} else {
				_needReleadeFile = true;
			}
		}

		/// <summary>
		/// GameManager is not a MonoBehaviour, so its coroutines run on Main.Inst; a null Inst here
		/// throws.
		/// </summary>
		private static Coroutine StartCoroutine(IEnumerator routine)
		{
			return Main.Inst.StartCoroutine (routine);
		}

		/// <summary>
		/// Static and replaced on each LoadGameModule call, so a load still pending reports to the
		/// newest callback.
		/// </summary>
		static LuaFunction _startCllback = null;

		public static void Start()
		{
			Inst.CheckReleaseResource ();
		}

		private void CheckReleaseResource()
		{
			// With Resources loading, no bundle work is done, Lua starts at once and the stamp is
			// not written.
			if (AppConst.UseResourcesLoad) {

				LuaLoader loader = LuaLoader.inst;
				LuaManager.inst.Start();
				return;
			}
			if (_needReleadeFile) {
				StartCoroutine (OnReleaseResource ());
			} else {
				StartCoroutine (OnExtractResource ());
			}
		}

		IEnumerator OnReleaseResource()
		{
			string cfgName = "AssetsList.ini";
			string localPath = Util.wwwPath;
			string writePath = Util.dataPath; 

			// 读资源配置文件
			yield return ReleaseFile(localPath, writePath, cfgName, true);
			// Unlike the module lists below, this read has no existence check, so the hall list
			// must have been written by the previous step.
			var localFilesContent = File.ReadAllText (writePath + cfgName);
			var localFilesMap = LoadFilesMap (localFilesContent);

			// 释放资源文件
			foreach (var item in localFilesMap) {
				yield return ReleaseFile (localPath, writePath, item.Key);
			}

            // 读模块资源配置文件，假如有配置（目前，游戏自动内置）
            foreach (var moduleName in AppInfo.InPackGameName)
            {
                // For a module named abc, the list is abc/abcAssetsList.ini under both roots.
                var mdCfgName = moduleName + "AssetsList.ini";
                var mdLocalPath = localPath + moduleName + "/";
                var mdWritePath = writePath + moduleName + "/"; 
                yield return ReleaseFile(mdLocalPath, mdWritePath, mdCfgName, true);
                // ReleaseFile only logs a warning when a module list is not packaged; this check
                // then skips that module.
                if (File.Exists(mdWritePath + mdCfgName))
                {
                    var localModuleFilesContent = File.ReadAllText(mdWritePath + mdCfgName);
                    var localModuleFilesMap = LoadFilesMap(localModuleFilesContent);
                    
                    foreach (var item in localModuleFilesMap)
                    {
                        yield return ReleaseFile(mdLocalPath, mdWritePath, item.Key);
                    }
                }        
            }
            yield return OnExtractResource ();
		}

		/// <summary>
		/// Only list files and .u3d names are copied; any other name just waits one frame. A
		/// missing source logs a warning and never stops the caller's loop.
		/// </summary>
		private IEnumerator ReleaseFile(string localPath, string writePath, string name, bool isFiles = false)
		{
			if (isFiles || name.EndsWith(".u3d")) {
				if (!Directory.Exists (writePath))
					Directory.CreateDirectory (writePath);

				// On iPhone, the file URL prefix is stripped and the file is copied synchronously,
				// overwriting any earlier copy. Other platforms read through WWW and write lists
				// as text and bundles as bytes.
				if (Application.platform == RuntimePlatform.IPhonePlayer)
				{
					localPath = localPath.Replace(@"file:///", string.Empty);
					if (File.Exists(localPath + name))
						File.Copy(localPath + name, writePath + name, true);
					else
						Util.LogWarning("本地文件不存在 " + localPath + name);
				}
				else
				{
					WWW www = new WWW (localPath + name);
					yield return www;
					if (isFiles) {
						if(string.IsNullOrEmpty(www.error))
							File.WriteAllText (writePath + name, www.text);
						else
							Util.LogWarning("本地ini不存在 " + localPath + name);
					}
					else {
						if (string.IsNullOrEmpty(www.error))
							File.WriteAllBytes (writePath + name, www.bytes);
						else
							Util.LogWarning("本地文件不存在 " + localPath + name);
					}
				}
			}
			yield return new WaitForEndOfFrame ();
		}
		
		/// <summary>
		/// Maps each line 'key=value' to its value. Lines without exactly one '=' are skipped,
		/// later duplicates overwrite earlier ones, and keys are not trimmed. A trimmed value with
		/// exactly one comma keeps only the part before it: 'a.u3d= x1 , 42' gives key 'a.u3d' and
		/// value 'x1'. A trailing '\r' from Windows line endings is removed by Trim.
		/// </summary>
		private static Dictionary<string, string> LoadFilesMap(string content)
		{
			var map = new Dictionary<string, string> ();
			var lines = content.Split ('\n');
			foreach (var line in lines) {
				var values = line.Split ('=');
				if (values.Length == 2) {
					var sub = values [1].Trim ().Split (',');
					if (sub.Length == 2)
						map [values [0]] = sub [0].Trim ();
					else
						map [values [0]] = values [1].Trim ();
				}
			}
			return map;
		}

		private static bool IsAssetBundleEncrypted(string content) => content.Contains("[Encryption]");

		/// <summary>
		/// Finish runs even when the hall list is missing, so the stamp is still written and Lua
		/// still starts.
		/// </summary>
		IEnumerator OnExtractResource()
		{
			string writePath = Util.dataPath;
			string cfgPath = "AssetsList.ini";

			yield return HallExtractFile (writePath, cfgPath, true);
			if (_filesContent != null) {
				_filesMap = LoadFilesMap (_filesContent);
			    var isEncrypted=IsAssetBundleEncrypted(_filesContent);
				foreach (var item in _filesMap) {
					yield return HallExtractFile (writePath, item.Key, false,isEncrypted);
				}
			}
            OnExtractResourceFinish ();
			StopLoadRoutine ();

			yield return new WaitForEndOfFrame ();
		}

		/// <summary>
		/// With isFiles set, it only stores the list text. Otherwise, for .u3d and .mp4 names, it
		/// first passes the name to ResourceManager.UnloadBundle, since Unity will not load a
		/// bundle still loaded. It then loads the file, from decrypted bytes when the list is
		/// marked, and registers it. A missing file or a failed load logs an error instead.
		/// </summary>
		IEnumerator HallExtractFile(string writePath, string name, bool isFiles = false,bool isEncrypted=false)
		{
			if (isFiles || name.EndsWith(".u3d") || name.EndsWith(".mp4")) {
				AssetBundle bundle = null;
				var filePath = writePath + name;
				if (Util.HasFile (filePath)) {
					if (isFiles) {
						_filesContent = File.ReadAllText (filePath);
					} else {
						ResourceManager.UnloadBundle (name, false);
                        var req = isEncrypted 
                            ? AssetBundle.LoadFromMemoryAsync(EncryptionFile.LoadEncryption(writePath + name))
                            : AssetBundle.LoadFromFileAsync(writePath + name) ;
                        yield return req;
                        bundle = req.assetBundle;
					}
				}

				if (!isFiles && bundle != null) {
                    ResourceManager.AddBundle (name, bundle,false);
                } else if (!isFiles) {
					Util.LogError ("ExtractFile no bundle " + name);
				}
			}
			yield return new WaitForEndOfFrame ();
		}

		void OnExtractResourceFinish()
		{
			WriteResourceBuildTime ();
            LuaManager.inst.Start ();
		}

		void WriteResourceBuildTime()
		{
			// CheckBuildTime deleted any outdated stamp, so this records the current one and the
			// next launch skips the copy pass.
			if (!File.Exists(_buildTimePath))
				File.WriteAllText (_buildTimePath, "2018-08-17 11:22:48");
		}
        /// <summary>
        /// Reloads the named bundles from the data folder using the hall list's encryption marker;
        /// names not ending in .u3d or .mp4 are skipped.
        /// </summary>
        public void ReloadAssetBundles(string[] table, LuaFunction completeCallback)
        {
            StartCoroutine(DoReloadAssetBundles(table, completeCallback));
        }

        IEnumerator DoReloadAssetBundles(string[] table, LuaFunction comp)
        {
            string writePath = Util.dataPath;
            var hallAssetFilePath = writePath + "AssetsList.ini";
            var localFilesContent = File.ReadAllText(hallAssetFilePath);
            var isEncrypted=IsAssetBundleEncrypted(localFilesContent);
            foreach (string str in table)
            {
                yield return HallExtractFile(writePath, str,false,isEncrypted);
            }

            // Runs after every name has been tried, whether or not each load succeeded; cached
            // list state is cleared only when a callback is given.
            if (comp != null)
            {
                comp.Call();
                StopLoadRoutine();
            }
        }

		void StopLoadRoutine()
		{
			_filesMap = null;
			_filesContent = null;
		}


		public static void UnloadGameAssetBundles()
		{
			ResourceManager.UnloadGameAssetBundles ();
		}

		/// <summary>
		/// Module name, AppConst and the Lua path are switched before any result is reported, so
		/// both branches see the new module's paths.
		/// </summary>
		public static void LoadGameModule(string gameName, LuaFunction callback)
		{
			AppInfo.moduleName = gameName;

			AppConst.Reset ();
			LuaManager.inst.InitGameLuaPath ();

			//只在这里赋值，前面不一定执行
			_startCllback = callback;

			if (AppConst.UseResourcesLoad) {
				_startCllback.Call ("ok");
				return;
			}

			GameManager.UnloadGameAssetBundles ();
			Main.Inst.StartCoroutine (Inst.OnLoadGameModule (gameName));
		}


		/// <summary>
		/// The list path for 'poker' is dataPath + 'poker/pokerAssetsList.ini'. 'ok' is sent once
		/// every entry has been tried, even if some failed; 'nofile' is sent only when the list is
		/// missing.
		/// </summary>
		IEnumerator OnLoadGameModule (string gameName) {
			string cfgName = gameName + "AssetsList.ini";
			var localCfgUrl = Util.dataPath + gameName + "/" + cfgName;
			if (Util.HasFile (localCfgUrl)) {
				
				var localModuleFilesContent = File.ReadAllText (localCfgUrl);
				var localModuleFilesMap = LoadFilesMap (localModuleFilesContent);
			    var isEncrypted = IsAssetBundleEncrypted(localModuleFilesContent);
                foreach (var item in localModuleFilesMap)
				{
					yield return ModuleExtractFile (gameName, item.Key,isEncrypted);
				}

				_startCllback.Call ("ok");


			} else {
				Util.LogError ("!!游戏目录不存在：" + gameName);
				_startCllback.Call ("nofile");
			}
			yield return null;
		}

        /// <summary>
        /// Only .u3d entries load, and other names return without waiting a frame. There is no
        /// per-name unload here, because LoadGameModule calls UnloadGameAssetBundles before this
        /// pass.
        /// </summary>
        private static IEnumerator ModuleExtractFile(string gameName, string fileName,bool isEncrypted=false)
        {
			if (fileName.EndsWith(".u3d"))
			{
				AssetBundle bundle = null;
				var filePath = Util.dataPath + gameName + "/" + fileName;
                if (Util.HasFile(filePath))
				{
                    var req = isEncrypted
                        ? AssetBundle.LoadFromMemoryAsync(EncryptionFile.LoadEncryption(filePath))
                        : AssetBundle.LoadFromFileAsync(filePath);
                    yield return req;
                    bundle = req.assetBundle;
                    if (bundle == null)
                    {
                        Util.LogError("--游戏资源bundle is null:" + fileName);
                    }
                }
                else
                {
                    Util.LogError("--游戏文件不存在:" + fileName);
                }

                if (bundle != null)
                {
                    ResourceManager.AddBundle(fileName, bundle, true);
                }
            }
        }
        void OnDestroy()
        {
            Util.Log("~GameManager was destroyed");
            LuaManager.inst.Close();
        }
    }
}
