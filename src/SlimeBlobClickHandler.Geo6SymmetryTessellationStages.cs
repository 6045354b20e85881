/*
 * Builds the lesson stages for symmetry (6.38) and tessellations (6.39) as static factory methods
 * on the partial SlimeBlobClickHandler class, each returning a LessonStageData. Two stages use
 * LessonStageData.AlGeoLab with an empty plane; the rest use LessonStageData.AlGraphChoice with a
 * plane that lists the points, segments, filled polygons, circles and labels to draw. Every stage
 * uses the same 16 by 10 plane at 520 by 325 pixels, a 1.6 ratio on both, so the axes keep the
 * same scale. The methods share no state, so they can be called in any order.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // === 6.38 SYMMETRY ===
    private static LessonStageData Geo6_38_1()
    {
        // The only figure data here is the bare plane spec; the integer and float arguments after
        // it set up the lab itself, and the last string is shown once all four lines are found.
        return LessonStageData.AlGeoLab("TRY IT", "Rotate the mirror line and find ALL 4 lines of symmetry of the square.",
            new AlgPlaneSpec { XMax = 16f, YMax = 10f, Width = 520, Height = 325, Zoom = 1.35f, Geo = true },
            13, 0, 0, new float[] { 0, 0, 0 }, new int[] { 0, 12, 3, 0, 0, 0 },
            "All 4 found: 2 through opposite sides and 2 through the corners!");
    }
    /// <summary>
    /// Draws an equilateral triangle of side 6.24 (from 4.88 to 11.12) and height 5.4 (3.2 up to
    /// 8.6), which matches 6.24 × 0.866, with one vertical mirror line drawn through its apex.
    /// </summary>
    private static LessonStageData Geo6_38_2()
    {
        // In every AlGraphChoice call in this file the index after the options array is 0, so the
        // correct option is always listed first, followed by the message for a right answer and
        // then the hint.
        return LessonStageData.AlGraphChoice("CHECK", "How many lines of symmetry does an equilateral triangle have?", "",
            new AlgPlaneSpec { XMax = 16f, YMax = 10f, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Points = new[] { new[] { 8f, 5f, 6f, 0f } },
                Segments = new[] {
          new[]{8f,8.6f,4.88f,3.2f,0f,0f,0f,0f,0f,0f},
          new[]{4.88f,3.2f,11.12f,3.2f,0f,0f,0f,0f,0f,0f},
          new[]{11.12f,3.2f,8f,8.6f,0f,0f,0f,0f,0f,0f},
          new[]{8f,0.4f,8f,9.6f,2f,0f,0f,0f,0f,1f} },
                Polys = new[] { new[] { 1f, 0.25f, 8f, 8.6f, 4.88f, 3.2f, 11.12f, 3.2f } } },
            new[] { "3", "1", "2" }, 0, "Correct! One through each vertex.", "Think about how many vertices an equilateral triangle has.");
    }
    /// <summary>
    /// The rectangle spans 4 to 12 by 3 to 7, so its centre is (8, 5); the extra segment along y =
    /// 5 runs from 3.4 to 12.6, 0.6 past each short side, as the one sample mirror line.
    /// </summary>
    private static LessonStageData Geo6_38_3()
    {
        // Each of the four edge segments starts where the previous one ends, and the filled
        // polygon repeats the same four corners, so the outline and the fill line up.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "How many lines of symmetry does a rectangle (that is not a square) have?", "",
            new AlgPlaneSpec { XMax = 16f, YMax = 10f, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Points = new[] { new[] { 8f, 5f, 6f, 0f } },
                Segments = new[] {
        new[]{4f,3f,12f,3f,0f,0f,0f,0f,0f,0f},
        new[]{12f,3f,12f,7f,0f,0f,0f,0f,0f,0f},
        new[]{12f,7f,4f,7f,0f,0f,0f,0f,0f,0f},
        new[]{4f,7f,4f,3f,0f,0f,0f,0f,0f,0f},
        new[]{3.4f,5f,12.6f,5f,2f,0f,0f,0f,0f,1f} },
                Polys = new[] { new[] { 1f, 0.25f, 4f, 3f, 12f, 3f, 12f, 7f, 4f, 7f } } },
            new[] { "2", "4", "1" }, 0, "Correct — one through each pair of opposite sides.", "Fold it lengthwise and widthwise.");
    }
    /// <summary>
    /// The five vertices all lie 3.7 from (8, 5); for example (4.48, 6.14) gives √(3.52² + 1.14²) ≈
    /// 3.70. The vertical line x = 8 passes through the top vertex (8, 8.7) and the middle of the
    /// bottom edge, which is why it is a mirror line.
    /// </summary>
    private static LessonStageData Geo6_38_4()
    {
        // In the filled polygon array the first two floats come before the vertex pairs, and those
        // pairs repeat the segment endpoints in the same order.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "How many lines of symmetry does a regular pentagon have?", "",
            new AlgPlaneSpec { XMax = 16f, YMax = 10f, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Points = new[] { new[] { 8f, 5f, 6f, 0f } },
                Segments = new[] {
          new[]{ 8f,8.7f, 4.48f,6.14f, 0f,0f,0f,0f,0f,0f },
          new[]{ 4.48f,6.14f, 5.83f,2.01f, 0f,0f,0f,0f,0f,0f },
          new[]{ 5.83f,2.01f, 10.17f,2.01f, 0f,0f,0f,0f,0f,0f },
          new[]{ 10.17f,2.01f, 11.52f,6.14f, 0f,0f,0f,0f,0f,0f },
          new[]{ 11.52f,6.14f, 8f,8.7f, 0f,0f,0f,0f,0f,0f },
          new[]{8f,0.4f,8f,9.6f,2f,0f,0f,0f,0f,1f} },
                Polys = new[] { new[] { 1f, 0.25f, 8f, 8.7f, 4.48f, 6.14f, 5.83f, 2.01f, 10.17f, 2.01f, 11.52f, 6.14f } } },
            new[] { "5", "1", "10" }, 0, "Correct — one through each vertex.", "A regular polygon has one line per side.");
    }
    /// <summary>
    /// The circle is drawn twice: once as a Circles entry of radius 3.6 about (8, 5), and once as a
    /// filled 36-point polygon, one point every 10°, starting at (11.6, 5). The ten points from
    /// (11.6, 5) to (8, 8.6) cover the first quarter. The three diameters, horizontal, vertical and
    /// at 45°, each reach 4.4 from the centre, 0.8 beyond the rim.
    /// </summary>
    private static LessonStageData Geo6_38_5()
    {
        // The choice labels are strings, so a non-numeric answer such as "Infinitely many" can sit
        // in the first, correct slot just like a number.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "How many lines of symmetry does a circle have?", "",
            new AlgPlaneSpec { XMax = 16f, YMax = 10f, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Points = new[] { new[] { 8f, 5f, 6f, 0f } },
                Segments = new[] {
          new[]{ 3.6f,5f, 12.4f,5f, 2f,0f,0f,0f,0f,1f },
          new[]{ 8f,0.6f, 8f,9.4f, 2f,0f,0f,0f,0f,1f },
          new[]{ 11.11f,8.11f, 4.89f,1.89f, 2f,0f,0f,0f,0f,1f}
        },
                Polys = new[] { new[]{1f,0.25f,11.6f,5f, 11.55f,5.63f, 11.38f,6.23f, 11.12f,6.8f, 10.76f,7.31f, 10.31f,7.76f, 9.8f,8.12f, 9.23f,8.38f, 8.63f,8.55f, 8f,8.6f, 7.37f,8.55f, 6.77f,8.38f, 6.2f,8.12f, 5.69f,7.76f, 5.24f,7.31f, 4.88f,6.8f, 4.62f,6.23f, 4.45f,5.63f, 4.4f,5f, 4.45f,4.37f, 4.62f,3.77f, 4.88f,3.2f, 5.24f,2.69f, 5.69f,2.24f, 6.2f,1.88f, 6.77f,1.62f, 7.37f,1.45f, 8f,1.4f, 8.63f,1.45f, 9.23f,1.62f, 9.8f,1.88f, 10.31f,2.24f, 10.76f,2.69f, 11.12f,3.2f, 11.38f,3.77f, 11.55f,4.37f} },
                Circles = new[] { new[]{8f,5f,3.6f,0f} },
                TextValues = new[] { "every line through the center" },
                TextPos = new[] { new[] { 13.5f, 8.3f, 6f, 13f } } },
            new[] { "Infinitely many", "1", "4" }, 0, "Correct — any line through the center works.", "Every diameter is a line of symmetry.");
    }
    /// <summary>
    /// Like the pentagon, the hexagon is centred on (8, 5) with circumradius 3.7: (4.8, 6.85) gives
    /// √(3.2² + 1.85²) ≈ 3.70. Its vertical sides sit at x = 4.8 and 11.2, and the mirror line x =
    /// 8 joins two opposite vertices.
    /// </summary>
    private static LessonStageData Geo6_38_6()
    {
        // Six edge segments close the outline, and the fill lists the same six vertices.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "How many lines of symmetry does a regular hexagon have?", "",
            new AlgPlaneSpec { XMax = 16f, YMax = 10f, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Points = new[] { new[] { 8f, 5f, 6f, 0f } },
                Segments = new[] {
          new[]{ 8f,8.7f, 4.8f,6.85f, 0f,0f,0f,0f,0f,0f },
          new[]{ 4.8f,6.85f, 4.8f,3.15f, 0f,0f,0f,0f,0f,0f },
          new[]{ 4.8f,3.15f, 8f,1.3f, 0f,0f,0f,0f,0f,0f },
          new[]{ 8f,1.3f, 11.2f,3.15f, 0f,0f,0f,0f,0f,0f },
          new[]{ 11.2f,3.15f, 11.2f,6.85f, 0f,0f,0f,0f,0f,0f },
          new[]{ 11.2f,6.85f, 8f,8.7f, 0f,0f,0f,0f,0f,0f },
          new[]{8f,0.4f,8f,9.6f,2f,0f,0f,0f,0f,1f} },
                Polys = new[] { new[] { 1f, 0.25f, 8f, 8.7f, 4.8f, 6.85f, 4.8f, 3.15f, 8f, 1.3f, 11.2f, 3.15f, 11.2f, 6.85f } } },
            new[] { "6", "3", "12" }, 0, "Correct — six.", "A regular n-sided polygon has n lines of symmetry.");
    }
    /// <summary>
    /// The square spans 5.5 to 10.5 on both axes, so it has side 5 and centre (8, 5). The sixteen
    /// short segments after its edges follow a quarter arc of radius 1.4 about the centre, from
    /// (9.4, 5) to (8, 6.4), about 5.6° per chord. The label near (9.6, 6.7) names the turn.
    /// </summary>
    private static LessonStageData Geo6_38_7()
    {
        // The answer comes from 360 ÷ 90 = 4, as the hint says; "2" and "8" are the distractors.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "A square looks the same after a quarter turn (90°). How many times does it match during a full turn?", "",
            new AlgPlaneSpec { XMax = 16f, YMax = 10f, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Points = new[] { new[] { 8f, 5f, 6f, 0f } },
                Segments = new[] {
          new[]{5.5f,2.5f,10.5f,2.5f,0f,0f,0f,0f,0f,0f},
          new[]{10.5f,2.5f,10.5f,7.5f,0f,0f,0f,0f,0f,0f},
          new[]{10.5f,7.5f,5.5f,7.5f,0f,0f,0f,0f,0f,0f},
          new[]{5.5f,7.5f,5.5f,2.5f,0f,0f,0f,0f,0f,0f},
          new[]{9.4f,5f,9.39f,5.17f,2f,0f,0f,0f,0f,0f}, new[]{9.39f,5.17f,9.36f,5.34f,2f,0f,0f,0f,0f,0f}, new[]{9.36f,5.34f,9.31f,5.5f,2f,0f,0f,0f,0f,0f}, new[]{9.31f,5.5f,9.24f,5.65f,2f,0f,0f,0f,0f,0f}, new[]{9.24f,5.65f,9.15f,5.8f,2f,0f,0f,0f,0f,0f}, new[]{9.15f,5.8f,9.05f,5.93f,2f,0f,0f,0f,0f,0f}, new[]{9.05f,5.93f,8.93f,6.05f,2f,0f,0f,0f,0f,0f}, new[]{8.93f,6.05f,8.8f,6.15f,2f,0f,0f,0f,0f,0f}, new[]{8.8f,6.15f,8.65f,6.24f,2f,0f,0f,0f,0f,0f}, new[]{8.65f,6.24f,8.5f,6.31f,2f,0f,0f,0f,0f,0f}, new[]{8.5f,6.31f,8.34f,6.36f,2f,0f,0f,0f,0f,0f}, new[]{8.34f,6.36f,8.17f,6.39f,2f,0f,0f,0f,0f,0f}, new[]{8.17f,6.39f,8f,6.4f,2f,0f,0f,0f,0f,0f} },
                Polys = new[] { new[]{1f,0.25f,5.5f,2.5f, 10.5f,2.5f, 10.5f,7.5f, 5.5f,7.5f} },
                TextValues = new []{"quarter turn (90°)"}, TextPos = new[]{ new float[]{9.6f, 6.7f, 2f, 14f} } },
            new[] { "4", "2", "8" }, 0, "Correct — 4 times, so it has rotational symmetry of order 4.", "Divide 360° by 90°.");
    }

    // === 6.39 TESSELLATIONS ===
    private static LessonStageData Geo6_39_1()
    {
        // The only figure data here is the bare plane spec; the numeric arguments set up the lab,
        // and the closing string gives the 360 ÷ 120 = 3 result.
        return LessonStageData.AlGeoLab("TRY IT", "Find the regular polygon with 120° interior angles that tessellates on its own.",
            new AlgPlaneSpec { XMax = 16f, YMax = 10f, Width = 520, Height = 325, Zoom = 1.35f, Geo = true },
            2, 2, 0, new float[] { 6, 0, 0 }, new int[] { 3, 12, 5, 0, 0, 0 },
            "360 ÷ 120 = 3 — hexagons tile the floor with no gaps!");
    }
    /// <summary>
    /// Three regular pentagons of side 2.17 meet at (8.34, 4.55), and each lists all five of its
    /// edges, so shared edges appear twice in reverse. Their 108° corners add up to 324°, which
    /// leaves 36°. The fourth polygon, with first value 3 and a heavier 0.55, fills that 36° wedge:
    /// it runs from (9.75, 3.53), at about −36° and 1.74 from the vertex, along an arc to (10.08,
    /// 4.55) at 0°. The pentagon tiles alternate 1, 2, 1 in their first value.
    /// </summary>
    private static LessonStageData Geo6_39_2()
    {
        // The labels are placed by TextPos in the same order as TextValues: "gap" beside the wedge
        // at (11.73, 3.45), and the caption under the figure at y = 9.4.
        return LessonStageData.AlGraphChoice("CHECK", "Which of these regular polygons does NOT tessellate alone?", "",
            new AlgPlaneSpec { XMax = 16f, YMax = 10f, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Points = new[] { new[] { 8.34f, 4.55f, 2f, 0f } },
                Segments = new[] {
          new[]{8.34f,4.55f, 10.51f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{10.51f,4.55f, 11.19f,6.62f, 0f,0f,0f,0f,0f,0f},
          new[]{11.19f,6.62f, 9.42f,7.9f, 0f,0f,0f,0f,0f,0f},
          new[]{9.42f,7.9f, 7.66f,6.62f, 0f,0f,0f,0f,0f,0f},
          new[]{7.66f,6.62f, 8.34f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{8.34f,4.55f, 7.66f,6.62f, 0f,0f,0f,0f,0f,0f},
          new[]{7.66f,6.62f, 5.49f,6.62f, 0f,0f,0f,0f,0f,0f},
          new[]{5.49f,6.62f, 4.81f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{4.81f,4.55f, 6.58f,3.27f, 0f,0f,0f,0f,0f,0f},
          new[]{6.58f,3.27f, 8.34f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{8.34f,4.55f, 6.58f,3.27f, 0f,0f,0f,0f,0f,0f},
          new[]{6.58f,3.27f, 7.25f,1.2f, 0f,0f,0f,0f,0f,0f},
          new[]{7.25f,1.2f, 9.42f,1.2f, 0f,0f,0f,0f,0f,0f},
          new[]{9.42f,1.2f, 10.1f,3.27f, 0f,0f,0f,0f,0f,0f},
          new[]{10.1f,3.27f, 8.34f,4.55f, 0f,0f,0f,0f,0f,0f} },
                Polys = new[] {
          new[]{1f,0.28f, 8.34f,4.55f, 10.51f,4.55f, 11.19f,6.62f, 9.42f,7.9f, 7.66f,6.62f},
          new[]{2f,0.28f, 8.34f,4.55f, 7.66f,6.62f, 5.49f,6.62f, 4.81f,4.55f, 6.58f,3.27f},
          new[]{1f,0.28f, 8.34f,4.55f, 6.58f,3.27f, 7.25f,1.2f, 9.42f,1.2f, 10.1f,3.27f},
          new[]{3f,0.55f, 8.34f,4.55f, 9.75f,3.53f, 9.89f,3.76f, 9.99f,4.01f, 10.06f,4.28f, 10.08f,4.55f} },
                TextValues = new[] { "gap", "3 pentagons at a point" },
                TextPos = new[] { new[] { 11.73f, 3.45f, 3f, 15f }, new[] { 8f, 9.40f, 2f, 16f } } },
            new[] { "Pentagon", "Triangle", "Hexagon" }, 0, "Correct! Pentagons have 108° interior angles, and 360 isn't a multiple of 108.", "Check which one leaves a gap.");
    }
    /// <summary>
    /// Three hexagons of side 1.94 meet at (8.48, 4.55). Their 120° corners add up to exactly 360°,
    /// so unlike the pentagon and octagon stages there is no wedge polygon and no "gap" label.
    /// </summary>
    private static LessonStageData Geo6_39_3()
    {
        // The fills alternate 1, 2, 1 in their first value, and their vertex pairs follow each
        // hexagon's six edge segments in the same order.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "A regular polygon has an interior angle of 120°. Does it tessellate alone?", "",
            new AlgPlaneSpec { XMax = 16f, YMax = 10f, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Points = new[] { new[] { 8.48f, 4.55f, 2f, 0f } },
                Segments = new[] {
          new[]{8.48f,4.55f, 10.42f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{10.42f,4.55f, 11.38f,6.22f, 0f,0f,0f,0f,0f,0f},
          new[]{11.38f,6.22f, 10.42f,7.9f, 0f,0f,0f,0f,0f,0f},
          new[]{10.42f,7.9f, 8.48f,7.9f, 0f,0f,0f,0f,0f,0f},
          new[]{8.48f,7.9f, 7.52f,6.23f, 0f,0f,0f,0f,0f,0f},
          new[]{7.52f,6.23f, 8.48f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{8.48f,4.55f, 7.52f,6.22f, 0f,0f,0f,0f,0f,0f},
          new[]{7.52f,6.22f, 5.58f,6.22f, 0f,0f,0f,0f,0f,0f},
          new[]{5.58f,6.22f, 4.62f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{4.62f,4.55f, 5.58f,2.88f, 0f,0f,0f,0f,0f,0f},
          new[]{5.58f,2.88f, 7.52f,2.88f, 0f,0f,0f,0f,0f,0f},
          new[]{7.52f,2.88f, 8.48f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{8.48f,4.55f, 7.52f,2.88f, 0f,0f,0f,0f,0f,0f},
          new[]{7.52f,2.88f, 8.48f,1.2f, 0f,0f,0f,0f,0f,0f},
          new[]{8.48f,1.2f, 10.42f,1.2f, 0f,0f,0f,0f,0f,0f},
          new[]{10.42f,1.2f, 11.38f,2.88f, 0f,0f,0f,0f,0f,0f},
          new[]{11.38f,2.88f, 10.42f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{10.42f,4.55f, 8.48f,4.55f, 0f,0f,0f,0f,0f,0f} },
                Polys = new[] {
          new[]{1f,0.28f, 8.48f,4.55f, 10.42f,4.55f, 11.38f,6.22f, 10.42f,7.9f, 8.48f,7.9f, 7.52f,6.23f},
          new[]{2f,0.28f, 8.48f,4.55f, 7.52f,6.22f, 5.58f,6.22f, 4.62f,4.55f, 5.58f,2.88f, 7.52f,2.88f},
          new[]{1f,0.28f, 8.48f,4.55f, 7.52f,2.88f, 8.48f,1.2f, 10.42f,1.2f, 11.38f,2.88f, 10.42f,4.55f} },
                TextValues = new[] { "3 hexagons at a point" },
                TextPos = new[] { new[] { 8f, 9.40f, 2f, 16f } } },
            new[] { "Yes — 360 ÷ 120 = 3", "No", "Only sometimes" }, 0, "Correct! 360 ÷ 120 = 3, a whole number.", "Check: does 360 divide evenly by 120?");
    }
    /// <summary>
    /// Two octagons of side 1.63 share the vertex (8.57, 3.98), and 2 × 135° = 270° leaves 90°
    /// open. The wedge polygon with first value 3 covers that opening: it goes from (8.57, 2.67),
    /// 1.31 straight below the vertex, along an arc to (9.88, 3.98), 1.31 to its right.
    /// </summary>
    private static LessonStageData Geo6_39_4()
    {
        // The "gap" label at (10.51, 2.04) sits just outside that wedge. The correct message
        // quotes 360 ÷ 135 rounded to 2.67.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "A regular polygon has an interior angle of 135°. Does it tessellate alone?", "",
            new AlgPlaneSpec { XMax = 16f, YMax = 10f, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Points = new[] { new[] { 8.57f, 3.98f, 2f, 0f } },
                Segments = new[] {
          new[]{8.57f,3.98f, 10.2f,3.98f, 0f,0f,0f,0f,0f,0f},
          new[]{10.2f,3.98f, 11.35f,5.12f, 0f,0f,0f,0f,0f,0f},
          new[]{11.35f,5.12f, 11.35f,6.75f, 0f,0f,0f,0f,0f,0f},
          new[]{11.35f,6.75f, 10.2f,7.9f, 0f,0f,0f,0f,0f,0f},
          new[]{10.2f,7.9f, 8.57f,7.9f, 0f,0f,0f,0f,0f,0f},
          new[]{8.57f,7.9f, 7.43f,6.75f, 0f,0f,0f,0f,0f,0f},
          new[]{7.43f,6.75f, 7.43f,5.12f, 0f,0f,0f,0f,0f,0f},
          new[]{7.43f,5.12f, 8.57f,3.98f, 0f,0f,0f,0f,0f,0f},
          new[]{8.57f,3.98f, 7.43f,5.12f, 0f,0f,0f,0f,0f,0f},
          new[]{7.43f,5.12f, 5.8f,5.12f, 0f,0f,0f,0f,0f,0f},
          new[]{5.8f,5.12f, 4.65f,3.98f, 0f,0f,0f,0f,0f,0f},
          new[]{4.65f,3.98f, 4.65f,2.35f, 0f,0f,0f,0f,0f,0f},
          new[]{4.65f,2.35f, 5.8f,1.2f, 0f,0f,0f,0f,0f,0f},
          new[]{5.8f,1.2f, 7.43f,1.2f, 0f,0f,0f,0f,0f,0f},
          new[]{7.43f,1.2f, 8.57f,2.35f, 0f,0f,0f,0f,0f,0f},
          new[]{8.57f,2.35f, 8.57f,3.98f, 0f,0f,0f,0f,0f,0f} },
                Polys = new[] {
          new[]{1f,0.28f, 8.57f,3.98f, 10.2f,3.98f, 11.35f,5.12f, 11.35f,6.75f, 10.2f,7.9f, 8.57f,7.9f, 7.43f,6.75f, 7.43f,5.12f},
          new[]{2f,0.28f, 8.57f,3.98f, 7.43f,5.12f, 5.8f,5.12f, 4.65f,3.98f, 4.65f,2.35f, 5.8f,1.2f, 7.43f,1.2f, 8.57f,2.35f},
                    new[]{3f,0.55f, 8.57f,3.98f, 8.57f,2.67f, 8.8f,2.69f, 9.02f,2.75f, 9.23f,2.85f, 9.41f,2.98f, 9.57f,3.14f, 9.7f,3.32f, 9.8f,3.53f, 9.86f,3.75f, 9.88f,3.98f} },
                TextValues = new[] { "gap", "octagons at a point" },
                TextPos = new[] { new[] { 10.51f, 2.04f, 3f, 15f }, new[] { 8f, 9.40f, 2f, 16f } } },
            new[] { "No — 360 ÷ 135 isn't a whole number", "Yes", "Yes — 360 ÷ 135 = 3" }, 0, "Correct — 360 ÷ 135 = 2.67.", "Divide 360 by 135.");
    }
    /// <summary>
    /// Six equilateral triangles of side 3.87 fan out around (8, 4.55); for example (11.87, 4.55)
    /// and (9.93, 7.9) are both 3.87 from the centre. Each triangle lists its own three edges, and
    /// consecutive fills alternate 1 and 2 in their first value, so neighbouring tiles always
    /// differ.
    /// </summary>
    private static LessonStageData Geo6_39_5()
    {
        // The six 60° corners add up to exactly 360°, so the fan closes with no wedge, matching
        // the "6" answer and the 360 ÷ 60 hint.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "How many equilateral triangles fit around a point?", "",
            new AlgPlaneSpec { XMax = 16f, YMax = 10f, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Points = new[] { new[] { 8f, 4.55f, 2f, 0f } },
                Segments = new[] {
          new[]{8f,4.55f, 11.87f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{11.87f,4.55f, 9.93f,7.9f, 0f,0f,0f,0f,0f,0f},
          new[]{9.93f,7.9f, 8f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{8f,4.55f, 9.93f,7.9f, 0f,0f,0f,0f,0f,0f},
          new[]{9.93f,7.9f, 6.07f,7.9f, 0f,0f,0f,0f,0f,0f},
          new[]{6.07f,7.9f, 8f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{8f,4.55f, 6.07f,7.9f, 0f,0f,0f,0f,0f,0f},
          new[]{6.07f,7.9f, 4.13f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{4.13f,4.55f, 8f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{8f,4.55f, 4.13f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{4.13f,4.55f, 6.07f,1.2f, 0f,0f,0f,0f,0f,0f},
          new[]{6.07f,1.2f, 8f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{8f,4.55f, 6.07f,1.2f, 0f,0f,0f,0f,0f,0f},
          new[]{6.07f,1.2f, 9.93f,1.2f, 0f,0f,0f,0f,0f,0f},
          new[]{9.93f,1.2f, 8f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{8f,4.55f, 9.93f,1.2f, 0f,0f,0f,0f,0f,0f},
          new[]{9.93f,1.2f, 11.87f,4.55f, 0f,0f,0f,0f,0f,0f},
          new[]{11.87f,4.55f, 8f,4.55f, 0f,0f,0f,0f,0f,0f} },
                Polys = new[] {
          new[]{1f,0.28f, 8f,4.55f, 11.87f,4.55f, 9.93f,7.9f},
          new[]{2f,0.28f, 8f,4.55f, 9.93f,7.9f, 6.07f,7.9f},
          new[]{1f,0.28f, 8f,4.55f, 6.07f,7.9f, 4.13f,4.55f},
          new[]{2f,0.28f, 8f,4.55f, 4.13f,4.55f, 6.07f,1.2f},
          new[]{1f,0.28f, 8f,4.55f, 6.07f,1.2f, 9.93f,1.2f},
          new[]{2f,0.28f, 8f,4.55f, 9.93f,1.2f, 11.87f,4.55f} },
                TextValues = new[] { "equilateral triangles at a point" },
                TextPos = new[] { new[] { 8f, 9.40f, 2f, 16f } } },
            new[] { "6", "4", "3" }, 0, "Correct — 360 ÷ 60 = 6.", "Divide 360 by 60.");
    }
}
