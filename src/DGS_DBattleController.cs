/*
 * Holds the battle scene's references, such as the camera spots, turret, crosshair, spawner root,
 * boss area, escape points, walls and terrain, and exposes them read-only. It also turns mouse
 * input into picks that are sent to Lua through the static delegates on DGS_NotificationToLua.
 * Start hides the debug camera, and the editor gizmo draws the boss random circle. Each of the
 * three pick methods casts on its own layer mask: two cast from the main camera through the mouse,
 * and one sweeps a sphere and reports only the nearest monster.
 */
using DGS_GlobalMgr = SELDAVEX_GlobalMgr;
using DGS_NotificationToLua = SELDAVEX_NotificationToLua;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 负责所有的筛选、逻辑处理
/// </summary>
public class DGS_DBattleController : MonoBehaviour
{
    [SerializeField]
    [Header("调试摄像机:")]
    private Transform m_debugCamera;
    [SerializeField]
    [Header("普通模式摄像机位置:")]
    private Transform m_normalModeTransform;
    [SerializeField]
    [Header("Boss模式摄像机位置:")]
    private Transform m_bossModeTransform;
    [SerializeField]
    [Header("炮楼:")]
    private Transform m_turret;
    [SerializeField]
    [Header("场景准心:")]
    private Transform m_markGo;
    [SerializeField]
    [Header("生成器根节点:")]
    private Transform m_pathProducersRoot;

    [SerializeField]
    [Header("Boss随机范围:")]
    private Transform m_randCenter;
    /// <summary>
    /// Radius in the boss centre's local units, drawn by OnDrawGizmosSelected; a negative value is
    /// reset to 0.1 there.
    /// </summary>
    [SerializeField]
    private float m_randRaius = 3f;

    [SerializeField]
    [Header("逃跑点:")]
    private List<Transform> m_escapePoints;

    [Header("墙:")]
    [SerializeField]
    private List<Transform> m_walls;
    [SerializeField]
    [Header("地面:")]
    private Transform m_terrain;

    // 碰撞检测
    private Vector3 m_ScreenPosCollisionIndex;
    private Ray m_RayCollisionIndex;
    bool m_FlagCollisionIndex;
    RaycastHit m_rayCastHitCollisonIndex;
    // Boss检测
    private Vector3 m_ScreenPosBossIndex;
    private Ray m_RayBossIndex;
    bool m_FlagBossIndex;
    RaycastHit m_rayCastHitBossIndex;
    DGS_DObjectMonster m_dObjectMonsterBossIndex;

    // 主流程检测
    private RaycastHit[] m_rayCastHitsNormalIndex;
    DGS_DObjectMonster m_dObjectMonsterNormalIndex;

    [SerializeField]
    [Header("平滑系数:")]
    public float m_smooth = 0.1f;

    [Header("线框颜色:")]
    [SerializeField]
    public Color m_color = Color.red;

    public Transform NormalModeTransform
    {
        get
        {
            return m_normalModeTransform;
        }
    }

    public Transform BossModeTransform
    {
        get
        {
            return m_bossModeTransform;
        }
    }

    public Transform Turret
    {
        get
        {
            return m_turret;
        }
    }

    public Transform MarkGo
    {
        get
        {
            return m_markGo;
        }
    }

    public Transform PathProducersRoot
    {
        get
        {
            return m_pathProducersRoot;
        }

    }

    public Transform RandCenter
    {
        get
        {
            return m_randCenter;
        }
    }

    public float RandRaius
    {
        get
        {
            return m_randRaius;
        }
    }

    public Transform[] EscapeVectors
    {
        get
        {
            // Each read builds a new array from the list, so changes to the returned array do not
            // reach the serialized list.
            return m_escapePoints.ToArray();
        }

    }

    public Transform[] Walls
    {
        get
        {
            return m_walls.ToArray();
        }
    }

    public Transform Terrain
    {
        get
        {
            return m_terrain;
        }
    }

    void Awake()
    {

    }

    void Start()
    {
        if (m_debugCamera != null)
        {
            // Turns off both the object and its Camera component, so the debug camera stops
            // rendering once Start runs.
            m_debugCamera.gameObject.SetActive(false);
            // 脚本禁用
            Camera cameraDz = m_debugCamera.GetComponent<Camera>();
            if (cameraDz != null)
            {
                cameraDz.enabled = false;
            }
        }
    }

