// Stand-in for Unity's TextMesh Pro: not the engine; only what the game's code calls.
// Nothing is rendered; text sizes are a plain estimate (see GetPreferredValues).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.TextCore.LowLevel;
using UnityEngine.UI;

namespace UnityEngine.TextCore.LowLevel
{
    public enum GlyphRenderMode { SDFAA }
}

namespace TMPro
{
    public enum AtlasPopulationMode { Dynamic }
    [System.Flags] public enum FontStyles { Normal = 0, Bold = 1, Italic = 2 }
    public enum TextAlignmentOptions { TopLeft, Top, Left, Center, Right, MidlineLeft }
    public enum TextOverflowModes { Overflow, Ellipsis, Truncate }
    public enum TextWrappingModes { NoWrap, Normal }

    public class TMP_Asset : ScriptableObject { }

    public struct TMP_FontWeightPair
    {
        public TMP_FontAsset regularTypeface;
    }

    public class TMP_FontAsset : TMP_Asset
    {
        public List<TMP_FontAsset> fallbackFontAssetTable { get; set; } = new List<TMP_FontAsset>();
        /// <summary>One entry per weight 100..900 (index 4 = regular, 7 = bold).</summary>
        public TMP_FontWeightPair[] fontWeightTable { get; set; } = new TMP_FontWeightPair[10];

        public static TMP_FontAsset CreateFontAsset(Font font, int samplingPointSize, int atlasPadding, GlyphRenderMode renderMode,
            int atlasWidth, int atlasHeight, AtlasPopulationMode atlasPopulationMode, bool enableMultiAtlasSupport)
            => new TMP_FontAsset { name = font.name };
    }

    public class TMP_Settings : ScriptableObject
    {
        static TMP_FontAsset s_Default;
        public static TMP_FontAsset defaultFontAsset
        {
            get { if (s_Default == null) s_Default = new TMP_FontAsset { name = "Default SDF" }; return s_Default; }
        }
    }

    public abstract class TMP_Text : MaskableGraphic
    {
        string m_Text = "";
        public virtual string text { get => m_Text; set => m_Text = value; }
        public TMP_FontAsset font { get; set; }
        public float fontSize { get; set; } = 36f;
        public float fontSizeMin { get; set; } = 18f;
        public float fontSizeMax { get; set; } = 72f;
        public bool enableAutoSizing { get; set; }
        public FontStyles fontStyle { get; set; }
        public TextAlignmentOptions alignment { get; set; }
        public TextOverflowModes overflowMode { get; set; }
        public TextWrappingModes textWrappingMode { get; set; } = TextWrappingModes.Normal;
        public bool richText { get; set; } = true;
        public virtual Vector4 margin { get; set; }

        /// <summary>
        /// Estimate: each character is 0.5*fontSize wide, a line is 1.2*fontSize high; lines break at '\n' and,
        /// when wrapping with width > 0, every floor(width / (0.5*fontSize)) characters. Rich-text tags do not count.
        /// </summary>
        public Vector2 GetPreferredValues(string text, float width, float height)
        {
            string plain = richText ? System.Text.RegularExpressions.Regex.Replace(text ?? "", "<[^>]*>", "") : text ?? "";
            float cw = fontSize * 0.5f;
            int perLine = textWrappingMode != TextWrappingModes.NoWrap && width > 0f && cw > 0f ? Mathf.Max(1, Mathf.FloorToInt(width / cw)) : int.MaxValue;
            int lines = 0, longest = 0;
            foreach (string l in plain.Split('\n'))
            {
                lines += Mathf.Max(1, (l.Length + perLine - 1) / perLine);
                longest = Mathf.Max(longest, Mathf.Min(l.Length, perLine));
            }
            return new Vector2(longest * cw, lines * fontSize * 1.2f);
        }
    }

    public class TextMeshProUGUI : TMP_Text { }

    /// <summary>
    /// Setting text (limited to characterLimit when > 0) fires onValueChanged when it changes and shows it in
    /// textComponent; the placeholder is shown only while the text is empty. Typing and submitting is the host's:
    /// set text, then onSubmit.Invoke(text).
    /// </summary>
    public class TMP_InputField : Selectable
    {
        public enum LineType { SingleLine }
        public class SubmitEvent : UnityEvent<string> { }
        public class OnChangeEvent : UnityEvent<string> { }

        string m_Text = "";
        public int characterLimit { get; set; }
        public LineType lineType { get; set; }
        public SubmitEvent onSubmit { get; set; } = new SubmitEvent();
        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
        public Graphic placeholder { get; set; }
        public TMP_Text textComponent { get; set; }
        public RectTransform textViewport { get; set; }
        public string text { get => m_Text; set => SetText(value, true); }
        public void SetTextWithoutNotify(string input) => SetText(input, false);

        void SetText(string value, bool notify)
        {
            value ??= "";
            if (characterLimit > 0 && value.Length > characterLimit) value = value.Substring(0, characterLimit);
            if (value == m_Text) return;
            m_Text = value;
            if (textComponent != null) textComponent.text = value;
            if (placeholder != null) placeholder.enabled = value.Length == 0;
            if (notify) onValueChanged.Invoke(value);
        }
    }
}
