/*
 * Builds three practice stages for a multiple-choice question about one double bar graph of votes
 * by sport for two classes. Each private static method builds its own AlPlaneSpec, holding axes,
 * gridlines, three pairs of bars, a legend and text labels. It pairs that plane with a question,
 * answer options, a correct index and two feedback sentences, and returns the result of
 * LessonStageData.AlGraphChoice. The methods share no state, and the graph is repeated literally
 * in all three. A change to the data must therefore be made in every copy and kept in step with
 * the value labels and the answer text.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{

    /// <summary>
    /// Builds the first practice stage, which asks which class chose basketball more often. Each
    /// call allocates a fresh plane and fresh arrays, and nothing is cached between calls.
    /// </summary>
    private static LessonStageData Data8_8_3()
    {
        // The body is left empty; only the eyebrow and question text are shown.
        string eyebrow = "PRACTICE 1 OF 5", question = "Which class had more students choose basketball?", body = "";
        // The plane spans 16 by 10 units drawn at 520 by 325, and both have a 1.6 ratio, so a unit
        // has the same length on each axis. The value axis puts 0 at y = 1.8 and 12 at y = 8.2, so
        // one vote is 6.4 / 12 ≈ 0.533 units. Class B basketball's top at 6.6 comes from 1.8 + 9 ×
        // 0.533, and Class A tennis at 3.4 comes from 1.8 + 3 × 0.533. Changing a count means
        // moving that bar's segment ends, its polygon corners and its value label together.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[] {
                new float[]{3f, 1.8f, 3f, 8.4f, 7, 0, 0, 0, 0, 0},
                new float[]{3f, 1.8f, 14.5f, 1.8f, 7, 0, 0, 0, 0, 0},
                new float[]{3f, 2.87f, 14.5f, 2.87f, 6, 0, 0, 0, 0, 0},
                new float[]{3f, 3.93f, 14.5f, 3.93f, 6, 0, 0, 0, 0, 0},
                new float[]{3f, 5f, 14.5f, 5f, 6, 0, 0, 0, 0, 0},
                new float[]{3f, 6.07f, 14.5f, 6.07f, 6, 0, 0, 0, 0, 0},
                new float[]{3f, 7.13f, 14.5f, 7.13f, 6, 0, 0, 0, 0, 0},
                new float[]{3f, 8.2f, 14.5f, 8.2f, 6, 0, 0, 0, 0, 0},

                new float[]{3.77f, 1.8f, 5.25f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{5.25f, 1.8f, 5.25f, 6.07f, 2, 0, 0, 0, 0, 0},
                new float[]{5.25f, 6.07f, 3.77f, 6.07f, 2, 0, 0, 0, 0, 0},
                new float[]{3.77f, 6.07f, 3.77f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{5.35f, 1.8f, 6.83f, 1.8f, 1, 0, 0, 0, 0, 0},
                new float[]{6.83f, 1.8f, 6.83f, 4.47f, 1, 0, 0, 0, 0, 0},
                new float[]{6.83f, 4.47f, 5.35f, 4.47f, 1, 0, 0, 0, 0, 0},
                new float[]{5.35f, 4.47f, 5.35f, 1.8f, 1, 0, 0, 0, 0, 0},

                new float[]{7.47f, 1.8f, 8.95f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{8.95f, 1.8f, 8.95f, 5f, 2, 0, 0, 0, 0, 0},
                new float[]{8.95f, 5f, 7.47f, 5f, 2, 0, 0, 0, 0, 0},
                new float[]{7.47f, 5f, 7.47f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{9.05f, 1.8f, 10.53f, 1.8f, 1, 0, 0, 0, 0, 0},
                new float[]{10.53f, 1.8f, 10.53f, 6.6f, 1, 0, 0, 0, 0, 0},
                new float[]{10.53f, 6.6f, 9.05f, 6.6f, 1, 0, 0, 0, 0, 0},
                new float[]{9.05f, 6.6f, 9.05f, 1.8f, 1, 0, 0, 0, 0, 0},

                new float[]{11.17f, 1.8f, 12.65f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{12.65f, 1.8f, 12.65f, 3.4f, 2, 0, 0, 0, 0, 0},
                new float[]{12.65f, 3.4f, 11.17f, 3.4f, 2, 0, 0, 0, 0, 0},
                new float[]{11.17f, 3.4f, 11.17f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{12.75f, 1.8f, 14.23f, 1.8f, 1, 0, 0, 0, 0, 0},
                new float[]{14.23f, 1.8f, 14.23f, 3.93f, 1, 0, 0, 0, 0, 0},
                new float[]{14.23f, 3.93f, 12.75f, 3.93f, 1, 0, 0, 0, 0, 0},
                new float[]{12.75f, 3.93f, 12.75f, 1.8f, 1, 0, 0, 0, 0, 0},

                new float[]{9f, 8.9f, 9.4f, 8.9f, 2, 0, 0, 0, 0, 0},
                new float[]{9.4f, 8.9f, 9.4f, 9.3f, 2, 0, 0, 0, 0, 0},
                new float[]{9.4f, 9.3f, 9f, 9.3f, 2, 0, 0, 0, 0, 0},
                new float[]{9f, 9.3f, 9f, 8.9f, 2, 0, 0, 0, 0, 0},
                new float[]{12f, 8.9f, 12.4f, 8.9f, 1, 0, 0, 0, 0, 0},
                new float[]{12.4f, 8.9f, 12.4f, 9.3f, 1, 0, 0, 0, 0, 0},
                new float[]{12.4f, 9.3f, 12f, 9.3f, 1, 0, 0, 0, 0, 0},
                new float[]{12f, 9.3f, 12f, 8.9f, 1, 0, 0, 0, 0, 0},
            },
            Polys = new[] {
                new float[]{2, 0.45f, 3.77f,1.8f, 5.25f,1.8f, 5.25f,6.07f, 3.77f,6.07f},      // Class A: soccer 8
                new float[]{1, 0.45f, 5.35f,1.8f, 6.83f,1.8f, 6.83f,4.47f, 5.35f,4.47f},      // Class B: soccer 5
                new float[]{2, 0.45f, 7.47f,1.8f, 8.95f,1.8f, 8.95f,5f,  7.47f,5f},      // Class A: basketball 6
                new float[]{1, 0.45f, 9.05f,1.8f,10.53f,1.8f,10.53f,6.6f, 9.05f,6.6f},   // Class B: basketball 9
                new float[]{2, 0.45f, 11.17f,1.8f,12.65f,1.8f,12.65f,3.4f, 11.17f,3.4f},    // Class A: tennis 3
                new float[]{1, 0.45f, 12.75f,1.8f,14.23f,1.8f,14.23f,3.93f,12.75f,3.93f},   // Class B: tennis 4
                new float[]{2, 0.6f,  9f,8.9f,  9.4f,8.9f,  9.4f,9.3f,  9f,9.3f},      // Class A legend
                new float[]{1, 0.6f,  12f,8.9f, 12.4f,8.9f, 12.4f,9.3f, 12f,9.3f},  // Class B legend
            },
            TextValues = new[] { "0","2","4","6","8","10","12","votes","Soccer","8","5","Basketball","6","9","Tennis","3","4","Class A","Class B" },
            TextPos = new[] { new float[]{2.4f,1.8f,6,13}, new float[]{2.4f,2.87f,6,13}, new float[]{2.4f,3.93f,6,13}, new float[]{2.4f,5f,6,13}, new float[]{2.4f,6.07f,6,13}, new float[]{2.4f,7.13f,6,13}, new float[]{2.4f,8.2f,6,13}, new float[]{1.0f,5f,6,13}, new float[]{5.25f,1.2f,7,14}, new float[]{4.51f,6.52f,2,13}, new float[]{6.09f,4.92f,1,13}, new float[]{8.95f,1.2f,7,14}, new float[]{8.21f,5.45f,2,13}, new float[]{9.79f,7.05f,1,13}, new float[]{12.65f,1.2f,7,14}, new float[]{11.91f,3.85f,2,13}, new float[]{13.49f,4.38f,1,13}, new float[]{10.4f,9.1f,2,13}, new float[]{13.4f,9.1f,1,13}
            }
        };
        // Index 0 selects "Class B", so reordering the options means changing the index too. The
        // answer matches the polygons: Class B's basketball bar tops at 6.6 (9 votes), against 5.0
        // (6 votes) for Class A. The last two strings are a sentence giving the reason and a hint
        // that points back at the bars.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new[] { "Class B", "Class A", "They are equal" }, 0,
            "Class B chose basketball 9 times, more than Class As 6.",
            "Compare the two basketball bars again."
        );
    }

    /// <summary>
    /// Builds the second practice stage on the same graph, asking which sport has the largest gap
    /// between the two classes.
    /// </summary>
    private static LessonStageData Data8_8_4()
    {
        // Tennis differs by only 4 − 3 = 1, so two sports share the top gap. A single-sport option
        // could not be the only right answer, which is why the options include one that names
        // both.
        string eyebrow = "PRACTICE 2 OF 5", question = "Which sport shows the biggest difference between the two classes?", body = "";
        // The graph is a literal copy of the one in Data8_8_3. Each bar is drawn twice: four
        // segments trace its rectangle, and a polygon with the same four corners fills it. A
        // polygon's first number matches the fifth number of its outline segments (2 for Class A
        // bars and swatch, 1 for Class B), so a bar's outline and fill must carry the same value.
        // The axes use 7 there and the gridlines 6. The legend swatches are 0.4-unit squares whose
        // second polygon value is 0.6, where the bars use 0.45.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[] {
                new float[]{3f, 1.8f, 3f, 8.4f, 7, 0, 0, 0, 0, 0},
                new float[]{3f, 1.8f, 14.5f, 1.8f, 7, 0, 0, 0, 0, 0},
                new float[]{3f, 2.87f, 14.5f, 2.87f, 6, 0, 0, 0, 0, 0},
                new float[]{3f, 3.93f, 14.5f, 3.93f, 6, 0, 0, 0, 0, 0},
                new float[]{3f, 5f, 14.5f, 5f, 6, 0, 0, 0, 0, 0},
                new float[]{3f, 6.07f, 14.5f, 6.07f, 6, 0, 0, 0, 0, 0},
                new float[]{3f, 7.13f, 14.5f, 7.13f, 6, 0, 0, 0, 0, 0},
                new float[]{3f, 8.2f, 14.5f, 8.2f, 6, 0, 0, 0, 0, 0},

                new float[]{3.77f, 1.8f, 5.25f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{5.25f, 1.8f, 5.25f, 6.07f, 2, 0, 0, 0, 0, 0},
                new float[]{5.25f, 6.07f, 3.77f, 6.07f, 2, 0, 0, 0, 0, 0},
                new float[]{3.77f, 6.07f, 3.77f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{5.35f, 1.8f, 6.83f, 1.8f, 1, 0, 0, 0, 0, 0},
                new float[]{6.83f, 1.8f, 6.83f, 4.47f, 1, 0, 0, 0, 0, 0},
                new float[]{6.83f, 4.47f, 5.35f, 4.47f, 1, 0, 0, 0, 0, 0},
                new float[]{5.35f, 4.47f, 5.35f, 1.8f, 1, 0, 0, 0, 0, 0},

                new float[]{7.47f, 1.8f, 8.95f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{8.95f, 1.8f, 8.95f, 5f, 2, 0, 0, 0, 0, 0},
                new float[]{8.95f, 5f, 7.47f, 5f, 2, 0, 0, 0, 0, 0},
                new float[]{7.47f, 5f, 7.47f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{9.05f, 1.8f, 10.53f, 1.8f, 1, 0, 0, 0, 0, 0},
                new float[]{10.53f, 1.8f, 10.53f, 6.6f, 1, 0, 0, 0, 0, 0},
                new float[]{10.53f, 6.6f, 9.05f, 6.6f, 1, 0, 0, 0, 0, 0},
                new float[]{9.05f, 6.6f, 9.05f, 1.8f, 1, 0, 0, 0, 0, 0},

                new float[]{11.17f, 1.8f, 12.65f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{12.65f, 1.8f, 12.65f, 3.4f, 2, 0, 0, 0, 0, 0},
                new float[]{12.65f, 3.4f, 11.17f, 3.4f, 2, 0, 0, 0, 0, 0},
                new float[]{11.17f, 3.4f, 11.17f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{12.75f, 1.8f, 14.23f, 1.8f, 1, 0, 0, 0, 0, 0},
                new float[]{14.23f, 1.8f, 14.23f, 3.93f, 1, 0, 0, 0, 0, 0},
                new float[]{14.23f, 3.93f, 12.75f, 3.93f, 1, 0, 0, 0, 0, 0},
                new float[]{12.75f, 3.93f, 12.75f, 1.8f, 1, 0, 0, 0, 0, 0},

                new float[]{9f, 8.9f, 9.4f, 8.9f, 2, 0, 0, 0, 0, 0},
                new float[]{9.4f, 8.9f, 9.4f, 9.3f, 2, 0, 0, 0, 0, 0},
                new float[]{9.4f, 9.3f, 9f, 9.3f, 2, 0, 0, 0, 0, 0},
                new float[]{9f, 9.3f, 9f, 8.9f, 2, 0, 0, 0, 0, 0},
                new float[]{12f, 8.9f, 12.4f, 8.9f, 1, 0, 0, 0, 0, 0},
                new float[]{12.4f, 8.9f, 12.4f, 9.3f, 1, 0, 0, 0, 0, 0},
                new float[]{12.4f, 9.3f, 12f, 9.3f, 1, 0, 0, 0, 0, 0},
                new float[]{12f, 9.3f, 12f, 8.9f, 1, 0, 0, 0, 0, 0},
            },
            Polys = new[] {
                new float[]{2, 0.45f, 3.77f,1.8f, 5.25f,1.8f, 5.25f,6.07f, 3.77f,6.07f},      // Class A: soccer
                new float[]{1, 0.45f, 5.35f,1.8f, 6.83f,1.8f, 6.83f,4.47f, 5.35f,4.47f},      // Class B: soccer
                new float[]{2, 0.45f, 7.47f,1.8f, 8.95f,1.8f, 8.95f,5f,  7.47f,5f},      // Class A: basketball
                new float[]{1, 0.45f, 9.05f,1.8f,10.53f,1.8f,10.53f,6.6f, 9.05f,6.6f},   // Class B: basketball
                new float[]{2, 0.45f, 11.17f,1.8f,12.65f,1.8f,12.65f,3.4f, 11.17f,3.4f},    // Class A: tennis
                new float[]{1, 0.45f, 12.75f,1.8f,14.23f,1.8f,14.23f,3.93f,12.75f,3.93f},   // Class B: tennis
                new float[]{2, 0.6f,  9f,8.9f,  9.4f,8.9f,  9.4f,9.3f,  9f,9.3f},      // Class A legend
                new float[]{1, 0.6f,  12f,8.9f, 12.4f,8.9f, 12.4f,9.3f, 12f,9.3f},  // Class B legend
            },
            TextValues = new[] { "0","2","4","6","8","10","12","votes","Soccer","8","5","Basketball","6","9","Tennis","3","4","Class A","Class B" },
            TextPos = new[] { new float[]{2.4f,1.8f,6,13}, new float[]{2.4f,2.87f,6,13}, new float[]{2.4f,3.93f,6,13}, new float[]{2.4f,5f,6,13}, new float[]{2.4f,6.07f,6,13}, new float[]{2.4f,7.13f,6,13}, new float[]{2.4f,8.2f,6,13}, new float[]{1.0f,5f,6,13}, new float[]{5.25f,1.2f,7,14}, new float[]{4.51f,6.52f,2,13}, new float[]{6.09f,4.92f,1,13}, new float[]{8.95f,1.2f,7,14}, new float[]{8.21f,5.45f,2,13}, new float[]{9.79f,7.05f,1,13}, new float[]{12.65f,1.2f,7,14}, new float[]{11.91f,3.85f,2,13}, new float[]{13.49f,4.38f,1,13}, new float[]{10.4f,9.1f,2,13}, new float[]{13.4f,9.1f,1,13}
            }
        };
        // The index 0 marks "Basketball and Soccer" as the correct option, so the order of the
        // options array carries the answer. The feedback text states a gap of 3, which comes from
        // the basketball bars: 9 − 6 = 3, and the soccer bars: 8 − 5 = 3.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new[] { "Basketball and Soccer", "Tennis", "They are all equal" }, 0,
            "Basketball and Soccer both have a difference of 3, the largest gap.",
            "Compare the size of the gap between bars for each sport."
        );
    }

    /// <summary>
    /// Builds the third practice stage, asking which sport has the smallest gap. It reuses the
    /// graph of the first two stages unchanged.
    /// </summary>
    private static LessonStageData Data8_8_5()
    {
        // The question asks for the least of the three gaps, where the previous stage asked for
        // the greatest.
        string eyebrow = "PRACTICE 3 OF 5", question = "Which sport is closest to equal between the two classes?", body = "";
        // TextValues and TextPos are parallel arrays of 19 entries, so position i places string i,
        // and an inserted label must go in at the same index in both. Bar pairs are 1.48 units
        // wide, 0.1 apart, and start every 3.7 units (3.77, 7.47, 11.17), with sport names at
        // 5.25, 8.95 and 12.65. Value labels sit at their bar's centre, 0.45 above its top. For
        // example, Class A soccer is centred at (3.77 + 5.25) / 2 = 4.51, with its "8" at 6.07 +
        // 0.45 = 6.52. The third number of each position reuses the segment codes: 2 for Class A
        // text, 1 for Class B.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[] {
                new float[]{3f, 1.8f, 3f, 8.4f, 7, 0, 0, 0, 0, 0},
                new float[]{3f, 1.8f, 14.5f, 1.8f, 7, 0, 0, 0, 0, 0},
                new float[]{3f, 2.87f, 14.5f, 2.87f, 6, 0, 0, 0, 0, 0},
                new float[]{3f, 3.93f, 14.5f, 3.93f, 6, 0, 0, 0, 0, 0},
                new float[]{3f, 5f, 14.5f, 5f, 6, 0, 0, 0, 0, 0},
                new float[]{3f, 6.07f, 14.5f, 6.07f, 6, 0, 0, 0, 0, 0},
                new float[]{3f, 7.13f, 14.5f, 7.13f, 6, 0, 0, 0, 0, 0},
                new float[]{3f, 8.2f, 14.5f, 8.2f, 6, 0, 0, 0, 0, 0},

                new float[]{3.77f, 1.8f, 5.25f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{5.25f, 1.8f, 5.25f, 6.07f, 2, 0, 0, 0, 0, 0},
                new float[]{5.25f, 6.07f, 3.77f, 6.07f, 2, 0, 0, 0, 0, 0},
                new float[]{3.77f, 6.07f, 3.77f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{5.35f, 1.8f, 6.83f, 1.8f, 1, 0, 0, 0, 0, 0},
                new float[]{6.83f, 1.8f, 6.83f, 4.47f, 1, 0, 0, 0, 0, 0},
                new float[]{6.83f, 4.47f, 5.35f, 4.47f, 1, 0, 0, 0, 0, 0},
                new float[]{5.35f, 4.47f, 5.35f, 1.8f, 1, 0, 0, 0, 0, 0},

                new float[]{7.47f, 1.8f, 8.95f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{8.95f, 1.8f, 8.95f, 5f, 2, 0, 0, 0, 0, 0},
                new float[]{8.95f, 5f, 7.47f, 5f, 2, 0, 0, 0, 0, 0},
                new float[]{7.47f, 5f, 7.47f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{9.05f, 1.8f, 10.53f, 1.8f, 1, 0, 0, 0, 0, 0},
                new float[]{10.53f, 1.8f, 10.53f, 6.6f, 1, 0, 0, 0, 0, 0},
                new float[]{10.53f, 6.6f, 9.05f, 6.6f, 1, 0, 0, 0, 0, 0},
                new float[]{9.05f, 6.6f, 9.05f, 1.8f, 1, 0, 0, 0, 0, 0},

                new float[]{11.17f, 1.8f, 12.65f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{12.65f, 1.8f, 12.65f, 3.4f, 2, 0, 0, 0, 0, 0},
                new float[]{12.65f, 3.4f, 11.17f, 3.4f, 2, 0, 0, 0, 0, 0},
                new float[]{11.17f, 3.4f, 11.17f, 1.8f, 2, 0, 0, 0, 0, 0},
                new float[]{12.75f, 1.8f, 14.23f, 1.8f, 1, 0, 0, 0, 0, 0},
                new float[]{14.23f, 1.8f, 14.23f, 3.93f, 1, 0, 0, 0, 0, 0},
                new float[]{14.23f, 3.93f, 12.75f, 3.93f, 1, 0, 0, 0, 0, 0},
                new float[]{12.75f, 3.93f, 12.75f, 1.8f, 1, 0, 0, 0, 0, 0},

                new float[]{9f, 8.9f, 9.4f, 8.9f, 2, 0, 0, 0, 0, 0},
                new float[]{9.4f, 8.9f, 9.4f, 9.3f, 2, 0, 0, 0, 0, 0},
                new float[]{9.4f, 9.3f, 9f, 9.3f, 2, 0, 0, 0, 0, 0},
                new float[]{9f, 9.3f, 9f, 8.9f, 2, 0, 0, 0, 0, 0},
                new float[]{12f, 8.9f, 12.4f, 8.9f, 1, 0, 0, 0, 0, 0},
                new float[]{12.4f, 8.9f, 12.4f, 9.3f, 1, 0, 0, 0, 0, 0},
                new float[]{12.4f, 9.3f, 12f, 9.3f, 1, 0, 0, 0, 0, 0},
                new float[]{12f, 9.3f, 12f, 8.9f, 1, 0, 0, 0, 0, 0},
            },
            Polys = new[] {
                new float[]{2, 0.45f, 3.77f,1.8f, 5.25f,1.8f, 5.25f,6.07f, 3.77f,6.07f},      // Class A: soccer 8
                new float[]{1, 0.45f, 5.35f,1.8f, 6.83f,1.8f, 6.83f,4.47f, 5.35f,4.47f},      // Class B: soccer 5
                new float[]{2, 0.45f, 7.47f,1.8f, 8.95f,1.8f, 8.95f,5f,  7.47f,5f},      // Class A: basketball 6
                new float[]{1, 0.45f, 9.05f,1.8f,10.53f,1.8f,10.53f,6.6f, 9.05f,6.6f},   // Class B: basketball 9
                new float[]{2, 0.45f, 11.17f,1.8f,12.65f,1.8f,12.65f,3.4f, 11.17f,3.4f},    // Class A: tennis 3
                new float[]{1, 0.45f, 12.75f,1.8f,14.23f,1.8f,14.23f,3.93f,12.75f,3.93f},   // Class B: tennis 4
                new float[]{2, 0.6f,  9f,8.9f,  9.4f,8.9f,  9.4f,9.3f,  9f,9.3f},      // Class A legend
                new float[]{1, 0.6f,  12f,8.9f, 12.4f,8.9f, 12.4f,9.3f, 12f,9.3f},  // Class B legend
            },
            TextValues = new[] { "0","2","4","6","8","10","12","votes","Soccer","8","5","Basketball","6","9","Tennis","3","4","Class A","Class B" },
            TextPos = new[] { new float[]{2.4f,1.8f,6,13}, new float[]{2.4f,2.87f,6,13}, new float[]{2.4f,3.93f,6,13}, new float[]{2.4f,5f,6,13}, new float[]{2.4f,6.07f,6,13}, new float[]{2.4f,7.13f,6,13}, new float[]{2.4f,8.2f,6,13}, new float[]{1.0f,5f,6,13}, new float[]{5.25f,1.2f,7,14}, new float[]{4.51f,6.52f,2,13}, new float[]{6.09f,4.92f,1,13}, new float[]{8.95f,1.2f,7,14}, new float[]{8.21f,5.45f,2,13}, new float[]{9.79f,7.05f,1,13}, new float[]{12.65f,1.2f,7,14}, new float[]{11.91f,3.85f,2,13}, new float[]{13.49f,4.38f,1,13}, new float[]{10.4f,9.1f,2,13}, new float[]{13.4f,9.1f,1,13}
            }
        };
        // Index 0 selects "Tennis", whose gap is 4 − 3 = 1, against 8 − 5 = 3 for soccer and 9 − 6
        // = 3 for basketball. The lowest gap has no tie, so one sport per option is enough here.
        return LessonStageData.AlGraphChoice(
            eyebrow, question, body, plane,
            new[] { "Tennis", "Soccer", "Basketball" }, 0,
            "Tennis is closest, with only a difference of 1.",
            "Look for the sport where both bars are nearly the same height."
        );
    }
}