    void OnDrawGizmosSelected()
    {
        if (m_randCenter == null)
        {
            return;
        }
        // 边界处理
        if (m_randRaius < 0)
        {
            m_randRaius = 0.1f;
        }
        // The floor on the angle step bounds the loop; at the default 0.1 the circle has 63
        // points, for angles 0 to 6.2.
        if (m_smooth < 0.0001f)
        {
            m_smooth = 0.0001f;
        }
        Matrix4x4 oldMatrix = Gizmos.matrix;
        // Drawing in the centre's local space lets its position, rotation and scale place the
        // circle in its local x-z plane.
        Gizmos.matrix = m_randCenter.localToWorldMatrix;
        Color oldColor = Gizmos.color;
        Gizmos.color = m_color;
        Vector3 lastPos = Vector3.zero;
        Vector3 fisrtPos = Vector3.zero;
        for (float angle = 0; angle < Mathf.PI * 2; angle += m_smooth)
        {
            float x = m_randRaius * Mathf.Cos(angle);
            float z = m_randRaius * Mathf.Sin(angle);
            Vector3 newPos = new Vector3(x, 0, z);
            // Only the first step has angle exactly 0, so that step records the start point
            // instead of drawing a segment.
            if (angle == 0)
            {
                fisrtPos = newPos;
            }
            else
            {
                Gizmos.DrawLine(lastPos, newPos);
            }
            lastPos = newPos;
        }
        // Closes the gap between the last sampled angle and a full turn.
        Gizmos.DrawLine(fisrtPos, lastPos);
        // Puts back the previous gizmo colour and matrix so later gizmo drawing is not done in
        // this space.
        Gizmos.color = oldColor;
        Gizmos.matrix = oldMatrix;
    }

    /// <summary>
    /// 碰撞检测
    /// </summary>
    public void IsMousePointCollisionIndex(float distance)
    {
        m_ScreenPosCollisionIndex = Input.mousePosition;
        m_RayCollisionIndex = DGS_GlobalMgr.Instance.MainCamera.ScreenPointToRay(m_ScreenPosCollisionIndex);
        // A hit counts only within distance and on the LayerMousePointCollisonIndex mask; on a
        // miss nothing is sent.
        m_FlagCollisionIndex = Physics.Raycast(m_RayCollisionIndex, out m_rayCastHitCollisonIndex, distance, DGS_GlobalBase.LayerMousePointCollisonIndex);
        if (m_FlagCollisionIndex)
        {
            if (DGS_NotificationToLua.IsMousePointCollisionIndexCallback != null)
            {
                // Lua receives the world-space hit point, not the object that was hit.
                DGS_NotificationToLua.IsMousePointCollisionIndexCallback(m_rayCastHitCollisonIndex.point);
            }
        }
    }
    /// <summary>
    /// Boss检测
    /// </summary>
    public void IsMousePointBossIndex(float distance)
    {
        m_ScreenPosBossIndex = Input.mousePosition;
        m_RayBossIndex = DGS_GlobalMgr.Instance.MainCamera.ScreenPointToRay(m_ScreenPosBossIndex);
        m_FlagBossIndex = Physics.Raycast(m_RayBossIndex, out m_rayCastHitBossIndex, distance, DGS_GlobalBase.LayerBossIndex);
        if (m_FlagBossIndex)
        {
            // A hit on a collider without a DGS_DObjectMonster on the same transform is dropped.
            m_dObjectMonsterBossIndex = m_rayCastHitBossIndex.transform.GetComponent<DGS_DObjectMonster>();
            if (m_dObjectMonsterBossIndex != null)
            {
                if (DGS_NotificationToLua.IsMousePointBossIndexCallback != null)
                {
                    DGS_NotificationToLua.IsMousePointBossIndexCallback(m_dObjectMonsterBossIndex.luaObject, m_rayCastHitBossIndex.point);
                }
            }
        }
    }
    /// <summary>
    /// 处理逻辑为准，确定是谁给我发回来的信息？（以离得近的为准）
    /// 屏幕坐标检测
    /// </summary>
    public void IsMousePointNormalIndex(Vector3 point, float radius, float maxDistance)
    {
        // Sweeps along the camera's forward direction, not through the mouse, so point is taken as
        // a world position; colliders that overlap the sphere at its start report distance 0.
        m_rayCastHitsNormalIndex = Physics.SphereCastAll(point, radius, DGS_GlobalMgr.Instance.MainCamera.transform.forward, maxDistance, DGS_GlobalBase.LayerMonsterIndex);
        int index = -1;
        float distance = 0;
        for (int i = 0; i < m_rayCastHitsNormalIndex.Length; i++)
        {
            // Index -1 means nothing is chosen yet, so the first hit is always taken; distances 5,
            // 2, 3 end with index 1 and distance 2.
            if (index == -1 || m_rayCastHitsNormalIndex[i].distance < distance)
            {
                distance = m_rayCastHitsNormalIndex[i].distance;
                index = i;
            }
        }
        if (index != -1)
        {
            // If the nearest hit has no DGS_DObjectMonster, nothing is sent; farther hits are not
            // tried.
            m_dObjectMonsterNormalIndex = m_rayCastHitsNormalIndex[index].transform.GetComponent<DGS_DObjectMonster>();
            if (m_dObjectMonsterNormalIndex != null)
            {
                if (DGS_NotificationToLua.IsMousePointNormalIndexCallback != null)
                {
                    // Passes the monster's own position rather than the hit point.
                    DGS_NotificationToLua.IsMousePointNormalIndexCallback(m_dObjectMonsterNormalIndex.luaObject, m_dObjectMonsterNormalIndex.transform.position);
                }
            }
        }

    }
}
