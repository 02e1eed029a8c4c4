// Stand-in for the WeChat plugin's bridge component: no WeChat here; it keeps the requests handed to it.
using System.Collections.Generic;
using UnityEngine;

public class QPWX : MonoBehaviour {
    public readonly List<string[]> requests = new List<string[]>();

    public void Editor2Json(string type, string way, string url, string title, string text, string imagePath, string token) {
        requests.Add(new[] { type, way, url, title, text, imagePath, token });
    }
    public bool CheckWXUseable() => true;
}
