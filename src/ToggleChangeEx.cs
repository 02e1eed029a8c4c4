/*
 * Swaps text and shadow colors for a list of labels as the Toggle changes. Each label keeps its
 * own captured text and shadow colors, stored in lists parallel to the label list, while every
 * label receives the same target colors when the Toggle is on.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

public class ToggleChangeEx : MonoBehaviour {
	#region public property
	public List<Text> _text;						// lable
	public Color _dstTxtColor;				// toggle = true ， label color
	public Color _dstShadowColor;		// toggle = true， shadow color
	#endregion
	#region private property
	private List<Color> _srcTxtColor = new List<Color>();				// lable 
	private List<Color> _srcShadowColor = new List<Color>();			// shadow color
	private Shadow _textShadow;			// shadow
	private Toggle _toggle;					// toggle style
	Color strtestcolor;
	#endregion
	
	#region cycle function
	void Start () {
		_toggle = GetComponent<Toggle>();
		// Index i of both color lists matches index i of the label list, which Change relies on.
		// Each label needs a Shadow, or reading effectColor throws.
		if (_text.Count > 0) {
			for (int i = 0; i < _text.Count; ++ i) {
				_srcTxtColor.Add(_text[i].color);
				
				_textShadow = _text[i].gameObject.GetComponent<Shadow>();
				_srcShadowColor.Add(_textShadow.effectColor);
				_toggle.onValueChanged.AddListener(Change);
			}
		} 
		// This call also runs when the list is empty; Change then returns early.
		Change(_toggle.isOn);
	}
	#endregion
	#region  private function
	
	// Change call
	private void Change(bool isOn){
		if (_text.Count <= 0) {
			return;
		}
		if (!isOn) {
			// default
			for (int i = 0; i < _text.Count; ++ i) {
				_text[i].color = _srcTxtColor[i];
				_text[i].gameObject.GetComponent<Shadow>().effectColor = _srcShadowColor[i];
			}
		} else {
			// change color
			for (int i = 0; i < _text.Count; ++i) {
				_text[i].color = _dstTxtColor;
				_text[i].gameObject.GetComponent<Shadow>().effectColor = _dstShadowColor;
			}
		}
	}
	#endregion
}
