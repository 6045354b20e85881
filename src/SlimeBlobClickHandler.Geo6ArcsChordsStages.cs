/// <summary>
/// LESSON 6.18 + 6.19 «Дуги и хорды».
/// </summary>
public partial class SlimeBlobClickHandler
{
    /// <summary>
    /// Builds the first arc-naming practice screen: a circle with a shaded 60° sector and three arc
    /// types to choose from. It takes no input, and everything on the screen comes from literals in
    /// the method.
    /// </summary>
    private static LessonStageData Geo6_18_3()
    {
        // The counter is a typed literal, and Geo6_18_3 to Geo6_18_7 carry "1 OF 5" to "5 OF 5".
        // Adding or removing a practice screen means renumbering each of these strings by hand.
        string eyebrow = "PRACTICE 1 OF 5";
        // The 60° here must match the angle between the two drawn radii, the "60°" text label and
        // the success message. Nothing links these four places, so changing one means editing all
        // of them.
        string question = "An arc measures 60°. What type is it?";
        // Every screen in this file passes an empty body to the stage builder.
        string body = "";
        // Plane setup: 16 units across 520 px and 10 units up 325 px both give 32.5 px per unit,
        // so the circle is drawn round, and every plane in this file keeps these extents and
        // sizes. Worked geometry: the centre is (8, 4.90) and the radius is 3.70. Point p =
        // (11.20, 6.75) is offset (3.2, 1.85), about 3.70 long at 30°. Point q = (8.0, 8.60) is
        // straight up at 90°. So the arc between them spans 90 − 30 = 60°.
        AlgPlaneSpec plane = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 8f, 4.90f, 2f, 0f },       // 0 center
                new float[] { 11.20f, 6.75f, 0f, 0f },   // 1 p (60°)
                new float[] { 8.0f, 8.60f, 0f, 0f }      // 2 q (90°)
            },
            Segments = new float[][] {
                new float[] { 8.00f, 4.90f, 11.20f, 6.75f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.00f, 4.90f, 8.00f, 8.60f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.20f, 6.75f, 10.97f, 7.11f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.97f, 7.11f, 10.69f, 7.44f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.69f, 7.44f, 10.38f, 7.73f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.38f, 7.73f, 10.03f, 7.99f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.03f, 7.99f, 9.66f, 8.21f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.66f, 8.21f, 9.27f, 8.38f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.27f, 8.38f, 8.85f, 8.50f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.85f, 8.50f, 8.43f, 8.57f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.43f, 8.57f, 8.00f, 8.60f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.25f, 8.00f, 4.90f, 11.20f, 6.75f, 10.83f, 7.28f, 10.38f, 7.73f, 9.85f, 8.10f, 9.27f, 8.38f, 8.64f, 8.54f, 8.00f, 8.60f }
            },
            Circles = new float[][] {
                new float[] { 8.00f, 4.90f, 3.70f, 5f }
            },
            TextValues = new string[] { "60°" },
            TextPos = new float[][] {
                new float[] { 8.85f, 6.37f, 2f, 17f }
            }
        };
        // The success message confirms the first option, and the 0 after the options array pairs
        // with it. Every choice screen here lists its answer first, so reordering the options
        // would need that index changed as well. The last string is the hint, which uses the 180°
        // threshold.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] {
            "Minor arc", "Major arc", "Semicircle"}, 0, "Correct — under 180° is minor.", "60° is less than 180°.");
    }

    /// <summary>
    /// Second practice uses the same layout as Geo6_18_3, but the two radii point in opposite
    /// directions, so the marked arc is exactly half the circle.
    /// </summary>
    private static LessonStageData Geo6_18_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "An arc measures 180°. What type is it?";
        string body = "";
        // p = (11.70, 4.90) and q = (4.30, 4.90) are each 3.70 from the centre, at 0° and 180°, so
        // together the two radii form a straight line. The arc chain runs counterclockwise over
        // the top in steps of about 7°, passing (8.00, 8.60) at 90° and ending on q. The filled
        // polygon follows the same upper half in coarser 10° steps. The "180°" label at (8.00,
        // 6.60) sits straight above the centre, inside the shaded half.
        AlgPlaneSpec plane = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 8.0f, 4.90f, 2f, 0f },     // 0 center
                new float[] { 11.70f, 4.90f, 0f, 0f },   // 1 p
                new float[] { 4.30f, 4.90f, 0f, 0f }     // 2 q
            },
            Segments = new float[][] {
                new float[] { 8.0f, 4.90f, 11.70f, 4.90f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.0f, 4.90f, 4.30f, 4.90f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.70f, 4.90f, 11.67f, 5.35f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.67f, 5.35f, 11.59f, 5.79f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.59f, 5.79f, 11.46f, 6.21f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.46f, 6.21f, 11.28f, 6.62f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.28f, 6.62f, 11.05f, 7.00f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.05f, 7.00f, 10.77f, 7.35f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.77f, 7.35f, 10.45f, 7.67f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.45f, 7.67f, 10.10f, 7.95f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.10f, 7.95f, 9.72f, 8.18f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.72f, 8.18f, 9.31f, 8.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.31f, 8.36f, 8.89f, 8.49f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.89f, 8.49f, 8.45f, 8.57f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.45f, 8.57f, 8.00f, 8.60f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.00f, 8.60f, 7.55f, 8.57f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.55f, 8.57f, 7.11f, 8.49f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.11f, 8.49f, 6.69f, 8.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.69f, 8.36f, 6.28f, 8.18f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.28f, 8.18f, 5.90f, 7.95f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.90f, 7.95f, 5.55f, 7.67f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.55f, 7.67f, 5.23f, 7.35f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.23f, 7.35f, 4.95f, 7.00f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.95f, 7.00f, 4.72f, 6.62f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.72f, 6.62f, 4.54f, 6.21f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.54f, 6.21f, 4.41f, 5.79f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.41f, 5.79f, 4.33f, 5.35f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.33f, 5.35f, 4.30f, 4.90f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.25f, 8.00f, 4.90f, 11.70f, 4.90f, 11.64f, 5.54f, 11.48f, 6.17f, 11.20f, 6.75f, 10.83f, 7.28f,
                    10.38f, 7.73f, 9.85f, 8.10f, 9.27f, 8.38f, 8.64f, 8.54f, 8.00f, 8.60f, 7.36f, 8.54f, 6.73f, 8.38f, 6.15f, 8.10f,
                    5.62f, 7.73f, 5.17f, 7.28f, 4.80f, 6.75f, 4.52f, 6.17f, 4.36f, 5.54f, 4.30f, 4.90f }
            },
            Circles = new float[][] {
                new float[] { 8.00f, 4.90f, 3.70f, 5f }
            },
            TextValues = new string[] { "180°" },
            TextPos = new float[][] {
                new float[] { 8.00f, 6.60f, 2, 17 }
            }
        };
        // "Semicircle" comes first to match the 0. The hint stresses "exactly half" so that the
        // boundary case of 180° is not taken for a minor or a major arc.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] {
            "Semicircle", "Minor arc", "Major arc"}, 0, "Correct — 180° is a semicircle.", "180° is exactly half the circle.");
    }

    /// <summary>
    /// Third practice: the marked arc goes the long way round, so the shaded region covers most of
    /// the disc.
    /// </summary>
    private static LessonStageData Geo6_18_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "An arc measures 300°. What type is it?";
        string body = "";
        // p = (11.20, 6.75) is at 30°. q = (11.20, 3.05) is offset (3.2, −1.85), which is −30°, or
        // 330°. Counterclockwise from 30° to 330° is 300°, and the arc chain takes that route:
        // over the top, down the left side through (4.31, 4.67), along the bottom through (7.82,
        // 1.20) and back up to q. The 60° gap on the right stays unshaded. The "300°" label at
        // (6.80, 4.90) sits left of the centre, inside the shaded major region rather than between
        // the radii.
        AlgPlaneSpec plane = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 8f, 4.90f, 2f, 0f },       // 0 center
                new float[] { 11.20f, 6.75f, 0f, 0f },   // 1 p
                new float[] { 11.20f, 3.05f, 0f, 0f }    // 2 q
            },
            Segments = new float[][] {
                new float[] { 8f, 4.90f, 11.20f, 6.75f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 4.90f, 11.20f, 3.05f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.20f, 6.75f, 10.96f, 7.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.96f, 7.13f, 10.66f, 7.47f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.66f, 7.47f, 10.33f, 7.77f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.33f, 7.77f, 9.97f, 8.03f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.97f, 8.03f, 9.57f, 8.25f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.57f, 8.25f, 9.15f, 8.42f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.15f, 8.42f, 8.72f, 8.53f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.72f, 8.53f, 8.27f, 8.59f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.27f, 8.59f, 7.82f, 8.60f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.82f, 8.60f, 7.37f, 8.55f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.37f, 8.55f, 6.93f, 8.44f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.93f, 8.44f, 6.51f, 8.29f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.51f, 8.29f, 6.11f, 8.08f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.11f, 8.08f, 5.74f, 7.83f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.74f, 7.83f, 5.40f, 7.53f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.40f, 7.53f, 5.10f, 7.20f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.10f, 7.20f, 4.84f, 6.83f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.84f, 6.83f, 4.63f, 6.43f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.63f, 6.43f, 4.47f, 6.01f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.47f, 6.01f, 4.36f, 5.57f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.36f, 5.57f, 4.31f, 5.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.31f, 5.13f, 4.31f, 4.67f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.31f, 4.67f, 4.36f, 4.23f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.36f, 4.23f, 4.47f, 3.79f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.47f, 3.79f, 4.63f, 3.37f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.63f, 3.37f, 4.84f, 2.97f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.84f, 2.97f, 5.10f, 2.60f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.10f, 2.60f, 5.40f, 2.27f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.40f, 2.27f, 5.74f, 1.97f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.74f, 1.97f, 6.11f, 1.72f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.11f, 1.72f, 6.51f, 1.51f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.51f, 1.51f, 6.93f, 1.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.93f, 1.36f, 7.37f, 1.25f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.37f, 1.25f, 7.82f, 1.20f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.82f, 1.20f, 8.27f, 1.21f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.27f, 1.21f, 8.72f, 1.27f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.72f, 1.27f, 9.15f, 1.38f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.15f, 1.38f, 9.57f, 1.55f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.57f, 1.55f, 9.97f, 1.77f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.97f, 1.77f, 10.33f, 2.03f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.33f, 2.03f, 10.66f, 2.33f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.66f, 2.33f, 10.96f, 2.67f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.96f, 2.67f, 11.20f, 3.05f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.25f, 8f, 4.90f, 11.20f, 6.75f, 10.83f, 7.28f, 10.38f, 7.73f, 9.85f, 8.10f, 9.27f, 8.38f, 8.64f, 8.54f, 8.00f, 8.60f,
                    7.36f, 8.54f, 6.73f, 8.38f, 6.15f, 8.10f, 5.62f, 7.73f, 5.17f, 7.28f, 4.80f, 6.75f, 4.52f, 6.17f, 4.36f, 5.54f, 4.30f, 4.90f,
                    4.36f, 4.26f, 4.52f, 3.63f, 4.80f, 3.05f, 5.17f, 2.52f, 5.62f, 2.07f, 6.15f, 1.70f, 6.73f, 1.42f, 7.36f, 1.26f, 8.00f, 1.20f,
                    8.64f, 1.26f, 9.27f, 1.42f, 9.85f, 1.70f, 10.38f, 2.07f, 10.83f, 2.52f, 11.20f, 3.05f }
            },
            Circles = new float[][] {
                new float[] { 8.00f, 4.90f, 3.70f, 5f }
            },
            TextValues = new string[] { "300°" },
            TextPos = new float[][] {
                new float[] { 6.80f, 4.90f, 2, 17 }
            }
        };
        // 300 is over 180, which is the rule the success text and the hint both use, so "Major
        // arc" is listed first to match the 0.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] {
            "Major arc", "Minor arc", "Semicircle"}, 0, "Correct — over 180° is major.", "300° is greater than 180°.");
    }

    /// <summary>
    /// Fourth practice moves from naming an arc to working out the major arc that goes with a given
    /// minor arc.
    /// </summary>
    private static LessonStageData Geo6_18_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        // The minor arc is given and the major arc is asked for. The figure shades only the given
        // arc and puts a separate label by the unknown one.
        string question = "A minor arc measures 100°. What does the matching major arc measure?";
        string body = "";
        // p = (10.83, 7.28) is offset (2.83, 2.38) from the centre, about 3.70 long at 40°. q =
        // (5.17, 7.28) mirrors it at 140°, so the shaded upper arc spans 140 − 40 = 100°. Only
        // that minor arc is traced and filled, and the major arc is the rest of the plain circle.
        // The second label sits at y = 0.75, below the circle's lowest point at 4.90 − 3.70 =
        // 1.20, next to the arc it asks about.
        AlgPlaneSpec plane = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 8f, 4.90f, 2f, 0f },           // 0 center
                new float[] { 10.83f, 7.28f, 0f, 0f },       // 1 p
                new float[] { 5.17f, 7.28f, 0f, 0f }         // 2 q
            },
            Segments = new float[][] {
                new float[] { 8f, 4.90f, 10.83f, 7.28f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 4.90f, 5.17f, 7.28f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.83f, 7.28f, 10.54f, 7.59f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.54f, 7.59f, 10.21f, 7.87f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.21f, 7.87f, 9.85f, 8.10f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.85f, 8.10f, 9.47f, 8.30f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.47f, 8.30f, 9.06f, 8.44f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.06f, 8.44f, 8.64f, 8.54f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.64f, 8.54f, 8.22f, 8.59f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.22f, 8.59f, 7.78f, 8.59f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.78f, 8.59f, 7.36f, 8.54f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.36f, 8.54f, 6.94f, 8.44f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.94f, 8.44f, 6.53f, 8.30f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.53f, 8.30f, 6.15f, 8.10f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.15f, 8.10f, 5.79f, 7.87f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.79f, 7.87f, 5.46f, 7.59f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.46f, 7.59f, 5.17f, 7.28f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] {
                new float[] { 1f, 0.25f, 8.00f, 4.90f, 10.83f, 7.28f, 10.38f, 7.73f, 9.85f, 8.10f, 9.27f, 8.38f, 8.64f, 8.54f, 8.00f, 8.60f,
                    7.36f, 8.54f, 6.73f, 8.38f, 6.15f, 8.10f, 5.62f, 7.73f, 5.17f, 7.28f }
            },
            Circles = new float[][] {
                new float[] { 8.00f, 4.90f, 3.70f, 5f }
            },
            TextValues = new string[] { "100°", "major arc = ?" },
            TextPos = new float[][] {
                new float[] { 8.00f, 6.60f, 2, 17 },
                new float[] { 8.00f, 0.75f, 2, 17 }
            }
        };
        // Worked: 360 − 100 = 260, which is the first option and matches the 0. The other two
        // options are 80° and 100°, and the hint restates that the two arcs make 360° together.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] {
            "260°", "80°", "100°"}, 0, "Correct — 360° − 100° = 260°.", "The two arcs add to 360°.");
    }

    /// <summary>
    /// Fifth practice asks how many degrees a whole circle has. There are no radii to draw, so the
    /// only point is the centre.
    /// </summary>
    private static LessonStageData Geo6_18_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "How many degrees are in a whole circle?";
        string body = "";
        // The segment chain starts at (11.70, 4.90) and goes counterclockwise all the way round.
        // It passes the top near (8.02, 8.60), the left side near (4.30, 4.93) and the bottom near
        // (7.95, 1.20), then ends at (11.70, 4.84) just below its start, so it traces the full
        // loop. No polygon is given, so nothing is shaded. "O" is placed up and to the left of the
        // centre at (7.50, 5.40). Its trailing values (7, 15) differ from the (2, 20) of the
        // question label.
        AlgPlaneSpec plane = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 8.00f, 4.90f, 2f, 0f }     // 0 center
            },
            Segments = new float[][] {
                new float[] { 11.70f, 4.90f, 11.67f, 5.34f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.67f, 5.34f, 11.59f, 5.78f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.59f, 5.78f, 11.46f, 6.21f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.46f, 6.21f, 11.28f, 6.62f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.28f, 6.62f, 11.05f, 7.00f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.05f, 7.00f, 10.77f, 7.35f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.77f, 7.35f, 10.46f, 7.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.46f, 7.66f, 10.11f, 7.94f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.11f, 7.94f, 9.73f, 8.17f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.73f, 8.17f, 9.32f, 8.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.32f, 8.36f, 8.90f, 8.49f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.90f, 8.49f, 8.46f, 8.57f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.46f, 8.57f, 8.02f, 8.60f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.02f, 8.60f, 7.57f, 8.58f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.57f, 8.58f, 7.13f, 8.50f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.13f, 8.50f, 6.71f, 8.37f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.71f, 8.37f, 6.30f, 8.19f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.30f, 8.19f, 5.92f, 7.96f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.92f, 7.96f, 5.56f, 7.69f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.56f, 7.69f, 5.25f, 7.37f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.25f, 7.37f, 4.97f, 7.02f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.97f, 7.02f, 4.74f, 6.64f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.74f, 6.64f, 4.55f, 6.24f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.55f, 6.24f, 4.41f, 5.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.41f, 5.81f, 4.33f, 5.38f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.33f, 5.38f, 4.30f, 4.93f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.30f, 4.93f, 4.32f, 4.49f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.32f, 4.49f, 4.40f, 4.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.40f, 4.05f, 4.53f, 3.62f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.53f, 3.62f, 4.71f, 3.21f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.71f, 3.21f, 4.93f, 2.83f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.93f, 2.83f, 5.20f, 2.48f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.20f, 2.48f, 5.52f, 2.16f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.52f, 2.16f, 5.86f, 1.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.86f, 1.88f, 6.24f, 1.64f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.24f, 1.64f, 6.65f, 1.46f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.65f, 1.46f, 7.07f, 1.32f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.07f, 1.32f, 7.51f, 1.23f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.51f, 1.23f, 7.95f, 1.20f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.95f, 1.20f, 8.40f, 1.22f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.40f, 1.22f, 8.84f, 1.30f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.84f, 1.30f, 9.26f, 1.42f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.26f, 1.42f, 9.67f, 1.60f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.67f, 1.60f, 10.06f, 1.82f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.06f, 1.82f, 10.41f, 2.09f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.41f, 2.09f, 10.73f, 2.40f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.73f, 2.40f, 11.01f, 2.75f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.01f, 2.75f, 11.25f, 3.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.25f, 3.13f, 11.44f, 3.53f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.44f, 3.53f, 11.58f, 3.95f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.58f, 3.95f, 11.66f, 4.39f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.66f, 4.39f, 11.70f, 4.84f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][] {
                new float[] { 8.00f, 4.90f, 3.60f, 5f }
            },
            TextValues = new string[] { "O", "whole circle = ?°" },
            TextPos = new float[][] {
                new float[] { 7.50f, 5.40f, 7, 15 },
                new float[] { 8.00f, 6.30f, 2, 20 }
            }
        };
        // "360°" comes first to match the 0. The success message and the hint both give the value.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] {
            "360°", "180°", "90°"}, 0, "Correct — 360°.", "A full circle is 360°.");
    }
    // 6.19 «Хорда и диаметр»
    private static LessonStageData Geo6_19_1()
    {
        // Unlike the other stages, this one is an interactive lab built by AlGeoLab rather than a
        // multiple-choice screen. Its plane spec has only the axis extents, size, zoom and Geo
        // flag, with no points, segments, circles or labels, so what appears comes from AlGeoLab
        // and the numeric arguments after the spec, which are passed in unchanged. The final
        // string states what the drag task leads to, and Geo6_19_2 then asks about the same idea.
        return LessonStageData.AlGeoLab("TRY IT", "Drag point Q until chord PQ is as long as it can possibly be.", new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true }, 1, 5, 0, new float[] { 180f, -999f, 3f }, new int[] { 10, 350, 80, 0, 0, 0 }, "The longest chord passes through the center — a diameter!");
    }

    /// <summary>
    /// Check screen for the lab's idea: one chord drawn through the centre, with three names to
    /// choose from.
    /// </summary>
    private static LessonStageData Geo6_19_2()
    {
        string eyebrow = "CHECK";
        string question = "A chord passes exactly through the circle's center. What must it be?";
        string body = "";
        // P = (4.40, 4.90) and Q = (11.60, 4.90) lie 3.6 on either side of the centre (8, 4.90),
        // on a circle of radius 3.6. The one segment joins them through O, with length 7.2, twice
        // the radius. Unlike the arc screens, all three points here share the third value 2 and no
        // radii or fill are drawn. The "through the center" label at y = 4.10 sits just below the
        // chord.
        AlgPlaneSpec plane = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 8.0f, 4.90f, 2f, 0f },   // 0 center
                new float[] { 4.40f, 4.90f, 2f, 0f },  // 1 p
                new float[] { 11.60f, 4.90f, 2f, 0f }                      // 2 q
            },
            Segments = new float[][] { new float[] { 4.40f, 4.90f, 11.60f, 4.90f, 2f, 0f, 0f, 0f, 0f, 0f } },
            Circles = new float[][] {
                new float[] { 8f, 4.90f, 3.6f, 5f }
            },
            TextValues = new string[] { "O", "through the center" },
            TextPos = new float[][] {
                new float[] { 7.50f, 5.40f, 7, 15 },
                new float[] { 8f, 4.10f, 6, 13 }
            }
        };
        // "A diameter" is listed first to match the 0. The hint does not give the term; it only
        // says that such a chord has a special name.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] {
            "A diameter", "A tangent", "An arc"}, 0, "Correct! A chord through the center is a diameter.", "A chord through the center has a special name.");
    }

    /// <summary>
    /// First chord practice: the drawing is the same as in Geo6_19_2 apart from one label, and the
    /// question asks for a diameter from a radius.
    /// </summary>
    private static LessonStageData Geo6_19_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        // The radius 6 appears in the question, in the on-plane label and in the success message.
        // All three must change together.
        string question = "A circle has a radius of 6. How long is its diameter, the longest chord?";
        string body = "";
        // The figure is not drawn to the question's numbers. The drawn radius is 3.6 plot units
        // while the label says r = 6, so only the text carries the values the student uses. This
        // label sits at the same spot, (8, 4.10), as the Geo6_19_2 label but with trailing values
        // (2, 17) instead of (6, 13).
        AlgPlaneSpec plane = new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] {
                new float[] { 8.0f, 4.90f, 2f, 0f },   // 0 center
                new float[] { 4.40f, 4.90f, 2f, 0f },  // 1 p
                new float[] { 11.60f, 4.90f, 2f, 0f }                      // 2 q
            },
            Segments = new float[][] {
                new float[] { 4.40f, 4.90f, 11.60f, 4.90f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][] {
                new float[] { 8f, 4.90f, 3.6f, 5f }
            },
            TextValues = new string[] { "O", "d = ?  (r = 6)" },
            TextPos = new float[][] {
                new float[] { 7.50f, 5.40f, 7, 15 },
                new float[] { 8f, 4.10f, 2, 17 }
            }
        };
        // Worked: d = 2 × r = 2 × 6 = 12, the first option. The other options are 6, the radius
        // itself, and 18, which is 3 × 6.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] {
            "12", "6", "18"}, 0, "Correct — 2 × 6 = 12.", "Diameter = 2 × radius.");
    }
}
