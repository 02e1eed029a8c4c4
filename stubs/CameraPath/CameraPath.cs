// Stand-in for Camera Path (outside animation tool): the path with its list of events.
using System.Collections.Generic;
using UnityEngine;

public class CameraPath : MonoBehaviour {
    public List<string> eventList = new List<string>();
}
