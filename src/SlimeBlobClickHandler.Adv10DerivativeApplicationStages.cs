/*
 * Builds five lesson stages for derivative practice, each a static method returning a
 * LessonStageData from LessonStageData.AlGraphChoice. The methods share no state: each fills its
 * own AlgPlaneSpec with the same 16 by 10 plane and then adds segments, points, filled polygons
 * and text placed in plane coordinates. Curves are not computed at run time; they are stored as
 * chains of short segments sampled by hand. The caller gets the prompt, the drawn plane, three
 * answer options, the feedback text and the hint together.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.InputSystem;
using UnityEngine.Networking;
using System.Collections.Concurrent;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Axis at x 8, with ticks for −2, −1, 1 and 2 at 3.33, 5.67, 10.33 and 12.67, so one math unit
    /// is about 2.33 plane units.
    /// </summary>
    static LessonStageData Adv10_9_2()
    {
        string eyebrow = "CHECK";
        string prompt = "If f'(x) < 0 across an interval, the function is...";
        string body = "";
        // Width over the x range (520 / 16) and Height over the y range (325 / 10) both come to
        // 32.5, so the two directions share one ratio. The later methods repeat this setup
        // unchanged.
        AlgPlaneSpec plane = new AlgPlaneSpec(); plane.XMin = 0; plane.XMax = 16; plane.YMin = 0; plane.YMax = 10; plane.Width = 520; plane.Height = 325; plane.Zoom = 1.35f; plane.Geo = true;
        // Math x is (9.17 − 8) / 2.33 ≈ 0.5, inside the falling stretch. Its y of 3.3 lies on the
        // curve between the piece ends at 9.12 (3.35) and 9.4 (3.05).
        plane.Points = new[]{
            new[]{9.17f,3.3f,0f,0f}
        };
        // Each entry starts with two endpoints (x1, y1, x2, y2). The fifth value is the same for
        // segments of one kind: 0 for the horizontal axis at y 4.9, 5 for the vertical axis at x
        // 8, 7 for the 0.24-tall ticks and 2 for the curve. Curve pieces are 0.28 wide, and each
        // starts where the last one ended. The curve passes through (8, 4.9), rises to a top near
        // 5.76 and falls to a bottom near 10.24. The second-last entry is a tangent with slope ≈
        // −3.67 / 3.27 ≈ −1.12; at x 9.17 that gives 5.13 − 1.64 × 1.12 ≈ 3.29, the point's
        // height.
        plane.Segments = new[]{
            new[]{2.4f,4.9f,13.6f,4.9f,0f,0f,0f,0f,0f,0f}, 
            new[]{8f,1.4f,8f,8.4f,5f,0f,0f,0f,0f,0f}, 
            new[]{3.33f,4.78f,3.33f,5.02f,7f,0f,0f,0f,0f,0f},
            new[]{5.67f,4.78f,5.67f,5.02f,7f,0f,0f,0f,0f,0f},
            new[]{10.33f,4.78f,10.33f,5.02f,7f,0f,0f,0f,0f,0f},
            new[]{12.67f,4.78f,12.67f,5.02f,7f,0f,0f,0f,0f,0f},
            new[]{3.24f,2.14f,3.52f,3.36f,2f,0f,0f,0f,0f,0f},
            new[]{3.52f,3.36f,3.8f,4.4f,2f,0f,0f,0f,0f,0f},
            new[]{3.8f,4.4f,4.08f,5.25f,2f,0f,0f,0f,0f,0f},
            new[]{4.08f,5.25f,4.36f,5.93f,2f,0f,0f,0f,0f,0f},
            new[]{4.36f,5.93f,4.64f,6.46f,2f,0f,0f,0f,0f,0f},
            new[]{4.64f,6.46f,4.92f,6.84f,2f,0f,0f,0f,0f,0f},
            new[]{4.92f,6.84f,5.2f,7.08f,2f,0f,0f,0f,0f,0f},
            new[]{5.2f,7.08f,5.48f,7.21f,2f,0f,0f,0f,0f,0f},
            new[]{5.48f,7.21f,5.76f,7.23f,2f,0f,0f,0f,0f,0f},
            new[]{5.76f,7.23f,6.04f,7.15f,2f,0f,0f,0f,0f,0f},
            new[]{6.04f,7.15f,6.32f,6.98f,2f,0f,0f,0f,0f,0f},
            new[]{6.32f,6.98f,6.6f,6.75f,2f,0f,0f,0f,0f,0f},
            new[]{6.6f,6.75f,6.88f,6.45f,2f,0f,0f,0f,0f,0f},
            new[]{6.88f,6.45f,7.16f,6.11f,2f,0f,0f,0f,0f,0f},
            new[]{7.16f,6.11f,7.44f,5.72f,2f,0f,0f,0f,0f,0f},
            new[]{7.44f,5.72f,7.72f,5.32f,2f,0f,0f,0f,0f,0f},
            new[]{7.72f,5.32f,8f,4.9f,2f,0f,0f,0f,0f,0f},
            new[]{8f,4.9f,8.28f,4.48f,2f,0f,0f,0f,0f,0f},
            new[]{8.28f,4.48f,8.56f,4.08f,2f,0f,0f,0f,0f,0f},
            new[]{8.56f,4.08f,8.84f,3.69f,2f,0f,0f,0f,0f,0f},
            new[]{8.84f,3.69f,9.12f,3.35f,2f,0f,0f,0f,0f,0f},
            new[]{9.12f,3.35f,9.4f,3.05f,2f,0f,0f,0f,0f,0f},
            new[]{9.4f,3.05f,9.68f,2.82f,2f,0f,0f,0f,0f,0f},
            new[]{9.68f,2.82f,9.96f,2.65f,2f,0f,0f,0f,0f,0f},
            new[]{9.96f,2.65f,10.24f,2.57f,2f,0f,0f,0f,0f,0f},
            new[]{10.24f,2.57f,10.52f,2.59f,2f,0f,0f,0f,0f,0f},
            new[]{10.52f,2.59f,10.8f,2.72f,2f,0f,0f,0f,0f,0f},
            new[]{10.8f,2.72f,11.08f,2.96f,2f,0f,0f,0f,0f,0f},
            new[]{11.08f,2.96f,11.36f,3.34f,2f,0f,0f,0f,0f,0f},
            new[]{11.36f,3.34f,11.64f,3.87f,2f,0f,0f,0f,0f,0f},
            new[]{11.64f,3.87f,11.92f,4.55f,2f,0f,0f,0f,0f,0f},
            new[]{11.92f,4.55f,12.2f,5.4f,2f,0f,0f,0f,0f,0f},
            new[]{12.2f,5.4f,12.48f,6.44f,2f,0f,0f,0f,0f,0f},
            new[]{12.48f,6.44f,12.76f,7.66f,2f,0f,0f,0f,0f,0f}, new[]{7.53f,5.13f,10.8f,1.46f,1f,0f,0f,0f,0f,0f}, new[]{9.17f,1.4f,9.17f,3.3f,6f,0f,0f,0f,0f,1f} };
        // Text values pair with TextPos by index. The first four label the ticks with a minus sign
        // character, and the last is the caption.
        plane.TextValues = new[]{"−2","−1","1","2","f'(x) < 0 across this stretch"};
        // Each tick label sits at its tick's x and 0.5 below the axis (4.9 − 0.5 = 4.4). The
        // caption at y 9.4 sits above the vertical axis, which ends at 8.4.
        plane.TextPos = new[]{new[]{3.33f,4.4f,6f,12f}, new[]{5.67f,4.4f,6f,12f}, new[]{10.33f,4.4f,6f,12f}, new[]{12.67f,4.4f,6f,12f}, new[]{8f,9.4f,2f,15f} };
        // Each call in this file passes 0 right after the options, and in each the first option is
        // the one the first feedback string confirms. The second string is the hint.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane, new[]{"Decreasing", "Increasing", "Undefined"}, 0, "Correct! A negative derivative across an interval means the function is falling — decreasing.", "A negative slope means the function is going down as x increases.");
    }

    /// <summary>
    /// This stage has no axes or curve, only three labelled boxes in a row.
    /// </summary>
    static LessonStageData Adv10_9_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string prompt = "Acceleration is the derivative of which quantity?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec(); plane.XMin = 0; plane.XMax = 16; plane.YMin = 0; plane.YMax = 10; plane.Width = 520; plane.Height = 325; plane.Zoom = 1.35f; plane.Geo = true;
        // Each box is 3.6 wide and 1.8 tall (y 4.1 to 5.9), with 0.5 gaps between boxes. Its four
        // segments go bottom, right, top, left, and the last one ends where the first one began.
        plane.Segments = new[]{
            new[]{2.1f,4.1f,5.7f,4.1f,1f,0f,0f,0f,0f,0f}, new[]{5.7f,4.1f,5.7f,5.9f,1f,0f,0f,0f,0f,0f}, new[]{5.7f,5.9f,2.1f,5.9f,1f,0f,0f,0f,0f,0f}, new[]{2.1f,5.9f,2.1f,4.1f,1f,0f,0f,0f,0f,0f},
            new[]{6.2f,4.1f,9.8f,4.1f,1f,0f,0f,0f,0f,0f}, new[]{9.8f,4.1f,9.8f,5.9f,1f,0f,0f,0f,0f,0f}, new[]{9.8f,5.9f,6.2f,5.9f,1f,0f,0f,0f,0f,0f}, new[]{6.2f,5.9f,6.2f,4.1f,1f,0f,0f,0f,0f,0f},
            new[]{10.3f,4.1f,13.9f,4.1f,1f,0f,0f,0f,0f,0f}, new[]{13.9f,4.1f,13.9f,5.9f,1f,0f,0f,0f,0f,0f}, new[]{13.9f,5.9f,10.3f,5.9f,1f,0f,0f,0f,0f,0f}, new[]{10.3f,5.9f,10.3f,4.1f,1f,0f,0f,0f,0f,0f}
        };
        // Each polygon entry has two leading values, 1 and 0.25, followed by the same four corners
        // as its box outline, in the same order.
        plane.Polys = new[]{ new[]{1f,0.25f,2.1f,4.1f,5.7f,4.1f,5.7f,5.9f,2.1f,5.9f}, new[]{1f,0.25f,6.2f,4.1f,9.8f,4.1f,9.8f,5.9f,6.2f,5.9f}, new[]{1f,0.25f,10.3f,4.1f,13.9f,4.1f,13.9f,5.9f,10.3f,5.9f} };
        plane.TextValues = new[]{"position","velocity","acceleration","Each is linked to another by a derivative"};
        // Labels sit at box centres, for example (2.1 + 5.7) / 2 = 3.9 and (4.1 + 5.9) / 2 = 5.
        // The caption is placed above the row.
        plane.TextPos = new[]{new[]{3.9f,5f,7f,18f}, new[]{8f,5f,7f,18f}, new[]{12.1f,5f,7f,18f}, new[]{8f,8.6f,2f,15f}};
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane, new[]{"Velocity","Position","Time itself"}, 0, "Correct! Acceleration is the derivative of velocity, which is itself the derivative of position.", "Follow the chain: position → velocity → acceleration, each one a derivative of the last.");
    }

    /// <summary>
    /// The x ticks are 1.865 apart per unit around the axis at x 8. The y ticks for −2, 2, 4 and 6
    /// are 1.165 apart per two units, about 0.583 per unit, around the horizontal axis at y 3.73.
    /// </summary>
    static LessonStageData Adv10_9_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string prompt = "For f'(x) = 3x² − 3, at which x-values are the critical points?";
        string body = "";
        // Points is not set here, so the critical points appear only where the curve meets the
        // horizontal axis.
        AlgPlaneSpec plane = new AlgPlaneSpec(); plane.XMin = 0; plane.XMax = 16; plane.YMin = 0; plane.YMax = 10; plane.Width = 520; plane.Height = 325; plane.Zoom = 1.35f; plane.Geo = true;
        // The curve follows the scale: f'(0) = −3 gives 3.73 − 3 × 0.583 ≈ 1.98, the lowest vertex
        // at x 8. The ends at math ±1.8 give f' = 6.72, which is 3.73 + 6.72 × 0.583 ≈ 7.65. It
        // crosses y 3.73 near x 6.13 and 9.87, the ticks labelled −1 and 1.
        plane.Segments = new[]{
            new[]{2.4f,3.73f,13.6f,3.73f,0f,0f,0f,0f,0f,0f}, 
            new[]{8f,1.4f,8f,8.4f,5f,0f,0f,0f,0f,0f}, 
            new[]{4.27f,3.61f,4.27f,3.85f,7f,0f,0f,0f,0f,0f},
            new[]{6.13f,3.61f,6.13f,3.85f,7f,0f,0f,0f,0f,0f},
            new[]{9.87f,3.61f,9.87f,3.85f,7f,0f,0f,0f,0f,0f},
            new[]{11.73f,3.61f,11.73f,3.85f,7f,0f,0f,0f,0f,0f},
            new[]{7.88f,2.57f,8.12f,2.57f,7f,0f,0f,0f,0f,0f},
            new[]{7.88f,4.9f,8.12f,4.9f,7f,0f,0f,0f,0f,0f},
            new[]{7.88f,6.07f,8.12f,6.07f,7f,0f,0f,0f,0f,0f},
            new[]{7.88f,7.23f,8.12f,7.23f,7f,0f,0f,0f,0f,0f},
            new[]{4.64f,7.65f,4.92f,6.75f,2f,0f,0f,0f,0f,0f},
            new[]{4.92f,6.75f,5.2f,5.92f,2f,0f,0f,0f,0f,0f},
            new[]{5.2f,5.92f,5.48f,5.17f,2f,0f,0f,0f,0f,0f},
            new[]{5.48f,5.17f,5.76f,4.5f,2f,0f,0f,0f,0f,0f},
            new[]{5.76f,4.5f,6.04f,3.91f,2f,0f,0f,0f,0f,0f},
            new[]{6.04f,3.91f,6.32f,3.4f,2f,0f,0f,0f,0f,0f},
            new[]{6.32f,3.4f,6.6f,2.97f,2f,0f,0f,0f,0f,0f},
            new[]{6.6f,2.97f,6.88f,2.61f,2f,0f,0f,0f,0f,0f},
            new[]{6.88f,2.61f,7.16f,2.34f,2f,0f,0f,0f,0f,0f},
            new[]{7.16f,2.34f,7.44f,2.14f,2f,0f,0f,0f,0f,0f},
            new[]{7.44f,2.14f,7.72f,2.02f,2f,0f,0f,0f,0f,0f},
            new[]{7.72f,2.02f,8f,1.98f,2f,0f,0f,0f,0f,0f},
            new[]{8f,1.98f,8.28f,2.02f,2f,0f,0f,0f,0f,0f},
            new[]{8.28f,2.02f,8.56f,2.14f,2f,0f,0f,0f,0f,0f},
            new[]{8.56f,2.14f,8.84f,2.34f,2f,0f,0f,0f,0f,0f},
            new[]{8.84f,2.34f,9.12f,2.61f,2f,0f,0f,0f,0f,0f},
            new[]{9.12f,2.61f,9.4f,2.97f,2f,0f,0f,0f,0f,0f},
            new[]{9.4f,2.97f,9.68f,3.4f,2f,0f,0f,0f,0f,0f},
            new[]{9.68f,3.4f,9.96f,3.91f,2f,0f,0f,0f,0f,0f},
            new[]{9.96f,3.91f,10.24f,4.5f,2f,0f,0f,0f,0f,0f},
            new[]{10.24f,4.5f,10.52f,5.17f,2f,0f,0f,0f,0f,0f},
            new[]{10.52f,5.17f,10.8f,5.92f,2f,0f,0f,0f,0f,0f},
            new[]{10.8f,5.92f,11.08f,6.75f,2f,0f,0f,0f,0f,0f},
            new[]{11.08f,6.75f,11.36f,7.65f,2f,0f,0f,0f,0f,0f}
        };
        // Labels four x ticks, then four y ticks; no label is given at the origin.
        plane.TextValues = new[]{"−2","−1","1","2","−2","2","4","6","The graph of f'(x) = 3x² − 3"};
        // X labels sit 0.5 below the axis at y 3.23. Y labels sit at x 7.45, left of the tick span
        // 7.88 to 8.12, at each tick's height.
        plane.TextPos = new[]{new[]{4.27f,3.23f,6f,12f}, new[]{6.13f,3.23f,6f,12f}, new[]{9.87f,3.23f,6f,12f}, new[]{11.73f,3.23f,6f,12f}, new[]{7.45f,2.57f,6f,12f}, new[]{7.45f,4.9f,6f,12f}, new[]{7.45f,6.07f,6f,12f}, new[]{7.45f,7.23f,6f,12f}, new[]{8f,9.4f,2f,15f} };
        // The options are in a different order from the 9_2 stage, but the confirmed answer is
        // again first.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane, new[]{"x = 1 and x = −1", "x = 0 only", "x = 3 only"}, 0, "Correct! 3x² − 3 = 0 gives x² = 1, so x = 1 or x = −1.", "Set 3x² − 3 equal to 0 and solve for x.");
    }

    /// <summary>
    /// The ticks at 5.2, 8 and 10.8 for 1, 2 and 3 are 2.8 apart, so math 0 falls at 2.4. The
    /// vertical axis is drawn there, at the left edge, and the horizontal axis runs along the
    /// bottom at y 1.4.
    /// </summary>
    static LessonStageData Adv10_9_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string prompt = "f'(2) = 5. Is f increasing or decreasing at x = 2?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec(); plane.XMin = 0; plane.XMax = 16; plane.YMin = 0; plane.YMax = 10; plane.Width = 520; plane.Height = 325; plane.Zoom = 1.35f; plane.Geo = true;
        // (8, 3.5) is math x 2, and it is also the vertex where two curve pieces meet.
        plane.Points = new[]{
            new[]{8f,3.5f,0f,0f}
        };
        // Only x ticks are drawn, so the vertical scale carries no numbers. The curve starts at
        // the axis corner (2.4, 1.4) and rises throughout, each piece steeper than the last. The
        // tangent from (5.76, 2.1) to (10.24, 4.9) has its midpoint at (8, 3.5), the marked point.
        // The drop line runs from the axis at 1.4 up to that point and is the only kind with 1 in
        // its last slot.
        plane.Segments = new[]{
            new[]{2.4f,1.4f,13.6f,1.4f,0f,0f,0f,0f,0f,0f}, 
            new[]{2.4f,1.4f,2.4f,8.4f,5f,0f,0f,0f,0f,0f}, 
            new[]{5.2f,1.28f,5.2f,1.52f,7f,0f,0f,0f,0f,0f},
            new[]{8f,1.28f,8f,1.52f,7f,0f,0f,0f,0f,0f},
            new[]{10.8f,1.28f,10.8f,1.52f,7f,0f,0f,0f,0f,0f},
            new[]{2.4f,1.4f,2.68f,1.44f,2f,0f,0f,0f,0f,0f},
            new[]{2.68f,1.44f,2.96f,1.48f,2f,0f,0f,0f,0f,0f},
            new[]{2.96f,1.48f,3.24f,1.54f,2f,0f,0f,0f,0f,0f},
            new[]{3.24f,1.54f,3.52f,1.6f,2f,0f,0f,0f,0f,0f},
            new[]{3.52f,1.6f,3.8f,1.66f,2f,0f,0f,0f,0f,0f},
            new[]{3.8f,1.66f,4.08f,1.74f,2f,0f,0f,0f,0f,0f},
            new[]{4.08f,1.74f,4.36f,1.82f,2f,0f,0f,0f,0f,0f},
            new[]{4.36f,1.82f,4.64f,1.9f,2f,0f,0f,0f,0f,0f},
            new[]{4.64f,1.9f,4.92f,2f,2f,0f,0f,0f,0f,0f},
            new[]{4.92f,2f,5.2f,2.1f,2f,0f,0f,0f,0f,0f},
            new[]{5.2f,2.1f,5.48f,2.21f,2f,0f,0f,0f,0f,0f},
            new[]{5.48f,2.21f,5.76f,2.32f,2f,0f,0f,0f,0f,0f},
            new[]{5.76f,2.32f,6.04f,2.45f,2f,0f,0f,0f,0f,0f},
            new[]{6.04f,2.45f,6.32f,2.58f,2f,0f,0f,0f,0f,0f},
            new[]{6.32f,2.58f,6.6f,2.71f,2f,0f,0f,0f,0f,0f},
            new[]{6.6f,2.71f,6.88f,2.86f,2f,0f,0f,0f,0f,0f},
            new[]{6.88f,2.86f,7.16f,3.01f,2f,0f,0f,0f,0f,0f},
            new[]{7.16f,3.01f,7.44f,3.16f,2f,0f,0f,0f,0f,0f},
            new[]{7.44f,3.16f,7.72f,3.33f,2f,0f,0f,0f,0f,0f},
            new[]{7.72f,3.33f,8f,3.5f,2f,0f,0f,0f,0f,0f},
            new[]{8f,3.5f,8.28f,3.68f,2f,0f,0f,0f,0f,0f},
            new[]{8.28f,3.68f,8.56f,3.86f,2f,0f,0f,0f,0f,0f},
            new[]{8.56f,3.86f,8.84f,4.06f,2f,0f,0f,0f,0f,0f},
            new[]{8.84f,4.06f,9.12f,4.26f,2f,0f,0f,0f,0f,0f},
            new[]{9.12f,4.26f,9.4f,4.46f,2f,0f,0f,0f,0f,0f},
            new[]{9.4f,4.46f,9.68f,4.68f,2f,0f,0f,0f,0f,0f},
            new[]{9.68f,4.68f,9.96f,4.9f,2f,0f,0f,0f,0f,0f},
            new[]{9.96f,4.9f,10.24f,5.12f,2f,0f,0f,0f,0f,0f},
            new[]{10.24f,5.12f,10.52f,5.36f,2f,0f,0f,0f,0f,0f},
            new[]{10.52f,5.36f,10.8f,5.6f,2f,0f,0f,0f,0f,0f},
            new[]{10.8f,5.6f,11.08f,5.85f,2f,0f,0f,0f,0f,0f},
            new[]{11.08f,5.85f,11.36f,6.1f,2f,0f,0f,0f,0f,0f},
            new[]{11.36f,6.1f,11.64f,6.37f,2f,0f,0f,0f,0f,0f},
            new[]{11.64f,6.37f,11.92f,6.64f,2f,0f,0f,0f,0f,0f},
            new[]{11.92f,6.64f,12.2f,6.91f,2f,0f,0f,0f,0f,0f},
            new[]{12.2f,6.91f,12.48f,7.2f,2f,0f,0f,0f,0f,0f},
            new[]{12.48f,7.2f,12.76f,7.49f,2f,0f,0f,0f,0f,0f},
            new[]{12.76f,7.49f,13.04f,7.78f,2f,0f,0f,0f,0f,0f},
            new[]{13.04f,7.78f,13.32f,8.09f,2f,0f,0f,0f,0f,0f},
            new[]{13.32f,8.09f,13.6f,8.4f,2f,0f,0f,0f,0f,0f}, new[]{5.76f,2.1f,10.24f,4.9f,1f,0f,0f,0f,0f,0f}, new[]{8f,1.4f,8f,3.5f,6f,0f,0f,0f,0f,1f} };
        plane.TextValues = new[]{"1","2","3","f'(2) = 5: a steep, rising tangent"};
        // Tick labels sit 0.5 below the bottom axis, at y 0.9.
        plane.TextPos = new[]{new[]{5.2f,0.9f,6f,12f}, new[]{8f,0.9f,6f,12f}, new[]{10.8f,0.9f,6f,12f}, new[]{8f,9.4f,2f,15f} };
        // The confirmation here is just "Correct!", and the hint text is the same one used in the
        // next stage.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane, new[]{"Increasing", "Decreasing", "Critical point"}, 0, "Correct!", "Positive means rising, negative means falling, zero means a critical point.");
    }

    /// <summary>
    /// The y-axis is at x = 9.87 rather than 8, because the marked point must sit at math x = −1.
    /// The ticks at 4.27, 8 and 11.73 are about 3.73 apart (1.87 per unit) and are labelled −3, −1 and 1, so math 0
    /// lands on 9.87.
    /// </summary>
    static LessonStageData Adv10_9_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string prompt = "f'(−1) = −3. Is f increasing or decreasing at x = −1?";
        string body = "";
        // The plane bounds and size match the other stages, so the summary's 1.865 plane units per
        // math unit holds here.
        AlgPlaneSpec plane = new AlgPlaneSpec(); plane.XMin = 0; plane.XMax = 16; plane.YMin = 0; plane.YMax = 10; plane.Width = 520; plane.Height = 325; plane.Zoom = 1.35f; plane.Geo = true;
        // (8, 6.53) lies on the tick labelled −1 and is the vertex where two curve pieces meet.
        plane.Points = new[]{
            new[]{8f,6.53f,0f,0f}
        };
        // By the summary's scale, the curve runs from math (2.4 − 9.87) / 1.865 ≈ −4 to (11.92 −
        // 9.87) / 1.865 ≈ 1.1. It peaks at x 5.2 (about −2.5, y 7.58), then falls through the
        // marked point and ends just above the vertical axis's bottom at 1.4. The tangent from
        // (6.51, 7.65) to (9.49, 5.41) is centred on the point, with slope ≈ −2.24 / 2.98 ≈ −0.75.
        plane.Segments = new[]{
            new[]{2.4f,4.67f,13.6f,4.67f,0f,0f,0f,0f,0f,0f}, 
            new[]{9.87f,1.4f,9.87f,8.4f,5f,0f,0f,0f,0f,0f}, 
            new[]{4.27f,4.55f,4.27f,4.79f,7f,0f,0f,0f,0f,0f},
            new[]{8f,4.55f,8f,4.79f,7f,0f,0f,0f,0f,0f},
            new[]{11.73f,4.55f,11.73f,4.79f,7f,0f,0f,0f,0f,0f},
            new[]{2.4f,6.53f,2.68f,6.73f,2f,0f,0f,0f,0f,0f},
            new[]{2.68f,6.73f,2.96f,6.91f,2f,0f,0f,0f,0f,0f},
            new[]{2.96f,6.91f,3.24f,7.07f,2f,0f,0f,0f,0f,0f},
            new[]{3.24f,7.07f,3.52f,7.21f,2f,0f,0f,0f,0f,0f},
            new[]{3.52f,7.21f,3.8f,7.32f,2f,0f,0f,0f,0f,0f},
            new[]{3.8f,7.32f,4.08f,7.42f,2f,0f,0f,0f,0f,0f},
            new[]{4.08f,7.42f,4.36f,7.49f,2f,0f,0f,0f,0f,0f},
            new[]{4.36f,7.49f,4.64f,7.54f,2f,0f,0f,0f,0f,0f},
            new[]{4.64f,7.54f,4.92f,7.57f,2f,0f,0f,0f,0f,0f},
            new[]{4.92f,7.57f,5.2f,7.58f,2f,0f,0f,0f,0f,0f},
            new[]{5.2f,7.58f,5.48f,7.57f,2f,0f,0f,0f,0f,0f},
            new[]{5.48f,7.57f,5.76f,7.54f,2f,0f,0f,0f,0f,0f},
            new[]{5.76f,7.54f,6.04f,7.49f,2f,0f,0f,0f,0f,0f},
            new[]{6.04f,7.49f,6.32f,7.42f,2f,0f,0f,0f,0f,0f},
            new[]{6.32f,7.42f,6.6f,7.32f,2f,0f,0f,0f,0f,0f},
            new[]{6.6f,7.32f,6.88f,7.21f,2f,0f,0f,0f,0f,0f},
            new[]{6.88f,7.21f,7.16f,7.07f,2f,0f,0f,0f,0f,0f},
            new[]{7.16f,7.07f,7.44f,6.91f,2f,0f,0f,0f,0f,0f},
            new[]{7.44f,6.91f,7.72f,6.73f,2f,0f,0f,0f,0f,0f},
            new[]{7.72f,6.73f,8f,6.53f,2f,0f,0f,0f,0f,0f},
            new[]{8f,6.53f,8.28f,6.31f,2f,0f,0f,0f,0f,0f},
            new[]{8.28f,6.31f,8.56f,6.07f,2f,0f,0f,0f,0f,0f},
            new[]{8.56f,6.07f,8.84f,5.81f,2f,0f,0f,0f,0f,0f},
            new[]{8.84f,5.81f,9.12f,5.53f,2f,0f,0f,0f,0f,0f},
            new[]{9.12f,5.53f,9.4f,5.22f,2f,0f,0f,0f,0f,0f},
            new[]{9.4f,5.22f,9.68f,4.9f,2f,0f,0f,0f,0f,0f},
            new[]{9.68f,4.9f,9.96f,4.55f,2f,0f,0f,0f,0f,0f},
            new[]{9.96f,4.55f,10.24f,4.18f,2f,0f,0f,0f,0f,0f},
            new[]{10.24f,4.18f,10.52f,3.79f,2f,0f,0f,0f,0f,0f},
            new[]{10.52f,3.79f,10.8f,3.38f,2f,0f,0f,0f,0f,0f},
            new[]{10.8f,3.38f,11.08f,2.95f,2f,0f,0f,0f,0f,0f},
            new[]{11.08f,2.95f,11.36f,2.5f,2f,0f,0f,0f,0f,0f},
            new[]{11.36f,2.5f,11.64f,2.03f,2f,0f,0f,0f,0f,0f},
            new[]{11.64f,2.03f,11.92f,1.54f,2f,0f,0f,0f,0f,0f}, new[]{6.51f,7.65f,9.49f,5.41f,1f,0f,0f,0f,0f,0f}, new[]{8f,1.4f,8f,6.53f,6f,0f,0f,0f,0f,1f} };
        // Only three tick labels are given, and none is placed where the vertical axis crosses at
        // x 9.87.
        plane.TextValues = new[]{"−3","−1","1","f'(−1) = −3: a falling tangent"};
        // Tick labels sit 0.5 below the axis at 4.67, and the caption again sits at (8, 9.4).
        plane.TextPos = new[]{new[]{4.27f,4.17f,6f,12f}, new[]{8f,4.17f,6f,12f}, new[]{11.73f,4.17f,6f,12f}, new[]{8f,9.4f,2f,15f} };
        // "Decreasing" is first here, matching the 0 passed after the options, while the 9_5 stage
        // puts "Increasing" first.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane, new[]{"Decreasing", "Increasing", "Critical point"}, 0, "Correct!", "Positive means rising, negative means falling, zero means a critical point.");
    }
}
