/*
 * Flies the camera between three scene positions with DOTween and reports each arrival to Lua as a
 * numeric code. Start reads the values set by SetCurrentScene and SceneReset to pick the route. A
 * first visit to Sea only zooms in. A reset or the other scenes widen the view, pull the camera up
 * and back, slide it sideways to the scene's x, zoom back in and narrow the view.
 */
using UnityEngine;
using UnityEngine.Events;
using DG.Tweening;

public class EVRIVEX_CameraPath : MonoBehaviour {

    public enum ScenePosition {
        Sea,
        Mine,
        Dungone
    }

    private ScenePosition currentScene;
    /// <summary>
    /// Set by SceneReset; it only affects the Sea route in Start.
    /// </summary>
    private bool isReset;

    public int GetCurrentScene() {
        return (int)currentScene;
    }

    public void SetCurrentScene(int s) {
        currentScene = (ScenePosition)s;
    }

    public void ReadyData() {
        // Uses the same height, depth and pitch that CameraZoomIn ends at, keeping the current x.
        transform.position = new Vector3(transform.position.x, 184.5f, 441.9f);
        transform.eulerAngles = new Vector3(22.1804f, transform.eulerAngles.y, transform.eulerAngles.z);
    }

    public void ReturnData(int i) {
        // 1 and 2 restore the zoomed-in pose over Mine (x 1.41) and Dungone (x 471); any other
        // value leaves the camera untouched.
        if(i == 1) {
            transform.position = new Vector3(1.41f, 184.5f , 441.9f);
            transform.eulerAngles = new Vector3(22.1804f, transform.eulerAngles.y, transform.eulerAngles.z);
        } else if(i == 2) {
            transform.position = new Vector3(471f, 184.5f, 441.9f);
            transform.eulerAngles = new Vector3(22.1804f, transform.eulerAngles.y, transform.eulerAngles.z);
        }
    }

    public void SceneReset(bool r) {
        isReset = r;
    }

    private void Start() {
        // Adds a Camera if one is missing so the field-of-view tweens below have a target.
        Camera l = base.gameObject.GetComponent<Camera>();
        if (null == l) {
            l = base.gameObject.AddComponent<Camera>();
        }

        switch (currentScene) {
            case ScenePosition.Sea:
                if (!isReset) {
                    CameraZoomIn(() => {
                        CallLua(1);
                    });
                } else {
                    // Starts narrow at 15 and widens to 60 over 1 second before pulling away.
                    l.fieldOfView = 15;
                    var t = GetComponent<Camera>().DOFieldOfView(60, 1f);
                    t.OnComplete(() => {
                        var s = DOTween.Sequence();
                        var m = transform.DOMoveZ(1000f, 1f);
                        var m1 = transform.DOLocalRotate(new Vector3(0, transform.localEulerAngles.y, transform.localEulerAngles.z), 1f);
                        var m2 = transform.DOMoveY(300f, 1f);

                        // The z move runs from 0 to 1 s, the height move from 0 to 1 s and the
                        // pitch reset from 0.2 to 1.2 s, so the sequence completes after 1.2 s.
                        s.Append(m).Insert(0.2f, m1).Insert(0, m2).
                        OnComplete(() => {
                            CameraTranslation(currentScene);
                        });
                    });
                }
                
                break;
            case ScenePosition.Mine:
            case ScenePosition.Dungone:
                l.fieldOfView = 15;
                var o = GetComponent<Camera>().DOFieldOfView(60, 1f);
                o.OnComplete(() => {
                    var s = DOTween.Sequence();
                    var m = transform.DOMoveZ(1000f, 1f);
                    var m1 = transform.DOLocalRotate(new Vector3(0, transform.localEulerAngles.y, transform.localEulerAngles.z), 1f);
                    var m2 = transform.DOMoveY(300f, 1f);

                    s.Append(m).Insert(0.2f, m1).Insert(0, m2).
                    OnComplete(()=> {
                        CameraTranslation(currentScene);
                    });
                });

                break;
        }
    }

    /// <summary>
    /// Eases z to 441.9 with InQuad and moves height to 184.5 and pitch to 22.1804 together, the
    /// pitch starting 0.2 s late; the callback fires when all three finish.
    /// </summary>
    private void CameraZoomIn(TweenCallback tc = null) {
        var s = DOTween.Sequence();

        var m = transform.DOMoveZ(441.9f, 1f);
        m.SetEase(Ease.InQuad);
        s.Append(m);

        var m1 = transform.DOLocalRotate(new Vector3(22.1804f, transform.localEulerAngles.y, transform.localEulerAngles.z), 1f);
        s.Insert(0.2f, m1);

        var m2 = transform.DOMoveY(184.5f, 1f);
        s.Insert(0f, m2);

        if (null != tc) {
            s.OnComplete(tc);
        }
    }

    /// <summary>
    /// Public wrapper for a field-of-view tween on this object's Camera; the tween is not returned,
    /// so callers cannot chain on it.
    /// </summary>
    public void DOFieldOfView(float v, float duration) {
        GetComponent<Camera>().DOFieldOfView(v, duration);
    }

    /// <summary>
    /// Slides x to the scene's column, zooms in, then narrows the view: Sea goes to 15 and reports
    /// 5, Mine goes to 25 and reports 3, and Dungone goes to 25 and reports 2.
    /// </summary>
    private void CameraTranslation(ScenePosition sp) {
        switch (sp) {
            case ScenePosition.Sea:
                transform.DOMoveX(243.77f, 1f).OnComplete(()=> {
                    CameraZoomIn(()=> {
                        GetComponent<Camera>().DOFieldOfView(15f, 1f).
                        OnComplete(()=> {
                            CallLua(5);
                        });
                    });
                });

                break;
            case ScenePosition.Mine:
                transform.DOMoveX(1.41f, 1f).OnComplete(() => {
                    CameraZoomIn(() => {
                        GetComponent<Camera>().DOFieldOfView(25f, 1f).
                        OnComplete(() => {
                            CallLua(3);
                        });
                    });
                });
                break;
            case ScenePosition.Dungone:
                transform.DOMoveX(471f, 1f).OnComplete(() => {
                    CameraZoomIn(() => {
                        GetComponent<Camera>().DOFieldOfView(25f, 1f).
                        OnComplete(() => {
                            CallLua(2);
                        });
                    });
                });
                break;
            default:
                break;
        }
    }

    private void CallLua(int code) {
        EVRIVEX.NotificationToLua.OnLoadSceneFinish(code);
    }
}
