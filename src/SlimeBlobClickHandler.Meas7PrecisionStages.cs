/*
 * Builds the static stage data for a unit-conversion practice question and a run of ruler-reading
 * precision stages. Each method returns one LessonStageData from a LessonStageData factory call.
 * AlGraphChoice stages carry a plane of line segments, filled polygons and text labels, and the
 * one AlGeoLab stage gets a plane with no drawing lists. Most ruler stages share one layout: a
 * baseline, a loop of tick segments whose height and fifth value depend on whether the tick is
 * major, an outlined object rectangle starting at x=2, and labels on the major ticks, so the
 * object's right edge maps to a reading. No state is shared, and each call builds new arrays.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Draws two equal rectangles, one labelled g and one kg, joined by a right-pointing arrow, and
    /// asks whether going from the smaller unit to the larger one means multiplying or dividing.
    /// </summary>
    private static LessonStageData Meas7_11_7()
    {
        // The first four rows outline the left box (x 2.5 to 6.5, y 4 to 6) with fifth value 1,
        // and the next four outline the right box (x 9.5 to 13.5) with fifth value 2. The last
        // three rows, with fifth value 0, are a shaft from 6.8 to 9.2 at y=5 and two short strokes
        // back from its tip at 9.2, forming the arrowhead that points toward kg.
        var segs = new List<float[]>(new[] {
            new[] { 2.5f, 4f, 6.5f, 4f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 6.5f, 4f, 6.5f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 6.5f, 6f, 2.5f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 2.5f, 6f, 2.5f, 4f, 1f, 0f, 0f, 0f, 0f, 0f },
            new[] { 9.5f, 4f, 13.5f, 4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 13.5f, 4f, 13.5f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 13.5f, 6f, 9.5f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 9.5f, 6f, 9.5f, 4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new[] { 6.8f, 5f, 9.2f, 5f, 0f, 0f, 0f, 0f, 0f, 0f },
            new[] { 9.2f, 5f, 8.7f, 5.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new[] { 9.2f, 5f, 8.7f, 4.6f, 0f, 0f, 0f, 0f, 0f, 0f }
        });
        // Each polygon starts with the same 1 or 2 as its box's segments, then 0.3, then the four
        // corners of that box. The g and kg labels sit at the box centres (4.5,5) and (11.5,5),
        // and the question text sits above, centred at x=8.
        var plane = new AlgPlaneSpec {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f,
            Zoom = 1.35f, Geo = true,
            Segments = segs.ToArray(),
            Polys = new[] {
                new float[] { 1f, 0.3f, 2.5f, 4f, 6.5f, 4f, 6.5f, 6f, 2.5f, 6f },
                new float[] { 2f, 0.3f, 9.5f, 4f, 13.5f, 4f, 13.5f, 6f, 9.5f, 6f }
            },
            TextValues = new[] { "g", "kg", "small unit → large unit: multiply or divide?" },
            TextPos = new[] { new[] { 4.5f, 5f, 7f, 24f }, new[] { 11.5f, 5f, 7f, 24f },
                              new[] { 8f, 8f, 2f, 16f } }
        };
        // Index 0 selects "Divide", the option that the feedback text explains.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5",
            "When converting from a smaller unit to a larger one (like g to kg), you should:", "",
            plane, new[] { "Divide", "Multiply", "Subtract" }, 0,
            "Going from a smaller unit to a larger one means dividing by the scale factor.",
            "Not quite — Going from a smaller unit to a larger one means dividing by the scale factor.");
    }
    /// <summary>
    /// Interactive stage with no segments, polygons or text on its plane; the 6.3 in the float
    /// array matches the 6.3 cm given in the stage's closing text.
    /// </summary>
    private static LessonStageData Meas7_12_1()
    {
        return LessonStageData.AlGeoLab("TRY IT",
            "Slide the reading marker until it matches exactly where the object's edge lands.",
            new AlgPlaneSpec {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f,
                Zoom = 1.35f, Geo = true
            },
            24, 0, 0, new[] { 0f, 6.3f, 0f }, new[] { 0, 100, 40, 0, 0, 0 },
            "About 6.3 cm — estimating between the ticks is more precise than rounding!", null);
    }
    /// <summary>
    /// Ruler labelled 0 to 6 with the object's right edge at a reading of 3.8, which is the answer
    /// at index 0.
    /// </summary>
    private static LessonStageData Meas7_12_2()
    {
        var segs = new List<float[]>();
        // Baseline of the ruler, from x=2 to x=14 at y=3.6; every tick below starts on this line.
        segs.Add(new[] { 2f, 3.6f, 14f, 3.6f, 7f, 0f, 0f, 0f, 0f, 0f });
        // Thirteen ticks, one per whole x from 2 to 14.
        for (int t = 2; t <= 14; t++)
        {
            // Even offsets from 2 (x = 2, 4, …, 14) are major and get the taller top 4.2 and fifth
            // value 7; the odd ones stop at 3.95 with 6. The seven major ticks carry the labels 0
            // to 6, so one label unit spans 2 plane units and each minor tick is a half unit.
            bool major = (t - 2) % 2 == 0;
            segs.Add(new[] { (float)t, 3.6f, (float)t, major ? 4.2f : 3.95f, major ? 7f : 6f, 0f, 0f, 0f, 0f, 0f });
        }
        // The object is an outlined rectangle from x=2 to x=9.6 between y=4.6 and y=5.9. Its right
        // edge reads (9.6 − 2) / 2 = 3.8, which matches the "3.8 cm" answer.
        segs.Add(new[] { 2f, 4.6f, 9.6f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 9.6f, 4.6f, 9.6f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 9.6f, 5.9f, 2f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 2f, 5.9f, 2f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f });
        // The right edge is added again with fifth value 0. The next row, whose tenth value is 1
        // and no other row has, spans from the baseline up to the object's bottom at the same x,
        // linking the edge to its ruler position.
        segs.Add(new[] { 9.6f, 4.6f, 9.6f, 5.9f, 0f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 9.6f, 3.6f, 9.6f, 4.6f, 0f, 0f, 0f, 0f, 0f, 1f });
        // Index 0 picks "3.8 cm". The object label sits at (5.8,5.25), inside the rectangle, and
        // the hint at (8,9) sits above the ruler.
        return LessonStageData.AlGraphChoice("CHECK",
            "An object's edge falls between the 3 cm and 4 cm marks, closer to 4. What's the most precise reading?",
            "",
            new AlgPlaneSpec {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f,
                Zoom = 1.35f, Geo = true,
                Segments = segs.ToArray(),
                Polys = new[] { new[] { 1f, 0.35f, 2f, 4.6f, 9.6f, 4.6f, 9.6f, 5.9f, 2f, 5.9f } },
                TextValues = new[] { "0", "1", "2", "3", "4", "5", "6", "object", "The edge falls between 3 and 4 — closer to 4" },
                TextPos = new[] { new[] { 2f, 3f, 6f, 13f }, new[] { 4f, 3f, 6f, 13f },
                                  new[] { 6f, 3f, 6f, 13f }, new[] { 8f, 3f, 6f, 13f },
                                  new[] { 10f, 3f, 6f, 13f }, new[] { 12f, 3f, 6f, 13f }, new[] { 14f, 3f, 6f, 13f },
                                  new[] { 5.8f, 5.25f, 7f, 16f }, new[] { 8f, 9f, 2f, 16f } }
            },
            new[] { "3.8 cm", "3 cm", "4 cm" }, 0, "Correct!", "Not quite — think about it again.");
    }
    /// <summary>
    /// Ruler labelled 3 to 6 with its marks every 2 plane units, used as a picture for a conceptual
    /// question about estimating between ticks.
    /// </summary>
    private static LessonStageData Meas7_12_3()
    {
        var segs = new List<float[]>();
        segs.Add(new[] { 2f, 3.6f, 14f, 3.6f, 7f, 0f, 0f, 0f, 0f, 0f });
        // Seven ticks at x = 2, 4, …, 14.
        for (int t = 2; t <= 14; t += 2)
        {
            // Only offsets divisible by 4 (x = 2, 6, 10, 14) are major. They carry the labels 3 to
            // 6, so one label unit spans 4 plane units and each minor tick is a half unit.
            bool major = (t - 2) % 4 == 0;
            segs.Add(new[] { (float)t, 3.6f, (float)t, major ? 4.2f : 3.95f, major ? 7f : 6f, 0f, 0f, 0f, 0f, 0f });
        }
        // Object from x=2 to x=7.6. On these labels its edge reads 3 + (7.6 − 2) / 4 = 4.4,
        // between two ticks rather than on one.
        segs.Add(new[] { 2f, 4.6f, 7.6f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 7.6f, 4.6f, 7.6f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 7.6f, 5.9f, 2f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 2f, 5.9f, 2f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 7.6f, 4.6f, 7.6f, 5.9f, 0f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 7.6f, 3.6f, 7.6f, 4.6f, 0f, 0f, 0f, 0f, 0f, 1f });
        // Index 0 selects "To get a more precise reading", the option the feedback text restates.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "Why do we estimate between tick marks instead of always rounding?", "",
            new AlgPlaneSpec {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f,
                Zoom = 1.35f, Geo = true,
                Segments = segs.ToArray(),
                Polys = new[] { new[] { 1f, 0.35f, 2f, 4.6f, 7.6f, 4.6f, 7.6f, 5.9f, 2f, 5.9f } },
                TextValues = new[] { "3", "4", "5", "6", "object", "Why estimate between the ticks?" },
                TextPos = new[] { new[] { 2f, 3f, 6f, 13f }, new[] { 6f, 3f, 6f, 13f },
                                  new[] { 10f, 3f, 6f, 13f }, new[] { 14f, 3f, 6f, 13f },
                                  new[] { 4.8f, 5.25f, 7f, 16f }, new[] { 8f, 9f, 2f, 16f } }
            },
            new[] { "To get a more precise reading", "Because rulers are usually wrong", "It's not necessary, rounding is fine" },
            0, "Estimating the fraction between ticks gives a more precise, accurate reading.",
            "Not quite — Estimating the fraction between ticks gives a more precise, accurate reading.");
    }
    /// <summary>
    /// Ruler labelled 0 to 8 with an object whose edge lies exactly on the 5 mark; the answer is
    /// "5.0 cm" at index 0.
    /// </summary>
    private static LessonStageData Meas7_12_4()
    {
        // Seventeen ticks 0.75 apart from 2 to 14, listed by hand rather than generated.
        var ticks = new[] { 2f, 2.75f, 3.5f, 4.25f, 5f, 5.75f, 6.5f, 7.25f, 8f, 8.75f, 9.5f,
                            10.25f, 11f, 11.75f, 12.5f, 13.25f, 14f };
        var segs = new List<float[]>();
        segs.Add(new[] { 2f, 3.6f, 14f, 3.6f, 7f, 0f, 0f, 0f, 0f, 0f });
        for (int i = 0; i < ticks.Length; i++)
        {
            // Even indices are major, giving x = 2, 3.5, 5, …, 14 for labels 0 to 8. One unit is
            // 1.5 plane units and each minor tick is a half unit.
            bool major = i % 2 == 0;
            segs.Add(new[] { ticks[i], 3.6f, ticks[i], major ? 4.2f : 3.95f, major ? 7f : 6f, 0f, 0f, 0f, 0f, 0f });
        }
        // Edge at x=9.5: (9.5 − 2) / 1.5 = 5, exactly the major tick labelled 5, so no estimate is
        // needed.
        segs.Add(new[] { 2f, 4.6f, 9.5f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 9.5f, 4.6f, 9.5f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 9.5f, 5.9f, 2f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 2f, 5.9f, 2f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 9.5f, 4.6f, 9.5f, 5.9f, 0f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 9.5f, 3.6f, 9.5f, 4.6f, 0f, 0f, 0f, 0f, 0f, 1f });
        // The pencil-tip label sits at (5.75,5.25), inside the object rectangle. The nine number
        // labels use the same x values as the major ticks.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "A pencil's tip lands exactly on the 5 cm mark. What is its reading?", "",
            new AlgPlaneSpec {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f,
                Zoom = 1.35f, Geo = true,
                Segments = segs.ToArray(),
                Polys = new[] { new[] { 1f, 0.35f, 2f, 4.6f, 9.5f, 4.6f, 9.5f, 5.9f, 2f, 5.9f } },
                TextValues = new[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "pencil tip", "The tip lands exactly on 5 cm" },
                TextPos = new[] { new[] { 2f, 3f, 6f, 13f }, new[] { 3.5f, 3f, 6f, 13f },
                                  new[] { 5f, 3f, 6f, 13f }, new[] { 6.5f, 3f, 6f, 13f },
                                  new[] { 8f, 3f, 6f, 13f }, new[] { 9.5f, 3f, 6f, 13f },
                                  new[] { 11f, 3f, 6f, 13f }, new[] { 12.5f, 3f, 6f, 13f },
                                  new[] { 14f, 3f, 6f, 13f }, new[] { 5.75f, 5.25f, 7f, 16f },
                                  new[] { 8f, 9f, 2f, 16f } }
            },
            new[] { "5.0 cm", "4.5 cm", "5.5 cm" }, 0,
            "If the edge lines up exactly on a tick, the reading is exactly that value.",
            "Not quite — If the edge lines up exactly on a tick, the reading is exactly that value.");
    }
    /// <summary>
    /// Ruler labelled 0 to 5 whose object edge lies a third of the way between the 2 and 3 marks;
    /// index 0 picks "2.3 cm".
    /// </summary>
    private static LessonStageData Meas7_12_5()
    {
        // Eleven ticks 1.2 apart, so even indices (x = 2, 4.4, …, 14) are the six labelled majors.
        // One unit spans 2.4 plane units.
        var ticks = new[] { 2f, 3.2f, 4.4f, 5.6f, 6.8f, 8f, 9.2f, 10.4f, 11.6f, 12.8f, 14f };
        var segs = new List<float[]>();
        segs.Add(new[] { 2f, 3.6f, 14f, 3.6f, 7f, 0f, 0f, 0f, 0f, 0f });
        for (int i = 0; i < ticks.Length; i++)
        {
            bool major = i % 2 == 0;
            segs.Add(new[] { ticks[i], 3.6f, ticks[i], major ? 4.2f : 3.95f, major ? 7f : 6f, 0f, 0f, 0f, 0f, 0f });
        }
        // Edge at x=7.59: (7.59 − 2) / 2.4 ≈ 2.33, about a third of the way from the 2 mark to the
        // 3 mark, shown as the answer 2.3.
        segs.Add(new[] { 2f, 4.6f, 7.59f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 7.59f, 4.6f, 7.59f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 7.59f, 5.9f, 2f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 2f, 5.9f, 2f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 7.59f, 4.6f, 7.59f, 5.9f, 0f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 7.59f, 3.6f, 7.59f, 4.6f, 0f, 0f, 0f, 0f, 0f, 1f });
        // The question wording, the hint text and the feedback all describe this same one-third
        // position.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5",
            "An object's edge is about a third of the way between 2 cm and 3 cm. The best estimate is:", "",
            new AlgPlaneSpec {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f,
                Zoom = 1.35f, Geo = true,
                Segments = segs.ToArray(),
                Polys = new[] { new[] { 1f, 0.35f, 2f, 4.6f, 7.59f, 4.6f, 7.59f, 5.9f, 2f, 5.9f } },
                TextValues = new[] { "0", "1", "2", "3", "4", "5", "object", "A third of the way from 2 to 3" },
                TextPos = new[] { new[] { 2f, 3f, 6f, 13f }, new[] { 4.4f, 3f, 6f, 13f },
                                  new[] { 6.8f, 3f, 6f, 13f }, new[] { 9.2f, 3f, 6f, 13f },
                                  new[] { 11.6f, 3f, 6f, 13f }, new[] { 14f, 3f, 6f, 13f },
                                  new[] { 4.8f, 5.25f, 7f, 16f }, new[] { 8f, 9f, 2f, 16f } }
            },
            new[] { "2.3 cm", "2.0 cm", "3.0 cm" }, 0,
            "A third of the way from 2 to 3 is about 2.3 cm.",
            "Not quite — A third of the way from 2 to 3 is about 2.3 cm.");
    }
    /// <summary>
    /// Ruler labelled 0 to 10 with three candidate readings shown above it; index 0, "6.4 cm", is
    /// the single decimal value among them.
    /// </summary>
    private static LessonStageData Meas7_12_6()
    {
        // Twenty-one ticks 0.6 apart; even indices give the eleven majors at a spacing of 1.2
        // plane units per label unit.
        var ticks = new[] { 2f, 2.6f, 3.2f, 3.8f, 4.4f, 5f, 5.6f, 6.2f, 6.8f, 7.4f, 8f,
                            8.6f, 9.2f, 9.8f, 10.4f, 11f, 11.6f, 12.2f, 12.8f, 13.4f, 14f };
        var segs = new List<float[]>();
        // Unlike the other rulers, this one is shifted 0.4 lower: the baseline is at y=3.2, tick
        // tops at 3.8 and 3.55, the labels at y=2.6 and the object from 4.2 to 5.5. This shift
        // leaves room for three answer labels at y=8.6.
        segs.Add(new[] { 2f, 3.2f, 14f, 3.2f, 7f, 0f, 0f, 0f, 0f, 0f });
        for (int i = 0; i < ticks.Length; i++)
        {
            bool major = i % 2 == 0;
            segs.Add(new[] { ticks[i], 3.2f, ticks[i], major ? 3.8f : 3.55f, major ? 7f : 6f, 0f, 0f, 0f, 0f, 0f });
        }
        // Edge at x=9.68: (9.68 − 2) / 1.2 = 6.4, the value that label C and the correct option
        // show.
        segs.Add(new[] { 2f, 4.2f, 9.68f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 9.68f, 4.2f, 9.68f, 5.5f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 9.68f, 5.5f, 2f, 5.5f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 2f, 5.5f, 2f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 9.68f, 4.2f, 9.68f, 5.5f, 0f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 9.68f, 3.2f, 9.68f, 4.2f, 0f, 0f, 0f, 0f, 0f, 1f });
        // Labels A, B and C sit at x = 3.4, 8 and 12.8, each with a different type of reading:
        // rounded, a range, and a decimal.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Which reading shows the most precision?", "",
            new AlgPlaneSpec {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f,
                Zoom = 1.35f, Geo = true,
                Segments = segs.ToArray(),
                Polys = new[] { new[] { 1f, 0.35f, 2f, 4.2f, 9.68f, 4.2f, 9.68f, 5.5f, 2f, 5.5f } },
                TextValues = new[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "object", "A: about 7 cm", "B: between 6 and 8", "C: 6.4 cm" },
                TextPos = new[] { new[] { 2f, 2.6f, 6f, 13f }, new[] { 3.2f, 2.6f, 6f, 13f }, new[] { 4.4f, 2.6f, 6f, 13f },
                                  new[] { 5.6f, 2.6f, 6f, 13f }, new[] { 6.8f, 2.6f, 6f, 13f }, new[] { 8f, 2.6f, 6f, 13f },
                                  new[] { 9.2f, 2.6f, 6f, 13f }, new[] { 10.4f, 2.6f, 6f, 13f }, new[] { 11.6f, 2.6f, 6f, 13f },
                                  new[] { 12.8f, 2.6f, 6f, 13f }, new[] { 14f, 2.6f, 6f, 13f }, new[] { 5.84f, 4.85f, 7f, 16f },
                                  new[] { 3.4f, 8.6f, 7f, 15f }, new[] { 8f, 8.6f, 7f, 15f }, new[] { 12.8f, 8.6f, 7f, 15f } }
            },
            new[] { "6.4 cm", "About 7 cm", "Between 6 and 8 cm" }, 0,
            "A specific decimal reading like 6.4 cm is more precise than a rounded or vague range.",
            "Not quite — A specific decimal reading like 6.4 cm is more precise than a rounded or vague range.");
    }
    /// <summary>
    /// Ruler labelled 5 to 8 with ten subdivisions per unit, for a conceptual question about where
    /// precision comes from.
    /// </summary>
    private static LessonStageData Meas7_12_7()
    {
        // Thirty-one ticks 0.4 apart from 2 to 14.
        var ticks = new[] { 2f, 2.4f, 2.8f, 3.2f, 3.6f, 4f, 4.4f, 4.8f, 5.2f, 5.6f, 6f,
                            6.4f, 6.8f, 7.2f, 7.6f, 8f, 8.4f, 8.8f, 9.2f, 9.6f, 10f,
                            10.4f, 10.8f, 11.2f, 11.6f, 12f, 12.4f, 12.8f, 13.2f, 13.6f, 14f };
        var segs = new List<float[]>();
        segs.Add(new[] { 2f, 3.6f, 14f, 3.6f, 7f, 0f, 0f, 0f, 0f, 0f });
        for (int i = 0; i < ticks.Length; i++)
        {
            // Every tenth index (x = 2, 6, 10, 14) is major and carries the labels 5 to 8. One
            // unit therefore spans 4 plane units and each 0.4 step is a tenth of a unit.
            bool major = i % 10 == 0;
            // Three tick heights: majors reach 4.2, the midpoints (index 5, 15, 25) reach 3.95,
            // and all others stop at 3.85, so the half-unit marks stand out from the tenths.
            float top = major ? 4.2f : (i % 5 == 0 ? 3.95f : 3.85f);
            segs.Add(new[] { ticks[i], 3.6f, ticks[i], top, major ? 7f : 6f, 0f, 0f, 0f, 0f, 0f });
        }
        // Edge at x=7.2 reads 5 + (7.2 − 2) / 4 = 6.3, falling on a fine tick between the 6 and 7
        // labels.
        segs.Add(new[] { 2f, 4.6f, 7.2f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 7.2f, 4.6f, 7.2f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 7.2f, 5.9f, 2f, 5.9f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 2f, 5.9f, 2f, 4.6f, 1f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 7.2f, 4.6f, 7.2f, 5.9f, 0f, 0f, 0f, 0f, 0f, 0f });
        segs.Add(new[] { 7.2f, 3.6f, 7.2f, 4.6f, 0f, 0f, 0f, 0f, 0f, 1f });
        // Index 0 selects the option about estimating between the smallest ticks, which the hint
        // label at (8,9) and the feedback repeat.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5",
            "When reading a ruler, precision mainly comes from:", "",
            new AlgPlaneSpec {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520f, Height = 325f,
                Zoom = 1.35f, Geo = true,
                Segments = segs.ToArray(),
                Polys = new[] { new[] { 1f, 0.35f, 2f, 4.6f, 7.2f, 4.6f, 7.2f, 5.9f, 2f, 5.9f } },
                TextValues = new[] { "5", "6", "7", "8", "object", "Estimate between the smallest ticks" },
                TextPos = new[] { new[] { 2f, 3f, 6f, 13f }, new[] { 6f, 3f, 6f, 13f },
                                  new[] { 10f, 3f, 6f, 13f }, new[] { 14f, 3f, 6f, 13f },
                                  new[] { 4.6f, 5.25f, 7f, 16f }, new[] { 8f, 9f, 2f, 16f } }
            },
            new[] { "Estimating the position between the smallest marked ticks",
                    "Using a bigger ruler", "Always rounding up" }, 0,
            "Precision comes from carefully estimating between the finest marks on the tool.",
            "Not quite — Precision comes from carefully estimating between the finest marks on the tool.");
    }
}
