/*
 * Builds five multiple-choice lesson stages and one interactive lab stage as static methods, each
 * returning a LessonStageData from LessonStageData.AlGraphChoice or LessonStageData.AlGeoLab. Each
 * choice stage does the same things: it fills a new AlgPlaneSpec with the same 0–16 by 0–10
 * bounds, size and zoom, and adds literal line segments, optional filled polygons and text labels
 * placed in plane coordinates. It then passes the spec with the question, the answer strings, the
 * index 0 and two feedback strings. The curves are written out as fixed points, not computed at
 * run time. The methods share no state, and every call builds fresh arrays.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Practice stage asking where A(x) = 16x − x² peaks, illustrated with the parabola written out
    /// as fixed points in plane units.
    /// </summary>
    private static LessonStageData Adv10_10_6()
    {
        string stageLabel = "PRACTICE 4 OF 5";
        string title = "For A(x) = 16x − x², where is the maximum?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        // These bounds define the coordinate space for every number in Segments and TextPos below.
        // Those numbers are not the function's own x and A values.
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Each row starts with two endpoints (x1, y1, x2, y2). The first row is the horizontal
        // axis from 2.4 to 13.6 and the second is the vertical axis. Seven short ticks follow,
        // then 40 chained curve pieces, and the fifth entry differs per group. The scale maps x to
        // 2.4 + 0.7x and A to 1.4 + 0.1A. For example, x = 4 gives A = 48, which maps to (5.2,
        // 6.2), where the tenth curve piece ends. The peak x = 8, A = 64 maps to (8, 7.8), the
        // shared vertex of the two middle pieces.
        plane.Segments = new float[][] {
            new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.2f, 1.28f, 5.2f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 1.28f, 8f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.8f, 1.28f, 10.8f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.6f, 1.28f, 13.6f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.28f, 3.4f, 2.52f, 3.4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.28f, 5.4f, 2.52f, 5.4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.28f, 7.4f, 2.52f, 7.4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.68f, 2.02f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.68f, 2.02f, 2.96f, 2.62f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.96f, 2.62f, 3.24f, 3.18f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.24f, 3.18f, 3.52f, 3.7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.52f, 3.7f, 3.8f, 4.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 4.2f, 4.08f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.08f, 4.66f, 4.36f, 5.1f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.36f, 5.1f, 4.64f, 5.5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.64f, 5.5f, 4.92f, 5.86f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.92f, 5.86f, 5.2f, 6.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.2f, 6.2f, 5.48f, 6.5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.48f, 6.5f, 5.76f, 6.78f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.76f, 6.78f, 6.04f, 7.02f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.04f, 7.02f, 6.32f, 7.22f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.32f, 7.22f, 6.6f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 7.4f, 6.88f, 7.54f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.88f, 7.54f, 7.16f, 7.66f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.16f, 7.66f, 7.44f, 7.74f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.44f, 7.74f, 7.72f, 7.78f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.72f, 7.78f, 8f, 7.8f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 7.8f, 8.28f, 7.78f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.28f, 7.78f, 8.56f, 7.74f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.56f, 7.74f, 8.84f, 7.66f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.84f, 7.66f, 9.12f, 7.54f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.12f, 7.54f, 9.4f, 7.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.4f, 7.4f, 9.68f, 7.22f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.68f, 7.22f, 9.96f, 7.02f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.96f, 7.02f, 10.24f, 6.78f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.24f, 6.78f, 10.52f, 6.5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.52f, 6.5f, 10.8f, 6.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.8f, 6.2f, 11.08f, 5.86f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.08f, 5.86f, 11.36f, 5.5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.36f, 5.5f, 11.64f, 5.1f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.64f, 5.1f, 11.92f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.92f, 4.66f, 12.2f, 4.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.2f, 4.2f, 12.48f, 3.7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.48f, 3.7f, 12.76f, 3.18f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.76f, 3.18f, 13.04f, 2.62f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.04f, 2.62f, 13.32f, 2.02f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.32f, 2.02f, 13.6f, 1.4f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        // Labels pair with TextPos rows by index. The first four sit under the x ticks at 5.2–13.6
        // (x = 4, 8, 12, 16). The next three sit beside the y ticks at 3.4, 5.4 and 7.4, which
        // stand for 20, 40 and 60 under the 1.4 + 0.1A mapping. The last is the caption. A new
        // label needs a matching TextPos row.
        plane.TextValues = new string[] { "4", "8", "12", "16", "20", "40", "60", "A(x) = 16x − x²" };
        plane.TextPos = new float[][] {
            new float[] { 5.2f, 0.9f, 6f, 12f },
            new float[] { 8f, 0.9f, 6f, 12f },
            new float[] { 10.8f, 0.9f, 6f, 12f },
            new float[] { 13.6f, 0.9f, 6f, 12f },
            new float[] { 1.85f, 3.4f, 6f, 12f },
            new float[] { 1.85f, 5.4f, 6f, 12f },
            new float[] { 1.85f, 7.4f, 6f, 12f },
            new float[] { 8f, 9.4f, 2f, 15f },
        };
        // "8" at index 0 is the answer the hint leads to: A'(x) = 16 − 2x = 0 gives x = 8, and
        // A(8) = 64 matches the drawn peak. "16" is where A falls back to 0.
        return LessonStageData.AlGraphChoice(
            stageLabel, title, body, plane,
            new string[] { "8", "16", "4" }, 0,
            "Correct!", "Find the derivative, set it to 0, and solve for x.");
    }

    /// <summary>
    /// Practice stage with a perimeter word problem; the plane shows a labelled rectangle diagram
    /// instead of a graph.
    /// </summary>
    private static LessonStageData Adv10_10_7()
    {
        string stageLabel = "PRACTICE 5 OF 5";
        string title = "A rectangle has a 24m perimeter. What width maximizes its area?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // The four segments trace the outline corner to corner and close back at (2, 2.6). The
        // diagram is 8.5 by 4.8 plane units, so it is a schematic and its sides are not measured
        // in metres.
        plane.Segments = new float[][] {
            new float[] { 2f, 2.6f, 10.5f, 2.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.5f, 2.6f, 10.5f, 7.4f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.5f, 7.4f, 2f, 7.4f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2f, 7.4f, 2f, 2.6f, 1f, 0f, 0f, 0f, 0f, 0f }
        };
        // After its two leading values, the polygon row repeats the outline's four corners, so the
        // fill sits exactly inside the drawn edges. Moving the rectangle means editing both
        // arrays.
        plane.Polys = new float[][] {
            new float[] { 1f, 0.3f, 2f, 2.6f, 10.5f, 2.6f, 10.5f, 7.4f, 2f, 7.4f }
        };
        // Labels match TextPos rows by index. "width x" sits just under the bottom edge (y 2
        // against 2.6), the length label sits right of the edge at 10.5, the caption sits above
        // the top, and "P = 24" is centred inside.
        plane.TextValues = new string[] { "width x", "length = 12 − x", "A rectangle with a 24 m perimeter", "P = 24" };
        plane.TextPos = new float[][] {
            new float[] { 6.25f, 2f, 0f, 20f },
            new float[] { 13.1f, 5f, 5f, 20f },
            new float[] { 8f, 8.8f, 2f, 15f },
            new float[] { 8f, 5f, 2f, 16f },
        };
        // A perimeter of 24 gives length = 12 − x and area A = x(12 − x) = 12x − x². Then A' = 12
        // − 2x = 0 gives x = 6, so "6" at index 0 is the answer: a 6 by 6 square of 36 m². A width
        // of "12" would leave zero length and zero area.
        return LessonStageData.AlGraphChoice(
            stageLabel, title, body, plane,
            new string[] { "6", "12", "3" }, 0,
            "Correct!", "Find the derivative, set it to 0, and solve for x.");
    }

    /// <summary>
    /// Interactive lab stage. Its plane spec is built inline with the same bounds as the choice
    /// stages and carries no segments, polygons or labels of its own.
    /// </summary>
    private static LessonStageData Adv10_11_1()
    {
        // The numeric arguments go straight to AlGeoLab unchanged. The exact area quoted in the
        // success text is ∫₀² x² dx = 2³/3 = 8/3 ≈ 2.667, the value the rectangle sum closes in on
        // as the count grows.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Push the slider up to 64 rectangles under x² from 0 to 2 and watch the sum settle.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            73, 0, 0,
            new float[] { 6f, 0f, 0f },
            new int[] { 0, 6, 0, 0, 0, 0 },
            "More, thinner rectangles: the sum closes in on the exact area, 8/3!",
            null);
    }

    /// <summary>
    /// Concept check on what an integral is, illustrated with eight rectangles under a rising
    /// curve.
    /// </summary>
    private static LessonStageData Adv10_11_2()
    {
        string stageLabel = "CHECK";
        string title = "An integral is best described as the...";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // After the two axes, eight rectangles are each outlined by four segments (bottom, right,
        // top, left), each about 1.22 plane units wide, spanning 2.4 to 12.14. The last 28 rows
        // chain the curve from (2.4, 1.4) to (12.48, 7.92). Each rectangle's top equals the curve
        // height at its right edge. For example, the second rectangle (3.62–4.83) tops out at
        // 1.78, which is where the curve between (4.64, 1.72) and (5.01, 1.84) crosses x = 4.83.
        // So these are right-endpoint rectangles sitting slightly above the rising curve.
        plane.Segments = new float[][] {
            new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 3.62f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.62f, 1.4f, 3.62f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.62f, 1.5f, 2.4f, 1.5f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.5f, 2.4f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.62f, 1.4f, 4.83f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.83f, 1.4f, 4.83f, 1.78f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.83f, 1.78f, 3.62f, 1.78f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.62f, 1.78f, 3.62f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.83f, 1.4f, 6.05f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.05f, 1.4f, 6.05f, 2.26f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.05f, 2.26f, 4.83f, 2.26f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.83f, 2.26f, 4.83f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.05f, 1.4f, 7.27f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.27f, 1.4f, 7.27f, 2.92f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.27f, 2.92f, 6.05f, 2.92f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.05f, 2.92f, 6.05f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.27f, 1.4f, 8.49f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.49f, 1.4f, 8.49f, 3.78f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.49f, 3.78f, 7.27f, 3.78f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.27f, 3.78f, 7.27f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.49f, 1.4f, 9.7f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.7f, 1.4f, 9.7f, 4.82f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.7f, 4.82f, 8.49f, 4.82f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.49f, 4.82f, 8.49f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.7f, 1.4f, 10.92f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.92f, 1.4f, 10.92f, 6.06f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.92f, 6.06f, 9.7f, 6.06f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.7f, 6.06f, 9.7f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.92f, 1.4f, 12.14f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.14f, 1.4f, 12.14f, 7.49f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.14f, 7.49f, 10.92f, 7.49f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.92f, 7.49f, 10.92f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.77f, 1.41f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.77f, 1.41f, 3.15f, 1.44f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.15f, 1.44f, 3.52f, 1.48f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.52f, 1.48f, 3.89f, 1.54f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.89f, 1.54f, 4.27f, 1.62f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.27f, 1.62f, 4.64f, 1.72f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.64f, 1.72f, 5.01f, 1.84f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.01f, 1.84f, 5.39f, 1.97f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.39f, 1.97f, 5.76f, 2.12f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.76f, 2.12f, 6.13f, 2.29f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.13f, 2.29f, 6.51f, 2.48f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.51f, 2.48f, 6.88f, 2.69f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.88f, 2.69f, 7.25f, 2.91f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.25f, 2.91f, 7.63f, 3.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.63f, 3.15f, 8f, 3.41f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 3.41f, 8.37f, 3.69f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.37f, 3.69f, 8.75f, 3.98f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.75f, 3.98f, 9.12f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.12f, 4.3f, 9.49f, 4.63f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.49f, 4.63f, 9.87f, 4.98f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.87f, 4.98f, 10.24f, 5.34f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.24f, 5.34f, 10.61f, 5.73f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.61f, 5.73f, 10.99f, 6.13f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.99f, 6.13f, 11.36f, 6.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.36f, 6.55f, 11.73f, 6.99f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.73f, 6.99f, 12.11f, 7.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.11f, 7.45f, 12.48f, 7.92f, 1f, 0f, 0f, 0f, 0f, 0f }
        };
        // There is one fill polygon per rectangle, listing after its two leading values the same
        // four corners as that rectangle's outline. Keep both arrays in step when changing a width
        // or height.
        plane.Polys = new float[][] {
            new float[] { 2f, 0.3f, 2.4f, 1.4f, 3.62f, 1.4f, 3.62f, 1.5f, 2.4f, 1.5f },
            new float[] { 2f, 0.3f, 3.62f, 1.4f, 4.83f, 1.4f, 4.83f, 1.78f, 3.62f, 1.78f },
            new float[] { 2f, 0.3f, 4.83f, 1.4f, 6.05f, 1.4f, 6.05f, 2.26f, 4.83f, 2.26f },
            new float[] { 2f, 0.3f, 6.05f, 1.4f, 7.27f, 1.4f, 7.27f, 2.92f, 6.05f, 2.92f },
            new float[] { 2f, 0.3f, 7.27f, 1.4f, 8.49f, 1.4f, 8.49f, 3.78f, 7.27f, 3.78f },
            new float[] { 2f, 0.3f, 8.49f, 1.4f, 9.7f, 1.4f, 9.7f, 4.82f, 8.49f, 4.82f },
            new float[] { 2f, 0.3f, 9.7f, 1.4f, 10.92f, 1.4f, 10.92f, 6.06f, 9.7f, 6.06f },
            new float[] { 2f, 0.3f, 10.92f, 1.4f, 12.14f, 1.4f, 12.14f, 7.49f, 10.92f, 7.49f }
        };
        // A single caption centred near the top of the plane; TextValues and TextPos each hold one
        // entry, paired by index.
        plane.TextValues = new string[] { "Thin rectangles under a curve" };
        plane.TextPos = new float[][] { new float[] { 8f, 9.4f, 2f, 14f } };
        // Index 0 marks the accumulated-sum choice. The other two describe the derivative and the
        // maximum from the optimization stages above.
        return LessonStageData.AlGraphChoice(
            stageLabel, title, body, plane,
            new string[] { "Accumulated sum of infinitely many thin pieces", "Slope of a curve at one point", "Largest value a function reaches" }, 0,
            "Correct! An integral accumulates infinitely many infinitely thin pieces into one total.", "Think back to the rectangles filling in the area under the curve.");
    }

    /// <summary>
    /// Practice stage on dx, reusing the previous stage's curve with four rectangles twice as wide.
    /// </summary>
    private static LessonStageData Adv10_11_3()
    {
        string stageLabel = "PRACTICE 1 OF 5";
        string title = "What does dx represent inside the integral?";
        string body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Each of the four rectangles spans about 2.43 plane units, two widths from the previous
        // stage. Their tops reuse the heights of every second rectangle there (1.78, 2.92, 4.82,
        // 7.49), so they stay right-endpoint rectangles on the same curve. The 28 curve rows are
        // identical to the previous stage.
        plane.Segments = new float[][] {
            new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 4.83f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.83f, 1.4f, 4.83f, 1.78f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.83f, 1.78f, 2.4f, 1.78f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.78f, 2.4f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.83f, 1.4f, 7.27f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.27f, 1.4f, 7.27f, 2.92f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.27f, 2.92f, 4.83f, 2.92f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.83f, 2.92f, 4.83f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.27f, 1.4f, 9.7f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.7f, 1.4f, 9.7f, 4.82f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.7f, 4.82f, 7.27f, 4.82f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.27f, 4.82f, 7.27f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.7f, 1.4f, 12.14f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.14f, 1.4f, 12.14f, 7.49f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.14f, 7.49f, 9.7f, 7.49f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.7f, 7.49f, 9.7f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.77f, 1.41f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.77f, 1.41f, 3.15f, 1.44f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.15f, 1.44f, 3.52f, 1.48f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.52f, 1.48f, 3.89f, 1.54f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.89f, 1.54f, 4.27f, 1.62f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.27f, 1.62f, 4.64f, 1.72f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.64f, 1.72f, 5.01f, 1.84f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.01f, 1.84f, 5.39f, 1.97f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.39f, 1.97f, 5.76f, 2.12f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.76f, 2.12f, 6.13f, 2.29f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.13f, 2.29f, 6.51f, 2.48f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.51f, 2.48f, 6.88f, 2.69f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.88f, 2.69f, 7.25f, 2.91f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.25f, 2.91f, 7.63f, 3.15f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.63f, 3.15f, 8f, 3.41f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 3.41f, 8.37f, 3.69f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.37f, 3.69f, 8.75f, 3.98f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.75f, 3.98f, 9.12f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.12f, 4.3f, 9.49f, 4.63f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.49f, 4.63f, 9.87f, 4.98f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.87f, 4.98f, 10.24f, 5.34f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.24f, 5.34f, 10.61f, 5.73f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.61f, 5.73f, 10.99f, 6.13f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.99f, 6.13f, 11.36f, 6.55f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.36f, 6.55f, 11.73f, 6.99f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.73f, 6.99f, 12.11f, 7.45f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.11f, 7.45f, 12.48f, 7.92f, 1f, 0f, 0f, 0f, 0f, 0f }
        };
        // Each fill repeats its rectangle's outline corners after two leading values; changing a
        // rectangle means editing both its four segments and this row.
        plane.Polys = new float[][] {
            new float[] { 2f, 0.3f, 2.4f, 1.4f, 4.83f, 1.4f, 4.83f, 1.78f, 2.4f, 1.78f },
            new float[] { 2f, 0.3f, 4.83f, 1.4f, 7.27f, 1.4f, 7.27f, 2.92f, 4.83f, 2.92f },
            new float[] { 2f, 0.3f, 7.27f, 1.4f, 9.7f, 1.4f, 9.7f, 4.82f, 7.27f, 4.82f },
            new float[] { 2f, 0.3f, 9.7f, 1.4f, 12.14f, 1.4f, 12.14f, 7.49f, 9.7f, 7.49f }
        };
        // "dx" is placed at x = 3.62, the midpoint (2.4 + 4.83)/2 of the first rectangle, and at y
        // = 0.85 under the axis at 1.4, so it labels that rectangle's width.
        plane.TextValues = new string[] { "dx", "Each rectangle has width dx" };
        plane.TextPos = new float[][] {
            new float[] { 3.62f, 0.85f, 4f, 14f },
            new float[] { 8f, 9.4f, 2f, 14f },
        };
        // Index 0 marks the thin-width choice. The hint points back to how the widths shrink as
        // the rectangle count n grows.
        return LessonStageData.AlGraphChoice(
            stageLabel, title, body, plane,
            new string[] { "An infinitely thin rectangle width", "The derivative of x", "The x-intercept" }, 0,
            "Correct! dx is the infinitely thin width of each rectangle as the count grows without bound.",
            "Think back to the rectangle widths — what happens to them as n grows huge?");
    }
}
