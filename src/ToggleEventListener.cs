/*
 * Relays a required Toggle's value changes to an assignable Lua function, passing this GameObject
 * and the new value, while the component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

[RequireComponent(typeof(Toggle))]
public class ToggleEventListener : MonoBehaviour {
	private Toggle _toggle;

    public LuaFunction OnValueChange;

	private void Awake () {
		_toggle = GetComponent<Toggle> ();
	}

	private void OnEnable() {
		if (_toggle != null) {
			_toggle.onValueChanged.AddListener(ToggleValueChanged);
		}
	}

	/// <summary>
	/// Removing the listener here pairs with OnEnable, so re-enabling never stacks a second
	/// listener.
	/// </summary>
	private void OnDisable() {
		if (_toggle != null) {
			_toggle.onValueChanged.RemoveListener(ToggleValueChanged);
		}
	}

	private void ToggleValueChanged(bool value){
	    if (OnValueChange != null)
	    {
            OnValueChange.Call(gameObject, value);	        
	    }
	}
}
