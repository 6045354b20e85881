/*
 * Builds the lesson stages for a fractions course as static factory methods on the partial
 * SlimeBlobClickHandler. Five practice questions draw shaded and unshaded cells and ask for the
 * fraction, and FractionsL3 returns the ordered stage array for a lesson on fractions of a group.
 * Each question method fills an AlgPlaneSpec with outline segments, filled polygons, points, a
 * circle and labels on a 16 by 10 plane. It then hands that spec, the prompt, three answer
 * options, the integer 0 and two feedback strings to LessonStageData.AlGraphChoice. No method
 * keeps state: each call builds new arrays and specs.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Draws a 3-column by 2-row grid of squares and asks for the shaded fraction, expecting 2/6.
    /// Cells sit on a 2-unit pitch (x 5–7, 7–9, 9–11; y 5–7 on top, 3–5 below) and are inset 0.05
    /// on every side. That leaves each square 1.9 wide with a 0.1 gap between neighbours, and the
    /// grid is centred on x = 8, the middle of the 0–16 range.
    /// </summary>
    static SlimeBlobClickHandler.LessonStageData Frac2_3()
    {
        // The eyebrow numbers the five practice stages Frac2_3 through Frac2_7 as 1 to 5, so
        // adding or removing one means renumbering every eyebrow.
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "2 out of 6 squares are shaded. What fraction is shaded?";
        string intro = "";
        // 520/16 and 325/10 both give 32.5, so the pixel size keeps the same ratio as the x and y
        // ranges. Every spec in this file uses the same bounds, size and zoom. Each segment traces
        // one edge of a square: bottom, right, top, then left. Its fifth value is 0 for the edges
        // of shaded cells and 6 for unshaded ones. Each Polys entry starts with a pair, either
        // 0f,0.5f for shaded cells or 6f,0.1f for unshaded ones, followed by the same four corners
        // in the same order. Here the top-left two cells carry 0f,0.5f, which matches the "2 of 6"
        // label.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{5.05f, 5.05f, 6.95f, 5.05f, 0, 0,0,0,0,0},
                new float[]{6.95f, 5.05f, 6.95f, 6.95f, 0, 0,0,0,0,0},
                new float[]{6.95f, 6.95f, 5.05f, 6.95f, 0, 0,0,0,0,0},
                new float[]{5.05f, 6.95f, 5.05f, 5.05f, 0, 0,0,0,0,0},
                new float[]{7.05f, 5.05f, 8.95f, 5.05f, 0, 0,0,0,0,0},
                new float[]{8.95f, 5.05f, 8.95f, 6.95f, 0, 0,0,0,0,0},
                new float[]{8.95f, 6.95f, 7.05f, 6.95f, 0, 0,0,0,0,0},
                new float[]{7.05f, 6.95f, 7.05f, 5.05f, 0, 0,0,0,0,0},
                new float[]{9.05f, 5.05f, 10.95f, 5.05f, 6, 0,0,0,0,0},
                new float[]{10.95f, 5.05f, 10.95f, 6.95f, 6, 0,0,0,0,0},
                new float[]{10.95f, 6.95f, 9.05f, 6.95f, 6, 0,0,0,0,0},
                new float[]{9.05f, 6.95f, 9.05f, 5.05f, 6, 0,0,0,0,0},
                new float[]{5.05f, 3.05f, 6.95f, 3.05f, 6, 0,0,0,0,0},
                new float[]{6.95f, 3.05f, 6.95f, 4.95f, 6, 0,0,0,0,0},
                new float[]{6.95f, 4.95f, 5.05f, 4.95f, 6, 0,0,0,0,0},
                new float[]{5.05f, 4.95f, 5.05f, 3.05f, 6, 0,0,0,0,0},
                new float[]{7.05f, 3.05f, 8.95f, 3.05f, 6, 0,0,0,0,0},
                new float[]{8.95f, 3.05f, 8.95f, 4.95f, 6, 0,0,0,0,0},
                new float[]{8.95f, 4.95f, 7.05f, 4.95f, 6, 0,0,0,0,0},
                new float[]{7.05f, 4.95f, 7.05f, 3.05f, 6, 0,0,0,0,0},
                new float[]{9.05f, 3.05f, 10.95f, 3.05f, 6, 0,0,0,0,0},
                new float[]{10.95f, 3.05f, 10.95f, 4.95f, 6, 0,0,0,0,0},
                new float[]{10.95f, 4.95f, 9.05f, 4.95f, 6, 0,0,0,0,0},
                new float[]{9.05f, 4.95f, 9.05f, 3.05f, 6, 0,0,0,0,0}
            },
            Polys = new float[][] {
                new float[]{0f,0.5f, 5.05f,5.05f, 6.95f,5.05f, 6.95f,6.95f, 5.05f,6.95f},
                new float[]{0f,0.5f, 7.05f,5.05f, 8.95f,5.05f, 8.95f,6.95f, 7.05f,6.95f},
                new float[]{6f,0.1f, 9.05f,5.05f, 10.95f,5.05f, 10.95f,6.95f, 9.05f,6.95f},
                new float[]{6f,0.1f, 5.05f,3.05f, 6.95f,3.05f, 6.95f,4.95f, 5.05f,4.95f},
                new float[]{6f,0.1f, 7.05f,3.05f, 8.95f,3.05f, 8.95f,4.95f, 7.05f,4.95f},
                new float[]{6f,0.1f, 9.05f,3.05f, 10.95f,3.05f, 10.95f,4.95f, 9.05f,4.95f}
            },
            TextValues = new string[] { "Shaded squares", "2 of 6 squares shaded" },
            TextPos = new float[][] { new float[]{8f, 9f, 2f, 15f}, new float[]{8f, 1.3f, 2f, 17f} }
        };
        // The first option is the right answer in every stage in this file, and the integer after
        // the options is 0 in each. The distractors are built from the same counts: 6/2 swaps top
        // and bottom, and 4/6 counts the four unshaded cells.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            intro,
            spec,
            new[] { "2/6", "6/2", "4/6" },
            0,
            "2 shaded out of 6 total is 2/6.",
            "Count shaded first, then total."
        );
    }

    /// <summary>
    /// Uses the same 3 by 2 layout as Frac2_3, but every cell is shaded, to show that a whole
    /// equals 6/6.
    /// </summary>
    static SlimeBlobClickHandler.LessonStageData Frac2_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "6 out of 6 squares are shaded. What fraction is that?";
        string intro = "";
        // All 24 segments carry 0 in the fifth slot and all six polygons start 0f,0.5f, the shaded
        // pair. Switching any one polygon to 6f,0.1f and its four edges to 6 would turn the
        // picture into 5 of 6, which no longer matches the label or the answer 6/6.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{5.05f, 5.05f, 6.95f, 5.05f, 0, 0,0,0,0,0},
                new float[]{6.95f, 5.05f, 6.95f, 6.95f, 0, 0,0,0,0,0},
                new float[]{6.95f, 6.95f, 5.05f, 6.95f, 0, 0,0,0,0,0},
                new float[]{5.05f, 6.95f, 5.05f, 5.05f, 0, 0,0,0,0,0},
                new float[]{7.05f, 5.05f, 8.95f, 5.05f, 0, 0,0,0,0,0},
                new float[]{8.95f, 5.05f, 8.95f, 6.95f, 0, 0,0,0,0,0},
                new float[]{8.95f, 6.95f, 7.05f, 6.95f, 0, 0,0,0,0,0},
                new float[]{7.05f, 6.95f, 7.05f, 5.05f, 0, 0,0,0,0,0},
                new float[]{9.05f, 5.05f, 10.95f, 5.05f, 0, 0,0,0,0,0},
                new float[]{10.95f, 5.05f, 10.95f, 6.95f, 0, 0,0,0,0,0},
                new float[]{10.95f, 6.95f, 9.05f, 6.95f, 0, 0,0,0,0,0},
                new float[]{9.05f, 6.95f, 9.05f, 5.05f, 0, 0,0,0,0,0},
                new float[]{5.05f, 3.05f, 6.95f, 3.05f, 0, 0,0,0,0,0},
                new float[]{6.95f, 3.05f, 6.95f, 4.95f, 0, 0,0,0,0,0},
                new float[]{6.95f, 4.95f, 5.05f, 4.95f, 0, 0,0,0,0,0},
                new float[]{5.05f, 4.95f, 5.05f, 3.05f, 0, 0,0,0,0,0},
                new float[]{7.05f, 3.05f, 8.95f, 3.05f, 0, 0,0,0,0,0},
                new float[]{8.95f, 3.05f, 8.95f, 4.95f, 0, 0,0,0,0,0},
                new float[]{8.95f, 4.95f, 7.05f, 4.95f, 0, 0,0,0,0,0},
                new float[]{7.05f, 4.95f, 7.05f, 3.05f, 0, 0,0,0,0,0},
                new float[]{9.05f, 3.05f, 10.95f, 3.05f, 0, 0,0,0,0,0},
                new float[]{10.95f, 3.05f, 10.95f, 4.95f, 0, 0,0,0,0,0},
                new float[]{10.95f, 4.95f, 9.05f, 4.95f, 0, 0,0,0,0,0},
                new float[]{9.05f, 4.95f, 9.05f, 3.05f, 0, 0,0,0,0,0}
            },
            Polys = new float[][] {
                new float[]{0f,0.5f, 5.05f,5.05f, 6.95f,5.05f, 6.95f,6.95f, 5.05f,6.95f},
                new float[]{0f,0.5f, 7.05f,5.05f, 8.95f,5.05f, 8.95f,6.95f, 7.05f,6.95f},
                new float[]{0f,0.5f, 9.05f,5.05f, 10.95f,5.05f, 10.95f,6.95f, 9.05f,6.95f},
                new float[]{0f,0.5f, 5.05f,3.05f, 6.95f,3.05f, 6.95f,4.95f, 5.05f,4.95f},
                new float[]{0f,0.5f, 7.05f,3.05f, 8.95f,3.05f, 8.95f,4.95f, 7.05f,4.95f},
                new float[]{0f,0.5f, 9.05f,3.05f, 10.95f,3.05f, 10.95f,4.95f, 9.05f,4.95f}
            },
            TextValues = new string[] { "Shaded squares", "6 of 6 squares shaded" },
            TextPos = new float[][] { new float[]{8f, 9f, 2f, 15f}, new float[]{8f, 1.3f, 2f, 17f} }
        };
        // The distractors test the two extremes: 0/6 means nothing is shaded, and 1/6 is a single
        // cell.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            intro,
            spec,
            new[] { "6/6", "0/6", "1/6" },
            0,
            "6 shaded out of 6 total is 6/6, which equals a whole.",
            "If every square is shaded, the numerator equals the denominator."
        );
    }

    /// <summary>
    /// Widens the grid to 5 columns by 2 rows (x from 3 to 13, still centred on 8) and expects
    /// 4/10.
    /// </summary>
    static SlimeBlobClickHandler.LessonStageData Frac2_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "4 out of 10 squares are shaded. What fraction is shaded?";
        string intro = "";
        // Only the first four cells of the top row (x 3–11) use the shaded pair 0f,0.5f. The fifth
        // top cell and all five bottom cells use 6f,0.1f, which gives 4 shaded and 6 unshaded.
        // Their edges follow the same split: 16 segments with 0 and 24 with 6, four per cell.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{3.05f, 5.05f, 4.95f, 5.05f, 0, 0,0,0,0,0},
                new float[]{4.95f, 5.05f, 4.95f, 6.95f, 0, 0,0,0,0,0},
                new float[]{4.95f, 6.95f, 3.05f, 6.95f, 0, 0,0,0,0,0},
                new float[]{3.05f, 6.95f, 3.05f, 5.05f, 0, 0,0,0,0,0},
                new float[]{5.05f, 5.05f, 6.95f, 5.05f, 0, 0,0,0,0,0},
                new float[]{6.95f, 5.05f, 6.95f, 6.95f, 0, 0,0,0,0,0},
                new float[]{6.95f, 6.95f, 5.05f, 6.95f, 0, 0,0,0,0,0},
                new float[]{5.05f, 6.95f, 5.05f, 5.05f, 0, 0,0,0,0,0},
                new float[]{7.05f, 5.05f, 8.95f, 5.05f, 0, 0,0,0,0,0},
                new float[]{8.95f, 5.05f, 8.95f, 6.95f, 0, 0,0,0,0,0},
                new float[]{8.95f, 6.95f, 7.05f, 6.95f, 0, 0,0,0,0,0},
                new float[]{7.05f, 6.95f, 7.05f, 5.05f, 0, 0,0,0,0,0},
                new float[]{9.05f, 5.05f, 10.95f, 5.05f, 0, 0,0,0,0,0},
                new float[]{10.95f, 5.05f, 10.95f, 6.95f, 0, 0,0,0,0,0},
                new float[]{10.95f, 6.95f, 9.05f, 6.95f, 0, 0,0,0,0,0},
                new float[]{9.05f, 6.95f, 9.05f, 5.05f, 0, 0,0,0,0,0},
                new float[]{11.05f, 5.05f, 12.95f, 5.05f, 6, 0,0,0,0,0},
                new float[]{12.95f, 5.05f, 12.95f, 6.95f, 6, 0,0,0,0,0},
                new float[]{12.95f, 6.95f, 11.05f, 6.95f, 6, 0,0,0,0,0},
                new float[]{11.05f, 6.95f, 11.05f, 5.05f, 6, 0,0,0,0,0},
                new float[]{3.05f, 3.05f, 4.95f, 3.05f, 6, 0,0,0,0,0},
                new float[]{4.95f, 3.05f, 4.95f, 4.95f, 6, 0,0,0,0,0},
                new float[]{4.95f, 4.95f, 3.05f, 4.95f, 6, 0,0,0,0,0},
                new float[]{3.05f, 4.95f, 3.05f, 3.05f, 6, 0,0,0,0,0},
                new float[]{5.05f, 3.05f, 6.95f, 3.05f, 6, 0,0,0,0,0},
                new float[]{6.95f, 3.05f, 6.95f, 4.95f, 6, 0,0,0,0,0},
                new float[]{6.95f, 4.95f, 5.05f, 4.95f, 6, 0,0,0,0,0},
                new float[]{5.05f, 4.95f, 5.05f, 3.05f, 6, 0,0,0,0,0},
                new float[]{7.05f, 3.05f, 8.95f, 3.05f, 6, 0,0,0,0,0},
                new float[]{8.95f, 3.05f, 8.95f, 4.95f, 6, 0,0,0,0,0},
                new float[]{8.95f, 4.95f, 7.05f, 4.95f, 6, 0,0,0,0,0},
                new float[]{7.05f, 4.95f, 7.05f, 3.05f, 6, 0,0,0,0,0},
                new float[]{9.05f, 3.05f, 10.95f, 3.05f, 6, 0,0,0,0,0},
                new float[]{10.95f, 3.05f, 10.95f, 4.95f, 6, 0,0,0,0,0},
                new float[]{10.95f, 4.95f, 9.05f, 4.95f, 6, 0,0,0,0,0},
                new float[]{9.05f, 4.95f, 9.05f, 3.05f, 6, 0,0,0,0,0},
                new float[]{11.05f, 3.05f, 12.95f, 3.05f, 6, 0,0,0,0,0},
                new float[]{12.95f, 3.05f, 12.95f, 4.95f, 6, 0,0,0,0,0},
                new float[]{12.95f, 4.95f, 11.05f, 4.95f, 6, 0,0,0,0,0},
                new float[]{11.05f, 4.95f, 11.05f, 3.05f, 6, 0,0,0,0,0}
            },
            Polys = new float[][] {
                new float[]{0f,0.5f, 3.05f,5.05f, 4.95f,5.05f, 4.95f,6.95f, 3.05f,6.95f},
                new float[]{0f,0.5f, 5.05f,5.05f, 6.95f,5.05f, 6.95f,6.95f, 5.05f,6.95f},
                new float[]{0f,0.5f, 7.05f,5.05f, 8.95f,5.05f, 8.95f,6.95f, 7.05f,6.95f},
                new float[]{0f,0.5f, 9.05f,5.05f, 10.95f,5.05f, 10.95f,6.95f, 9.05f,6.95f},
                new float[]{6f,0.1f, 11.05f,5.05f, 12.95f,5.05f, 12.95f,6.95f, 11.05f,6.95f},
                new float[]{6f,0.1f, 3.05f,3.05f, 4.95f,3.05f, 4.95f,4.95f, 3.05f,4.95f},
                new float[]{6f,0.1f, 5.05f,3.05f, 6.95f,3.05f, 6.95f,4.95f, 5.05f,4.95f},
                new float[]{6f,0.1f, 7.05f,3.05f, 8.95f,3.05f, 8.95f,4.95f, 7.05f,4.95f},
                new float[]{6f,0.1f, 9.05f,3.05f, 10.95f,3.05f, 10.95f,4.95f, 9.05f,4.95f},
                new float[]{6f,0.1f, 11.05f,3.05f, 12.95f,3.05f, 12.95f,4.95f, 11.05f,4.95f}
            },
            TextValues = new string[] { "Shaded squares", "4 of 10 squares shaded" },
            TextPos = new float[][] { new float[]{8f, 9f, 2f, 15f}, new float[]{8f, 1.3f, 2f, 17f} }
        };
        // 10/4 swaps numerator and denominator, and 6/10 counts the six unshaded cells.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            intro,
            spec,
            new[] { "4/10", "10/4", "6/10" },
            0,
            "4 shaded out of 10 total is 4/10.",
            "Shaded parts on top, total parts on the bottom."
        );
    }

    /// <summary>
    /// A concept check rather than a count: three different figures each show 3 of 4 parts filled.
    /// The picture supports the label "3/4 shows up in many shapes", and the answer options ask why
    /// the shapes are varied.
    /// </summary>
    static SlimeBlobClickHandler.LessonStageData Frac2_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "Why does using different shapes (not just circles) help you learn fractions better?";
        string intro = "";
        // The circle is centred at (3.4, 5). Its third value, 1.9, equals the length of the four
        // spoke segments (to y 6.9 and 3.1, x 5.3 and 1.5), which cut it into quarters. Each wedge
        // polygon is the centre followed by seven rim points at 15° steps across 90°. For example,
        // 3.4 + 1.9·cos 75° ≈ 3.89 and 5 + 1.9·sin 75° ≈ 6.84 give the second rim point. Three
        // wedges are filled (upper-right, lower-right, lower-left). Next come four 0.9-wide
        // squares, three shaded and one using 6f,0.1f. Last is a bar from x 11 to 14.8, split at
        // 0.95 spacing into four parts, with its fill running to 13.85, three of the four parts.
        // The circle spokes and the bar's outline use 7 in the fifth slot.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{ 3.4f, 5f, 3.4f, 6.9f, 7, 0,0,0,0,0 },
                new float[]{ 3.4f, 5f, 5.3f, 5f, 7, 0,0,0,0,0 },
                new float[]{ 3.4f, 5f, 3.4f, 3.1f, 7, 0,0,0,0,0 },
                new float[]{ 3.4f, 5f, 1.5f, 5f, 7, 0,0,0,0,0 },
                new float[]{ 6.05f, 4.55f, 6.95f, 4.55f, 0, 0,0,0,0,0 },
                new float[]{ 6.95f, 4.55f, 6.95f, 5.45f, 0, 0,0,0,0,0 },
                new float[]{ 6.95f, 5.45f, 6.05f, 5.45f, 0, 0,0,0,0,0 },
                new float[]{ 6.05f, 5.45f, 6.05f, 4.55f, 0, 0,0,0,0,0 },
                new float[]{ 7.05f, 4.55f, 7.95f, 4.55f, 0, 0,0,0,0,0 },
                new float[]{ 7.95f, 4.55f, 7.95f, 5.45f, 0, 0,0,0,0,0 },
                new float[]{ 7.95f, 5.45f, 7.05f, 5.45f, 0, 0,0,0,0,0 },
                new float[]{ 7.05f, 5.45f, 7.05f, 4.55f, 0, 0,0,0,0,0 },
                new float[]{ 8.05f, 4.55f, 8.95f, 4.55f, 0, 0,0,0,0,0 },
                new float[]{ 8.95f, 4.55f, 8.95f, 5.45f, 0, 0,0,0,0,0 },
                new float[]{ 8.95f, 5.45f, 8.05f, 5.45f, 0, 0,0,0,0,0 },
                new float[]{ 8.05f, 5.45f, 8.05f, 4.55f, 0, 0,0,0,0,0 },
                new float[]{ 9.05f, 4.55f, 9.95f, 4.55f, 6, 0,0,0,0,0 },
                new float[]{ 9.95f, 4.55f, 9.95f, 5.45f, 6, 0,0,0,0,0 },
                new float[]{ 9.95f, 5.45f, 9.05f, 5.45f, 6, 0,0,0,0,0 },
                new float[]{ 9.05f, 5.45f, 9.05f, 4.55f, 6, 0,0,0,0,0 },
                new float[]{ 11f, 4.4f, 11f, 5.6f, 7, 0,0,0,0,0 },
                new float[]{ 11.95f, 4.4f, 11.95f, 5.6f, 7, 0,0,0,0,0 },
                new float[]{ 12.9f, 4.4f, 12.9f, 5.6f, 7, 0,0,0,0,0 },
                new float[]{ 13.85f, 4.4f, 13.85f, 5.6f, 7, 0,0,0,0,0 },
                new float[]{ 14.8f, 4.4f, 14.8f, 5.6f, 7, 0,0,0,0,0 },
                new float[]{ 11f, 4.4f, 14.8f, 4.4f, 7, 0,0,0,0,0 },
                new float[]{ 11f, 5.6f, 14.8f, 5.6f, 7, 0,0,0,0,0 }
            },
            Polys = new float[][] {
                new float[]{ 0f,0.5f, 3.4f,5f, 3.4f,6.9f, 3.89f,6.84f, 4.35f,6.65f, 4.74f,6.34f, 5.05f,5.95f, 5.24f,5.49f, 5.3f,5f },
                new float[]{ 0f,0.5f, 3.4f,5f, 5.3f,5f, 5.24f,4.51f, 5.05f,4.05f, 4.74f,3.66f, 4.35f,3.35f, 3.89f,3.16f, 3.4f,3.1f },
                new float[]{ 0f,0.5f, 3.4f,5f, 3.4f,3.1f, 2.91f,3.16f, 2.45f,3.35f, 2.06f,3.66f, 1.75f,4.05f, 1.56f,4.51f, 1.5f,5f },
                new float[]{ 0f,0.5f, 6.05f,4.55f, 6.95f,4.55f, 6.95f,5.45f, 6.05f,5.45f },
                new float[]{ 0f,0.5f, 7.05f,4.55f, 7.95f,4.55f, 7.95f,5.45f, 7.05f,5.45f },
                new float[]{ 0f,0.5f, 8.05f,4.55f, 8.95f,4.55f, 8.95f,5.45f, 8.05f,5.45f },
                new float[]{ 6f,0.1f, 9.05f,4.55f, 9.95f,4.55f, 9.95f,5.45f, 9.05f,5.45f },
                new float[]{ 0f,0.5f, 11f,4.4f, 13.85f,4.4f, 13.85f,5.6f, 11f,5.6f }
            },
            Circles = new float[][] {
                new float[]{ 3.4f,5f, 1.9f,7f }
            },
            TextValues = new string[] {
                "3/4 shows up in many shapes"
            },
            TextPos = new float[][] {
                new float[]{8f, 9f, 2f, 15f}
            }
        };
        // The two feedback strings both point to counting parts over recognising a picture; the
        // distractors are two non-reasons.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            intro,
            spec,
            new[] { "It prevents memorizing one visual pattern instead of the underlying idea", "It makes the lesson longer", "Shape does not matter at all" },
            0,
            "Varying the shape forces you to focus on counting parts, not recognizing a picture.",
            "The purpose is to prevent pattern memorization and reinforce the actual counting concept."
        );
    }

    /// <summary>
    /// Draws a single row of five squares with none shaded and expects 0/5. This spec uses int
    /// literals such as 0, 16 and 520 where the other stages write 0f, 16f and 520f. C# converts
    /// them to float implicitly, so the values are the same.
    /// </summary>
    static SlimeBlobClickHandler.LessonStageData Frac2_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "0 out of 5 squares are shaded. What fraction is that?";
        string intro = "";
        // Every segment carries 6 and every polygon starts with 6f,0.1f, so no cell is shaded. The
        // row spans y 4.05–5.95, centred vertically on 5, and x 3–13, centred on 8.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10,
            Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{3.05f,4.05f, 4.95f,4.05f, 6,0,0,0,0,0},
                new float[]{4.95f,4.05f, 4.95f,5.95f, 6,0,0,0,0,0},
                new float[]{4.95f,5.95f, 3.05f,5.95f, 6,0,0,0,0,0},
                new float[]{3.05f,5.95f, 3.05f,4.05f, 6,0,0,0,0,0},
                new float[]{5.05f,4.05f, 6.95f,4.05f, 6,0,0,0,0,0},
                new float[]{6.95f,4.05f, 6.95f,5.95f, 6,0,0,0,0,0},
                new float[]{6.95f,5.95f, 5.05f,5.95f, 6,0,0,0,0,0},
                new float[]{5.05f,5.95f, 5.05f,4.05f, 6,0,0,0,0,0},
                new float[]{7.05f,4.05f, 8.95f,4.05f, 6,0,0,0,0,0},
                new float[]{8.95f,4.05f, 8.95f,5.95f, 6,0,0,0,0,0},
                new float[]{8.95f,5.95f, 7.05f,5.95f, 6,0,0,0,0,0},
                new float[]{7.05f,5.95f, 7.05f,4.05f, 6,0,0,0,0,0},
                new float[]{9.05f,4.05f, 10.95f,4.05f, 6,0,0,0,0,0},
                new float[]{10.95f,4.05f, 10.95f,5.95f, 6,0,0,0,0,0},
                new float[]{10.95f,5.95f, 9.05f,5.95f, 6,0,0,0,0,0},
                new float[]{9.05f,5.95f, 9.05f,4.05f, 6,0,0,0,0,0},
                new float[]{11.05f,4.05f, 12.95f,4.05f, 6,0,0,0,0,0},
                new float[]{12.95f,4.05f, 12.95f,5.95f, 6,0,0,0,0,0},
                new float[]{12.95f,5.95f, 11.05f,5.95f, 6,0,0,0,0,0},
                new float[]{11.05f,5.95f, 11.05f,4.05f, 6,0,0,0,0,0}
            },
            Polys = new float[][] {
                new float[]{6f,0.1f, 3.05f,4.05f, 4.95f,4.05f, 4.95f,5.95f, 3.05f,5.95f},
                new float[]{6f,0.1f, 5.05f,4.05f, 6.95f,4.05f, 6.95f,5.95f, 5.05f,5.95f},
                new float[]{6f,0.1f, 7.05f,4.05f, 8.95f,4.05f, 8.95f,5.95f, 7.05f,5.95f},
                new float[]{6f,0.1f, 9.05f,4.05f, 10.95f,4.05f, 10.95f,5.95f, 9.05f,5.95f},
                new float[]{6f,0.1f, 11.05f,4.05f, 12.95f,4.05f, 12.95f,5.95f, 11.05f,5.95f}
            },
            TextValues = new string[] { "Shaded squares", "0 of 5 squares shaded" },
            TextPos = new float[][] { new float[]{8,9,2,15}, new float[]{8,1.3f,2,17} }
        };
        // 5/0 swaps the parts and puts zero on the bottom. 1/5 tests confusing "none" with "one".
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            intro,
            spec,
            new[] { "0/5", "5/0", "1/5" },
            0,
            "0 shaded out of 5 total is 0/5.",
            "If nothing is shaded, the numerator is 0."
        );
    }

    /// <summary>
    /// Returns the stages in array order: a Teach card that states the idea of a fraction of a
    /// group, then seven stage builders, then a Complete card. Inserting or reordering stages only
    /// means editing this array.
    /// </summary>
    static SlimeBlobClickHandler.LessonStageData[] FractionsL3()
    {
        // The Teach card's example, 3 red gems out of 8, is the same case Frac3_1 and Frac3_2 use.
        // Changing the numbers here without changing them there would break that match.
        return new[]{
            SlimeBlobClickHandler.LessonStageData.Teach("SEE", "Fractions Aren't Just Shapes", "A fraction can describe part of a GROUP, not just part of one shape.", "3 red gems out of 8 total gems is still 3/8."),
            Frac3_1(), Frac3_2(), Frac3_3(), Frac3_4(), Frac3_5(), Frac3_6(), Frac3_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🥧", "Lesson Complete: Fractions of Groups")
        };
    }

    /// <summary>
    /// An interactive AlGeoLab stage for the same 3-of-8 gem group. Its plane spec sets only the
    /// bounds, size and zoom, with no segments, polygons or labels.
    /// </summary>
    static SlimeBlobClickHandler.LessonStageData Frac3_1()
    {
        // The float array {3, 8, 0} carries the 3 and 8 of the prompt as its first two entries.
        // The final argument is passed as null.
        return SlimeBlobClickHandler.LessonStageData.AlGeoLab(
            "TRY IT",
            "A group has 8 gems and 3 are red. Build the fraction of the group that is red.",
            new AlgPlaneSpec{ XMin=0,XMax=16,YMin=0,YMax=10, Width=520,Height=325,Zoom=1.35f,Geo=true },
            100,
            3,
            0,
            new[]{3f, 8f, 0f},
            new[]{0,12, 0,1, 12,2},
            "3 of the 8 gems are red: 3/8 of the group!",
            null);
    }

    /// <summary>
    /// Checks the same group as Frac3_1 as a multiple-choice question with eight gems drawn as
    /// points, expecting 3/8.
    /// </summary>
    static SlimeBlobClickHandler.LessonStageData Frac3_2()
    {
        string eyebrow = "CHECK";
        string question = "3 out of 8 gems are red. What fraction of the gems are red?";
        string intro = "";
        // The points form a 4 by 2 grid on a 1.9 pitch (x 5.15 to 10.85, whose midpoint is 8; y
        // 5.95 and 4.05). The third value of each point is 0 for the first three points in the top
        // row and 5 for the other five. That is the 3-to-5 split the "3 of 8 gems are red" label
        // describes.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[]{5.15f,5.95f,0f,0f},
                new float[]{7.05f,5.95f,0f,0f},
                new float[]{8.95f,5.95f,0f,0f},
                new float[]{10.85f,5.95f,5f,0f},
                new float[]{5.15f,4.05f,5f,0f},
                new float[]{7.05f,4.05f,5f,0f},
                new float[]{8.95f,4.05f,5f,0f},
                new float[]{10.85f,4.05f,5f,0f}
            },
            TextValues = new string[] { "A group of gems", "3 of 8 gems are red" },
            TextPos = new float[][] { new float[]{8f, 9f, 2f, 15f}, new float[]{8f, 1.4f, 2f, 17f} }
        };
        // 8/3 swaps the parts, and 5/8 counts the five gems that are not red.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(
            eyebrow,
            question,
            intro,
            spec,
            new[] { "3/8", "8/3", "5/8" },
            0,
            "3 red out of 8 total is 3/8.",
            "Red gems on top, total gems on the bottom."
        );
    }
}
