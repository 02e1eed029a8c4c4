/*
 * Moves the plane by dragging. Each frame while the first screen input is held, the drag between
 * the previous and current screen positions is turned into a world-space displacement and added to
 * the transform. Start caches the camera, the view bounds and the limit markers' offsets from
 * their shared parent, so it must run before Update. PlayerLimit decides whether a drag may be
 * applied, and ModifiedCoordinates then snaps the position back so that no marker passes the
 * view's edges.
 */
using UnityEngine;

public class HP_PlayerMove : MonoBehaviour
{
    public bool ControllInput = true;
    /// <summary>
    /// Scratch vectors reused by CaculateTargetPosition. The z of temp is never set, so it stays 0.
    /// </summary>
    private Vector3 preWorld = new Vector3(0, 0, 0);
    private Vector3 temp = new Vector3(0, 0, 0);
    private Vector3 currentWorld = new Vector3(0, 0, 0);
    //移动的最远距离
    public GameObject LimitLeft;
    public GameObject LimitRight;
    public GameObject LimitDown;
    public GameObject LimitUp;

    /// <summary>
    /// This is public, but Start replaces any assigned value with HP_InputsManager.Instance.
    /// </summary>
    public HP_InputsManager P_inputsManger;
    private Vector3 targetPosition;

    private float cameraWindowHeight;
    private float cameraWindowWidth;
    private float limitHeight;
    private float limitWidth;
    private Camera cameraMain;

    private float widthUpToCenter;
    private float widthBottomToCenter;
    private float widthLeftRightToCenter;

    /// <summary>
    /// Its z is never assigned, so every snap in ModifiedCoordinates also sets the object's z to 0.
    /// </summary>
    private Vector3 tempModified = new Vector3(0, 0, 0);

    private HP_PlaneBaseAction playerAction;

    // Use this for initialization
    void Start()
    {
        P_inputsManger = HP_InputsManager.Instance;
        cameraMain = Camera.main;
        // The same GameObject must carry HP_PlaneBaseAction. Its flag is copied here and read
        // again every Update.
        playerAction = gameObject.GetComponent<HP_PlaneBaseAction>();
        ControllInput = playerAction.ControllInput;
        Init();
    }

    //初始化，计算好相机的宽高
    void Init()
    {
        // orthographicSize is half the view height in world units. For example, size 5 with aspect
        // 0.5625 gives limitHeight 5 and limitWidth 2.8125. The limits are compared with absolute
        // world positions, so they match the visible edges only while the camera is centred on the
        // origin.
        cameraWindowHeight = (cameraMain.orthographicSize) * 2;
        cameraWindowWidth = (cameraWindowHeight) * cameraMain.aspect;

        limitHeight = cameraMain.orthographicSize;
        limitWidth = (cameraMain.orthographicSize) * cameraMain.aspect;

        // These are the distances from the markers' common parent to each edge marker. The
        // right-side offset is also used for the left side in ModifiedCoordinates.
        Transform cacheTrans = LimitUp.transform.parent;
        widthUpToCenter = LimitUp.transform.position.y - cacheTrans.transform.position.y;
        widthBottomToCenter = cacheTrans.transform.position.y - LimitDown.transform.position.y;
        widthLeftRightToCenter = LimitRight.transform.position.x - cacheTrans.transform.position.x;
    }

    void Update()
    {
        // The flag is read again each frame, so changing it on HP_PlaneBaseAction takes effect at
        // once.
        ControllInput = playerAction.ControllInput;
        if (ControllInput)
        {
            //使用输入系统，统一管理输入，防止丢失输入
            P_inputsManger.Update();

            if (P_inputsManger.InputScreen0.IsDown)
            {
                targetPosition = CaculateTargetPosition(P_inputsManger);
                // The displacement is applied only when PlayerLimit returns false.
                if (!PlayerLimit())
                {
                    transform.position = targetPosition + transform.position;
                }
            }
            
        }
        // This runs even when input is disabled, so the position is pulled back inside the view
        // every frame.
        ModifiedCoordinates(transform);
    }

    //计算方向向量
    public Vector2 CaculateDirection(Vector3 a, Vector3 b)
    {
        // The result drops z. For a zero-length difference, Unity's normalized gives the zero
        // vector, so no movement results.
        Vector2 tempVector = (b - a).normalized;
        return tempVector;
    }

