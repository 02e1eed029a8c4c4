/*
 * Spins its object every frame about one local axis by eulerAngle times rotationSpeed degrees,
 * with setters that change axis, angle and speed at run time.
 */
using System.Collections.Generic;
using UnityEngine;

public class SelfRotation : MonoBehaviour {
    public enum RotationAxle {
        X = 1,
        Y = 2,
        Z = 3,
    }

    [SerializeField]
    private float rotationSpeed = 1.0f;

    [SerializeField]
    private RotationAxle ra = RotationAxle.Z;

    [SerializeField]
    private float eulerAngle = 1.0f;

    private Dictionary<RotationAxle, UnityEngine.Events.UnityAction<Transform, float, float>> run
        = new Dictionary<RotationAxle, UnityEngine.Events.UnityAction<Transform, float, float>>() {
        {RotationAxle.X,(Transform t, float e, float s)=>{
                t.Rotate(Vector3.right, e * s, Space.Self);
            } },
        {RotationAxle.Y,(Transform t, float e, float s)=>{
                t.Rotate(Vector3.up, e * s, Space.Self);
            } },
        {RotationAxle.Z,(Transform t, float e, float s)=>{
                t.Rotate(Vector3.forward, e * s, Space.Self);
            } }
    };

    /// <summary>
    /// 1, 2 and 3 select X, Y and Z; other values cast without error.
    /// </summary>
    public void SetRotationAxle(int axle) {
        ra = (RotationAxle)axle;
    }

    public void SetRotationAngle(float angle) {
        eulerAngle = angle;
    }

    public void SetRotationSpeed(float speed) {
        rotationSpeed = speed;
    }

    private void Update() {
        // An axis value outside 1..3 has no entry, so the object stops turning; steps are per
        // frame and not scaled by Time.deltaTime, so the defaults give 1 degree per frame.
        if (run.ContainsKey(ra)) {
            run[ra](transform, eulerAngle, rotationSpeed);
        }
    }
}
