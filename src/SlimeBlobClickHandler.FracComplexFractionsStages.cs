/*
 * Builds fraction-lesson stages as static factories on the partial class: the last practice stage
 * for fraction of a number, the full complex-fractions lesson, and the stage list for the decimals
 * lesson. Each practice factory fills a new AlgPlaneSpec on the same 16-by-10 plane, adds outlines
 * as segments, shaded shapes as polygons and labels whose positions pair with their text by index,
 * then passes it to LessonStageData.AlGraphChoice with three options, the index of the right one,
 * an explanation and a hint. FractionsL19 and FractionsL20 call these factories in a fixed order
 * between a Teach stage and a Complete stage, and that array order is the order the stages come
 * in. No fields are shared; each method builds its spec from its own new arrays.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /* ---------------- FRACTIONS LESSON #18: FRACTION OF A NUMBER ----------------
       Finding a fraction of a number, grounded in a picture of equal groups. */
    private static LessonStageData Frac18_7() {
        // Closes lesson 18: asks for 5/6 of 18 over a picture of the 18 items split into 6 groups
        // of 3.
        string label = "PRACTICE 5 OF 5";
        string question = "5/6 of 18 fish equals:";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        // The plane spans 16 by 10 units on a 520 by 325 area, which is 32.5 per unit on both
        // axes, so boxes and spacing keep their proportions; every factory in this file repeats
        // these values.
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // Eighteen points in 6 columns of 3, one column per group, with columns 2.2 apart from x =
        // 2.5 to 13.5 and rows at y = 6.45, 5.5 and 4.55. Only the sixth column has 5 rather than
        // 2 in its third slot, matching the one group left out of 5/6.
        spec.Points = new float[][] {
            new float[] {2.5f,6.45f,2f,0f}, new float[] {2.5f,5.5f,2f,0f}, new float[] {2.5f,4.55f,2f,0f},
            new float[] {4.7f,6.45f,2f,0f}, new float[] {4.7f,5.5f,2f,0f}, new float[] {4.7f,4.55f,2f,0f},
            new float[] {6.9f,6.45f,2f,0f}, new float[] {6.9f,5.5f,2f,0f}, new float[] {6.9f,4.55f,2f,0f},
            new float[] {9.1f,6.45f,2f,0f}, new float[] {9.1f,5.5f,2f,0f}, new float[] {9.1f,4.55f,2f,0f},
            new float[] {11.3f,6.45f,2f,0f}, new float[] {11.3f,5.5f,2f,0f}, new float[] {11.3f,4.55f,2f,0f},
            new float[] {13.5f,6.45f,5f,0f}, new float[] {13.5f,5.5f,5f,0f}, new float[] {13.5f,4.55f,5f,0f}
        };
        // Each group gets a rectangle drawn as four edges (x1, y1, x2, y2 then six more values),
        // 1.95 wide from y 3.40 to 7.60 with 0.25 gaps; the first box, 1.53 to 3.48, is centred on
        // the column at x = 2.5. The sixth box's edges use 6 where the others use 2.
        spec.Segments = new float[][] {
            new float[] {1.53f,3.40f,3.48f,3.40f,2f,0f,0f,0f,0f,0f}, new float[] {3.48f,3.40f,3.48f,7.60f,2f,0f,0f,0f,0f,0f}, new float[] {3.48f,7.60f,1.53f,7.60f,2f,0f,0f,0f,0f,0f}, new float[] {1.53f,7.60f,1.53f,3.40f,2f,0f,0f,0f,0f,0f},
            new float[] {3.73f,3.40f,5.67f,3.40f,2f,0f,0f,0f,0f,0f}, new float[] {5.67f,3.40f,5.67f,7.60f,2f,0f,0f,0f,0f,0f}, new float[] {5.67f,7.60f,3.73f,7.60f,2f,0f,0f,0f,0f,0f}, new float[] {3.73f,7.60f,3.73f,3.40f,2f,0f,0f,0f,0f,0f},
            new float[] {5.92f,3.40f,7.88f,3.40f,2f,0f,0f,0f,0f,0f}, new float[] {7.88f,3.40f,7.88f,7.60f,2f,0f,0f,0f,0f,0f}, new float[] {7.88f,7.60f,5.92f,7.60f,2f,0f,0f,0f,0f,0f}, new float[] {5.92f,7.60f,5.92f,3.40f,2f,0f,0f,0f,0f,0f},
            new float[] {8.12f,3.40f,10.07f,3.40f,2f,0f,0f,0f,0f,0f}, new float[] {10.07f,3.40f,10.07f,7.60f,2f,0f,0f,0f,0f,0f}, new float[] {10.07f,7.60f,8.12f,7.60f,2f,0f,0f,0f,0f,0f}, new float[] {8.12f,7.60f,8.12f,3.40f,2f,0f,0f,0f,0f,0f},
            new float[] {10.32f,3.40f,12.27f,3.40f,2f,0f,0f,0f,0f,0f}, new float[] {12.27f,3.40f,12.27f,7.60f,2f,0f,0f,0f,0f,0f}, new float[] {12.27f,7.60f,10.32f,7.60f,2f,0f,0f,0f,0f,0f}, new float[] {10.32f,7.60f,10.32f,3.40f,2f,0f,0f,0f,0f,0f},
            new float[] {12.52f,3.40f,14.47f,3.40f,6f,0f,0f,0f,0f,0f}, new float[] {14.47f,3.40f,14.47f,7.60f,6f,0f,0f,0f,0f,0f}, new float[] {14.47f,7.60f,12.52f,7.60f,6f,0f,0f,0f,0f,0f}, new float[] {12.52f,7.60f,12.52f,3.40f,6f,0f,0f,0f,0f,0f}
        };
        // The same six rectangles as filled shapes: two leading values, then four corner pairs in
        // the order the edges above trace them. If a box moves, its segments and polygon must move
        // together or the outline and fill drift apart.
        spec.Polys = new float[][] {
            new float[] {2f,.35f,1.53f,3.40f,3.48f,3.40f,3.48f,7.60f,1.53f,7.60f},
            new float[] {2f,.35f,3.73f,3.40f,5.67f,3.40f,5.67f,7.60f,3.73f,7.60f},
            new float[] {2f,.35f,5.92f,3.40f,7.88f,3.40f,7.88f,7.60f,5.92f,7.60f},
            new float[] {2f,.35f,8.12f,3.40f,10.07f,3.40f,10.07f,7.60f,8.12f,7.60f},
            new float[] {2f,.35f,10.32f,3.40f,12.27f,3.40f,12.27f,7.60f,10.32f,7.60f},
            new float[] {6f,.08f,12.52f,3.40f,14.47f,3.40f,14.47f,7.60f,12.52f,7.60f}
        };
        // The first label explains the grouping (18 ÷ 6 = 3 per group); the second names the
        // question.
        spec.TextValues = new string[] { "18 items in 6 equal groups: 3 in each group", "5/6 of 18" };
        // Each position lines up with the label of the same index, both centred at x = 8, the
        // middle of the 0–16 plane, with the title higher at y = 9.4.
        spec.TextPos = new float[][] { new float[] {8f,8.6f,7f,17f}, new float[] {8f,9.4f,2f,15f} };
        // Index 0 marks "15" as correct: 18 ÷ 6 = 3 per group, and 3 × 5 = 15. The distractor "3"
        // is a single group.
        return LessonStageData.AlGraphChoice(label, question, body, spec,
            new string[] { "15", "12", "3" },
            0,
            "18 ÷ 6 = 3 per group, and 5 groups gives 15.",
            "Divide by the denominator first, then multiply by the numerator.");
    }

    /* ---------------- FRACTIONS LESSON #19: COMPLEX FRACTIONS ----------------
       (Fraction / fraction, e.g. (1/2)/(3/4)) A complex fraction is just
       division: rewrite it with a ÷, flip the second fraction, multiply, then
       simplify. */
    private static LessonStageData[] FractionsL19() {
        // Nine stages in order: the Teach stage shows (1/2)/(3/4); an inline choice asks for its
        // value, where 1/2 × 4/3 = 4/6 so index 0 is right; then CHECK and the five PRACTICE
        // stages walk the steps; Complete closes. Reordering entries here changes what the learner
        // sees, and the "PRACTICE n OF 5" labels assume Frac19_3 to Frac19_7 stay in this order.
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "A Fraction Inside a Fraction", "(1/2) / (3/4)",
                "A complex fraction is really just division — the top fraction divided by the bottom fraction."),
            LessonStageData.Choice("TRY IT", "Break It Apart", "What is (1/2) ÷ (3/4)? (That's what the complex fraction ((1/2)/(3/4)) means.)",
                new string[] { "4/6", "3/8", "5/6" }, 0, "Correct!", "", false, 0, null, "apple"),
            Frac19_2(),
            Frac19_3(),
            Frac19_4(),
            Frac19_5(),
            Frac19_6(),
            Frac19_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Complex Fractions")
        };
    }

    /// <summary>
    /// Checks that the learner reads the complex fraction as a division before any arithmetic.
    /// </summary>
    private static LessonStageData Frac19_2() {
        string label = "CHECK";
        string question = "(1/2)/(3/4) rewritten as division is:";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // A single horizontal segment at y = 5.2 from x = 3.1 to 4.9 is the main fraction bar,
        // passing between "1/2" above it at y = 6.1 and "3/4" below it at y = 4.3.
        spec.Segments = new float[][] { new float[] { 3.1f,5.20f,4.90f,5.20f,7f,0f,0f,0f,0f,0f } };
        spec.TextValues = new string[] { "1/2", "3/4", "= 1/2 ÷ 3/4", "A fraction inside a fraction" };
        // The first two labels share x = 4, the bar's midpoint; the "= 1/2 ÷ 3/4" label sits at
        // the bar's height, 5.2, so it reads as the rewrite of the stacked form.
        spec.TextPos = new float[][] { new float[] {4f,6.1f,0f,40f}, new float[] {4f,4.3f,5f,40f}, new float[] {10.5f,5.2f,2f,30f}, new float[] {8f,9f,2f,15f} };
        // The right answer is first; the two distractors swap the operation for × or +.
        return LessonStageData.AlGraphChoice(label, question, body, spec,
            new string[] { "1/2 ÷ 3/4", "1/2 × 3/4", "1/2 + 3/4" },
            0,
            "A complex fraction is the top fraction divided by the bottom fraction.",
            "The fraction bar in a complex fraction represents division.");
    }

    /// <summary>
    /// Shows the four-step chain as a row of boxes joined by arrows and asks for the
    /// keep-change-flip form of 1/2 ÷ 3/4.
    /// </summary>
    private static LessonStageData Frac19_3() {
        string label = "PRACTICE 1 OF 5";
        string question = "1/2 ÷ 3/4, using keep-change-flip, becomes:";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // Four boxes 2.6 wide and 1.6 tall (y 4.2 to 5.8), starting at x = 1.75 with a 3.3 stride.
        // Each 0.7 gap holds an arrow at y = 5: a 0.6 shaft plus two short strokes meeting at its
        // tip, for example 4.4→5.0 with strokes to (4.8, 5.18) and (4.8, 4.82).
        spec.Segments = new float[][] {
            new float[] { 1.75f,4.2f,4.35f,4.2f,1f,0f,0f,0f,0f,0f }, new float[] { 4.35f,4.2f,4.35f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 4.35f,5.8f,1.75f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 1.75f,5.8f,1.75f,4.2f,1f,0f,0f,0f,0f,0f },
            new float[] { 4.4f,5f,5f,5f,2f,0f,0f,0f,0f,0f }, new float[] { 5f,5f,4.8f,5.18f,2f,0f,0f,0f,0f,0f }, new float[] { 5f,5f,4.8f,4.82f,2f,0f,0f,0f,0f,0f },
            new float[] { 5.05f,4.2f,7.65f,4.2f,1f,0f,0f,0f,0f,0f }, new float[] { 7.65f,4.2f,7.65f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 7.65f,5.8f,5.05f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 5.05f,5.8f,5.05f,4.2f,1f,0f,0f,0f,0f,0f },
            new float[] { 7.7f,5f,8.3f,5f,2f,0f,0f,0f,0f,0f }, new float[] { 8.3f,5f,8.1f,5.18f,2f,0f,0f,0f,0f,0f }, new float[] { 8.3f,5f,8.1f,4.82f,2f,0f,0f,0f,0f,0f },
            new float[] { 8.35f,4.2f,10.95f,4.2f,1f,0f,0f,0f,0f,0f }, new float[] { 10.95f,4.2f,10.95f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 10.95f,5.8f,8.35f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 8.35f,5.8f,8.35f,4.2f,1f,0f,0f,0f,0f,0f },
            new float[] { 11f,5f,11.6f,5f,2f,0f,0f,0f,0f,0f }, new float[] { 11.6f,5f,11.4f,5.18f,2f,0f,0f,0f,0f,0f }, new float[] { 11.6f,5f,11.4f,4.82f,2f,0f,0f,0f,0f,0f },
            new float[] { 11.65f,4.2f,14.25f,4.2f,1f,0f,0f,0f,0f,0f }, new float[] { 14.25f,4.2f,14.25f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 14.25f,5.8f,11.65f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 11.65f,5.8f,11.65f,4.2f,1f,0f,0f,0f,0f,0f }
        };
        // Fills matching the four box outlines corner for corner; all four use the same leading
        // values, so no step is shaded differently.
        spec.Polys = new float[][] {
            new float[] { 1f,.25f, 1.75f,4.2f, 4.35f,4.2f, 4.35f,5.8f, 1.75f,5.8f },
            new float[] { 1f,.25f, 5.05f,4.2f, 7.65f,4.2f, 7.65f,5.8f, 5.05f,5.8f },
            new float[] { 1f,.25f, 8.35f,4.2f, 10.95f,4.2f, 10.95f,5.8f, 8.35f,5.8f },
            new float[] { 1f,.25f, 11.65f,4.2f, 14.25f,4.2f, 14.25f,5.8f, 11.65f,5.8f }
        };
        spec.TextValues = new string[] { "rewrite as ÷", "flip", "multiply", "simplify", "Complex fractions in four steps" };
        // Step labels sit at box centres: (1.75 + 4.35) / 2 = 3.05, then 6.35, 9.65 and 12.95,
        // each 3.3 apart like the boxes; the title is centred at x = 8.
        spec.TextPos = new float[][] { new float[] {3.05f,5f,7f,24f}, new float[] {6.35f,5f,7f,24f}, new float[] {9.65f,5f,7f,24f}, new float[] {12.95f,5f,7f,24f}, new float[] {8f,8.6f,2f,15f} };
        // Correct is 1/2 × 4/3; the distractors either leave 3/4 unflipped or flip the first
        // fraction instead.
        return LessonStageData.AlGraphChoice(label, question, body, spec,
            new string[] { "1/2 × 4/3", "1/2 × 3/4", "2/1 × 3/4" },
            0,
            "Keep 1/2, change ÷ to ×, flip 3/4 to 4/3.",
            "Flip the SECOND fraction, and change division to multiplication.");
    }

    /// <summary>
    /// The multiply step of the worked example, carrying on from Frac19_3's answer 1/2 × 4/3.
    /// </summary>
    private static LessonStageData Frac19_4() {
        string label = "PRACTICE 2 OF 5";
        string question = "1/2 × 4/3 =";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // Three boxes 2.4 wide at x = 3.7, 6.8 and 9.9 (stride 3.1) with two arrows, the same
        // arrow shape as in Frac19_3, in the 0.7 gaps.
        spec.Segments = new float[][] {
            new float[] { 3.7f,4.2f,6.1f,4.2f,1f,0f,0f,0f,0f,0f }, new float[] { 6.1f,4.2f,6.1f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 6.1f,5.8f,3.7f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 3.7f,5.8f,3.7f,4.2f,1f,0f,0f,0f,0f,0f },
            new float[] { 6.15f,5f,6.75f,5f,2f,0f,0f,0f,0f,0f }, new float[] { 6.75f,5f,6.55f,5.18f,2f,0f,0f,0f,0f,0f }, new float[] { 6.75f,5f,6.55f,4.82f,2f,0f,0f,0f,0f,0f },
            new float[] { 6.8f,4.2f,9.2f,4.2f,1f,0f,0f,0f,0f,0f }, new float[] { 9.2f,4.2f,9.2f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 9.2f,5.8f,6.8f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 6.8f,5.8f,6.8f,4.2f,1f,0f,0f,0f,0f,0f },
            new float[] { 9.25f,5f,9.85f,5f,2f,0f,0f,0f,0f,0f }, new float[] { 9.85f,5f,9.65f,5.18f,2f,0f,0f,0f,0f,0f }, new float[] { 9.85f,5f,9.65f,4.82f,2f,0f,0f,0f,0f,0f },
            new float[] { 9.9f,4.2f,12.3f,4.2f,1f,0f,0f,0f,0f,0f }, new float[] { 12.3f,4.2f,12.3f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 12.3f,5.8f,9.9f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 9.9f,5.8f,9.9f,4.2f,1f,0f,0f,0f,0f,0f }
        };
        spec.Polys = new float[][] {
            new float[] { 1f,.25f, 3.7f,4.2f, 6.1f,4.2f, 6.1f,5.8f, 3.7f,5.8f },
            new float[] { 1f,.25f, 6.8f,4.2f, 9.2f,4.2f, 9.2f,5.8f, 6.8f,5.8f },
            new float[] { 1f,.25f, 9.9f,4.2f, 12.3f,4.2f, 12.3f,5.8f, 9.9f,5.8f }
        };
        spec.TextValues = new string[] { "1/2", "×", "4/3", "Multiply across" };
        // Labels at box centres: 3.7 + 1.2 = 4.9, then 8 and 11.1, so "×" lands in the middle box
        // and the row is centred on the plane.
        spec.TextPos = new float[][] { new float[] {4.9f,5f,7f,24f}, new float[] {8f,5f,7f,24f}, new float[] {11.1f,5f,7f,24f}, new float[] {8f,8.6f,2f,15f} };
        // 1 × 4 = 4 and 2 × 3 = 6 gives 4/6, left unsimplified here because Frac19_5 simplifies it
        // next; "4/3" is the second factor alone.
        return LessonStageData.AlGraphChoice(label, question, body, spec,
            new string[] { "4/6", "5/5", "4/3" },
            0,
            "1×4=4 and 2×3=6, giving 4/6.",
            "Multiply numerators together, and denominators together.");
    }

    /// <summary>
    /// Simplifies the 4/6 from Frac19_4, using two fraction strips of equal length.
    /// </summary>
    private static LessonStageData Frac19_5() {
        string label = "PRACTICE 3 OF 5";
        string question = "4/6 simplified is:";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // Both strips run from x = 3.4 to 13.6, a length of 10.2. The top strip (y 6.15–7.45) has
        // dividers every 1.7, making 6 parts; the bottom strip (y 2.75–4.05) has dividers every
        // 3.4, making 3 parts.
        spec.Segments = new float[][] {
            new float[] { 3.4f,6.15f,3.4f,7.45f,7f,0f,0f,0f,0f,0f }, new float[] { 5.1f,6.15f,5.1f,7.45f,7f,0f,0f,0f,0f,0f }, new float[] { 6.8f,6.15f,6.8f,7.45f,7f,0f,0f,0f,0f,0f }, new float[] { 8.5f,6.15f,8.5f,7.45f,7f,0f,0f,0f,0f,0f }, new float[] { 10.2f,6.15f,10.2f,7.45f,7f,0f,0f,0f,0f,0f }, new float[] { 11.9f,6.15f,11.9f,7.45f,7f,0f,0f,0f,0f,0f }, new float[] { 13.6f,6.15f,13.6f,7.45f,7f,0f,0f,0f,0f,0f },
            new float[] { 3.4f,6.15f,13.6f,6.15f,7f,0f,0f,0f,0f,0f }, new float[] { 3.4f,7.45f,13.6f,7.45f,7f,0f,0f,0f,0f,0f },
            new float[] { 3.4f,2.75f,3.4f,4.05f,7f,0f,0f,0f,0f,0f }, new float[] { 6.8f,2.75f,6.8f,4.05f,7f,0f,0f,0f,0f,0f }, new float[] { 10.2f,2.75f,10.2f,4.05f,7f,0f,0f,0f,0f,0f }, new float[] { 13.6f,2.75f,13.6f,4.05f,7f,0f,0f,0f,0f,0f },
            new float[] { 3.4f,2.75f,13.6f,2.75f,7f,0f,0f,0f,0f,0f }, new float[] { 3.4f,4.05f,13.6f,4.05f,7f,0f,0f,0f,0f,0f }
        };
        // Both shaded regions end at x = 10.2: 4 × 1.7 = 6.8 on the top strip and 2 × 3.4 = 6.8 on
        // the bottom, so the equal lengths show 4/6 = 2/3. The two fills differ only in their
        // first value.
        spec.Polys = new float[][] {
            new float[] { 0f,.5f, 3.4f,6.15f, 10.2f,6.15f, 10.2f,7.45f, 3.4f,7.45f },
            new float[] { 2f,.5f, 3.4f,2.75f, 10.2f,2.75f, 10.2f,4.05f, 3.4f,4.05f }
        };
        spec.TextValues = new string[] { "4/6", "2/3", "Simplify the answer" };
        // The "4/6" and "2/3" labels sit at x = 2.4, left of the strips' start at 3.4, each at its
        // strip's middle height (6.8 and 3.4).
        spec.TextPos = new float[][] { new float[] {2.4f,6.8f,7f,20f}, new float[] {2.4f,3.4f,7f,20f}, new float[] {8f,9.4f,2f,15f} };
        // Correct is 2/3: dividing 4 and 6 by their common factor 2. "4/6" tempts the learner to
        // skip the step, and "1/3" mixes the parts up.
        return LessonStageData.AlGraphChoice(label, question, body, spec,
            new string[] { "2/3", "4/6", "1/3" },
            0,
            "4 and 6 share a common factor of 2: 4÷2=2, 6÷2=3.",
            "Divide both numbers by their greatest common factor, 2.");
    }

    /// <summary>
    /// Recall question on the order of the four steps. Its figure is built exactly as in Frac19_3,
    /// so both stages show the same chain of boxes.
    /// </summary>
    private static LessonStageData Frac19_6() {
        string label = "PRACTICE 4 OF 5";
        string question = "What are the four steps to solve a complex fraction?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // Same box and arrow geometry as Frac19_3; a change to one figure is not carried over to
        // the other.
        spec.Segments = new float[][] {
            new float[] { 1.75f,4.2f,4.35f,4.2f,1f,0f,0f,0f,0f,0f }, new float[] { 4.35f,4.2f,4.35f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 4.35f,5.8f,1.75f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 1.75f,5.8f,1.75f,4.2f,1f,0f,0f,0f,0f,0f },
            new float[] { 4.4f,5f,5f,5f,2f,0f,0f,0f,0f,0f }, new float[] { 5f,5f,4.8f,5.18f,2f,0f,0f,0f,0f,0f }, new float[] { 5f,5f,4.8f,4.82f,2f,0f,0f,0f,0f,0f },
            new float[] { 5.05f,4.2f,7.65f,4.2f,1f,0f,0f,0f,0f,0f }, new float[] { 7.65f,4.2f,7.65f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 7.65f,5.8f,5.05f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 5.05f,5.8f,5.05f,4.2f,1f,0f,0f,0f,0f,0f },
            new float[] { 7.7f,5f,8.3f,5f,2f,0f,0f,0f,0f,0f }, new float[] { 8.3f,5f,8.1f,5.18f,2f,0f,0f,0f,0f,0f }, new float[] { 8.3f,5f,8.1f,4.82f,2f,0f,0f,0f,0f,0f },
            new float[] { 8.35f,4.2f,10.95f,4.2f,1f,0f,0f,0f,0f,0f }, new float[] { 10.95f,4.2f,10.95f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 10.95f,5.8f,8.35f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 8.35f,5.8f,8.35f,4.2f,1f,0f,0f,0f,0f,0f },
            new float[] { 11f,5f,11.6f,5f,2f,0f,0f,0f,0f,0f }, new float[] { 11.6f,5f,11.4f,5.18f,2f,0f,0f,0f,0f,0f }, new float[] { 11.6f,5f,11.4f,4.82f,2f,0f,0f,0f,0f,0f },
            new float[] { 11.65f,4.2f,14.25f,4.2f,1f,0f,0f,0f,0f,0f }, new float[] { 14.25f,4.2f,14.25f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 14.25f,5.8f,11.65f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 11.65f,5.8f,11.65f,4.2f,1f,0f,0f,0f,0f,0f }
        };
        spec.Polys = new float[][] {
            new float[] { 1f,.25f, 1.75f,4.2f, 4.35f,4.2f, 4.35f,5.8f, 1.75f,5.8f },
            new float[] { 1f,.25f, 5.05f,4.2f, 7.65f,4.2f, 7.65f,5.8f, 5.05f,5.8f },
            new float[] { 1f,.25f, 8.35f,4.2f, 10.95f,4.2f, 10.95f,5.8f, 8.35f,5.8f },
            new float[] { 1f,.25f, 11.65f,4.2f, 14.25f,4.2f, 14.25f,5.8f, 11.65f,5.8f }
        };
        spec.TextValues = new string[] { "rewrite as ÷", "flip", "multiply", "simplify", "Complex fractions in four steps" };
        spec.TextPos = new float[][] { new float[] {3.05f,5f,7f,24f}, new float[] {6.35f,5f,7f,24f}, new float[] {9.65f,5f,7f,24f}, new float[] {12.95f,5f,7f,24f}, new float[] {8f,8.6f,2f,15f} };
        // The first option repeats the boxes' left-to-right order, which is the answer index 0
        // points to.
        return LessonStageData.AlGraphChoice(label, question, body, spec,
            new string[] { "Rewrite as division, flip the second fraction, multiply, simplify", "Add the two fractions directly", "Multiply the two denominators only" },
            0,
            "Rewrite as division, flip, multiply straight across, then simplify.",
            "The four steps combine ideas from division, multiplication, and simplifying fractions.");
    }

    /// <summary>
    /// Last practice stage: asks why complex fractions combine earlier skills, over the same
    /// four-step figure as Frac19_3 and Frac19_6.
    /// </summary>
    private static LessonStageData Frac19_7() {
        string label = "PRACTICE 5 OF 5";
        string question = "Why is a complex fraction considered a 'boss lesson' combining earlier skills?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // Third copy of the four-box, three-arrow layout, with the same coordinates as Frac19_3.
        spec.Segments = new float[][] {
            new float[] { 1.75f,4.2f,4.35f,4.2f,1f,0f,0f,0f,0f,0f }, new float[] { 4.35f,4.2f,4.35f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 4.35f,5.8f,1.75f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 1.75f,5.8f,1.75f,4.2f,1f,0f,0f,0f,0f,0f },
            new float[] { 4.4f,5f,5f,5f,2f,0f,0f,0f,0f,0f }, new float[] { 5f,5f,4.8f,5.18f,2f,0f,0f,0f,0f,0f }, new float[] { 5f,5f,4.8f,4.82f,2f,0f,0f,0f,0f,0f },
            new float[] { 5.05f,4.2f,7.65f,4.2f,1f,0f,0f,0f,0f,0f }, new float[] { 7.65f,4.2f,7.65f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 7.65f,5.8f,5.05f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 5.05f,5.8f,5.05f,4.2f,1f,0f,0f,0f,0f,0f },
            new float[] { 7.7f,5f,8.3f,5f,2f,0f,0f,0f,0f,0f }, new float[] { 8.3f,5f,8.1f,5.18f,2f,0f,0f,0f,0f,0f }, new float[] { 8.3f,5f,8.1f,4.82f,2f,0f,0f,0f,0f,0f },
            new float[] { 8.35f,4.2f,10.95f,4.2f,1f,0f,0f,0f,0f,0f }, new float[] { 10.95f,4.2f,10.95f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 10.95f,5.8f,8.35f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 8.35f,5.8f,8.35f,4.2f,1f,0f,0f,0f,0f,0f },
            new float[] { 11f,5f,11.6f,5f,2f,0f,0f,0f,0f,0f }, new float[] { 11.6f,5f,11.4f,5.18f,2f,0f,0f,0f,0f,0f }, new float[] { 11.6f,5f,11.4f,4.82f,2f,0f,0f,0f,0f,0f },
            new float[] { 11.65f,4.2f,14.25f,4.2f,1f,0f,0f,0f,0f,0f }, new float[] { 14.25f,4.2f,14.25f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 14.25f,5.8f,11.65f,5.8f,1f,0f,0f,0f,0f,0f }, new float[] { 11.65f,5.8f,11.65f,4.2f,1f,0f,0f,0f,0f,0f }
        };
        spec.Polys = new float[][] {
            new float[] { 1f,.25f, 1.75f,4.2f, 4.35f,4.2f, 4.35f,5.8f, 1.75f,5.8f },
            new float[] { 1f,.25f, 5.05f,4.2f, 7.65f,4.2f, 7.65f,5.8f, 5.05f,5.8f },
            new float[] { 1f,.25f, 8.35f,4.2f, 10.95f,4.2f, 10.95f,5.8f, 8.35f,5.8f },
            new float[] { 1f,.25f, 11.65f,4.2f, 14.25f,4.2f, 14.25f,5.8f, 11.65f,5.8f }
        };
        spec.TextValues = new string[] { "rewrite as ÷", "flip", "multiply", "simplify", "Complex fractions in four steps" };
        spec.TextPos = new float[][] { new float[] {3.05f,5f,7f,24f}, new float[] {6.35f,5f,7f,24f}, new float[] {9.65f,5f,7f,24f}, new float[] {12.95f,5f,7f,24f}, new float[] {8f,8.6f,2f,15f} };
        // Index 0 names the four skills (division, reciprocals, multiplication, simplifying), one
        // per box in the figure; the other two options deny any link to earlier lessons.
        return LessonStageData.AlGraphChoice(label, question, body, spec,
            new string[] { "It uses division, reciprocals, multiplication, and simplifying all in one problem", "It introduces a completely new topic", "It is unrelated to earlier fraction lessons" },
            0,
            "Solving a complex fraction draws on every fraction skill learned so far in one problem.",
            "A complex fraction specifically combines several previously learned skills together.");
    }

    /* ---------------- FRACTIONS LESSON #20: WHAT ARE DECIMALS? ----------------
       A decimal is a fraction in disguise. */
    private static LessonStageData[] FractionsL20() {
        // Nine stages: a Teach stage showing 5/10 = 0.5, seven practice factories called in
        // numeric order, then Complete with the same icon as the complex-fractions lesson.
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "A Decimal Is a Fraction in Disguise", "5/10 = 0.5",
                "A decimal is just another way of writing a fraction whose denominator is 10, 100, or 1000."),
            Frac20_1(),
            Frac20_2(),
            Frac20_3(),
            Frac20_4(),
            Frac20_5(),
            Frac20_6(),
            Frac20_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: What Are Decimals?")
        };
    }
}
