/*
 * Adds a CanvasGroup that lets raycasts through when enabled without one, and relays OnComplete
 * calls to the onComplete delegate.
 */
using UnityEngine;

public class AnimatorComplete : MonoBehaviour {

    public System.Action onComplete;

    void OnEnable()
    {
        if (GetComponent<CanvasGroup>() == null)
        {
            gameObject.AddComponent<CanvasGroup>().blocksRaycasts = false;
        }
    }

    void OnComplete()
    {
        if (onComplete != null)
        {
            onComplete();
        }
    }
}
