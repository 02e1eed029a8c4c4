/*
 * IWebView implementation whose members do nothing, so callers can hold a web view whose calls
 * have no effect.
 */
namespace Valtatra.WebView
{
    public class WebViewNull : IWebView
    {
        public void Init(string name) {}
        public void Term() {}
        public void SetMargins(int left, int top, int right, int bottom) {}
        public void SetVisibility(bool state) {}
        public void LoadURL(string url) {}
        public void EvaluateJS(string js) {}
    }
}
