/*
 * Renders a small markup language as a UI graphic and reports clicks on link spans. Parse turns
 * text into glyph records carrying a character or image size, a color and a link index. Layout
 * places those glyphs in wrapped, aligned lines inside the RectTransform, and OnPopulateMesh draws
 * one quad per visible glyph. The pointer handlers hit-test the same layout to call onLinkClick.
 * Nothing is cached: building the mesh, each pointer event and each preferred-size read runs Parse
 * and Layout again, and Parse rebuilds the _links list that glyph link indices point into.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 富文本: &lt;a href=..&gt;链接&lt;/a&gt;, &lt;color=#rrggbb&gt;颜色&lt;/color&gt;, &lt;quad name=.. size=.. /&gt;图片
/// </summary>
public class BELBENEX_RichText : MaskableGraphic, ILayoutElement, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler, IBeginDragHandler, IEndDragHandler
{
    public BELBENEX_RichTextDelegateUtil.StringDelegate onLinkClick;

    public string text = "";
    public Font font;
    public int fontSize = 14;
    public float lineHeght;
    public float lineSpacing = 1f;
    public float offCharX;
    public int maxChars;
    public bool isAutoAdaptiveWidthHeight;
    public bool isCustomWidthToNewLine;
    public float customWidthToNewLine;
    public bool isNeedOutLine;
    public Color32 outLineColor = new Color32(0, 0, 0, 255);
    public HorizontalWrapMode horizontalOverflow;
    public VerticalWrapMode verticalOverflow;
    public bool enableRichText = true;
    public TextAnchor alignment;

    /// <summary>
    /// Matches one tag starting exactly at the given index. Group 1 is the optional slash, group 2
    /// the name, group 3 a name=value value, and group 4 a run of key=value attributes. Attribute
    /// values stop at whitespace, '&gt;' or '/', so an href containing a slash does not match and
    /// stays literal text.
    /// </summary>
    static readonly Regex Tag = new Regex(@"\G<(/?)(a|color|quad|b|i|size)(?:=([^\s>]+)|((?:\s+\w+=[^\s>/]+)*))\s*/?>");
    static readonly Regex Attr = new Regex(@"(\w+)=[""']?([^\s""'>/]+)");

    class Glyph { public char c; public float image; public Color color; public int link; public Rect rect; }

    readonly List<string> _links = new List<string>();
    string _pressLink;

    List<Glyph> Parse()
    {
        var glyphs = new List<Glyph>();
        var colors = new Stack<Color>();
        var links = new Stack<int>();
        var open = new Stack<string>();
        _links.Clear();
        string s = text ?? "";
        for (int i = 0; i < s.Length; i++)
        {
            Match m = enableRichText && s[i] == '<' ? Tag.Match(s, i) : Match.Empty;
            if (m.Success)
            {
                string name = m.Groups[2].Value;
                string value = m.Groups[3].Value.Trim('"', '\'');
                Color c;
                if (m.Groups[1].Value == "/")
                {
                    // A closing tag that is not the innermost open one is kept as literal text;
                    // for example, "<b><color=#ff0000>x</b>" prints "</b>". Closing b, i or size
                    // only pops open, because those tags set no glyph field.
                    if (open.Count == 0 || open.Peek() != name) { m = Match.Empty; }
                    else if (open.Pop() == "a") { links.Pop(); }
                    else if (name == "color") { colors.Pop(); }
                }
                else if (name == "quad")
                {
                    float size;
                    var attrs = Attrs(m.Groups[4].Value);
                    string sizeText;
                    // A quad becomes one white space glyph whose image is the size attribute, or
                    // fontSize when the attribute is missing or not a number. It joins any open
                    // link. It is never pushed on open, so a later </quad> stays literal.
                    glyphs.Add(new Glyph { c = ' ', image = attrs.TryGetValue("size", out sizeText) && float.TryParse(sizeText, out size) ? size : fontSize, color = Color.white, link = links.Count > 0 ? links.Peek() : -1 });
                }
                else if (name == "a")
                {
                    string href;
                    // Only the attribute form with href is accepted. The link index is the count
                    // of links so far, so the second link gets 1.
                    if (!Attrs(m.Groups[4].Value).TryGetValue("href", out href)) { m = Match.Empty; }
                    else { open.Push(name); links.Push(_links.Count); _links.Add(href); }
                }
                else if (name == "color")
                {
                    if (!TryParseColor(value, out c)) { m = Match.Empty; }
                    else { open.Push(name); colors.Push(c); }
                }
                else { open.Push(name); }
                // Skips past the tag, and the loop increment supplies the last step. For example,
                // "<b>" at i=0 with length 3 leaves i=2, so the next pass reads index 3.
                if (m.Success) { i += m.Length - 1; continue; }
            }
            glyphs.Add(new Glyph { c = s[i], color = colors.Count > 0 ? colors.Peek() : color, link = links.Count > 0 ? links.Peek() : -1 });
        }
        if (maxChars > 0 && glyphs.Count > maxChars)
        {
            glyphs.RemoveRange(maxChars, glyphs.Count - maxChars);
        }
        return glyphs;
    }

    static Dictionary<string, string> Attrs(string s)
    {
        var d = new Dictionary<string, string>();
        foreach (Match m in Attr.Matches(s)) { d[m.Groups[1].Value] = m.Groups[2].Value; }
        return d;
    }

    static bool TryParseColor(string s, out Color c)
    {
        c = Color.white;
        uint v;
        if (s.Length < 7 || s[0] != '#' || (s.Length != 7 && s.Length != 9) || !uint.TryParse(s.Substring(1), System.Globalization.NumberStyles.HexNumber, null, out v)) { return false; }
        // Six digits gain an opaque alpha: "#ff8000" gives 0xff8000, which becomes 0xff8000ff and
        // splits into Color32(255, 128, 0, 255).
        if (s.Length == 7) { v = (v << 8) | 0xff; }
        c = new Color32((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
        return true;
    }

    /// <summary>
    /// Lays the glyphs out in lines from the top left of the rect, wrapping at the wrap width and
    /// placing each line as alignment says. Glyph advances come from the font.
    /// </summary>
    List<Glyph> Layout(out Vector2 size)
    {
        var glyphs = Parse();
        float lineH = (lineHeght > 0 ? lineHeght : fontSize) * lineSpacing;
        Rect area = rectTransform != null ? rectTransform.rect : new Rect(0, 0, 0, 0);
        float wrap = isCustomWidthToNewLine ? customWidthToNewLine : horizontalOverflow == HorizontalWrapMode.Wrap && !isAutoAdaptiveWidthHeight ? area.width : float.MaxValue;
        var lines = new List<List<Glyph>> { new List<Glyph>() };
        float x = 0, width = 0;
        foreach (var g in glyphs)
        {
            CharacterInfo info;
            // A quad advances by its size. A newline, a missing font, or a character the font
            // gives no info for advances by zero. Every other character advances by the font's
            // advance plus offCharX.
            float advance = g.image > 0 ? g.image : g.c == '\n' || font == null || !font.GetCharacterInfo(g.c, out info, fontSize) ? 0 : info.advance + offCharX;
            // The x > 0 test lets a glyph wider than the wrap width sit alone on its line instead
            // of leaving an empty line before it. A newline glyph is never placed, so it belongs
            // to no line.
            if (g.c == '\n' || (x > 0 && x + advance > wrap))
            {
                lines.Add(new List<Glyph>());
                x = 0;
                if (g.c == '\n') { continue; }
            }
            g.rect = new Rect(x, -lines.Count * lineH, advance, lineH);
            lines[lines.Count - 1].Add(g);
            x += advance;
            width = Mathf.Max(width, x);
        }
        size = new Vector2(width, glyphs.Count == 0 ? 0 : lines.Count * lineH);
        // The enum value divided by 3 picks the row. For example, with y from -50 to 50, content
        // 42 high and MiddleCenter (4), oy = 50 - 58 * 0.5 = 21, which moves the lines from -42..0
        // to -21..21.
        float oy = area.yMax - (area.height - size.y) * ((int)alignment / 3) * 0.5f;
        foreach (var line in lines)
        {
            float lineWidth = line.Count > 0 ? line[line.Count - 1].rect.xMax : 0;
            // The column is the enum value modulo 3, and the line width is the last glyph's right
            // edge, trailing spaces included. Right-aligned with xMin -100, width 200 and an
            // 80-wide line gives ox = 20.
            float ox = area.xMin + (area.width - lineWidth) * ((int)alignment % 3) * 0.5f;
            foreach (var g in line) { g.rect.position += new Vector2(ox, oy); }
        }
        return glyphs;
    }

    protected override void OnPopulateMesh(VertexHelper vh)
    {
        vh.Clear();
        Vector2 size;
        foreach (var g in Layout(out size))
        {
            // Whitespace gets no quad, but a quad glyph's space still draws because its image is
            // non-zero. UVs span the whole 0..1 texture.
            if (char.IsWhiteSpace(g.c) && g.image == 0) { continue; }
            int n = vh.currentVertCount;
            Rect r = g.rect;
            vh.AddVert(new Vector3(r.xMin, r.yMin), g.color, new Vector2(0, 0));
            vh.AddVert(new Vector3(r.xMin, r.yMax), g.color, new Vector2(0, 1));
            vh.AddVert(new Vector3(r.xMax, r.yMax), g.color, new Vector2(1, 1));
            vh.AddVert(new Vector3(r.xMax, r.yMin), g.color, new Vector2(1, 0));
            vh.AddTriangle(n, n + 1, n + 2);
            vh.AddTriangle(n + 2, n + 3, n);
        }
    }

    string LinkAt(PointerEventData eventData)
    {
        Vector2 p;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, eventData.position, eventData.pressEventCamera, out p);
        Vector2 size;
        foreach (var g in Layout(out size))
        {
            // The first link glyph in text order whose rect holds the point wins. Spaces inside a
            // link are placed too, so the gaps between words stay clickable.
            if (g.link >= 0 && g.rect.Contains(p)) { return _links[g.link]; }
        }
        return null;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        _pressLink = LinkAt(eventData);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // Releasing over a different link, or over no link, forgets the press. Unity sends
        // pointer-up before click, so the click that follows cannot fire.
        if (LinkAt(eventData) != _pressLink) { _pressLink = null; }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        string href = LinkAt(eventData);
        // Hrefs are compared as strings, so two separate links that share an href count as the
        // same link.
        if (href != null && href == _pressLink && onLinkClick != null)
        {
            onLinkClick(href);
        }
        _pressLink = null;
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        _pressLink = null;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        _pressLink = null;
    }

    public void CalculateLayoutInputHorizontal()
    {
        // Auto-adaptive sizing writes the preferred size back into the rect. Without a custom
        // width, Layout then ignores the rect width, so the width becomes the longest unwrapped
        // line.
        if (isAutoAdaptiveWidthHeight) { rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, preferredWidth); }
    }

    public void CalculateLayoutInputVertical()
    {
        if (isAutoAdaptiveWidthHeight) { rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, preferredHeight); }
    }

    public float minWidth { get { return 0; } }
    public float minHeight { get { return 0; } }
    public float flexibleWidth { get { return -1; } }
    public float flexibleHeight { get { return -1; } }
    public int layoutPriority { get { return 0; } }
    public float preferredWidth { get { Vector2 size; Layout(out size); return size.x; } }
    public float preferredHeight { get { Vector2 size; Layout(out size); return size.y; } }
}
