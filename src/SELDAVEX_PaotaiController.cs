/*
 * Exposes two inspector-assigned transforms as read-only properties, the foot's original position
 * and the position it follows; nothing here moves either one.
 */
using UnityEngine;

//挂载在角色的脚底板处
public class SELDAVEX_PaotaiController : MonoBehaviour
{
    #region 属性
    public Transform LinkJoint
    {
        get
        {
            return m_linkJoint;
        }
    }
    public Transform OriginGo
    {
        get
        {
            return m_originGo;
        }
    }
    #endregion


    #region 脚本字段
    //    表示脚底板最初的位置
    [SerializeField]
    Transform m_originGo;
    //    脚底板跟踪的位置
    [SerializeField]
    Transform m_linkJoint;
    #endregion


    #region mono
    // Use this for initialization
    void Start()
    {

    }
    #endregion

}
