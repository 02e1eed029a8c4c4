using UnityEngine;

public class TestRot : MonoBehaviour {

    public float angle = 1;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
        // Turns angle degrees about the object's local up axis every frame, so the turn rate
        // follows the frame rate.
        transform.Rotate(Vector3.up, angle);
	}
}
