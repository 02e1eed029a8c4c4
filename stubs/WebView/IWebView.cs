// Stand-in for the web view plugin: its interface.
namespace Valtatra.WebView {
    public interface IWebView {
        void Init(string name);
        void Term();
        void SetMargins(int left, int top, int right, int bottom);
        void SetVisibility(bool state);
        void LoadURL(string url);
        void EvaluateJS(string js);
    }
}
