/*
 * While a pointer is held down on this object, the child image named Num drops to 40% alpha; on
 * release it goes back to plain white.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ImageColor : MonoBehaviour,IPointerDownHandler,IPointerUpHandler {

    Image img;

    public void OnPointerDown(PointerEventData eventData)
    {
        img.color = new Color(1,1,1,0.4f);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        img.color = Color.white;
    }

    void Start()
    {
        img = transform.FindChild("Num").GetComponent<Image>();
    }
}