    //计算距离
    public float CaculateDistance(Vector3 a, Vector3 b)
    {
        float distanceScale = Vector3.Distance(a, b);
        return distanceScale;
    }

    /// <summary>
    /// Despite its name, the result is a displacement and not a position, and it is also stored in
    /// the targetPosition field. Direction times distance equals the world drag delta in x and y;
    /// for example, a drag from world (1,2) to (1.5,2) gives (1,0) * 0.5 = (0.5,0,0).
    /// </summary>
    public Vector3 CaculateTargetPosition(HP_InputsManager P_inputsManger)
    {
        temp.x = P_inputsManger.InputScreen0.PrePosition.x;
        temp.y = P_inputsManger.InputScreen0.PrePosition.y;
        preWorld = temp;

        temp.x = P_inputsManger.InputScreen0.Position.x;
        temp.y = P_inputsManger.InputScreen0.Position.y;
        currentWorld = temp;

        // With an orthographic camera, the screen z of 0 has no effect on the world x and y.
        preWorld = Camera.main.ScreenToWorldPoint(preWorld);
        currentWorld = Camera.main.ScreenToWorldPoint(currentWorld);
        targetPosition = CaculateDirection(preWorld, currentWorld) * CaculateDistance(preWorld, currentWorld);
        return targetPosition;
    }

    //修正坐标
    private void ModifiedCoordinates(Transform modifiedObject)
    {
        if (LimitRight.transform.position.x >= limitWidth)
        {
            // This snaps x so the right marker sits on the edge. For example, limitWidth 2.8125
            // and an offset of 0.5 put x at 2.3125.
            tempModified.x = limitWidth - widthLeftRightToCenter;
            tempModified.y = modifiedObject.position.y;
            modifiedObject.position = tempModified;
        }
        if (LimitLeft.transform.position.x <= -limitWidth)
        {
            tempModified.x = widthLeftRightToCenter - limitWidth;
            tempModified.y = modifiedObject.position.y;
            modifiedObject.position = tempModified;
        }
        if (LimitUp.transform.position.y >= limitHeight)
        {
            tempModified.x = modifiedObject.position.x;
            tempModified.y = limitHeight - widthUpToCenter;
            modifiedObject.position = tempModified;
        }
        if (LimitDown.transform.position.y <= -limitHeight)
        {
            tempModified.x = modifiedObject.position.x;
            tempModified.y = widthBottomToCenter - limitHeight;
            modifiedObject.position = tempModified;
        }
    }

    //框线检测
    private bool PlayerLimit()
    {
        // The nested checks come down to one rule: movement is allowed (false) only when all four
        // markers are inside the view bounds.
        bool flag = true;

        if (LimitRight.transform.position.x <= limitWidth)
        {
            if (LimitLeft.transform.position.x >= -limitWidth)
            {
                if (LimitUp.transform.position.y <= limitHeight)
                {
                    if (LimitDown.transform.position.y >= -limitHeight)
                    {
                        flag = false;
                    }
                    else
                    {
                        flag = true;
                    }
                }
                else
                {
                    flag = true;
                }
            }
            else
            {
                flag = true;
            }
        }
        else
        {
            flag = true;
        }

        // 当前是否超出屏幕处理，主要处理联动移动后，若下一帧超出边界的情况
        Vector2 tempV2Direction = CaculateDirection(P_inputsManger.InputScreen0.PrePosition, P_inputsManger.InputScreen0.Position);
        // A marker already at or past an edge may still move when the drag points back inward. For
        // example, a right marker at 3, beyond 2.8125, with a leftward drag returns false.
        if (LimitRight.transform.position.x >= limitWidth && tempV2Direction.x < 0)
        {
            return false;
        }
        if (LimitLeft.transform.position.x <= -limitWidth && tempV2Direction.x > 0)
        {
            return false;
        }
        if (LimitUp.transform.position.y >= limitHeight && tempV2Direction.y < 0)
        {
            return false;
        }
        if (LimitDown.transform.position.y <= -limitHeight && tempV2Direction.y > 0)
        {
            return false;
        }

        return flag;
    }
}
