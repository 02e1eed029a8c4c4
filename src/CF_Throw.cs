/*
 * Moves a thrown UI object along an integer parabola on each fixed step, and reports and hides it
 * once it falls below the miss line.
 */
using UnityEngine;

public class CF_Throw : MonoBehaviour {

    public int X;
    public int Y;
    public int Z;
    public int Direction = 1;
    public int XSpeed = 150;
    public int YSpeed = 700;
    public int Acceleration = -500;
    public float InnerTimeScale = 1.0f;
    public int FruitMissLimit = -320;
    private int _objectWidth = 0;

    void Start() {
        _objectWidth = (int)GetComponent<RectTransform>().rect.width;

        X = (int)transform.localPosition.x;
        Y = (int)transform.localPosition.y;
        Z = (int)transform.localPosition.z;
    }

    /// <summary>
    /// Example with a 0.02 s step: X grows by 3, YSpeed drops from 700 to 690, and Y rises by 13,
    /// because each product is truncated to an int.
    /// </summary>
    void FixedUpdate() {
        float deltaTime = (Time.deltaTime * InnerTimeScale);
        X += (int)(Direction * XSpeed * deltaTime);
        YSpeed += (int)(Acceleration * deltaTime);
        Y += (int)(YSpeed * deltaTime);
        transform.localPosition = new Vector3(X, Y, Z);
        if ((FruitMissLimit - _objectWidth) > Y && YSpeed < 0) {
            if (GALDELIX.CF_NotificationToLua.OnFruitMiss != null) {
                GALDELIX.CF_NotificationToLua.OnFruitMiss(transform.gameObject.name, transform.gameObject);
            }
            gameObject.SetActive(false);
        }
    }
}
