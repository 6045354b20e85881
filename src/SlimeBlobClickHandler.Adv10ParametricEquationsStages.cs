/*
 * Builds the lesson stages for polar-to-Cartesian practice, parametric curves and a vector-field
 * lab, each as a static method that returns a fresh LessonStageData. Question stages fill a new
 * AlgPlaneSpec with points, segments, circles, polygons and labels. They then pass it to
 * LessonStageData.AlGraphChoice with three answer strings and the index of the right one. Lab
 * stages instead hand AlGeoLab an empty plane plus mode, slider and target arrays. Every stage
 * uses the same plane bounds (0–16 by 0–10), size 520×325, zoom 1.35 and Geo flag, so drawings
 * made for one stage line up with the others. The methods share no state and can be called in any
 * order.
 */
using System.Runtime.InteropServices;
using TMPro;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Polar question for r = 4, θ = 90°. The rings have radii 2.1 and 4.2 and are labelled 2.5 and
    /// 5, so one polar unit is 0.84 plane units. r = 4 becomes 3.36 plane units, and straight up
    /// from the centre (6.2, 5) that puts the point at (6.2, 8.36).
    /// </summary>
    private static LessonStageData Adv10_16_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string prompt = "r = 4, θ = 90°. What is (x, y)?";
        string body = "";
        // These bounds, size, zoom and Geo values repeat in every stage here. Changing them in one
        // stage alone would shift its drawing against the hand-placed coordinates below.
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f; plane.Geo = true;
        // The first two values are plane coordinates and match the end of the radius segment
        // below, (6.2, 8.36).
        plane.Points = new[] {
            new[]{6.2f, 8.36f, 2f, 0f}
        };
        // The first four values of each row are the two endpoints. The axes cross at the polar
        // centre (6.2, 5). Eight spokes of length 4.2 sit every 30°: 9.84 − 6.2 = 3.64 and 7.1 − 5
        // = 2.1 give atan(2.1/3.64) ≈ 30° and √(3.64² + 2.1²) ≈ 4.2. The row ending at (6.2, 8.36)
        // is the radius to the answer point. The short chain from (7.1, 5) to (6.2, 5.9) is a
        // 0.9-radius arc from 0° to 90° that marks θ.
        plane.Segments = new[] {
            new[]{1.7f, 5f, 10.7f, 5f, 0f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 0.5f, 6.2f, 9.5f, 5f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 9.84f, 7.1f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 8.3f, 8.64f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 4.1f, 8.64f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 2.56f, 7.1f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 2.56f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 4.1f, 1.36f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 8.3f, 1.36f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 9.84f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 6.2f, 8.36f, 1f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.1f, 5f, 7.09f, 5.11f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.09f, 5.11f, 7.07f, 5.22f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.07f, 5.22f, 7.04f, 5.32f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.04f, 5.32f, 7f, 5.42f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7f, 5.42f, 6.94f, 5.51f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.94f, 5.51f, 6.87f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.87f, 5.6f, 6.8f, 5.67f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.8f, 5.67f, 6.71f, 5.74f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.71f, 5.74f, 6.62f, 5.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.62f, 5.8f, 6.52f, 5.84f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.52f, 5.84f, 6.42f, 5.87f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.42f, 5.87f, 6.31f, 5.89f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.31f, 5.89f, 6.2f, 5.9f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        // Centre x, centre y and radius come first. The radii 2.1 and 4.2 set the scale that the
        // point and spokes depend on.
        plane.Circles = new[] {
            new[]{6.2f, 5f, 2.1f, 6f},
            new[]{6.2f, 5f, 4.2f, 6f}
        };
        // Labels pair by index with TextPos, so both arrays must keep the same length and order.
        // "2.5" sits at x = 8.3 = 6.2 + 2.1, where the inner ring crosses the axis, and "5" sits
        // at 10.4 = 6.2 + 4.2.
        plane.TextValues = new[] { "2.5", "5", "r = 4", "θ = 90°", "r = 4, θ = 90°" };
        // The first two values of each entry are the label's plane coordinates.
        plane.TextPos = new[] { new float[]{8.3f, 4.6f, 6f, 12f}, new float[]{10.4f, 4.6f, 6f, 12f}, new float[]{13f, 7.2f, 1f, 18f}, new float[]{13f, 6f, 2f, 18f}, new float[]{8f, 9.4f, 2f, 15f} };
        // correct must point at the right entry in choices. Reordering the choices
        // means updating the index too.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane,
            choices: new[] { "(0, 4)", "(4, 0)", "(4, 4)" },
            correct: 0,
            correctMsg: "Correct!",
            wrongMsg: "Use x = r·cos θ and y = r·sin θ.");
    }
    /// <summary>
    /// Polar question for r = 6, θ = 180°. The same rings are now labelled 3 and 6, so one unit is
    /// 0.7 plane units and r = 6 spans 4.2. Pointing left from (6.2, 5), that lands on (2, 5).
    /// </summary>
    private static LessonStageData Adv10_16_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string prompt = "r = 6, θ = 180°. What is (x, y)?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f; plane.Geo = true;
        // At 180° only x moves: 6.2 − 4.2 = 2, and y stays at the centre's 5.
        plane.Points = new[] {
            new[]{2f, 5f, 2f, 0f}
        };
        // The grid matches the previous stage; only the radius row and the angle arc change. The
        // arc continues past (6.2, 5.9) at 90° down to (5.3, 5), covering the full 180°.
        plane.Segments = new[] {
            new[]{1.7f, 5f, 10.7f, 5f, 0f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 0.5f, 6.2f, 9.5f, 5f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 9.84f, 7.1f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 8.3f, 8.64f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 4.1f, 8.64f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 2.56f, 7.1f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 2.56f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 4.1f, 1.36f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 8.3f, 1.36f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 9.84f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5f, 2f, 5f, 1f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.1f, 5f, 7.09f, 5.11f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.09f, 5.11f, 7.07f, 5.22f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.07f, 5.22f, 7.04f, 5.32f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.04f, 5.32f, 7f, 5.42f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7f, 5.42f, 6.94f, 5.51f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.94f, 5.51f, 6.87f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.87f, 5.6f, 6.8f, 5.67f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.8f, 5.67f, 6.71f, 5.74f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.71f, 5.74f, 6.62f, 5.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.62f, 5.8f, 6.52f, 5.84f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.52f, 5.84f, 6.42f, 5.87f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.42f, 5.87f, 6.31f, 5.89f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.31f, 5.89f, 6.2f, 5.9f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.2f, 5.9f, 6.09f, 5.89f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.09f, 5.89f, 5.98f, 5.87f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.98f, 5.87f, 5.88f, 5.84f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.88f, 5.84f, 5.78f, 5.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.78f, 5.8f, 5.69f, 5.74f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.69f, 5.74f, 5.6f, 5.67f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.6f, 5.67f, 5.53f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.53f, 5.6f, 5.46f, 5.51f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.46f, 5.51f, 5.4f, 5.42f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.4f, 5.42f, 5.36f, 5.32f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.36f, 5.32f, 5.33f, 5.22f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.33f, 5.22f, 5.31f, 5.11f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.31f, 5.11f, 5.3f, 5f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        // The same radii as before; only the labels below change the scale from 0.84 to 0.7 per
        // unit.
        plane.Circles = new[] {
            new[]{6.2f, 5f, 2.1f, 6f},
            new[]{6.2f, 5f, 4.2f, 6f}
        };
        // Positions are identical to the previous stage's, so only the numbers shown change.
        plane.TextValues = new[] { "3", "6", "r = 6", "θ = 180°", "r = 6, θ = 180°" };
        plane.TextPos = new[] { new float[]{8.3f, 4.6f, 6f, 12f}, new float[]{10.4f, 4.6f, 6f, 12f}, new float[]{13f, 7.2f, 1f, 18f}, new float[]{13f, 6f, 2f, 18f}, new float[]{8f, 9.4f, 2f, 15f} };
        // 6·cos 180° = −6 and 6·sin 180° = 0, so (−6, 0) at index 0 is the answer. The two other
        // choices drop the sign or swap the coordinates.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane,
            choices: new[] { "(−6, 0)", "(6, 0)", "(0, −6)" },
            correct: 0,
            correctMsg: "Correct!",
            wrongMsg: "Use x = r·cos θ and y = r·sin θ.");
    }
    /// <summary>
    /// Interactive lab stage. The plane is left empty here, so whatever is drawn comes from the lab
    /// identified by mode.
    /// </summary>
    private static LessonStageData Adv10_17_1()
    {
        // sliders spans 0 to 360, matching the 0° to 360° sweep that the prompt and hint describe.
        return LessonStageData.AlGeoLab("TRY IT", "Drag t from 0° to 360° and watch the point travel the circle x(t) = cos t, y(t) = sin t.",
            plane: new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            mode: 76,
            variant: 0, code: 0, targets: new float[] { 360f, 0f, 0f },
            sliders: new int[] { 0, 360, 0, 0, 0, 0 },
            doneMsg: "One full sweep of t carries the point once around the circle!", action: null);
    }
    /// <summary>
    /// Check question with a unit circle drawn at centre (5.6, 5) and radius 3. The point shows t =
    /// 120°: 5.6 + 3·cos 120° = 5.6 − 1.5 = 4.1 and 5 + 3·sin 120° ≈ 5 + 2.6 = 7.6.
    /// </summary>
    private static LessonStageData Adv10_17_2()
    {
        string eyebrow = "CHECK";
        string prompt = "In a parametric curve, both x and y are written as functions of...";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f; plane.Geo = true;
        // This is the position for t = 120°, the same point where the arc and both guide segments
        // below end.
        plane.Points = new[] {
            new[]{4.1f, 7.6f, 2f, 0f}
        };
        // The arc runs from (8.6, 5), which is t = 0, to the point, tracing the path so far. The
        // two rows ending in 1 drop from the point to the horizontal axis and across to the
        // vertical axis, showing x and y. The outline from 10.6 to 14.4 is 3.8 wide, and the inner
        // rectangle stops at 11.87: 1.27 / 3.8 ≈ 1/3 = 120/360.
        plane.Segments = new[] {
            new[]{2f, 5f, 9.2f, 5f, 0f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.6f, 1.4f, 5.6f, 8.6f, 5f, 0f, 0f, 0f, 0f, 0f},
            new[]{8.6f, 5f, 8.58f, 5.35f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{8.58f, 5.35f, 8.52f, 5.69f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{8.52f, 5.69f, 8.42f, 6.03f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{8.42f, 6.03f, 8.28f, 6.35f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{8.28f, 6.35f, 8.11f, 6.65f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{8.11f, 6.65f, 7.9f, 6.93f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.9f, 6.93f, 7.66f, 7.18f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.66f, 7.18f, 7.39f, 7.41f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.39f, 7.41f, 7.1f, 7.6f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.1f, 7.6f, 6.79f, 7.75f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.79f, 7.75f, 6.46f, 7.87f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.46f, 7.87f, 6.12f, 7.95f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.12f, 7.95f, 5.77f, 7.99f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.77f, 7.99f, 5.43f, 7.99f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.43f, 7.99f, 5.08f, 7.95f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.08f, 7.95f, 4.74f, 7.87f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{4.74f, 7.87f, 4.41f, 7.75f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{4.41f, 7.75f, 4.1f, 7.6f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{4.1f, 5f, 4.1f, 7.6f, 1f, 0f, 0f, 0f, 0f, 1f},
            new[]{5.6f, 7.6f, 4.1f, 7.6f, 1f, 0f, 0f, 0f, 0f, 1f},
            new[]{10.6f, 2.6f, 14.4f, 2.6f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{14.4f, 2.6f, 14.4f, 3.1f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{14.4f, 3.1f, 10.6f, 3.1f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{10.6f, 3.1f, 10.6f, 2.6f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{10.6f, 2.6f, 11.87f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{11.87f, 2.6f, 11.87f, 3.1f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{11.87f, 3.1f, 10.6f, 3.1f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{10.6f, 3.1f, 10.6f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        // After two leading values, each row lists four corner pairs that match the bar outlines
        // above. The second polygon stops at 11.87, so it must move with the inner outline if t
        // changes.
        plane.Polys = new[] {
            new[] { 6f, 0.15f, 10.6f, 2.6f, 14.4f, 2.6f, 14.4f, 3.1f, 10.6f, 3.1f },
            new[] { 2f, 0.6f, 10.6f, 2.6f, 11.87f, 2.6f, 11.87f, 3.1f, 10.6f, 3.1f }
        };
        plane.Circles = new[] {
            new[]{5.6f, 5f, 3f, 6f}
        };
        // "t = 120°" must agree with the point and the bar fill; nothing computes them from it.
        plane.TextValues = new[] { "t (the hidden clock)", "t = 120°", "x(t) = cos t and y(t) = sin t" };
        plane.TextPos = new[] { new float[]{12.5f, 2f, 6f, 13f}, new float[]{12.5f, 4.4f, 2f, 20f}, new float[]{8f, 9.4f, 2f, 15f} };
        // Index 0 holds the right answer, as in every choice stage here.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane,
            choices: new[] { "A shared parameter, t", "Each other", "The origin" },
            correct: 0,
            correctMsg: "Correct! Both x and y are written as functions of a shared parameter, t.",
            wrongMsg: "Think back to what drove both x(t) and y(t) at once.");
    }
    /// <summary>
    /// The same layout as the check stage with t = 200°: 5.6 + 3·cos 200° ≈ 5.6 − 2.82 = 2.78 and 5
    /// + 3·sin 200° ≈ 5 − 1.03 = 3.97. This places the point below the horizontal axis.
    /// </summary>
    private static LessonStageData Adv10_17_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string prompt = "What is t in a parametric equation?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f; plane.Geo = true;
        plane.Points = new[] {
            new[]{2.78f, 3.97f, 2f, 0f}
        };
        // The arc passes (2.6, 5.04) near 180° and goes on to 200°. The inner bar ends at 12.71:
        // 2.11 / 3.8 ≈ 0.555 ≈ 200/360.
        plane.Segments = new[] {
            new[]{2f, 5f, 9.2f, 5f, 0f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.6f, 1.4f, 5.6f, 8.6f, 5f, 0f, 0f, 0f, 0f, 0f},
            new[]{8.6f, 5f, 8.58f, 5.36f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{8.58f, 5.36f, 8.51f, 5.72f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{8.51f, 5.72f, 8.41f, 6.06f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{8.41f, 6.06f, 8.26f, 6.39f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{8.26f, 6.39f, 8.07f, 6.7f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{8.07f, 6.7f, 7.85f, 6.98f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.85f, 6.98f, 7.6f, 7.24f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.6f, 7.24f, 7.31f, 7.46f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.31f, 7.46f, 7.01f, 7.65f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.01f, 7.65f, 6.68f, 7.8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.68f, 7.8f, 6.33f, 7.91f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{6.33f, 7.91f, 5.98f, 7.98f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.98f, 7.98f, 5.62f, 8f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.62f, 8f, 5.26f, 7.98f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.26f, 7.98f, 4.9f, 7.92f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{4.9f, 7.92f, 4.56f, 7.81f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{4.56f, 7.81f, 4.23f, 7.67f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{4.23f, 7.67f, 3.92f, 7.48f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{3.92f, 7.48f, 3.63f, 7.26f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{3.63f, 7.26f, 3.37f, 7.01f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{3.37f, 7.01f, 3.15f, 6.73f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{3.15f, 6.73f, 2.96f, 6.42f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{2.96f, 6.42f, 2.81f, 6.09f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{2.81f, 6.09f, 2.7f, 5.75f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{2.7f, 5.75f, 2.63f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{2.63f, 5.4f, 2.6f, 5.04f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{2.6f, 5.04f, 2.62f, 4.68f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{2.62f, 4.68f, 2.68f, 4.32f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{2.68f, 4.32f, 2.78f, 3.97f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{2.78f, 5f, 2.78f, 3.97f, 1f, 0f, 0f, 0f, 0f, 1f},
            new[]{5.6f, 3.97f, 2.78f, 3.97f, 1f, 0f, 0f, 0f, 0f, 1f},
            new[]{10.6f, 2.6f, 14.4f, 2.6f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{14.4f, 2.6f, 14.4f, 3.1f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{14.4f, 3.1f, 10.6f, 3.1f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{10.6f, 3.1f, 10.6f, 2.6f, 6f, 0f, 0f, 0f, 0f, 0f},
            new[]{10.6f, 2.6f, 12.71f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{12.71f, 2.6f, 12.71f, 3.1f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{12.71f, 3.1f, 10.6f, 3.1f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{10.6f, 3.1f, 10.6f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        // The second polygon's right edge at 12.71 has to match the inner outline segments for the
        // fill to line up.
        plane.Polys = new[] {
            new[] { 6f, 0.15f, 10.6f, 2.6f, 14.4f, 2.6f, 14.4f, 3.1f, 10.6f, 3.1f },
            new[] { 2f, 0.6f, 10.6f, 2.6f, 12.71f, 2.6f, 12.71f, 3.1f, 10.6f, 3.1f }
        };
        plane.Circles = new[] {
            new[]{5.6f, 5f, 3f, 6f}
        };
        plane.TextValues = new[] { "t (the hidden clock)", "t = 200°", "One clock t drives both coordinates" };
        plane.TextPos = new[] { new float[]{12.5f, 2f, 6f, 13f}, new float[]{12.5f, 4.4f, 2f, 20f}, new float[]{8f, 9.4f, 2f, 15f} };
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane,
            choices: new[] { "A shared input that produces both x and y", "The y-coordinate", "The slope of the path" },
            correct: 0,
            correctMsg: "Correct! t drives both x(t) and y(t) at once, but never appears on the graph itself.",
            wrongMsg: "t is the hidden input — both x and y are computed from it.");
    }
    /// <summary>
    /// Shows why y = f(x) fails for a circle. The vertical line x = 7.1 sits 1.5 right of centre
    /// (5.6, 5) on a radius-3 circle, so it meets the circle at y = 5 ± √(9 − 2.25) ≈ 5 ± 2.6,
    /// which gives 7.6 and 2.4.
    /// </summary>
    private static LessonStageData Adv10_17_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string prompt = "Why can parametric equations describe a full circle when y = f(x) cannot?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f; plane.Geo = true;
        // These are the two crossing points worked out above; both share x = 7.1.
        plane.Points = new[] {
            new[]{7.1f, 7.6f, 0f, 0f},
            new[]{7.1f, 2.4f, 0f, 0f}
        };
        // The third row is the vertical line itself, slightly longer than the circle's 2–8 height
        // so it clearly passes through.
        plane.Segments = new[] {
            new[]{2f, 5f, 9.2f, 5f, 0f, 0f, 0f, 0f, 0f, 0f},
            new[]{5.6f, 1.4f, 5.6f, 8.6f, 5f, 0f, 0f, 0f, 0f, 0f},
            new[]{7.1f, 1.2f, 7.1f, 8.8f, 0f, 0f, 0f, 0f, 0f, 1f}
        };
        plane.Circles = new[] {
            new[]{5.6f, 5f, 3f, 6f}
        };
        plane.TextValues = new[] { "a vertical line", "A vertical line meets a circle twice" };
        plane.TextPos = new[] { new float[]{10.1f, 8.4f, 0f, 14f}, new float[]{8f, 9.4f, 2f, 15f} };
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane,
            choices: new[] { "Each t gives one (x, y) pair, even if the same x repeats", "Circles are not real shapes", "Parametric equations avoid using x entirely" },
            correct: 0,
            correctMsg: "Correct! Different t values can share the same x — something a plain function y = f(x) can never do.",
            wrongMsg: "Think back to the vertical line test from the Functions & Graphing pathway.");
    }
    /// <summary>
    /// An evaluation question with no graph. The plane only holds a frame and the two formulas.
    /// With t = 3, x = 3 + 1 = 4 and y = 2·3 = 6.
    /// </summary>
    private static LessonStageData Adv10_17_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string prompt = "x(t) = t + 1, y(t) = 2t. At t = 3, what is (x, y)?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f; plane.Geo = true;
        // The frame spans 2–14 by 2.4–7.4. The polygon below repeats these corners, so both must
        // change together.
        plane.Segments = new[] {
            new[]{2f, 2.4f, 14f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{14f, 2.4f, 14f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{14f, 7.4f, 2f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{2f, 7.4f, 2f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        // After two leading values, the four corner pairs equal the frame's corners.
        plane.Polys = new[] {
            new[] { 2f, 0.1f, 2f, 2.4f, 14f, 2.4f, 14f, 7.4f, 2f, 7.4f }
        };
        plane.TextValues = new[] { "x(t) = t + 1", "y(t) = 2t", "Evaluate at t = 3" };
        plane.TextPos = new[] { new float[]{8f, 6.4f, 2f, 28f}, new float[]{8f, 4.9f, 7f, 24f}, new float[]{8f, 8.4f, 2f, 15f} };
        // (3, 6) uses t itself for x, and (4, 3) uses t for y. Both are common slips that the
        // wrong message points back to.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane,
            choices: new[] { "(4, 6)", "(3, 6)", "(4, 3)" },
            correct: 0,
            correctMsg: "Correct!",
            wrongMsg: "Substitute t into x(t) and y(t) separately.");
    }
    /// <summary>
    /// With t = 2, x = 2² = 4 and y = 2 + 5 = 7. The layout is the same as the previous stage; only
    /// the text differs.
    /// </summary>
    private static LessonStageData Adv10_17_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string prompt = "x(t) = t², y(t) = t + 5. At t = 2, what is (x, y)?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f; plane.Geo = true;
        plane.Segments = new[] {
            new[]{2f, 2.4f, 14f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{14f, 2.4f, 14f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{14f, 7.4f, 2f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{2f, 7.4f, 2f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        plane.Polys = new[] {
            new[] { 2f, 0.1f, 2f, 2.4f, 14f, 2.4f, 14f, 7.4f, 2f, 7.4f }
        };
        plane.TextValues = new[] { "x(t) = t²", "y(t) = t + 5", "Evaluate at t = 2" };
        plane.TextPos = new[] { new float[]{8f, 6.4f, 2f, 28f}, new float[]{8f, 4.9f, 7f, 24f}, new float[]{8f, 8.4f, 2f, 15f} };
        // (2, 7) forgets to square t, and (4, 2) puts t in place of y.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane,
            choices: new[] { "(4, 7)", "(2, 7)", "(4, 2)" },
            correct: 0,
            correctMsg: "Correct!",
            wrongMsg: "Substitute t into x(t) and y(t) separately.");
    }
    /// <summary>
    /// With t = −2, x = 3·(−2) = −6 and y = (−2)² = 4. The square of a negative is positive, which
    /// is the point of this stage.
    /// </summary>
    private static LessonStageData Adv10_17_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string prompt = "x(t) = 3t, y(t) = t². At t = −2, what is (x, y)?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f;
        plane.YMin = 0f; plane.YMax = 10f;
        plane.Width = 520f; plane.Height = 325f;
        plane.Zoom = 1.35f; plane.Geo = true;
        plane.Segments = new[] {
            new[]{2f, 2.4f, 14f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{14f, 2.4f, 14f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{14f, 7.4f, 2f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f},
            new[]{2f, 7.4f, 2f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f}
        };
        plane.Polys = new[] {
            new[] { 2f, 0.1f, 2f, 2.4f, 14f, 2.4f, 14f, 7.4f, 2f, 7.4f }
        };
        plane.TextValues = new[] { "x(t) = 3t", "y(t) = t²", "Evaluate at t = −2" };
        plane.TextPos = new[] { new float[]{8f, 6.4f, 2f, 28f}, new float[]{8f, 4.9f, 7f, 24f}, new float[]{8f, 8.4f, 2f, 15f} };
        // (−6, −4) is the result of keeping the sign when squaring; (6, 4) drops the sign on x.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, plane,
            choices: new[] { "(−6, 4)", "(−6, −4)", "(6, 4)" },
            correct: 0,
            correctMsg: "Correct!",
            wrongMsg: "Substitute t into x(t) and y(t) separately.");
    }
    /// <summary>
    /// Vector-field lab. The plane is empty, and the drawing comes from mode. sliders includes
    /// a 0 to 360 pair that matches the "slide time to 360°" in the prompt.
    /// </summary>
    private static LessonStageData Adv10_18_1()
    {
        // F(x, y) = (−y, x) sends (1, 0) to (0, 1) and (0, 1) to (−1, 0), so the arrows turn
        // counterclockwise, matching the loop the done message describes. Unlike the circle lab,
        // all three targets here are 0.
        return LessonStageData.AlGeoLab("TRY IT", "Drop a particle into F(x, y) = (−y, x) and slide time to 360° to see the path it follows.",
            plane: new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            mode: 77,
            variant: 0, code: 0, targets: new float[] { 0f, 0f, 0f },
            sliders: new int[] { 1, 3, 2, 0, 360, 0 },
            doneMsg: "The particle loops once around the origin — this field rotates everything!", action: null);
    }
}
