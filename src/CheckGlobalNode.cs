/*
 * Keeps one root object alive across scene loads. If no active object with the configured name
 * exists yet, the assigned object becomes the root: it is renamed, activated and marked
 * DontDestroyOnLoad, and the splash node is shown. Otherwise the scene's own copy is destroyed.
 */
using UnityEngine;

public class CheckGlobalNode : MonoBehaviour
{
    [SerializeField]
    [Header("用于初始化大厅根节点，所有场景切换中不销毁！（仅初始化一次）")]
    private GameObject GlobalNodePre;
    [Header("初始化之后的大厅根节点的名字！方便后续通过该名字查找大厅根节点")]
    [SerializeField]
    private string GlobalObjName;
    [Header("从root场景切换到main场景时的过渡显示节点")]
    [SerializeField]
    private GameObject SplashFromLoadingToLogin;

    void Start()
    {
        // GameObject.Find only sees active objects, so this finds the root that was activated on
        // an earlier load.
        var globalObj = GameObject.Find(GlobalObjName);

        if (!globalObj)
        {
            if (SplashFromLoadingToLogin!=null)
            {
                SplashFromLoadingToLogin.gameObject.SetActive(true);
            }

            globalObj = GlobalNodePre;
            globalObj.name = GlobalObjName;
            globalObj.SetActive(true);
            DontDestroyOnLoad(globalObj);
        }
        else
        {
            Destroy(GlobalNodePre);
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
}
