/*
 * Builds the lesson stages for the mass unit: four multiple-choice practice questions on units and
 * gram–kilogram conversion, then a slider lab about mass versus weight. Each static method fills a
 * fresh AlgPlaneSpec with segments, filled polygons and labels in plane coordinates. It then
 * passes that spec, the prompt, the options and the feedback strings to a LessonStageData factory
 * and returns the result. The methods share no fields and read no state, so they can be called in
 * any order, and every call allocates new arrays. All five use the same 16 by 10 plane drawn at
 * 520 by 325, which is 32.5 pixels per unit on both axes, so shapes keep their proportions.
 */
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // ---- 7.2 Mass — practice problems ----

    private static LessonStageData Meas7_2_4()
    {
        // The practice counter is a literal, so moving or adding a stage means editing each
        // eyebrow by hand.
        string eyebrow = "PRACTICE 2 OF 5";
        // The blank is filled by whichever unit option the learner picks.
        string problem = "A watermelon has a mass of about 4 ___.";
        string body = "";
        // Draws a striped watermelon. The first 24 segments chain end to start around an ellipse
        // centred at (8, 5), 3 units wide on each side and 2.4 high. The last four segments are
        // vertical stripes that stop just inside the rim: at x = 6.5 the ellipse spans 5 ±
        // 2.4·√0.75, about 2.92 to 7.08, while the stripe runs from 3.05 to 6.95. The polygon
        // lists the same 24 rim points after its two leading numbers, so fill and outline must be
        // edited together. The label sits at y 2.1, just under the rim's lowest point at 2.6.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 11f, 5f, 10.9f, 5.62f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 10.9f, 5.62f, 10.6f, 6.2f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 10.6f, 6.2f, 10.12f, 6.7f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 10.12f, 6.7f, 9.5f, 7.08f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 9.5f, 7.08f, 8.78f, 7.32f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 8.78f, 7.32f, 8f, 7.4f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 8f, 7.4f, 7.22f, 7.32f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 7.22f, 7.32f, 6.5f, 7.08f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 6.5f, 7.08f, 5.88f, 6.7f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 5.88f, 6.7f, 5.4f, 6.2f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 5.4f, 6.2f, 5.1f, 5.62f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 5.1f, 5.62f, 5f, 5f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 5f, 5f, 5.1f, 4.38f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 5.1f, 4.38f, 5.4f, 3.8f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 5.4f, 3.8f, 5.88f, 3.3f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 5.88f, 3.3f, 6.5f, 2.92f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 6.5f, 2.92f, 7.22f, 2.68f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 7.22f, 2.68f, 8f, 2.6f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 8f, 2.6f, 8.78f, 2.68f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 8.78f, 2.68f, 9.5f, 2.92f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 9.5f, 2.92f, 10.12f, 3.3f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 10.12f, 3.3f, 10.6f, 3.8f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 10.6f, 3.8f, 10.9f, 4.38f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 10.9f, 4.38f, 11f, 5f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 6.5f, 3.05f, 6.5f, 6.95f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 7.4f, 2.8f, 7.4f, 7.2f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 8.6f, 2.8f, 8.6f, 7.2f, 4f, 0, 0, 0, 0, 0 },
                new float[] { 9.5f, 3.05f, 9.5f, 6.95f, 4f, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] {
                new float[] { 4f, 0.5f, 11f, 5f, 10.9f, 5.62f, 10.6f, 6.2f, 10.12f, 6.7f, 9.5f, 7.08f, 8.78f, 7.32f, 8f, 7.4f, 7.22f, 7.32f, 6.5f, 7.08f, 5.88f, 6.7f, 5.4f, 6.2f, 5.1f, 5.62f, 5f, 5f, 5.1f, 4.38f, 5.4f, 3.8f, 5.88f, 3.3f, 6.5f, 2.92f, 7.22f, 2.68f, 8f, 2.6f, 8.78f, 2.68f, 9.5f, 2.92f, 10.12f, 3.3f, 10.6f, 3.8f, 10.9f, 4.38f }
            },
            TextValues = new string[] { "mass about 4 ?" },
            TextPos = new float[][] { new float[] { 8f, 2.1f, 2f, 17f } }
        };
        // Options are passed in display order, and the 0 lines up with "kg", the option both
        // feedback strings support. The same holds in every practice stage here, so reordering
        // options means moving that index too. The wrong-answer text repeats the right-answer text
        // after "Not quite —", so the two strings change together.
        return LessonStageData.AlGraphChoice(eyebrow, problem, body, spec,
            new string[] { "kg", "g", "mm" },
            0, "4 kilograms is a reasonable mass for a watermelon.", "Not quite — 4 kilograms is a reasonable mass for a watermelon.");
    }

    /// <summary>
    /// Pictures a tipped balance with 1 kg on the lower left pan and 500 g on the raised right pan.
    /// </summary>
    private static LessonStageData Meas7_2_5()
    {
        // Third practice stage, by its literal counter.
        string eyebrow = "PRACTICE 3 OF 5";
        string problem = "Which is heavier: 1 kg of feathers or 500 g of feathers?";
        string body = "";
        // The balance is a triangle base with its apex at (8, 3.6), a post rising to a thin bar at
        // y 6.4–6.7, and a beam from (4.8, 3.9) to (11.2, 4.5). The beam's height at x = 8 is 3.9
        // + 0.6 × 3.2 / 6.4 = 4.2, so it passes through the single Point at (8, 4.2), the pivot.
        // Each beam end hangs two lines to a pan carrying a square weight. The left pan sits at
        // 2.6 and the right at 3.2, keeping the beam's 0.6 drop, so the 1 kg side hangs lower. The
        // labels sit inside the weights.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 8f, 4.2f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 7.1f, 2.2f, 8.9f, 2.2f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 8.9f, 2.2f, 8f, 3.6f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 8f, 3.6f, 7.1f, 2.2f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 8f, 3.6f, 8f, 6.4f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 6.4f, 6.4f, 9.6f, 6.4f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 9.6f, 6.4f, 9.6f, 6.7f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 9.6f, 6.7f, 6.4f, 6.7f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 6.4f, 6.7f, 6.4f, 6.4f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 4.8f, 3.9f, 11.2f, 4.5f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 4.8f, 3.9f, 3.9f, 2.6f, 6f, 0, 0, 0, 0, 0 },
                new float[] { 4.8f, 3.9f, 5.7f, 2.6f, 6f, 0, 0, 0, 0, 0 },
                new float[] { 3.5f, 2.6f, 6.1f, 2.6f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 6.1f, 2.6f, 5.8f, 2.3f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 5.8f, 2.3f, 3.8f, 2.3f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 3.8f, 2.3f, 3.5f, 2.6f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 4.1f, 2.6f, 5.5f, 2.6f, 0f, 0, 0, 0, 0, 0 },
                new float[] { 5.5f, 2.6f, 5.5f, 3.4f, 0f, 0, 0, 0, 0, 0 },
                new float[] { 5.5f, 3.4f, 4.1f, 3.4f, 0f, 0, 0, 0, 0, 0 },
                new float[] { 4.1f, 3.4f, 4.1f, 2.6f, 0f, 0, 0, 0, 0, 0 },
                new float[] { 11.2f, 4.5f, 10.3f, 3.2f, 6f, 0, 0, 0, 0, 0 },
                new float[] { 11.2f, 4.5f, 12.1f, 3.2f, 6f, 0, 0, 0, 0, 0 },
                new float[] { 9.9f, 3.2f, 12.5f, 3.2f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 12.5f, 3.2f, 12.2f, 2.9f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 12.2f, 2.9f, 10.2f, 2.9f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 10.2f, 2.9f, 9.9f, 3.2f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 10.5f, 3.2f, 11.9f, 3.2f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 11.9f, 3.2f, 11.9f, 4f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 11.9f, 4f, 10.5f, 4f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 10.5f, 4f, 10.5f, 3.2f, 1f, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] {
                new float[] { 2f, 0.3f, 7.1f, 2.2f, 8.9f, 2.2f, 8f, 3.6f },
                new float[] { 7f, 0.4f, 6.4f, 6.4f, 9.6f, 6.4f, 9.6f, 6.7f, 6.4f, 6.7f },
                new float[] { 1f, 0.5f, 3.5f, 2.6f, 6.1f, 2.6f, 5.8f, 2.3f, 3.8f, 2.3f },
                new float[] { 0f, 0.55f, 4.1f, 2.6f, 5.5f, 2.6f, 5.5f, 3.4f, 4.1f, 3.4f },
                new float[] { 1f, 0.5f, 9.9f, 3.2f, 12.5f, 3.2f, 12.2f, 2.9f, 10.2f, 2.9f },
                new float[] { 1f, 0.55f, 10.5f, 3.2f, 11.9f, 3.2f, 11.9f, 4f, 10.5f, 4f }
            },
            TextValues = new string[] { "1 kg", "500 g", "which is heavier?" },
            TextPos = new float[][] {
                new float[] { 4.8f, 3.0f, 7f, 14f },
                new float[] { 11.2f, 3.6f, 7f, 14f },
                new float[] { 8f, 8.9f, 2f, 17f }
            }
        };
        // The explanation converts 1 kg to 1000 g, which matches the lower left pan in the
        // picture.
        return LessonStageData.AlGraphChoice(eyebrow, problem, body, spec,
            new string[] { "1 kg", "500 g", "They're the same" },
            0, "1 kg equals 1000 g, which is more than 500 g.", "Not quite — 1 kg equals 1000 g, which is more than 500 g.");
    }

    /// <summary>
    /// Reuses the balance from Meas7_2_5, levelled to show that 2 kg and 2000 g are equal.
    /// </summary>
    private static LessonStageData Meas7_2_6()
    {
        // Fourth practice stage, by its literal counter.
        string eyebrow = "PRACTICE 4 OF 5";
        string problem = "How many grams are in 2 kilograms?";
        string body = "";
        // The beam now runs flat at y = 4.2 from 4.8 to 11.2 through the same pivot point. Both
        // pans sit at 2.9 and both weights span 2.9–3.7, so neither side hangs lower. The right
        // weight's outline and fill carry leading number 2 instead of the 1 used in Meas7_2_5; the
        // other shapes keep the same numbers. The "? g" label marks the unknown side.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 8f, 4.2f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 7.1f, 2.2f, 8.9f, 2.2f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 8.9f, 2.2f, 8f, 3.6f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 8f, 3.6f, 7.1f, 2.2f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 8f, 3.6f, 8f, 6.4f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 6.4f, 6.4f, 9.6f, 6.4f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 9.6f, 6.4f, 9.6f, 6.7f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 9.6f, 6.7f, 6.4f, 6.7f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 6.4f, 6.7f, 6.4f, 6.4f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 4.8f, 4.2f, 11.2f, 4.2f, 7f, 0, 0, 0, 0, 0 },
                new float[] { 4.8f, 4.2f, 3.9f, 2.9f, 6f, 0, 0, 0, 0, 0 },
                new float[] { 4.8f, 4.2f, 5.7f, 2.9f, 6f, 0, 0, 0, 0, 0 },
                new float[] { 3.5f, 2.9f, 6.1f, 2.9f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 6.1f, 2.9f, 5.8f, 2.6f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 5.8f, 2.6f, 3.8f, 2.6f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 3.8f, 2.6f, 3.5f, 2.9f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 4.1f, 2.9f, 5.5f, 2.9f, 0f, 0, 0, 0, 0, 0 },
                new float[] { 5.5f, 2.9f, 5.5f, 3.7f, 0f, 0, 0, 0, 0, 0 },
                new float[] { 5.5f, 3.7f, 4.1f, 3.7f, 0f, 0, 0, 0, 0, 0 },
                new float[] { 4.1f, 3.7f, 4.1f, 2.9f, 0f, 0, 0, 0, 0, 0 },
                new float[] { 11.2f, 4.2f, 10.3f, 2.9f, 6f, 0, 0, 0, 0, 0 },
                new float[] { 11.2f, 4.2f, 12.1f, 2.9f, 6f, 0, 0, 0, 0, 0 },
                new float[] { 9.9f, 2.9f, 12.5f, 2.9f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 12.5f, 2.9f, 12.2f, 2.6f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 12.2f, 2.6f, 10.2f, 2.6f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 10.2f, 2.6f, 9.9f, 2.9f, 1f, 0, 0, 0, 0, 0 },
                new float[] { 10.5f, 2.9f, 11.9f, 2.9f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 11.9f, 2.9f, 11.9f, 3.7f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 11.9f, 3.7f, 10.5f, 3.7f, 2f, 0, 0, 0, 0, 0 },
                new float[] { 10.5f, 3.7f, 10.5f, 2.9f, 2f, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] {
                new float[] { 2f, 0.3f, 7.1f, 2.2f, 8.9f, 2.2f, 8f, 3.6f },
                new float[] { 7f, 0.4f, 6.4f, 6.4f, 9.6f, 6.4f, 9.6f, 6.7f, 6.4f, 6.7f },
                new float[] { 1f, 0.5f, 3.5f, 2.9f, 6.1f, 2.9f, 5.8f, 2.6f, 3.8f, 2.6f },
                new float[] { 0f, 0.55f, 4.1f, 2.9f, 5.5f, 2.9f, 5.5f, 3.7f, 4.1f, 3.7f },
                new float[] { 1f, 0.5f, 9.9f, 2.9f, 12.5f, 2.9f, 12.2f, 2.6f, 10.2f, 2.6f },
                new float[] { 2f, 0.55f, 10.5f, 2.9f, 11.9f, 2.9f, 11.9f, 3.7f, 10.5f, 3.7f }
            },
            TextValues = new string[] { "2 kg", "? g" },
            TextPos = new float[][] {
                new float[] { 4.8f, 3.3f, 7f, 14f },
                new float[] { 11.2f, 3.3f, 7f, 14f }
            }
        };
        // Worked: 2 × 1000 = 2000 g. The other two options, 20 g and 200 g, are smaller by factors
        // of 100 and 10.
        return LessonStageData.AlGraphChoice(eyebrow, problem, body, spec,
            new string[] { "2000 g", "20 g", "200 g" },
            0, "1 kg = 1000 g, so 2 kg = 2000 g.", "Not quite — 1 kg = 1000 g, so 2 kg = 2000 g.");
    }

    /// <summary>
    /// Pictures a pencil lying flat, with a question-mark mass label below it.
    /// </summary>
    private static LessonStageData Meas7_2_7()
    {
        // Final practice stage, by its literal counter.
        string eyebrow = "PRACTICE 5 OF 5";
        string problem = "Which unit would you use for the mass of a pencil?";
        string body = "";
        // The body is a rectangle from x 4.75 to 10.35 and y 4.8 to 5.6. The tip is a triangle to
        // (11.25, 5.2), the midpoint of that 0.8-unit height, and a 0.35-unit end piece spans 4.4
        // to 4.75. Each polygon traces the same corners as its segments, and its leading number
        // (2, 1, 0) matches those segments' fifth value. The label sits at y 3.2, below the
        // pencil. These rows write zeros as 0f rather than 0, which gives the same float.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 4.75f, 4.8f, 10.35f, 4.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.35f, 4.8f, 10.35f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.35f, 5.6f, 4.75f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.75f, 5.6f, 4.75f, 4.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.35f, 4.8f, 11.25f, 5.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.25f, 5.2f, 10.35f, 5.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.35f, 5.6f, 10.35f, 4.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.4f, 4.8f, 4.75f, 4.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.75f, 4.8f, 4.75f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.75f, 5.6f, 4.4f, 5.6f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.4f, 5.6f, 4.4f, 4.8f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] {
                new float[] { 2f, 0.5f, 4.75f, 4.8f, 10.35f, 4.8f, 10.35f, 5.6f, 4.75f, 5.6f },
                new float[] { 1f, 0.5f, 10.35f, 4.8f, 11.25f, 5.2f, 10.35f, 5.6f },
                new float[] { 0f, 0.6f, 4.4f, 4.8f, 4.75f, 4.8f, 4.75f, 5.6f, 4.4f, 5.6f }
            },
            TextValues = new string[] { "mass = ?" },
            TextPos = new float[][] { new float[] { 8f, 3.2f, 2f, 17f } }
        };
        // Grams comes first, so the 0 marks it correct. Kilometers measure length, not mass, and
        // kilograms is the larger mass unit.
        return LessonStageData.AlGraphChoice(eyebrow, problem, body, spec,
            new string[] { "Grams (g)", "Kilograms (kg)", "Kilometers (km)" },
            0, "A pencil is light — just a few grams — so grams fits best.", "Not quite — A pencil is light — just a few grams — so grams fits best.");
    }

    // ---- 7.3 — geometry lab ----

    private static LessonStageData Meas7_3_1()
    {
        // Builds the lab stage through AlGeoLab instead of AlGraphChoice. The spec sets only the
        // shared plane bounds, size and zoom, and lists no shapes. The 60 kg appears only in the
        // prompt and the closing message, and no numeric argument carries it, so changing the mass
        // means editing both strings.
        return LessonStageData.AlGeoLab("TRY IT",
            "Visit Earth, the Moon, and Mars with the slider — your mass is 60 kg. What changes?",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true
            },
            20, 0, 0,
            new float[] { 0f, 0f, 0f },
            new int[] { 0, 2, 0, 0, 0, 0 },
            "Your mass stayed 60 kg everywhere — only your weight changed with gravity!",
            null);
    }
}
