/*
 * Builds three graph multiple-choice stages and one interactive lab stage for an integration
 * lesson, each a static factory on the partial class that returns a LessonStageData. Each graph
 * stage fills one AlgPlaneSpec with the same bounds and layout (x 0–16, y 0–10, 520×325, zoom
 * 1.35). It adds a list of ten-number line segments and the parallel TextValues/TextPos arrays. It
 * then passes spec, question, choices, correct index and two feedback strings to
 * LessonStageData.AlGraphChoice. The lab stage passes a spec with only those bounds to
 * LessonStageData.AlGeoLab. The methods share no state and each call builds fresh arrays, so the
 * stages can be requested in any order.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{

    // ── Stage 10.12.7 — confirm the reversal property numerically ───────
    private static LessonStageData Adv10_12_7()
    {
        string tag = "PRACTICE 5 OF 5";
        // The question's bounds 2 and 6 are the labels the drawing places at x = 5 and x = 11
        // below, so changing them means moving the arrows and captions as well.
        string question = "If ∫[2→6] f(x) dx = 20, what is ∫[6→2] f(x) dx?";

        // The body stays empty, so the question and the drawing carry the stage; every graph stage
        // in this file passes an empty body the same way.
        string body = "";

        // These bounds set the coordinate range that every segment and label position below is
        // written in; all points in this stage fall inside x 2–14 and y 3.3–9.4.
        SlimeBlobClickHandler.AlgPlaneSpec ap = new SlimeBlobClickHandler.AlgPlaneSpec();
        ap.XMin = 0f;
        ap.XMax = 16f;
        ap.YMin = 0f;
        ap.YMax = 10f;
        ap.Width = 520f;
        ap.Height = 325f;
        ap.Zoom = 1.35f;
        ap.Geo = true;
        // Each row is x1, y1, x2, y2, a fifth value (7 for the axis group, 1 for the lower arrow,
        // 0 for the upper one) and five zeros. The axis runs along y = 4 with ticks 0.15 above and
        // below it every 1.5 units. Tick k sits at x = 2 + 1.5k, so label 2 is at x = 5 and label
        // 6 at x = 11, where both arrows start and end. Each arrowhead is two strokes running from
        // the tip 0.19 back and 0.11 up or down. The lower arrow therefore points right (2 to 6)
        // and the upper one points left (6 back to 2).
        ap.Segments = new float[][]
        {
            // x axis + ticks
            new float[]{ 2, 4, 14, 4, 7, 0, 0, 0, 0, 0 },
            new float[]{ 2, 3.85f, 2, 4.15f, 7, 0, 0, 0, 0, 0 },
            new float[]{ 3.5f, 3.85f, 3.5f, 4.15f, 7, 0, 0, 0, 0, 0 },
            new float[]{ 5, 3.85f, 5, 4.15f, 7, 0, 0, 0, 0, 0 },
            new float[]{ 6.5f, 3.85f, 6.5f, 4.15f, 7, 0, 0, 0, 0, 0 },
            new float[]{ 8, 3.85f, 8, 4.15f, 7, 0, 0, 0, 0, 0 },
            new float[]{ 9.5f, 3.85f, 9.5f, 4.15f, 7, 0, 0, 0, 0, 0 },
            new float[]{ 11, 3.85f, 11, 4.15f, 7, 0, 0, 0, 0, 0 },
            new float[]{ 12.5f, 3.85f, 12.5f, 4.15f, 7, 0, 0, 0, 0, 0 },
            new float[]{ 14, 3.85f, 14, 4.15f, 7, 0, 0, 0, 0, 0 },

            // forward arrow (2 → 6) and reversed arrow (6 → 2)
            new float[]{ 5, 5.2f, 11, 5.2f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 11, 5.2f, 10.81f, 5.31f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 11, 5.2f, 10.81f, 5.09f, 1, 0, 0, 0, 0, 0 },

            new float[]{ 11, 7, 5, 7, 0, 0, 0, 0, 0, 0 },
            new float[]{ 5, 7, 5.19f, 6.89f, 0, 0, 0, 0, 0, 0 },
            new float[]{ 5, 7, 5.19f, 7.11f, 0, 0, 0, 0, 0, 0 }
        };
        // TextValues and TextPos are parallel: entry i here is placed by row i of TextPos, so both
        // must keep the same length (twelve) and the same order.
        ap.TextValues = new string[]
        {
            "0", "1", "2", "3", "4", "5", "6", "7", "8",
            "from 2 to 6: 20",
            "from 6 back to 2: ?",
            "Swapping the bounds"
        };
        // Each row starts with x, y. The nine number labels sit 0.7 below the axis at their tick's
        // x. The three captions share x = 8, the midpoint of both arrows, at heights 5.9 (above
        // the lower arrow at 5.2), 7.7 (above the upper arrow at 7) and 9.4 for the title.
        ap.TextPos = new float[][]
        {
            new float[]{ 2, 3.3f, 6, 12f },
            new float[]{ 3.5f, 3.3f, 6, 12f },
            new float[]{ 5, 3.3f, 6, 12f },
            new float[]{ 6.5f, 3.3f, 6, 12f },
            new float[]{ 8, 3.3f, 6, 12f },
            new float[]{ 9.5f, 3.3f, 6, 12f },
            new float[]{ 11, 3.3f, 6, 12f },
            new float[]{ 12.5f, 3.3f, 6, 12f },
            new float[]{ 14, 3.3f, 6, 12f },
            new float[]{ 8, 5.9f, 1, 16 },
            new float[]{ 8, 7.7f, 0, 16 },
            new float[]{ 8, 9.4f, 2, 15 },
        };

        // Choice index 0 marks "−20", written with a Unicode minus sign, as the correct answer;
        // reordering the choices means changing this index with them.
        return LessonStageData.AlGraphChoice(tag, question,
            body, ap,
            new string[] { "−20", "20", "0" },
            0,
            "Correct!",
            "Think about the shape of the region, or the symmetry of the function.");
    }

    // ── Stage 10.13.1 — guided exploration: slide C ─────────────────────
    private static LessonStageData Adv10_13_1()
    {
        // Unlike the graph stages, this one gives AlGeoLab a spec that sets only the shared
        // bounds, size, zoom and Geo flag, with no segments or labels. The numbers and arrays that
        // follow are passed as literals, and null fills the final argument.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Slide C up to 2. Watch which parts of the curve change — and which stay the same.",
            new SlimeBlobClickHandler.AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true },
            73,
            3,
            0,
            new float[] { 2f, 0f, 0f },
            new int[] { -3, 3, 0, 0, 0, 0 },
            "Only the height changes. The shape, and its derivative 2x, stay exactly the same!",
            null);
    }

    // ── Stage 10.13.2 — CHECK: what +C means (the family) ───────────────
    private static LessonStageData Adv10_13_2()
    {
        string tag = "CHECK";
        string question = "An indefinite integral without any extra information represents...";

        string body = "";

        // Same plane as stage 10.12.7, but here a horizontal axis at y = 3.15 crosses a vertical
        // one at x = 8, so the point (8, 3.15) serves as the drawing's origin.
        SlimeBlobClickHandler.AlgPlaneSpec ap = new SlimeBlobClickHandler.AlgPlaneSpec();
        ap.XMin = 0f;
        ap.XMax = 16f;
        ap.YMin = 0f;
        ap.YMax = 10f;
        ap.Width = 520f;
        ap.Height = 325f;
        ap.Zoom = 1.35f;
        ap.Geo = true;
        // Each curve is 30 strokes stepping about 0.373 in x from 2.4 to 13.6, tracing y = v +
        // 3.94·((x − 8)/5.6)² around its vertex height v. For the lowest curve v = 1.84, so at x =
        // 8.75 the rise is 3.94·(0.75/5.6)² ≈ 0.07, giving the listed 1.91. The vertex heights
        // 1.84, 3.15 and 4.46 are 1.31 apart, so each curve is the one below lifted by 1.31, and
        // the middle vertex sits on the horizontal axis. The fifth value is 3, 2 and 1 for the
        // low, middle and high curves.
        ap.Segments = new float[][]
        {
            // axes
            new float[]{ 2.4f, 3.15f, 13.6f, 3.15f, 0, 0, 0, 0, 0, 0 },
            new float[]{ 8, 1.4f, 8, 8.4f, 5, 0, 0, 0, 0, 0 },

            // three curves — identical slope, different C
            new float[]{ 2.4f, 5.78f, 2.77f, 5.27f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 2.77f, 5.27f, 3.15f, 4.79f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 3.15f, 4.79f, 3.52f, 4.36f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 3.52f, 4.36f, 3.89f, 3.96f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 3.89f, 3.96f, 4.27f, 3.59f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 4.27f, 3.59f, 4.64f, 3.25f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 4.64f, 3.25f, 5.01f, 2.96f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 5.01f, 2.96f, 5.39f, 2.69f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 5.39f, 2.69f, 5.76f, 2.47f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 5.76f, 2.47f, 6.13f, 2.27f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 6.13f, 2.27f, 6.51f, 2.12f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 6.51f, 2.12f, 6.88f, 2.0f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 6.88f, 2.0f, 7.25f, 1.91f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 7.25f, 1.91f, 7.63f, 1.85f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 7.63f, 1.85f, 8.0f, 1.84f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 8.0f, 1.84f, 8.37f, 1.85f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 8.37f, 1.85f, 8.75f, 1.91f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 8.75f, 1.91f, 9.12f, 2.0f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 9.12f, 2.0f, 9.49f, 2.12f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 9.49f, 2.12f, 9.87f, 2.27f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 9.87f, 2.27f, 10.24f, 2.47f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 10.24f, 2.47f, 10.61f, 2.7f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 10.61f, 2.7f, 10.99f, 2.96f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 10.99f, 2.96f, 11.36f, 3.25f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 11.36f, 3.25f, 11.73f, 3.59f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 11.73f, 3.59f, 12.11f, 3.96f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 12.11f, 3.96f, 12.48f, 4.36f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 12.48f, 4.36f, 12.85f, 4.79f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 12.85f, 4.79f, 13.23f, 5.27f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 13.23f, 5.27f, 13.6f, 5.78f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 8.75f, 1.75f, 10.99f, 2.8f, 0, 0, 0, 0, 0, 0 },
            new float[]{ 2.4f, 7.09f, 2.77f, 6.58f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 2.77f, 6.58f, 3.15f, 6.11f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 3.15f, 6.11f, 3.52f, 5.67f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 3.52f, 5.67f, 3.89f, 5.27f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 3.89f, 5.27f, 4.27f, 4.9f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 4.27f, 4.9f, 4.64f, 4.57f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 4.64f, 4.57f, 5.01f, 4.27f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 5.01f, 4.27f, 5.39f, 4.01f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 5.39f, 4.01f, 5.76f, 3.78f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 5.76f, 3.78f, 6.13f, 3.59f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 6.13f, 3.59f, 6.51f, 3.43f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 6.51f, 3.43f, 6.88f, 3.31f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 6.88f, 3.31f, 7.25f, 3.22f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 7.25f, 3.22f, 7.63f, 3.17f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 7.63f, 3.17f, 8.0f, 3.15f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.0f, 3.15f, 8.37f, 3.17f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.37f, 3.17f, 8.75f, 3.22f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.75f, 3.22f, 9.12f, 3.31f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 9.12f, 3.31f, 9.49f, 3.43f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 9.49f, 3.43f, 9.87f, 3.59f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 9.87f, 3.59f, 10.24f, 3.78f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 10.24f, 3.78f, 10.61f, 4.01f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 10.61f, 4.01f, 10.99f, 4.27f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 10.99f, 4.27f, 11.36f, 4.57f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 11.36f, 4.57f, 11.73f, 4.9f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 11.73f, 4.9f, 12.11f, 5.27f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 12.11f, 5.27f, 12.48f, 5.67f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 12.48f, 5.67f, 12.85f, 6.11f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 12.85f, 6.11f, 13.23f, 6.58f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 13.23f, 6.58f, 13.6f, 7.09f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.75f, 3.06f, 10.99f, 4.11f, 0, 0, 0, 0, 0, 0 },
            new float[]{ 2.4f, 8.4f, 2.77f, 7.89f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 2.77f, 7.89f, 3.15f, 7.42f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 3.15f, 7.42f, 3.52f, 6.98f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 3.52f, 6.98f, 3.89f, 6.58f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 3.89f, 6.58f, 4.27f, 6.21f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 4.27f, 6.21f, 4.64f, 5.88f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 4.64f, 5.88f, 5.01f, 5.58f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 5.01f, 5.58f, 5.39f, 5.32f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 5.39f, 5.32f, 5.76f, 5.09f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 5.76f, 5.09f, 6.13f, 4.9f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 6.13f, 4.9f, 6.51f, 4.74f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 6.51f, 4.74f, 6.88f, 4.62f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 6.88f, 4.62f, 7.25f, 4.53f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 7.25f, 4.53f, 7.63f, 4.48f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 7.63f, 4.48f, 8.0f, 4.46f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 8.0f, 4.46f, 8.37f, 4.48f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 8.37f, 4.48f, 8.75f, 4.53f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 8.75f, 4.53f, 9.12f, 4.62f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 9.12f, 4.62f, 9.49f, 4.74f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 9.49f, 4.74f, 9.87f, 4.9f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 9.87f, 4.9f, 10.24f, 5.09f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 10.24f, 5.09f, 10.61f, 5.32f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 10.61f, 5.32f, 10.99f, 5.58f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 10.99f, 5.58f, 11.36f, 5.88f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 11.36f, 5.88f, 11.73f, 6.21f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 11.73f, 6.21f, 12.11f, 6.58f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 12.11f, 6.58f, 12.48f, 6.98f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 12.48f, 6.98f, 12.85f, 7.42f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 12.85f, 7.42f, 13.23f, 7.89f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 13.23f, 7.89f, 13.6f, 8.4f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 8.75f, 4.38f, 10.99f, 5.42f, 0, 0, 0, 0, 0, 0 },
        };
        // The three short strokes whose fifth value is 0, one after each curve, are what the
        // caption's "same slope" refers to. Each runs from x = 8.75 to 10.99 with slope about
        // 0.47. This matches the curve's slope at x ≈ 9.87, since 2·3.94·1.87/5.6² ≈ 0.47. The
        // strokes are copies of one another shifted up by about 1.31.
        ap.TextValues = new string[]
        {
            "x², x² + 3, x² − 3: the same slope everywhere"
        };
        // One position row for the one caption, at the same top-centre spot (8, 9.4) used for the
        // title in stage 10.12.7.
        ap.TextPos = new float[][]
        {
            new float[]{ 8, 9.4f, 2, 15 },
        };

        // Index 0, the family-of-functions answer, is correct; the last two strings are the
        // feedback for a correct answer and then the hint, in the same order as the other graph
        // stages.
        return LessonStageData.AlGraphChoice(tag, question,
            body, ap,
            new string[]
            {
                "A whole family of functions, differing only by a constant",
                "One single exact function",
                "A single number"
            },
            0,
            "Correct! Without extra information, +C leaves infinitely many possible antiderivatives.",
            "Think back to sliding C — every value produced a valid antiderivative.");
    }

    // ── Stage 10.13.3 — practice 1: why C exists at all ────────────────
    private static LessonStageData Adv10_13_3()
    {
        string tag = "PRACTICE 1 OF 5";
        string question = "Why do we add +C to an indefinite integral?";

        string body = "";

        // The same three curves, each shifted by a different constant.
        SlimeBlobClickHandler.AlgPlaneSpec ap = new SlimeBlobClickHandler.AlgPlaneSpec();
        // The plane and every segment below match stage 10.13.2 row for row. Edits to the curves
        // there must be repeated here for the two drawings to stay the same; only the caption,
        // question and choices differ.
        ap.XMin = 0f;
        ap.XMax = 16f;
        ap.YMin = 0f;
        ap.YMax = 10f;
        ap.Width = 520f;
        ap.Height = 325f;
        ap.Zoom = 1.35f;
        ap.Geo = true;
        // Curves are listed lowest first, separated by blank lines, and each group ends with its
        // slope stroke from x = 8.75 to 10.99.
        ap.Segments = new float[][]
        {
            // axes
            new float[]{ 2.4f, 3.15f, 13.6f, 3.15f, 0, 0, 0, 0, 0, 0 },
            new float[]{ 8, 1.4f, 8, 8.4f, 5, 0, 0, 0, 0, 0 },

            new float[]{ 2.4f, 5.78f, 2.77f, 5.27f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 2.77f, 5.27f, 3.15f, 4.79f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 3.15f, 4.79f, 3.52f, 4.36f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 3.52f, 4.36f, 3.89f, 3.96f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 3.89f, 3.96f, 4.27f, 3.59f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 4.27f, 3.59f, 4.64f, 3.25f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 4.64f, 3.25f, 5.01f, 2.96f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 5.01f, 2.96f, 5.39f, 2.69f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 5.39f, 2.69f, 5.76f, 2.47f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 5.76f, 2.47f, 6.13f, 2.27f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 6.13f, 2.27f, 6.51f, 2.12f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 6.51f, 2.12f, 6.88f, 2.0f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 6.88f, 2.0f, 7.25f, 1.91f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 7.25f, 1.91f, 7.63f, 1.85f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 7.63f, 1.85f, 8.0f, 1.84f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 8.0f, 1.84f, 8.37f, 1.85f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 8.37f, 1.85f, 8.75f, 1.91f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 8.75f, 1.91f, 9.12f, 2.0f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 9.12f, 2.0f, 9.49f, 2.12f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 9.49f, 2.12f, 9.87f, 2.27f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 9.87f, 2.27f, 10.24f, 2.47f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 10.24f, 2.47f, 10.61f, 2.7f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 10.61f, 2.7f, 10.99f, 2.96f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 10.99f, 2.96f, 11.36f, 3.25f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 11.36f, 3.25f, 11.73f, 3.59f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 11.73f, 3.59f, 12.11f, 3.96f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 12.11f, 3.96f, 12.48f, 4.36f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 12.48f, 4.36f, 12.85f, 4.79f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 12.85f, 4.79f, 13.23f, 5.27f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 13.23f, 5.27f, 13.6f, 5.78f, 3, 0, 0, 0, 0, 0 },
            new float[]{ 8.75f, 1.75f, 10.99f, 2.8f, 0, 0, 0, 0, 0, 0 },

            new float[]{ 2.4f, 7.09f, 2.77f, 6.58f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 2.77f, 6.58f, 3.15f, 6.11f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 3.15f, 6.11f, 3.52f, 5.67f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 3.52f, 5.67f, 3.89f, 5.27f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 3.89f, 5.27f, 4.27f, 4.9f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 4.27f, 4.9f, 4.64f, 4.57f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 4.64f, 4.57f, 5.01f, 4.27f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 5.01f, 4.27f, 5.39f, 4.01f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 5.39f, 4.01f, 5.76f, 3.78f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 5.76f, 3.78f, 6.13f, 3.59f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 6.13f, 3.59f, 6.51f, 3.43f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 6.51f, 3.43f, 6.88f, 3.31f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 6.88f, 3.31f, 7.25f, 3.22f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 7.25f, 3.22f, 7.63f, 3.17f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 7.63f, 3.17f, 8.0f, 3.15f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.0f, 3.15f, 8.37f, 3.17f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.37f, 3.17f, 8.75f, 3.22f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.75f, 3.22f, 9.12f, 3.31f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 9.12f, 3.31f, 9.49f, 3.43f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 9.49f, 3.43f, 9.87f, 3.59f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 9.87f, 3.59f, 10.24f, 3.78f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 10.24f, 3.78f, 10.61f, 4.01f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 10.61f, 4.01f, 10.99f, 4.27f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 10.99f, 4.27f, 11.36f, 4.57f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 11.36f, 4.57f, 11.73f, 4.9f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 11.73f, 4.9f, 12.11f, 5.27f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 12.11f, 5.27f, 12.48f, 5.67f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 12.48f, 5.67f, 12.85f, 6.11f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 12.85f, 6.11f, 13.23f, 6.58f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 13.23f, 6.58f, 13.6f, 7.09f, 2, 0, 0, 0, 0, 0 },
            new float[]{ 8.75f, 3.06f, 10.99f, 4.11f, 0, 0, 0, 0, 0, 0 },

            new float[]{ 2.4f, 8.4f, 2.77f, 7.89f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 2.77f, 7.89f, 3.15f, 7.42f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 3.15f, 7.42f, 3.52f, 6.98f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 3.52f, 6.98f, 3.89f, 6.58f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 3.89f, 6.58f, 4.27f, 6.21f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 4.27f, 6.21f, 4.64f, 5.88f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 4.64f, 5.88f, 5.01f, 5.58f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 5.01f, 5.58f, 5.39f, 5.32f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 5.39f, 5.32f, 5.76f, 5.09f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 5.76f, 5.09f, 6.13f, 4.9f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 6.13f, 4.9f, 6.51f, 4.74f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 6.51f, 4.74f, 6.88f, 4.62f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 6.88f, 4.62f, 7.25f, 4.53f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 7.25f, 4.53f, 7.63f, 4.48f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 7.63f, 4.48f, 8.0f, 4.46f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 8.0f, 4.46f, 8.37f, 4.48f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 8.37f, 4.48f, 8.75f, 4.53f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 8.75f, 4.53f, 9.12f, 4.62f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 9.12f, 4.62f, 9.49f, 4.74f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 9.49f, 4.74f, 9.87f, 4.9f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 9.87f, 4.9f, 10.24f, 5.09f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 10.24f, 5.09f, 10.61f, 5.32f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 10.61f, 5.32f, 10.99f, 5.58f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 10.99f, 5.58f, 11.36f, 5.88f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 11.36f, 5.88f, 11.73f, 6.21f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 11.73f, 6.21f, 12.11f, 6.58f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 12.11f, 6.58f, 12.48f, 6.98f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 12.48f, 6.98f, 12.85f, 7.42f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 12.85f, 7.42f, 13.23f, 7.89f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 13.23f, 7.89f, 13.6f, 8.4f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 8.75f, 4.38f, 10.99f, 5.42f, 0, 0, 0, 0, 0, 0 },
        };
        // This caption states the equal-slope point as a shared derivative 2x and uses the single
        // TextPos row at (8, 9.4).
        ap.TextValues = new string[]
        {
            "Every one of these has derivative 2x"
        };
        ap.TextPos = new float[][]
        {
            new float[]{ 8, 9.4f, 2, 15 },
        };

        // Index 0, the zero-derivative choice, is correct. The hint's wording assumes the learner
        // has already used the C slider in stage 10.13.1.
        return LessonStageData.AlGraphChoice(tag, question,
            body, ap,
            new string[]
            {
                "Because any constant's derivative is 0, so it could have been anything",
                "Because C always equals zero",
                "Just to make the answer longer"
            },
            0,
            "Correct! Differentiating erases any constant, so reversing that process can't know what it was.",
            "Think back to the sliding curve — C could be anything and the derivative stayed 2x.");
    }
}
