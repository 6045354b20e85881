/*
 * Builds the data for a run of measurement lesson stages: picking length and time units, mass
 * against weight, reading thermometers, choosing measuring tools and using a map scale. Each
 * static method builds one LessonStageData from an AlgPlaneSpec, which holds a fixed figure on a
 * 0–16 by 0–10 plane, and passes it with prompts, options and feedback to
 * LessonStageData.AlClickTasks, AlGraphChoice or AlGeoLab. The methods share no state, read no
 * fields and can be called in any order; every call builds new arrays. The figures are bare
 * coordinate lists, so a shape drawn from several entries, such as a rectangle made of four
 * segments plus a filled polygon, has to be edited as a unit or its parts drift apart.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Four click tasks that all show the same row of unit bins (mm, cm, m, km) and differ only in
    /// the item named above them. Each task is one AlTask call whose fourth argument names the bin
    /// to click, so the answer key lives in these calls and not in the figure.
    /// </summary>
    private static LessonStageData Meas7_1_1()
    {
        // Local factory that returns a new spec on every call, so the four tasks never share
        // arrays. The plane is 16 by 10 units drawn at 520 by 325, and 520 / 16 and 325 / 10 both
        // give 32.5, so a unit along x and a unit along y get the same share of the drawing;
        // changing one size without the other breaks that match. Each bin is 2.9 units wide with
        // 0.4 between bins: 1.6–4.5, 4.9–7.8, 8.2–11.1 and 11.5–14.4, all from y 0.7 to 2.2.
        AlgPlaneSpec Bins(string item) => new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 1.6f, 0.7f, 4.5f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.5f, 0.7f, 4.5f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.5f, 2.2f, 1.6f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 1.6f, 2.2f, 1.6f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.9f, 0.7f, 7.8f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.8f, 0.7f, 7.8f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.8f, 2.2f, 4.9f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.9f, 2.2f, 4.9f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.2f, 0.7f, 11.1f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.1f, 0.7f, 11.1f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.1f, 2.2f, 8.2f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.2f, 2.2f, 8.2f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.5f, 0.7f, 14.4f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.4f, 0.7f, 14.4f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.4f, 2.2f, 11.5f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.5f, 2.2f, 11.5f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 2f, 0.25f, 1.6f, 0.7f, 4.5f, 0.7f, 4.5f, 2.2f, 1.6f, 2.2f }, new float[] { 2f, 0.25f, 4.9f, 0.7f, 7.8f, 0.7f, 7.8f, 2.2f, 4.9f, 2.2f }, new float[] { 2f, 0.25f, 8.2f, 0.7f, 11.1f, 0.7f, 11.1f, 2.2f, 8.2f, 2.2f }, new float[] { 2f, 0.25f, 11.5f, 0.7f, 14.4f, 0.7f, 14.4f, 2.2f, 11.5f, 2.2f } },
            TextValues = new string[] { "mm", "cm", "m", "km", item },
            TextPos = new float[][] { new float[] { 3.05f, 1.45f, 7f, 18f }, new float[] { 6.35f, 1.45f, 7f, 18f }, new float[] { 9.65f, 1.45f, 7f, 18f }, new float[] { 12.95f, 1.45f, 7f, 18f }, new float[] { 8f, 6f, 2f, 24f } } };
        // One feedback string is shared by all four tasks, so a wrong click gets the same hint
        // whichever bin was chosen.
        const string wrong = "Not that one — think about how big (or how long) it really is.";
        // The fourth AlTask argument follows the left-to-right bin order of the first four
        // TextValues: ant gives 0 (mm), pencil gives 1 (cm), door gives 2 (m) and city to city
        // gives 3 (km). Reordering the unit labels in Bins without changing these numbers would
        // point each question at the wrong bin.
        return LessonStageData.AlClickTasks("TRY IT", "Click the right answer on the figure.", "", new AlgClickTask[] {
            AlTask(11, "Which unit fits the length of an ant?", wrong, 0f, 1f, 0f, Bins("An ant")),
            AlTask(11, "Which unit fits the length of a pencil?", wrong, 1f, 1f, 0f, Bins("A pencil")),
            AlTask(11, "Which unit fits the height of a door?", wrong, 2f, 1f, 0f, Bins("A door")),
            AlTask(11, "Which unit fits the distance between two cities?", wrong, 3f, 1f, 0f, Bins("City to city"))
        });
    }

    /// <summary>
    /// Single-choice check about a pencil's length, with a ruler drawn under the pencil.
    /// </summary>
    private static LessonStageData Meas7_1_2()
    {
        // The first four segments trace the pencil body, 2 to 12.5 on x and 4 to 5.2 on y, and the
        // next two close the tip at (14, 4.6). The ruler baseline runs along y = 2.6 from 2 to
        // 13.9 with a tick every 0.7 units. Ticks at 2, 5.5, 9 and 12.5 reach y 3.1 instead of
        // 2.9, and those are the x positions of the labels 0, 5, 10 and 15, so five ticks make one
        // labelled step. Worked: (12.5 − 2) / 0.7 = 15 ticks, so the body ends on the 15 mark.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 2f, 4f, 12.5f, 4f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.5f, 4f, 12.5f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.5f, 5.2f, 2f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 5.2f, 2f, 4f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.5f, 4f, 14f, 4.6f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14f, 4.6f, 12.5f, 5.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 2.6f, 13.9f, 2.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2f, 2.6f, 2f, 3.1f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.7f, 2.6f, 2.7f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.4f, 2.6f, 3.4f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.1f, 2.6f, 4.1f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.8f, 2.6f, 4.8f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.5f, 2.6f, 5.5f, 3.1f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.2f, 2.6f, 6.2f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.9f, 2.6f, 6.9f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.6f, 2.6f, 7.6f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.3f, 2.6f, 8.3f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9f, 2.6f, 9f, 3.1f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.7f, 2.6f, 9.7f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.4f, 2.6f, 10.4f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.1f, 2.6f, 11.1f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.8f, 2.6f, 11.8f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12.5f, 2.6f, 12.5f, 3.1f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.2f, 2.6f, 13.2f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.9f, 2.6f, 13.9f, 2.9f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 2f, 0.4f, 2f, 4f, 12.5f, 4f, 12.5f, 5.2f, 2f, 5.2f }, new float[] { 0f, 0.5f, 12.5f, 4f, 14f, 4.6f, 12.5f, 5.2f } },
            TextValues = new string[] { "0", "5", "10", "15", "pencil", "length = ?" },
            TextPos = new float[][] {
                new float[] { 2f, 2.1f, 6f, 13f }, new float[] { 5.5f, 2.1f, 6f, 13f }, new float[] { 9f, 2.1f, 6f, 13f }, new float[] { 12.5f, 2.1f, 6f, 13f },
                new float[] { 7.2f, 4.6f, 7f, 16f }, new float[] { 8f, 8f, 2f, 18f }
            } };
        // As in every AlGraphChoice call in this file, the 0 after the option array goes with the
        // first option, and the first option is the one the feedback text treats as right, here
        // centimeters. The CHECK stages pass a generic praise line and a generic retry line
        // instead of a worked explanation.
        return LessonStageData.AlGraphChoice("CHECK", "Which unit would you use to measure the length of a pencil?", "", spec,
            new string[] { "Centimeters (cm)", "Kilometers (km)", "Liters (L)" }, 0,
            "Correct!", "Not quite — think about it again.");
    }

    /// <summary>
    /// Practice item on the unit for a marathon's length, drawn as a route between two marked
    /// points.
    /// </summary>
    private static LessonStageData Meas7_1_3()
    {
        // The two points are the route's ends, and the three segments join (2.5, 3) to (13.5, 6)
        // through (6, 4.8) and (9.5, 3.9), so the path begins and ends exactly on the points. The
        // Start and Finish labels sit 0.8 units below the first point and 0.8 above the second, so
        // moving a point means moving its label as well.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 2.5f, 3f, 2f, 0f }, new float[] { 13.5f, 6f, 2f, 0f } },
            Segments = new float[][] { new float[] { 2.5f, 3f, 6f, 4.8f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 4.8f, 9.5f, 3.9f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.5f, 3.9f, 13.5f, 6f, 6f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new string[] { "Start", "Finish", "marathon: about 42 ?" },
            TextPos = new float[][] { new float[] { 2.5f, 2.2f, 7f, 16f }, new float[] { 13.5f, 6.8f, 7f, 16f }, new float[] { 8f, 8.8f, 2f, 18f } } };
        // In this and the other PRACTICE stages the retry text is the success text with "Not quite
        // — " in front, so a wording change has to be made in both strings.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "A marathon race is about 42 ___ long.", "", spec,
            new string[] { "km", "cm", "mm" }, 0,
            "A marathon is about 42 kilometers — a long distance, so kilometers fit.", "Not quite — A marathon is about 42 kilometers — a long distance, so kilometers fit.");
    }

    /// <summary>
    /// Practice item on a door's height, drawn as a door beside a height arrow.
    /// </summary>
    private static LessonStageData Meas7_1_4()
    {
        // The door is the rectangle 6–9 by 1–8.2, traced by the first four segments and filled by
        // the polygon, with the point at (8.4, 4.6) standing in for the handle. The arrow runs
        // along x = 11 over the same 1 to 8.2 span, so it matches the door's full height; each end
        // has two short barbs offset 0.22 across and 0.39 along, giving a head at both ends.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 8.4f, 4.6f, 7f, 0f } },
            Segments = new float[][] {
                new float[] { 6f, 1f, 9f, 1f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9f, 1f, 9f, 8.2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9f, 8.2f, 6f, 8.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6f, 8.2f, 6f, 1f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11f, 1f, 11f, 8.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11f, 8.2f, 10.78f, 7.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11f, 8.2f, 11.22f, 7.81f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11f, 1f, 11.22f, 1.39f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11f, 1f, 10.78f, 1.39f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 1f, 0.3f, 6f, 1f, 9f, 1f, 9f, 8.2f, 6f, 8.2f } },
            TextValues = new string[] { "about 2 ?" },
            TextPos = new float[][] { new float[] { 12.8f, 4.6f, 2f, 18f } } };
        // The question text leaves the unit blank, and the first option, metres, fills it as the
        // feedback text states.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "A door is about 2 ___ tall.", "", spec,
            new string[] { "m", "km", "mm" }, 0,
            "A door is about 2 meters tall.", "Not quite — A door is about 2 meters tall.");
    }

    /// <summary>
    /// Practice item comparing 1 m, 1 cm and 1 mm, shown with text labels only.
    /// </summary>
    private static LessonStageData Meas7_1_5()
    {
        // No shapes are set, so the figure is just the three labels spread evenly at x 4, 8 and 12
        // on one line plus a caption higher up; the label order matches the option order.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            TextValues = new string[] { "1 m", "1 cm", "1 mm", "which is the longest?" },
            TextPos = new float[][] { new float[] { 4f, 5.4f, 0f, 24f }, new float[] { 8f, 5.4f, 1f, 24f }, new float[] { 12f, 5.4f, 2f, 24f }, new float[] { 8f, 8.4f, 2f, 18f } } };
        // The feedback converts both smaller units to a common scale, 1 m = 100 cm = 1000 mm, so
        // the first option is the longest.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Which length is the longest?", "", spec,
            new string[] { "1 m", "1 cm", "1 mm" }, 0,
            "1 m = 100 cm = 1000 mm, so 1 m is the longest.", "Not quite — 1 m = 100 cm = 1000 mm, so 1 m is the longest.");
    }

    /// <summary>
    /// Practice item on a coin's thickness, showing the coin face on and a thin side view.
    /// </summary>
    private static LessonStageData Meas7_1_6()
    {
        // The side view is a rectangle 4 units wide (9.5 to 13.5) but only 0.4 high (4.8 to 5.2),
        // traced by four segments and filled by the polygon, so the thin edge shows at a glance.
        // The circle at (5, 5) is the coin face, and its label sits at the same point, in the
        // middle of the face.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 9.5f, 4.8f, 13.5f, 4.8f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.5f, 4.8f, 13.5f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13.5f, 5.2f, 9.5f, 5.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.5f, 5.2f, 9.5f, 4.8f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 2f, 0.5f, 9.5f, 4.8f, 13.5f, 4.8f, 13.5f, 5.2f, 9.5f, 5.2f } },
            Circles = new float[][] { new float[] { 5f, 5f, 2.4f, 2f } },
            TextValues = new string[] { "coin", "side view", "thickness = ?" },
            TextPos = new float[][] { new float[] { 5f, 5f, 7f, 18f }, new float[] { 11.5f, 6f, 7f, 15f }, new float[] { 11.5f, 3.8f, 2f, 17f } } };
        // The stated thickness of about 2 mm in the feedback is what makes millimetres, the first
        // option, the best fit.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Which unit fits the thickness of a coin?", "", spec,
            new string[] { "Millimeters (mm)", "Meters (m)", "Kilometers (km)" }, 0,
            "A coin is only about 2 mm thick, so millimeters fit best.", "Not quite — A coin is only about 2 mm thick, so millimeters fit best.");
    }

    /// <summary>
    /// Practice item asking for the smallest-to-largest order of four length units.
    /// </summary>
    private static LessonStageData Meas7_1_7()
    {
        // The four unit labels are placed in a shuffled order (km, mm, m, cm) at x 3, 6.3, 9.7 and
        // 13, so the figure does not give the answer away; the caption above them asks for the
        // order.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            TextValues = new string[] { "km", "mm", "m", "cm", "smallest → largest?" },
            TextPos = new float[][] {
                new float[] { 3f, 5.5f, 0f, 24f }, new float[] { 6.3f, 5.5f, 1f, 24f }, new float[] { 9.7f, 5.5f, 2f, 24f }, new float[] { 13f, 5.5f, 7f, 24f },
                new float[] { 8f, 8.4f, 2f, 18f }
            } };
        // Only the first option lists the units in increasing size; the other two are the reverse
        // order and a mixed order.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Which list goes from the smallest unit to the largest?", "", spec,
            new string[] { "mm, cm, m, km", "km, m, cm, mm", "cm, mm, km, m" }, 0,
            "A millimeter is smallest, then centimeter, meter, and kilometer.", "Not quite — A millimeter is smallest, then centimeter, meter, and kilometer.");
    }

    /// <summary>
    /// Check stage on mass against weight, with Earth and Moon drawn as two circles.
    /// </summary>
    private static LessonStageData Meas7_3_2()
    {
        // The Earth circle has radius 2.4 and the Moon circle 1.4, so the Moon is drawn smaller.
        // Both bodies carry the same mass 60 kg label, which is the point of the question: mass
        // stays the same while weight changes.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Circles = new float[][] { new float[] { 4.5f, 4.6f, 2.4f, 5f }, new float[] { 11.5f, 4.6f, 1.4f, 6f } },
            TextValues = new string[] { "Earth", "Moon", "mass 60 kg", "mass 60 kg", "what changes?" },
            TextPos = new float[][] {
                new float[] { 4.5f, 1.4f, 5f, 17f }, new float[] { 11.5f, 2.4f, 7f, 17f }, new float[] { 4.5f, 8f, 1f, 16f }, new float[] { 11.5f, 8f, 1f, 16f },
                new float[] { 8f, 9.4f, 2f, 17f }
            } };
        // The first option, her weight, is the answer; the two distractors both say her mass
        // changes.
        return LessonStageData.AlGraphChoice("CHECK", "An astronaut flies from Earth to the Moon. What changes?", "", spec,
            new string[] { "Her weight", "Her mass", "Both her mass and her weight" }, 0,
            "Correct!", "Not quite — think about it again.");
    }

    /// <summary>
    /// Practice item on the unit of weight, drawn as a body with a downward gravity arrow.
    /// </summary>
    private static LessonStageData Meas7_3_3()
    {
        // The arrow starts at (8, 4.6), which is the bottom of the circle (centre y 6 minus radius
        // 1.4), and points down to y 1.8, where two short barbs form its head. Moving or resizing
        // the circle leaves a gap or an overlap unless the arrow's start is moved too.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[] { 8f, 4.6f, 8f, 1.8f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 1.8f, 8.22f, 2.19f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 1.8f, 7.77f, 2.19f, 2f, 0f, 0f, 0f, 0f, 0f } },
            Circles = new float[][] { new float[] { 8f, 6f, 1.4f, 1f } },
            TextValues = new string[] { "pull of gravity", "weight = ?" },
            TextPos = new float[][] { new float[] { 11f, 3.2f, 2f, 16f }, new float[] { 8f, 9f, 2f, 18f } } };
        // Only the first option is a unit of force; kilograms measure mass and litres measure
        // volume.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "Weight is a force. Which unit measures it?", "", spec,
            new string[] { "Newtons (N)", "Kilograms (kg)", "Liters (L)" }, 0,
            "Weight is a force, and forces are measured in newtons (N).", "Not quite — Weight is a force, and forces are measured in newtons (N).");
    }

    /// <summary>
    /// Practice item on weight on the Moon, drawn as two bars scaled to the two weights.
    /// </summary>
    private static LessonStageData Meas7_3_4()
    {
        // The Earth bar spans y 1.5 to 7.5 (height 6) and the Moon bar y 1.5 to 2.5 (height 1),
        // both 2 units wide, so their heights stand in the same 6 : 1 ratio as 600 N to 100 N.
        // Changing the weights in the text without changing these heights would make the bars
        // disagree with the answer.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 4f, 1.5f, 6f, 1.5f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 1.5f, 6f, 7.5f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 7.5f, 4f, 7.5f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4f, 7.5f, 4f, 1.5f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 1.5f, 12f, 1.5f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12f, 1.5f, 12f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12f, 2.5f, 10f, 2.5f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 2.5f, 10f, 1.5f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 1f, 0.45f, 4f, 1.5f, 6f, 1.5f, 6f, 7.5f, 4f, 7.5f }, new float[] { 2f, 0.45f, 10f, 1.5f, 12f, 1.5f, 12f, 2.5f, 10f, 2.5f } },
            TextValues = new string[] { "Earth: 600 N", "Moon: ?", "Moon gravity ≈ 1/6 of Earth" },
            TextPos = new float[][] { new float[] { 5f, 8.3f, 1f, 16f }, new float[] { 11f, 3.3f, 2f, 16f }, new float[] { 8f, 9.4f, 7f, 15f } } };
        // The answer is 600 ÷ 6 = 100 N; the distractors are the unchanged weight and 600 × 6 =
        // 3600 N, the result of multiplying instead of dividing.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "An astronaut weighs 600 N on Earth. The Moon's gravity is about 1/6 of Earth's. About how much does she weigh there?", "", spec,
            new string[] { "100 N", "600 N", "3600 N" }, 0,
            "600 N ÷ 6 = 100 N on the Moon.", "Not quite — 600 N ÷ 6 = 100 N on the Moon.");
    }

    /// <summary>
    /// Practice item on where a student weighs most, comparing three bodies.
    /// </summary>
    private static LessonStageData Meas7_3_5()
    {
        // Circle radii 2.2, 1.6 and 1.2 shrink in the same order as the gravity values in the
        // labels, 9.8, 3.7 and 1.6 N/kg. Each label sits 0.8 below its circle's lowest point:
        // Earth 5 − 2.2 − 0.8 = 1.9, Mars 5 − 1.6 − 0.8 = 2.6, Moon 5 − 1.2 − 0.8 = 3.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Circles = new float[][] { new float[] { 3.5f, 5f, 2.2f, 5f }, new float[] { 8.5f, 5f, 1.6f, 0f }, new float[] { 13f, 5f, 1.2f, 6f } },
            TextValues = new string[] { "Earth 9.8 N/kg", "Mars 3.7 N/kg", "Moon 1.6 N/kg", "where do you weigh most?" },
            TextPos = new float[][] { new float[] { 3.5f, 1.9f, 5f, 15f }, new float[] { 8.5f, 2.6f, 0f, 15f }, new float[] { 13f, 3f, 7f, 15f }, new float[] { 8f, 9.2f, 2f, 17f } } };
        // With the mass fixed at 50 kg, weight grows with gravity, so the body with the largest
        // N/kg in the figure, Earth, gives the answer.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Where would a 50 kg student weigh the most?", "", spec,
            new string[] { "On Earth", "On Mars", "On the Moon" }, 0,
            "Earth's gravity is the strongest of the three, so the weight is greatest there.", "Not quite — Earth's gravity is the strongest of the three, so the weight is greatest there.");
    }

    /// <summary>
    /// Practice item that turns a mass into a weight using 9.8 N per kg.
    /// </summary>
    private static LessonStageData Meas7_3_6()
    {
        // The square 6–10 by 6–10 on x and 2–6 on y is the bag, and the 10 kg label sits at its
        // centre (8, 4). The gravity note sits above the bag and the question caption above that.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 6f, 2f, 10f, 2f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 2f, 10f, 6f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 6f, 6f, 6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6f, 6f, 6f, 2f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 1f, 0.4f, 6f, 2f, 10f, 2f, 10f, 6f, 6f, 6f } },
            TextValues = new string[] { "10 kg", "gravity ≈ 9.8 N per kg", "weight = ?" },
            TextPos = new float[][] { new float[] { 8f, 4f, 7f, 20f }, new float[] { 8f, 7.3f, 7f, 16f }, new float[] { 8f, 8.8f, 2f, 18f } } };
        // Worked: 10 kg × 9.8 N/kg = 98 N. The distractors are the mass read as newtons (10 N) and
        // the value for a single kilogram (9.8 N).
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "On Earth, gravity pulls about 9.8 N on each kilogram. What does a 10 kg bag weigh?", "", spec,
            new string[] { "98 N", "10 N", "9.8 N" }, 0,
            "10 kg × 9.8 N per kg = 98 N.", "Not quite — 10 kg × 9.8 N per kg = 98 N.");
    }

    /// <summary>
    /// Four click tasks that show three time-unit bins (seconds, minutes, hours) and change only
    /// the activity label.
    /// </summary>
    private static LessonStageData Meas7_7_1()
    {
        // Same layout as the length bins but with three wider bins, each 4 units with 0.4 gaps:
        // 1.6–5.6, 6–10 and 10.4–14.4. The label x positions 3.6, 8 and 12.4 are the bin
        // midpoints, and y 1.45 is halfway between 0.7 and 2.2, so changing a bin's edges means
        // moving its label too.
        AlgPlaneSpec Bins(string item) => new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 1.6f, 0.7f, 5.6f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.6f, 0.7f, 5.6f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.6f, 2.2f, 1.6f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 1.6f, 2.2f, 1.6f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6f, 0.7f, 10f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 0.7f, 10f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10f, 2.2f, 6f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6f, 2.2f, 6f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.4f, 0.7f, 14.4f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.4f, 0.7f, 14.4f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 14.4f, 2.2f, 10.4f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.4f, 2.2f, 10.4f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 2f, 0.25f, 1.6f, 0.7f, 5.6f, 0.7f, 5.6f, 2.2f, 1.6f, 2.2f }, new float[] { 2f, 0.25f, 6f, 0.7f, 10f, 0.7f, 10f, 2.2f, 6f, 2.2f }, new float[] { 2f, 0.25f, 10.4f, 0.7f, 14.4f, 0.7f, 14.4f, 2.2f, 10.4f, 2.2f } },
            TextValues = new string[] { "Seconds", "Minutes", "Hours", item },
            TextPos = new float[][] { new float[] { 3.6f, 1.45f, 7f, 18f }, new float[] { 8f, 1.45f, 7f, 18f }, new float[] { 12.4f, 1.45f, 7f, 18f }, new float[] { 8f, 6f, 2f, 24f } } };
        // Same hint text as the length bins, shared by all four tasks here.
        const string wrong = "Not that one — think about how big (or how long) it really is.";
        // The fourth AlTask argument follows the bin order: blink 0 (seconds), brushing teeth 1
        // (minutes), sleep 2 (hours), boiling an egg 1 (minutes). Two tasks use the same bin, so
        // an answer value can repeat, and one bin, hours, is used only once.
        return LessonStageData.AlClickTasks("TRY IT", "Click the right answer on the figure.", "", new AlgClickTask[] {
            AlTask(11, "Which unit fits how long a blink takes?", wrong, 0f, 1f, 0f, Bins("Blinking")),
            AlTask(11, "Which unit fits how long brushing your teeth takes?", wrong, 1f, 1f, 0f, Bins("Brushing teeth")),
            AlTask(11, "Which unit fits a night's sleep?", wrong, 2f, 1f, 0f, Bins("A night's sleep")),
            AlTask(11, "Which unit fits how long it takes to boil an egg?", wrong, 1f, 1f, 0f, Bins("Boiling an egg"))
        });
    }

    /// <summary>
    /// Practice item comparing 100 seconds with 2 minutes, drawn as two clock faces.
    /// </summary>
    private static LessonStageData Meas7_7_7()
    {
        // Each clock is a circle of radius 2.2 with a single hand running straight up 1.8 units
        // from its centre, so the hand stays inside the face. The labels sit at y 1.9, 0.9 below
        // each circle's lowest point (5 − 2.2 = 2.8).
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[] { 4.5f, 5f, 4.5f, 6.8f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.5f, 5f, 11.5f, 6.8f, 0f, 0f, 0f, 0f, 0f, 0f } },
            Circles = new float[][] { new float[] { 4.5f, 5f, 2.2f, 5f }, new float[] { 11.5f, 5f, 2.2f, 5f } },
            TextValues = new string[] { "100 seconds", "2 minutes", "which is longer?" },
            TextPos = new float[][] { new float[] { 4.5f, 1.9f, 1f, 17f }, new float[] { 11.5f, 1.9f, 2f, 17f }, new float[] { 8f, 9.2f, 2f, 18f } } };
        // Worked: 2 × 60 = 120 seconds, which is more than 100, so the first option, 2 minutes,
        // wins.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Which is longer: 100 seconds or 2 minutes?", "", spec,
            new string[] { "2 minutes", "100 seconds", "They are the same" }, 0,
            "2 minutes = 120 seconds, which is more than 100 seconds.", "Not quite — 2 minutes = 120 seconds, which is more than 100 seconds.");
    }

    /// <summary>
    /// Slider lab in which the learner warms a thermometer to a target reading. The spec has only
    /// the plane settings and no shapes, so whatever appears comes from AlGeoLab and the numbers
    /// passed after the spec; the first float, 25, repeats the 25°C named in the prompt and the
    /// success text.
    /// </summary>
    private static LessonStageData Meas7_8_1()
    {
        return LessonStageData.AlGeoLab("TRY IT", "Warm the thermometer with the slider until it reads exactly 25°C.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            22, 0, 0, new float[] { 25f, 0f, 0f }, new int[] { 0, 40, 5, 0, 0, 0 },
            "Exactly 25°C — a warm, comfortable day!", null);
    }

    /// <summary>
    /// Check stage on the freezing point of water, with an empty thermometer beside melting ice.
    /// </summary>
    private static LessonStageData Meas7_8_2()
    {
        // The thermometer is built from parts that have to stay lined up. The two walls at x 4.3
        // and 5.7 rise from y 1.9 to 8.8 and are capped at the top. Tick marks at y 2.2, 3.8, 5.4,
        // 7 and 8.6 are 1.6 apart and carry the labels 0°C to 40°C, so 1.6 units stand for 10°C.
        // The bulb is a circle of radius 1 at (5, 1.5), with a 12-point polygon on the same
        // circle: its vertices are 30° apart, for example (5.87, 2) is 0.87 across and 0.5 up from
        // the centre. No liquid column is drawn here.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 4.3f, 1.9f, 4.3f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.7f, 1.9f, 5.7f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.3f, 8.8f, 5.7f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.7f, 2.2f, 6.3f, 2.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.7f, 3.8f, 6.3f, 3.8f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.7f, 5.4f, 6.3f, 5.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.7f, 7f, 6.3f, 7f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.7f, 8.6f, 6.3f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 0f, 0.7f, 6f, 1.5f, 5.87f, 2f, 5.5f, 2.37f, 5f, 2.5f, 4.5f, 2.37f, 4.13f, 2f, 4f, 1.5f, 4.13f, 1f, 4.5f, 0.63f, 5f, 0.5f, 5.5f, 0.63f, 5.87f, 1f } },
            Circles = new float[][] { new float[] { 5f, 1.5f, 1f, 7f } },
            TextValues = new string[] { "0°C", "10°C", "20°C", "30°C", "40°C", "ice melting", "temperature = ?" },
            TextPos = new float[][] {
                new float[] { 7.3f, 2.2f, 6f, 13f }, new float[] { 7.3f, 3.8f, 6f, 13f }, new float[] { 7.3f, 5.4f, 6f, 13f }, new float[] { 7.3f, 7f, 6f, 13f },
                new float[] { 7.3f, 8.6f, 6f, 13f }, new float[] { 11.5f, 6f, 7f, 17f }, new float[] { 11.5f, 4.6f, 2f, 18f }
            } };
        // The first option, 0°C, is the answer, and it is also the lowest tick shown on the
        // thermometer.
        return LessonStageData.AlGraphChoice("CHECK", "At what temperature does water freeze?", "", spec,
            new string[] { "0°C", "10°C", "100°C" }, 0,
            "Correct!", "Not quite — think about it again.");
    }

    /// <summary>
    /// Practice item that reads 30°C from a filled thermometer and asks what the weather is like.
    /// </summary>
    private static LessonStageData Meas7_8_3()
    {
        // Same thermometer shifted 1 unit to the right (walls at 5.3 and 6.7, bulb centre x 6),
        // plus a liquid column 5.55–6.45 on x, traced by four segments and filled by the second
        // polygon. The column top at y 7 is the 30°C tick: 2.2 + 3 × 1.6 = 7.0. Changing the
        // reading means changing that 7 in the column's segments and polygon together, and the
        // 30°C label beside it.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 5.3f, 1.9f, 5.3f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.7f, 1.9f, 6.7f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.3f, 8.8f, 6.7f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.55f, 1.9f, 6.45f, 1.9f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.45f, 1.9f, 6.45f, 7f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.45f, 7f, 5.55f, 7f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.55f, 7f, 5.55f, 1.9f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.7f, 2.2f, 7.3f, 2.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.7f, 3.8f, 7.3f, 3.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.7f, 5.4f, 7.3f, 5.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.7f, 7f, 7.3f, 7f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.7f, 8.6f, 7.3f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 0f, 0.7f, 7f, 1.5f, 6.87f, 2f, 6.5f, 2.37f, 6f, 2.5f, 5.5f, 2.37f, 5.13f, 2f, 5f, 1.5f, 5.13f, 1f, 5.5f, 0.63f, 6f, 0.5f, 6.5f, 0.63f, 6.87f, 1f }, new float[] { 0f, 0.7f, 5.55f, 1.9f, 6.45f, 1.9f, 6.45f, 7f, 5.55f, 7f } },
            Circles = new float[][] { new float[] { 6f, 1.5f, 1f, 7f } },
            TextValues = new string[] { "0°C", "10°C", "20°C", "30°C", "40°C", "30°C", "hot or cold?" },
            TextPos = new float[][] {
                new float[] { 8.3f, 2.2f, 6f, 13f }, new float[] { 8.3f, 3.8f, 6f, 13f }, new float[] { 8.3f, 5.4f, 6f, 13f }, new float[] { 8.3f, 7f, 6f, 13f },
                new float[] { 8.3f, 8.6f, 6f, 13f }, new float[] { 12f, 6f, 2f, 22f }, new float[] { 12f, 4.4f, 2f, 18f }
            } };
        // The answer is the first option, Hot; the feedback compares 30°C with room temperature.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "A thermometer reads 30°C. What is the weather like?", "", spec,
            new string[] { "Hot", "Freezing", "Cold" }, 0,
            "30°C is a hot day — well above room temperature.", "Not quite — 30°C is a hot day — well above room temperature.");
    }

    /// <summary>
    /// Practice item on a temperature drop, shown on two thermometers side by side.
    /// </summary>
    private static LessonStageData Meas7_8_4()
    {
        // Left thermometer centred on x 3.5, right one on x 10, both on the same 1.6 units per
        // 10°C scale that starts at 0°C on y 2.2. The left column ends at y 5.4, which is 20°C
        // (2.2 + 2 × 1.6). The right column ends at 4.12, which is 12°C: 2.2 + 1.2 × 1.6 = 2.2 +
        // 1.92 = 4.12. The before and after labels at the top restate these two readings.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 2.8f, 1.9f, 2.8f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.2f, 1.9f, 4.2f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.8f, 8.8f, 4.2f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.05f, 1.9f, 3.95f, 1.9f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.95f, 1.9f, 3.95f, 5.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3.95f, 5.4f, 3.05f, 5.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.05f, 5.4f, 3.05f, 1.9f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.2f, 2.2f, 4.8f, 2.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.2f, 3.8f, 4.8f, 3.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.2f, 5.4f, 4.8f, 5.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.2f, 7f, 4.8f, 7f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.2f, 8.6f, 4.8f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.3f, 1.9f, 9.3f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.7f, 1.9f, 10.7f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.3f, 8.8f, 10.7f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.55f, 1.9f, 10.45f, 1.9f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.45f, 1.9f, 10.45f, 4.12f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.45f, 4.12f, 9.55f, 4.12f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.55f, 4.12f, 9.55f, 1.9f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.7f, 2.2f, 11.3f, 2.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.7f, 3.8f, 11.3f, 3.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.7f, 5.4f, 11.3f, 5.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.7f, 7f, 11.3f, 7f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.7f, 8.6f, 11.3f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] {
                new float[] { 0f, 0.7f, 4.5f, 1.5f, 4.37f, 2f, 4f, 2.37f, 3.5f, 2.5f, 3f, 2.37f, 2.63f, 2f, 2.5f, 1.5f, 2.63f, 1f, 3f, 0.63f, 3.5f, 0.5f, 4f, 0.63f, 4.37f, 1f }, new float[] { 0f, 0.7f, 3.05f, 1.9f, 3.95f, 1.9f, 3.95f, 5.4f, 3.05f, 5.4f },
                new float[] { 0f, 0.7f, 11f, 1.5f, 10.87f, 2f, 10.5f, 2.37f, 10f, 2.5f, 9.5f, 2.37f, 9.13f, 2f, 9f, 1.5f, 9.13f, 1f, 9.5f, 0.63f, 10f, 0.5f, 10.5f, 0.63f, 10.87f, 1f }, new float[] { 0f, 0.7f, 9.55f, 1.9f, 10.45f, 1.9f, 10.45f, 4.12f, 9.55f, 4.12f }
            },
            Circles = new float[][] { new float[] { 3.5f, 1.5f, 1f, 7f }, new float[] { 10f, 1.5f, 1f, 7f } },
            TextValues = new string[] { "0°C", "10°C", "20°C", "30°C", "40°C", "0°C", "10°C", "20°C", "30°C", "40°C", "before: 20°C", "after: 12°C" },
            TextPos = new float[][] {
                new float[] { 5.8f, 2.2f, 6f, 13f }, new float[] { 5.8f, 3.8f, 6f, 13f }, new float[] { 5.8f, 5.4f, 6f, 13f }, new float[] { 5.8f, 7f, 6f, 13f },
                new float[] { 5.8f, 8.6f, 6f, 13f }, new float[] { 12.3f, 2.2f, 6f, 13f }, new float[] { 12.3f, 3.8f, 6f, 13f }, new float[] { 12.3f, 5.4f, 6f, 13f },
                new float[] { 12.3f, 7f, 6f, 13f }, new float[] { 12.3f, 8.6f, 6f, 13f }, new float[] { 3.8f, 9.4f, 1f, 16f }, new float[] { 10.3f, 9.4f, 2f, 16f }
            } };
        // Worked: 20 − 12 = 8. The distractors are the sum, 32, and the final reading, 12.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "The temperature drops from 20°C to 12°C. By how many degrees did it fall?", "", spec,
            new string[] { "8°C", "32°C", "12°C" }, 0,
            "20 − 12 = 8, so it fell by 8°C.", "Not quite — 20 − 12 = 8, so it fell by 8°C.");
    }

    /// <summary>
    /// Practice item comparing 5°C with −3°C on a scale that goes below zero.
    /// </summary>
    private static LessonStageData Meas7_8_5()
    {
        // The tick labels here run from −10°C to 10°C over the same five ticks, so 1.6 units now
        // stand for 5°C, half the scale of the other thermometers. The two marker lines left of
        // the tube are at y 7, the 5°C tick, and y 4.44 for −3°C: 0°C is at 5.4, and 5.4 − 3 ×
        // (1.6 / 5) = 5.4 − 0.96 = 4.44. No liquid column is drawn, so only these markers show the
        // two values.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 4.3f, 1.9f, 4.3f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.7f, 1.9f, 5.7f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4.3f, 8.8f, 5.7f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.7f, 2.2f, 6.3f, 2.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.7f, 3.8f, 6.3f, 3.8f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.7f, 5.4f, 6.3f, 5.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.7f, 7f, 6.3f, 7f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.7f, 8.6f, 6.3f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 2.6f, 7f, 4.3f, 7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.6f, 4.44f, 4.3f, 4.44f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 0f, 0.7f, 6f, 1.5f, 5.87f, 2f, 5.5f, 2.37f, 5f, 2.5f, 4.5f, 2.37f, 4.13f, 2f, 4f, 1.5f, 4.13f, 1f, 4.5f, 0.63f, 5f, 0.5f, 5.5f, 0.63f, 5.87f, 1f } },
            Circles = new float[][] { new float[] { 5f, 1.5f, 1f, 7f } },
            TextValues = new string[] { "−10°C", "−5°C", "0°C", "5°C", "10°C", "5°C", "−3°C", "which is colder?" },
            TextPos = new float[][] {
                new float[] { 7.3f, 2.2f, 6f, 13f }, new float[] { 7.3f, 3.8f, 6f, 13f }, new float[] { 7.3f, 5.4f, 6f, 13f }, new float[] { 7.3f, 7f, 6f, 13f },
                new float[] { 7.3f, 8.6f, 6f, 13f }, new float[] { 1.6f, 7f, 2f, 15f }, new float[] { 1.6f, 4.44f, 2f, 15f }, new float[] { 12f, 5f, 2f, 18f }
            } };
        // The first option, −3°C, is the answer; the feedback gives the reason: below zero is
        // lower than 5°C.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Which temperature is colder: 5°C or −3°C?", "", spec,
            new string[] { "−3°C", "5°C", "They are the same" }, 0,
            "−3°C is below zero, lower than 5°C, so it is colder.", "Not quite — −3°C is below zero, lower than 5°C, so it is colder.");
    }

    /// <summary>
    /// Check stage on the tool for a table's length, with a table and a span arrow over it.
    /// </summary>
    private static LessonStageData Meas7_14_2()
    {
        // The tabletop is the rectangle 3–13 by 5–5.6, and the legs drop from y 5 to 1.5 at x 4
        // and 12. The double arrow along y = 7 runs from 3 to 13, the tabletop's full width, with
        // barbs at both ends, so it marks the length the question asks about.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 3f, 5f, 13f, 5f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13f, 5f, 13f, 5.6f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13f, 5.6f, 3f, 5.6f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3f, 5.6f, 3f, 5f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 4f, 5f, 4f, 1.5f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 12f, 5f, 12f, 1.5f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3f, 7f, 13f, 7f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 7f, 3.39f, 6.77f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 3f, 7f, 3.39f, 7.22f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13f, 7f, 12.61f, 7.22f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 13f, 7f, 12.61f, 6.78f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 1f, 0.4f, 3f, 5f, 13f, 5f, 13f, 5.6f, 3f, 5.6f } },
            TextValues = new string[] { "table length = ?" },
            TextPos = new float[][] { new float[] { 8f, 8.2f, 2f, 18f } } };
        // The first option, tape measure, is the only length tool among the three.
        return LessonStageData.AlGraphChoice("CHECK", "Which tool would you use to measure the length of a table?", "", spec,
            new string[] { "Tape measure", "Thermometer", "Stopwatch" }, 0,
            "Correct!", "Not quite — think about it again.");
    }

    /// <summary>
    /// Practice item on the tool for juice volume, shown as a glass with an open top.
    /// </summary>
    private static LessonStageData Meas7_14_3()
    {
        // The three segments draw the glass's two slanted sides and base but no rim, so the top
        // stays open. The filled polygon is the juice, from the base at y 1.5 up to y 5, with its
        // top corners set just inside the slanted sides.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] { new float[] { 5.6f, 7.5f, 6.2f, 1.5f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.2f, 1.5f, 9.8f, 1.5f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.8f, 1.5f, 10.4f, 7.5f, 7f, 0f, 0f, 0f, 0f, 0f } },
            Polys = new float[][] { new float[] { 5f, 0.45f, 6.2f, 1.5f, 9.8f, 1.5f, 10.1f, 5f, 5.9f, 5f } },
            TextValues = new string[] { "juice volume = ?" },
            TextPos = new float[][] { new float[] { 8f, 8.8f, 2f, 18f } } };
        // The feedback names millilitres as the unit the first option, a measuring cylinder, reads
        // in.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "Which tool measures how much juice is in a glass?", "", spec,
            new string[] { "Measuring cylinder", "Ruler", "Thermometer" }, 0,
            "A measuring cylinder shows volume in milliliters.", "Not quite — A measuring cylinder shows volume in milliliters.");
    }

    /// <summary>
    /// Practice item on what a stopwatch measures, drawn as a dial with a hand, tick marks and a
    /// button.
    /// </summary>
    private static LessonStageData Meas7_14_4()
    {
        // The dial is a circle of radius 2.6 at (8, 4.6), with a point at its centre and a hand to
        // (9.5, 6). The button rectangle sits from y 7.2 to 7.8, and 7.2 = 4.6 + 2.6 is the top of
        // the dial, so the button rests on the rim. The twelve short tick segments each run from
        // the rim inward to about 2.25 from the centre, for example (10.6, 4.6) to (10.25, 4.6) on
        // the right.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 8f, 4.6f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 7.6f, 7.2f, 8.4f, 7.2f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.4f, 7.2f, 8.4f, 7.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8.4f, 7.8f, 7.6f, 7.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.6f, 7.8f, 7.6f, 7.2f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 4.6f, 9.5f, 6f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 7.2f, 8f, 6.85f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.3f, 6.85f, 9.12f, 6.55f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.25f, 5.9f, 9.95f, 5.72f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 10.6f, 4.6f, 10.25f, 4.6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.25f, 3.3f, 9.95f, 3.47f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9.3f, 2.35f, 9.12f, 2.65f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 2f, 8f, 2.35f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.7f, 2.35f, 6.88f, 2.65f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.75f, 3.3f, 6.05f, 3.47f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.4f, 4.6f, 5.75f, 4.6f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.75f, 5.9f, 6.05f, 5.72f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.7f, 6.85f, 6.87f, 6.55f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 7f, 0.6f, 7.6f, 7.2f, 8.4f, 7.2f, 8.4f, 7.8f, 7.6f, 7.8f } },
            Circles = new float[][] { new float[] { 8f, 4.6f, 2.6f, 7f } },
            TextValues = new string[] { "stopwatch", "measures ?" },
            TextPos = new float[][] { new float[] { 12.5f, 4.6f, 7f, 17f }, new float[] { 8f, 9.2f, 2f, 18f } } };
        // The first option, Time, is the answer; the other two options are quantities other tools
        // in this set of stages measure.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "A stopwatch measures:", "", spec,
            new string[] { "Time", "Mass", "Length" }, 0,
            "A stopwatch measures how much time passes.", "Not quite — A stopwatch measures how much time passes.");
    }

    /// <summary>
    /// Practice item on the tool for an apple's mass, showing an apple and a balance scale.
    /// </summary>
    private static LessonStageData Meas7_14_5()
    {
        // The apple is a circle of radius 1.8 at (5, 5.2), and its stem starts at (5, 7), the top
        // of the circle (5.2 + 1.8). The balance is a triangle stand with its top at (10.25, 4.5),
        // a beam along y 4.5 from 7.5 to 13, hangers at x 8 and 12.5 down to y 3.3, and a pan 1.4
        // wide centred under each hanger.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 5f, 7f, 5.3f, 7.8f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 9f, 1.5f, 11.5f, 1.5f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.5f, 1.5f, 10.25f, 4.5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.25f, 4.5f, 9f, 1.5f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.5f, 4.5f, 13f, 4.5f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 8f, 4.5f, 8f, 3.3f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.5f, 4.5f, 12.5f, 3.3f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 7.3f, 3.3f, 8.7f, 3.3f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 11.8f, 3.3f, 13.2f, 3.3f, 7f, 0f, 0f, 0f, 0f, 0f }
            },
            Circles = new float[][] { new float[] { 5f, 5.2f, 1.8f, 0f } },
            TextValues = new string[] { "apple", "mass = ?" },
            TextPos = new float[][] { new float[] { 5f, 2.7f, 0f, 17f }, new float[] { 8f, 9f, 2f, 18f } } };
        // The first option, balance scale, is the answer; the feedback names grams and kilograms
        // as its units.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Which tool would you use to find the mass of an apple?", "", spec,
            new string[] { "Balance scale", "Ruler", "Stopwatch" }, 0,
            "A balance scale measures mass in grams or kilograms.", "Not quite — A balance scale measures mass in grams or kilograms.");
    }

    /// <summary>
    /// Practice item on what a thermometer measures, using the filled thermometer drawing.
    /// </summary>
    private static LessonStageData Meas7_14_6()
    {
        // Same thermometer as the 30°C item (bulb at x 6, 0°C to 40°C at 1.6 units per 10°C), with
        // the column stopping at y 5.72. Worked: 20°C is at 5.4, and 5.72 − 5.4 = 0.32 = 0.2 ×
        // 1.6, so the column reads 22°C. The reading plays no part in the answer, which asks only
        // what the tool measures.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][] {
                new float[] { 5.3f, 1.9f, 5.3f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.7f, 1.9f, 6.7f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5.3f, 8.8f, 6.7f, 8.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.55f, 1.9f, 6.45f, 1.9f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.45f, 1.9f, 6.45f, 5.72f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.45f, 5.72f, 5.55f, 5.72f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.55f, 5.72f, 5.55f, 1.9f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.7f, 2.2f, 7.3f, 2.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.7f, 3.8f, 7.3f, 3.8f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.7f, 5.4f, 7.3f, 5.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.7f, 7f, 7.3f, 7f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.7f, 8.6f, 7.3f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] { new float[] { 0f, 0.7f, 7f, 1.5f, 6.87f, 2f, 6.5f, 2.37f, 6f, 2.5f, 5.5f, 2.37f, 5.13f, 2f, 5f, 1.5f, 5.13f, 1f, 5.5f, 0.63f, 6f, 0.5f, 6.5f, 0.63f, 6.87f, 1f }, new float[] { 0f, 0.7f, 5.55f, 1.9f, 6.45f, 1.9f, 6.45f, 5.72f, 5.55f, 5.72f } },
            Circles = new float[][] { new float[] { 6f, 1.5f, 1f, 7f } },
            TextValues = new string[] { "0°C", "10°C", "20°C", "30°C", "40°C", "measures ?" },
            TextPos = new float[][] {
                new float[] { 8.3f, 2.2f, 6f, 13f }, new float[] { 8.3f, 3.8f, 6f, 13f }, new float[] { 8.3f, 5.4f, 6f, 13f }, new float[] { 8.3f, 7f, 6f, 13f },
                new float[] { 8.3f, 8.6f, 6f, 13f }, new float[] { 12f, 5f, 2f, 18f }
            } };
        // The first option, Temperature, is the answer; the feedback cites °C as an example unit.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "A thermometer measures:", "", spec,
            new string[] { "Temperature", "Volume", "Distance" }, 0,
            "A thermometer measures temperature, for example in °C.", "Not quite — A thermometer measures temperature, for example in °C.");
    }

    /// <summary>
    /// Practice item on the tool for angles, showing an angle with an arc.
    /// </summary>
    private static LessonStageData Meas7_14_7()
    {
        // The angle's corner is the point at (5, 2.4). One arm runs 6 units along y = 2.4 to x 11.
        // The other goes to (8.86, 7): 3.86 across and 4.6 up, which is also about 6 long and
        // about 50° above the first arm. The arc is five short segments at radius 1.5 from (6.5,
        // 2.4) to (5.96, 3.55), about 10° each, so it covers the same 50°. Moving the second arm's
        // end without redrawing the arc leaves the two out of step.
        var spec = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][] { new float[] { 5f, 2.4f, 2f, 0f } },
            Segments = new float[][] {
                new float[] { 5f, 2.4f, 11f, 2.4f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[] { 5f, 2.4f, 8.86f, 7f, 1f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.5f, 2.4f, 6.48f, 2.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.48f, 2.66f, 6.41f, 2.91f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.41f, 2.91f, 6.3f, 3.15f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[] { 6.3f, 3.15f, 6.15f, 3.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.15f, 3.36f, 5.96f, 3.55f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "angle = ?" },
            TextPos = new float[][] { new float[] { 10.5f, 8f, 2f, 18f } } };
        // The first option, protractor, is the answer; the feedback names degrees as its unit.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "Which tool measures the size of an angle?", "", spec,
            new string[] { "Protractor", "Thermometer", "Balance scale" }, 0,
            "A protractor measures angles in degrees.", "Not quite — A protractor measures angles in degrees.");
    }

    /// <summary>
    /// Slider lab for a map scale of 1 cm to 10 km, again with a bare spec and no shapes. The first
    /// float is 30, the real distance in km from the prompt, not the 3 cm map distance; the success
    /// text traces it: 3 cm × 10 km per cm = 30 km.
    /// </summary>
    private static LessonStageData Meas7_15_1()
    {
        return LessonStageData.AlGeoLab("TRY IT", "The scale is 1 cm = 10 km. Set the map distance so it stands for exactly 30 real km.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            23, 1, 0, new float[] { 30f, 0f, 0f }, new int[] { 0, 10, 1, 0, 0, 0 },
            "3 cm on the map × 10 km per cm = 30 km in real life!", null);
    }
}
