/*
 * Holds the fixed data the rest of the partial SlimeBlobClickHandler class reads: ten colour
 * themes, layout positions and sizes, pathway and lesson names, the stage lists for each lesson,
 * banner titles and subtitles, a few ink colours and two text-matching patterns. An outer index
 * picks a pathway and must mean the same pathway in PathwayNames, PathwayThemes,
 * LessonResourceFiles, LessonSpriteNames, PathwayLessonNames and the four PathwayContent tables.
 * An inner index then picks one lesson across that pathway's stage, banner title, banner subtitle
 * and lesson-name arrays. All of it is set by static field initializers, which run top to bottom
 * within this file, so every table sits below the fields it reads. The stage tables call their
 * builder methods once, during type initialization.
 */
using System.Text.RegularExpressions;
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Unity's three-argument Color constructor sets alpha to 1, and each channel is a float from 0
    /// to 1, so 0.1216 is about 31 out of 255. The Ouzo fields must stay above
    /// NumbersOperationsTheme. Static initializers in one file run in the order written, and a
    /// theme that read one of these before its initializer had run would get default(Color), which
    /// is (0, 0, 0, 0): fully transparent black.
    /// </summary>
    private static Color OuzoVoid = new Color(0.1216f, 0.1647f, 0.1412f);
    /// <summary>
    /// Every channel here is lower than OuzoVoid's. From this field through OuzoBorderBright, the
    /// six background and border colours rise in every channel in the order VoidDeep, Void, Panel,
    /// PanelLight, Border, BorderBright. An edit that breaks that order changes which layer of the
    /// Numbers theme reads as darker.
    /// </summary>
    private static Color OuzoVoidDeep = new Color(0.0784f, 0.1137f, 0.0941f);
    /// <summary>
    /// Only NumbersOperationsTheme reads the Ouzo fields. The other nine themes set the same roles
    /// with their own literals, so editing OuzoPanel or any of its neighbours recolours the first
    /// pathway and nothing else.
    /// </summary>
    private static Color OuzoPanel = new Color(0.1647f, 0.2275f, 0.1882f);
    /// <summary>
    /// PanelLight is OuzoPanel raised by about 0.05 in each channel (0.1647 to 0.2157 in red,
    /// 0.2275 to 0.2863 in green, 0.1882 to 0.2392 in blue). This keeps the two panel shades close
    /// together while still ordered.
    /// </summary>
    private static Color OuzoPanelLight = new Color(0.2157f, 0.2863f, 0.2392f);
    /// <summary>
    /// These fields are static but not readonly, unlike OuzoGemBlue and every theme below.
    /// Assigning one later does not rebuild NumbersOperationsTheme, because that initializer
    /// already ran and read the values in place at that time.
    /// </summary>
    private static Color OuzoBorder = new Color(0.3098f, 0.4196f, 0.3451f);
    /// <summary>
    /// The bright border is well above OuzoBorder in every channel (0.4784, 0.6118, 0.5098 against
    /// 0.3098, 0.4196, 0.3451). It fills the BorderBright role of the Numbers theme.
    /// </summary>
    private static Color OuzoBorderBright = new Color(0.4784f, 0.6118f, 0.5098f);
    /// <summary>
    /// OuzoCoral becomes the Numbers theme's Accent, and OuzoCoralBright becomes its AccentBright.
    /// The bright one is higher in every channel: 0.9569 against 0.9098 in red, 0.6275 against
    /// 0.5059 in green, and 0.4549 against 0.3529 in blue.
    /// </summary>
    private static Color OuzoCoral = new Color(0.9098f, 0.5059f, 0.3529f);
    private static Color OuzoCoralBright = new Color(0.9569f, 0.6275f, 0.4549f);
    /// <summary>
    /// The sage pair supplies AccentAlt and AccentAltBright for the Numbers theme. OuzoSageBright
    /// is higher than OuzoSage in every channel (0.6667, 0.8510, 0.6431 against 0.5608, 0.7490,
    /// 0.5412).
    /// </summary>
    private static Color OuzoSage = new Color(0.5608f, 0.7490f, 0.5412f);
    private static Color OuzoSageBright = new Color(0.6667f, 0.8510f, 0.6431f);
    /// <summary>
    /// The gold pair supplies the Gold and GoldBright roles of the Numbers theme. As with the other
    /// Ouzo pairs, the Bright field is higher in each of its three channels.
    /// </summary>
    private static Color OuzoGold = new Color(0.9098f, 0.7608f, 0.3529f);
    private static Color OuzoGoldBright = new Color(0.9608f, 0.8510f, 0.4941f);
    /// <summary>
    /// This is the only readonly Ouzo colour, so it can be assigned only in this initializer or in
    /// a static constructor. No theme initializer in this file takes it, because PathwayTheme is
    /// given no blue role here.
    /// </summary>
    private static readonly Color OuzoGemBlue = new Color(0.3608f, 0.6784f, 0.8863f);
    /// <summary>
    /// The same three values, 0.4863, 0.7608 and 0.3451, are written again as literals for Green in
    /// FractionsTheme and AlgebraTheme. Those copies do not follow an edit to this field.
    /// </summary>
    private static Color OuzoGreen = new Color(0.4863f, 0.7608f, 0.3451f);
    /// <summary>
    /// FractionsTheme and AlgebraTheme also repeat these Red values (0.8510, 0.3765, 0.3529) as
    /// their own literals. They stay unchanged if this field is edited.
    /// </summary>
    private static Color OuzoRed = new Color(0.8510f, 0.3765f, 0.3529f);
    /// <summary>
    /// OuzoTextDim is lower than OuzoText in every channel. The dim text colour is therefore always
    /// darker than the main text in the Numbers theme.
    /// </summary>
    private static Color OuzoText = new Color(0.9333f, 0.9608f, 0.9333f);
    private static Color OuzoTextDim = new Color(0.6627f, 0.7686f, 0.6824f);
    /// <summary>
    /// Its channels equal OuzoCoralBright's exactly, but it is a separate field. The Numbers
    /// theme's TitleAccentBright can therefore be changed without touching its AccentBright.
    /// </summary>
    private static Color OuzoTitleAccentBright = new Color(0.9569f, 0.6275f, 0.4549f);

    /// <summary>
    /// This is the only theme built from the named Ouzo fields. It sets all 17 PathwayTheme roles,
    /// the same 17 that each theme below sets. Its place at index 0 of PathwayThemes pairs it with
    /// "Numbers &amp; Operations" at index 0 of PathwayNames.
    /// </summary>
    private static readonly PathwayTheme NumbersOperationsTheme = new PathwayTheme
    {
        Void = OuzoVoid,
        VoidDeep = OuzoVoidDeep,
        Panel = OuzoPanel,
        PanelLight = OuzoPanelLight,
        Border = OuzoBorder,
        BorderBright = OuzoBorderBright,
        Accent = OuzoCoral,
        AccentBright = OuzoCoralBright,
        AccentAlt = OuzoSage,
        AccentAltBright = OuzoSageBright,
        TitleAccentBright = OuzoTitleAccentBright,
        Gold = OuzoGold,
        GoldBright = OuzoGoldBright,
        Text = OuzoText,
        TextDim = OuzoTextDim,
        Green = OuzoGreen,
        Red = OuzoRed
    };

    /// <summary>
    /// Gold and Accent here are the same literal, and GoldBright, AccentBright and
    /// TitleAccentBright share one value. Because each is written out separately, changing Accent
    /// does not change Gold. They must be edited together to stay matched. Green and Red repeat the
    /// Ouzo values.
    /// </summary>
    private static readonly PathwayTheme FractionsTheme = new PathwayTheme
    {
        Void = new Color(0.1686f, 0.0902f, 0.0627f),
        VoidDeep = new Color(0.1098f, 0.0588f, 0.0392f),
        Panel = new Color(0.2275f, 0.1412f, 0.0941f),
        PanelLight = new Color(0.2902f, 0.1882f, 0.1216f),
        Border = new Color(0.4196f, 0.2706f, 0.1882f),
        BorderBright = new Color(0.6039f, 0.4157f, 0.2706f),
        Accent = new Color(0.8784f, 0.6588f, 0.2902f),
        AccentBright = new Color(0.9412f, 0.7608f, 0.4078f),
        AccentAlt = new Color(0.7882f, 0.3098f, 0.3608f),
        AccentAltBright = new Color(0.8980f, 0.4314f, 0.4784f),
        TitleAccentBright = new Color(0.9412f, 0.7608f, 0.4078f),
        Gold = new Color(0.8784f, 0.6588f, 0.2902f),
        GoldBright = new Color(0.9412f, 0.7608f, 0.4078f),
        Text = new Color(0.9608f, 0.9216f, 0.8784f),
        TextDim = new Color(0.7882f, 0.6627f, 0.5412f),
        Green = new Color(0.4863f, 0.7608f, 0.3451f),
        Red = new Color(0.8510f, 0.3765f, 0.3529f)
    };

    /// <summary>
    /// Unlike FractionsTheme, TitleAccentBright here equals GoldBright (0.9490, 0.7882, 0.4078),
    /// not AccentBright, so titles take the gold colour while accents stay green. The Red literal
    /// (0.8863, 0.3765, 0.4784) is the same one ProbabilityTheme and AdvancedTheme use.
    /// </summary>
    private static readonly PathwayTheme RatiosTheme = new PathwayTheme
    {
        Void = new Color(0.0510f, 0.1490f, 0.1255f),
        VoidDeep = new Color(0.0314f, 0.1020f, 0.0863f),
        Panel = new Color(0.0824f, 0.2275f, 0.1882f),
        PanelLight = new Color(0.1176f, 0.2902f, 0.2353f),
        Border = new Color(0.1843f, 0.4196f, 0.3373f),
        BorderBright = new Color(0.2902f, 0.6039f, 0.4863f),
        Accent = new Color(0.2471f, 0.7490f, 0.5608f),
        AccentBright = new Color(0.3725f, 0.8784f, 0.6745f),
        AccentAlt = new Color(0.2902f, 0.4980f, 0.8510f),
        AccentAltBright = new Color(0.4353f, 0.6275f, 0.9608f),
        TitleAccentBright = new Color(0.9490f, 0.7882f, 0.4078f),
        Gold = new Color(0.8784f, 0.6902f, 0.2902f),
        GoldBright = new Color(0.9490f, 0.7882f, 0.4078f),
        Text = new Color(0.8627f, 0.9490f, 0.9098f),
        TextDim = new Color(0.5608f, 0.7529f, 0.6745f),
        Green = new Color(0.3725f, 0.8118f, 0.4784f),
        Red = new Color(0.8863f, 0.3765f, 0.4784f)
    };

    /// <summary>
    /// This theme sits at index 3 of PathwayThemes, matching "Algebra". TitleAccentBright and
    /// GoldBright share one value here as well. Green and Red are the Ouzo values written as
    /// literals.
    /// </summary>
    private static readonly PathwayTheme AlgebraTheme = new PathwayTheme
    {
        Void = new Color(0.1686f, 0.1098f, 0.0706f),
        VoidDeep = new Color(0.1098f, 0.0667f, 0.0392f),
        Panel = new Color(0.2275f, 0.1569f, 0.0941f),
        PanelLight = new Color(0.2902f, 0.2039f, 0.1255f),
        Border = new Color(0.4196f, 0.2902f, 0.1569f),
        BorderBright = new Color(0.6039f, 0.4235f, 0.2039f),
        Accent = new Color(0.8510f, 0.5490f, 0.2392f),
        AccentBright = new Color(0.9412f, 0.6627f, 0.3098f),
        AccentAlt = new Color(0.3098f, 0.7216f, 0.6588f),
        AccentAltBright = new Color(0.4353f, 0.8314f, 0.7686f),
        TitleAccentBright = new Color(0.9608f, 0.7882f, 0.4196f),
        Gold = new Color(0.9098f, 0.6902f, 0.2902f),
        GoldBright = new Color(0.9608f, 0.7882f, 0.4196f),
        Text = new Color(0.9490f, 0.8941f, 0.8118f),
        TextDim = new Color(0.7608f, 0.6627f, 0.5137f),
        Green = new Color(0.4863f, 0.7608f, 0.3451f),
        Red = new Color(0.8510f, 0.3765f, 0.3529f)
    };

    /// <summary>
    /// AccentAltBright here equals AccentBright (0.9569, 0.8235, 0.4784) rather than being a
    /// lighter AccentAlt, and Green equals AccentAlt. GeometryTheme below repeats every literal in
    /// its own initializer, so the two themes only stay identical if each edit is made in both
    /// places.
    /// </summary>
    private static readonly PathwayTheme FunctionsTheme = new PathwayTheme
    {
        Void = new Color(0.1255f, 0.1059f, 0.0902f),
        VoidDeep = new Color(0.1020f, 0.0824f, 0.0706f),
        Panel = new Color(0.1412f, 0.1137f, 0.0941f),
        PanelLight = new Color(0.2275f, 0.1647f, 0.1098f),
        Border = new Color(0.3529f, 0.2471f, 0.1529f),
        BorderBright = new Color(0.4784f, 0.3451f, 0.2039f),
        Accent = new Color(0.8784f, 0.6902f, 0.2902f),
        AccentBright = new Color(0.9569f, 0.8235f, 0.4784f),
        AccentAlt = new Color(0.4980f, 0.8314f, 0.3686f),
        AccentAltBright = new Color(0.9569f, 0.8235f, 0.4784f),
        TitleAccentBright = new Color(0.9569f, 0.8235f, 0.4784f),
        Gold = new Color(0.8784f, 0.6902f, 0.2902f),
        GoldBright = new Color(0.9569f, 0.8235f, 0.4784f),
        Text = new Color(0.9373f, 0.8863f, 0.7686f),
        TextDim = new Color(0.6588f, 0.5961f, 0.4784f),
        Green = new Color(0.4980f, 0.8314f, 0.3686f),
        Red = new Color(0.8784f, 0.4392f, 0.3529f)
    };

    // Reuses the exact same colors as Functions & Graphing.
    private static readonly PathwayTheme GeometryTheme = new PathwayTheme
    {
        Void = new Color(0.1255f, 0.1059f, 0.0902f),
        VoidDeep = new Color(0.1020f, 0.0824f, 0.0706f),
        Panel = new Color(0.1412f, 0.1137f, 0.0941f),
        PanelLight = new Color(0.2275f, 0.1647f, 0.1098f),
        Border = new Color(0.3529f, 0.2471f, 0.1529f),
        BorderBright = new Color(0.4784f, 0.3451f, 0.2039f),
        Accent = new Color(0.8784f, 0.6902f, 0.2902f),
        AccentBright = new Color(0.9569f, 0.8235f, 0.4784f),
        AccentAlt = new Color(0.4980f, 0.8314f, 0.3686f),
        AccentAltBright = new Color(0.9569f, 0.8235f, 0.4784f),
        TitleAccentBright = new Color(0.9569f, 0.8235f, 0.4784f),
        Gold = new Color(0.8784f, 0.6902f, 0.2902f),
        GoldBright = new Color(0.9569f, 0.8235f, 0.4784f),
        Text = new Color(0.9373f, 0.8863f, 0.7686f),
        TextDim = new Color(0.6588f, 0.5961f, 0.4784f),
        Green = new Color(0.4980f, 0.8314f, 0.3686f),
        Red = new Color(0.8784f, 0.4392f, 0.3529f)
    };

    /// <summary>
    /// Accent and AccentBright have a red channel of exactly 1f, the top of Unity's 0 to 1 range.
    /// Raising red further has no effect, so a brighter coral here can only come from the green and
    /// blue channels. This theme is at index 6, matching "Measurement".
    /// </summary>
    private static readonly PathwayTheme MeasurementTheme = new PathwayTheme
    {
        Void = new Color(0.1059f, 0.1216f, 0.2314f),
        VoidDeep = new Color(0.0706f, 0.0824f, 0.1686f),
        Panel = new Color(0.1412f, 0.1647f, 0.3216f),
        PanelLight = new Color(0.1725f, 0.1961f, 0.3765f),
        Border = new Color(0.2314f, 0.2627f, 0.4510f),
        BorderBright = new Color(0.3608f, 0.4000f, 0.6000f),
        Accent = new Color(1f, 0.4353f, 0.3490f),
        AccentBright = new Color(1f, 0.5608f, 0.4863f),
        AccentAlt = new Color(0.3059f, 0.8039f, 0.7686f),
        AccentAltBright = new Color(0.4902f, 0.8902f, 0.8627f),
        TitleAccentBright = new Color(0.9686f, 0.7961f, 0.4549f),
        Gold = new Color(0.9490f, 0.7216f, 0.2941f),
        GoldBright = new Color(0.9686f, 0.7961f, 0.4549f),
        Text = new Color(0.9569f, 0.9451f, 0.9098f),
        TextDim = new Color(0.5451f, 0.5725f, 0.7020f),
        Green = new Color(0.4196f, 0.8392f, 0.5608f),
        Red = new Color(0.9412f, 0.3765f, 0.3529f)
    };

    /// <summary>
    /// Gold equals Accent, and GoldBright, AccentBright and TitleAccentBright share one value, the
    /// same layout FractionsTheme uses. The background colours have blue as their highest channel,
    /// for example Void (0.1059, 0.2, 0.2824).
    /// </summary>
    private static readonly PathwayTheme DataTheme = new PathwayTheme
    {
        Void = new Color(0.1059f, 0.2f, 0.2824f),
        VoidDeep = new Color(0.0627f, 0.1333f, 0.1961f),
        Panel = new Color(0.1216f, 0.2275f, 0.3216f),
        PanelLight = new Color(0.1843f, 0.3451f, 0.4588f),
        Border = new Color(0.2275f, 0.3882f, 0.5137f),
        BorderBright = new Color(0.3608f, 0.5412f, 0.6588f),
        Accent = new Color(0.8510f, 0.6431f, 0.2549f),
        AccentBright = new Color(0.9412f, 0.7647f, 0.4118f),
        AccentAlt = new Color(0.3098f, 0.7608f, 0.7216f),
        AccentAltBright = new Color(0.4980f, 0.8627f, 0.8235f),
        TitleAccentBright = new Color(0.9412f, 0.7647f, 0.4118f),
        Gold = new Color(0.8510f, 0.6431f, 0.2549f),
        GoldBright = new Color(0.9412f, 0.7647f, 0.4118f),
        Text = new Color(0.9804f, 0.9608f, 0.9020f),
        TextDim = new Color(0.6157f, 0.7137f, 0.7804f),
        Green = new Color(0.3608f, 0.7490f, 0.4902f),
        Red = new Color(0.8863f, 0.4667f, 0.4275f)
    };

    /// <summary>
    /// This theme is at index 8, matching "Probability". Its Red literal is the one RatiosTheme and
    /// AdvancedTheme also use, and TitleAccentBright equals GoldBright.
    /// </summary>
    private static readonly PathwayTheme ProbabilityTheme = new PathwayTheme
    {
        Void = new Color(0.0824f, 0.0471f, 0.1490f),
        VoidDeep = new Color(0.0510f, 0.0275f, 0.0941f),
        Panel = new Color(0.1412f, 0.1020f, 0.2392f),
        PanelLight = new Color(0.1843f, 0.1294f, 0.3137f),
        Border = new Color(0.2902f, 0.2196f, 0.4667f),
        BorderBright = new Color(0.4196f, 0.3216f, 0.6588f),
        Accent = new Color(0.7569f, 0.3098f, 0.7216f),
        AccentBright = new Color(0.8667f, 0.4627f, 0.8275f),
        AccentAlt = new Color(0.3098f, 0.7647f, 0.8510f),
        AccentAltBright = new Color(0.4784f, 0.8627f, 0.9333f),
        TitleAccentBright = new Color(0.9608f, 0.7882f, 0.4196f),
        Gold = new Color(0.9098f, 0.6902f, 0.2902f),
        GoldBright = new Color(0.9608f, 0.7882f, 0.4196f),
        Text = new Color(0.9098f, 0.8667f, 0.9608f),
        TextDim = new Color(0.6627f, 0.5882f, 0.7882f),
        Green = new Color(0.3098f, 0.8510f, 0.4784f),
        Red = new Color(0.8863f, 0.3765f, 0.4784f)
    };

    /// <summary>
    /// Accent, AccentBright, Gold, GoldBright and TitleAccentBright hold the same literals as
    /// FunctionsTheme. The backgrounds and text differ from that theme. This is the last slot,
    /// index 9, matching "Advanced Mathematics".
    /// </summary>
    private static readonly PathwayTheme AdvancedTheme = new PathwayTheme
    {
        Void = new Color(0.0510f, 0.0588f, 0.1255f),
        VoidDeep = new Color(0.0314f, 0.0353f, 0.0824f),
        Panel = new Color(0.0902f, 0.1020f, 0.2000f),
        PanelLight = new Color(0.1216f, 0.1373f, 0.2588f),
        Border = new Color(0.2275f, 0.2471f, 0.4314f),
        BorderBright = new Color(0.3373f, 0.3647f, 0.6510f),
        Accent = new Color(0.8784f, 0.6902f, 0.2902f),
        AccentBright = new Color(0.9569f, 0.8235f, 0.4784f),
        AccentAlt = new Color(0.3725f, 0.7882f, 0.8510f),
        AccentAltBright = new Color(0.5490f, 0.8902f, 0.9373f),
        TitleAccentBright = new Color(0.9569f, 0.8235f, 0.4784f),
        Gold = new Color(0.8784f, 0.6902f, 0.2902f),
        GoldBright = new Color(0.9569f, 0.8235f, 0.4784f),
        Text = new Color(0.9020f, 0.8941f, 0.9608f),
        TextDim = new Color(0.6039f, 0.5922f, 0.7686f),
        Green = new Color(0.3686f, 0.8118f, 0.4784f),
        Red = new Color(0.8863f, 0.3765f, 0.4784f)
    };

    /// <summary>
    /// The order must match PathwayNames, LessonResourceFiles, LessonSpriteNames,
    /// PathwayLessonNames and the PathwayContent tables. For example, slot 5 is GeometryTheme for
    /// "Geometry". The array is declared below all ten themes because an initializer that read them
    /// before theirs had run would store default values. Adding a pathway means adding one entry at
    /// the same index in every one of these arrays.
    /// </summary>
    private static readonly PathwayTheme[] PathwayThemes =
    {
        NumbersOperationsTheme,
        FractionsTheme,
        RatiosTheme,
        AlgebraTheme,
        FunctionsTheme,
        GeometryTheme,
        MeasurementTheme,
        DataTheme,
        ProbabilityTheme,
        AdvancedTheme
    };

    /// <summary>
    /// The RGB channels are all 0.55 and alpha is set to 1 explicitly. Used as a multiplicative
    /// tint, it would turn white into (0.55, 0.55, 0.55) and leave the alpha unchanged.
    /// </summary>
    private static readonly Color BottomBarActiveTint = new Color(0.55f, 0.55f, 0.55f, 1f);
    /// <summary>
    /// Vector2.zero is (0, 0). The pathways panel is placed at the origin of whatever space its
    /// parent uses.
    /// </summary>
    private static readonly Vector2 PathwaysPanelPosition = Vector2.zero;
    /// <summary>
    /// The pathways panel is 900 by 600 units, a 3:2 aspect ratio. It is smaller than the 1500 by
    /// 900 lesson panel below.
    /// </summary>
    private static readonly Vector2 PathwaysPanelSize = new Vector2(900f, 600f);
    /// <summary>
    /// The lesson panel is shifted 160 units left and 70 up from the origin, unlike the pathways
    /// panel, which sits at the origin.
    /// </summary>
    private static readonly Vector2 LessonPanelPosition = new Vector2(-160f, 70f);
    /// <summary>
    /// The lesson panel is 1500 by 900 units. LessonRedBoxExpandedSize is exactly 20 less in each
    /// dimension, which ties the two values together.
    /// </summary>
    private static readonly Vector2 LessonPanelSize = new Vector2(1500f, 900f);
    /// <summary>
    /// The red box is placed left of centre (x −270) and the yellow box right of centre (x 370).
    /// Both share y 10. These positions are in the same units as the sizes below.
    /// </summary>
    private static readonly Vector2 LessonRedBoxPosition = new Vector2(-270f, 10f);
    /// <summary>
    /// The normal red box is 600 by 620. The expanded values further down replace both its position
    /// and its size.
    /// </summary>
    private static readonly Vector2 LessonRedBoxSize = new Vector2(600f, 620f);
    /// <summary>
    /// The yellow box shares the red box's y of 10 but sits 640 units to its right (370 − (−270)).
    /// </summary>
    private static readonly Vector2 LessonYellowBoxPosition = new Vector2(370f, 10f);
    /// <summary>
    /// At 350 by 430, the yellow box is narrower and shorter than the 600 by 620 red box.
    /// </summary>
    private static readonly Vector2 LessonYellowBoxSize = new Vector2(350f, 430f);
    /// <summary>
    /// The expanded red box moves to (10, 10). With a size 20 less than the lesson panel in each
    /// dimension, placing it from the panel's corner leaves a 10-unit margin on all four sides.
    /// </summary>
    private static readonly Vector2 LessonRedBoxExpandedPosition = new Vector2(10f, 10f);
    /// <summary>
    /// 1480 by 860 is LessonPanelSize (1500, 900) minus 20 in each dimension. If the lesson panel's
    /// size changes, this value needs the same change to keep the margin.
    /// </summary>
    private static readonly Vector2 LessonRedBoxExpandedSize = new Vector2(1480f, 860f);
    /// <summary>
    /// The bottom bar is offset 20 units in x and 0 in y from its reference point.
    /// </summary>
    private static readonly Vector2 BottomBarPosition = new Vector2(20f, 0f);
    /// <summary>
    /// Each circle is 110 by 110. A 64-unit icon centred inside it leaves (110 − 64) / 2 = 23 units
    /// of space on each side.
    /// </summary>
    private static readonly Vector2 BottomBarCircleSize = new Vector2(110f, 110f);
    /// <summary>
    /// Icons are square at 64 by 64, smaller than the 110-unit circle that holds them.
    /// </summary>
    private static readonly Vector2 BottomBarIconSize = new Vector2(64f, 64f);

    /// <summary>
    /// These are the display names of the ten pathways. Index i here names the theme at
    /// PathwayThemes[i] and the lessons at PathwayLessonNames[i]. The order decides which index
    /// each pathway has in every other table.
    /// </summary>
    private static readonly string[] PathwayNames =
    {
        "Numbers & Operations",
        "Fractions, Decimals, & Percentages",
        "Ratios & Proportions",
        "Algebra",
        "Functions & Graphing",
        "Geometry",
        "Measurement",
        "Data & Statistics",
        "Probability",
        "Advanced Mathematics"
    };

    /// <summary>
    /// These strings keep their exact spelling, including "Nummbers", "Mesure" and the "&amp;"
    /// characters. Any lookup by name compares them character by character, so each entry must
    /// match its asset name exactly. Index i belongs to pathway i.
    /// </summary>
    private static readonly string[] LessonResourceFiles =
    {
        "Nummbers&Operations",
        "Fractions",
        "Ratios",
        "Algebra",
        "Graphs",
        "Geometry",
        "Mesure",
        "Data&Statistics",
        "Probability",
        "AdvancedMaths"
    };

    /// <summary>
    /// Each entry is the LessonResourceFiles entry at the same index with "_0" added. Unity uses
    /// that suffix for the first sprite cut from a sliced texture. Renaming a resource file means
    /// renaming the entry here too.
    /// </summary>
    private static readonly string[] LessonSpriteNames =
    {
        "Nummbers&Operations_0",
        "Fractions_0",
        "Ratios_0",
        "Algebra_0",
        "Graphs_0",
        "Geometry_0",
        "Mesure_0",
        "Data&Statistics_0",
        "Probability_0",
        "AdvancedMaths_0"
    };

    /// <summary>
    /// There are ten inner arrays, one per pathway, holding 40, 46, 18, 41, 24, 43, 20, 27, 20 and
    /// 25 names. These counts match the lengths of the matching stage tables. "Standard Form"
    /// appears in three pathways (indexes 0, 3 and 4), so a lesson name alone does not identify a
    /// lesson: the pathway index is needed too.
    /// </summary>
    private static readonly string[][] PathwayLessonNames =
    {
        new[]
        {
            "Counting & Number Sense",
            "Reading & Writing Numbers",
            "Place Value",
            "Comparing Numbers",
            "Ordering Numbers",
            "Even & Odd Numbers",
            "Skip Counting",
            "Number Patterns",
            "Rounding Numbers",
            "Estimation",
            "Addition",
            "Addition Word Problems",
            "Subtraction",
            "Subtraction Word Problems",
            "Mental Math Strategies",
            "Multiplication Basics",
            "Multiplication Tables",
            "Multiplication Word Problems",
            "Division Basics",
            "Division with Remainders",
            "Division Word Problems",
            "Factors",
            "Multiples",
            "Prime Numbers",
            "Composite Numbers",
            "Greatest Common Factor (GCF)",
            "Least Common Multiple (LCM)",
            "Integers",
            "Positive & Negative Numbers",
            "Absolute Value",
            "Opposite Numbers",
            "Exponents",
            "Powers of Ten",
            "Square Numbers",
            "Cube Numbers",
            "Square Roots",
            "Cube Roots",
            "Scientific Notation",
            "Standard Form",
            "Order of Operations"
        },
        new[]
        {
            "What Are Fractions?",
            "Numerator & Denominator",
            "Fractions of Shapes",
            "Fractions of Groups",
            "Proper Fractions",
            "Improper Fractions",
            "Mixed Numbers",
            "Equivalent Fractions",
            "Simplifying Fractions",
            "Comparing Fractions",
            "Ordering Fractions",
            "Common Denominators",
            "Least Common Denominator (LCD)",
            "Adding Fractions",
            "Subtracting Fractions",
            "Multiplying Fractions",
            "Dividing Fractions",
            "Fractions of Whole Numbers",
            "Fractions of Quantities",
            "Complex Fractions",
            "What Are Decimals?",
            "Decimal Place Value",
            "Tenths, Hundredths & Thousandths",
            "Reading Decimals",
            "Comparing Decimals",
            "Ordering Decimals",
            "Rounding Decimals",
            "Adding Decimals",
            "Subtracting Decimals",
            "Multiplying Decimals",
            "Dividing Decimals",
            "What Is a Percentage?",
            "Converting Fractions to Decimals",
            "Converting Decimals to Fractions",
            "Converting Fractions to Percentages",
            "Converting Percentages to Fractions",
            "Converting Decimals to Percentages",
            "Percentage of a Number",
            "Finding the Whole from a Percentage",
            "Percentage Increase",
            "Percentage Decrease",
            "Percentage Change",
            "Discounts",
            "Sales Tax",
            "Tips & Gratuities",
            "Simple Interest"
        },
        new[]
        {
            "Understanding Ratios",
            "Writing Ratios",
            "Reading Ratios",
            "Simplifying Ratios",
            "Equivalent Ratios",
            "Ratio Tables",
            "Unit Rates",
            "Best Buy Problems",
            "Proportions",
            "Solving Proportions",
            "Scale Drawings",
            "Similar Figures",
            "Direct Variation",
            "Inverse Variation",
            "Speed, Distance & Time",
            "Density",
            "Population Density",
            "Recipe Scaling"
        },
        new[]
        {
            "Variables",
            "Algebraic Expressions",
            "Translating Words into Expressions",
            "Evaluating Expressions",
            "Simplifying Expressions",
            "Combining Like Terms",
            "Distributive Property",
            "One-Step Equations",
            "Two-Step Equations",
            "Multi-Step Equations",
            "Equations with Fractions",
            "Equations with Decimals",
            "Literal Equations",
            "Inequalities",
            "Compound Inequalities",
            "Absolute Value Equations",
            "Linear Equations",
            "Graphing Linear Equations",
            "Slope",
            "Slope-Intercept Form",
            "Point-Slope Form",
            "Standard Form",
            "Systems of Equations",
            "Solving Systems by Graphing",
            "Solving Systems by Elimination",
            "Solving Systems by Substitution",
            "Polynomials",
            "Adding Polynomials",
            "Subtracting Polynomials",
            "Multiplying Polynomials",
            "Factoring",
            "Special Products",
            "Quadratic Equations",
            "Completing the Square",
            "Quadratic Formula",
            "Exponential Expressions",
            "Logarithms",
            "Sequences",
            "Arithmetic Sequences",
            "Geometric Sequences",
            "Sigma Notation"
        },
        new[]
        {
            "Coordinate Plane Basics",
            "The Origin",
            "X-Axis & Y-Axis",
            "Quadrants",
            "Positive & Negative Coordinates",
            "Plotting Points",
            "Reading Coordinates",
            "What Is a Line",
            "Horizontal & Vertical Lines",
            "Line Segments, Rays & Lines",
            "Line Relationships",
            "Slope Intro",
            "Slope Between Two Points",
            "Types of Slope",
            "Slope-Intercept Form",
            "Point-Slope Form",
            "Standard Form",
            "Y-Intercept",
            "Graphing Linear Equations",
            "Linear Inequalities",
            "Systems of Equations",
            "What Is a Function",
            "Function Notation",
            "Master Graph Review"
        },
        new[]
        {
            "Points",
            "Lines",
            "Rays",
            "Line Segments",
            "Angles",
            "Measuring Angles",
            "Parallel Lines",
            "Perpendicular Lines",
            "Triangles",
            "Triangle Classification",
            "Triangle Congruence",
            "Similar Triangles",
            "Quadrilaterals",
            "Polygons",
            "Interior Angles",
            "Exterior Angles",
            "Circles",
            "Arcs",
            "Chords",
            "Tangents",
            "Circumference",
            "Area",
            "Perimeter",
            "Surface Area",
            "Volume",
            "Coordinate Geometry",
            "Distance Formula",
            "Midpoint Formula",
            "Pythagorean Theorem",
            "Special Right Triangles",
            "Trigonometry Basics",
            "Sine",
            "Cosine",
            "Tangent",
            "Law of Sines",
            "Law of Cosines",
            "Transformations",
            "Symmetry",
            "Tessellations",
            "3D Shapes",
            "Nets",
            "Vectors",
            "Geometric Proofs"
        },
        new[]
        {
            "Units of Length",
            "Units of Mass",
            "Units of Weight",
            "Units of Capacity",
            "Units of Volume",
            "Units of Area",
            "Units of Time",
            "Temperature",
            "Metric System",
            "Imperial System",
            "Unit Conversion",
            "Precision",
            "Significant Figures",
            "Measuring Tools",
            "Scale",
            "Speed",
            "Distance",
            "Time Calculations",
            "Density",
            "Pressure"
        },
        new[]
        {
            "Collecting Data",
            "Surveys",
            "Sampling",
            "Bias",
            "Frequency Tables",
            "Tally Charts",
            "Bar Graphs",
            "Double Bar Graphs",
            "Line Graphs",
            "Pie Charts",
            "Histograms",
            "Stem-and-Leaf Plots",
            "Dot Plots",
            "Scatter Plots",
            "Box Plots",
            "Mean",
            "Median",
            "Mode",
            "Range",
            "Quartiles",
            "Interquartile Range",
            "Outliers",
            "Standard Deviation",
            "Correlation",
            "Regression",
            "Data Interpretation",
            "Misleading Graphs"
        },
        new[]
        {
            "Chance",
            "Outcomes",
            "Sample Space",
            "Experimental Probability",
            "Theoretical Probability",
            "Probability Models",
            "Complementary Events",
            "Independent Events",
            "Dependent Events",
            "Mutually Exclusive Events",
            "Tree Diagrams",
            "Venn Diagrams",
            "Two-Way Tables",
            "Conditional Probability",
            "Expected Value",
            "Counting Principle",
            "Factorials",
            "Permutations",
            "Combinations",
            "Binomial Probability"
        },
        new[]
        {
            "Complex Numbers",
            "Matrices",
            "Matrix Operations",
            "Determinants",
            "Limits",
            "Continuity",
            "Derivatives",
            "Rules of Differentiation",
            "Applications of Derivatives",
            "Optimization",
            "Integrals",
            "Definite Integrals",
            "Indefinite Integrals",
            "Area Under Curves",
            "Differential Equations",
            "Polar Coordinates",
            "Parametric Equations",
            "Vector Fields & Gradients",
            "Conic Sections",
            "Binomial Theorem",
            "Mathematical Induction",
            "Proof by Contradiction",
            "Set Theory",
            "Logic",
            "Boolean Algebra"
        }
    };

    /// <summary>
    /// There are forty calls, NumbersOperationsL0 through NumbersOperationsL39, placed at indexes 0
    /// to 39 in that order. They run once, during type initialization, before any static field of
    /// the class is first read. If one of them throws, the exception surfaces as a
    /// TypeInitializationException, and the class's statics cannot be used after that.
    /// </summary>
    private static readonly LessonStageData[][] NumbersOperationsLessonStages =
    {
        NumbersOperationsL0(),
        NumbersOperationsL1(),
        NumbersOperationsL2(),
        NumbersOperationsL3(),
        NumbersOperationsL4(),
        NumbersOperationsL5(),
        NumbersOperationsL6(),
        NumbersOperationsL7(),
        NumbersOperationsL8(),
        NumbersOperationsL9(),
        NumbersOperationsL10(),
        NumbersOperationsL11(),
        NumbersOperationsL12(),
        NumbersOperationsL13(),
        NumbersOperationsL14(),
        NumbersOperationsL15(),
        NumbersOperationsL16(),
        NumbersOperationsL17(),
        NumbersOperationsL18(),
        NumbersOperationsL19(),
        NumbersOperationsL20(),
        NumbersOperationsL21(),
        NumbersOperationsL22(),
        NumbersOperationsL23(),
        NumbersOperationsL24(),
        NumbersOperationsL25(),
        NumbersOperationsL26(),
        NumbersOperationsL27(),
        NumbersOperationsL28(),
        NumbersOperationsL29(),
        NumbersOperationsL30(),
        NumbersOperationsL31(),
        NumbersOperationsL32(),
        NumbersOperationsL33(),
        NumbersOperationsL34(),
        NumbersOperationsL35(),
        NumbersOperationsL36(),
        NumbersOperationsL37(),
        NumbersOperationsL38(),
        NumbersOperationsL39()
    };

    /// <summary>
    /// In this table the number in each title does not follow the array index. Index 0 is "1-4
    /// Comparing Numbers" and index 11 is "1-1 Counting &amp; Number Sense". The subtitle and
    /// lesson-name arrays below use this same order, while PathwayLessonNames[0] runs from 1-1 to
    /// 1-40. Code that reads both must not assume that one index means the same lesson in each.
    /// </summary>
    private static readonly string[] NumbersOperationsBannerTitles =
    {
        "1-4 Comparing Numbers",
        "1-6 Even & Odd Numbers",
        "1-8 Number Patterns",
        "1-10 Estimation",
        "1-14 Subtraction Word Problems",
        "1-15 Mental Math Strategies",
        "1-22 Factors",
        "1-28 Integers",
        "1-29 Positive & Negative Numbers",
        "1-31 Opposite Numbers",
        "1-34 Square Numbers",
        "1-1 Counting & Number Sense",
        "1-2 Reading & Writing Numbers",
        "1-3 Place Value",
        "1-5 Ordering Numbers",
        "1-7 Skip Counting",
        "1-9 Rounding Numbers",
        "1-11 Addition",
        "1-12 Addition Word Problems",
        "1-13 Subtraction",
        "1-16 Multiplication Basics",
        "1-17 Multiplication Tables",
        "1-18 Multiplication Word Problems",
        "1-19 Division Basics",
        "1-20 Division with Remainders",
        "1-21 Division Word Problems",
        "1-23 Multiples",
        "1-24 Prime Numbers",
        "1-25 Composite Numbers",
        "1-26 Greatest Common Factor (GCF)",
        "1-27 Least Common Multiple (LCM)",
        "1-30 Absolute Value",
        "1-32 Exponents",
        "1-33 Powers of Ten",
        "1-35 Cube Numbers",
        "1-36 Square Roots",
        "1-37 Cube Roots",
        "1-38 Scientific Notation",
        "1-39 Standard Form",
        "1-40 Order of Operations"
    };
    /// <summary>
    /// This array follows the title order above. Index 0, "Greater Than, Less Than", goes with "1-4
    /// Comparing Numbers", and the last entry goes with "1-40 Order of Operations". Each entry is
    /// "Numbers Pathway", an em dash, then a tagline.
    /// </summary>
    private static readonly string[] NumbersOperationsBannerSubtitles =
    {
        "Numbers Pathway — Greater Than, Less Than",
        "Numbers Pathway — Pairs and Leftovers",
        "Numbers Pathway — The Pattern Machine",
        "Numbers Pathway — A Reasonable Answer, Quickly",
        "Numbers Pathway — Recognizing When to Subtract",
        "Numbers Pathway — Calculate Without Writing Every Step",
        "Numbers Pathway — Building Arrays",
        "Numbers Pathway — Below Zero and Above",
        "Numbers Pathway — Above and Below Zero",
        "Numbers Pathway — Mirrored Across Zero",
        "Numbers Pathway — A Number Times Itself",
        "Numbers Pathway — Number Means Quantity",
        "Numbers Pathway — Numbers Into Words",
        "Numbers Pathway — Position Determines Value",
        "Numbers Pathway — Smallest to Largest",
        "Numbers Pathway — Counting by Equal Jumps",
        "Numbers Pathway — Which Is Closer?",
        "Numbers Pathway — Combining Quantities",
        "Numbers Pathway — Recognizing When to Add",
        "Numbers Pathway — Taking Away",
        "Numbers Pathway — Equal Groups",
        "Numbers Pathway — The Multiplication Grid",
        "Numbers Pathway — Recognizing Equal Groups",
        "Numbers Pathway — Sharing Equally",
        "Numbers Pathway — When It Doesn't Divide Evenly",
        "Numbers Pathway — Two Kinds of Division",
        "Numbers Pathway — Jumping Down the Number Line",
        "Numbers Pathway — Only Two Factors",
        "Numbers Pathway — More Than Two Factors",
        "Numbers Pathway — The Largest Shared Factor",
        "Numbers Pathway — The Smallest Shared Multiple",
        "Numbers Pathway — Distance From Zero",
        "Numbers Pathway — Repeated Multiplication",
        "Numbers Pathway — A Zero for Every Power",
        "Numbers Pathway — Three Dimensions",
        "Numbers Pathway — Reversing the Square",
        "Numbers Pathway — Reversing the Cube",
        "Numbers Pathway — A Compact Way to Write Numbers",
        "Numbers Pathway — Decoding Scientific Notation",
        "Numbers Pathway — The Chapter's Final Lesson"
    };

    /// <summary>
    /// At each index, the name equals the banner title with its "1-N " prefix removed. For example,
    /// index 0 is "Comparing Numbers" and title 0 is "1-4 Comparing Numbers". The 40 names are the
    /// same set as PathwayLessonNames[0], in a different order.
    /// </summary>
    private static readonly string[] NumbersOperationsLessonNames =
    {
        "Comparing Numbers",
        "Even & Odd Numbers",
        "Number Patterns",
        "Estimation",
        "Subtraction Word Problems",
        "Mental Math Strategies",
        "Factors",
        "Integers",
        "Positive & Negative Numbers",
        "Opposite Numbers",
        "Square Numbers",
        "Counting & Number Sense",
        "Reading & Writing Numbers",
        "Place Value",
        "Ordering Numbers",
        "Skip Counting",
        "Rounding Numbers",
        "Addition",
        "Addition Word Problems",
        "Subtraction",
        "Multiplication Basics",
        "Multiplication Tables",
        "Multiplication Word Problems",
        "Division Basics",
        "Division with Remainders",
        "Division Word Problems",
        "Multiples",
        "Prime Numbers",
        "Composite Numbers",
        "Greatest Common Factor (GCF)",
        "Least Common Multiple (LCM)",
        "Absolute Value",
        "Exponents",
        "Powers of Ten",
        "Cube Numbers",
        "Square Roots",
        "Cube Roots",
        "Scientific Notation",
        "Standard Form",
        "Order of Operations"
    };

    /// <summary>
    /// There are forty-six calls, FractionsL0 through FractionsL45. Like every stage table, its
    /// length must equal the length of the matching title, subtitle and name arrays. An index that
    /// works in one of them but not another would fail with IndexOutOfRangeException.
    /// </summary>
    private static readonly LessonStageData[][] FractionsLessonStages =
    {
        FractionsL0(),
        FractionsL1(),
        FractionsL2(),
        FractionsL3(),
        FractionsL4(),
        FractionsL5(),
        FractionsL6(),
        FractionsL7(),
        FractionsL8(),
        FractionsL9(),
        FractionsL10(),
        FractionsL11(),
        FractionsL12(),
        FractionsL13(),
        FractionsL14(),
        FractionsL15(),
        FractionsL16(),
        FractionsL17(),
        FractionsL18(),
        FractionsL19(),
        FractionsL20(),
        FractionsL21(),
        FractionsL22(),
        FractionsL23(),
        FractionsL24(),
        FractionsL25(),
        FractionsL26(),
        FractionsL27(),
        FractionsL28(),
        FractionsL29(),
        FractionsL30(),
        FractionsL31(),
        FractionsL32(),
        FractionsL33(),
        FractionsL34(),
        FractionsL35(),
        FractionsL36(),
        FractionsL37(),
        FractionsL38(),
        FractionsL39(),
        FractionsL40(),
        FractionsL41(),
        FractionsL42(),
        FractionsL43(),
        FractionsL44(),
        FractionsL45()
    };

    /// <summary>
    /// Here the prefix is 2-(i+1) at index i. For example, index 13 is "2-14 Adding Fractions", and
    /// FractionsLessonNames[13] is "Adding Fractions".
    /// </summary>
    private static readonly string[] FractionsBannerTitles =
    {
        "2-1 What Are Fractions?",
        "2-2 Numerator & Denominator",
        "2-3 Fractions of Shapes",
        "2-4 Fractions of Groups",
        "2-5 Proper Fractions",
        "2-6 Improper Fractions",
        "2-7 Mixed Numbers",
        "2-8 Equivalent Fractions",
        "2-9 Simplifying Fractions",
        "2-10 Comparing Fractions",
        "2-11 Ordering Fractions",
        "2-12 Common Denominators",
        "2-13 Least Common Denominator (LCD)",
        "2-14 Adding Fractions",
        "2-15 Subtracting Fractions",
        "2-16 Multiplying Fractions",
        "2-17 Dividing Fractions",
        "2-18 Fractions of Whole Numbers",
        "2-19 Fractions of Quantities",
        "2-20 Complex Fractions",
        "2-21 What Are Decimals?",
        "2-22 Decimal Place Value",
        "2-23 Tenths, Hundredths & Thousandths",
        "2-24 Reading Decimals",
        "2-25 Comparing Decimals",
        "2-26 Ordering Decimals",
        "2-27 Rounding Decimals",
        "2-28 Adding Decimals",
        "2-29 Subtracting Decimals",
        "2-30 Multiplying Decimals",
        "2-31 Dividing Decimals",
        "2-32 What Is a Percentage?",
        "2-33 Converting Fractions to Decimals",
        "2-34 Converting Decimals to Fractions",
        "2-35 Converting Fractions to Percentages",
        "2-36 Converting Percentages to Fractions",
        "2-37 Converting Decimals to Percentages",
        "2-38 Percentage of a Number",
        "2-39 Finding the Whole from a Percentage",
        "2-40 Percentage Increase",
        "2-41 Percentage Decrease",
        "2-42 Percentage Change",
        "2-43 Discounts",
        "2-44 Sales Tax",
        "2-45 Tips & Gratuities",
        "2-46 Simple Interest"
    };
    /// <summary>
    /// The label before the em dash changes partway through: "Fractions Pathway" for indexes 0 to
    /// 19, "Decimals Pathway" for 20 to 30, and "Percentages Pathway" for 31 to 45. The trailing
    /// comma after the last string is allowed in C# array initializers and adds no element, so the
    /// count stays 46.
    /// </summary>
    private static readonly string[] FractionsBannerSubtitles =
    {
        "Fractions Pathway — Part of a Whole",
        "Fractions Pathway — The Two Parts of a Fraction",
        "Fractions Pathway — Reading a Shaded Shape",
        "Fractions Pathway — Part of a Collection",
        "Fractions Pathway — Less Than a Whole",
        "Fractions Pathway — More Than a Whole",
        "Fractions Pathway — Whole Plus Fraction",
        "Fractions Pathway — Same Amount, Different Numbers",
        "Fractions Pathway — Smaller Numbers, Same Amount",
        "Fractions Pathway — Which Is Bigger?",
        "Fractions Pathway — Smallest to Largest",
        "Fractions Pathway — Same-Sized Pieces",
        "Fractions Pathway — The Smallest Shared Multiple",
        "Fractions Pathway — Combining Same-Sized Pieces",
        "Fractions Pathway — Taking Pieces Away",
        "Fractions Pathway — The Area Model",
        "Fractions Pathway — How Many Pieces Fit?",
        "Fractions Pathway — Part of a Set",
        "Fractions Pathway — The Treasure Chest",
        "Fractions Pathway — The Boss Lesson",
        "Decimals Pathway — Another Way to Show Parts of a Whole",
        "Decimals Pathway — Where Each Digit Lives",
        "Decimals Pathway — Ten Times Smaller Each Step",
        "Decimals Pathway — Numbers Into Words",
        "Decimals Pathway — Which Is Bigger?",
        "Decimals Pathway — Smallest to Largest",
        "Decimals Pathway — Which Endpoint Is Closer?",
        "Decimals Pathway — Line Up the Points",
        "Decimals Pathway — Aligned Place Values",
        "Decimals Pathway — The Area Model",
        "Decimals Pathway — Why the Decimal Moves",
        "Percentages Pathway — Out of 100",
        "Percentages Pathway — 3/4 Becomes 0.75",
        "Percentages Pathway — 0.75 Becomes 3/4",
        "Percentages Pathway — 3/4 Becomes 75%",
        "Percentages Pathway — 60% Becomes 3/5",
        "Percentages Pathway — 0.45 Becomes 45%",
        "Percentages Pathway — The First Real Calculation",
        "Percentages Pathway — Working Backward",
        "Percentages Pathway — Growing by a Percent",
        "Percentages Pathway — Shrinking by a Percent",
        "Percentages Pathway — Measuring How Much Something Changed",
        "Percentages Pathway — Percentage Decrease While Shopping",
        "Percentages Pathway — Percentage Increase While Shopping",
        "Percentages Pathway — The Moonlight Cafe",
        "Percentages Pathway — The Final Lesson",
    };

    /// <summary>
    /// This array matches PathwayLessonNames[1] entry for entry, and the FractionsBannerTitles
    /// entry at the same index minus its prefix.
    /// </summary>
    private static readonly string[] FractionsLessonNames =
    {
        "What Are Fractions?",
        "Numerator & Denominator",
        "Fractions of Shapes",
        "Fractions of Groups",
        "Proper Fractions",
        "Improper Fractions",
        "Mixed Numbers",
        "Equivalent Fractions",
        "Simplifying Fractions",
        "Comparing Fractions",
        "Ordering Fractions",
        "Common Denominators",
        "Least Common Denominator (LCD)",
        "Adding Fractions",
        "Subtracting Fractions",
        "Multiplying Fractions",
        "Dividing Fractions",
        "Fractions of Whole Numbers",
        "Fractions of Quantities",
        "Complex Fractions",
        "What Are Decimals?",
        "Decimal Place Value",
        "Tenths, Hundredths & Thousandths",
        "Reading Decimals",
        "Comparing Decimals",
        "Ordering Decimals",
        "Rounding Decimals",
        "Adding Decimals",
        "Subtracting Decimals",
        "Multiplying Decimals",
        "Dividing Decimals",
        "What Is a Percentage?",
        "Converting Fractions to Decimals",
        "Converting Decimals to Fractions",
        "Converting Fractions to Percentages",
        "Converting Percentages to Fractions",
        "Converting Decimals to Percentages",
        "Percentage of a Number",
        "Finding the Whole from a Percentage",
        "Percentage Increase",
        "Percentage Decrease",
        "Percentage Change",
        "Discounts",
        "Sales Tax",
        "Tips & Gratuities",
        "Simple Interest"
    };

    /// <summary>
    /// Several calls share one line here, but layout has no effect. The element order is the call
    /// order, with RatiosL0 at index 0 through RatiosL17 at index 17. The calls also run in that
    /// order, because array initializer elements are evaluated left to right.
    /// </summary>
    private static readonly LessonStageData[][] RatiosLessonStages =
    {
        RatiosL0(),
        RatiosL1(),
        RatiosL2(),
        RatiosL3(),
        RatiosL4(),
        RatiosL5(),
        RatiosL6(), RatiosL7(), RatiosL8(), RatiosL9(), RatiosL10(), RatiosL11(), RatiosL12(), RatiosL13(), RatiosL14(), RatiosL15(), RatiosL16(), RatiosL17()
    };

    /// <summary>
    /// The prefix is 3-(i+1) at index i, and there are 18 titles, one for each stage entry in
    /// RatiosLessonStages.
    /// </summary>
    private static readonly string[] RatiosBannerTitles =
    {
        "3-1 Understanding Ratios",
        "3-2 Writing Ratios",
        "3-3 Reading Ratios",
        "3-4 Simplifying Ratios",
        "3-5 Equivalent Ratios",
        "3-6 Ratio Tables",
        "3-7 Unit Rates",
        "3-8 Best Buy Problems",
        "3-9 Proportions",
        "3-10 Solving Proportions",
        "3-11 Scale Drawings",
        "3-12 Similar Figures",
        "3-13 Direct Variation",
        "3-14 Inverse Variation",
        "3-15 Speed, Distance & Time",
        "3-16 Density",
        "3-17 Population Density",
        "3-18 Recipe Scaling"
    };
    /// <summary>
    /// Subtitles are not unique: "The Magic Shop" appears at index 6 (Unit Rates) and at index 12
    /// (Direct Variation). A lookup by subtitle text would find the first one.
    /// </summary>
    private static readonly string[] RatiosBannerSubtitles =
    {
        "Ratios Pathway — The Ratio Chamber",
        "Ratios Pathway — From Seeing to Writing",
        "Ratios Pathway — From Notation Back to Meaning",
        "Ratios Pathway — Making Groups Smaller",
        "Ratios Pathway — Same Comparison, Different Numbers",
        "Ratios Pathway — Scaling in a Table",
        "Ratios Pathway — The Magic Shop",
        "Ratios Pathway — The Magic Market",
        "Ratios Pathway — Two Ratio Machines",
        "Ratios Pathway — Cross Multiplication",
        "Ratios Pathway — The OUZO Map",
        "Ratios Pathway — The Magic Shape Portal",
        "Ratios Pathway — The Magic Shop",
        "Ratios Pathway — Castle Construction",
        "Ratios Pathway — The Fantasy Road",
        "Ratios Pathway — The Magic Laboratory",
        "Ratios Pathway — Two Villages",
        "Ratios Pathway — The OUZO Kitchen"
    };

    /// <summary>
    /// These are the same 18 names as PathwayLessonNames[2], in the same order.
    /// </summary>
    private static readonly string[] RatiosLessonNames =
    {
        "Understanding Ratios",
        "Writing Ratios",
        "Reading Ratios",
        "Simplifying Ratios",
        "Equivalent Ratios",
        "Ratio Tables",
        "Unit Rates",
        "Best Buy Problems",
        "Proportions",
        "Solving Proportions",
        "Scale Drawings",
        "Similar Figures",
        "Direct Variation",
        "Inverse Variation",
        "Speed, Distance & Time",
        "Density",
        "Population Density",
        "Recipe Scaling"
    };

    /// <summary>
    /// The channels are 0.78, 0.33 and 0.25 with alpha 1, so red is the strongest by far. It forms
    /// a pair with AlAxisYColor, in which blue is the strongest.
    /// </summary>
    private static readonly Color AlAxisXColor = new Color(0.78f, 0.33f, 0.25f);
    /// <summary>
    /// The channels are 0.31, 0.50 and 0.83, so blue leads. This keeps the two colours easy to tell
    /// apart from AlAxisXColor's red-led mix.
    /// </summary>
    private static readonly Color AlAxisYColor = new Color(0.31f, 0.50f, 0.83f);

    // ------------------------------------------------------------------
    // Order of Operations — PEMDAS worked step by step, one rule per row.
    // ------------------------------------------------------------------
    private static readonly string[] OrdNames =
    {
        "P: Parentheses first",
        "E: Exponents",
        "M / D: Multiply and Divide",
        "A / S: Add and Subtract",
        "All together: PEMDAS"
    };

    /// <summary>
    /// This array runs parallel to OrdNames and OrdText. Row i works the rule named at OrdNames[i],
    /// and each entry is the expression after one more step, ending with the answer. Rows have 3,
    /// 3, 3, 3 and 4 entries. Row 2 shows the left-to-right rule: 12 ÷ 4 × 3 becomes 3 × 3 = 9, not
    /// 12 ÷ 12 = 1.
    /// </summary>
    private static readonly string[][] OrdRows =
    {
        new[] { "(2 + 3) × 4", "5 × 4", "20" },
        new[] { "2³", "2 × 2 × 2", "8" },
        new[] { "12 ÷ 4 × 3", "3 × 3", "9" },
        new[] { "9 − 3 + 2", "6 + 2", "8" },
        new[] { "3² + 4 × 5", "9 + 4 × 5", "9 + 20", "29" }
    };

    /// <summary>
    /// Each row has as many strings as the OrdRows row at the same index, so step j's text matches
    /// expression j. Each string has one "|", separating an explanation from the line being shown.
    /// In row 4, step 1 reads "Exponents come first: 3² = 9." then "Rewrite: 9 + 4 × 5", which is
    /// OrdRows[4][1]. Adding a step means adding one entry to both arrays.
    /// </summary>
    private static readonly string[][] OrdText =
    {
        new[]
        {
            "Rule P: work inside the brackets FIRST.|Start with: (2 + 3) × 4",
            "Inside the brackets: 2 + 3 = 5.|Rewrite the line: 5 × 4",
            "Now multiply: 5 × 4 = 20.|Answer: 20"
        },
        new[]
        {
            "Rule E: an exponent says how many times to multiply the base.|Start with: 2³",
            "2³ means 2 is used 3 times:|2 × 2 × 2",
            "Multiply: 2 × 2 = 4, then 4 × 2 = 8.|Answer: 8"
        },
        new[]
        {
            "Rule M/D: multiply and divide have equal rank, so go LEFT to RIGHT.|Start with: 12 ÷ 4 × 3",
            "Left one first: 12 ÷ 4 = 3.|Rewrite the line: 3 × 3",
            "Then: 3 × 3 = 9.|Answer: 9"
        },
        new[]
        {
            "Rule A/S: add and subtract have equal rank, so go LEFT to RIGHT.|Start with: 9 − 3 + 2",
            "Left one first: 9 − 3 = 6.|Rewrite the line: 6 + 2",
            "Then: 6 + 2 = 8.|Answer: 8"
        },
        new[]
        {
            "Use PEMDAS: brackets, exponents, then multiply/divide, then add/subtract.|Start with: 3² + 4 × 5",
            "Exponents come first: 3² = 9.|Rewrite: 9 + 4 × 5",
            "Multiply before adding: 4 × 5 = 20.|Rewrite: 9 + 20",
            "Add/subtract is last: 9 + 20 = 29.|Answer: 29"
        }
    };

    // Batch sizes: 1 -> 10 -> 50 -> 100.
    private static readonly int[] GeoBatches = { 1, 10, 50, 100 };

    /// <summary>
    /// Forty-one calls, AlgebraL0 through AlgebraL40, are evaluated left to right during type
    /// initialization and stored at indexes 0 to 40.
    /// </summary>
    private static readonly LessonStageData[][] AlgebraLessonStages =
    {
        AlgebraL0(),
        AlgebraL1(),
        AlgebraL2(),
        AlgebraL3(),
        AlgebraL4(),
        AlgebraL5(), AlgebraL6(), AlgebraL7(), AlgebraL8(), AlgebraL9(), AlgebraL10(), AlgebraL11(), AlgebraL12(), AlgebraL13(), AlgebraL14(), AlgebraL15(), AlgebraL16(), AlgebraL17(), AlgebraL18(), AlgebraL19(), AlgebraL20(), AlgebraL21(), AlgebraL22(), AlgebraL23(), AlgebraL24(), AlgebraL25(), AlgebraL26(), AlgebraL27(), AlgebraL28(), AlgebraL29(), AlgebraL30(), AlgebraL31(), AlgebraL32(), AlgebraL33(), AlgebraL34(), AlgebraL35(), AlgebraL36(), AlgebraL37(), AlgebraL38(), AlgebraL39(), AlgebraL40()
    };

    /// <summary>
    /// Each title is a numbered prefix, a space, and then the lesson name at the same index in
    /// AlgebraLessonNames. For example, index 18 is "4-19 Slope". There are 41 titles.
    /// </summary>
    private static readonly string[] AlgebraBannerTitles =
    {
        "4-1 Variables",
        "4-2 Algebraic Expressions",
        "4-3 Translating Words into Expressions",
        "4-4 Evaluating Expressions",
        "4-5 Simplifying Expressions",
        "4-6 Combining Like Terms",
        "4-7 Distributive Property",
        "4-8 One-Step Equations",
        "4-9 Two-Step Equations",
        "4-10 Multi-Step Equations",
        "4-11 Equations with Fractions",
        "4-12 Equations with Decimals",
        "4-13 Literal Equations",
        "4-14 Inequalities",
        "4-15 Compound Inequalities",
        "4-16 Absolute Value Equations",
        "4-17 Linear Equations",
        "4-18 Graphing Linear Equations",
        "4-19 Slope",
        "4-20 Slope-Intercept Form",
        "4-21 Point-Slope Form",
        "1-39 Standard Form",
        "4-23 Systems of Equations",
        "4-24 Solving Systems by Graphing",
        "4-25 Solving Systems by Elimination",
        "4-26 Solving Systems by Substitution",
        "4-27 Polynomials",
        "4-28 Adding Polynomials",
        "4-29 Subtracting Polynomials",
        "4-30 Multiplying Polynomials",
        "4-31 Factoring",
        "4-32 Special Products",
        "4-33 Quadratic Equations",
        "4-34 Completing the Square",
        "4-35 Quadratic Formula",
        "4-36 Exponential Expressions",
        "4-37 Logarithms",
        "4-38 Sequences",
        "4-39 Arithmetic Sequences",
        "4-40 Geometric Sequences",
        "4-41 Sigma Notation"
    };
    /// <summary>
    /// There are 41 subtitles, aligned with the titles above. Most begin "Algebra Pathway —", and
    /// any text-based splitting should use the em dash with spaces around it as the separator.
    /// </summary>
    private static readonly string[] AlgebraBannerSubtitles =
    {
        "Algebra Pathway — The Mystery Chest",
        "Algebra Pathway — Build the Expression",
        "Algebra Pathway — Language Becomes Algebra",
        "Algebra Pathway — The Substitution Machine",
        "Algebra Pathway — Inventory Sorting",
        "Algebra Pathway — What Counts as Like",
        "Algebra Pathway — Magic Distribution",
        "Algebra Pathway — The Balance Scale",
        "Algebra Pathway — Two Operations, One Balance",
        "Algebra Pathway — The Algebra Dungeon",
        "Algebra Pathway — The Fraction Scale",
        "Algebra Pathway — The Magic Shop",
        "Algebra Pathway — The Formula Machine",
        "Algebra Pathway — The Magical Gate",
        "Algebra Pathway — The Safe Zone",
        "Algebra Pathway — The Number-Line Portal",
        "Algebra Pathway — The Coordinate Road",
        "Algebra Pathway — Place the Points Yourself",
        "Algebra Pathway — The Mountain Road",
        "Algebra Pathway — The Line Control Panel",
        "Algebra Pathway — Building a Line from a Point",
        "Numbers Pathway — Decoding Scientific Notation",
        "Algebra Pathway — Two Roads",
        "Algebra Pathway — The Intersection Map",
        "Algebra Pathway — Variable Disintegration",
        "Algebra Pathway — The Variable Portal",
        "Algebra Pathway — Terms, Coefficients, and Degree",
        "Algebra Pathway — Term Merging",
        "Algebra Pathway — Opposite Energy",
        "Algebra Pathway — The Polynomial Grid",
        "Algebra Pathway — Reverse Multiplication",
        "Algebra Pathway — The Pattern Forge",
        "Algebra Pathway — The Parabola Portal",
        "Algebra Pathway — The Square Builder",
        "Algebra Pathway — The Quadratic Engine",
        "Algebra Pathway — The Magic Growth Tree",
        "Algebra Pathway — The Exponent Tower",
        "Algebra Pathway — The Number Path",
        "Algebra Pathway — The Staircase",
        "Algebra Pathway — Crystal Growth",
        "Algebra Pathway — The Sigma Summoning Circle"
    };

    /// <summary>
    /// These match PathwayLessonNames[3] entry for entry, 41 names with "Variables" at index 0 and
    /// "Sigma Notation" at index 40.
    /// </summary>
    private static readonly string[] AlgebraLessonNames =
    {
        "Variables",
        "Algebraic Expressions",
        "Translating Words into Expressions",
        "Evaluating Expressions",
        "Simplifying Expressions",
        "Combining Like Terms",
        "Distributive Property",
        "One-Step Equations",
        "Two-Step Equations",
        "Multi-Step Equations",
        "Equations with Fractions",
        "Equations with Decimals",
        "Literal Equations",
        "Inequalities",
        "Compound Inequalities",
        "Absolute Value Equations",
        "Linear Equations",
        "Graphing Linear Equations",
        "Slope",
        "Slope-Intercept Form",
        "Point-Slope Form",
        "Standard Form",
        "Systems of Equations",
        "Solving Systems by Graphing",
        "Solving Systems by Elimination",
        "Solving Systems by Substitution",
        "Polynomials",
        "Adding Polynomials",
        "Subtracting Polynomials",
        "Multiplying Polynomials",
        "Factoring",
        "Special Products",
        "Quadratic Equations",
        "Completing the Square",
        "Quadratic Formula",
        "Exponential Expressions",
        "Logarithms",
        "Sequences",
        "Arithmetic Sequences",
        "Geometric Sequences",
        "Sigma Notation"
    };

    /// <summary>
    /// Twenty-four calls, FunctionsL0 through FunctionsL23, are stored at indexes 0 to 23 during
    /// type initialization.
    /// </summary>
    private static readonly LessonStageData[][] FunctionsLessonStages =
    {
        FunctionsL0(),
        FunctionsL1(),
        FunctionsL2(),
        FunctionsL3(),
        FunctionsL4(),
        FunctionsL5(),
        FunctionsL6(),
        FunctionsL7(),
        FunctionsL8(),
        FunctionsL9(),
        FunctionsL10(),
        FunctionsL11(),
        FunctionsL12(),
        FunctionsL13(),
        FunctionsL14(),
        FunctionsL15(),
        FunctionsL16(),
        FunctionsL17(),
        FunctionsL18(),
        FunctionsL19(),
        FunctionsL20(),
        FunctionsL21(),
        FunctionsL22(),
        FunctionsL23()
    };

    /// <summary>
    /// There are 24 titles, aligned by index with FunctionsLessonStages and FunctionsLessonNames.
    /// Index 5 is "10-6 Plotting Points", and its subtitle mentions plotting (3, 2).
    /// </summary>
    private static readonly string[] FunctionsBannerTitles =
    {
        "10-1 Coordinate Plane Basics",
        "10-2 The Origin",
        "10-3 X-Axis & Y-Axis",
        "10-4 Quadrants",
        "10-5 Positive & Negative Coordinates",
        "10-6 Plotting Points",
        "10-7 Reading Coordinates",
        "10-8 What Is a Line",
        "10-9 Horizontal & Vertical Lines",
        "10-10 Line Segments, Rays & Lines",
        "10-11 Line Relationships",
        "10-12 Slope Intro",
        "10-13 Slope Between Two Points",
        "10-14 Types of Slope",
        "10-15 Slope-Intercept Form",
        "10-16 Point-Slope Form",
        "10-17 Standard Form",
        "10-18 Y-Intercept",
        "10-19 Graphing Linear Equations",
        "10-20 Linear Inequalities",
        "10-21 Systems of Equations",
        "10-22 What Is a Function",
        "10-23 Function Notation",
        "10-24 Master Graph Review"
    };
    /// <summary>
    /// Several subtitles hold a second em dash, such as "f(x) = 2x + 1 — Find f(3)", where f(3) =
    /// 2·3 + 1 = 7. Splitting on the dash would give three parts instead of two. Others contain
    /// symbols such as "&gt;" and "−", which are literal text here.
    /// </summary>
    private static readonly string[] FunctionsBannerSubtitles =
    {
        "Functions & Graphing Pathway — Building a Graph",
        "Functions & Graphing Pathway — Where Everything Begins",
        "Functions & Graphing Pathway — Each Axis, Highlighted",
        "Functions & Graphing Pathway — The Four Quadrants",
        "Functions & Graphing Pathway — Four Directions",
        "Functions & Graphing Pathway — Plotting (3, 2)",
        "Functions & Graphing Pathway — Reading the Point (−4, 3)",
        "Functions & Graphing Pathway — Extending Forever",
        "Functions & Graphing Pathway — y = 3 vs. x = 3",
        "Functions & Graphing Pathway — Try the Line / Segment / Ray Tool",
        "Functions & Graphing Pathway — All 3 Relationships",
        "Functions & Graphing Pathway — Try the Slope Triangle Tool",
        "Functions & Graphing Pathway — Distance & Slope Calculator",
        "Functions & Graphing Pathway — All Four Types",
        "Functions & Graphing Pathway — The Line Control Panel",
        "Functions & Graphing Pathway — Building a Line from a Point",
        "Functions & Graphing Pathway — Decoding Scientific Notation",
        "Functions & Graphing Pathway — Different Lines, Different Intercepts",
        "Functions & Graphing Pathway — Place the Points Yourself",
        "Functions & Graphing Pathway — y > x + 1 vs. y < x + 1",
        "Functions & Graphing Pathway — Two Roads",
        "Functions & Graphing Pathway — The Vertical Line Test",
        "Functions & Graphing Pathway — f(x) = 2x + 1 — Find f(3)",
        "Functions & Graphing Pathway — Everything on One Graph"
    };

    /// <summary>
    /// These are the same 24 names as PathwayLessonNames[4], in the same order, starting with
    /// "Coordinate Plane Basics".
    /// </summary>
    private static readonly string[] FunctionsLessonNames =
    {
        "Coordinate Plane Basics",
        "The Origin",
        "X-Axis & Y-Axis",
        "Quadrants",
        "Positive & Negative Coordinates",
        "Plotting Points",
        "Reading Coordinates",
        "What Is a Line",
        "Horizontal & Vertical Lines",
        "Line Segments, Rays & Lines",
        "Line Relationships",
        "Slope Intro",
        "Slope Between Two Points",
        "Types of Slope",
        "Slope-Intercept Form",
        "Point-Slope Form",
        "Standard Form",
        "Y-Intercept",
        "Graphing Linear Equations",
        "Linear Inequalities",
        "Systems of Equations",
        "What Is a Function",
        "Function Notation",
        "Master Graph Review"
    };

    /// <summary>
    /// There are forty-three calls, ten per line for the first four lines and three on the last.
    /// GeometryL0 to GeometryL42 land at indexes 0 to 42, in the order they are written.
    /// </summary>
    private static readonly LessonStageData[][] GeometryLessonStages =
    {
        GeometryL0(), GeometryL1(), GeometryL2(), GeometryL3(), GeometryL4(), GeometryL5(), GeometryL6(), GeometryL7(), GeometryL8(), GeometryL9(),
        GeometryL10(), GeometryL11(), GeometryL12(), GeometryL13(), GeometryL14(), GeometryL15(), GeometryL16(), GeometryL17(), GeometryL18(), GeometryL19(),
        GeometryL20(), GeometryL21(), GeometryL22(), GeometryL23(), GeometryL24(), GeometryL25(), GeometryL26(), GeometryL27(), GeometryL28(), GeometryL29(),
        GeometryL30(), GeometryL31(), GeometryL32(), GeometryL33(), GeometryL34(), GeometryL35(), GeometryL36(), GeometryL37(), GeometryL38(), GeometryL39(),
        GeometryL40(), GeometryL41(), GeometryL42()
    };

    /// <summary>
    /// The prefix is 6-(i+1) at index i, and there are 43 titles. For example, index 28 is "6-29
    /// Pythagorean Theorem".
    /// </summary>
    private static readonly string[] GeometryBannerTitles =
    {
        "6-1 Points",
        "6-2 Lines",
        "6-3 Rays",
        "6-4 Line Segments",
        "6-5 Angles",
        "6-6 Measuring Angles",
        "6-7 Parallel Lines",
        "6-8 Perpendicular Lines",
        "6-9 Triangles",
        "6-10 Triangle Classification",
        "6-11 Triangle Congruence",
        "6-12 Similar Triangles",
        "6-13 Quadrilaterals",
        "6-14 Polygons",
        "6-15 Interior Angles",
        "6-16 Exterior Angles",
        "6-17 Circles",
        "6-18 Arcs",
        "6-19 Chords",
        "6-20 Tangents",
        "6-21 Circumference",
        "6-22 Area",
        "6-23 Perimeter",
        "6-24 Surface Area",
        "6-25 Volume",
        "6-26 Coordinate Geometry",
        "6-27 Distance Formula",
        "6-28 Midpoint Formula",
        "6-29 Pythagorean Theorem",
        "6-30 Special Right Triangles",
        "6-31 Trigonometry Basics",
        "6-32 Sine",
        "6-33 Cosine",
        "6-34 Tangent",
        "6-35 Law of Sines",
        "6-36 Law of Cosines",
        "6-37 Transformations",
        "6-38 Symmetry",
        "6-39 Tessellations",
        "6-40 3D Shapes",
        "6-41 Nets",
        "6-42 Vectors",
        "6-43 Geometric Proofs"
    };
    /// <summary>
    /// These subtitles contain non-ASCII characters such as °, π, ², √-free formulas, · and −. The
    /// source file's encoding must preserve them, or the text will change. Index 28's "a² + b² =
    /// c²" goes with "6-29 Pythagorean Theorem".
    /// </summary>
    private static readonly string[] GeometryBannerSubtitles =
    {
        "Geometry Pathway — The building block of every shape",
        "Geometry Pathway — Infinite in both directions",
        "Geometry Pathway — One endpoint, one direction, forever",
        "Geometry Pathway — Two endpoints, one fixed length",
        "Geometry Pathway — The space between two rays",
        "Geometry Pathway — Reading a protractor with precision",
        "Geometry Pathway — Same direction, forever apart",
        "Geometry Pathway — Meeting at a perfect right angle",
        "Geometry Pathway — Three sides, angles that always sum to 180°",
        "Geometry Pathway — Two labels for every triangle",
        "Geometry Pathway — Same shape, same size",
        "Geometry Pathway — Same shape, proportional sides",
        "Geometry Pathway — One family, many shapes",
        "Geometry Pathway — Naming shapes by their sides",
        "Geometry Pathway — Every polygon's angles add to a fixed total",
        "Geometry Pathway — Always adds up to 360°",
        "Geometry Pathway — Radius, diameter, and circumference",
        "Geometry Pathway — Minor, major, and semicircle",
        "Geometry Pathway — The diameter is the longest chord",
        "Geometry Pathway — Touching a circle exactly once",
        "Geometry Pathway — Discovering π",
        "Geometry Pathway — Covering a surface with tiles",
        "Geometry Pathway — The distance around the outside",
        "Geometry Pathway — Unfolding a cube into its net",
        "Geometry Pathway — Filling a shape with unit cubes",
        "Geometry Pathway — Every point has an address",
        "Geometry Pathway — Measuring the shortest path",
        "Geometry Pathway — Averaging your way to the center",
        "Geometry Pathway — a² + b² = c²",
        "Geometry Pathway — Ratios that never change",
        "Geometry Pathway — SOH CAH TOA, gently introduced",
        "Geometry Pathway — Opposite over Hypotenuse",
        "Geometry Pathway — Adjacent over Hypotenuse",
        "Geometry Pathway — Opposite over Adjacent",
        "Geometry Pathway — a/sinA = b/sinB = c/sinC",
        "Geometry Pathway — c² = a² + b² − 2ab·cos(C)",
        "Geometry Pathway — Slide, spin, flip, resize",
        "Geometry Pathway — Line and rotational symmetry",
        "Geometry Pathway — Tiling the castle floor",
        "Geometry Pathway — Entering the shape museum",
        "Geometry Pathway — Unfolding solids into flat patterns",
        "Geometry Pathway — Magnitude and direction",
        "Geometry Pathway — The Hall of Truth"
    };

    /// <summary>
    /// These match PathwayLessonNames[5] entry for entry, 43 names from "Points" to "Geometric
    /// Proofs".
    /// </summary>
    private static readonly string[] GeometryLessonNames =
    {
        "Points",
        "Lines",
        "Rays",
        "Line Segments",
        "Angles",
        "Measuring Angles",
        "Parallel Lines",
        "Perpendicular Lines",
        "Triangles",
        "Triangle Classification",
        "Triangle Congruence",
        "Similar Triangles",
        "Quadrilaterals",
        "Polygons",
        "Interior Angles",
        "Exterior Angles",
        "Circles",
        "Arcs",
        "Chords",
        "Tangents",
        "Circumference",
        "Area",
        "Perimeter",
        "Surface Area",
        "Volume",
        "Coordinate Geometry",
        "Distance Formula",
        "Midpoint Formula",
        "Pythagorean Theorem",
        "Special Right Triangles",
        "Trigonometry Basics",
        "Sine",
        "Cosine",
        "Tangent",
        "Law of Sines",
        "Law of Cosines",
        "Transformations",
        "Symmetry",
        "Tessellations",
        "3D Shapes",
        "Nets",
        "Vectors",
        "Geometric Proofs"
    };

    /// <summary>
    /// There are twenty calls, MeasurementL0 through MeasurementL19, two lines of ten, stored at
    /// indexes 0 to 19.
    /// </summary>
    private static readonly LessonStageData[][] MeasurementLessonStages =
    {
        MeasurementL0(), MeasurementL1(), MeasurementL2(), MeasurementL3(), MeasurementL4(), MeasurementL5(), MeasurementL6(), MeasurementL7(), MeasurementL8(), MeasurementL9(),
        MeasurementL10(), MeasurementL11(), MeasurementL12(), MeasurementL13(), MeasurementL14(), MeasurementL15(), MeasurementL16(), MeasurementL17(), MeasurementL18(), MeasurementL19()
    };

    /// <summary>
    /// The prefix is 7-(i+1) at index i, with 20 titles aligned with MeasurementLessonNames.
    /// </summary>
    private static readonly string[] MeasurementBannerTitles =
    {
        "7-1 Units of Length",
        "7-2 Units of Mass",
        "7-3 Units of Weight",
        "7-4 Units of Capacity",
        "7-5 Units of Volume",
        "7-6 Units of Area",
        "7-7 Units of Time",
        "7-8 Temperature",
        "7-9 Metric System",
        "7-10 Imperial System",
        "7-11 Unit Conversion",
        "7-12 Precision",
        "7-13 Significant Figures",
        "7-14 Measuring Tools",
        "7-15 Scale",
        "7-16 Speed",
        "7-17 Distance",
        "7-18 Time Calculations",
        "7-19 Density",
        "7-20 Pressure"
    };
    /// <summary>
    /// There are 20 subtitles, one per title, each "Measurement Pathway", an em dash, then a
    /// tagline.
    /// </summary>
    private static readonly string[] MeasurementBannerSubtitles =
    {
        "Measurement Pathway — Which unit fits what you're measuring",
        "Measurement Pathway — How much matter is in an object",
        "Measurement Pathway — A force that changes with gravity",
        "Measurement Pathway — Measuring liquids",
        "Measurement Pathway — Filling 3D space with cubes",
        "Measurement Pathway — Covering a surface with squares",
        "Measurement Pathway — Seconds, minutes, and hours",
        "Measurement Pathway — Reading a thermometer",
        "Measurement Pathway — Everything connects by powers of ten",
        "Measurement Pathway — Inches, feet, yards, and miles",
        "Measurement Pathway — Multiply or divide by the scale factor",
        "Measurement Pathway — Estimating between the ticks",
        "Measurement Pathway — The digits that carry meaning",
        "Measurement Pathway — The right tool for the job",
        "Measurement Pathway — Small maps for big places",
        "Measurement Pathway — Distance covered over time",
        "Measurement Pathway — Adding up every step",
        "Measurement Pathway — The time between a start and an end",
        "Measurement Pathway — How tightly packed is the mass?",
        "Measurement Pathway — Force spread over an area"
    };

    /// <summary>
    /// These are the same 20 names as PathwayLessonNames[6], from "Units of Length" to "Pressure".
    /// </summary>
    private static readonly string[] MeasurementLessonNames =
    {
        "Units of Length",
        "Units of Mass",
        "Units of Weight",
        "Units of Capacity",
        "Units of Volume",
        "Units of Area",
        "Units of Time",
        "Temperature",
        "Metric System",
        "Imperial System",
        "Unit Conversion",
        "Precision",
        "Significant Figures",
        "Measuring Tools",
        "Scale",
        "Speed",
        "Distance",
        "Time Calculations",
        "Density",
        "Pressure"
    };

    /// <summary>
    /// Unlike most stage tables, this one is built inline. Each of its 27 lessons has nine stages:
    /// a LessonStageData.Teach stage with four strings, the first always "LEARN"; seven stages from
    /// Data8_n_1 to Data8_n_7, where n is the lesson index plus one; and a LessonStageData.Complete
    /// stage. The Complete text is "Lesson Complete: " followed by DataLessonNames at the same
    /// index. Because the lesson texts are string literals, the quotes inside them are escaped as
    /// \".
    /// </summary>
    private static readonly LessonStageData[][] DataLessonStages =
    {
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "What Is Data?",
                "Data is information we collect to learn something. Every answer, measurement, or observation is a piece of data.",
                "Qualitative data describes something (blue, Dragon, sunny). Quantitative data uses numbers (age 12, height 150 cm)."),
            Data8_1_1(),
            Data8_1_2(),
            Data8_1_3(),
            Data8_1_4(),
            Data8_1_5(),
            Data8_1_6(),
            Data8_1_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Collecting Data")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Asking Good Questions",
                "A survey asks people questions so we can collect data. A good question is clear and fair.",
                "Bad: \"Don't you think OUZO is the best math game?\" pushes people toward one answer. Better: \"How would you rate OUZO?\""),
            Data8_2_1(),
            Data8_2_2(),
            Data8_2_3(),
            Data8_2_4(),
            Data8_2_5(),
            Data8_2_6(),
            Data8_2_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Surveys")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Population vs. Sample",
                "The population is the entire group we want to learn about. A sample is a smaller group selected to represent everyone.",
                "Asking every villager is slow — a good sample gives useful answers from just a few."),
            Data8_3_1(),
            Data8_3_2(),
            Data8_3_3(),
            Data8_3_4(),
            Data8_3_5(),
            Data8_3_6(),
            Data8_3_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Sampling")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "What Is Bias?",
                "Bias means the way data is collected unfairly favors one result.",
                "\"Wouldn't you agree students should get less homework?\" pushes people toward yes. \"How much homework should students receive?\" is neutral."),
            Data8_4_1(),
            Data8_4_2(),
            Data8_4_3(),
            Data8_4_4(),
            Data8_4_5(),
            Data8_4_6(),
            Data8_4_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Bias")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "From Messy Data to a Table",
                "A frequency table groups the same items together and counts them. Frequency tells us how many times something occurs.",
                "Apple, Banana, Apple, Orange, Banana, Apple, Apple, Orange becomes Apple 4, Banana 2, Orange 2."),
            Data8_5_1(),
            Data8_5_2(),
            Data8_5_3(),
            Data8_5_4(),
            Data8_5_5(),
            Data8_5_6(),
            Data8_5_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Frequency Tables")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Counting in Groups of Five",
                "Tally marks make counting fast: each mark is one, and the fifth mark crosses the first four to make a group of five.",
                "||||/ ||||/ || is two groups of five plus two — 12 — read at a glance."),
            Data8_6_1(),
            Data8_6_2(),
            Data8_6_3(),
            Data8_6_4(),
            Data8_6_5(),
            Data8_6_6(),
            Data8_6_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Tally Charts")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Turn Raw Data into a Bar Graph",
                "A bar graph shows how many are in each category, so we can compare them at a glance. The taller the bar, the bigger the count.",
                "The x-axis lists the categories; the y-axis is the scale that tells us the height of each bar."),
            Data8_7_1(),
            Data8_7_2(),
            Data8_7_3(),
            Data8_7_4(),
            Data8_7_5(),
            Data8_7_6(),
            Data8_7_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Bar Graphs")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Two Datasets, Side by Side",
                "A double bar graph places two bars next to each other for each category, so two groups can be compared on one graph.",
                "Class A and Class B voting on sports: for each sport you can see which class chose it more, and by how much."),
            Data8_8_1(),
            Data8_8_2(),
            Data8_8_3(),
            Data8_8_4(),
            Data8_8_5(),
            Data8_8_6(),
            Data8_8_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Double Bar Graphs")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Showing Change Over Time",
                "Line graphs connect points to show how a value changes over time, like the temperature across a week.",
                "A line that rises is increasing, one that falls is decreasing, and a flat line is constant."),
            Data8_9_1(),
            Data8_9_2(),
            Data8_9_3(),
            Data8_9_4(),
            Data8_9_5(),
            Data8_9_6(),
            Data8_9_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Line Graphs")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Parts of a Whole",
                "A pie chart shows how a whole splits into parts. The entire circle always represents 100%.",
                "50% + 30% + 20% = 100% — every slice adds up to the whole pie."),
            Data8_10_1(),
            Data8_10_2(),
            Data8_10_3(),
            Data8_10_4(),
            Data8_10_5(),
            Data8_10_6(),
            Data8_10_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Pie Charts")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Grouping Numbers into Intervals",
                "A histogram groups numerical data into intervals (like 1–5, 6–10, 11–15) and shows how many values fall in each.",
                "Unlike a bar graph, the bars touch, because the intervals are continuous ranges of numbers."),
            Data8_11_1(),
            Data8_11_2(),
            Data8_11_3(),
            Data8_11_4(),
            Data8_11_5(),
            Data8_11_6(),
            Data8_11_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Histograms")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Splitting Numbers into Stems and Leaves",
                "Split each number into a stem (the tens digit) and a leaf (the ones digit): 21 → 2 | 1, 25 → 2 | 5.",
                "Stem 2 with leaves 1, 3, 5 means 21, 23, 25 — the leaves line up in order."),
            Data8_12_1(),
            Data8_12_2(),
            Data8_12_3(),
            Data8_12_4(),
            Data8_12_5(),
            Data8_12_6(),
            Data8_12_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Stem-and-Leaf Plots")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "One Dot per Data Point",
                "A dot plot gives each value its own spot on a number line, and repeated values stack up.",
                "For 1, 2, 2, 3, 3, 3, 4 the tallest stack is at 3. Each dot is one piece of data."),
            Data8_13_1(),
            Data8_13_2(),
            Data8_13_3(),
            Data8_13_4(),
            Data8_13_5(),
            Data8_13_6(),
            Data8_13_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Dot Plots")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Comparing Two Variables",
                "A scatter plot shows matched pairs, such as hours studied and test score. Each point is one pair of values.",
                "Points trending up show a positive relationship, down a negative one, and no pattern means no relationship."),
            Data8_14_1(),
            Data8_14_2(),
            Data8_14_3(),
            Data8_14_4(),
            Data8_14_5(),
            Data8_14_6(),
            Data8_14_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Scatter Plots")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "The Five-Number Summary",
                "A box plot summarizes data with five values: Minimum, Q1, Median, Q3, Maximum.",
                "For 10, 15, 20, 25, 30 the box stretches from Q1 to Q3, with a line at the median."),
            Data8_15_1(),
            Data8_15_2(),
            Data8_15_3(),
            Data8_15_4(),
            Data8_15_5(),
            Data8_15_6(),
            Data8_15_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Box Plots")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Where the Data Balances",
                "The mean is the balance point of the data: add all the values, then divide by how many there are.",
                "For 4, 6, 8: (4 + 6 + 8) ÷ 3 = 6. Move one value and the mean moves with it."),
            Data8_16_1(),
            Data8_16_2(),
            Data8_16_3(),
            Data8_16_4(),
            Data8_16_5(),
            Data8_16_6(),
            Data8_16_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Mean")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Finding the Middle Value",
                "The median is the middle value once the data is in order. Order it, then remove the smallest and largest until one value remains.",
                "8, 2, 5, 9, 3 becomes 2, 3, 5, 8, 9, so the median is 5. With an even count, average the two middle values."),
            Data8_17_1(),
            Data8_17_2(),
            Data8_17_3(),
            Data8_17_4(),
            Data8_17_5(),
            Data8_17_6(),
            Data8_17_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Median")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "The Most Frequent Value",
                "The mode is the value that occurs most often. In 2, 3, 3, 4, 4, 4, 5 the mode is 4.",
                "A dataset can have two modes, or none at all if every value occurs equally often."),
            Data8_18_1(),
            Data8_18_2(),
            Data8_18_3(),
            Data8_18_4(),
            Data8_18_5(),
            Data8_18_6(),
            Data8_18_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Mode")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "The Total Spread",
                "Range tells us how far apart the smallest and largest values are: Range = Maximum − Minimum.",
                "For 4, 6, 8, 10, 15 the range is 15 − 4 = 11."),
            Data8_19_1(),
            Data8_19_2(),
            Data8_19_3(),
            Data8_19_4(),
            Data8_19_5(),
            Data8_19_6(),
            Data8_19_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Range")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Dividing Data into Four Parts",
                "Ordered data can be divided into four roughly equal sections, each holding about 25% of the values.",
                "Q1 is the 25th percentile, Q2 the 50th (the median), and Q3 the 75th."),
            Data8_20_1(),
            Data8_20_2(),
            Data8_20_3(),
            Data8_20_4(),
            Data8_20_5(),
            Data8_20_6(),
            Data8_20_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Quartiles")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "The Spread of the Middle 50%",
                "The interquartile range measures the spread of the middle half of the data: IQR = Q3 − Q1.",
                "For 2, 4, 5, 7, 8, 10, 12, 15, Q1 = 4.5 and Q3 = 11, so the IQR is 11 − 4.5 = 6.5."),
            Data8_21_1(),
            Data8_21_2(),
            Data8_21_3(),
            Data8_21_4(),
            Data8_21_5(),
            Data8_21_6(),
            Data8_21_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Interquartile Range")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "What Is an Outlier?",
                "An outlier is a value that is unusually far from the other values.",
                "Without the outlier 52, the data 12, 13, 14, 14, 15, 16 has a mean of 14. Add 52 and the mean jumps to about 19.4."),
            Data8_22_1(),
            Data8_22_2(),
            Data8_22_3(),
            Data8_22_4(),
            Data8_22_5(),
            Data8_22_6(),
            Data8_22_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Outliers")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Same Mean, Different Spread",
                "Standard deviation describes how spread out data is around the mean. Small means points stay close to the mean; large means they spread far from it.",
                "48, 49, 50, 51, 52 and 10, 30, 50, 70, 90 both have a mean of 50, but the second is far more spread out."),
            Data8_23_1(),
            Data8_23_2(),
            Data8_23_3(),
            Data8_23_4(),
            Data8_23_5(),
            Data8_23_6(),
            Data8_23_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Standard Deviation")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "How Two Variables Relate",
                "Correlation describes how two variables are related: positive (both rise together), negative (one rises as the other falls), or none.",
                "As hours studied increases, test scores generally increase too — a positive correlation. But correlation doesn't prove causation."),
            Data8_24_1(),
            Data8_24_2(),
            Data8_24_3(),
            Data8_24_4(),
            Data8_24_5(),
            Data8_24_6(),
            Data8_24_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Correlation")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "From Scatter Plot to Trend",
                "A regression line runs through the middle of a scatter plot, describing the overall trend so we can make predictions.",
                "A prediction is an estimate, not a guarantee — and correlation does not automatically mean one thing causes another."),
            Data8_25_1(),
            Data8_25_2(),
            Data8_25_3(),
            Data8_25_4(),
            Data8_25_5(),
            Data8_25_6(),
            Data8_25_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Regression")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "A Data Detective Mission",
                "Data interpretation means using evidence from the data to reach a conclusion that the numbers actually support.",
                "Compare rainfall and crop growth month by month: do the two rise together?"),
            Data8_26_1(),
            Data8_26_2(),
            Data8_26_3(),
            Data8_26_4(),
            Data8_26_5(),
            Data8_26_6(),
            Data8_26_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Data Interpretation")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Graphs Can Lie",
                "A graph can make the same data look different depending on how it is built. A truncated axis (starting above zero) makes small differences look huge.",
                "Unequal intervals, missing labels, and 3D effects can also distort what a graph shows."),
            Data8_27_1(),
            Data8_27_2(),
            Data8_27_3(),
            Data8_27_4(),
            Data8_27_5(),
            Data8_27_6(),
            Data8_27_7(),
            LessonStageData.Complete("📊", "Lesson Complete: Misleading Graphs")
        }
    };

    /// <summary>
    /// The prefix is 8-(i+1) at index i, with 27 titles, the same count as DataLessonStages. The
    /// Teach strings are separate text; for example, index 20's IQR example uses 4.5 and 11 as the
    /// medians of the lower and upper four values, giving 6.5.
    /// </summary>
    private static readonly string[] DataBannerTitles =
    {
        "8-1 Collecting Data",
        "8-2 Surveys",
        "8-3 Sampling",
        "8-4 Bias",
        "8-5 Frequency Tables",
        "8-6 Tally Charts",
        "8-7 Bar Graphs",
        "8-8 Double Bar Graphs",
        "8-9 Line Graphs",
        "8-10 Pie Charts",
        "8-11 Histograms",
        "8-12 Stem-and-Leaf Plots",
        "8-13 Dot Plots",
        "8-14 Scatter Plots",
        "8-15 Box Plots",
        "8-16 Mean",
        "8-17 Median",
        "8-18 Mode",
        "8-19 Range",
        "8-20 Quartiles",
        "8-21 Interquartile Range",
        "8-22 Outliers",
        "8-23 Standard Deviation",
        "8-24 Correlation",
        "8-25 Regression",
        "8-26 Data Interpretation",
        "8-27 Misleading Graphs"
    };
    /// <summary>
    /// There are 27 subtitles, aligned with the titles. Several repeat the Teach heading of the
    /// same lesson in lower case, for example "From messy data to a table" at index 4. Each appears
    /// as its own literal, so editing one does not update the other.
    /// </summary>
    private static readonly string[] DataBannerSubtitles =
    {
        "Data & Statistics Pathway — Turning answers into information",
        "Data & Statistics Pathway — Writing clear, fair questions",
        "Data & Statistics Pathway — A few who represent everyone",
        "Data & Statistics Pathway — When collecting data favors one answer",
        "Data & Statistics Pathway — From messy data to a table",
        "Data & Statistics Pathway — Counting in groups of five",
        "Data & Statistics Pathway — Comparing categories at a glance",
        "Data & Statistics Pathway — Two datasets, one graph",
        "Data & Statistics Pathway — Showing change over time",
        "Data & Statistics Pathway — Parts of a whole",
        "Data & Statistics Pathway — Grouping numbers into intervals",
        "Data & Statistics Pathway — Splitting numbers into stems and leaves",
        "Data & Statistics Pathway — One dot per data point",
        "Data & Statistics Pathway — Comparing two variables",
        "Data & Statistics Pathway — The five-number summary",
        "Data & Statistics Pathway — Where the data balances",
        "Data & Statistics Pathway — Finding the middle value",
        "Data & Statistics Pathway — The most frequent value",
        "Data & Statistics Pathway — The total spread",
        "Data & Statistics Pathway — Dividing data into four parts",
        "Data & Statistics Pathway — The spread of the middle 50%",
        "Data & Statistics Pathway — Values that don't fit",
        "Data & Statistics Pathway — How spread out is the data?",
        "Data & Statistics Pathway — How two variables relate",
        "Data & Statistics Pathway — From scatter plot to prediction",
        "Data & Statistics Pathway — A data detective mission",
        "Data & Statistics Pathway — Graphs that can lie"
    };

    /// <summary>
    /// These match PathwayLessonNames[7] and the suffix of each Complete stage in DataLessonStages,
    /// 27 names from "Collecting Data" to "Misleading Graphs".
    /// </summary>
    private static readonly string[] DataLessonNames =
    {
        "Collecting Data",
        "Surveys",
        "Sampling",
        "Bias",
        "Frequency Tables",
        "Tally Charts",
        "Bar Graphs",
        "Double Bar Graphs",
        "Line Graphs",
        "Pie Charts",
        "Histograms",
        "Stem-and-Leaf Plots",
        "Dot Plots",
        "Scatter Plots",
        "Box Plots",
        "Mean",
        "Median",
        "Mode",
        "Range",
        "Quartiles",
        "Interquartile Range",
        "Outliers",
        "Standard Deviation",
        "Correlation",
        "Regression",
        "Data Interpretation",
        "Misleading Graphs"
    };

    /// <summary>
    /// Built inline like the Data table. There are 20 lessons of nine stages each: a Teach stage,
    /// seven stages from Prob9_n_1 to Prob9_n_7 where n is the lesson index plus one, and a
    /// Complete stage whose text is "Lesson Complete: " followed by ProbabilityLessonNames at the
    /// same index. Several builder calls share one line, which has no effect on order.
    /// </summary>
    private static readonly LessonStageData[][] ProbabilityLessonStages =
    {
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "How Likely Is It?",
                "Probability lives on a scale from 0 (impossible) to 1 (certain).",
                "0.5 sits exactly in the middle — equally likely to happen or not. Every event has a spot on this scale."),
            Prob9_1_1(), Prob9_1_2(), Prob9_1_3(), Prob9_1_4(), Prob9_1_5(), Prob9_1_6(), Prob9_1_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Chance")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Experiment vs. Outcome",
                "An experiment is the action you take. An outcome is the single result you get.",
                "Rolling a die is the experiment. Landing on 4 is the outcome."),
            Prob9_2_1(), Prob9_2_2(), Prob9_2_3(), Prob9_2_4(), Prob9_2_5(), Prob9_2_6(), Prob9_2_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Outcomes")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Every Possible Outcome",
                "The sample space is the complete list of every possible outcome.",
                "Miss even one, and the list isn't finished. Flipping two coins gives HH, HT, TH, TT."),
            Prob9_3_1(), Prob9_3_2(), Prob9_3_3(), Prob9_3_4(), Prob9_3_5(), Prob9_3_6(), Prob9_3_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Sample Space")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Probability from Real Trials",
                "Experimental probability = number of times it happened ÷ total trials.",
                "The more trials you run, the closer the results tend to get to the true probability."),
            Prob9_4_1(), Prob9_4_2(), Prob9_4_3(), Prob9_4_4(), Prob9_4_5(), Prob9_4_6(), Prob9_4_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Experimental Probability")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Probability Before You Try It",
                "Theoretical probability = favorable outcomes ÷ total outcomes.",
                "It is calculated from what's possible, not from running trials."),
            Prob9_5_1(), Prob9_5_2(), Prob9_5_3(), Prob9_5_4(), Prob9_5_5(), Prob9_5_6(), Prob9_5_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Theoretical Probability")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "All the Probabilities Add to 1",
                "A probability model assigns a probability to every possible outcome.",
                "All of them together must add up to exactly 1 (or 100%)."),
            Prob9_6_1(), Prob9_6_2(), Prob9_6_3(), Prob9_6_4(), Prob9_6_5(), Prob9_6_6(), Prob9_6_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Probability Models")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Everything That Isn't the Event",
                "P(A) + P(not A) = 1: an event and its complement always add up to the whole.",
                "So P(not A) = 1 − P(A)."),
            Prob9_7_1(), Prob9_7_2(), Prob9_7_3(), Prob9_7_4(), Prob9_7_5(), Prob9_7_6(), Prob9_7_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Complementary Events")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "When One Event Doesn't Affect the Other",
                "Two events are independent if one happening doesn't change the other's probability.",
                "Multiply their probabilities together: P(A and B) = P(A) × P(B)."),
            Prob9_8_1(), Prob9_8_2(), Prob9_8_3(), Prob9_8_4(), Prob9_8_5(), Prob9_8_6(), Prob9_8_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Independent Events")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "When One Event Changes the Other",
                "Two events are dependent if one happening changes the other's probability.",
                "Drawing a gem and not replacing it changes what's left in the bag."),
            Prob9_9_1(), Prob9_9_2(), Prob9_9_3(), Prob9_9_4(), Prob9_9_5(), Prob9_9_6(), Prob9_9_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Dependent Events")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Can Both Happen at Once?",
                "Mutually exclusive events cannot happen at the same time, like rolling a 2 and a 5 on the same roll.",
                "Some events do overlap: if A = even numbers and B = greater than 4, the number 6 belongs to both."),
            Prob9_10_1(), Prob9_10_2(), Prob9_10_3(), Prob9_10_4(), Prob9_10_5(), Prob9_10_6(), Prob9_10_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Mutually Exclusive Events")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Growing a Probability Tree",
                "Every choice creates another path. Each branch of a tree diagram represents one possible outcome.",
                "Multiply the probabilities along a path to get the probability of that whole sequence."),
            Prob9_11_1(), Prob9_11_2(), Prob9_11_3(), Prob9_11_4(), Prob9_11_5(), Prob9_11_6(), Prob9_11_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Tree Diagrams")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Sets, Intersections, and Unions",
                "A ∩ B (intersection) = belongs to BOTH events. A union B = belongs to A, B, or both.",
                "The overlap of the two circles is the intersection."),
            Prob9_12_1(), Prob9_12_2(), Prob9_12_3(), Prob9_12_4(), Prob9_12_5(), Prob9_12_6(), Prob9_12_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Venn Diagrams")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Organizing Two Categories Together",
                "A two-way table organizes data by two categories at once.",
                "Row totals, column totals, and a grand total all come from the same grid."),
            Prob9_13_1(), Prob9_13_2(), Prob9_13_3(), Prob9_13_4(), Prob9_13_5(), Prob9_13_6(), Prob9_13_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Two-Way Tables")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Filter First, Then Count",
                "P(A | B) = P(A ∩ B) ÷ P(B). Given that B already happened, the sample space shrinks to only B.",
                "P(A|B) does NOT mean \"A divided by B\" — once you know B happened, only look at that smaller group."),
            Prob9_14_1(), Prob9_14_2(), Prob9_14_3(), Prob9_14_4(), Prob9_14_5(), Prob9_14_6(), Prob9_14_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Conditional Probability")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "The Long-Run Average",
                "Expected value = sum of (each outcome × its probability).",
                "It is a long-run average — not necessarily a possible single outcome."),
            Prob9_15_1(), Prob9_15_2(), Prob9_15_3(), Prob9_15_4(), Prob9_15_5(), Prob9_15_6(), Prob9_15_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Expected Value")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Multiply the Choices at Each Stage",
                "If stage 1 has A choices and stage 2 has B choices, together there are A × B combinations.",
                "This is the counting principle — and it works for any number of stages."),
            Prob9_16_1(), Prob9_16_2(), Prob9_16_3(), Prob9_16_4(), Prob9_16_5(), Prob9_16_6(), Prob9_16_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Counting Principle")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Multiplying Descending Choices",
                "4! = 4 × 3 × 2 × 1. Factorial is a shortcut for multiplying all the descending choices as positions fill up.",
                "By definition, 0! = 1."),
            Prob9_17_1(), Prob9_17_2(), Prob9_17_3(), Prob9_17_4(), Prob9_17_5(), Prob9_17_6(), Prob9_17_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Factorials")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Does Order Matter? Yes.",
                "A permutation is an arrangement where order matters: 1st, 2nd, and 3rd place are different positions.",
                "P(n,r) = n! ÷ (n−r)!"),
            Prob9_18_1(), Prob9_18_2(), Prob9_18_3(), Prob9_18_4(), Prob9_18_5(), Prob9_18_6(), Prob9_18_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Permutations")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Does Order Matter? No.",
                "A combination is a group selection where order does NOT matter: ABC and BAC are the same team.",
                "C(n,r) = n! ÷ (r!(n−r)!)"),
            Prob9_19_1(), Prob9_19_2(), Prob9_19_3(), Prob9_19_4(), Prob9_19_5(), Prob9_19_6(), Prob9_19_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Combinations")
        },
        new[]
        {
            LessonStageData.Teach(
                "LEARN",
                "Combinations Meet Probability",
                "P(X=k) = C(n,k) · p^k · (1−p)^(n−k): the number of ways it can happen times the probability of one exact sequence.",
                "A binomial experiment has a fixed number of trials, two outcomes each time, the same success probability, and independent trials."),
            Prob9_20_1(), Prob9_20_2(), Prob9_20_3(), Prob9_20_4(), Prob9_20_5(), Prob9_20_6(), Prob9_20_7(),
            LessonStageData.Complete("🎲", "Lesson Complete: Binomial Probability")
        }
    };

    /// <summary>
    /// The prefix is 9-(i+1) at index i, with 20 titles matching the 20 lessons in
    /// ProbabilityLessonStages.
    /// </summary>
    private static readonly string[] ProbabilityBannerTitles =
    {
        "9-1 Chance",
        "9-2 Outcomes",
        "9-3 Sample Space",
        "9-4 Experimental Probability",
        "9-5 Theoretical Probability",
        "9-6 Probability Models",
        "9-7 Complementary Events",
        "9-8 Independent Events",
        "9-9 Dependent Events",
        "9-10 Mutually Exclusive Events",
        "9-11 Tree Diagrams",
        "9-12 Venn Diagrams",
        "9-13 Two-Way Tables",
        "9-14 Conditional Probability",
        "9-15 Expected Value",
        "9-16 Counting Principle",
        "9-17 Factorials",
        "9-18 Permutations",
        "9-19 Combinations",
        "9-20 Binomial Probability"
    };
    /// <summary>
    /// There are 20 subtitles aligned with the titles. Index 13, "Filter first, then count", goes
    /// with "9-14 Conditional Probability" and matches that lesson's Teach heading.
    /// </summary>
    private static readonly string[] ProbabilityBannerSubtitles =
    {
        "Probability Pathway — From impossible to certain",
        "Probability Pathway — The action and its result",
        "Probability Pathway — Listing every possibility",
        "Probability Pathway — What actually happened",
        "Probability Pathway — What should happen",
        "Probability Pathway — Every outcome, adding to 1",
        "Probability Pathway — Everything that isn't the event",
        "Probability Pathway — Events that don't affect each other",
        "Probability Pathway — Events that change each other",
        "Probability Pathway — Events that can't overlap",
        "Probability Pathway — Every path of choices",
        "Probability Pathway — Sets, overlaps, and unions",
        "Probability Pathway — Two categories at once",
        "Probability Pathway — Filter first, then count",
        "Probability Pathway — The long-run average",
        "Probability Pathway — Multiplying the choices",
        "Probability Pathway — Descending choices",
        "Probability Pathway — When order matters",
        "Probability Pathway — When order doesn't matter",
        "Probability Pathway — Combinations meet probability"
    };

    /// <summary>
    /// These are the same 20 names as PathwayLessonNames[8], from "Chance" to "Binomial
    /// Probability".
    /// </summary>
    private static readonly string[] ProbabilityLessonNames =
    {
        "Chance",
        "Outcomes",
        "Sample Space",
        "Experimental Probability",
        "Theoretical Probability",
        "Probability Models",
        "Complementary Events",
        "Independent Events",
        "Dependent Events",
        "Mutually Exclusive Events",
        "Tree Diagrams",
        "Venn Diagrams",
        "Two-Way Tables",
        "Conditional Probability",
        "Expected Value",
        "Counting Principle",
        "Factorials",
        "Permutations",
        "Combinations",
        "Binomial Probability"
    };

    /// <summary>
    /// Twenty-five calls, AdvancedL0 through AdvancedL24, are written ten per line and stored at
    /// indexes 0 to 24.
    /// </summary>
    private static readonly LessonStageData[][] AdvancedLessonStages =
    {
        AdvancedL0(), AdvancedL1(), AdvancedL2(), AdvancedL3(), AdvancedL4(), AdvancedL5(), AdvancedL6(), AdvancedL7(), AdvancedL8(), AdvancedL9(),
        AdvancedL10(), AdvancedL11(), AdvancedL12(), AdvancedL13(), AdvancedL14(), AdvancedL15(), AdvancedL16(), AdvancedL17(), AdvancedL18(), AdvancedL19(),
        AdvancedL20(), AdvancedL21(), AdvancedL22(), AdvancedL23(), AdvancedL24()
    };

    /// <summary>
    /// Every title here uses the prefix 10-(i+1) at index i, from "10-1 Complex Numbers" to "10-25
    /// Boolean Algebra", with 25 entries in all.
    /// </summary>
    private static readonly string[] AdvancedBannerTitles =
    {
        "10-1 Complex Numbers",
        "10-2 Matrices",
        "10-3 Matrix Operations",
        "10-4 Determinants",
        "10-5 Limits",
        "10-6 Continuity",
        "10-7 Derivatives",
        "10-8 Rules of Differentiation",
        "10-9 Applications of Derivatives",
        "10-10 Optimization",
        "10-11 Integrals",
        "10-12 Definite Integrals",
        "10-13 Indefinite Integrals",
        "10-14 Area Under Curves",
        "10-15 Differential Equations",
        "10-16 Polar Coordinates",
        "10-17 Parametric Equations",
        "10-18 Vector Fields & Gradients",
        "10-19 Conic Sections",
        "10-20 Binomial Theorem",
        "10-21 Mathematical Induction",
        "10-22 Proof by Contradiction",
        "10-23 Set Theory",
        "10-24 Logic",
        "10-25 Boolean Algebra"
    };
    /// <summary>
    /// There are 25 subtitles. The trailing comma after the last one adds no element, so the count
    /// still matches the 25 titles.
    /// </summary>
    private static readonly string[] AdvancedBannerSubtitles =
    {
        "Advanced Mathematics Pathway — Numbers become points",
        "Advanced Mathematics Pathway — Numbers become structures",
        "Advanced Mathematics Pathway — Structures interact",
        "Advanced Mathematics Pathway — Matrices transform space",
        "Advanced Mathematics Pathway — Functions approach values",
        "Advanced Mathematics Pathway — Functions become continuous paths",
        "Advanced Mathematics Pathway — Paths become slopes",
        "Advanced Mathematics Pathway — Slopes become calculable rules",
        "Advanced Mathematics Pathway — Derivatives describe real behavior",
        "Advanced Mathematics Pathway — Derivatives solve real problems",
        "Advanced Mathematics Pathway — Tiny pieces become accumulation",
        "Advanced Mathematics Pathway — Accumulation within boundaries",
        "Advanced Mathematics Pathway — Reversing differentiation",
        "Advanced Mathematics Pathway — The integral used geometrically",
        "Advanced Mathematics Pathway — Rules of change describe behavior",
        "Advanced Mathematics Pathway — Distance and angle locate a point",
        "Advanced Mathematics Pathway — A parameter describes movement",
        "Advanced Mathematics Pathway — Direction, field, and movement",
        "Advanced Mathematics Pathway — One family, four shapes",
        "Advanced Mathematics Pathway — Multiplication becomes a pattern",
        "Advanced Mathematics Pathway — Domino Chamber",
        "Advanced Mathematics Pathway — Contradiction Chamber",
        "Advanced Mathematics Pathway — Set Chamber",
        "Advanced Mathematics Pathway — Logic Chamber",
        "Advanced Mathematics Pathway — Circuit Chamber",
    };

    /// <summary>
    /// These match PathwayLessonNames[9] entry for entry, 25 names from "Complex Numbers" to
    /// "Boolean Algebra".
    /// </summary>
    private static readonly string[] AdvancedLessonNames =
    {
        "Complex Numbers",
        "Matrices",
        "Matrix Operations",
        "Determinants",
        "Limits",
        "Continuity",
        "Derivatives",
        "Rules of Differentiation",
        "Applications of Derivatives",
        "Optimization",
        "Integrals",
        "Definite Integrals",
        "Indefinite Integrals",
        "Area Under Curves",
        "Differential Equations",
        "Polar Coordinates",
        "Parametric Equations",
        "Vector Fields & Gradients",
        "Conic Sections",
        "Binomial Theorem",
        "Mathematical Induction",
        "Proof by Contradiction",
        "Set Theory",
        "Logic",
        "Boolean Algebra"
    };

    /// <summary>
    /// This is a dark brown: red 0.27, green 0.15, blue 0.06, with alpha 1 from the three-argument
    /// constructor.
    /// </summary>
    private static readonly Color ExamInk = new Color(0.27f, 0.15f, 0.06f);
    /// <summary>
    /// ExamInkDim is higher than ExamInk in every channel (0.45, 0.29, 0.14 against 0.27, 0.15,
    /// 0.06). It is the lighter of the two browns.
    /// </summary>
    private static readonly Color ExamInkDim = new Color(0.45f, 0.29f, 0.14f);
    /// <summary>
    /// Green leads at 0.42, well above red 0.13 and blue 0.08, and the overall level stays as dark
    /// as the other Exam inks.
    /// </summary>
    private static readonly Color ExamInkGreen = new Color(0.13f, 0.42f, 0.08f);
    /// <summary>
    /// Red leads at 0.66, with green 0.13 and blue 0.09, giving a dark red in the same range as the
    /// other inks.
    /// </summary>
    private static readonly Color ExamInkRed = new Color(0.66f, 0.13f, 0.09f);
    /// <summary>
    /// Red 0.58, green 0.34 and blue 0.04 give a dark amber, darker than the theme Gold colours,
    /// which all have red above 0.84.
    /// </summary>
    private static readonly Color ExamInkGold = new Color(0.58f, 0.34f, 0.04f);

    /// <summary>
    /// The pattern matches a whole answer made of: an optional sign (ASCII hyphen, Unicode minus
    /// "−" or plus), an optional "$", a digit, any further digits or commas, an optional "." with
    /// at least one digit, an optional "/" with digits, and an optional "%". So "−12", "$1,250.75",
    /// "3/4", "12.5%" and "-$4" match, while "$-4", ".5", "5.", "3 / 4" and the empty string do
    /// not. Commas are not checked for grouping, so "1,2,3" matches. In .NET, "$" also accepts a
    /// single trailing newline, and "\d" accepts any Unicode decimal digit.
    /// </summary>
    private static readonly Regex NumericAnswerPattern = new Regex(@"^[\-−+]?\$?\d[\d,]*(\.\d+)?(/\d+)?%?$");

    /// <summary>
    /// IgnoreCase lets "Shown" or "GRAPH" match. The \b on both sides means whole words only, so
    /// "graphs" and "grids" do not match. Shape words count only after "the" and exactly one space:
    /// "the triangle" matches, but "a triangle" and "the  line" (two spaces) do not. "above" and
    /// "below" match anywhere, so "numbers below 10" also matches.
    /// </summary>
    private static readonly Regex PlacementPictureWords = new Regex(
        @"\b(shown|graph|graphed|diagram|figure|picture|pictured|image|grid|above|below|plotted|shaded|highlighted|drawn|the (line|curve|triangle|circle|rectangle|shape|table|chart|plot|number line|parabola|angle))\b",
        RegexOptions.IgnoreCase);

    // Index-aligned with PathwayNames.
    private static readonly LessonStageData[][][] PathwayContentStages =
    {
        NumbersOperationsLessonStages,
        FractionsLessonStages,
        RatiosLessonStages,
        AlgebraLessonStages,
        FunctionsLessonStages,
        GeometryLessonStages,
        MeasurementLessonStages,
        DataLessonStages,
        ProbabilityLessonStages,
        AdvancedLessonStages
    };

    /// <summary>
    /// Index p holds the banner title array of pathway p, the same index used in
    /// PathwayContentStages above. The arrays are referenced, not copied, so changing an element
    /// through this table also changes it in the named array. It must stay below every
    /// *BannerTitles field, or it would store null.
    /// </summary>
    private static readonly string[][] PathwayContentBannerTitles =
    {
        NumbersOperationsBannerTitles,
        FractionsBannerTitles,
        RatiosBannerTitles,
        AlgebraBannerTitles,
        FunctionsBannerTitles,
        GeometryBannerTitles,
        MeasurementBannerTitles,
        DataBannerTitles,
        ProbabilityBannerTitles,
        AdvancedBannerTitles
    };

    /// <summary>
    /// This table follows the same pathway order as PathwayContentBannerTitles. Together,
    /// PathwayContentBannerSubtitles[p][l] and PathwayContentBannerTitles[p][l] give lesson l's two
    /// banner lines in pathway p.
    /// </summary>
    private static readonly string[][] PathwayContentBannerSubtitles =
    {
        NumbersOperationsBannerSubtitles,
        FractionsBannerSubtitles,
        RatiosBannerSubtitles,
        AlgebraBannerSubtitles,
        FunctionsBannerSubtitles,
        GeometryBannerSubtitles,
        MeasurementBannerSubtitles,
        DataBannerSubtitles,
        ProbabilityBannerSubtitles,
        AdvancedBannerSubtitles
    };

    /// <summary>
    /// The last of the four parallel per-pathway tables. For any pathway p, the inner arrays in
    /// PathwayContentStages, PathwayContentBannerTitles, PathwayContentBannerSubtitles and this
    /// table have equal lengths (40, 46, 18, 41, 24, 43, 20, 27, 20, 25). A lesson index l that is
    /// valid in one of them is therefore valid in all.
    /// </summary>
    private static readonly string[][] PathwayContentLessonNames =
    {
        NumbersOperationsLessonNames,
        FractionsLessonNames,
        RatiosLessonNames,
        AlgebraLessonNames,
        FunctionsLessonNames,
        GeometryLessonNames,
        MeasurementLessonNames,
        DataLessonNames,
        ProbabilityLessonNames,
        AdvancedLessonNames
    };
}
