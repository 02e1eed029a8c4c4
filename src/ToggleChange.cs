/*
 * Swaps a label's text and shadow colors between their captured starting values and configured
 * target colors as the sibling Toggle turns off and on.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class ToggleChange : MonoBehaviour {
	
	#region public property
	public Text _text;						// lable
	public Color _dstTxtColor;				// toggle = true ， label color
	public Color _dstShadowColor;		// toggle = true， shadow color
	#endregion
	#region private property
	private Color _srcTxtColor;				// lable 
	private Color _srcShadowColor;			// shadow color
	private Shadow _textShadow;			// shadow
	private Toggle _toggle;					// toggle style
	#endregion
	
	#region cycle function
	/// <summary>
	/// The starting colors are captured before subscribing, and the current isOn state is then
	/// applied once so the first look matches the toggle. A missing Toggle, Shadow or label throws
	/// inside the try and is only logged.
	/// </summary>
	void Start () {
		try{
			_toggle = GetComponent<Toggle>();
			_srcTxtColor = _text.color;
			_textShadow = _text.gameObject.GetComponent<Shadow>();
			_srcShadowColor = _textShadow.effectColor;
			_toggle.onValueChanged.AddListener(Change);
			Change(_toggle.isOn);		
		}catch(Exception) {
			Debug.LogError("ToggleTextColor Error No GetComponent ");
		}
	}
	#endregion
	#region  private function
	
	// Change call
	private void Change(bool isOn){
		if (!_text) {
			return;
		}
		if (!isOn) {
			// default
			_text.color = _srcTxtColor;
			_textShadow.effectColor = _srcShadowColor;
		} else {
			// change color
			_text.color = _dstTxtColor;
			_textShadow.effectColor = _dstShadowColor; 
		}
	}
	#endregion
}
