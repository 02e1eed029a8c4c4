// Stand-in for the Unity engine: Dropdown keeps its options and value and sends onValueChanged.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.UI {
    public class Dropdown : Selectable {
        [Serializable]
        public class OptionData {
            public OptionData() { }
            public OptionData(string text) { this.text = text; }
            public OptionData(string text, Sprite image) { this.text = text; this.image = image; }
            public string text { get; set; }
            public Sprite image { get; set; }
        }
        [Serializable] public class DropdownEvent : UnityEvent<int> { }
        int m_Value;
        public List<OptionData> options { get; set; } = new List<OptionData>();
        public Text captionText { get; set; }
        public Image captionImage { get; set; }
        public Text itemText { get; set; }
        public RectTransform template { get; set; }
        public DropdownEvent onValueChanged { get; set; } = new DropdownEvent();
        public int value {
            get => m_Value;
            set {
                int v = Mathf.Clamp(value, 0, Math.Max(0, options.Count - 1));
                if (v == m_Value) return;
                m_Value = v; RefreshShownValue(); onValueChanged.Invoke(v);
            }
        }
        public void RefreshShownValue() {
            var o = m_Value < options.Count ? options[m_Value] : null;
            if (captionText != null) captionText.text = o?.text ?? "";
            // The caption image keeps its enabled state here; Unity turns it off when the shown
            // option has no sprite.
            if (captionImage != null) captionImage.sprite = o?.image;
        }
        public void AddOptions(List<OptionData> list) { options.AddRange(list); RefreshShownValue(); }
        public void AddOptions(List<string> list) { foreach (var s in list) options.Add(new OptionData(s)); RefreshShownValue(); }
        public void ClearOptions() { options.Clear(); m_Value = 0; RefreshShownValue(); }
    }
}
