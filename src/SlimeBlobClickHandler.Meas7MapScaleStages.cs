/*
 * Builds the stages of a map-scale lesson and a speed-and-time lesson, each as a static factory
 * method that returns a LessonStageData. Each multiple-choice stage fills an AlgPlaneSpec on the
 * same 16 by 10 plane, sized 520 by 325 with zoom 1.35 and Geo set. It then adds points, line
 * segments, filled polygons and text labels, and hands them with the options and feedback strings
 * to LessonStageData.AlGraphChoice. The one lab stage hands AlGeoLab a spec with only those shared
 * settings. The methods share no state and never call each other, so they can be called in any
 * order, and being private they can only be reached from inside SlimeBlobClickHandler.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the check question for 4 cm at 1 cm = 5 km. Later stages reuse this layout with small
    /// changes: a rectangle with a four-by-three grid, two points joined by a line, and a small
    /// bracketed scale bar. Keep the shared coordinates in step if the layout is changed here.
    /// </summary>
    private static LessonStageData Meas7_15_2()
    {
        string eyebrow = "CHECK";
        string question = "If the scale is 1 cm = 5 km, and the map distance is 4 cm, what is the real distance?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // A and B sit at x 5.6 and 10.4, symmetric about the plane's centre x 8 (5.6 + 10.4 = 16),
        // and 4.8 units apart. That gives 1.2 units per map centimetre for the 4 cm stated, a
        // ratio the following stages keep.
        spec.Points = new float[][] { new float[]{ 5.6f, 6.2f, 2f, 0f }, new float[]{ 10.4f, 6.2f, 2f, 0f } };
        // The first four rows trace the rectangle from (1, 1.2) to (15, 8.6). The verticals at
        // 4.5, 8 and 11.5 cut its 14-unit width into four 3.5-unit columns, and the horizontals at
        // 3.67 and 6.14 cut its 7.4-unit height into thirds (1.2 + 2.467 ≈ 3.67). The tenth row
        // repeats the A and B coordinates, so moving a point means moving this row too. The last
        // three rows draw a 1.6-unit bar at y 2.4 with upright end ticks from 2.15 to 2.65.
        spec.Segments = new float[][] { new float[]{ 1f, 1.2f, 15f, 1.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 15f, 1.2f, 15f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 15f, 8.6f, 1f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1f, 8.6f, 1f, 1.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.5f, 1.2f, 4.5f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 8f, 1.2f, 8f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 11.5f, 1.2f, 11.5f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1f, 3.67f, 15f, 3.67f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1f, 6.14f, 15f, 6.14f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 5.6f, 6.2f, 10.4f, 6.2f, 0f, 0f, 0f, 0f, 0f, 1f }, new float[]{ 2f, 2.4f, 3.6f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 2f, 2.15f, 2f, 2.65f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.6f, 2.15f, 3.6f, 2.65f, 2f, 0f, 0f, 0f, 0f, 0f } };
        // The four vertex pairs after the first two numbers are the rectangle's corners, so the
        // filled area lines up with the outline drawn by the segments.
        spec.Polys = new float[][] { new float[]{ 1f, 0.12f, 1f, 1.2f, 15f, 1.2f, 15f, 8.6f, 1f, 8.6f } };
        // TextValues and TextPos both hold five entries and are paired by position, so adding or
        // removing a label means editing both arrays at the same index.
        spec.TextValues = new string[]{ "A", "B", "4 cm on the map", "1 cm = 5 km", "real distance = ?" };
        // The point labels sit 0.7 above A and B at y 6.9. The map-distance caption is centred at
        // x 8 just under the line, and the scale caption sits at x 2.8, the midpoint of the bar
        // from 2 to 3.6.
        spec.TextPos = new float[][] { new float[]{ 5.6f, 6.9f, 7f, 17f }, new float[]{ 10.4f, 6.9f, 7f, 17f }, new float[]{ 8f, 5.5f, 0f, 15f }, new float[]{ 2.8f, 1.75f, 2f, 14f }, new float[]{ 8f, 4.7f, 2f, 17f } };
        // The right answer, 4 × 5 = 20 km, is kept at index 0, the value passed right after the
        // options. If the options are reordered, that index has to follow.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]{ "20 km", "9 km", "45 km" }, 0, "Correct!", "Not quite — think about it again.");
    }

    /// <summary>
    /// Same layout as Meas7_15_2, with A and B pulled closer together for a 3 cm distance at 1 cm =
    /// 20 km.
    /// </summary>
    private static LessonStageData Meas7_15_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "If 1 cm = 20 km on a map, what real distance does 3 cm represent?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // 9.8 − 6.2 = 3.6 units, which is 3 × 1.2, and the pair stays centred on x 8 (6.2 + 9.8 =
        // 16).
        spec.Points = new float[][] { new float[]{ 6.2f, 6.2f, 2f, 0f }, new float[]{ 9.8f, 6.2f, 2f, 0f } };
        // Only the tenth row differs from the previous stage, and it must match the two point
        // coordinates above.
        spec.Segments = new float[][] { new float[]{ 1f, 1.2f, 15f, 1.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 15f, 1.2f, 15f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 15f, 8.6f, 1f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1f, 8.6f, 1f, 1.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.5f, 1.2f, 4.5f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 8f, 1.2f, 8f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 11.5f, 1.2f, 11.5f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1f, 3.67f, 15f, 3.67f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1f, 6.14f, 15f, 6.14f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 6.2f, 6.2f, 9.8f, 6.2f, 0f, 0f, 0f, 0f, 0f, 1f }, new float[]{ 2f, 2.4f, 3.6f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 2f, 2.15f, 2f, 2.65f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.6f, 2.15f, 3.6f, 2.65f, 2f, 0f, 0f, 0f, 0f, 0f } };
        spec.Polys = new float[][] { new float[]{ 1f, 0.12f, 1f, 1.2f, 15f, 1.2f, 15f, 8.6f, 1f, 8.6f } };
        spec.TextValues = new string[]{ "A", "B", "3 cm on the map", "1 cm = 20 km", "real distance = ?" };
        spec.TextPos = new float[][] { new float[]{ 6.2f, 6.9f, 7f, 17f }, new float[]{ 9.8f, 6.9f, 7f, 17f }, new float[]{ 8f, 5.5f, 0f, 15f }, new float[]{ 2.8f, 1.75f, 2f, 14f }, new float[]{ 8f, 4.7f, 2f, 17f } };
        // 3 × 20 = 60 km stays first, so the index stays 0. Both feedback strings spell out the
        // same product.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]{ "60 km", "23 km", "203 km" }, 0, "3 cm × 20 km/cm = 60 km.", "Not quite — 3 cm × 20 km/cm = 60 km.");
    }

    /// <summary>
    /// Two towns 6 cm apart at 1 cm = 15 km, the widest spacing of the four single-map layouts.
    /// </summary>
    private static LessonStageData Meas7_15_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "A map shows two towns 6 cm apart. If the scale is 1 cm = 15 km, how far apart are the towns really?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // 11.6 − 4.4 = 7.2 = 6 × 1.2 units, again symmetric about x 8. This leaves a 3.4-unit
        // margin to the rectangle's sides at x 1 and 15 (4.4 − 1 and 15 − 11.6).
        spec.Points = new float[][] { new float[]{ 4.4f, 6.2f, 2f, 0f }, new float[]{ 11.6f, 6.2f, 2f, 0f } };
        spec.Segments = new float[][] { new float[]{ 1f, 1.2f, 15f, 1.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 15f, 1.2f, 15f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 15f, 8.6f, 1f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1f, 8.6f, 1f, 1.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.5f, 1.2f, 4.5f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 8f, 1.2f, 8f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 11.5f, 1.2f, 11.5f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1f, 3.67f, 15f, 3.67f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1f, 6.14f, 15f, 6.14f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.4f, 6.2f, 11.6f, 6.2f, 0f, 0f, 0f, 0f, 0f, 1f }, new float[]{ 2f, 2.4f, 3.6f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 2f, 2.15f, 2f, 2.65f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.6f, 2.15f, 3.6f, 2.65f, 2f, 0f, 0f, 0f, 0f, 0f } };
        spec.Polys = new float[][] { new float[]{ 1f, 0.12f, 1f, 1.2f, 15f, 1.2f, 15f, 8.6f, 1f, 8.6f } };
        // The point labels read Town A and Town B but keep the same offsets and sizes as the
        // single letters in the other stages.
        spec.TextValues = new string[]{ "Town A", "Town B", "6 cm on the map", "1 cm = 15 km", "real distance = ?" };
        spec.TextPos = new float[][] { new float[]{ 4.4f, 6.9f, 7f, 17f }, new float[]{ 11.6f, 6.9f, 7f, 17f }, new float[]{ 8f, 5.5f, 0f, 15f }, new float[]{ 2.8f, 1.75f, 2f, 14f }, new float[]{ 8f, 4.7f, 2f, 17f } };
        // 6 × 15 = 90 km is listed first to match index 0.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]{ "90 km", "21 km", "150 km" }, 0, "6 cm × 15 km/cm = 90 km.", "Not quite — 6 cm × 15 km/cm = 90 km.");
    }

    /// <summary>
    /// Compares two maps side by side. The single rectangle of the other stages is shrunk and drawn
    /// twice, left and right of a divider at x 8. Both halves show the same real distance at
    /// different scales: 2 cm at 50 km per cm and 4 cm at 25 km per cm, each 100 km.
    /// </summary>
    private static LessonStageData Meas7_15_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "On a scale drawing, a smaller map distance for the same real distance means:";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // Within each panel a map centimetre spans about 0.67 units: 4.67 − 3.33 = 1.34 for 2 cm
        // and 13.34 − 10.66 = 2.68 for 4 cm. The right-hand line is therefore exactly twice the
        // left one.
        spec.Points = new float[][] { new float[]{ 3.33f, 5.67f, 2f, 0f }, new float[]{ 4.67f, 5.67f, 2f, 0f }, new float[]{ 10.66f, 5.67f, 2f, 0f }, new float[]{ 13.34f, 5.67f, 2f, 0f } };
        // The right panel repeats the left one shifted by +8 in x. Its edges go from 0.08..7.92 to
        // 8.08..15.92, its grid lines from 2.04, 4, 5.96 to 10.04, 12, 13.96, and its scale bar
        // from 0.64..1.54 to 8.64..9.54. Each grid splits a 7.84-unit width into four 1.96-unit
        // columns. The last row is the divider at x 8 from y 0.8 to 9.2. Edit both halves together
        // or the comparison goes out of balance.
        spec.Segments = new float[][] { new float[]{ 0.08f, 2.87f, 7.92f, 2.87f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 7.92f, 2.87f, 7.92f, 7.02f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 7.92f, 7.02f, 0.08f, 7.02f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 0.08f, 7.02f, 0.08f, 2.87f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 2.04f, 2.87f, 2.04f, 7.02f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4f, 2.87f, 4f, 7.02f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 5.96f, 2.87f, 5.96f, 7.02f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 0.08f, 4.26f, 7.92f, 4.26f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 0.08f, 5.64f, 7.92f, 5.64f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.33f, 5.67f, 4.67f, 5.67f, 0f, 0f, 0f, 0f, 0f, 1f }, new float[]{ 0.64f, 3.54f, 1.54f, 3.54f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 0.64f, 3.4f, 0.64f, 3.68f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1.54f, 3.4f, 1.54f, 3.68f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 8.08f, 2.87f, 15.92f, 2.87f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 15.92f, 2.87f, 15.92f, 7.02f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 15.92f, 7.02f, 8.08f, 7.02f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 8.08f, 7.02f, 8.08f, 2.87f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 10.04f, 2.87f, 10.04f, 7.02f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 12f, 2.87f, 12f, 7.02f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 13.96f, 2.87f, 13.96f, 7.02f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 8.08f, 4.26f, 15.92f, 4.26f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 8.08f, 5.64f, 15.92f, 5.64f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 10.66f, 5.67f, 13.34f, 5.67f, 0f, 0f, 0f, 0f, 0f, 1f }, new float[]{ 8.64f, 3.54f, 9.54f, 3.54f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 8.64f, 3.4f, 8.64f, 3.68f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 9.54f, 3.4f, 9.54f, 3.68f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 8f, 0.8f, 8f, 9.2f, 6f, 0f, 0f, 0f, 0f, 1f } };
        // One filled polygon per panel, each using that panel's four corners.
        spec.Polys = new float[][] { new float[]{ 1f, 0.12f, 0.08f, 2.87f, 7.92f, 2.87f, 7.92f, 7.02f, 0.08f, 7.02f }, new float[]{ 1f, 0.12f, 8.08f, 2.87f, 15.92f, 2.87f, 15.92f, 7.02f, 8.08f, 7.02f } };
        // Ten labels, five per panel in the same order, with the two shared captions last. TextPos
        // keeps that exact ordering, so each left entry's position is its right twin's minus 8 in
        // x.
        spec.TextValues = new string[]{ "A", "B", "2 cm on the map", "1 cm = 50 km", "A", "B", "4 cm on the map", "1 cm = 25 km", "same real distance", "same real distance" };
        spec.TextPos = new float[][] { new float[]{ 3.33f, 6.06f, 7f, 14f }, new float[]{ 4.67f, 6.06f, 7f, 14f }, new float[]{ 4f, 5.28f, 0f, 12f }, new float[]{ 1.09f, 3.18f, 2f, 11f }, new float[]{ 10.66f, 6.06f, 7f, 14f }, new float[]{ 13.34f, 6.06f, 7f, 14f }, new float[]{ 12f, 5.28f, 0f, 12f }, new float[]{ 9.09f, 3.18f, 2f, 11f }, new float[]{ 4f, 9.3f, 2f, 15f }, new float[]{ 12f, 9.3f, 2f, 15f } };
        // Here the answer is a concept rather than a number. The correct choice is again at index
        // 0, and both feedback strings carry the same explanation.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]{ "A larger scale factor", "A smaller scale factor", "No relationship" }, 0, "If less map distance represents the same real distance, each cm stands for more km — a larger scale factor.", "Not quite — If less map distance represents the same real distance, each cm stands for more km — a larger scale factor.");
    }

    /// <summary>
    /// Reuses the 3 cm layout of Meas7_15_3, with place names instead of A and B, for a question
    /// about what area suits 1 cm = 1 km.
    /// </summary>
    private static LessonStageData Meas7_15_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "A scale of 1 cm = 1 km would be useful for mapping:";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Points = new float[][] { new float[]{ 6.2f, 6.2f, 2f, 0f }, new float[]{ 9.8f, 6.2f, 2f, 0f } };
        spec.Segments = new float[][] { new float[]{ 1f, 1.2f, 15f, 1.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 15f, 1.2f, 15f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 15f, 8.6f, 1f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1f, 8.6f, 1f, 1.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.5f, 1.2f, 4.5f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 8f, 1.2f, 8f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 11.5f, 1.2f, 11.5f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1f, 3.67f, 15f, 3.67f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1f, 6.14f, 15f, 6.14f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 6.2f, 6.2f, 9.8f, 6.2f, 0f, 0f, 0f, 0f, 0f, 1f }, new float[]{ 2f, 2.4f, 3.6f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 2f, 2.15f, 2f, 2.65f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.6f, 2.15f, 3.6f, 2.65f, 2f, 0f, 0f, 0f, 0f, 0f } };
        spec.Polys = new float[][] { new float[]{ 1f, 0.12f, 1f, 1.2f, 15f, 1.2f, 15f, 8.6f, 1f, 8.6f } };
        // Unlike the other single-map stages, the last caption moves from just under the line up
        // to y 9.35, above the rectangle's top edge at 8.6.
        spec.TextValues = new string[]{ "shop", "school", "3 cm on the map", "1 cm = 1 km", "a neighborhood map" };
        spec.TextPos = new float[][] { new float[]{ 6.2f, 6.9f, 7f, 17f }, new float[]{ 9.8f, 6.9f, 7f, 17f }, new float[]{ 8f, 5.5f, 0f, 15f }, new float[]{ 2.8f, 1.75f, 2f, 14f }, new float[]{ 8f, 9.35f, 2f, 16f } };
        // "A small neighborhood" is first to match index 0.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]{ "A small neighborhood", "An entire country", "The whole planet" }, 0, "A 1:1 km scale gives fine detail, suited to something small like a neighborhood.", "Not quite — A 1:1 km scale gives fine detail, suited to something small like a neighborhood.");
    }

    /// <summary>
    /// The inverse task, real distance to map distance. It reuses the 4 cm layout of Meas7_15_2
    /// because 100 ÷ 25 = 4, so the drawn spacing of 4.8 units fits the answer at 1.2 units per cm.
    /// </summary>
    private static LessonStageData Meas7_15_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "If a real distance is 100 km and the scale is 1 cm = 25 km, how many cm apart are they on the map?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        spec.Points = new float[][] { new float[]{ 5.6f, 6.2f, 2f, 0f }, new float[]{ 10.4f, 6.2f, 2f, 0f } };
        spec.Segments = new float[][] { new float[]{ 1f, 1.2f, 15f, 1.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 15f, 1.2f, 15f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 15f, 8.6f, 1f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1f, 8.6f, 1f, 1.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.5f, 1.2f, 4.5f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 8f, 1.2f, 8f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 11.5f, 1.2f, 11.5f, 8.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1f, 3.67f, 15f, 3.67f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 1f, 6.14f, 15f, 6.14f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 5.6f, 6.2f, 10.4f, 6.2f, 0f, 0f, 0f, 0f, 0f, 1f }, new float[]{ 2f, 2.4f, 3.6f, 2.4f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 2f, 2.15f, 2f, 2.65f, 2f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.6f, 2.15f, 3.6f, 2.65f, 2f, 0f, 0f, 0f, 0f, 0f } };
        spec.Polys = new float[][] { new float[]{ 1f, 0.12f, 1f, 1.2f, 15f, 1.2f, 15f, 8.6f, 1f, 8.6f } };
        spec.TextValues = new string[]{ "A", "B", "4 cm on the map", "1 cm = 25 km", "100 km apart → ? cm on the map" };
        spec.TextPos = new float[][] { new float[]{ 5.6f, 6.9f, 7f, 17f }, new float[]{ 10.4f, 6.9f, 7f, 17f }, new float[]{ 8f, 5.5f, 0f, 15f }, new float[]{ 2.8f, 1.75f, 2f, 14f }, new float[]{ 8f, 4.6f, 2f, 16f } };
        // 100 ÷ 25 = 4 cm is listed first to match index 0.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]{ "4 cm", "2 cm", "25 cm" }, 0, "100 km ÷ 25 km/cm = 4 cm.", "Not quite — 100 km ÷ 25 km/cm = 4 cm.");
    }

    /// <summary>
    /// The only interactive stage. AlGeoLab gets a spec with only bounds, size, zoom and Geo set,
    /// so no points, segments, polygons or labels are supplied. The float array carries the 1.5
    /// hours and 60 km named in the prompt, and the success text checks out at 60 ÷ 40 = 1.5.
    /// </summary>
    private static LessonStageData Meas7_16_1()
    {
        return LessonStageData.AlGeoLab("TRY IT", "The trip is 60 km. Adjust the speed until the travel time is exactly 1.5 hours.", new AlgPlaneSpec(){XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true}, 26, 0, 0, new float[]{ 1.5f, 0f, 60f }, new int[]{ 1, 20, 2, 0, 0, 0 }, "60 km ÷ 40 km/h = 1.5 hours!", null);
    }

    /// <summary>
    /// A concept check on travel time against speed at a fixed distance, drawn as a car at the left
    /// end of a road that runs to a marked endpoint.
    /// </summary>
    private static LessonStageData Meas7_16_2()
    {
        string eyebrow = "CHECK";
        string question = "If the distance stays the same but speed increases, what happens to travel time?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f;
        spec.XMax = 16f;
        spec.YMin = 0f;
        spec.YMax = 10f;
        spec.Width = 520f;
        spec.Height = 325f;
        spec.Zoom = 1.35f;
        spec.Geo = true;
        // The single point at (13.5, 3) lies on the road line at y 3, inside its right end at
        // 14.5. The "60 km" label is placed 0.8 above it.
        spec.Points = new float[][] { new float[]{ 13.5f, 3f, 2f, 0f } };
        // The road runs from x 1.5 to 14.5, with ticks every 2 units from 2 to 14.
        // The car body is the box from 2.7 to
        // 5.3, with a cab on top. Each wheel is ten short segments forming a ring about 0.57 units
        // wide, centred near x 3.29 and 4.72. Each ring must close back on its first vertex.
        spec.Segments = new float[][] { new float[]{ 1.5f, 3f, 14.5f, 3f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 2f, 2.8f, 2f, 3.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4f, 2.8f, 4f, 3.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 6f, 2.8f, 6f, 3.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 8f, 2.8f, 8f, 3.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 10f, 2.8f, 10f, 3.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 12f, 2.8f, 12f, 3.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 14f, 2.8f, 14f, 3.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 2.7f, 3f, 5.3f, 3f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 5.3f, 3f, 5.3f, 3.78f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 5.3f, 3.78f, 2.7f, 3.78f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 2.7f, 3.78f, 2.7f, 3f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.22f, 3.78f, 3.61f, 4.37f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.61f, 4.37f, 4.52f, 4.37f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.52f, 4.37f, 4.91f, 3.78f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.91f, 3.78f, 3.22f, 3.78f, 0f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.57f, 3f, 3.52f, 3.17f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.52f, 3.17f, 3.37f, 3.27f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.37f, 3.27f, 3.2f, 3.27f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.2f, 3.27f, 3.05f, 3.17f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.05f, 3.17f, 3f, 3f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3f, 3f, 3.05f, 2.83f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.05f, 2.83f, 3.2f, 2.73f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.2f, 2.73f, 3.37f, 2.73f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.37f, 2.73f, 3.52f, 2.83f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 3.52f, 2.83f, 3.57f, 3f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 5f, 3f, 4.95f, 3.17f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.95f, 3.17f, 4.8f, 3.27f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.8f, 3.27f, 4.63f, 3.27f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.63f, 3.27f, 4.48f, 3.17f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.48f, 3.17f, 4.43f, 3f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.43f, 3f, 4.48f, 2.83f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.48f, 2.83f, 4.63f, 2.73f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.63f, 2.73f, 4.8f, 2.73f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.8f, 2.73f, 4.95f, 2.83f, 7f, 0f, 0f, 0f, 0f, 0f }, new float[]{ 4.95f, 2.83f, 5f, 3f, 7f, 0f, 0f, 0f, 0f, 0f } };
        // The polygons fill the car body, the cab and the two wheels. The cab is a trapezoid with
        // its base from 3.22 to 4.91 at y 3.78 and its top from 3.61 to 4.52 at 4.37. Each wheel
        // polygon lists the same ten vertices as its ring of segments, in the same order, so
        // changing a wheel means editing both arrays.
        spec.Polys = new float[][] { new float[]{ 0f, 0.6f, 2.7f, 3f, 5.3f, 3f, 5.3f, 3.78f, 2.7f, 3.78f }, new float[]{ 0f, 0.4f, 3.22f, 3.78f, 3.61f, 4.37f, 4.52f, 4.37f, 4.91f, 3.78f }, new float[]{ 7f, 0.9f, 3.57f, 3f, 3.52f, 3.17f, 3.37f, 3.27f, 3.2f, 3.27f, 3.05f, 3.17f, 3f, 3f, 3.05f, 2.83f, 3.2f, 2.73f, 3.37f, 2.73f, 3.52f, 2.83f }, new float[]{ 7f, 0.9f, 5f, 3f, 4.95f, 3.17f, 4.8f, 3.27f, 4.63f, 3.27f, 4.48f, 3.17f, 4.43f, 3f, 4.48f, 2.83f, 4.63f, 2.73f, 4.8f, 2.73f, 4.95f, 2.83f } };
        spec.TextValues = new string[]{ "60 km", "start", "faster →", "same distance, more speed → travel time?" };
        // Labels pair with TextValues by position: the distance above the point, "start" above the
        // tick at x 2, "faster →" over the car at x 4, and the question caption near the top at y
        // 8.7.
        spec.TextPos = new float[][] { new float[]{ 13.5f, 3.8f, 2f, 16f }, new float[]{ 2f, 3.8f, 6f, 13f }, new float[]{ 4f, 5.3f, 0f, 16f }, new float[]{ 8f, 8.7f, 2f, 18f } };
        // "It decreases" is first to match index 0, and this stage uses the generic feedback
        // strings rather than a worked explanation.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[]{ "It decreases", "It increases", "It stays exactly the same" }, 0, "Correct!", "Not quite — think about it again.");
    }
}
