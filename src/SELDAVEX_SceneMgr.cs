/*
 * Loads a scene in two stages. OpenScene stores the target scene and the Lua callbacks, then a
 * coroutine loads the SELDAVEX_Empty scene and raises m_finishEmpty. Update sees that flag and
 * starts the real load. The real load's coroutine reports progress from 0 to 100 and then lets the
 * scene activate. Update then detects completion and runs OnLoadingFinish, which fires the camera
 * notification and the Lua callbacks.
 */
using System.Collections;
using UnityEngine;
using LuaInterface;
using UnityEngine.SceneManagement;

/// <summary>
/// 场景控制
/// </summary>
public class SELDAVEX_SceneMgr : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so it refers to the most recently awakened instance.
    /// </summary>
    public static SELDAVEX_SceneMgr Instance;
    private AsyncOperation     m_asyncScene;                    // 异步场景
    private string             m_sceneName           = string.Empty;  // 场景名
    private int                m_sceneType           = -1;    // 场景类型
    private float              m_progress            = 0;     // 场景进度
    private bool               m_finish              = false; // 完成场景
    /// <summary>
    /// Raised by the empty-scene coroutine and cleared in Update, which then starts the real scene
    /// load.
    /// </summary>
    private bool               m_finishEmpty         = false;
    private LuaFunction        m_progressCallback;
    private LuaFunction        m_finishCallback;

    private void Awake()
    {
        Instance = this;
    }

    private void Start()
    {
    }

    /// <summary>
    /// 当前场景名
    /// </summary>
    public string SceneName { get { return m_sceneName; } }

    /// <summary>
    /// 刷新
    /// </summary>
    private void Update()
    {
        if (m_finishEmpty)
        {
            m_finishEmpty = false;
            OnLoadEmptySceneFinish();
        }

        if (m_asyncScene != null && m_asyncScene.isDone)
        {
            m_finish = true;
            // The m_progress check makes this run once per load: m_asyncScene stays done
            // afterwards, but m_progress is reset to 0 here.
            if (m_finish && !m_finishEmpty && m_progress >= 100f)
            {
                m_finish = false;
                m_progress = 0;
                OnLoadingFinish();
            }
        }
    }

    /// <summary>
    /// 打开场景
    /// </summary>
    public void OpenScene(string name, int type, LuaFunction onProgress, LuaFunction onFinish)
    {
        m_sceneName = name;
        m_sceneType = type;
        m_progressCallback = onProgress;
        m_finishCallback = onFinish;
        StartCoroutine(LoadEmptySceneAsync());
    }

    /// <summary>
    /// 异步空场景
    /// </summary>
    IEnumerator LoadEmptySceneAsync()
    {
        AsyncOperation ao = SceneManager.LoadSceneAsync("SELDAVEX_Empty");
        yield return ao;
        m_finishEmpty = true;
    }

    /// <summary>
    /// 空场景加载完成
    /// </summary>
    private void OnLoadEmptySceneFinish()
    {
        StartCoroutine(LoadSceneAsync(m_sceneName));
    }

    /// <summary>
    /// 异步场景
    /// </summary>
    IEnumerator LoadSceneAsync(string sceneName)
    {
        m_asyncScene = SceneManager.LoadSceneAsync(sceneName);
        // While activation is held, the operation's progress stops at 0.9, so the coroutine can
        // report 100 before the scene switches.
        m_asyncScene.allowSceneActivation = false;
        m_progress = 0;

        while (!m_asyncScene.isDone)
        {
            m_progress = m_asyncScene.progress * 100;

            OnLoadingProgress();
            
            yield return new WaitForEndOfFrame();
            // At 90 the scene is loaded. The coroutine reports 100, waits a frame so Lua sees it,
            // then allows activation, after which isDone turns true for Update.
            if (m_progress >= 90)
            {
                m_progress = 100;
                OnLoadingProgress();
                yield return new WaitForEndOfFrame();

                m_asyncScene.allowSceneActivation = true;

                yield break;
            }
            yield return null;
        }
    }

    /// <summary>
    /// 加载进度回调
    /// </summary>
    private void OnLoadingProgress()
    {
        if (m_progressCallback != null)
        {
            m_progressCallback.Call(m_progress);
        }
    }

    /// <summary>
    /// 加载完成回调
    /// </summary>
    private void OnLoadingFinish()
    {
        // Type 1 raises the room-camera notification and type 2 the battle-camera one; any other
        // type raises neither.
        switch (m_sceneType)
        {
            case 1:
                {
                    if (SELDAVEX_NotificationToLua.OnChangeToRoomCamera != null) { SELDAVEX_NotificationToLua.OnChangeToRoomCamera(); }
                }
                break;
            case 2:
                {
                    if (SELDAVEX_NotificationToLua.OnChangeToBattleCamera != null) { SELDAVEX_NotificationToLua.OnChangeToBattleCamera(); }
                }
                break;
        }
        if (m_finishCallback != null)
        {
            m_finishCallback.Call();
            m_finishCallback.Dispose(true);
            // The progress callback is disposed only inside this branch, so without a finish
            // callback it stays undisposed.
            if (m_progressCallback != null)
            {
                m_progressCallback.Dispose(true);
            }
        }
    }
}
