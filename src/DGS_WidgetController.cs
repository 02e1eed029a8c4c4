/*
 * Draws an editor-only wire circle of the set radius in the XZ plane of the center transform, and
 * exposes the center and radius read-only to other code.
 */
using UnityEngine;

public class DGS_WidgetController : MonoBehaviour 
{
	//中心原点
	[Header("部件随机圆点:")]
    [SerializeField] private Transform m_center;
	//随机最大半径
	[Header("部件随机半径:")]
    [SerializeField] private float m_radius=3;
	//线框精密度
	[Header("平滑系数:")]
	[SerializeField] public float m_smooth = 0.1f;
	//线框颜色
	[Header("线框颜色:")]
	[SerializeField] public Color m_color=Color.green;
	
	public Transform Center { get =>m_center;}
    public float Radius { get => m_radius;}
    
	void Start()
	{
	}
	
	private void OnDrawGizmos()
	{
        if (m_center == null) return;
        // Only a negative radius is reset; zero stays zero.
        if (m_radius < 0) m_radius = 0.1f;
		// The step must stay positive or the loop never ends. A step of 0.1 gives about 63 points
		// around the circle.
		if (m_smooth < 0.0001f) m_smooth= 0.0001f;
        //Gizmos绘制矩阵保存
        Matrix4x4 handleMatrix = Gizmos.matrix;
        // Points are built in the center's local space, so the circle follows its position,
        // rotation and scale.
        Gizmos.matrix = m_center.localToWorldMatrix;
        //Gizmos绘制颜色保存
        Color handleColor=Gizmos.color;
        Gizmos.color=m_color;

		Vector3 _lineEndPos = Vector3.zero;
		Vector3 _originPos = Vector3.zero;
        
        for (float i = 0; i < 2 * Mathf.PI; i += m_smooth)
		{
            //极坐标圆的点
			float x = m_radius * Mathf.Cos(i);
			float z = m_radius * Mathf.Sin(i);
            Vector3 pos = new Vector3(x, 0, z);
			// The first point is kept so the last point can be joined back to it.
			if (i == 0) _originPos = pos;
			else Gizmos.DrawLine(_lineEndPos, pos);
            _lineEndPos = pos;
        }
        //闭合圆线
        Gizmos.DrawLine(_originPos, _lineEndPos);
		//Gizmos绘制颜色还原
		Gizmos.color=handleColor;
        //Gizmos矩阵还原
        Gizmos.matrix = handleMatrix;
    }
}
