/*
 * Makes the attached camera draw with the BYShadowReplace shader, matched by the "RenderType" tag.
 */
using UnityEngine;

public class BY_Shadow : MonoBehaviour
{
	void Awake ()
	{
		GetComponent <Camera>().SetReplacementShader (Shader.Find("BYShadow/BYShadowReplace"),"RenderType");
	}
}
