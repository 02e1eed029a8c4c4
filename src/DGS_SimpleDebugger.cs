using UnityEngine;

public class DGS_SimpleDebugger : MonoBehaviour
{
	/// <summary>
	/// Set in Awake, so the last instance to wake wins.
	/// </summary>
	public static DGS_SimpleDebugger Instance;
	
	public Rect windowRect = new Rect(20, 20, 200, 205);

    string sUserMemory;
    string sDetailUserMemory;
    public bool OnMemoryGUI;

    uint MonoUsedMemory;

    [Range(0,100)]
    public int MaxMonoUsedM = 50;

    uint AllMemory;

    [Range(0, 400)]
    public int MaxAllMemory = 200;

    // The update interval.
    private float updateInterval = 0.5F;
    // The amount of time that has accumulated in the current interval.
    private float accum = 0;
    // The current frame rate.
    private float fps = 0;
    // The number of frames that have been rendered in the current interval.
    private float frames = 0;
    // The amount of time left in the current interval.
    private float timeleft = 0;

    private string FPSAAA;

    [Range(0, 150)]
    public int MaxFPS;

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// The first FPS reading appears after one interval.
    /// </summary>
    void Start()
    {
        // Set the timeleft to its initial value.
        this.timeleft = this.updateInterval;

    }

    void Update()
    {
        UpdateUsed();
        UpdateFPS();
    }

    void UpdateUsed()
    {
        //内存
        sUserMemory = string.Empty;
        // Divides by 1,000,000 and truncates: 52,428,800 bytes shows as 52M.
        MonoUsedMemory = UnityEngine.Profiler.GetMonoUsedSize() / 1000000;
        AllMemory = UnityEngine.Profiler.GetTotalAllocatedMemory() / 1000000;
        sUserMemory += "MonoUsed:" + MonoUsedMemory + "M\n";
        sUserMemory += "AllMemory:" + AllMemory + "M\n";
        sUserMemory += "UnusedReserved:" + UnityEngine.Profiler.GetTotalUnusedReservedMemory() / 1000000 + "M\n";

        sDetailUserMemory = string.Empty;
        // Here k means thousands of bytes.
        sDetailUserMemory += "MonoHeap:" + UnityEngine.Profiler.GetMonoHeapSize()/1000 + "k\n";
        sDetailUserMemory += "MonoUsed:" + UnityEngine.Profiler.GetMonoUsedSize() / 1000 + "k\n";
        sDetailUserMemory += "Allocated:" + UnityEngine.Profiler.GetTotalAllocatedMemory() / 1000 + "k\n";
        sDetailUserMemory += "Reserved:" + UnityEngine.Profiler.GetTotalReservedMemory() / 1000 + "k\n";
        sDetailUserMemory += "UnusedReserved:" + UnityEngine.Profiler.GetTotalUnusedReservedMemory() / 1000 + "k\n";
        sDetailUserMemory += "UsedHeap:" + UnityEngine.Profiler.usedHeapSize / 1000 + "k";
        
    }

    

    void UpdateFPS()
    {
        // Update the timeleft for the interval.
        this.timeleft -= Time.deltaTime;

        // Averages per-frame rates over each half-second window, scaled by time scale. Frames of
        // 0.02 s at timeScale 1 add 50 each, so fps reads 50; at timeScale 0.5 it reads 25.
        this.accum += Time.timeScale / Time.deltaTime;
        ++this.frames;


        // Interval ended - update GUI text and start new interval
        if (this.timeleft <= 0.0)
        {
            // display two fractional digits (f2 format)
            this.fps = accum / frames;
            FPSAAA = "FPS: " + this.fps.ToString("f2");
            timeleft = this.updateInterval;
            this.accum = 0.0F;
            this.frames = 0;
        }
    }

    

    void OnGUI()
    {
		// Reassigning windowRect keeps the dragged position between frames.
		windowRect = GUI.Window(0, windowRect, DoMyWindow, "Debug");
    }
    void DoMyWindow(int windowID)
    {
		// The drag area covers the whole default window.
		GUI.DragWindow(new Rect(0, 0, 200, 205));
        if (OnMemoryGUI)
        {
            // GUI.color tints every control drawn after it.
            GUI.color = new Color(0, 1, 0);
            GUI.Label(new Rect(10, 20, 200, 60), sUserMemory);
            GUI.Label(new Rect(10, 80, 200, 100), sDetailUserMemory);
            GUI.Label(new Rect(10, 180, 100, 60), FPSAAA);
            GUI.color = new Color(0, 0, 0);
            if (MonoUsedMemory > MaxMonoUsedM)
            {
            }
            if (AllMemory > MaxAllMemory)
            {
            }

            if (fps > MaxFPS)
            {
            }
            
        }
    }

}
