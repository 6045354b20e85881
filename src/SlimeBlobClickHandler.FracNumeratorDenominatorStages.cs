/*
 * Builds the content of two fraction lessons as plain data, with no shared state and no Unity
 * calls. Each stage method returns one LessonStageData from a factory: Teach, AlGeoLab,
 * AlGraphChoice or Complete. The pictures are hard-coded coordinates on a 16 by 10 plane, drawn at
 * 520 by 325 with zoom 1.35. The lesson methods list their stages in the order they run: a teach
 * stage, seven stages, then a completion stage. Every call builds new arrays with `new`, so a
 * caller can change the result without affecting later calls.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // --------------------------------------------------------------- Content

    private static LessonStageData Frac0_7()
    {
        // Draws a circle with centre (6,5) and radius 3.2, cut by eight spokes 45 degrees apart.
        // The diagonal spokes end 3.2·cos45 ≈ 2.26 from the centre on each axis, for example
        // (8.26,7.26). Each polygon starts at the centre, runs along one spoke, then follows seven
        // arc points to the next spoke, so it fills one sector. Five such polygons give the 5 of 8
        // selected parts, clockwise from the top. The last segment, from x=11.5 to 13.3 at y=5.2,
        // is a fraction bar, with the labels "5" above it and "8" below it. The first option is
        // the one the feedback explains, matching the 0 passed after the options.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5",
            "A whole is split into 8 equal parts. 5 are selected. What fraction is that?", ""
            , new AlgPlaneSpec {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[]{6f, 5f, 6f, 8.2f, 7f, 0,0,0,0,0},
                new float[]{6f, 5f, 8.26f, 7.26f, 7f, 0,0,0,0,0},
                new float[]{6f, 5f, 9.2f, 5f, 7f, 0,0,0,0,0},
                new float[]{6f, 5f, 8.26f, 2.74f, 7f, 0,0,0,0,0},
                new float[]{6f, 5f, 6f, 1.8f, 7f, 0,0,0,0,0},
                new float[]{6f, 5f, 3.74f, 2.74f, 7f, 0,0,0,0,0},
                new float[]{6f, 5f, 2.8f, 5f, 7f, 0,0,0,0,0},
                new float[]{6f, 5f, 3.74f, 7.26f, 7f, 0,0,0,0,0},
                new float[]{11.5f, 5.2f, 13.3f, 5.2f, 7f, 0,0,0,0,0},
            },
            Polys = new float[][] {
                new float[]{0f, 0.5f, 6f, 5f, 6f, 8.2f, 6.42f, 8.17f, 6.83f, 8.09f, 7.22f, 7.96f, 7.6f, 7.77f, 7.95f, 7.54f, 8.26f, 7.26f},
                new float[]{0f, 0.5f, 6f, 5f, 8.26f, 7.26f, 8.54f, 6.95f, 8.77f, 6.6f, 8.96f, 6.22f, 9.09f, 5.83f, 9.17f, 5.42f, 9.2f, 5f},
                new float[]{0f, 0.5f, 6f, 5f, 9.2f, 5f, 9.17f, 4.58f, 9.09f, 4.17f, 8.96f, 3.78f, 8.77f, 3.4f, 8.54f, 3.05f, 8.26f, 2.74f},
                new float[]{0f, 0.5f, 6f, 5f, 8.26f, 2.74f, 7.95f, 2.46f, 7.6f, 2.23f, 7.22f, 2.04f, 6.83f, 1.91f, 6.42f, 1.83f, 6f, 1.8f},
                new float[]{0f, 0.5f, 6f, 5f, 6f, 1.8f, 5.58f, 1.83f, 5.17f, 1.91f, 4.78f, 2.04f, 4.4f, 2.23f, 4.05f, 2.46f, 3.74f, 2.74f},
            },
            Circles = new float[][] { new float[]{6f, 5f, 3.2f, 7f} },
            TextValues = new string[]{"5","8","8 equal parts, 5 selected"},
            TextPos = new float[][] {
                new float[]{12.4f, 6.1f, 0f, 40f},
                new float[]{12.4f, 4.3f, 5f, 40f},
                new float[]{8f, 9.4f, 2f, 15f},
            }
        }, new string[] { "5/8", "8/5", "3/8" }, 0,
            "5 selected out of 8 total is 5/8.", "Selected parts on top, total parts on the bottom.");
    }

    /// <summary>
    /// Lesson on numerator and denominator. The teach card shows 3/5, and the stages that follow
    /// keep reusing that fraction. The practice stages appear here in the same order as their "n OF
    /// 5" headers.
    /// </summary>
    private static LessonStageData[] FractionsL1()
    {
        // The array type is written out here, while FractionsL2 lets the compiler infer it from
        // the elements. Both forms give a LessonStageData[], because every element is a
        // LessonStageData.
        return new LessonStageData[]
        {
            LessonStageData.Teach("SEE", "Two Numbers, Two Jobs", "3/5",
                "The numerator (3) says how many parts we have. The denominator (5) says how many equal parts the whole is split into."),
            Frac1_1(), Frac1_2(), Frac1_3(), Frac1_4(), Frac1_5(), Frac1_6(), Frac1_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Numerator & Denominator")
        };
    }

    /// <summary>
    /// Interactive stage where the learner builds 3/5 instead of choosing an answer.
    /// </summary>
    private static LessonStageData Frac1_1()
    {
        // The plane spec has no shapes, so the stage starts from an empty picture. The 3 and 5 in
        // the float array match the 3/5 target named in the prompt. Frac2_1 passes the same int
        // array and plane but 3 and 8 in its float array and 2 instead of 1 in the second number.
        // The last argument is null.
        return LessonStageData.AlGeoLab("TRY IT",
            "Make 3/5 on the bar. The bottom number counts ALL the equal parts; the top number counts the shaded ones.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            100, 1, 0, new float[] { 3f, 5f, 0f }, new int[] { 0, 12, 0, 1, 12, 2 },
            "3/5: 5 equal parts in the whole, 3 of them shaded!", null);
    }

    // Segments: belt 5 long + 5 pad, interior at x=8.2..14.2, 5 parts
    private static LessonStageData Frac1_2()
    {
        // The short segment from x=3.6 to 5.4 at y=5.2 is the fraction bar, with "3" placed above
        // it at y=6.1 and "5" below it at y=4.3. The bar from 8.2 to 14.2 is 6 wide, so five parts
        // are 1.2 each, giving dividers at 8.2, 9.4, 10.6, 11.8, 13 and 14.2. The polygon fills
        // 8.2 to 11.8, which is 3 parts, so the picture shows 3/5.
        return LessonStageData.AlGraphChoice("CHECK", "In 3/5, which number is the denominator?", "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new float[][] {
                    new float[]{3.6f, 5.2f, 5.4f, 5.2f, 7f, 0,0,0,0,0},
                    new float[]{8.2f, 4.5f, 8.2f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{9.4f, 4.5f, 9.4f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{10.6f, 4.5f, 10.6f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{11.8f, 4.5f, 11.8f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{13f, 4.5f, 13f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{14.2f, 4.5f, 14.2f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{8.2f, 4.5f, 14.2f, 4.5f, 7f, 0,0,0,0,0},
                    new float[]{8.2f, 5.9f, 14.2f, 5.9f, 7f, 0,0,0,0,0},
                },
                Polys = new float[][] {
                    new float[]{0f, 0.5f, 8.2f, 4.5f, 11.8f, 4.5f, 11.8f, 5.9f, 8.2f, 5.9f}
                },
                TextValues = new string[]{"3","5","The fraction 3/5"},
                TextPos = new float[][] {
                    new float[]{4.5f, 6.1f, 0f, 64f},
                    new float[]{4.5f, 4.3f, 5f, 64f},
                    new float[]{8f, 9f, 2f, 15f},
                }
            },
            new string[] { "5", "3", "Neither" }, 0,
            "5 is the denominator — how many equal parts the whole is split into.", "The denominator is the bottom number.");
    }

    /// <summary>
    /// Second stage of the practice run, asking for the numerator of 7/9.
    /// </summary>
    private static LessonStageData Frac1_3()
    {
        // Uses the same layout as Frac1_2, with nine parts on the 6-wide bar. Each part is 6/9 ≈
        // 0.667, so the dividers are rounded to two decimals: 8.87, 9.53, and so on. The fill ends
        // at 12.87 ≈ 8.2 + 7·0.667, so 7 of the 9 parts are shaded. Any new divisor needs the same
        // rounding so that the fill edge lands on a divider.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "In 7/9, what is the numerator?", "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new float[][] {
                    new float[]{3.6f, 5.2f, 5.4f, 5.2f, 7f, 0,0,0,0,0},
                    new float[]{8.2f, 4.5f, 8.2f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{8.87f, 4.5f, 8.87f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{9.53f, 4.5f, 9.53f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{10.2f, 4.5f, 10.2f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{10.87f, 4.5f, 10.87f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{11.53f, 4.5f, 11.53f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{12.2f, 4.5f, 12.2f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{12.87f, 4.5f, 12.87f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{13.53f, 4.5f, 13.53f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{14.2f, 4.5f, 14.2f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{8.2f, 4.5f, 14.2f, 4.5f, 7f, 0,0,0,0,0},
                    new float[]{8.2f, 5.9f, 14.2f, 5.9f, 7f, 0,0,0,0,0},
                },
                Polys = new float[][] {
                    new float[]{0f, 0.5f, 8.2f, 4.5f, 12.87f, 4.5f, 12.87f, 5.9f, 8.2f, 5.9f}
                },
                TextValues = new string[]{"7","9","The fraction 7/9"},
                TextPos = new float[][] {
                    new float[]{4.5f, 6.1f, 0f, 64f},
                    new float[]{4.5f, 4.3f, 5f, 64f},
                    new float[]{8f, 9f, 2f, 15f},
                }
            },
            new string[] { "7", "9", "16" }, 0,
            "7 is the top number, the numerator.", "The numerator is the top number in a fraction.");
    }

    /// <summary>
    /// Conceptual question about the denominator that reuses the 3/5 picture.
    /// </summary>
    private static LessonStageData Frac1_4()
    {
        // The segments, polygon and label positions are the same as in Frac1_2; only the caption
        // and the answer options differ. A change to the Frac1_2 picture has to be copied here and
        // in Frac1_6 by hand to keep them alike. The first option is the correct one.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "What does the denominator tell you?", "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new float[][] {
                    new float[]{3.6f, 5.2f, 5.4f, 5.2f, 7f, 0,0,0,0,0},
                    new float[]{8.2f, 4.5f, 8.2f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{9.4f, 4.5f, 9.4f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{10.6f, 4.5f, 10.6f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{11.8f, 4.5f, 11.8f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{13f, 4.5f, 13f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{14.2f, 4.5f, 14.2f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{8.2f, 4.5f, 14.2f, 4.5f, 7f, 0,0,0,0,0},
                    new float[]{8.2f, 5.9f, 14.2f, 5.9f, 7f, 0,0,0,0,0},
                },
                Polys = new float[][] {
                    new float[]{0f, 0.5f, 8.2f, 4.5f, 11.8f, 4.5f, 11.8f, 5.9f, 8.2f, 5.9f}
                },
                TextValues = new string[]{"3","5","The two numbers of a fraction"},
                TextPos = new float[][] {
                    new float[]{4.5f, 6.1f, 0f, 64f},
                    new float[]{4.5f, 4.3f, 5f, 64f},
                    new float[]{8f, 9f, 2f, 15f},
                }
            },
            new string[] { "How many equal parts the whole is divided into", "How many parts are selected", "The sum of both numbers" }, 0,
            "The denominator sets how many equal parts make up the whole.", "The denominator describes the total division of the whole, not the selected amount.");
    }

    /// <summary>
    /// Practice stage asking for the denominator of 2/7.
    /// </summary>
    private static LessonStageData Frac1_5()
    {
        // Seven parts on the 6-wide bar are 6/7 ≈ 0.857 each, giving dividers at 9.06, 9.91, 10.77
        // and so on up to 14.2. The fill ends at 9.91 ≈ 8.2 + 2·0.857, so it shades 2 parts. The
        // option "9" is the sum of 2 and 7.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "In 2/7, what is the denominator?", "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new float[][] {
                    new float[]{3.6f, 5.2f, 5.4f, 5.2f, 7f, 0,0,0,0,0},
                    new float[]{8.2f, 4.5f, 8.2f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{9.06f, 4.5f, 9.06f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{9.91f, 4.5f, 9.91f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{10.77f, 4.5f, 10.77f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{11.63f, 4.5f, 11.63f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{12.49f, 4.5f, 12.49f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{13.34f, 4.5f, 13.34f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{14.2f, 4.5f, 14.2f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{8.2f, 4.5f, 14.2f, 4.5f, 7f, 0,0,0,0,0},
                    new float[]{8.2f, 5.9f, 14.2f, 5.9f, 7f, 0,0,0,0,0},
                },
                Polys = new float[][] {
                    new float[]{0f, 0.5f, 8.2f, 4.5f, 9.91f, 4.5f, 9.91f, 5.9f, 8.2f, 5.9f}
                },
                TextValues = new string[]{"2","7","The fraction 2/7"},
                TextPos = new float[][] {
                    new float[]{4.5f, 6.1f, 0f, 64f},
                    new float[]{4.5f, 4.3f, 5f, 64f},
                    new float[]{8f, 9f, 2f, 15f},
                }
            },
            new string[] { "7", "2", "9" }, 0,
            "7 is the bottom number, the denominator.", "The denominator is the bottom number.");
    }

    /// <summary>
    /// Conceptual question about the numerator, the partner of Frac1_4, using the same 3/5 picture.
    /// </summary>
    private static LessonStageData Frac1_6()
    {
        // The first option is correct. The second option is the correct answer to Frac1_4, so the
        // two stages test the two meanings against each other.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "What does the numerator tell you?", "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new float[][] {
                    new float[]{3.6f, 5.2f, 5.4f, 5.2f, 7f, 0,0,0,0,0},
                    new float[]{8.2f, 4.5f, 8.2f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{9.4f, 4.5f, 9.4f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{10.6f, 4.5f, 10.6f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{11.8f, 4.5f, 11.8f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{13f, 4.5f, 13f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{14.2f, 4.5f, 14.2f, 5.9f, 7f, 0,0,0,0,0},
                    new float[]{8.2f, 4.5f, 14.2f, 4.5f, 7f, 0,0,0,0,0},
                    new float[]{8.2f, 5.9f, 14.2f, 5.9f, 7f, 0,0,0,0,0},
                },
                Polys = new float[][] {
                    new float[]{0f, 0.5f, 8.2f, 4.5f, 11.8f, 4.5f, 11.8f, 5.9f, 8.2f, 5.9f}
                },
                TextValues = new string[]{"3","5","The two numbers of a fraction"},
                TextPos = new float[][] {
                    new float[]{4.5f, 6.1f, 0f, 64f},
                    new float[]{4.5f, 4.3f, 5f, 64f},
                    new float[]{8f, 9f, 2f, 15f},
                }
            },
            new string[] { "How many parts we have", "How many parts the whole is split into", "Nothing useful" }, 0,
            "The numerator counts how many of the equal parts we actually have.", "The numerator describes the amount selected, not the total division.");
    }

    /// <summary>
    /// Last practice stage of the lesson: a bar with no numbers, asking how many parts the
    /// denominator 10 means.
    /// </summary>
    private static LessonStageData Frac1_7()
    {
        // This picture is wider and placed differently from the earlier bars. It runs from 2.4 to
        // 13.6 (11.2 wide) between y=4.4 and 5.8, and has no fraction bar and no polygons. Ten
        // parts of 1.12 need eleven vertical dividers, from 2.4 to 13.6. There is one caption
        // only, so TextValues and TextPos each hold a single entry, and the two arrays stay the
        // same length.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5",
            "If a fraction has denominator 10, how many equal parts make up the whole?", "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new float[][] {
                    new float[]{2.4f, 4.4f, 2.4f, 5.8f, 7f, 0,0,0,0,0},
                    new float[]{3.52f, 4.4f, 3.52f, 5.8f, 7f, 0,0,0,0,0},
                    new float[]{4.64f, 4.4f, 4.64f, 5.8f, 7f, 0,0,0,0,0},
                    new float[]{5.76f, 4.4f, 5.76f, 5.8f, 7f, 0,0,0,0,0},
                    new float[]{6.88f, 4.4f, 6.88f, 5.8f, 7f, 0,0,0,0,0},
                    new float[]{8f, 4.4f, 8f, 5.8f, 7f, 0,0,0,0,0},
                    new float[]{9.12f, 4.4f, 9.12f, 5.8f, 7f, 0,0,0,0,0},
                    new float[]{10.24f, 4.4f, 10.24f, 5.8f, 7f, 0,0,0,0,0},
                    new float[]{11.36f, 4.4f, 11.36f, 5.8f, 7f, 0,0,0,0,0},
                    new float[]{12.48f, 4.4f, 12.48f, 5.8f, 7f, 0,0,0,0,0},
                    new float[]{13.6f, 4.4f, 13.6f, 5.8f, 7f, 0,0,0,0,0},
                    new float[]{2.4f, 4.4f, 13.6f, 4.4f, 7f, 0,0,0,0,0},
                    new float[]{2.4f, 5.8f, 13.6f, 5.8f, 7f, 0,0,0,0,0},
                },
                TextValues = new string[]{"A whole cut into equal parts"},
                TextPos = new float[][] {
                    new float[]{8f, 9f, 2f, 15f}
                }
            },
            new string[] { "10", "1", "Depends on the numerator" }, 0,
            "The denominator always tells you the total number of equal parts.", "The denominator alone tells you the total parts, regardless of the numerator.");
    }

    // ------------------------------------------------------ Fractions L2: Shapes

    private static LessonStageData[] FractionsL2()
    {
        // Same shape as FractionsL1: a teach card, seven stages, then completion. Here the teach
        // text states the rule as 3 shaded out of 8 total.
        return new[]
        {
            LessonStageData.Teach("SEE", "Count Shaded, Count Total", "Count the shaded parts. Count the total parts. That's the fraction.", "3 shaded out of 8 total = 3/8."),
            Frac2_1(), Frac2_2(), Frac2_3(), Frac2_4(), Frac2_5(), Frac2_6(), Frac2_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Fractions of Shapes")
        };
    }

    /// <summary>
    /// Build-it stage for 3/8, using the same AlGeoLab setup as Frac1_1 apart from the target
    /// numbers and the second count.
    /// </summary>
    private static LessonStageData Frac2_1()
    {
        // The float array holds 3 and 8 to match the 3-of-8 prompt. The plane spec is empty, as in
        // Frac1_1, so nothing is drawn in advance.
        return LessonStageData.AlGeoLab("TRY IT",
            "A shape is split into 8 equal squares and 3 are shaded. Build that fraction.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            100, 2, 0, new float[] { 3f, 8f, 0f }, new int[] { 0, 12, 0, 1, 12, 2 },
            "3 shaded out of 8 squares is 3/8!", null);
    }

    /// <summary>
    /// Draws eight 1.9-wide squares in two rows of four. The top row spans y 5.05 to 6.95 and the
    /// bottom row y 3.05 to 4.95, with columns starting at x = 4.05, 6.05, 8.05 and 10.05, leaving
    /// a 0.1 gap between cells. Each square is four segments traced around its edge. The segments
    /// of the last three squares have 6 as their fifth value, while the others have 0. The five
    /// polygons that start with 0, 0.5 match the five shaded squares named in the caption. The
    /// other three start with 6, 0.1. To change the count, edit both the polygon header and the
    /// fifth value of that square's segments.
    /// </summary>
    private static LessonStageData Frac2_2()
    {
        // 0-indexed shaded cells 0..4 of 8 (1-indexed 1..5)
        return LessonStageData.AlGraphChoice("CHECK", "5 out of 8 squares are shaded. What fraction is shaded?", "",
            new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
                Segments = new float[][] {
                    new float[]{4.05f, 5.05f, 5.95f, 5.05f, 0,0,0,0,0,0},
                    new float[]{5.95f, 5.05f, 5.95f, 6.95f, 0,0,0,0,0,0},
                    new float[]{5.95f, 6.95f, 4.05f, 6.95f, 0,0,0,0,0,0},
                    new float[]{4.05f, 6.95f, 4.05f, 5.05f, 0,0,0,0,0,0},
                    new float[]{6.05f, 5.05f, 7.95f, 5.05f, 0,0,0,0,0,0},
                    new float[]{7.95f, 5.05f, 7.95f, 6.95f, 0,0,0,0,0,0},
                    new float[]{7.95f, 6.95f, 6.05f, 6.95f, 0,0,0,0,0,0},
                    new float[]{6.05f, 6.95f, 6.05f, 5.05f, 0,0,0,0,0,0},
                    new float[]{8.05f, 5.05f, 9.95f, 5.05f, 0,0,0,0,0,0},
                    new float[]{9.95f, 5.05f, 9.95f, 6.95f, 0,0,0,0,0,0},
                    new float[]{9.95f, 6.95f, 8.05f, 6.95f, 0,0,0,0,0,0},
                    new float[]{8.05f, 6.95f, 8.05f, 5.05f, 0,0,0,0,0,0},
                    new float[]{10.05f, 5.05f, 11.95f, 5.05f, 0,0,0,0,0,0},
                    new float[]{11.95f, 5.05f, 11.95f, 6.95f, 0,0,0,0,0,0},
                    new float[]{11.95f, 6.95f, 10.05f, 6.95f, 0,0,0,0,0,0},
                    new float[]{10.05f, 6.95f, 10.05f, 5.05f, 0,0,0,0,0,0},
                    // row 2 (cell 0 shaded = 1 of 8: slot 5)
                    new float[]{4.05f, 3.05f, 5.95f, 3.05f, 0,0,0,0,0,0},
                    new float[]{5.95f, 3.05f, 5.95f, 4.95f, 0,0,0,0,0,0},
                    new float[]{5.95f, 4.95f, 4.05f, 4.95f, 0,0,0,0,0,0},
                    new float[]{4.05f, 4.95f, 4.05f, 3.05f, 0,0,0,0,0,0},
                    new float[]{6.05f, 3.05f, 7.95f, 3.05f, 6,0,0,0,0,0},
                    new float[]{7.95f, 3.05f, 7.95f, 4.95f, 6,0,0,0,0,0},
                    new float[]{7.95f, 4.95f, 6.05f, 4.95f, 6,0,0,0,0,0},
                    new float[]{6.05f, 4.95f, 6.05f, 3.05f, 6,0,0,0,0,0},
                    new float[]{8.05f, 3.05f, 9.95f, 3.05f, 6,0,0,0,0,0},
                    new float[]{9.95f, 3.05f, 9.95f, 4.95f, 6,0,0,0,0,0},
                    new float[]{9.95f, 4.95f, 8.05f, 4.95f, 6,0,0,0,0,0},
                    new float[]{8.05f, 4.95f, 8.05f, 3.05f, 6,0,0,0,0,0},
                    new float[]{10.05f, 3.05f, 11.95f, 3.05f, 6,0,0,0,0,0},
                    new float[]{11.95f, 3.05f, 11.95f, 4.95f, 6,0,0,0,0,0},
                    new float[]{11.95f, 4.95f, 10.05f, 4.95f, 6,0,0,0,0,0},
                    new float[]{10.05f, 4.95f, 10.05f, 3.05f, 6,0,0,0,0,0},
                },
                Polys = new float[][] {
                    new float[]{0f, 0.5f, 4.05f, 5.05f, 5.95f, 5.05f, 5.95f, 6.95f, 4.05f, 6.95f},
                    new float[]{0f, 0.5f, 6.05f, 5.05f, 7.95f, 5.05f, 7.95f, 6.95f, 6.05f, 6.95f},
                    new float[]{0f, 0.5f, 8.05f, 5.05f, 9.95f, 5.05f, 9.95f, 6.95f, 8.05f, 6.95f},
                    new float[]{0f, 0.5f, 10.05f, 5.05f, 11.95f, 5.05f, 11.95f, 6.95f, 10.05f, 6.95f},
                    new float[]{0f, 0.5f, 4.05f, 3.05f, 5.95f, 3.05f, 5.95f, 4.95f, 4.05f, 4.95f},
                    new float[]{6f, 0.1f, 6.05f, 3.05f, 7.95f, 3.05f, 7.95f, 4.95f, 6.05f, 4.95f},
                    new float[]{6f, 0.1f, 8.05f, 3.05f, 9.95f, 3.05f, 9.95f, 4.95f, 8.05f, 4.95f},
                    new float[]{6f, 0.1f, 10.05f, 3.05f, 11.95f, 3.05f, 11.95f, 4.95f, 10.05f, 4.95f},
                },
                TextValues = new string[]{"Shaded squares","5 of 8 squares shaded"},
                TextPos = new float[][] {
                    new float[]{8f, 9f, 2f, 15f},
                    new float[]{8f, 1.3f, 2f, 17f},
                }
            },
            new string[] { "5/8", "8/5", "3/8" }, 0,
            "5 shaded out of 8 total is 5/8.", "Shaded parts on top, total parts on the bottom.");
    }
}
