/*
 * Static factories build the stages of two decimal lessons: one reads shaded tenths of a bar as a
 * decimal, the other names the place value of each digit. Each factory fills its own AlgPlaneSpec
 * with a 0–16 by 0–10 coordinate range, line segments, filled polygons and text labels. It then
 * hands the plane, the question, the answer options and two feedback strings to a LessonStageData
 * builder. FractionsL21 gathers the place-value stages into one ordered array. No state is shared,
 * because every call allocates fresh arrays, so a drawing repeated across methods must be edited
 * in each of them.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Events;
using UnityEngine.Networking;

public partial class SlimeBlobClickHandler : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Builds a hands-on stage through AlGeoLab rather than a choice stage. Its plane has the same
    /// range, size and zoom as the bar stages below, but it sets no segments, polygons or text, and
    /// its final argument is null.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac20_1() {
        return SlimeBlobClickHandler.LessonStageData.AlGeoLab("TRY IT", "Shade 7 of the 10 equal parts of the bar and read the decimal.", new SlimeBlobClickHandler.AlgPlaneSpec(){XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true}, 102, 1, 0, new float[]{7f, 0f, 0f}, new int[]{0, 10, 0, 0, 0, 0}, "7 tenths shaded: 7/10 = 0.7!", null);
    }
    /// <summary>
    /// Draws a bar of ten one-unit cells with five shaded and a 5 over 10 fraction beside it, then
    /// asks which decimal matches. The bar layout here is repeated verbatim in every Frac20 method
    /// that follows.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac20_2() {
        string eyebrow = "CHECK";
        string title = "5 out of 10 sections shaded is written as:";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        // 520 / 16 and 325 / 10 both give 32.5, so the pixel size keeps the same proportions as
        // the coordinate range.
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Each row starts with x1, y1, x2, y2, followed by values that are the same for every row.
        // Eleven uprights at x 1.6, 2.6 … 11.6 and two rails at y 4.4 and 6 cut the bar into ten
        // cells, each one unit wide. The last row is a short line at y 5.2 from 12.4 to 14.2 that
        // separates the two numbers of the fraction.
        plane.Segments = new float[][]{new float[]{1.6f, 4.4f, 1.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{2.6f, 4.4f, 2.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{3.6f, 4.4f, 3.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{4.6f, 4.4f, 4.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{5.6f, 4.4f, 5.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{6.6f, 4.4f, 6.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{7.6f, 4.4f, 7.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{8.6f, 4.4f, 8.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{9.6f, 4.4f, 9.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{10.6f, 4.4f, 10.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{11.6f, 4.4f, 11.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{1.6f, 4.4f, 11.6f, 4.4f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{1.6f, 6f, 11.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{12.4f, 5.2f, 14.2f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f}};
        // The shading is one quadrilateral after a leading pair of values, with corners (1.6,
        // 4.4), (6.6, 4.4), (6.6, 6) and (1.6, 6). Its right edge is 1.6 plus one unit per shaded
        // tenth, so 5 tenths gives 1.6 + 5 = 6.6.
        plane.Polys = new float[][]{new float[]{2f, 0.5f, 1.6f, 4.4f, 6.6f, 4.4f, 6.6f, 6f, 1.6f, 6f}};
        // TextPos below holds one row per entry here, in the same order, so both arrays must keep
        // the same length of three.
        plane.TextValues = new string[]{"5", "10", "Tenths of a bar"};
        // The numerator at y 6.1 and the denominator at y 4.3 sit above and below the fraction
        // line, whose midpoint is (12.4 + 14.2) / 2 = 13.3. The caption sits at x 8, the middle of
        // the 0–16 range.
        plane.TextPos = new float[][]{new float[]{13.3f, 6.1f, 0f, 30f}, new float[]{13.3f, 4.3f, 5f, 30f}, new float[]{8f, 9f, 2f, 15f}};
        // The answer 0.5 is listed first, matching the 0 passed after the options. The two closing
        // strings are the message that confirms it and a hint about one digit after the point.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]{"0.5", "0.05", "5.0"}, 0, "5/10 is written as 0.5 — five tenths.", "5 tenths is written with one digit after the decimal point.");
    }
    /// <summary>
    /// Same bar and fraction layout as the CHECK stage, with three cells shaded instead of five.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac20_3() {
        string eyebrow = "PRACTICE 1 OF 5";
        string title = "3/10 is written as:";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Segments = new float[][]{new float[]{1.6f, 4.4f, 1.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{2.6f, 4.4f, 2.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{3.6f, 4.4f, 3.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{4.6f, 4.4f, 4.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{5.6f, 4.4f, 5.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{6.6f, 4.4f, 6.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{7.6f, 4.4f, 7.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{8.6f, 4.4f, 8.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{9.6f, 4.4f, 9.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{10.6f, 4.4f, 10.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{11.6f, 4.4f, 11.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{1.6f, 4.4f, 11.6f, 4.4f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{1.6f, 6f, 11.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{12.4f, 5.2f, 14.2f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f}};
        // A right edge of 1.6 + 3 = 4.6 shades exactly the first three cells.
        plane.Polys = new float[][]{new float[]{2f, 0.5f, 1.6f, 4.4f, 4.6f, 4.4f, 4.6f, 6f, 1.6f, 6f}};
        plane.TextValues = new string[]{"3", "10", "Tenths of a bar"};
        plane.TextPos = new float[][]{new float[]{13.3f, 6.1f, 0f, 30f}, new float[]{13.3f, 4.3f, 5f, 30f}, new float[]{8f, 9f, 2f, 15f}};
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]{"0.3", "0.03", "3.0"}, 0, "3 tenths is 0.3.", "Write tenths with one digit after the decimal point.");
    }
    /// <summary>
    /// Reverses the question: the bar shows nine tenths, and the options are place names rather
    /// than decimals, with 9 tenths first.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac20_4() {
        string eyebrow = "PRACTICE 2 OF 5";
        string title = "0.9 means:";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Segments = new float[][]{new float[]{1.6f, 4.4f, 1.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{2.6f, 4.4f, 2.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{3.6f, 4.4f, 3.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{4.6f, 4.4f, 4.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{5.6f, 4.4f, 5.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{6.6f, 4.4f, 6.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{7.6f, 4.4f, 7.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{8.6f, 4.4f, 8.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{9.6f, 4.4f, 9.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{10.6f, 4.4f, 10.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{11.6f, 4.4f, 11.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{1.6f, 4.4f, 11.6f, 4.4f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{1.6f, 6f, 11.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{12.4f, 5.2f, 14.2f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f}};
        // 1.6 + 9 = 10.6 leaves only the last cell, from 10.6 to 11.6, unshaded.
        plane.Polys = new float[][]{new float[]{2f, 0.5f, 1.6f, 4.4f, 10.6f, 4.4f, 10.6f, 6f, 1.6f, 6f}};
        plane.TextValues = new string[]{"9", "10", "Tenths of a bar"};
        plane.TextPos = new float[][]{new float[]{13.3f, 6.1f, 0f, 30f}, new float[]{13.3f, 4.3f, 5f, 30f}, new float[]{8f, 9f, 2f, 15f}};
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]{"9 tenths", "9 hundredths", "9 ones"}, 0, "0.9 is 9 out of 10 equal parts.", "One digit after the decimal point represents tenths.");
    }
    /// <summary>
    /// Shows a single shaded tenth and asks for its decimal, listing 0.1 first.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac20_5() {
        string eyebrow = "PRACTICE 3 OF 5";
        string title = "1/10 is written as:";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Segments = new float[][]{new float[]{1.6f, 4.4f, 1.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{2.6f, 4.4f, 2.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{3.6f, 4.4f, 3.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{4.6f, 4.4f, 4.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{5.6f, 4.4f, 5.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{6.6f, 4.4f, 6.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{7.6f, 4.4f, 7.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{8.6f, 4.4f, 8.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{9.6f, 4.4f, 9.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{10.6f, 4.4f, 10.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{11.6f, 4.4f, 11.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{1.6f, 4.4f, 11.6f, 4.4f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{1.6f, 6f, 11.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{12.4f, 5.2f, 14.2f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f}};
        // 1.6 + 1 = 2.6 shades the first cell and nothing more.
        plane.Polys = new float[][]{new float[]{2f, 0.5f, 1.6f, 4.4f, 2.6f, 4.4f, 2.6f, 6f, 1.6f, 6f}};
        plane.TextValues = new string[]{"1", "10", "Tenths of a bar"};
        plane.TextPos = new float[][]{new float[]{13.3f, 6.1f, 0f, 30f}, new float[]{13.3f, 4.3f, 5f, 30f}, new float[]{8f, 9f, 2f, 15f}};
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]{"0.1", "0.01", "1.0"}, 0, "1 tenth is 0.1.", "One tenth means one digit after the decimal point.");
    }
    /// <summary>
    /// Reuses the five-tenths drawing from the CHECK stage. The question asks why 0.5 and 5/10 are
    /// equal, with the explanation that the feedback confirms listed first.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac20_6() {
        string eyebrow = "PRACTICE 4 OF 5";
        string title = "Why is 0.5 the same amount as 5/10?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Segments = new float[][]{new float[]{1.6f, 4.4f, 1.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{2.6f, 4.4f, 2.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{3.6f, 4.4f, 3.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{4.6f, 4.4f, 4.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{5.6f, 4.4f, 5.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{6.6f, 4.4f, 6.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{7.6f, 4.4f, 7.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{8.6f, 4.4f, 8.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{9.6f, 4.4f, 9.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{10.6f, 4.4f, 10.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{11.6f, 4.4f, 11.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{1.6f, 4.4f, 11.6f, 4.4f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{1.6f, 6f, 11.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{12.4f, 5.2f, 14.2f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f}};
        plane.Polys = new float[][]{new float[]{2f, 0.5f, 1.6f, 4.4f, 6.6f, 4.4f, 6.6f, 6f, 1.6f, 6f}};
        plane.TextValues = new string[]{"5", "10", "Tenths of a bar"};
        plane.TextPos = new float[][]{new float[]{13.3f, 6.1f, 0f, 30f}, new float[]{13.3f, 4.3f, 5f, 30f}, new float[]{8f, 9f, 2f, 15f}};
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]{"Because a decimal is just another notation for a fraction over a power of 10", "They are unrelated ideas", "0.5 is actually different from 5/10"}, 0, "Decimals and fractions with denominators like 10 represent the exact same value.", "A decimal IS a fraction — just written in a different notation.");
    }
    /// <summary>
    /// Shades all ten cells so the answer is a whole, written 1.0.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac20_7() {
        string eyebrow = "PRACTICE 5 OF 5";
        string title = "10/10 is written as:";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        plane.Segments = new float[][]{new float[]{1.6f, 4.4f, 1.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{2.6f, 4.4f, 2.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{3.6f, 4.4f, 3.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{4.6f, 4.4f, 4.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{5.6f, 4.4f, 5.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{6.6f, 4.4f, 6.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{7.6f, 4.4f, 7.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{8.6f, 4.4f, 8.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{9.6f, 4.4f, 9.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{10.6f, 4.4f, 10.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{11.6f, 4.4f, 11.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{1.6f, 4.4f, 11.6f, 4.4f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{1.6f, 6f, 11.6f, 6f, 7f, 0f, 0f, 0f, 0f, 0f}, new float[]{12.4f, 5.2f, 14.2f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f}};
        // The polygon spans the full bar because 1.6 + 10 = 11.6. Any count above ten would run
        // past the last upright at 11.6.
        plane.Polys = new float[][]{new float[]{2f, 0.5f, 1.6f, 4.4f, 11.6f, 4.4f, 11.6f, 6f, 1.6f, 6f}};
        // Numerator and denominator are both 10, so the fraction reads as one whole, matching the
        // 1.0 option.
        plane.TextValues = new string[]{"10", "10", "Tenths of a bar"};
        plane.TextPos = new float[][]{new float[]{13.3f, 6.1f, 0f, 30f}, new float[]{13.3f, 4.3f, 5f, 30f}, new float[]{8f, 9f, 2f, 15f}};
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]{"1.0", "0.10", "10.0"}, 0, "10 out of 10 parts is a whole, written 1.0.", "If every part is shaded, that represents one whole.");
    }
    /// <summary>
    /// Returns the place-value lesson as an ordered array: a teaching stage that spells out each
    /// digit of 4.582, a plain choice stage, six stages built by the Frac21 methods, and a
    /// completion stage. The choice stage lists thousandths first, the place of the 2 in 4.582.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] FractionsL21() {
        return new SlimeBlobClickHandler.LessonStageData[] {
            SlimeBlobClickHandler.LessonStageData.Teach("SEE", "Every Digit Has an Address", "4.582", "4 = ones, 5 = tenths, 8 = hundredths, 2 = thousandths."),
            SlimeBlobClickHandler.LessonStageData.Choice("TRY IT", "Reveal the Place Values", "In the number 4.582, what place value does the digit 2 represent?", new string[]{"thousandths", "ones", "tenths"}, 0, "Correct!", "", false, 0, null, "apple"),
            Frac21_2(),
            Frac21_3(),
            Frac21_4(),
            Frac21_5(),
            Frac21_6(),
            Frac21_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🥧", "Lesson Complete: Decimal Place Value")
        };
    }
    /// <summary>
    /// Draws four boxes for the digits of 7.346 with a place name under each, highlights the
    /// hundredths box that holds the 4, and asks which place that is.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac21_2() {
        string eyebrow = "CHECK";
        string title = "In 7.346, what place is the 4 in?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Each box is drawn as four sides in the order bottom, right, top, left. Boxes are 2.18
        // wide (3.21 to 5.39). The gap after the ones box is 0.62 to fit the decimal point, and
        // the other gaps are 0.12. The row spans 3.21 to 12.79, centred on x 8. The highlighted
        // box's sides carry 2f in fifth place where the rest carry 1f.
        plane.Segments = new float[][]{new float[]{3.21f, 3.9f, 5.39f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{5.39f, 3.9f, 5.39f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{5.39f, 6.3f, 3.21f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{3.21f, 6.3f, 3.21f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{6.01f, 3.9f, 8.19f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{8.19f, 3.9f, 8.19f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{8.19f, 6.3f, 6.01f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{6.01f, 6.3f, 6.01f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{8.31f, 3.9f, 10.49f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[]{10.49f, 3.9f, 10.49f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[]{10.49f, 6.3f, 8.31f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[]{8.31f, 6.3f, 8.31f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[]{10.61f, 3.9f, 12.79f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{12.79f, 3.9f, 12.79f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{12.79f, 6.3f, 10.61f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{10.61f, 6.3f, 10.61f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}};
        // There is one fill per box, using the same corners as its sides. The hundredths fill
        // leads with 2f, 0.5f where the others lead with 1f, 0.22f, which marks it as the box in
        // question.
        plane.Polys = new float[][]{new float[]{1f, 0.22f, 3.21f, 3.9f, 5.39f, 3.9f, 5.39f, 6.3f, 3.21f, 6.3f}, new float[]{1f, 0.22f, 6.01f, 3.9f, 8.19f, 3.9f, 8.19f, 6.3f, 6.01f, 6.3f}, new float[]{2f, 0.5f, 8.31f, 3.9f, 10.49f, 3.9f, 10.49f, 6.3f, 8.31f, 6.3f}, new float[]{1f, 0.22f, 10.61f, 3.9f, 12.79f, 3.9f, 12.79f, 6.3f, 10.61f, 6.3f}};
        // Each box contributes its digit and then its place name, with the decimal point inserted
        // after the ones pair and the caption last. Adding a digit means inserting entries at
        // matching indexes here and in TextPos.
        plane.TextValues = new string[]{"7", "ones", ".", "3", "tenths", "4", "hundredths", "6", "thousandths", "Every digit has an address"};
        // Digits and names are centred on their box: (3.21 + 5.39) / 2 = 4.3 for the ones box.
        // Digits sit at y 5.1 and names at 3.3, below the box. The decimal point sits at 5.7,
        // inside the gap. The hundredths and thousandths names use font size 12 where the
        // others use 14. The highlighted box's name uses 2f in third place where the others use 6f.
        plane.TextPos = new float[][]{new float[]{4.3f, 5.1f, 7f, 34f}, new float[]{4.3f, 3.3f, 6f, 14f}, new float[]{5.7f, 5.4f, 2f, 44f}, new float[]{7.1f, 5.1f, 7f, 34f}, new float[]{7.1f, 3.3f, 6f, 14f}, new float[]{9.4f, 5.1f, 7f, 34f}, new float[]{9.4f, 3.3f, 2f, 12f}, new float[]{11.7f, 5.1f, 7f, 34f}, new float[]{11.7f, 3.3f, 6f, 12f}, new float[]{8f, 8.6f, 2f, 15f}};
        // Hundredths is listed first and is the place the confirming message names; the hint
        // counts positions after the point.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]{"Hundredths", "Tenths", "Thousandths"}, 0, "The second digit after the decimal point is the hundredths place.", "Count positions after the decimal point: first is tenths, second is hundredths.");
    }
    /// <summary>
    /// Same place-value layout with three boxes for 3.14, highlighting the tenths box that holds
    /// the 1.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac21_3() {
        string eyebrow = "PRACTICE 1 OF 5";
        string title = "In 3.14, what place is the 1 in?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Dropping the thousandths box shifts every box right by 1.15 (from 3.21 to 4.36), which
        // keeps the row centred: (4.36 + 11.64) / 2 = 8. Boxes stay 2.18 wide, with a 0.62 gap
        // after ones and 0.12 after tenths.
        plane.Segments = new float[][]{new float[]{4.36f, 3.9f, 6.54f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{6.54f, 3.9f, 6.54f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{6.54f, 6.3f, 4.36f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{4.36f, 6.3f, 4.36f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{7.16f, 3.9f, 9.34f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[]{9.34f, 3.9f, 9.34f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[]{9.34f, 6.3f, 7.16f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[]{7.16f, 6.3f, 7.16f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[]{9.46f, 3.9f, 11.64f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{11.64f, 3.9f, 11.64f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{11.64f, 6.3f, 9.46f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{9.46f, 6.3f, 9.46f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}};
        plane.Polys = new float[][]{new float[]{1f, 0.22f, 4.36f, 3.9f, 6.54f, 3.9f, 6.54f, 6.3f, 4.36f, 6.3f}, new float[]{2f, 0.5f, 7.16f, 3.9f, 9.34f, 3.9f, 9.34f, 6.3f, 7.16f, 6.3f}, new float[]{1f, 0.22f, 9.46f, 3.9f, 11.64f, 3.9f, 11.64f, 6.3f, 9.46f, 6.3f}};
        plane.TextValues = new string[]{"3", "ones", ".", "1", "tenths", "4", "hundredths", "Every digit has an address"};
        // Text x values are box centres, for example (4.36 + 6.54) / 2 = 5.45 for ones. The
        // decimal point at 6.85 is the middle of the gap from 6.54 to 7.16. Only the highlighted
        // tenths name uses 2f in third place.
        plane.TextPos = new float[][]{new float[]{5.45f, 5.1f, 7f, 34f}, new float[]{5.45f, 3.3f, 6f, 14f}, new float[]{6.85f, 5.4f, 2f, 44f}, new float[]{8.25f, 5.1f, 7f, 34f}, new float[]{8.25f, 3.3f, 2f, 14f}, new float[]{10.55f, 5.1f, 7f, 34f}, new float[]{10.55f, 3.3f, 6f, 12f}, new float[]{8f, 8.6f, 2f, 15f}};
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]{"Tenths", "Hundredths", "Ones"}, 0, "The first digit after the decimal point is tenths.", "The digit immediately after the decimal point is the tenths place.");
    }
    /// <summary>
    /// Same four-box layout and positions as the 7.346 stage, now for 9.205, with the thousandths
    /// box highlighted instead.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac21_4() {
        string eyebrow = "PRACTICE 2 OF 5";
        string title = "In 9.205, what place is the 5 in?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec plane = new SlimeBlobClickHandler.AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Only the last box's sides carry 2f here. Moving the highlight means changing these rows,
        // the matching polygon row and that box's name row in TextPos together.
        plane.Segments = new float[][]{new float[]{3.21f, 3.9f, 5.39f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{5.39f, 3.9f, 5.39f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{5.39f, 6.3f, 3.21f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{3.21f, 6.3f, 3.21f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{6.01f, 3.9f, 8.19f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{8.19f, 3.9f, 8.19f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{8.19f, 6.3f, 6.01f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{6.01f, 6.3f, 6.01f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{8.31f, 3.9f, 10.49f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{10.49f, 3.9f, 10.49f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{10.49f, 6.3f, 8.31f, 6.3f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{8.31f, 6.3f, 8.31f, 3.9f, 1f, 0f, 0f, 0f, 0f, 0f}, new float[]{10.61f, 3.9f, 12.79f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[]{12.79f, 3.9f, 12.79f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[]{12.79f, 6.3f, 10.61f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f}, new float[]{10.61f, 6.3f, 10.61f, 3.9f, 2f, 0f, 0f, 0f, 0f, 0f}};
        plane.Polys = new float[][]{new float[]{1f, 0.22f, 3.21f, 3.9f, 5.39f, 3.9f, 5.39f, 6.3f, 3.21f, 6.3f}, new float[]{1f, 0.22f, 6.01f, 3.9f, 8.19f, 3.9f, 8.19f, 6.3f, 6.01f, 6.3f}, new float[]{1f, 0.22f, 8.31f, 3.9f, 10.49f, 3.9f, 10.49f, 6.3f, 8.31f, 6.3f}, new float[]{2f, 0.5f, 10.61f, 3.9f, 12.79f, 3.9f, 12.79f, 6.3f, 10.61f, 6.3f}};
        plane.TextValues = new string[]{"9", "ones", ".", "2", "tenths", "0", "hundredths", "5", "thousandths", "Every digit has an address"};
        // Positions match the 7.346 stage exactly. Only the 2f in third place moves from the
        // hundredths name to the thousandths name.
        plane.TextPos = new float[][]{new float[]{4.3f, 5.1f, 7f, 34f}, new float[]{4.3f, 3.3f, 6f, 14f}, new float[]{5.7f, 5.4f, 2f, 44f}, new float[]{7.1f, 5.1f, 7f, 34f}, new float[]{7.1f, 3.3f, 6f, 14f}, new float[]{9.4f, 5.1f, 7f, 34f}, new float[]{9.4f, 3.3f, 6f, 12f}, new float[]{11.7f, 5.1f, 7f, 34f}, new float[]{11.7f, 3.3f, 2f, 12f}, new float[]{8f, 8.6f, 2f, 15f}};
        // Thousandths is listed first, matching the confirming message about the third digit after
        // the point.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, title, body, plane, new string[]{"Thousandths", "Hundredths", "Tenths"}, 0, "The third digit after the decimal point is thousandths.", "Count three positions after the decimal point for thousandths.");
    }
}
