/*
 * Sets up projected shadows in Start. It adds an orthographic camera sized like the Projector on
 * the same object, which renders the shadow layer with a replacement shader into a RenderTexture
 * cleared to transparent. That texture goes to the projector material as _ShadowTex. It then
 * records the Renderers of direct children of a named scene object whose layer is one of four
 * listed layers.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class DGS_ShadowMgr : MonoBehaviour {

	private Projector m_projector;
	private Camera m_lightCamera;
	private RenderTexture m_shadowTex;
	private Shader m_shadowReplaceShader;
	public int m_width = 1024;
	public int m_height = 1024;
	public int m_antiAliasing = 2;
	public RenderTextureFormat m_format;

	private BoxCollider m_boundsCollider;
	private List<Renderer> m_shadowCasterList = new List<Renderer>();

	//检测边界扩大偏移值
	private float m_boundsOffset = 1;

	void Start () 
	{
		m_projector = this.GetComponent<Projector>();
		if(m_lightCamera == null)
		{
			m_lightCamera = this.gameObject.AddComponent<Camera>();
          
			m_lightCamera.orthographic = true;//正交投影
			m_lightCamera.cullingMask = DGS_GlobalBase.LayerShadowIndex;
            m_lightCamera.clearFlags = CameraClearFlags.SolidColor;//清除背景
			m_lightCamera.backgroundColor = new Color(0, 0, 0, 0); 
			m_lightCamera.orthographicSize = m_projector.orthographicSize;

			m_shadowTex = new RenderTexture(m_width,m_height,0,m_format);
			m_shadowTex.filterMode = FilterMode.Bilinear;
			m_shadowTex.antiAliasing = m_antiAliasing;
			m_lightCamera.targetTexture = m_shadowTex;
            
			m_shadowReplaceShader = Shader.Find("UnityEffects/ShadowReplace");
			// The replacement shader is matched to each object by its RenderType tag.
			m_lightCamera.SetReplacementShader(m_shadowReplaceShader,"RenderType");
			m_projector.material.SetTexture("_ShadowTex",m_shadowTex);
            m_projector.ignoreLayers = DGS_GlobalBase.LayerShadowCullingIndex;
		}

		//记录投射阴影的对象
        GameObject objParent = GameObject.Find("DGS_SceneBase/PathProducers");
		if(objParent != null)
		foreach(Transform child in objParent.transform)
		{
			if(child.gameObject.layer == DGS_GlobalBase.LayerMonster
			|| child.gameObject.layer == DGS_GlobalBase.LayerBoss
			|| child.gameObject.layer == DGS_GlobalBase.LayerLock
			|| child.gameObject.layer == DGS_GlobalBase.LayerUnlock)
			{
				m_shadowCasterList.Add(child.gameObject.GetComponent<Renderer>());
			}
		}
	}
}
