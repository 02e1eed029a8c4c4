/*
 * Turns a child label's mesh effect and outline on and off with the Toggle. The label shows its
 * captured default color while the toggle is on and changeColor while it is off.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class ToggleTextColor : MonoBehaviour {

	private Toggle			_toggle;
	private Text			_text;
	private BaseMeshEffect	_textShadow; 
	public Color			changeColor;
	private Color			textDefaultColor;
    private Outline _outline;
    
	private void Awake () {
		try{
			_toggle = GetComponent<Toggle>();
			_text = GetComponentInChildren<Text>();
			textDefaultColor = _text.color;
			// GetComponent<BaseMeshEffect> returns the first mesh effect on the label, which may
			// be the same Outline found next; both then get the same enabled state.
			_textShadow = _text.gameObject.GetComponent<BaseMeshEffect>();
		    _outline = _text.gameObject.GetComponent<Outline>();
			_toggle.onValueChanged.AddListener(Change);
			Change(_toggle.isOn);		
        }catch(Exception) {
            Debug.LogError("ToggleTextColor Error No GetComponent ");
        }
	}

	private void Change(bool isOn){
	    if (_textShadow != null)
	    {
	        _textShadow.enabled = isOn;
	    }
	    if (_outline != null)
	    {
	        _outline.enabled = isOn;
	    }
        if (!isOn) {
			_text.color = changeColor;
		} else {
			_text.color = textDefaultColor;
        }
	}
}
