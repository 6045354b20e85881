/*
 * Builds the stage data for the subtracting-fractions practice set and the multiplying-fractions
 * lesson, each stage as a static factory method on the partial SlimeBlobClickHandler class. Each
 * choice stage fills an AlgPlaneSpec on the same 16 by 10 plane with hand-computed segment
 * endpoints, filled rectangles and labels paired by index. It then passes that spec, with three
 * answer strings, to LessonStageData.AlGraphChoice, using index 0 for the intended answer, which
 * is always listed first. Subtraction stages draw a fraction bar on top, outline the removed cells
 * inside it, and shade the remainder on a matching bar below. Multiplication stages draw an area
 * grid where the overlap of a column band and a row band counts the product. FractionsL15 strings
 * its stages into one array between a Teach card and a Complete card, and no method shares state:
 * each call allocates fresh arrays.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    

    // ── Fractions L14: Subtracting Fractions ──

    private static LessonStageData Frac14_2()
    {
        // These three header strings are the first three arguments of every AlGraphChoice call in
        // this file, and each stage repeats the same trio.
        string eyebrow = "CHECK";
        string prompt = "5/6 − 2/6 =";
        string body = "";

        // Both bars span x 3.40 to 13.60, which is 10.2 units, so each sixth is 1.70 wide and the
        // dividers fall at 3.40, 5.10, 6.80 and so on up to 13.60. The upper bar sits at y 6.6–8.0
        // and the lower one at y 3.0–4.4. Segment rows read x1, y1, x2, y2, then a fifth value
        // that is 7.0 for grid lines and 3.0 for the four edges that box the removed cells. Five
        // cells end at 3.4 + 5 × 1.7 = 11.9. The removed two are 8.5–11.9, so the lower shading,
        // 3.4–8.5, is exactly three cells.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new float[]{3.40f, 6.6f, 3.40f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{5.10f, 6.6f, 5.10f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{6.80f, 6.6f, 6.80f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 6.6f, 8.50f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{10.20f, 6.6f, 10.20f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{11.90f, 6.6f, 11.90f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{13.60f, 6.6f, 13.60f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 6.6f, 13.60f, 6.6f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 8.0f, 13.60f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 6.6f, 11.90f, 6.6f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{11.90f, 6.6f, 11.90f, 8.0f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{11.90f, 8.0f, 8.50f, 8.0f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 8.0f, 8.50f, 6.6f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 3.0f, 3.40f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{5.10f, 3.0f, 5.10f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{6.80f, 3.0f, 6.80f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 3.0f, 8.50f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{10.20f, 3.0f, 10.20f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{11.90f, 3.0f, 11.90f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{13.60f, 3.0f, 13.60f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 3.0f, 13.60f, 3.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 4.4f, 13.60f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
            },
            Polys = new float[][]
            {
                new float[]{0f, 0.5f, 3.4f, 6.6f, 11.9f, 6.6f, 11.9f, 8.0f, 3.4f, 8.0f},          // 5/6 (5 cells)
                new float[]{3f, 0.6f, 8.5f, 6.6f, 11.9f, 6.6f, 11.9f, 8.0f, 8.5f, 8.0f},          // 2/6 taken away (2 cells)
                new float[]{2f, 0.5f, 3.4f, 3.0f, 8.5f, 3.0f, 8.5f, 4.4f, 3.4f, 4.4f},             // 3/6 remaining (3 cells)
            },
            TextValues = new string[]{ "5/6", "take away 2/6", "?" },
            TextPos = new float[][]{
                new float[]{2.4f, 7.3f, 7f, 20f},
                new float[]{8.5f, 5.5f, 3f, 18f},
                new float[]{2.4f, 3.7f, 7f, 20f},
            },
        };

        // Index 0 selects "3/6". "3/12" is what adding the denominators gives, and "7/6" is what
        // adding the numerators gives, so each wrong choice matches a common slip.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec,
            new string[]{ "3/6", "3/12", "7/6" }, 0,
            "5 sixths minus 2 sixths is 3 sixths, which simplifies to 1/2.",
            "Subtract only the numerators; keep the denominator the same.");
    }

    /// <summary>
    /// Same two-bar layout as Frac14_2, but the 10.2-unit bar is cut into eighths of 1.275, with
    /// dividers rounded to two decimals (4.67, 5.95, 7.22 and so on).
    /// </summary>
    private static LessonStageData Frac14_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string prompt = "7/8 − 3/8 =";
        string body = "";

        // Seven cells end at 3.4 + 7 × 1.275 = 12.325, written as 12.32. The removed-cells
        // outline, the seven-cell polygon and the three-cell polygon all reuse that 12.32, so
        // changing it in one place means changing it in all of them, or the fill and outline will
        // not meet. The removed block runs 8.50–12.32, which is three cells. That leaves 3.4–8.5,
        // four cells, shaded on the lower bar.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new float[]{3.40f, 6.6f, 3.40f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{4.67f, 6.6f, 4.67f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{5.95f, 6.6f, 5.95f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{7.22f, 6.6f, 7.22f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 6.6f, 8.50f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{9.78f, 6.6f, 9.78f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{11.05f, 6.6f, 11.05f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{12.32f, 6.6f, 12.32f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{13.60f, 6.6f, 13.60f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 6.6f, 13.60f, 6.6f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 8.0f, 13.60f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 6.6f, 12.32f, 6.6f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{12.32f, 6.6f, 12.32f, 8.0f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{12.32f, 8.0f, 8.50f, 8.0f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 8.0f, 8.50f, 6.6f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 3.0f, 3.40f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{4.67f, 3.0f, 4.67f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{5.95f, 3.0f, 5.95f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{7.22f, 3.0f, 7.22f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 3.0f, 8.50f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{9.78f, 3.0f, 9.78f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{11.05f, 3.0f, 11.05f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{12.32f, 3.0f, 12.32f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{13.60f, 3.0f, 13.60f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 3.0f, 13.60f, 3.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 4.4f, 13.60f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
            },
            Polys = new float[][]
            {
                new float[]{0f, 0.5f, 3.4f, 6.6f, 12.32f, 6.6f, 12.32f, 8.0f, 3.4f, 8.0f},       // 7/8 (7 cells)
                new float[]{3f, 0.6f, 8.5f, 6.6f, 12.32f, 6.6f, 12.32f, 8.0f, 8.5f, 8.0f},     // 3/8 taken away (3 cells)
                new float[]{2f, 0.5f, 3.4f, 3.0f, 8.5f, 3.0f, 8.5f, 4.4f, 3.4f, 4.4f},               // 4/8 remaining (4 cells)
            },
            TextValues = new string[]{ "7/8", "take away 3/8", "?" },
            TextPos = new float[][]{
                new float[]{2.4f, 7.3f, 7f, 20f},
                new float[]{8.5f, 5.5f, 3f, 18f},
                new float[]{2.4f, 3.7f, 7f, 20f},
            },
        };

        // Index 0 selects "4/8". "4/16" comes from adding the denominators and "10/8" from adding
        // the numerators.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec,
            new string[]{ "4/8", "4/16", "10/8" }, 0,
            "7 eighths minus 3 eighths is 4 eighths.",
            "Subtract only the numerators; keep the denominator the same.");
    }

    /// <summary>
    /// Quarters of the 10.2-unit bar are 2.55 wide, so the dividers fall at 5.95, 8.50 and 11.05
    /// between the 3.40 and 13.60 ends.
    /// </summary>
    private static LessonStageData Frac14_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string prompt = "3/4 − 1/4 =";
        string body = "";

        // Three cells end at 3.4 + 3 × 2.55 = 11.05. The one removed cell is 8.50–11.05, so the
        // lower bar shades 3.4–8.5, which is two quarters. Every layout in this set puts the
        // remainder's right edge at 8.5, because the first-numerator-minus-taken cells always
        // start at 3.4.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new float[]{3.40f, 6.6f, 3.40f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{5.95f, 6.6f, 5.95f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 6.6f, 8.50f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{11.05f, 6.6f, 11.05f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{13.60f, 6.6f, 13.60f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 6.6f, 13.60f, 6.6f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 8.0f, 13.60f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 6.6f, 11.05f, 6.6f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{11.05f, 6.6f, 11.05f, 8.0f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{11.05f, 8.0f, 8.50f, 8.0f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 8.0f, 8.50f, 6.6f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 3.0f, 3.40f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{5.95f, 3.0f, 5.95f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 3.0f, 8.50f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{11.05f, 3.0f, 11.05f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{13.60f, 3.0f, 13.60f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 3.0f, 13.60f, 3.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 4.4f, 13.60f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
            },
            Polys = new float[][]
            {
                new float[]{0f, 0.5f, 3.4f, 6.6f, 11.05f, 6.6f, 11.05f, 8.0f, 3.4f, 8.0f},       // 3/4 (3 cells)
                new float[]{3f, 0.6f, 8.5f, 6.6f, 11.05f, 6.6f, 11.05f, 8.0f, 8.5f, 8.0f},     // 1/4 taken away (1 cell)
                new float[]{2f, 0.5f, 3.4f, 3.0f, 8.5f, 3.0f, 8.5f, 4.4f, 3.4f, 4.4f},               // 2/4 remaining (2 cells)
            },
            TextValues = new string[]{ "3/4", "take away 1/4", "?" },
            TextPos = new float[][]{
                new float[]{2.4f, 7.3f, 7f, 20f},
                new float[]{8.5f, 5.5f, 3f, 18f},
                new float[]{2.4f, 3.7f, 7f, 20f},
            },
        };

        // Index 0 selects "2/4". "2/8" comes from adding the denominators and "4/4" from adding
        // the numerators.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec,
            new string[]{ "2/4", "2/8", "4/4" }, 0,
            "3 quarters minus 1 quarter is 2 quarters.",
            "Subtract only the numerators; keep the denominator the same.");
    }

    /// <summary>
    /// A single bar, with no removal step, asks about simplifying rather than subtracting.
    /// </summary>
    private static LessonStageData Frac14_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string prompt = "Is 3/6 fully simplified?";
        string body = "";

        // With only one bar, it is centred vertically at y 4.45–5.75 instead of using the 6.6–8.0
        // and 3.0–4.4 rows. The shaded three sixths end at 8.5, the midpoint of 3.4 and 13.6, so
        // the fill covers exactly half the bar, which is the picture behind the 1/2 answer. This
        // spec has two labels, and TextPos keeps one row per label, the question label placed
        // above the bar at y 9.4.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new float[]{3.40f, 4.45f, 3.40f, 5.75f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{5.10f, 4.45f, 5.10f, 5.75f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{6.80f, 4.45f, 6.80f, 5.75f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 4.45f, 8.50f, 5.75f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{10.20f, 4.45f, 10.20f, 5.75f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{11.90f, 4.45f, 11.90f, 5.75f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{13.60f, 4.45f, 13.60f, 5.75f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 4.45f, 13.60f, 4.45f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 5.75f, 13.60f, 5.75f, 7.0f, 0f, 0f, 0f, 0f, 0f},
            },
            Polys = new float[][]
            {
                new float[]{0f, 0.5f, 3.4f, 4.45f, 8.5f, 4.45f, 8.5f, 5.75f, 3.4f, 5.75f},             // 3/6 (3 cells)
            },
            TextValues = new string[]{ "3/6", "Is it fully simplified?" },
            TextPos = new float[][]{
                new float[]{2.4f, 5.1f, 7f, 20f},
                new float[]{8f, 9.4f, 2f, 15f},
            },
        };

        // Index 0 selects the "No" option. The explanation names the shared factor 3 that turns
        // 3/6 into 1/2.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec,
            new string[]{ "No, it simplifies to 1/2", "Yes", "Cannot tell" }, 0,
            "3 and 6 share a common factor of 3, simplifying to 1/2.",
            "Check whether the numerator and denominator share a common factor greater than 1.");
    }

    /// <summary>
    /// Tenths of the 10.2-unit bar are 1.02 wide, giving eleven dividers per bar from 3.40 to
    /// 13.60.
    /// </summary>
    private static LessonStageData Frac14_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string prompt = "9/10 − 4/10 =";
        string body = "";

        // Nine cells end at 3.4 + 9 × 1.02 = 12.58. The removed four cells run 8.50–12.58, since 4
        // × 1.02 = 4.08. The lower bar shades the remaining five cells, 3.4–8.5, which is half of
        // the bar, matching 5/10.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new float[]{3.40f, 6.6f, 3.40f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{4.42f, 6.6f, 4.42f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{5.44f, 6.6f, 5.44f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{6.46f, 6.6f, 6.46f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{7.48f, 6.6f, 7.48f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 6.6f, 8.50f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{9.52f, 6.6f, 9.52f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{10.54f, 6.6f, 10.54f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{11.56f, 6.6f, 11.56f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{12.58f, 6.6f, 12.58f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{13.60f, 6.6f, 13.60f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 6.6f, 13.60f, 6.6f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 8.0f, 13.60f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 6.6f, 12.58f, 6.6f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{12.58f, 6.6f, 12.58f, 8.0f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{12.58f, 8.0f, 8.50f, 8.0f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 8.0f, 8.50f, 6.6f, 3.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 3.0f, 3.40f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{4.42f, 3.0f, 4.42f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{5.44f, 3.0f, 5.44f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{6.46f, 3.0f, 6.46f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{7.48f, 3.0f, 7.48f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.50f, 3.0f, 8.50f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{9.52f, 3.0f, 9.52f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{10.54f, 3.0f, 10.54f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{11.56f, 3.0f, 11.56f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{12.58f, 3.0f, 12.58f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{13.60f, 3.0f, 13.60f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 3.0f, 13.60f, 3.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.40f, 4.4f, 13.60f, 4.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
            },
            Polys = new float[][]
            {
                new float[]{0f, 0.5f, 3.4f, 6.6f, 12.58f, 6.6f, 12.58f, 8.0f, 3.4f, 8.0f},                 // 9/10 (9 cells)
                new float[]{3f, 0.6f, 8.5f, 6.6f, 12.58f, 6.6f, 12.58f, 8.0f, 8.5f, 8.0f},               // 4/10 taken away (4 cells)
                new float[]{2f, 0.5f, 3.4f, 3.0f, 8.5f, 3.0f, 8.5f, 4.4f, 3.4f, 4.4f},                     // 5/10 remaining (5 cells)
            },
            TextValues = new string[]{ "9/10", "take away 4/10", "?" },
            TextPos = new float[][]{
                new float[]{2.4f, 7.3f, 7f, 20f},
                new float[]{8.5f, 5.5f, 3f, 18f},
                new float[]{2.4f, 3.7f, 7f, 20f},
            },
        };

        // Index 0 selects "5/10". "5/20" comes from adding the denominators and "13/10" from
        // adding the numerators.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec,
            new string[]{ "5/10", "5/20", "13/10" }, 0,
            "9 tenths minus 4 tenths is 5 tenths.",
            "Subtract only the numerators; keep the denominator the same.");
    }

    /// <summary>
    /// A conceptual question whose picture uses points instead of a fraction bar.
    /// </summary>
    private static LessonStageData Frac14_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string prompt = "Why does subtracting fractions with the same denominator work like taking objects out of a group?";
        string body = "";

        // The spec has no segments or polygons. Three points on y 5, at x 6, 8 and 10, stand for
        // the three gems. Only the third point carries 3 as its third value, the same value the
        // "taken out" label uses in its third TextPos entry. That label sits at (10, 3.8), just
        // under that point, so it marks that gem as the one removed. The caption at y 8.2 spells
        // out 3 − 1 = 2.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Points = new float[][]
            {
                new float[]{6f, 5f, 0.0f, 0f},
                new float[]{8f, 5f, 0.0f, 0f},
                new float[]{10f, 5f, 3f, 0f},
            },
            TextValues = new string[]{ "taken out", "3 gems, take 1 out: 2 are left" },
            TextPos = new float[][]{
                new float[]{10f, 3.8f, 3f, 16f},
                new float[]{8f, 8.2f, 7f, 18f},
            },
        };

        // Index 0 selects the fixed-unit explanation. The other two choices are distractors, and
        // the feedback strings restate the equal-size-pieces rule.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec,
            new string[]{ "Because each piece is a fixed unit, and you are removing a count of those units", "Because subtraction always involves objects", "It does not actually work that way" }, 0,
            "With matching denominators, each piece is the same fixed size — subtraction just removes a count of them.",
            "Matching denominators mean the pieces are equal-sized units, so removing some is like removing objects.");
    }

    // ── Fractions L15: Multiplying Fractions ──

    private static LessonStageData[] FractionsL15()
    {
        // Stages are listed in lesson order: a Teach card giving the 2/3 × 3/4 example, then the
        // seven builders, then the Complete card. Each call to FractionsL15 runs every builder
        // again and returns new objects.
        return new LessonStageData[]
        {
            LessonStageData.Teach("SEE", "Numerator × Numerator, Denominator × Denominator",
                "2/3 × 3/4 = 6/12 = 1/2",
                "Multiply straight across — an area model shows why the overlap gives the answer."),
            Frac15_1(),
            Frac15_2(),
            Frac15_3(),
            Frac15_4(),
            Frac15_5(),
            Frac15_6(),
            Frac15_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Multiplying Fractions"),
        };
    }

    /// <summary>
    /// The first multiplication stage is hands-on, using AlGeoLab instead of a choice.
    /// </summary>
    private static LessonStageData Frac15_1()
    {
        // The spec carries only the plane bounds and no segments, polygons or labels, so nothing
        // is pre-drawn. The numeric arguments after it go to AlGeoLab as they are. The success
        // string's 6 of 12 matches 3 shaded columns × 2 shaded rows in a 4 × 3 grid, the same
        // product Frac15_2 then asks about.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Build 2/3 × 3/4 with the area model: shade 3 of 4 columns and 2 of 3 rows. The overlap is the answer.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            105, 0, 0, new float[]{ 3f, 2f, 4f, 3f },
            new int[]{ 0, 4, 0, 0, 3, 0 },
            "The overlap is 6 of 12 squares: 2/3 × 3/4 = 6/12!");
    }

    /// <summary>
    /// Checks the same 2/3 × 3/4 product with a pre-drawn area model.
    /// </summary>
    private static LessonStageData Frac15_2()
    {
        string eyebrow = "CHECK";
        string prompt = "2/3 × 3/4 =";
        string body = "";

        // The grid spans x 1.8–8.2, split into four columns of 1.6 (3.4, 5.0, 6.6), and y 1.6–8.0,
        // split into three rows of about 2.133 (3.73, 5.87). The polygon with leading value 0
        // fills columns up to 6.6, which is 3 of 4. The one with leading value 5 fills rows up to
        // 5.87, which is 2 of 3. The one with leading value 2 is their intersection, 3 × 2 = 6 of
        // 12 cells. Each label's third TextPos value equals the leading value of the region it
        // names, which ties the legend to the colours.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new float[]{1.8f, 1.6f, 1.8f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.4f, 1.6f, 3.4f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{5.0f, 1.6f, 5.0f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{6.6f, 1.6f, 6.6f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.2f, 1.6f, 8.2f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{1.8f, 1.6f, 8.2f, 1.6f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{1.8f, 3.73f, 8.2f, 3.73f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{1.8f, 5.87f, 8.2f, 5.87f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{1.8f, 8.0f, 8.2f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
            },
            Polys = new float[][]
            {
                new float[]{0f, 0.35f, 1.8f, 1.6f, 6.6f, 1.6f, 6.6f, 8.0f, 1.8f, 8.0f},
                new float[]{5f, 0.35f, 1.8f, 1.6f, 8.2f, 1.6f, 8.2f, 5.87f, 1.8f, 5.87f},
                new float[]{2f, 0.7f, 1.8f, 1.6f, 6.6f, 1.6f, 6.6f, 5.87f, 1.8f, 5.87f},
            },
            TextValues = new string[]{ "2/3 (blue rows)", "3/4 (coral columns)", "overlap = product", "2/3 of 3/4" },
            TextPos = new float[][]{

                new float[]{ 12f, 7.2f, 5f, 20f },
                new float[]{ 12f, 5.8f, 0f, 20f },
                new float[]{ 12f, 4.4f, 2f, 20f },
                new float[]{ 8.0f, 9.4f, 2f, 15f },
            },
        };

        // Index 0 selects "6/12". "5/7" adds straight across, and "6/7" multiplies the numerators
        // but adds the denominators.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec,
            new string[]{ "6/12", "5/7", "6/7" }, 0,
            "2×3=6 and 3×4=12, giving 6/12 (which simplifies to 1/2).",
            "Multiply the numerators together, and multiply the denominators together.");
    }

    /// <summary>
    /// Same grid frame as Frac15_2, reshaped to three columns and two rows.
    /// </summary>
    private static LessonStageData Frac15_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string prompt = "1/2 × 2/3 =";
        string body = "";

        // Columns split at 3.93 and 6.07, steps of 6.4 / 3 ≈ 2.133, and the two rows split at 4.8.
        // The leading-0 polygon fills columns up to 6.07, which is 2 of 3. The leading-5 polygon
        // fills rows up to 4.8, which is 1 of 2. Their overlap is 2 × 1 = 2 of the 6 cells, which
        // gives 2/6.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            // Grid region: x=1.8 to 8.2 (6.4 units), y=1.6 to 8.0 (6.4 units)
            Segments = new float[][]
            {
                new float[]{1.8f, 1.6f, 1.8f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{3.93f, 1.6f, 3.93f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{6.07f, 1.6f, 6.07f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.2f, 1.6f, 8.2f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},

                new float[]{1.8f, 1.6f, 8.2f, 1.6f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{1.8f, 4.8f, 8.2f, 4.8f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{1.8f, 8.0f, 8.2f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
            },
            Polys = new float[][]
            {
                new float[]{0f, 0.35f, 1.8f, 1.6f, 6.07f, 1.6f, 6.07f, 8.0f, 1.8f, 8.0f},
                new float[]{5f, 0.35f, 1.8f, 1.6f, 8.2f, 1.6f, 8.2f, 4.8f, 1.8f, 4.8f},
                new float[]{2f, 0.7f, 1.8f, 1.6f, 6.07f, 1.6f, 6.07f, 4.8f, 1.8f, 4.8f},
            },
            TextValues = new string[]{ "1/2 (blue rows)", "2/3 (coral columns)", "overlap = product", "1/2 of 2/3" },
            TextPos = new float[][]{

                new float[]{ 12f, 7.2f, 5f, 20f },
                new float[]{ 12f, 5.8f, 0f, 20f },
                new float[]{ 12f, 4.4f, 2f, 20f },
                new float[]{ 8.0f, 9.4f, 2f, 15f },
            },
        };

        // Index 0 selects "2/6", the unsimplified product that the explanation names. "3/5" comes
        // from adding straight across.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec,
            new string[]{ "2/6", "3/5", "1/3" }, 0,
            "1×2=2 and 2×3=6, giving 2/6 (simplifies to 1/3).",
            "Multiply numerator × numerator, and denominator × denominator.");
    }

    /// <summary>
    /// Same grid frame again, reshaped to two columns and four rows.
    /// </summary>
    private static LessonStageData Frac15_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string prompt = "3/4 × 1/2 =";
        string body = "";

        // Two columns split at 5.0, each 3.2 wide, and four rows of 1.6 split at 3.2, 4.8 and 6.4.
        // The leading-0 polygon fills up to x 5.0, which is 1 of 2 columns and matches the "1/2
        // (coral columns)" label. The leading-5 polygon fills up to y 6.4, which is 3 of 4 rows.
        // Their overlap is 1 × 3 = 3 of the 8 cells.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new float[]{1.8f, 1.6f, 1.8f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{5.0f, 1.6f, 5.0f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{8.2f, 1.6f, 8.2f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{1.8f, 1.6f, 8.2f, 1.6f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{1.8f, 3.2f, 8.2f, 3.2f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{1.8f, 4.8f, 8.2f, 4.8f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{1.8f, 6.4f, 8.2f, 6.4f, 7.0f, 0f, 0f, 0f, 0f, 0f},
                new float[]{1.8f, 8.0f, 8.2f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f},
            },
            Polys = new float[][]
            {
                new float[]{0f, 0.35f, 1.8f, 1.6f, 5.0f, 1.6f, 5.0f, 8.0f, 1.8f, 8.0f},
                new float[]{5f, 0.35f, 1.8f, 1.6f, 8.2f, 1.6f, 8.2f, 6.4f, 1.8f, 6.4f},
                new float[]{2f, 0.7f, 1.8f, 1.6f, 5.0f, 1.6f, 5.0f, 6.4f, 1.8f, 6.4f},
            },
            TextValues = new string[]{ "3/4 (blue rows)", "1/2 (coral columns)", "overlap = product", "3/4 of 1/2" },
            TextPos = new float[][]{

                new float[]{ 12f, 7.2f, 5f, 20f },
                new float[]{ 12f, 5.8f, 0f, 20f },
                new float[]{ 12f, 4.4f, 2f, 20f },
                new float[]{ 8.0f, 9.4f, 2f, 15f },
            },
        };

        // Index 0 selects "3/8". "4/6" comes from adding straight across, and "1/2" is just the
        // second factor.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec,
            new string[]{ "3/8", "4/6", "1/2" }, 0,
            "3×1=3 and 4×2=8, giving 3/8.",
            "Multiply straight across: numerators together, denominators together.");
    }
}
