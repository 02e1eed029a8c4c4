/*
 * Publishes the latest awakened instance statically, alongside a camera, UI root and flag.
 */
using UnityEngine;

public class SELDAVEX_GlobalMgr : MonoBehaviour
{
    public static SELDAVEX_GlobalMgr Instance;
    public Camera MainCamera;
    public GameObject UIMain2D;
    public bool IsCallbackLocal;

    void Awake()
    {
        Instance = this;
    }
}
