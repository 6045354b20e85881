using UnityEngine;
using TMPro;

/// <summary>
/// Exposes the imported Pixelify Sans and Oswald fonts as shared TMP_FontAssets,
/// built once on first access from Resources/MathUI/Fonts with dynamic atlases.
/// The bold variant, when present, is registered in the font weight table.
///
/// Assign Pixel/Body to TMP_Text components via .font (not to legacy UnityEngine.UI.Text).
/// </summary>
public static class OuzoFonts
{
    /// <summary>
    /// Built once on first access; null when the regular font file is missing, and not retried
    /// later.
    /// </summary>
    static TMP_FontAsset s_Pixel, s_Body;
    static bool s_Built;

    public static TMP_FontAsset Pixel { get { Build(); return s_Pixel; } }
    public static TMP_FontAsset Body  { get { Build(); return s_Body; } }

    static void Build()
    {
        if (s_Built) return;
        // Set before loading so a failed load is not attempted again on each property read.
        s_Built = true;
        s_Pixel = Make("PixelifySans-Regular", "PixelifySans-Bold", "PixelifySans");
        s_Body  = Make("Oswald-Regular", "Oswald-Bold", "Oswald");
    }

    static TMP_FontAsset Make(string regularName, string boldName, string label)
    {
        var src = Resources.Load<Font>("MathUI/Fonts/" + regularName);
        var srcBold = Resources.Load<Font>("MathUI/Fonts/" + boldName);
        // A missing bold font alone only drops the bold mapping; a missing regular font yields
        // null.
        if (src == null) return null;

        // Sampling point size 90, padding 9, 1024x1024 dynamic atlas filled as glyphs are first
        // used, with multi-atlas enabled by the final true.
        var asset = TMP_FontAsset.CreateFontAsset(
            src, 90, 9,
            UnityEngine.TextCore.LowLevel.GlyphRenderMode.SDFAA,
            1024, 1024,
            AtlasPopulationMode.Dynamic, true);
        asset.name = label + " SDF (shared)";
        // Glyphs absent from this font fall back to the TMP default font asset when one is
        // configured.
        if (TMP_Settings.defaultFontAsset != null)
            asset.fallbackFontAssetTable = new System.Collections.Generic.List<TMP_FontAsset> { TMP_Settings.defaultFontAsset };

        if (srcBold != null)
        {
            var boldAsset = TMP_FontAsset.CreateFontAsset(
                srcBold, 90, 9,
                UnityEngine.TextCore.LowLevel.GlyphRenderMode.SDFAA,
                1024, 1024,
                AtlasPopulationMode.Dynamic, true);
            boldAsset.name = label + " Bold SDF (shared)";
            if (TMP_Settings.defaultFontAsset != null)
                boldAsset.fallbackFontAssetTable = new System.Collections.Generic.List<TMP_FontAsset> { TMP_Settings.defaultFontAsset };

            var weights = asset.fontWeightTable;
            // Index 4 is weight 400 (regular) and 7 is weight 700 (bold), so bold text uses the
            // real bold face instead of a synthesized one.
            if (weights != null && weights.Length > 7)
            {
                weights[4].regularTypeface = asset;
                weights[7].regularTypeface = boldAsset;
            }
        }

        return asset;
    }
}
