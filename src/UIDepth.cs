/*
 * Applies one sorting order at Start: for UI, through an overriding Canvas on this object, added
 * if missing; otherwise to each Renderer on this object and its active children.
 */
using UnityEngine;

public class UIDepth : MonoBehaviour {
    #region public property
    public int order;
    public bool isUI = true;
    #endregion

    #region cycle function
    void Start () {
        if (isUI) {
            Canvas can = GetComponent<Canvas>();
            if (can == null){
                can = gameObject.AddComponent<Canvas>();
            }
            can.overrideSorting = true;
            can.sortingOrder = order;
        } else {
            Renderer[] rs = GetComponentsInChildren<Renderer>();
            for (int i = 0; i < rs.Length; ++i){
                rs[i].sortingOrder = order;
            }
        }
    }
    #endregion
}
