/*
 * Builds the configuration records for algebra lesson stages and declares the small helper types
 * those stages use. Each Al factory starts from AlBase with a kind tag and then packs its
 * arguments into shared slots: AlTexts, AlTexts2, AlTexts3, AlNums, AlNums2, AlA, AlB, AlC,
 * AlFloats and AlPlane. The meaning of a slot depends on that tag, so whatever reads a stage must
 * decode each slot using the same layout its factory used. The rest of the file supplies plane
 * geometry, a filled polygon graphic, click forwarding, a coordinate mapping, hover scaling,
 * glossary records and a superscript-to-rich-text converter.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using System.Text.RegularExpressions;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.EventSystems;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    private partial struct LessonStageData
    {
        /// <summary>
        /// The single label is wrapped in a one-element AlTexts array, and the number of picks goes
        /// in AlA.
        /// </summary>
        public static LessonStageData AlValueChest(string eyebrow, string title, string body, string label, int[] choices, int picksNeeded)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_ValueChest");
            d.AlTexts = new[] { label }; d.AlNums = choices; d.AlA = picksNeeded;
            return d;
        }
        /// <summary>
        /// The positions in AlTexts are fixed: 0 is the phrase, 1 the wrong message and 2 the done
        /// message. The card order goes in AlNums, and the plane stays null unless one is passed.
        /// </summary>
        public static LessonStageData AlCardBuilder(string eyebrow, string title, string body, string phrase, string[] cards, int[] order, string wrongMsg, string doneMsg, int expandGems, AlgPlaneSpec plane = null)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_CardBuilder");
            d.AlTexts = new[] { phrase, wrongMsg, doneMsg }; d.AlTexts2 = cards; d.AlNums = order; d.AlA = expandGems; d.AlPlane = plane;
            return d;
        }
        /// <summary>
        /// The slope and intercept of the expression go in AlA and AlB, and the x values to try go
        /// in AlNums.
        /// </summary>
        public static LessonStageData AlSubstitution(string eyebrow, string title, string body, int coefficient, int constant, int[] xs)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_Substitution");
            d.AlA = coefficient; d.AlB = constant; d.AlNums = xs;
            return d;
        }
        /// <summary>
        /// The five arrays are stored as given, with no length check, so callers must keep
        /// termLabels, termBox and termValues parallel.
        /// </summary>
        public static LessonStageData AlTermSorter(string eyebrow, string title, string body, string[] termLabels, int[] termBox, int[] termValues, string[] boxLabels, string[] boxSuffix)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_TermSorter");
            d.AlTexts = termLabels; d.AlNums = termBox; d.AlNums2 = termValues; d.AlTexts2 = boxLabels; d.AlTexts3 = boxSuffix;
            return d;
        }
        public static LessonStageData AlDistributor(string eyebrow, string title, string body, int multiplier, string[] labels, int[] values, int[] isVar)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_Distributor");
            d.AlA = multiplier; d.AlTexts = labels; d.AlNums = values; d.AlNums2 = isVar;
            return d;
        }
        /// <summary>
        /// The scale's starting state uses AlA for boxes, AlB for left coins and AlC for right
        /// coins. The three op arrays are parallel: label, type code and amount for each operation.
        /// </summary>
        public static LessonStageData AlBalance(string eyebrow, string title, string body, int boxes, int coinsLeft, int coinsRight, string[] opLabels, int[] opTypes, int[] opAmounts)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_Balance");
            d.AlA = boxes; d.AlB = coinsLeft; d.AlC = coinsRight; d.AlTexts = opLabels; d.AlNums = opTypes; d.AlNums2 = opAmounts;
            return d;
        }
        public static LessonStageData AlFractionScale(string eyebrow, string title, string body, int divisor, int coinsLeft, int coinsRight)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_FractionScale");
            d.AlA = divisor; d.AlB = coinsLeft; d.AlC = coinsRight;
            return d;
        }
        /// <summary>
        /// AlFloats holds coefficient, constant and target at indices 0, 1 and 2, while the integer
        /// slider range goes in AlA and AlB.
        /// </summary>
        public static LessonStageData AlDecimalSlider(string eyebrow, string title, string body, float coefficient, float constant, float target, int min, int max)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_DecimalSlider");
            d.AlFloats = new[] { coefficient, constant, target }; d.AlA = min; d.AlB = max; 
            return d;
        }
        /// <summary>
        /// AlTexts3 has a fixed order: 0 is the attached operation, 1 the correct inverse, 2 the
        /// rearranged formula and 3 the result label.
        /// </summary>
        public static LessonStageData AlFormulaMachine(string eyebrow, string title, string body, string[] parts, int targetIndex, string attachedOp, string[] inverseOptions, string correctInverse, string rearranged, string resultLabel)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_FormulaMachine");
            d.AlTexts = parts; d.AlA = targetIndex; d.AlTexts2 = inverseOptions;
            d.AlTexts3 = new[] { attachedOp, correctInverse, rearranged, resultLabel };
            return d;
        }

        /// <summary>
        /// AlTexts index 0 is the pass message and index 1 is the fail message.
        /// </summary>
        public static LessonStageData AlNumberLine(string eyebrow, string title, string body, int min, int max, int[] tests, int[] bounds, string passMsg, string failMsg)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_NumberLine");
            d.AlA = min; d.AlB = max; d.AlNums = tests; d.AlNums2 = bounds;
            d.AlTexts = new[] { passMsg, failMsg };
            return d;
        }
        public static LessonStageData AlAbsPortal(string eyebrow, string title, string body, int min, int max, int target)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_AbsPortal");
            d.AlA = min; d.AlB = max; d.AlC = target;
            return d;
        }
        public static LessonStageData AlCoordRoad(string eyebrow, string title, string body, AlgPlaneSpec plane, int[] rows)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_CoordRoad");
            d.AlPlane = plane; d.AlNums = rows;
            return d;
        }
        /// <summary>
        /// AlFloats is laid out as [tolX, tolY, targets...]; four target floats, for example, give
        /// an array of length 6 with the targets at indices 2 to 5. A null targets throws at
        /// targets.Length, while passing no hitMessages gives an empty array.
        /// </summary>
        public static LessonStageData AlPlaneTargets(string eyebrow, string title, string body, AlgPlaneSpec plane, float tolX, float tolY, float[] targets, bool sequential, bool linesAtEnd, string initialStatus, params string[] hitMessages)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_PlaneTargets");
            d.AlPlane = plane; d.AlFloats = new float[2 + targets.Length]; d.AlFloats[0] = tolX; d.AlFloats[1] = tolY;
              for (int i = 0; i < targets.Length; i++) d.AlFloats[2 + i] = targets[i];
            // The bools are stored as 1 or 0 in AlA and AlB because the record has no bool slots
            // for them.
            d.AlA = sequential ? 1 : 0; d.AlB = linesAtEnd ? 1 : 0; d.AlTexts = new[] { initialStatus }; d.AlTexts2 = hitMessages;
            return d;
        }
        public static LessonStageData AlPlaneSlope(string eyebrow, string title, string body, AlgPlaneSpec plane, string initialStatus, string buttonLabel, string measuredStatus)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_PlaneSlope");
            d.AlPlane = plane; d.AlTexts = new[] { initialStatus, buttonLabel, measuredStatus };
            return d;
        }
        public static LessonStageData AlPlaneSliders(string eyebrow, string title, string body, AlgPlaneSpec plane, int mMin, int mMax, int bMin, int bMax, int mStart, int bStart, int targetM, int targetB, string initialStatus, string successStatus)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_PlaneSliders");
            // Readers must index AlNums in this order: 0 mMin, 1 mMax, 2 bMin, 3 bMax, 4 mStart, 5
            // bStart, 6 targetM, 7 targetB.
            d.AlPlane = plane; d.AlNums = new[] { mMin, mMax, bMin, bMax, mStart, bStart, targetM, targetB }; d.AlTexts = new[] { initialStatus, successStatus };
            return d;
        }
        public static LessonStageData AlStepScript(string eyebrow, string title, string body, string[] frames)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_StepScript");
            d.AlTexts = frames; 
            return d;
        }
        public static LessonStageData AlAreaModel(string eyebrow, string title, string body, string col0, string col1, string row0, string row1, string[] products, string combineText)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_AreaModel");
            // Indices 0 to 3 of AlTexts are the column and row headers, and index 4 is the combine
            // text.
            d.AlTexts = new[] { col0, col1, row0, row1, combineText }; d.AlTexts2 = products; 
            return d;
        }
        public static LessonStageData AlFactorFinder(string eyebrow, string title, string body, string polynomial, string factored, int[] choices, int product, int sum)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_FactorFinder");
            // AlTexts holds the polynomial at index 0 and its factored form at index 1. The
            // product and sum the chosen pair must satisfy go in AlA and AlB.
            d.AlTexts = new[] { polynomial, factored }; d.AlNums = choices; d.AlA = product; d.AlB = sum;
            return d;
        }
        public static LessonStageData AlSquareCompleter(string eyebrow, string title, string body, string side, string xSquared, string sideTerm, int[] choices, int correct, string result)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_SquareCompleter");
            d.AlTexts = new[] { side, xSquared, sideTerm, result }; d.AlNums = choices; d.AlA = correct; 
            return d;
        }
        public static LessonStageData AlGrowth(string eyebrow, string title, string body, int numBase, int maxExp, int linearSlope)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_Growth");
            d.AlA = numBase; d.AlB = maxExp; d.AlC = linearSlope; 
            return d;
        }
        public static LessonStageData AlExpTower(string eyebrow, string title, string body, int numBase, int maxPower, int target)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_ExpTower");
            d.AlA = numBase; d.AlB = maxPower; d.AlC = target; 
            return d;
        }
        public static LessonStageData AlPathRule(string eyebrow, string title, string body, int[] stones, string[] rules, int correctRule, int nextValue, string correctMsg, string wrongMsg)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_PathRule");
            // AlTexts2 holds the correct-answer message at index 0 and the wrong-answer message at
            // index 1.
            d.AlNums = stones; d.AlTexts = rules; d.AlA = correctRule; d.AlB = nextValue; d.AlTexts2 = new[] { correctMsg, wrongMsg };
            return d;
        }
        public static LessonStageData AlPathFormula(string eyebrow, string title, string body, int[] stones, string info, string buttonLabel, string result)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_PathFormula");
            d.AlNums = stones; d.AlTexts = new[] { info, buttonLabel, result }; 
            return d;
        }
        public static LessonStageData AlSigma(string eyebrow, string title, string body, int start, int end, int multiplier, string exprLabel)
        {
            LessonStageData d = AlBase(eyebrow, title, body, "AL_Sigma");
            d.AlA = start; d.AlB = end; d.AlC = multiplier; d.AlTexts = new[] {exprLabel}; 
            return d;
        }
        /// <summary>
        /// Unlike the Al factories, this skips AlBase and sets Kind directly, leaving every field
        /// other than the three given at its default.
        /// </summary>
        public static LessonStageData Complete(string crestEmoji, string titleText)
        {
            return new LessonStageData { Kind = StageKind.Complete, CrestEmoji = crestEmoji, Title = titleText };
        }
        public enum StageKind { Teach, Choice, Complete, Interactive }
    }
    /// <summary>
    /// By default the plane spans -6 to 6 on both axes, drawn 360 by 210 at zoom 1. Every array
    /// stays null until a caller assigns it.
    /// </summary>
    private class AlgPlaneSpec { public float XMin = -6f, XMax = 6f, YMin = -6f, YMax = 6f, Width = 360f, Height = 210f, Zoom = 1f; public float[][] Lines, Points; public float[] Triangle; public float[][] Segments, Shades; public float[][] Circles; public string[] TextValues; public float[][] TextPos; public int Quadrant; public bool ColoredAxes, Geo; public float[][] Polys; }
    private class AlgClickTask { public string Prompt, WrongMsg; public int Kind; public float A, B, C; public AlgPlaneSpec Plane; }
    /// <summary>
    /// Fills a polygon as a triangle fan from vertex 0. Four points, for example, give triangles
    /// (0,1,2) and (0,2,3), which cover the shape exactly when it is convex.
    /// </summary>
    private class AlgPolygon : MaskableGraphic
    {
        private Vector2[] points = new Vector2[0];
        /// <summary>
        /// The array is kept by reference, and SetVerticesDirty makes Unity call OnPopulateMesh
        /// again before the next render.
        /// </summary>
        public void SetPoints(Vector2[] value) { points = value; SetVerticesDirty(); }
        protected override void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
            // Because the clear runs first, fewer than three points leave an empty mesh rather
            // than the previous shape.
            if (points == null || points.Length < 3) return;
            UIVertex vertex = UIVertex.simpleVert;
            // Every vertex takes the Graphic's tint colour, so the whole polygon is a single flat
            // colour.
            vertex.color = color;
            for (int i = 0; i < points.Length; i++) { vertex.position = points[i]; vh.AddVert(vertex); }
            for (int i = 1; i < points.Length - 1; i++) vh.AddTriangle(0, i, i + 1);
        }
    }
    private class AlgPlaneClick : MonoBehaviour, IPointerClickHandler
    {
        public Action<PointerEventData> Clicked;
        /// <summary>
        /// With no subscriber attached, the null-conditional call makes a click do nothing.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData) => Clicked?.Invoke(eventData);
    }
    /// <summary>
    /// Maps plane coordinates to local positions by offsetting from the data origin (x0, y0),
    /// scaling, and adding the screen origin (ox, oy). With ox=10, x0=-6 and sx=30, x=0 maps to
    /// 10+6*30=190.
    /// </summary>
    private struct AdvFrame { public float ox, oy, x0, y0, sx, sy; public Vector2 P(float x, float y) => new Vector2(ox + (x - x0) * sx, oy + (y - y0) * sy); }
    /// <summary>
    /// Grows the icon to 1.18 times its base scale while the pointer is over it and eases back on
    /// exit. It uses unscaled time, so it still animates when the time scale is zero.
    /// </summary>
    private class LessonIconHoverScale : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
    {
        private const float HoverScale = 1.18f;
        private const float LerpSpeed = 14f;
        private Vector3 baseScale = Vector3.one;
        private Vector3 targetScale = Vector3.one;
        private bool baseScaleCaptured;
        private void OnEnable()
        {
            // The base is captured only once, so disabling the icon mid-hover and enabling it
            // again cannot record an enlarged scale as the base. The icon then snaps back to that
            // base.
            if (!baseScaleCaptured) { baseScale = transform.localScale; baseScaleCaptured = true; }
            targetScale = baseScale;
            transform.localScale = baseScale;
        }
        public void OnPointerEnter(PointerEventData eventData)
        {
            // This uses the same guard as OnEnable, so whichever callback runs first records the
            // base scale.
            if (!baseScaleCaptured) { baseScale = transform.localScale; baseScaleCaptured = true; }
            targetScale = baseScale * HoverScale;
        }
        public void OnPointerExit(PointerEventData eventData) => targetScale = baseScale;
        private void Update()
        {
            // Unity's Vector3 equality allows a small tolerance, so the easing eventually stops
            // and the transform is no longer written every frame.
            if (transform.localScale == targetScale) return;
            // At 60 frames per second the blend factor is about 0.0167*14≈0.23 per frame. Lerp
            // clamps the factor at 1, so a frame longer than about 71 ms snaps straight to the
            // target.
            transform.localScale = Vector3.Lerp(transform.localScale, targetScale, Time.unscaledDeltaTime * LerpSpeed);
        }
    }
    [Serializable] private class GlossLesson { public int pathway; public string name, pathwayName; }
    [Serializable] private class GlossProblem { public string id, pathwayName, lessonName, prompt, answer; }
    /// <summary>
    /// Both lists are created up front, so a freshly built store is empty rather than null.
    /// </summary>
    [Serializable] private class GlossStore { public List<GlossLesson> lessons = new List<GlossLesson>(); public List<GlossProblem> problems = new List<GlossProblem>(); }

    /// <summary>
    /// Converts runs of Unicode superscript characters into TextMeshPro &lt;sup&gt; tags around
    /// ordinary characters, and returns null or empty input unchanged.
    /// </summary>
    public static string SuperscriptsToInline(string source)
    {
        if (string.IsNullOrEmpty(source)) return source;
        return Regex.Replace(source, "[⁰¹²³⁴⁵⁶⁷⁸⁹⁺⁻⁼⁽⁾ⁿ]+", delegate(Match m)
        {
            bool hasMarker = false;
            // '⁰' is U+2070, while ¹, ² and ³ sit lower at U+00B9, U+00B2 and U+00B3. A run made
            // only of those three, such as the ² in "x²", fails this test and is kept as is,
            // whereas "2¹⁰" contains ⁰ and becomes "2<sup>10</sup>".
            foreach (char c in m.Value) if (c >= '⁰') { hasMarker = true; break; }
            if (!hasMarker) return m.Value;
            string inline = "";
            foreach (char c in m.Value)
            {
                int index = "⁰¹²³⁴⁵⁶⁷⁸⁹⁺⁻⁼⁽⁾ⁿ".IndexOf(c);
                // Characters are mapped by position between the two strings, so both strings must
                // keep the same order and length. The superscript minus becomes U+2212, not an
                // ASCII hyphen.
                inline += index >= 0 ? "0123456789+−=()n"[index].ToString() : c.ToString();
            }
            return "<sup>" + inline + "</sup>";
        });
    }

    private struct PathwayTheme { public Color Void, VoidDeep, Panel, PanelLight, Border, BorderBright, Accent, AccentBright, AccentAlt, AccentAltBright, TitleAccentBright, Gold, GoldBright, Text, TextDim, Green, Red; }

    /// <summary>
    /// CorrectIndex is a position in Choices.
    /// </summary>
    public struct PlacementQuestion { public int Pathway; public string LessonName, Text; public string[] Choices; public int CorrectIndex; }
}
