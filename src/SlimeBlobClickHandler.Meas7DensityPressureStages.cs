/*
 * Builds the stage definitions for the density and pressure practice lessons. Most methods fill an
 * AlgPlaneSpec with line segments, filled polygons and text labels on a 0–16 by 0–10 plane. They
 * then pass it, with a question, answer choices and two feedback strings, to a LessonStageData
 * factory. One method instead returns a lab stage with an empty plane and numeric settings. The
 * methods read and write no shared state and can be called in any order; their sequence shows only
 * through headers such as "PRACTICE 2 OF 5".
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Two identical squares carry equal volume labels but different masses: 40 ÷ 3 ≈ 13.3 g/cm³
    /// for A against 15 ÷ 3 = 5 g/cm³ for B, so the first choice, Block A, is the right one.
    /// </summary>
    private static LessonStageData Meas7_19_4()
    {
        // Each square is traced by four segments whose first four numbers are start and end
        // points, for example (3.2, 3) to (5.8, 3). The Polys rows repeat the same corners after
        // their two leading values, so moving a square means editing both. Width 520 and Height
        // 325 keep the 16 by 10 range at 32.5 per unit each way. Each TextValues entry is placed
        // by the TextPos row at the same index: the mass at the square's centre (4.5 is halfway
        // between 3.2 and 5.8), the volume below at y = 2.3 and the name above at 6.3.
        var block = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Segments = new float[][]
            {
                new float[] { 3.2f, 3f, 5.8f, 3f, 2, 0, 0, 0, 0, 0 }, new float[] { 5.8f, 3f, 5.8f, 5.6f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.8f, 5.6f, 3.2f, 5.6f, 2, 0, 0, 0, 0, 0 }, new float[] { 3.2f, 5.6f, 3.2f, 3f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.2f, 3f, 12.8f, 3f, 2, 0, 0, 0, 0, 0 }, new float[] { 12.8f, 3f, 12.8f, 5.6f, 2, 0, 0, 0, 0, 0 },
                new float[] { 12.8f, 5.6f, 10.2f, 5.6f, 2, 0, 0, 0, 0, 0 }, new float[] { 10.2f, 5.6f, 10.2f, 3f, 2, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] { new float[] { 2, 0.3f, 3.2f, 3, 5.8f, 3, 5.8f, 5.6f, 3.2f, 5.6f }, new float[] { 2, 0.3f, 10.2f, 3, 12.8f, 3, 12.8f, 5.6f, 10.2f, 5.6f } },
            TextValues = new string[] { "40 g", "volume = 3 cm³", "Block A", "15 g", "volume = 3 cm³", "Block B" },
            TextPos = new float[][] {
                new float[] { 4.5f, 4.3f, 7, 18 },
                new float[] { 4.5f, 2.3f, 6, 14 },
                new float[] { 4.5f, 6.3f, 2, 17 },
                new float[] { 11.5f, 4.3f, 7, 18 },
                new float[] { 11.5f, 2.3f, 6, 14 },
                new float[] { 11.5f, 6.3f, 2, 17 }
            }
        };

        // Every choice stage in this file passes an empty third argument and a 0 that lines up
        // with the first choice, the one the first feedback string confirms. Keep that index and
        // the choice order together when editing. The second string restates the reasoning without
        // naming the answer.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5",
            "Two blocks are the same size. Block A is heavier than Block B. Which has greater density?",
            "",
            block,
            new string[] { "Block A", "Block B", "They are equal" },
            0,
            "Same volume, more mass — Block A is denser.",
            "With equal volumes, the heavier block packs more mass into the same space.");
    }

    /// <summary>
    /// A single square with mass 6 g and volume 3 cm³. 6 ÷ 3 = 2 g/cm³ is the first choice, while
    /// the distractors 18 and 9 are what 6 × 3 and 6 + 3 give.
    /// </summary>
    private static LessonStageData Meas7_19_5()
    {
        // The same 2.6-unit square as the two-block stages, moved to x = 6.7 to 9.3 so that its
        // centre sits at x = 8, where both labels are placed.
        var prism = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 6.7f, 3f, 9.3f, 3f, 2, 0, 0, 0, 0, 0 }, new float[] { 9.3f, 3f, 9.3f, 5.6f, 2, 0, 0, 0, 0, 0 },
                new float[] { 9.3f, 5.6f, 6.7f, 5.6f, 2, 0, 0, 0, 0, 0 }, new float[] { 6.7f, 5.6f, 6.7f, 3f, 2, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] { new float[] { 2, 0.3f, 6.7f, 3, 9.3f, 3, 9.3f, 5.6f, 6.7f, 5.6f } },
            TextValues = new string[] { "6 g", "volume = 3 cm³" },
            TextPos = new float[][] { new float[] { 8, 4.3f, 7, 18 }, new float[] { 8, 2.3f, 6, 14 } }
        };

        return LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5",
            "Mass = 6 g, Volume = 3 cm³. What is the density?",
            "",
            prism,
            new string[] { "2 g/cm³", "18 g/cm³", "9 g/cm³" },
            0,
            "6 ÷ 3 = 2 g/cm³.",
            "Divide the mass by the volume.");
    }

    /// <summary>
    /// A conceptual question with no numbers to compute; the drawing only shows how the three
    /// quantities relate.
    /// </summary>
    private static LessonStageData Meas7_19_6()
    {
        // Draws a triangle with apex (8, 8.4) and base from 3.5 to 12.5 at y = 1.4. The bar at y =
        // 4.9 joins the midpoints of the two sides, for example (8 + 3.5) ÷ 2 = 5.75, and the
        // vertical piece splits the lower half at x = 8. Mass sits in the top cell, with density
        // and volume in the lower cells, so mass = density × volume and density = mass ÷ volume.
        var symbols = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 8f, 8.4f, 3.5f, 1.4f, 0, 0, 0, 0, 0, 0 }, new float[] { 3.5f, 1.4f, 12.5f, 1.4f, 0, 0, 0, 0, 0, 0 }, new float[] { 12.5f, 1.4f, 8f, 8.4f, 0, 0, 0, 0, 0, 0 },
                new float[] { 5.75f, 4.9f, 10.25f, 4.9f, 0, 0, 0, 0, 0, 0 }, new float[] { 8f, 4.9f, 8f, 1.4f, 0, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] { new float[] { 1, 0.15f, 8f, 8.4f, 3.5f, 1.4f, 12.5f, 1.4f } },
            TextValues = new string[] { "mass", "density", "volume" },
            TextPos = new float[][] { new float[] { 8, 6.3f, 2, 24 }, new float[] { 6, 3, 2, 24 }, new float[] { 10, 3, 2, 24 } }
        };

        // The first choice is the mass-per-volume definition; the other two describe mass alone or
        // size alone.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5",
            "What does density actually measure?",
            "",
            symbols,
            new string[] { "How much mass is packed into a given volume", "The total weight of an object", "The size of an object" },
            0,
            "Density is mass per unit of volume.",
            "Density compares mass to the space it takes up.");
    }

    /// <summary>
    /// Reuses the two-square picture with masses 30 g and 10 g: 30 ÷ 3 = 10 g/cm³ against 10 ÷ 3 ≈
    /// 3.3 g/cm³. Equal volumes with unequal masses give unequal densities.
    /// </summary>
    private static LessonStageData Meas7_19_7()
    {
        // A copy of the first density stage's drawing that differs only in the two mass strings; a
        // change to the squares has to be made in both places.
        var block = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Segments = new float[][]
            {
                new float[] { 3.2f, 3f, 5.8f, 3f, 2, 0, 0, 0, 0, 0 }, new float[] { 5.8f, 3f, 5.8f, 5.6f, 2, 0, 0, 0, 0, 0 },
                new float[] { 5.8f, 5.6f, 3.2f, 5.6f, 2, 0, 0, 0, 0, 0 }, new float[] { 3.2f, 5.6f, 3.2f, 3f, 2, 0, 0, 0, 0, 0 },
                new float[] { 10.2f, 3f, 12.8f, 3f, 2, 0, 0, 0, 0, 0 }, new float[] { 12.8f, 3f, 12.8f, 5.6f, 2, 0, 0, 0, 0, 0 },
                new float[] { 12.8f, 5.6f, 10.2f, 5.6f, 2, 0, 0, 0, 0, 0 }, new float[] { 10.2f, 5.6f, 10.2f, 3f, 2, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] { new float[] { 2, 0.3f, 3.2f, 3, 5.8f, 3, 5.8f, 5.6f, 3.2f, 5.6f }, new float[] { 2, 0.3f, 10.2f, 3, 12.8f, 3, 12.8f, 5.6f, 10.2f, 5.6f } },
            TextValues = new string[] { "30 g", "volume = 3 cm³", "Block A", "10 g", "volume = 3 cm³", "Block B" },
            TextPos = new float[][] {
                new float[] { 4.5f, 4.3f, 7, 18 },
                new float[] { 4.5f, 2.3f, 6, 14 },
                new float[] { 4.5f, 6.3f, 2, 17 },
                new float[] { 11.5f, 4.3f, 7, 18 },
                new float[] { 11.5f, 2.3f, 6, 14 },
                new float[] { 11.5f, 6.3f, 2, 17 }
            }
        };

        // Only the first choice names a difference in mass; the second contradicts the equal
        // volume labels in the picture.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 5 OF 5",
            "Why can two same-sized blocks have different densities?",
            "",
            block,
            new string[] {
                "Because they contain different amounts of mass in the same space",
                "Because volume changes between them",
                "They cannot have different densities"
            },
            0,
            "Same space, different mass means different density.",
            "The blocks have the same volume — so what must differ?");
    }

    /// <summary>
    /// An interactive stage rather than a multiple choice: the learner changes the platform's area
    /// until force ÷ area reaches the target. With 600 N and 20 N/cm², the area must be 600 ÷ 20 =
    /// 30 cm², the figure the success message quotes.
    /// </summary>
    private static LessonStageData Meas7_20_1()
    {
        // The plane sets only bounds and size, with no shapes or labels. The float array holds the
        // 20 and 600 named in the prompt, and the success message repeats the result, so all three
        // must change together. The final argument is passed as null.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "The same 600 N force presses on the platform. Change its area until the pressure is exactly 20 N/cm².",
            new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true },
            29,
            0,
            0,
            new float[] { 20, 0, 600 },
            new int[] { 2, 20, 4, 0, 0, 0 },
            "600 N ÷ 30 cm² = 20 N/cm²!",
            null);
    }

    /// <summary>
    /// A side-by-side comparison split by the vertical segment at x = 8. Each half has a base line
    /// at y = 3.43, a thin contact strip, a block on it and a downward arrow. The left strip spans
    /// 3.66 to 4.34 (0.68 units) and the right one 10.6 to 13.4 (2.8 units). The same force
    /// therefore acts on about four times the area on the right, giving lower pressure.
    /// </summary>
    private static LessonStageData Meas7_20_2()
    {
        // Each arrow is a shaft from y = 6.9 down to 5.22 plus two short strokes out to ±0.22 at y
        // = 5.5. Both the strips and the blocks are also filled through the Polys rows, whose
        // corner lists must match the segment corners. Only the divider row ends in 1 rather than
        // 0.
        var picture = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 0.36f, 3.43f, 7.64f, 3.43f, 6, 0, 0, 0, 0, 0 },
                new float[] { 3.66f, 3.43f, 4.34f, 3.43f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4.34f, 3.43f, 4.34f, 3.66f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4.34f, 3.66f, 3.66f, 3.66f, 0, 0, 0, 0, 0, 0 },
                new float[] { 3.66f, 3.66f, 3.66f, 3.43f, 0, 0, 0, 0, 0, 0 },
                new float[] { 3.22f, 3.66f, 4.78f, 3.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.78f, 3.66f, 4.78f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.78f, 5f, 3.22f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.22f, 5f, 3.22f, 3.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4f, 6.9f, 4f, 5.22f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4f, 5.22f, 3.78f, 5.5f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4f, 5.22f, 4.22f, 5.5f, 0, 0, 0, 0, 0, 0 },
                new float[] { 8.36f, 3.43f, 15.64f, 3.43f, 6, 0, 0, 0, 0, 0 },
                new float[] { 10.6f, 3.43f, 13.4f, 3.43f, 0, 0, 0, 0, 0, 0 },
                new float[] { 13.4f, 3.43f, 13.4f, 3.66f, 0, 0, 0, 0, 0, 0 },
                new float[] { 13.4f, 3.66f, 10.6f, 3.66f, 0, 0, 0, 0, 0, 0 },
                new float[] { 10.6f, 3.66f, 10.6f, 3.43f, 0, 0, 0, 0, 0, 0 },
                new float[] { 11.22f, 3.66f, 12.78f, 3.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 12.78f, 3.66f, 12.78f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[] { 12.78f, 5f, 11.22f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[] { 11.22f, 5f, 11.22f, 3.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 12f, 6.9f, 12f, 5.22f, 0, 0, 0, 0, 0, 0 },
                new float[] { 12f, 5.22f, 11.78f, 5.5f, 0, 0, 0, 0, 0, 0 },
                new float[] { 12f, 5.22f, 12.22f, 5.5f, 0, 0, 0, 0, 0, 0 },
                new float[] { 8, 0.8f, 8, 9.2f, 6, 0, 0, 0, 0, 1 }
            },
            Polys = new float[][] {
                new float[] { 0, 0.6f, 3.66f, 3.43f, 4.34f, 3.43f, 4.34f, 3.66f, 3.66f, 3.66f },
                new float[] { 2, 0.35f, 3.22f, 3.66f, 4.78f, 3.66f, 4.78f, 5f, 3.22f, 5f },
                new float[] { 0, 0.6f, 10.6f, 3.43f, 13.4f, 3.43f, 13.4f, 3.66f, 10.6f, 3.66f },
                new float[] { 2, 0.35f, 11.22f, 3.66f, 12.78f, 3.66f, 12.78f, 5f, 11.22f, 5f }
            },
            TextValues = new string[] { "same force", "small area", "same force", "large area", "A", "B" },
            TextPos = new float[][] {
                new float[] { 5.46f, 6.23f, 0, 13 },
                new float[] { 4f, 2.98f, 1, 12f },
                new float[] { 13.46f, 6.23f, 0, 13 },
                new float[] { 12f, 2.98f, 1, 12f },
                new float[] { 4f, 9.3f, 2, 15 },
                new float[] { 12f, 9.3f, 2, 15 }
            }
        };

        // The feedback strings here are generic, unlike the practice stages after it, which
        // restate the working.
        return LessonStageData.AlGraphChoice(
            "CHECK",
            "For the same force, what happens to pressure when you increase the contact area?",
            "",
            picture,
            new string[] { "Pressure decreases", "Pressure increases", "Pressure stays the same" },
            0,
            "Correct!",
            "Not quite — think about it again.");
    }

    /// <summary>
    /// 100 N over 5 cm² gives 100 ÷ 5 = 20 N/cm². The wrong choices 5 and 500 are the area on its
    /// own and 100 × 5.
    /// </summary>
    private static LessonStageData Meas7_20_3()
    {
        // A single contact strip from x = 7 to 9 under a block from 6.6 to 9.4 on a base line at y
        // = 2.2, with an arrow ending at y = 5.4. The force label sits right of the arrow at
        // (10.6, 7.2) and the area label under the strip at y = 1.4.
        var scene = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 1.5f, 2.2f, 14.5f, 2.2f, 6, 0, 0, 0, 0, 0 },
                new float[] { 7f, 2.2f, 9f, 2.2f, 0, 0, 0, 0, 0, 0 },
                new float[] { 9f, 2.2f, 9f, 2.6f, 0, 0, 0, 0, 0, 0 },
                new float[] { 9f, 2.6f, 7f, 2.6f, 0, 0, 0, 0, 0, 0 },
                new float[] { 7f, 2.6f, 7f, 2.2f, 0, 0, 0, 0, 0, 0 },
                new float[] { 6.6f, 2.6f, 9.4f, 2.6f, 2, 0, 0, 0, 0, 0 },
                new float[] { 9.4f, 2.6f, 9.4f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[] { 9.4f, 5f, 6.6f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[] { 6.6f, 5f, 6.6f, 2.6f, 2, 0, 0, 0, 0, 0 },
                new float[] { 8f, 8.4f, 8f, 5.4f, 0, 0, 0, 0, 0, 0 },
                new float[] { 8f, 5.4f, 7.6f, 5.9f, 0, 0, 0, 0, 0, 0 },
                new float[] { 8f, 5.4f, 8.4f, 5.9f, 0, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] {
                new float[] { 0, 0.6f, 7f, 2.2f, 9f, 2.2f, 9f, 2.6f, 7f, 2.6f },
                new float[] { 2, 0.35f, 6.6f, 2.6f, 9.4f, 2.6f, 9.4f, 5f, 6.6f, 5f }
            },
            TextValues = new string[] { "force = 100 N", "area = 5 cm²" },
            TextPos = new float[][] { new float[] { 10.6f, 7.2f, 0, 16 }, new float[] { 8, 1.4f, 1, 15 } }
        };

        // The wrong-answer message repeats the full working after "Not quite —", and the remaining
        // practice stages follow the same pattern.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 1 OF 5",
            "A force of 100 N acts on an area of 5 cm². What is the pressure?",
            "",
            scene,
            new string[] { "20 N/cm²", "5 N/cm²", "500 N/cm²" },
            0,
            "Pressure = force ÷ area = 100 ÷ 5 = 20 N/cm².",
            "Not quite — Pressure = force ÷ area = 100 ÷ 5 = 20 N/cm².");
    }

    /// <summary>
    /// Compares boots with snowshoes under the same force, using the two-panel layout of the check
    /// stage.
    /// </summary>
    private static LessonStageData Meas7_20_4()
    {
        // Only the contact strips and labels differ from the check stage: 3.61 to 4.39 (0.78
        // units) for the boot against 10.46 to 13.54 (3.08 units) for the snowshoe. The snowshoe
        // strip is about four times wider, so pressure on the right is lower.
        var snowshoe = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 0.36f, 3.43f, 7.64f, 3.43f, 6, 0, 0, 0, 0, 0 },
                new float[] { 3.61f, 3.43f, 4.39f, 3.43f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4.39f, 3.43f, 4.39f, 3.66f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4.39f, 3.66f, 3.61f, 3.66f, 0, 0, 0, 0, 0, 0 },
                new float[] { 3.61f, 3.66f, 3.61f, 3.43f, 0, 0, 0, 0, 0, 0 },
                new float[] { 3.22f, 3.66f, 4.78f, 3.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.78f, 3.66f, 4.78f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.78f, 5f, 3.22f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.22f, 5f, 3.22f, 3.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4f, 6.9f, 4f, 5.22f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4f, 5.22f, 3.78f, 5.5f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4f, 5.22f, 4.22f, 5.5f, 0, 0, 0, 0, 0, 0 },
                new float[] { 8.36f, 3.43f, 15.64f, 3.43f, 6, 0, 0, 0, 0, 0 },
                new float[] { 10.46f, 3.43f, 13.54f, 3.43f, 0, 0, 0, 0, 0, 0 },
                new float[] { 13.54f, 3.43f, 13.54f, 3.66f, 0, 0, 0, 0, 0, 0 },
                new float[] { 13.54f, 3.66f, 10.46f, 3.66f, 0, 0, 0, 0, 0, 0 },
                new float[] { 10.46f, 3.66f, 10.46f, 3.43f, 0, 0, 0, 0, 0, 0 },
                new float[] { 11.22f, 3.66f, 12.78f, 3.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 12.78f, 3.66f, 12.78f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[] { 12.78f, 5f, 11.22f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[] { 11.22f, 5f, 11.22f, 3.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 12f, 6.9f, 12f, 5.22f, 0, 0, 0, 0, 0, 0 },
                new float[] { 12f, 5.22f, 11.78f, 5.5f, 0, 0, 0, 0, 0, 0 },
                new float[] { 12f, 5.22f, 12.22f, 5.5f, 0, 0, 0, 0, 0, 0 },
                new float[] { 8, 0.8f, 8, 9.2f, 6, 0, 0, 0, 0, 1 }
            },
            Polys = new float[][] {
                new float[] { 0, 0.6f, 3.61f, 3.43f, 4.39f, 3.43f, 4.39f, 3.66f, 3.61f, 3.66f },
                new float[] { 2, 0.35f, 3.22f, 3.66f, 4.78f, 3.66f, 4.78f, 5f, 3.22f, 5f },
                new float[] { 0, 0.6f, 10.46f, 3.43f, 13.54f, 3.43f, 13.54f, 3.66f, 10.46f, 3.66f },
                new float[] { 2, 0.35f, 11.22f, 3.66f, 12.78f, 3.66f, 12.78f, 5f, 11.22f, 5f }
            },
            TextValues = new string[] { "same force", "boot", "same force", "snowshoe", "boots", "snowshoes" },
            TextPos = new float[][] {
                new float[] { 5.46f, 6.23f, 0, 13 },
                new float[] { 4f, 2.98f, 1, 12f },
                new float[] { 13.46f, 6.23f, 0, 13 },
                new float[] { 12f, 2.98f, 1, 12f },
                new float[] { 4f, 9.3f, 2, 15 },
                new float[] { 12f, 9.3f, 2, 15 }
            }
        };

        // The distractors change force or mass, which the "same force" labels in the picture rule
        // out.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 2 OF 5",
            "Why do snowshoes keep you from sinking into snow?",
            "",
            snowshoe,
            new string[] {
                "They increase the contact area, lowering pressure",
                "They increase your force",
                "They reduce your mass"
            },
            0,
            "Snowshoes spread your weight over a larger area, lowering pressure on the snow.",
            "Not quite — Snowshoes spread your weight over a larger area, lowering pressure on the snow.");
    }

    /// <summary>
    /// Compares finger with palm in the same two-panel layout; the first choice rests on the
    /// smaller area on the left.
    /// </summary>
    private static LessonStageData Meas7_20_5()
    {
        // The left strip runs 3.78 to 4.22 (0.44 units) against 10.88 to 13.12 (2.24 units) on the
        // right, about five times wider. This is the largest gap among the three two-panel
        // pictures.
        var finger = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 0.36f, 3.43f, 7.64f, 3.43f, 6, 0, 0, 0, 0, 0 },
                new float[] { 3.78f, 3.43f, 4.22f, 3.43f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4.22f, 3.43f, 4.22f, 3.66f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4.22f, 3.66f, 3.78f, 3.66f, 0, 0, 0, 0, 0, 0 },
                new float[] { 3.78f, 3.66f, 3.78f, 3.43f, 0, 0, 0, 0, 0, 0 },
                new float[] { 3.22f, 3.66f, 4.78f, 3.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.78f, 3.66f, 4.78f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4.78f, 5f, 3.22f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[] { 3.22f, 5f, 3.22f, 3.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 4f, 6.9f, 4f, 5.22f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4f, 5.22f, 3.78f, 5.5f, 0, 0, 0, 0, 0, 0 },
                new float[] { 4f, 5.22f, 4.22f, 5.5f, 0, 0, 0, 0, 0, 0 },
                new float[] { 8.36f, 3.43f, 15.64f, 3.43f, 6, 0, 0, 0, 0, 0 },
                new float[] { 10.88f, 3.43f, 13.12f, 3.43f, 0, 0, 0, 0, 0, 0 },
                new float[] { 13.12f, 3.43f, 13.12f, 3.66f, 0, 0, 0, 0, 0, 0 },
                new float[] { 13.12f, 3.66f, 10.88f, 3.66f, 0, 0, 0, 0, 0, 0 },
                new float[] { 10.88f, 3.66f, 10.88f, 3.43f, 0, 0, 0, 0, 0, 0 },
                new float[] { 11.22f, 3.66f, 12.78f, 3.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 12.78f, 3.66f, 12.78f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[] { 12.78f, 5f, 11.22f, 5f, 2, 0, 0, 0, 0, 0 },
                new float[] { 11.22f, 5f, 11.22f, 3.66f, 2, 0, 0, 0, 0, 0 },
                new float[] { 12f, 6.9f, 12f, 5.22f, 0, 0, 0, 0, 0, 0 },
                new float[] { 12f, 5.22f, 11.78f, 5.5f, 0, 0, 0, 0, 0, 0 },
                new float[] { 12f, 5.22f, 12.22f, 5.5f, 0, 0, 0, 0, 0, 0 },
                new float[] { 8, 0.8f, 8, 9.2f, 6, 0, 0, 0, 0, 1 }
            },
            Polys = new float[][] {
                new float[] { 0, 0.6f, 3.78f, 3.43f, 4.22f, 3.43f, 4.22f, 3.66f, 3.78f, 3.66f },
                new float[] { 2, 0.35f, 3.22f, 3.66f, 4.78f, 3.66f, 4.78f, 5f, 3.22f, 5f },
                new float[] { 0, 0.6f, 10.88f, 3.43f, 13.12f, 3.43f, 13.12f, 3.66f, 10.88f, 3.66f },
                new float[] { 2, 0.35f, 11.22f, 3.66f, 12.78f, 3.66f, 12.78f, 5f, 11.22f, 5f }
            },
            TextValues = new string[] { "same force", "fingertip", "same force", "palm", "finger", "palm" },
            TextPos = new float[][] {
                new float[] { 5.46f, 6.23f, 0, 13 },
                new float[] { 4f, 2.98f, 1, 12f },
                new float[] { 13.46f, 6.23f, 0, 13 },
                new float[] { 12f, 2.98f, 1, 12f },
                new float[] { 4f, 9.3f, 2, 15 },
                new float[] { 12f, 9.3f, 2, 15 }
            }
        };

        // The third choice contradicts the "same force" labels, and the second reverses which side
        // has less area.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 3 OF 5",
            "Pressing with your finger hurts more than pressing with your palm using the same force because:",
            "",
            finger,
            new string[] {
                "Your finger has less area, so pressure is higher",
                "Your finger has more area",
                "Force changes between the two"
            },
            0,
            "A finger has a much smaller contact area, so the same force creates higher pressure.",
            "Not quite — A finger has a much smaller contact area, so the same force creates higher pressure.");
    }

    /// <summary>
    /// A formula check for pressure that reuses the triangle from the density-meaning stage with
    /// new labels.
    /// </summary>
    private static LessonStageData Meas7_20_6()
    {
        // Force sits in the top cell, with pressure and area below, so force = pressure × area and
        // pressure = force ÷ area. The geometry is identical to the density triangle, so both must
        // be edited together to stay alike.
        var symbols = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 8f, 8.4f, 3.5f, 1.4f, 0, 0, 0, 0, 0, 0 }, new float[] { 3.5f, 1.4f, 12.5f, 1.4f, 0, 0, 0, 0, 0, 0 }, new float[] { 12.5f, 1.4f, 8f, 8.4f, 0, 0, 0, 0, 0, 0 },
                new float[] { 5.75f, 4.9f, 10.25f, 4.9f, 0, 0, 0, 0, 0, 0 }, new float[] { 8f, 4.9f, 8f, 1.4f, 0, 0, 0, 0, 0, 0 }
            },
            Polys = new float[][] { new float[] { 1, 0.15f, 8f, 8.4f, 3.5f, 1.4f, 12.5f, 1.4f } },
            TextValues = new string[] { "force", "pressure", "area" },
            TextPos = new float[][] { new float[] { 8, 6.3f, 2, 24 }, new float[] { 6, 3, 2, 24 }, new float[] { 10, 3, 2, 24 } }
        };

        // The distractors force × area and area ÷ force are the two other ways to combine the same
        // pair of quantities.
        return LessonStageData.AlGraphChoice(
            "PRACTICE 4 OF 5",
            "Which formula defines pressure?",
            "",
            symbols,
            new string[] { "force ÷ area", "force × area", "area ÷ force" },
            0,
            "Pressure = force ÷ area.",
            "Not quite — Pressure = force ÷ area.");
    }
}
