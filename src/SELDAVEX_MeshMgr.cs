/*
 * Spawns and removes monsters whose meshes are combined by one of four MB3_MultiMeshBaker
 * instances, chosen by mesh type 0 to 3. LoadMonster finds a template child by name under that
 * type's container, activates it, clones it, adds the clone's renderer objects to the baker and
 * applies the baker. DestroyMonster collects the same objects and deletes them from the baker.
 * Instance is set in Awake so other code can reach the manager. Exceptions on either path are
 * logged and swallowed.
 */
using System;
using System.Collections.Generic;
using DigitalOpus.MB.Core;
using LuaFramework;
using UnityEngine;

public class SELDAVEX_MeshMgr : MonoBehaviour
{

    #region Field
    //    合并网格对象
    [SerializeField]
    MB3_MultiMeshBaker m_mulMeshBaker0;
    [SerializeField]
    MB3_MultiMeshBaker m_mulMeshBaker1;
    [SerializeField]
    MB3_MultiMeshBaker m_mulMeshBaker2;
    [SerializeField]
    MB3_MultiMeshBaker m_mulMeshBaker3;
    // 怪物基础容器
    [SerializeField]
    Transform m_monsterBase;
    [SerializeField]
    Transform m_meshType0;
    [SerializeField]
    Transform m_meshType1;
    [SerializeField]
    Transform m_meshType2;
    [SerializeField]
    Transform m_meshType3;
    // 网格合并
    [SerializeField]
    Transform m_meshBase;
    #endregion

    #region Static field.
    /// <summary>
    /// The last manager to run Awake wins; the field is not cleared when this object is destroyed.
    /// </summary>
    public static SELDAVEX_MeshMgr Instance = null;
    #endregion

    // Use this for initialization
    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
    }

    # region Function

    public Transform LoadMonster(string prefabName, int meshType)
    {
        Transform result = null;
        try
        {

            // Types outside 0 to 3 fall to default, so nothing is loaded and null is returned.
            switch (meshType)
            {
                case 0:
                    result = LoadMesh(prefabName, m_meshType0, m_mulMeshBaker0);
                    break;
                case 1:
                    result = LoadMesh(prefabName, m_meshType1, m_mulMeshBaker1);
                    break;
                case 2:
                    result = LoadMesh(prefabName, m_meshType2, m_mulMeshBaker2);
                    break;
                case 3:
                    result = LoadMesh(prefabName, m_meshType3, m_mulMeshBaker3);
                    break;
                default:
                    break;
            }

        }
        catch (Exception e)
        {
            // Only the message is logged; result is assigned only after LoadMesh returns, so the
            // caller receives null.
            Util.LogError(e.Message);
        }

        return result;

    }

    private Transform LoadMesh(string prefabName, Transform parent, MB3_MultiMeshBaker meshBaker)
    {
        Transform resultTf = null;

        // A missing name, container or baker returns null without cloning anything.
        if (!string.IsNullOrEmpty(prefabName) && parent != null && meshBaker != null)
        {
            // Only direct children of the container are searched; a name with no matching child
            // makes the next line throw, and LoadMonster catches the exception, logs it and
            // returns null.
            Transform monsterPrefabrTf = parent.FindChild(prefabName);
            // The template is activated before cloning and stays active, so the clone also starts
            // active.
            monsterPrefabrTf.gameObject.SetActive(true);
            GameObject go = Instantiate(monsterPrefabrTf.gameObject) as GameObject;

            GameObject firstMeshRenderer = null;
            List<GameObject> rendererList = GetRenderers(go, ref firstMeshRenderer);

            // 重新刷新合并器
            meshBaker.AddDeleteGameObjects(rendererList.ToArray(), null, true);
            // Every add or delete on a baker is followed by one Apply on that same baker.
            meshBaker.Apply(null);

            if (firstMeshRenderer)
            {
                Renderer myRenderer = firstMeshRenderer.transform.GetComponent<Renderer>();
                if (myRenderer != null)
                {
                    // The first MeshRenderer found in the clone keeps an empty material array and
                    // is enabled.
                    myRenderer.materials = new Material[0];
                    myRenderer.enabled = true;
                }
            }

            // The clone is returned; it was instantiated without a parent, so it sits at the scene
            // root, not under the container.
            resultTf = go.transform;
        }

        return resultTf;
    }

    /// <summary>
    /// Removes only the monster's renderers from the baker; the monster GameObject itself is not
    /// destroyed here.
    /// </summary>
    public void DestroyMonster(Transform monster, int meshType)
    {
        try
        {
            switch (meshType)
            {
                case 0:
                    DestroyMesh(monster, m_mulMeshBaker0);
                    break;
                case 1:
                    DestroyMesh(monster, m_mulMeshBaker1);
                    break;
                case 2:
                    DestroyMesh(monster, m_mulMeshBaker2);
                    break;
                case 3:
                    DestroyMesh(monster, m_mulMeshBaker3);
                    break;
                default:
                    break;
            }
        }
        catch (Exception e)
        {
            Util.LogError(e.Message);
        }
    }

    private void DestroyMesh(Transform monster, MB3_MultiMeshBaker meshBaker)
    {
        if (monster != null && meshBaker != null)
        {
            GameObject go = monster.gameObject;
            GameObject firstMeshRenderer = null;
            List<GameObject> rendererList = GetRenderers(go, ref firstMeshRenderer);

            // 重新刷新合并器
            meshBaker.AddDeleteGameObjects(null, rendererList.ToArray(), true);
            meshBaker.Apply(null);
        }
    }

    private List<GameObject> GetRenderers(GameObject obj, ref GameObject firstMeshRenderer)
    {
        // 注意，现有的系统，都是使用一个整体的mesh，因此只能获取到一个合并网格
        // 如果mesh有多个mesh，而且是多材质的，则会有问题（注意，怪物材质是合并的）
        List<GameObject> goList = new List<GameObject>();

        // Skinned renderers are listed first, then mesh renderers; renderers on inactive children
        // are skipped, because includeInactive is not passed.
        SkinnedMeshRenderer[] skinMeshRenderers = obj.GetComponentsInChildren<SkinnedMeshRenderer>();
        for (int i = 0; i < skinMeshRenderers.Length; i++)
        {
            goList.Add(skinMeshRenderers[i].gameObject);
        }

        MeshRenderer[] meshRenderers = obj.GetComponentsInChildren<MeshRenderer>();
        for (int i = 0; i < meshRenderers.Length; i++)
        {
            if (i == 0)
            {
                // Set only when at least one MeshRenderer exists; otherwise the caller's null
                // stays.
                firstMeshRenderer = meshRenderers[i].gameObject;
            }

            goList.Add(meshRenderers[i].gameObject);
        }

        return goList;
    }

    /// <summary>
    /// Drops the baker references; Instance still points at this manager.
    /// </summary>
    void OnDestroy()
    {
        m_mulMeshBaker0 = null;
        m_mulMeshBaker1 = null;
        m_mulMeshBaker2 = null;
        m_mulMeshBaker3 = null;
    }
    #endregion



}
