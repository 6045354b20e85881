/*
 * Builds lesson stages as static factory methods, each returning a new LessonStageData from
 * LessonStageData.AlGraphChoice or LessonStageData.AlGeoLab. One stage asks how to spot a
 * misleading bar graph. The others place everyday events on a chance scale from 0 to 1, either by
 * sliding a marker or by picking one of three answers. Each picture is an AlgPlaneSpec on the same
 * 16 by 10 plane, built from plain float arrays: Segments, Polys, Points, and TextValues paired
 * with TextPos. The methods share no state, take no input and can be called in any order. The
 * three multiple-choice scale stages repeat the same bar and tick geometry, so moving the scale
 * means editing each copy.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Shows the same two values, A = 100 and B = 110, on two bar graphs side by side, and asks
    /// which habit exposes a misleading graph. In the left graph the vertical axis starts at 80. In
    /// the right graph it starts at 0. The bars are drawn to scale, so the exaggeration on the left
    /// is real geometry and not just a label. If a value or gridline changes, the bar tops and
    /// label positions must be recomputed by hand, because nothing derives them from the numbers.
    /// </summary>
    private static LessonStageData Data8_27_7()
    {
        // In the left graph the gridlines sit 1.24 units apart for every 10 of value, starting
        // from 80 at y 3.14. A therefore rises 2.48 to 5.62, and B rises 3.72 to 6.86, so B looks
        // 1.5 times as tall. In the right graph 1.24 units stand for 40, or 0.031 per unit of
        // value. A reaches 3.14 + 3.1 = 6.24, and B reaches 3.14 + 3.41 = 6.55, so B is only 1.1
        // times as tall. Each bar is drawn twice: once as four Segments tracing its edges, and
        // once as a Polys entry with the same four corners. TextValues and TextPos pair up by
        // index, 18 of each, so any label added or removed must be changed in both arrays. The
        // answer index 0 selects the first choice, which the first feedback sentence explains. The
        // last sentence steers toward the real cues when another choice is picked.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5",
            "What is the best way to check whether a graph might be misleading?",
            "",
            new AlgPlaneSpec
            {
                XMin = 0f,
                XMax = 16f,
                YMin = 0f,
                YMax = 10f,
                Width = 520f,
                Height = 325f,
                Zoom = 1.35f,
                Geo = true,
                Segments = new[]
                {
                    // ---- LEFT MINI-GRAPH: axis from 80 ---- frame x 1.1..7.77, y 3.14..6.97
                    new[] { 1.1f, 3.14f, 1.1f, 6.97f, 7f, 0f, 0f, 0f, 0f, 0f }, // y axis
                    new[] { 1.1f, 3.14f, 7.77f, 3.14f, 7f, 0f, 0f, 0f, 0f, 0f }, // x axis at value 80
                    new[] { 1.1f, 4.38f, 7.77f, 4.38f, 6f, 0f, 0f, 0f, 0f, 0f }, // 90
                    new[] { 1.1f, 5.62f, 7.77f, 5.62f, 6f, 0f, 0f, 0f, 0f, 0f }, // 100
                    new[] { 1.1f, 6.86f, 7.77f, 6.86f, 6f, 0f, 0f, 0f, 0f, 0f }, // 110
                    // A: 100
                    new[] { 1.81f, 3.14f, 4.07f, 3.14f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.07f, 3.14f, 4.07f, 5.62f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.07f, 5.62f, 1.81f, 5.62f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 1.81f, 5.62f, 1.81f, 3.14f, 1f, 0f, 0f, 0f, 0f, 0f },
                    // B: 110
                    new[] { 5.03f, 3.14f, 7.29f, 3.14f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.29f, 3.14f, 7.29f, 6.86f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.29f, 6.86f, 5.03f, 6.86f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.03f, 6.86f, 5.03f, 3.14f, 1f, 0f, 0f, 0f, 0f, 0f },

                    // ---- RIGHT TRUE GRAPH: axis from 0 ---- frame x 9.1..15.77, y 3.14..6.97
                    new[] { 9.1f, 3.14f, 9.1f, 6.97f, 7f, 0f, 0f, 0f, 0f, 0f }, // y axis
                    new[] { 9.1f, 3.14f, 15.77f, 3.14f, 7f, 0f, 0f, 0f, 0f, 0f }, // x axis at value 0
                    new[] { 9.1f, 4.38f, 15.77f, 4.38f, 6f, 0f, 0f, 0f, 0f, 0f }, // 40
                    new[] { 9.1f, 5.62f, 15.77f, 5.62f, 6f, 0f, 0f, 0f, 0f, 0f }, // 80
                    new[] { 9.1f, 6.86f, 15.77f, 6.86f, 6f, 0f, 0f, 0f, 0f, 0f }, // 120
                    // A: 100
                    new[] { 9.81f, 3.14f, 12.07f, 3.14f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 12.07f, 3.14f, 12.07f, 6.24f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 12.07f, 6.24f, 9.81f, 6.24f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.81f, 6.24f, 9.81f, 3.14f, 1f, 0f, 0f, 0f, 0f, 0f },
                    // B: 110
                    new[] { 13.03f, 3.14f, 15.29f, 3.14f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 15.29f, 3.14f, 15.29f, 6.55f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 15.29f, 6.55f, 13.03f, 6.55f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 13.03f, 6.55f, 13.03f, 3.14f, 1f, 0f, 0f, 0f, 0f, 0f },

                    // Divider
                    new[] { 8f, 0.8f, 8f, 9.2f, 6f, 0f, 0f, 0f, 0f, 1f },
                },
                Polys = new[]
                {
                    new[] { 1f, 0.45f, 1.81f, 3.14f, 4.07f, 3.14f, 4.07f, 5.62f, 1.81f, 5.62f },
                    new[] { 1f, 0.45f, 5.03f, 3.14f, 7.29f, 3.14f, 7.29f, 6.86f, 5.03f, 6.86f },
                    new[] { 1f, 0.45f, 9.81f, 3.14f, 12.07f, 3.14f, 12.07f, 6.24f, 9.81f, 6.24f },
                    new[] { 1f, 0.45f, 13.03f, 3.14f, 15.29f, 3.14f, 15.29f, 6.55f, 13.03f, 6.55f },
                },
                TextValues = new[] { "80", "90", "100", "110", "A", "100", "B", "110", "0", "40", "80", "120", "A", "100", "B", "110", "axis from 80", "axis from 0" },
                TextPos = new[]
                {
                    new[] { 0.75f, 3.14f, 6f, 11f },
                    new[] { 0.75f, 4.38f, 6f, 11f },
                    new[] { 0.75f, 5.62f, 6f, 11f },
                    new[] { 0.75f, 6.86f, 6f, 11f },
                    new[] { 2.94f, 2.8f,  7f, 11f },
                    new[] { 2.94f, 5.91f, 2f, 12f },
                    new[] { 6.16f, 2.8f,  7f, 11f },
                    new[] { 6.16f, 7.15f, 2f, 12f },
                    new[] { 8.75f, 3.14f, 6f, 11f },
                    new[] { 8.75f, 4.38f, 6f, 11f },
                    new[] { 8.75f, 5.62f, 6f, 11f },
                    new[] { 8.75f, 6.86f, 6f, 11f },
                    new[] { 10.94f, 2.8f,  7f, 11f },
                    new[] { 10.94f, 6.53f, 2f, 12f },
                    new[] { 14.16f, 2.8f,  7f, 11f },
                    new[] { 14.16f, 6.84f, 2f, 12f },
                    new[] { 4f, 9.3f, 2f, 14f },
                    new[] { 12f, 9.3f, 2f, 14f },
                },
            },
            new[] { "Check the axis start point, interval spacing, and labels", "Check how colorful it is", "Check how many bars it has" },
            0,
            "Checking the axis, intervals, and labels reveals whether a graph is being honest.",
            "Color and bar count do not tell you whether a graph is misleading.");
    }
    /// <summary>
    /// Builds the hands-on opener for the chance-scale lesson. The learner drags a marker instead
    /// of picking from a list. The question, a fair coin landing heads, has the answer 0.5, which
    /// the feedback states.
    /// </summary>
    private static LessonStageData Prob9_1_1()
    {
        // Unlike the choice stages, the AlgPlaneSpec here sets only the plane bounds, size and
        // zoom, and carries no Segments, Polys or text. Whatever the learner sees beyond the
        // prompt comes from AlGeoLab and the numeric arguments that follow. The meaning of those
        // numbers is set by AlGeoLab, so they should be changed only alongside that method. The
        // final argument is null, where the choice stages pass a hint sentence.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Where does \"flipping heads on a fair coin\" belong? Slide the marker to the right spot on the chance scale.",
            new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true },
            50, 0, 0,
            new float[] { 5, 0, 0 },
            new int[] { 0, 10, 0, 0, 0, 0 },
            "Heads is exactly as likely as tails — an even chance, 0.5!",
            null);
    }
    /// <summary>
    /// Asks where rolling an even number on a six-sided die falls on the chance scale, and shows
    /// all six faces so the learner can count the even ones. The faces are drawn in order from 1 to
    /// 6, left to right. Each face is a square 0.94 units wide, with squares placed 1.7 units
    /// apart.
    /// </summary>
    private static LessonStageData Prob9_1_2()
    {
        // The scale is a bar from x 2 to x 14 with ticks every 3 units. A chance p therefore sits
        // at x = 2 + 12p: for example, 0.5 maps to 8 and 0.75 maps to 11. The pips are the 21
        // Points, one for face 1 up to six for face 6, and each face needs exactly as many pips as
        // its number. The squares for faces 2, 4 and 6 use a fifth Segments value of 2 instead of
        // 1. Their Polys entries also lead with 2 and use 0.45 instead of 0.25, so the even faces
        // are drawn differently from the odd ones. The eleventh TextValues entry is the caption at
        // (8, 9). The correct choice, "Even (0.5)", is first, matching the answer index 0 and the
        // feedback's 3 out of 6.
        return LessonStageData.AlGraphChoice(
            "CHECK",
            "Rolling an even number (2, 4, or 6) on a six-sided die — where does that land on the scale?",
            "",
            new AlgPlaneSpec
            {
                XMin = 0f,
                XMax = 16f,
                YMin = 0f,
                YMax = 10f,
                Width = 520f,
                Height = 325f,
                Zoom = 1.35f,
                Geo = true,
                Points = new[]
                {
                    new[] { 3.6f, 6.6f, 7f, 0f },
                    new[] { 5.05f, 6.85f, 7f, 0f },
                    new[] { 5.55f, 6.35f, 7f, 0f },
                    new[] { 6.75f, 6.85f, 7f, 0f },
                    new[] { 7f, 6.6f, 7f, 0f },
                    new[] { 7.25f, 6.35f, 7f, 0f },
                    new[] { 8.45f, 6.85f, 7f, 0f },
                    new[] { 8.95f, 6.85f, 7f, 0f },
                    new[] { 8.45f, 6.35f, 7f, 0f },
                    new[] { 8.95f, 6.35f, 7f, 0f },
                    new[] { 10.15f, 6.85f, 7f, 0f },
                    new[] { 10.65f, 6.85f, 7f, 0f },
                    new[] { 10.4f, 6.6f, 7f, 0f },
                    new[] { 10.15f, 6.35f, 7f, 0f },
                    new[] { 10.65f, 6.35f, 7f, 0f },
                    new[] { 11.85f, 6.85f, 7f, 0f },
                    new[] { 12.35f, 6.85f, 7f, 0f },
                    new[] { 11.85f, 6.6f, 7f, 0f },
                    new[] { 12.35f, 6.6f, 7f, 0f },
                    new[] { 11.85f, 6.35f, 7f, 0f },
                    new[] { 12.35f, 6.35f, 7f, 0f },
                },
                Segments = new[]
                {
                    new[] { 2f, 2.3f, 14f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 2.3f, 14f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 2.9f, 2f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 2f, 2.9f, 2f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 2f, 2.1f, 2f, 3.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5f, 2.1f, 5f, 3.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8f, 2.1f, 8f, 3.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11f, 2.1f, 11f, 3.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 2.1f, 14f, 3.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3.13f, 6.13f, 4.07f, 6.13f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.07f, 6.13f, 4.07f, 7.07f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.07f, 7.07f, 3.13f, 7.07f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3.13f, 7.07f, 3.13f, 6.13f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.83f, 6.13f, 5.77f, 6.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.77f, 6.13f, 5.77f, 7.07f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.77f, 7.07f, 4.83f, 7.07f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.83f, 7.07f, 4.83f, 6.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.53f, 6.13f, 7.47f, 6.13f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.47f, 6.13f, 7.47f, 7.07f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.47f, 7.07f, 6.53f, 7.07f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.53f, 7.07f, 6.53f, 6.13f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.23f, 6.13f, 9.17f, 6.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.17f, 6.13f, 9.17f, 7.07f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.17f, 7.07f, 8.23f, 7.07f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.23f, 7.07f, 8.23f, 6.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.93f, 6.13f, 10.87f, 6.13f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.87f, 6.13f, 10.87f, 7.07f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.87f, 7.07f, 9.93f, 7.07f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.93f, 7.07f, 9.93f, 6.13f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.63f, 6.13f, 12.57f, 6.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 12.57f, 6.13f, 12.57f, 7.07f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 12.57f, 7.07f, 11.63f, 7.07f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.63f, 7.07f, 11.63f, 6.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                },
                Polys = new[]
                {
                    new[] { 1f, 0.3f, 2f, 2.3f, 14f, 2.3f, 14f, 2.9f, 2f, 2.9f },
                    new[] { 1f, 0.25f, 3.13f, 6.13f, 4.07f, 6.13f, 4.07f, 7.07f, 3.13f, 7.07f },
                    new[] { 2f, 0.45f, 4.83f, 6.13f, 5.77f, 6.13f, 5.77f, 7.07f, 4.83f, 7.07f },
                    new[] { 1f, 0.25f, 6.53f, 6.13f, 7.47f, 6.13f, 7.47f, 7.07f, 6.53f, 7.07f },
                    new[] { 2f, 0.45f, 8.23f, 6.13f, 9.17f, 6.13f, 9.17f, 7.07f, 8.23f, 7.07f },
                    new[] { 1f, 0.25f, 9.93f, 6.13f, 10.87f, 6.13f, 10.87f, 7.07f, 9.93f, 7.07f },
                    new[] { 2f, 0.45f, 11.63f, 6.13f, 12.57f, 6.13f, 12.57f, 7.07f, 11.63f, 7.07f },
                },
                TextValues = new[] { "0", "Impossible", "0.25", "Unlikely", "0.5", "Even chance", "0.75", "Likely", "1", "Certain", "Rolling an even number (2, 4, or 6) — where on the scale?" },
                TextPos = new[]
                {
                    new[] { 2f, 1.5f, 6f, 14f },
                    new[] { 2f, 3.8f, 6f, 13f },
                    new[] { 5f, 1.5f, 6f, 14f },
                    new[] { 5f, 3.8f, 6f, 13f },
                    new[] { 8f, 1.5f, 6f, 14f },
                    new[] { 8f, 3.8f, 6f, 13f },
                    new[] { 11f, 1.5f, 6f, 14f },
                    new[] { 11f, 3.8f, 6f, 13f },
                    new[] { 14f, 1.5f, 6f, 14f },
                    new[] { 14f, 3.8f, 6f, 13f },
                    new[] { 8f, 9f, 2f, 15f },
                },
            },
            new[] { "Even (0.5)", "Impossible (0)", "Certain (1)" },
            0,
            "3 out of 6 outcomes are even, exactly half — that is 0.5.",
            "Count how many of the 6 faces are even, then compare that to the total.");
    }
    /// <summary>
    /// Asks where drawing a red card from a deck containing only red cards falls on the chance
    /// scale. The expected answer is certain, at 1, because every possible outcome is red.
    /// </summary>
    private static LessonStageData Prob9_1_3()
    {
        // The scale bar, ticks and ten end and quarter labels are the same as in the die stages,
        // so the answer "Certain (1)" lines up with the tick at x 14. The five cards are
        // rectangles 1.4 units wide and 2 tall, spaced 1.9 units apart from x 3.8. Every card's
        // Segments and Polys entries lead with 0 where the scale uses other values. Each card gets
        // a "red" label at its centre: for example, the first card spans 3.8 to 5.2, so its label
        // sits at x 4.5, y 6.5. Because TextPos pairs with TextValues by index, the five card
        // positions must follow the caption in the same order as the five "red" strings.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5",
            "Where does 'pick a red card from a full deck of only red cards' land?",
            "",
            new AlgPlaneSpec
            {
                XMin = 0f,
                XMax = 16f,
                YMin = 0f,
                YMax = 10f,
                Width = 520f,
                Height = 325f,
                Zoom = 1.35f,
                Geo = true,
                Segments = new[]
                {
                    new[] { 2f, 2.3f, 14f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 2.3f, 14f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 2.9f, 2f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 2f, 2.9f, 2f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 2f, 2.1f, 2f, 3.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5f, 2.1f, 5f, 3.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8f, 2.1f, 8f, 3.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11f, 2.1f, 11f, 3.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 2.1f, 14f, 3.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3.8f, 5.5f, 5.2f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.2f, 5.5f, 5.2f, 7.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.2f, 7.5f, 3.8f, 7.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 3.8f, 7.5f, 3.8f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.7f, 5.5f, 7.1f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.1f, 5.5f, 7.1f, 7.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.1f, 7.5f, 5.7f, 7.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.7f, 7.5f, 5.7f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.6f, 5.5f, 9f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9f, 5.5f, 9f, 7.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9f, 7.5f, 7.6f, 7.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.6f, 7.5f, 7.6f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.5f, 5.5f, 10.9f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.9f, 5.5f, 10.9f, 7.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.9f, 7.5f, 9.5f, 7.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.5f, 7.5f, 9.5f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.4f, 5.5f, 12.8f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 12.8f, 5.5f, 12.8f, 7.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 12.8f, 7.5f, 11.4f, 7.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.4f, 7.5f, 11.4f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f },
                },
                Polys = new[]
                {
                    new[] { 1f, 0.3f, 2f, 2.3f, 14f, 2.3f, 14f, 2.9f, 2f, 2.9f },
                    new[] { 0f, 0.25f, 3.8f, 5.5f, 5.2f, 5.5f, 5.2f, 7.5f, 3.8f, 7.5f },
                    new[] { 0f, 0.25f, 5.7f, 5.5f, 7.1f, 5.5f, 7.1f, 7.5f, 5.7f, 7.5f },
                    new[] { 0f, 0.25f, 7.6f, 5.5f, 9f, 5.5f, 9f, 7.5f, 7.6f, 7.5f },
                    new[] { 0f, 0.25f, 9.5f, 5.5f, 10.9f, 5.5f, 10.9f, 7.5f, 9.5f, 7.5f },
                    new[] { 0f, 0.25f, 11.4f, 5.5f, 12.8f, 5.5f, 12.8f, 7.5f, 11.4f, 7.5f },
                },
                TextValues = new[] { "0", "Impossible", "0.25", "Unlikely", "0.5", "Even chance", "0.75", "Likely", "1", "Certain", "Pick a red card from a deck of only red cards", "red", "red", "red", "red", "red" },
                TextPos = new[]
                {
                    new[] { 2f, 1.5f, 6f, 14f },
                    new[] { 2f, 3.8f, 6f, 13f },
                    new[] { 5f, 1.5f, 6f, 14f },
                    new[] { 5f, 3.8f, 6f, 13f },
                    new[] { 8f, 1.5f, 6f, 14f },
                    new[] { 8f, 3.8f, 6f, 13f },
                    new[] { 11f, 1.5f, 6f, 14f },
                    new[] { 11f, 3.8f, 6f, 13f },
                    new[] { 14f, 1.5f, 6f, 14f },
                    new[] { 14f, 3.8f, 6f, 13f },
                    new[] { 8f, 9f, 2f, 15f },
                    new[] { 4.5f, 6.5f, 0f, 13f },
                    new[] { 6.4f, 6.5f, 0f, 13f },
                    new[] { 8.3f, 6.5f, 0f, 13f },
                    new[] { 10.2f, 6.5f, 0f, 13f },
                    new[] { 12.1f, 6.5f, 0f, 13f },
                },
            },
            new[] { "Certain (1)", "Impossible (0)", "Even (0.5)" },
            0,
            "Every card is red, so this is certain.",
            "If every card in the deck is red, there is no other possible outcome.");
    }
    /// <summary>
    /// Asks where rolling a 1 on a standard die falls on the chance scale. One die face with a
    /// single pip is shown, and "Unlikely" is the expected answer.
    /// </summary>
    private static LessonStageData Prob9_1_4()
    {
        // The die is one square from x 7.24 to 8.77, centred near x 8. It is drawn as four
        // Segments plus a Polys fill with the same corners, and its one pip is the Point at (8,
        // 6.6). On the shared scale, where x = 2 + 12p, a chance of 1 in 6 would fall at x 4, just
        // left of the 0.25 tick at x 5 labelled "Unlikely". That is why the first choice, index 0,
        // is counted correct. The last string is a hint that rules out both ends of the scale
        // rather than giving the value.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5",
            "Where does 'roll a 1 on a standard die' land?",
            "",
            new AlgPlaneSpec
            {
                XMin = 0f,
                XMax = 16f,
                YMin = 0f,
                YMax = 10f,
                Width = 520f,
                Height = 325f,
                Zoom = 1.35f,
                Geo = true,
                Points = new[]
                {
                    new[] { 8f, 6.6f, 7f, 0f }, // 1
                },
                Segments = new[]
                {
                    new[] { 2f, 2.3f, 14f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 2.3f, 14f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 2.9f, 2f, 2.9f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 2f, 2.9f, 2f, 2.3f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 2f, 2.1f, 2f, 3.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5f, 2.1f, 5f, 3.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8f, 2.1f, 8f, 3.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11f, 2.1f, 11f, 3.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 2.1f, 14f, 3.1f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.24f, 5.83f, 8.77f, 5.83f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.77f, 5.83f, 8.77f, 7.36f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.77f, 7.36f, 7.24f, 7.36f, 1f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.24f, 7.36f, 7.24f, 5.83f, 1f, 0f, 0f, 0f, 0f, 0f },
                },
                Polys = new[]
                {
                    new[] { 1f, 0.3f, 2f, 2.3f, 14f, 2.3f, 14f, 2.9f, 2f, 2.9f },
                    new[] { 1f, 0.25f, 7.24f, 5.83f, 8.77f, 5.83f, 8.77f, 7.36f, 7.24f, 7.36f },
                },
                TextValues = new[] { "0", "Impossible", "0.25", "Unlikely", "0.5", "Even chance", "0.75", "Likely", "1", "Certain", "Roll a 1 on a standard die" },
                TextPos = new[]
                {
                    new[] { 2f, 1.5f, 6f, 14f },
                    new[] { 2f, 3.8f, 6f, 13f },
                    new[] { 5f, 1.5f, 6f, 14f },
                    new[] { 5f, 3.8f, 6f, 13f },
                    new[] { 8f, 1.5f, 6f, 14f },
                    new[] { 8f, 3.8f, 6f, 13f },
                    new[] { 11f, 1.5f, 6f, 14f },
                    new[] { 11f, 3.8f, 6f, 13f },
                    new[] { 14f, 1.5f, 6f, 14f },
                    new[] { 14f, 3.8f, 6f, 13f },
                    new[] { 8f, 9f, 2f, 15f },
                },
            },
            new[] { "Unlikely", "Impossible (0)", "Certain (1)" },
            0,
            "It can happen, but only 1 out of 6 times — unlikely, closer to 0.",
            "Rolling a 1 is possible, just not very likely — it is not certain or impossible.");
    }
}
