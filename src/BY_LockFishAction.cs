using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;

/// <summary>
/// A full-screen UI image that, while lock mode is on, catches presses and forwards them to the UI
/// underneath. While the press is held it picks the fish under the pointer in the 3D scene. At most
/// one fish is locked through this component; choosing another fish, or pressing on empty space,
/// releases the previous one.
/// </summary>
public class BY_LockFishAction : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Camera gameCamera;
    public Image image;

    bool lockSwitch;
    bool press;
    Transform fishTrans;

    public bool LockSwitch
    {
        get
        {
            return lockSwitch;
        }
        set
        {
            lockSwitch = value;
            if (!lockSwitch)
            {
                if (fishTrans)
                {
                    fishTrans.GetComponent<BY_FishAction>().Lock(false);
                    fishTrans = null;
                }
            }

            // The image catches pointer events only while lock mode is on, so when it is off,
            // touches reach the UI below directly.
            image.raycastTarget = value;
        }
    }

    List<RaycastResult> touchResults; 

    private void Awake()
    {
        lockSwitch = false;
        press = false;
        touchResults = new List<RaycastResult>();
        // Awake replaces any Image set in the inspector with the one on this object.
        image = GetComponent<Image>();
        image.raycastTarget = false;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        press = true;
        PassEvent(eventData, ExecuteEvents.pointerDownHandler);
    }


    public void OnPointerUp(PointerEventData eventData)
    {
        press = false;
        PassEvent(eventData, ExecuteEvents.pointerUpHandler);
    }

    //穿透
    public void PassEvent<T>(PointerEventData eventData, ExecuteEvents.EventFunction<T> function) where T : IEventSystemHandler
    {
        // Every hit under the pointer gets the event except this image, so buttons under the
        // overlay still respond.
        EventSystem.current.RaycastAll(eventData, touchResults);
        for (int i = 0; i < touchResults.Count; i++)
        {
           RaycastResult curResult = touchResults[i];
           
           if (curResult.gameObject != gameObject)
            {
                ExecuteEvents.Execute(touchResults[i].gameObject, eventData, function);
            }
        }
    }

    private void FixedUpdate()
    {
        if (!lockSwitch)
        {
            return;
        }
        if (press)
        {
            Ray ray = gameCamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit hitInfo;
            // The ray is 250 units long and only hits colliders on the fish collision layer.
            if (Physics.Raycast(ray, out hitInfo, 250, 1 << BY_UnityToLua.fishCollideLayer))
            {
                // The collider sits on a child, and BY_FishAction is read from its parent
                // transform.
                Transform t = hitInfo.collider.transform.parent;
                // A fish that is already locked is left alone, so holding on the current target
                // does not restart its lock animation.
                if(t.GetComponent<BY_FishAction>().isLock)
                {
                    return;
                }

                if(fishTrans)
                {
                    fishTrans.GetComponent<BY_FishAction>().Lock(false);
                }

                fishTrans = t;
                fishTrans.GetComponent<BY_FishAction>().Lock(true);
            }
            else
            {
                if (fishTrans)
                {
                    fishTrans.GetComponent<BY_FishAction>().Lock(false);
                    fishTrans = null;
                }
            }
        }
    }
}
