using UnityEngine;

/// <summary>
/// Reads the first touch, or the left mouse button without touches, once per Update call and keeps
/// the screen position of the last and the current call.
/// </summary>
public class HP_InputsManager
{
    public class InputScreen
    {
        public bool IsDown;
        public Vector3 PrePosition;
        public Vector3 Position;
    }

    private static HP_InputsManager instance;
    public static HP_InputsManager Instance
    {
        get
        {
            if (instance == null) instance = new HP_InputsManager();
            return instance;
        }
    }

    public InputScreen InputScreen0 = new InputScreen();

    public void Update()
    {
        bool down;
        Vector3 position;
        if (Input.touchCount > 0)
        {
            Touch touch = Input.GetTouch(0);
            down = touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled;
            position = touch.position;
        }
        else
        {
            down = Input.GetMouseButton(0);
            position = Input.mousePosition;
        }
        // A new press starts from its own point, so the first frame has no delta.
        InputScreen0.PrePosition = InputScreen0.IsDown ? InputScreen0.Position : position;
        InputScreen0.Position = position;
        InputScreen0.IsDown = down;
    }
}
