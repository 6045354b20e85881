/*
 * Builds lesson stages for two topics: distance traveled and elapsed time. Each static method
 * returns one LessonStageData: a multiple-choice stage from AlGraphChoice, or, for the slider
 * stage, one from AlGeoLab. Each stage carries a question and a drawing described by a fresh
 * AlgPlaneSpec on a 0–16 by 0–10 plane. Figures are drawn as raw coordinate arrays: Segments rows
 * begin with x1, y1, x2, y2, Polys rows repeat the same outline vertices, and TextValues and
 * TextPos are parallel arrays. The methods share no state and need no call order. The same shape
 * data is often repeated in Segments and Polys, so an edit to one must be copied to the other.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Rendering;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{

    /// <summary>
    /// Asks for the total distance of an out-and-back walk. The drawing shows two equal bars, one
    /// per leg, so the answer comes from adding the legs: 12 + 12 = 24.
    /// </summary>
    private static LessonStageData Meas7_17_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string prompt = "If you walk 12 m forward and then 12 m back to where you started, your total distance traveled is:";
        string body = "";

        // The 16 by 10 range and the 520 by 325 size have the same ratio (520 / 16 = 325 / 10 =
        // 32.5), so shapes keep their proportions. The bounds block is repeated in every stage
        // here.
        AlgPlaneSpec distanceTraveledWalk = new AlgPlaneSpec();
        distanceTraveledWalk.XMin = 0f;
        distanceTraveledWalk.XMax = 16f;
        distanceTraveledWalk.YMin = 0f;
        distanceTraveledWalk.YMax = 10f;
        distanceTraveledWalk.Width = 520f;
        distanceTraveledWalk.Height = 325f;
        distanceTraveledWalk.Zoom = 1.35f;
        distanceTraveledWalk.Geo = true;
        // Two closed rectangles, each 11 units wide by 1 tall: rows 1–4 trace the upper bar (y
        // 7.2–8.2) and rows 5–8 the lower bar (y 5.6–6.6). Each row's last point is the next row's
        // first point, which closes the outline. The bars are equally long because both legs are
        // 12 m. The fifth value is 0 for the upper bar and 1 for the lower one.
        distanceTraveledWalk.Segments = new float[][]
        {
            new float[]{ 2f, 7.2f, 13f, 7.2f, 0, 0, 0, 0, 0, 0 },
            new float[]{ 13f, 7.2f, 13f, 8.2f, 0, 0, 0, 0, 0, 0 },
            new float[]{ 13f, 8.2f, 2f, 8.2f, 0, 0, 0, 0, 0, 0 },
            new float[]{ 2f, 8.2f, 2f, 7.2f, 0, 0, 0, 0, 0, 0 },
            new float[]{ 2f, 5.6f, 13f, 5.6f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 13f, 5.6f, 13f, 6.6f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 13f, 6.6f, 2f, 6.6f, 1, 0, 0, 0, 0, 0 },
            new float[]{ 2f, 6.6f, 2f, 5.6f, 1, 0, 0, 0, 0, 0 },
        };
        // Each row holds two leading values followed by the four corners of one bar from Segments,
        // in the same order. The leading 0 and 1 match the fifth Segments value of the bar they
        // fill, so corner edits must be made in both arrays.
        distanceTraveledWalk.Polys = new float[][]
        {
            new float[]{ 0, 0.40f, 2f, 7.2f, 13f, 7.2f, 13f, 8.2f, 2f, 8.2f },
            new float[]{ 1, 0.40f, 2f, 5.6f, 13f, 5.6f, 13f, 6.6f, 2f, 6.6f },
        };
        distanceTraveledWalk.TextValues = new string[] { "12 m forward", "12 m back", "total distance = ?" };
        // TextPos[i] positions TextValues[i]. The first two labels sit at the bar centres, x 7.5 =
        // (2 + 13) / 2 with y 7.7 and 6.1 halfway up each bar. The question label sits below both
        // bars at (8, 2).
        distanceTraveledWalk.TextPos = new float[][] { new float[]{ 7.5f, 7.7f, 7f, 15f }, new float[]{ 7.5f, 6.1f, 7f, 15f }, new float[]{ 8f, 2f, 2f, 17f } };

        // The first option, "24 m", is the one both feedback strings justify, and the 0 that
        // follows goes with it. The wrong-answer text is the right-answer text prefixed with "Not
        // quite — ".
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body, distanceTraveledWalk,
            new string[] { "24 m", "0 m", "12 m" }, 0,
            "Distance traveled counts every step, even retracing your path: 12 + 12 = 24 m.",
            "Not quite — Distance traveled counts every step, even retracing your path: 12 + 12 = 24 m.");
    }

    /// <summary>
    /// Asks for the distance of 4 laps of a 400 m track. The answer is a product rather than a sum:
    /// 4 × 400 = 1600.
    /// </summary>
    private static LessonStageData Meas7_17_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string prompt = "A runner completes 4 laps of a 400 m track. Total distance run?";
        string body = "";

        AlgPlaneSpec circularRunnerTrack = new AlgPlaneSpec();
        circularRunnerTrack.XMin = 0f;
        circularRunnerTrack.XMax = 16f;
        circularRunnerTrack.YMin = 0f;
        circularRunnerTrack.YMax = 10f;
        circularRunnerTrack.Width = 520f;
        circularRunnerTrack.Height = 325f;
        circularRunnerTrack.Zoom = 1.35f;
        circularRunnerTrack.Geo = true;
        // Two closed rings traced as chords of ellipses centred at (8, 5). The outer ring uses 48
        // chords with semi-axes 5.2 and 2.6, so x runs 2.8–13.2 and y 2.4–7.6. The inner ring uses
        // 24 chords with semi-axes 3.6 and 1.2. As a check, (13.16, 5.34) gives (5.16/5.2)² +
        // (0.34/2.6)² ≈ 1.00. The outer chords carry 4 in the fifth slot and the inner ones 6.
        circularRunnerTrack.Segments = new float[][]
        {
new float[]{ 13.2f, 5f, 13.16f, 5.34f, 4, 0, 0, 0, 0, 0 },
new float[]{ 13.16f, 5.34f, 13.02f, 5.67f, 4, 0, 0, 0, 0, 0 },
new float[]{ 13.02f, 5.67f, 12.8f, 5.99f, 4, 0, 0, 0, 0, 0 },
new float[]{ 12.8f, 5.99f, 12.5f, 6.3f, 4, 0, 0, 0, 0, 0 },
new float[]{ 12.5f, 6.3f, 12.13f, 6.58f, 4, 0, 0, 0, 0, 0 },
new float[]{ 12.13f, 6.58f, 11.68f, 6.84f, 4, 0, 0, 0, 0, 0 },
new float[]{ 11.68f, 6.84f, 11.17f, 7.06f, 4, 0, 0, 0, 0, 0 },
new float[]{ 11.17f, 7.06f, 10.6f, 7.25f, 4, 0, 0, 0, 0, 0 },
new float[]{ 10.6f, 7.25f, 9.99f, 7.4f, 4, 0, 0, 0, 0, 0 },
new float[]{ 9.99f, 7.4f, 9.35f, 7.51f, 4, 0, 0, 0, 0, 0 },
new float[]{ 9.35f, 7.51f, 8.68f, 7.58f, 4, 0, 0, 0, 0, 0 },
new float[]{ 8.68f, 7.58f, 8f, 7.6f, 4, 0, 0, 0, 0, 0 },
new float[]{ 8f, 7.6f, 7.32f, 7.58f, 4, 0, 0, 0, 0, 0 },
new float[]{ 7.32f, 7.58f, 6.65f, 7.51f, 4, 0, 0, 0, 0, 0 },
new float[]{ 6.65f, 7.51f, 6.01f, 7.4f, 4, 0, 0, 0, 0, 0 },
new float[]{ 6.01f, 7.4f, 5.4f, 7.25f, 4, 0, 0, 0, 0, 0 },
new float[]{ 5.4f, 7.25f, 4.83f, 7.06f, 4, 0, 0, 0, 0, 0 },
new float[]{ 4.83f, 7.06f, 4.32f, 6.84f, 4, 0, 0, 0, 0, 0 },
new float[]{ 4.32f, 6.84f, 3.87f, 6.58f, 4, 0, 0, 0, 0, 0 },
new float[]{ 3.87f, 6.58f, 3.5f, 6.3f, 4, 0, 0, 0, 0, 0 },
new float[]{ 3.5f, 6.3f, 3.2f, 5.99f, 4, 0, 0, 0, 0, 0 },
new float[]{ 3.2f, 5.99f, 2.98f, 5.67f, 4, 0, 0, 0, 0, 0 },
new float[]{ 2.98f, 5.67f, 2.84f, 5.34f, 4, 0, 0, 0, 0, 0 },
new float[]{ 2.84f, 5.34f, 2.8f, 5f, 4, 0, 0, 0, 0, 0 },
new float[]{ 2.8f, 5f, 2.84f, 4.66f, 4, 0, 0, 0, 0, 0 },
new float[]{ 2.84f, 4.66f, 2.98f, 4.33f, 4, 0, 0, 0, 0, 0 },
new float[]{ 2.98f, 4.33f, 3.2f, 4.01f, 4, 0, 0, 0, 0, 0 },
new float[]{ 3.2f, 4.01f, 3.5f, 3.7f, 4, 0, 0, 0, 0, 0 },
new float[]{ 3.5f, 3.7f, 3.87f, 3.42f, 4, 0, 0, 0, 0, 0 },
new float[]{ 3.87f, 3.42f, 4.32f, 3.16f, 4, 0, 0, 0, 0, 0 },
new float[]{ 4.32f, 3.16f, 4.83f, 2.94f, 4, 0, 0, 0, 0, 0 },
new float[]{ 4.83f, 2.94f, 5.4f, 2.75f, 4, 0, 0, 0, 0, 0 },
new float[]{ 5.4f, 2.75f, 6.01f, 2.6f, 4, 0, 0, 0, 0, 0 },
new float[]{ 6.01f, 2.6f, 6.65f, 2.49f, 4, 0, 0, 0, 0, 0 },
new float[]{ 6.65f, 2.49f, 7.32f, 2.42f, 4, 0, 0, 0, 0, 0 },
new float[]{ 7.32f, 2.42f, 8f, 2.4f, 4, 0, 0, 0, 0, 0 },
new float[]{ 8f, 2.4f, 8.68f, 2.42f, 4, 0, 0, 0, 0, 0 },
new float[]{ 8.68f, 2.42f, 9.35f, 2.49f, 4, 0, 0, 0, 0, 0 },
new float[]{ 9.35f, 2.49f, 9.99f, 2.6f, 4, 0, 0, 0, 0, 0 },
new float[]{ 9.99f, 2.6f, 10.6f, 2.75f, 4, 0, 0, 0, 0, 0 },
new float[]{ 10.6f, 2.75f, 11.17f, 2.94f, 4, 0, 0, 0, 0, 0 },
new float[]{ 11.17f, 2.94f, 11.68f, 3.16f, 4, 0, 0, 0, 0, 0 },
new float[]{ 11.68f, 3.16f, 12.13f, 3.42f, 4, 0, 0, 0, 0, 0 },
new float[]{ 12.13f, 3.42f, 12.5f, 3.7f, 4, 0, 0, 0, 0, 0 },
new float[]{ 12.5f, 3.7f, 12.8f, 4.01f, 4, 0, 0, 0, 0, 0 },
new float[]{ 12.8f, 4.01f, 13.02f, 4.33f, 4, 0, 0, 0, 0, 0 },
new float[]{ 13.02f, 4.33f, 13.16f, 4.66f, 4, 0, 0, 0, 0, 0 },
new float[]{ 13.16f, 4.66f, 13.2f, 5f, 4, 0, 0, 0, 0, 0 },
new float[]{ 11.6f, 5f, 11.48f, 5.31f, 6, 0, 0, 0, 0, 0 },
new float[]{ 11.48f, 5.31f, 11.12f, 5.6f, 6, 0, 0, 0, 0, 0 },
new float[]{ 11.12f, 5.6f, 10.55f, 5.85f, 6, 0, 0, 0, 0, 0 },
new float[]{ 10.55f, 5.85f, 9.8f, 6.04f, 6, 0, 0, 0, 0, 0 },
new float[]{ 9.8f, 6.04f, 8.93f, 6.16f, 6, 0, 0, 0, 0, 0 },
new float[]{ 8.93f, 6.16f, 8f, 6.2f, 6, 0, 0, 0, 0, 0 },
new float[]{ 8f, 6.2f, 7.07f, 6.16f, 6, 0, 0, 0, 0, 0 },
new float[]{ 7.07f, 6.16f, 6.2f, 6.04f, 6, 0, 0, 0, 0, 0 },
new float[]{ 6.2f, 6.04f, 5.45f, 5.85f, 6, 0, 0, 0, 0, 0 },
new float[]{ 5.45f, 5.85f, 4.88f, 5.6f, 6, 0, 0, 0, 0, 0 },
new float[]{ 4.88f, 5.6f, 4.52f, 5.31f, 6, 0, 0, 0, 0, 0 },
new float[]{ 4.52f, 5.31f, 4.4f, 5f, 6, 0, 0, 0, 0, 0 },
new float[]{ 4.4f, 5f, 4.52f, 4.69f, 6, 0, 0, 0, 0, 0 },
new float[]{ 4.52f, 4.69f, 4.88f, 4.4f, 6, 0, 0, 0, 0, 0 },
new float[]{ 4.88f, 4.4f, 5.45f, 4.15f, 6, 0, 0, 0, 0, 0 },
new float[]{ 5.45f, 4.15f, 6.2f, 3.96f, 6, 0, 0, 0, 0, 0 },
new float[]{ 6.2f, 3.96f, 7.07f, 3.84f, 6, 0, 0, 0, 0, 0 },
new float[]{ 7.07f, 3.84f, 8f, 3.8f, 6, 0, 0, 0, 0, 0 },
new float[]{ 8f, 3.8f, 8.93f, 3.84f, 6, 0, 0, 0, 0, 0 },
new float[]{ 8.93f, 3.84f, 9.8f, 3.96f, 6, 0, 0, 0, 0, 0 },
new float[]{ 9.8f, 3.96f, 10.55f, 4.15f, 6, 0, 0, 0, 0, 0 },
new float[]{ 10.55f, 4.15f, 11.12f, 4.4f, 6, 0, 0, 0, 0, 0 },
new float[]{ 11.12f, 4.4f, 11.48f, 4.69f, 6, 0, 0, 0, 0, 0 },
new float[]{ 11.48f, 4.69f, 11.6f, 5f, 6, 0, 0, 0, 0, 0 }
        };
        // Each row starts with two leading values, then lists the start point of every chord in
        // Segments, in order: 48 points for the outer ring and 24 for the inner ring. Moving a
        // chord point means editing both arrays. The two rows differ only in their second leading
        // value, 0.15 against 0.
        circularRunnerTrack.Polys = new float[][]
        {
new float[]{ 4f, 0.15f, 13.2f, 5f, 13.16f, 5.34f, 13.02f, 5.67f, 12.8f, 5.99f, 12.5f, 6.3f, 12.13f, 6.58f, 11.68f, 6.84f, 11.17f, 7.06f, 10.6f, 7.25f, 9.99f, 7.4f, 9.35f, 7.51f, 8.68f, 7.58f, 8f, 7.6f, 7.32f, 7.58f, 6.65f, 7.51f, 6.01f, 7.4f, 5.4f, 7.25f, 4.83f, 7.06f, 4.32f, 6.84f, 3.87f, 6.58f, 3.5f, 6.3f, 3.2f, 5.99f, 2.98f, 5.67f, 2.84f, 5.34f, 2.8f, 5f, 2.84f, 4.66f, 2.98f, 4.33f, 3.2f, 4.01f, 3.5f, 3.7f, 3.87f, 3.42f, 4.32f, 3.16f, 4.83f, 2.94f, 5.4f, 2.75f, 6.01f, 2.6f, 6.65f, 2.49f, 7.32f, 2.42f, 8f, 2.4f, 8.68f, 2.42f, 9.35f, 2.49f, 9.99f, 2.6f, 10.6f, 2.75f, 11.17f, 2.94f, 11.68f, 3.16f, 12.13f, 3.42f, 12.5f, 3.7f, 12.8f, 4.01f, 13.02f, 4.33f, 13.16f, 4.66f },
new float[]{ 4f, 0f, 11.6f, 5f, 11.48f, 5.31f, 11.12f, 5.6f, 10.55f, 5.85f, 9.8f, 6.04f, 8.93f, 6.16f, 8f, 6.2f, 7.07f, 6.16f, 6.2f, 6.04f, 5.45f, 5.85f, 4.88f, 5.6f, 4.52f, 5.31f, 4.4f, 5f, 4.52f, 4.69f, 4.88f, 4.4f, 5.45f, 4.15f, 6.2f, 3.96f, 7.07f, 3.84f, 8f, 3.8f, 8.93f, 3.84f, 9.8f, 3.96f, 10.55f, 4.15f, 11.12f, 4.4f, 11.48f, 4.69f }
        };
        circularRunnerTrack.TextValues = new string[] { "4 laps × 400 m", "total distance = ?" };
        // "4 laps × 400 m" is placed at (8, 5), the shared centre of both rings, which puts it
        // inside the inner ring. The question label sits below the track, whose lowest point is at
        // y 2.4.
        circularRunnerTrack.TextPos = new float[][] { new float[]{ 8f, 5f, 2f, 17f }, new float[]{ 8f, 1.2f, 2f, 16f } };

        // The first option, "1600 m", is the product the feedback shows, and the 0 goes with it.
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body, circularRunnerTrack,
            new string[] { "1600 m", "400 m", "800 m" }, 0,
            "4 laps × 400 m = 1600 m.",
            "Not quite — 4 laps × 400 m = 1600 m.");
    }
/// <summary>
/// Contrasts the length of a winding path with the straight-line distance between its ends. The
/// question asks for the name of the straight-line measure rather than a number.
/// </summary>
private static LessonStageData Meas7_17_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string prompt = "Which measurement tells you how far apart two points are, regardless of the path taken?";
        string body = "";

        AlgPlaneSpec straightLineDistance = new AlgPlaneSpec();
        straightLineDistance.XMin = 0f;
        straightLineDistance.XMax = 16f;
        straightLineDistance.YMin = 0f;
        straightLineDistance.YMax = 10f;
        straightLineDistance.Width = 520f;
        straightLineDistance.Height = 325f;
        straightLineDistance.Zoom = 1.35f;
        straightLineDistance.Geo = true;
        // Two markers, one at each end of the path. They share coordinates with the first and last
        // Segments endpoints and with the "start" and "end" labels.
        straightLineDistance.Points = new float[][]
        {
            new float[]{ 2.5f, 2.5f, 2, 0 },
            new float[]{ 13.5f, 7.5f, 2, 0 },
        };
        // The first five rows form a connected zigzag from (2.5, 2.5) to (13.5, 7.5), with a total
        // length of about 4.30 + 4.47 + 5 + 3.61 + 4.74 ≈ 22.1 units. The last row joins the two
        // ends directly: √(11² + 5²) ≈ 12.1 units. It is the only row in this document whose tenth
        // value is non-zero.
        straightLineDistance.Segments = new float[][]
        {
            new float[]{ 2.5f, 2.5f, 5f, 6f, 0, 0, 0, 0, 0, 0 },
            new float[]{ 5f, 6f, 7f, 2f, 0, 0, 0, 0, 0, 0 },
            new float[]{ 7f, 2f, 10f, 6f, 0, 0, 0, 0, 0, 0 },
            new float[]{ 10f, 6f, 12f, 3f, 0, 0, 0, 0, 0, 0 },
            new float[]{ 12f, 3f, 13.5f, 7.5f, 0, 0, 0, 0, 0, 0 },
            new float[]{ 2.5f, 2.5f, 13.5f, 7.5f, 2, 0, 0, 0, 0, 1 },
        };
        straightLineDistance.TextValues = new string[] { "start", "end", "path traveled vs. straight-line distance" };
        // The "start" label sits 0.9 below its point and "end" 0.9 above its point, so neither
        // overlaps the zigzag. The caption is centred near the top of the plane at y 9.2.
        straightLineDistance.TextPos = new float[][] { new float[]{ 2.5f, 1.6f, 7f, 15f }, new float[]{ 13.5f, 8.4f, 7f, 15f }, new float[]{ 8f, 9.2f, 2f, 15f } };

        // The first option, "Straight-line distance", is the answer the feedback explains, and the
        // 0 goes with it. "Total distance traveled" names the zigzag's length.
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body, straightLineDistance,
            new string[] { "Straight-line distance", "Total distance traveled", "Speed" }, 0,
            "Straight-line distance is the direct distance between two points, unlike total path distance.",
            "Not quite — Straight-line distance is the direct distance between two points, unlike total path distance.");
    }

    /// <summary>
    /// Sums three trip lengths, 8 + 6 + 10 = 24 km. The three trips are drawn as adjoining bars
    /// whose widths scale with each trip.
    /// </summary>
    private static LessonStageData Meas7_17_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string prompt = "A delivery van drives 8 km, 6 km, then 10 km on three trips. Total distance driven?";
        string body = "";

        AlgPlaneSpec deliveryPlannerMap = new AlgPlaneSpec();
        deliveryPlannerMap.XMin = 0f;
        deliveryPlannerMap.XMax = 16f;
        deliveryPlannerMap.YMin = 0f;
        deliveryPlannerMap.YMax = 10f;
        deliveryPlannerMap.Width = 520f;
        deliveryPlannerMap.Height = 325f;
        deliveryPlannerMap.Zoom = 1.35f;
        deliveryPlannerMap.Geo = true;
        // The bars share the span x 1.5–14.5 (13 units) for 24 km, about 0.542 units per km. The 8
        // km bar spans 1.5–5.83 (4.33), the 6 km bar 5.83–9.08 (3.25) and the 10 km bar 9.08–14.5
        // (5.42). Each bar runs from y 4 to 5.2. The last three rows draw a line at y 3 across the
        // full span with end ticks at x 1.5 and 14.5, bracketing the total.
        deliveryPlannerMap.Segments = new float[][]
        {
new float[]{ 1.5f, 4f, 5.83f, 4f, 0, 0, 0, 0, 0, 0 },
new float[]{ 5.83f, 4f, 5.83f, 5.2f, 0, 0, 0, 0, 0, 0 },
new float[]{ 5.83f, 5.2f, 1.5f, 5.2f, 0, 0, 0, 0, 0, 0 },
new float[]{ 1.5f, 5.2f, 1.5f, 4f, 0, 0, 0, 0, 0, 0 },
new float[]{ 5.83f, 4f, 9.08f, 4f, 1, 0, 0, 0, 0, 0 },
new float[]{ 9.08f, 4f, 9.08f, 5.2f, 1, 0, 0, 0, 0, 0 },
new float[]{ 9.08f, 5.2f, 5.83f, 5.2f, 1, 0, 0, 0, 0, 0 },
new float[]{ 5.83f, 5.2f, 5.83f, 4f, 1, 0, 0, 0, 0, 0 },
new float[]{ 9.08f, 4f, 14.5f, 4f, 2, 0, 0, 0, 0, 0 },
new float[]{ 14.5f, 4f, 14.5f, 5.2f, 2, 0, 0, 0, 0, 0 },
new float[]{ 14.5f, 5.2f, 9.08f, 5.2f, 2, 0, 0, 0, 0, 0 },
new float[]{ 9.08f, 5.2f, 9.08f, 4f, 2, 0, 0, 0, 0, 0 },
new float[]{ 1.5f, 3f, 14.5f, 3f, 2, 0, 0, 0, 0, 0 },
new float[]{ 1.5f, 2.75f, 1.5f, 3.25f, 2, 0, 0, 0, 0, 0 },
new float[]{ 14.5f, 2.75f, 14.5f, 3.25f, 2, 0, 0, 0, 0, 0 }
        };
        // These are the corners of the three bars, in the same order as in Segments. The leading
        // 0, 1 and 2 match the bars' fifth Segments values, so changing a bar boundary such as
        // 5.83 or 9.08 means editing both arrays.
        deliveryPlannerMap.Polys = new float[][]
        {
            new float[]{ 0, 0.40f, 1.5f, 4f, 5.83f, 4f, 5.83f, 5.2f, 1.5f, 5.2f },
            new float[]{ 1, 0.40f, 5.83f, 4f, 9.08f, 4f, 9.08f, 5.2f, 5.83f, 5.2f },
            new float[]{ 2, 0.40f, 9.08f, 4f, 14.5f, 4f, 14.5f, 5.2f, 9.08f, 5.2f },
        };
        deliveryPlannerMap.TextValues = new string[] { "8 km", "6 km", "10 km", "total = ?" };
        // The trip labels are centred on their bars: (1.5 + 5.83) / 2 ≈ 3.67, (5.83 + 9.08) / 2 ≈
        // 7.46 and (9.08 + 14.5) / 2 = 11.79, all at mid-height y 4.6. "total = ?" sits just below
        // the bracket line.
        deliveryPlannerMap.TextPos = new float[][]
        {
new float[]{ 3.67f, 4.6f, 7f, 15f },
new float[]{ 7.46f, 4.6f, 7f, 15f },
new float[]{ 11.79f, 4.6f, 7f, 15f },
new float[]{ 8f, 2.4f, 2f, 17f }
        };

        // The first option, "24 km", is the sum given in the feedback, and the 0 goes with it.
        // "480 km" equals 8 × 6 × 10, the product rather than the sum.
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body, deliveryPlannerMap,
            new string[] { "24 km", "18 km", "480 km" }, 0,
            "8 + 6 + 10 = 24 km.",
            "Not quite — 8 + 6 + 10 = 24 km.");
    }

    /// <summary>
    /// The slider stage for elapsed time. Its plane has bounds and size set but no shapes, and the
    /// answer 45 follows from 20 minutes up to 2:00 plus 25 minutes after.
    /// </summary>
    private static LessonStageData Meas7_18_1()
    {
        // In the float array, 100 and 145 equal 1:40 and 2:25 counted in minutes (60 + 40 and 120
        // + 25), and their difference, 145 − 100, is the 45 in the first slot. The feedback string
        // restates that 45.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Start 1:40, end 2:25. Drag the slider to the minutes that have elapsed.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            28,
            0,
            0,
            new float[]{ 45f, 0f, 100f, 145f },
            new int[]{ 0, 90, 0, 0, 0, 0 },
            "From 1:40 to 2:25 is 45 minutes!",
            null);
    }

    /// <summary>
    /// Reads elapsed time from two drawn clock faces, 9:10 and 9:50. Both times share the hour, so
    /// only the minutes differ: 50 − 10 = 40.
    /// </summary>
    private static LessonStageData Meas7_18_2()
    {
        string eyebrow = "CHECK";
        string prompt = "From 9:10 to 9:50, how much time has passed?";
        string body = "";

        AlgPlaneSpec elapsedTimeClocks = new AlgPlaneSpec();
        elapsedTimeClocks.XMin = 0f;
        elapsedTimeClocks.XMax = 16f;
        elapsedTimeClocks.YMin = 0f;
        elapsedTimeClocks.YMax = 10f;
        elapsedTimeClocks.Width = 520f;
        elapsedTimeClocks.Height = 325f;
        elapsedTimeClocks.Zoom = 1.35f;
        elapsedTimeClocks.Geo = true;
        // These are the centres of the two clock faces. They match the Circles centres and the
        // pivot of every hand segment.
        elapsedTimeClocks.Points = new float[][]
        {
            new float[]{ 4.2f, 5.2f, 7, 0 },
            new float[]{ 11.8f, 5.2f, 7, 0 }
        };
        // Each clock has twelve tick rows (fifth value 6) spaced 30° apart, running from radius
        // 2.15 to 2.5, followed by two hands. The first hand (fifth value 0) is about 2.05 long
        // and the second (fifth value 2) about 1.25. On the first clock the long hand points 30°
        // above 3 o'clock, at the 2, which gives 10 minutes; the short hand sits about 5° past the
        // 9. On the second clock the long hand points at the 10 (50 minutes) and the short hand
        // sits about 25° past the 9.
        elapsedTimeClocks.Segments = new float[][]
{
new float[]{ 4.2f, 7.35f, 4.2f, 7.7f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 5.28f, 7.06f, 5.45f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 6.06f, 6.28f, 6.37f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 6.35f, 5.2f, 6.7f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 6.06f, 4.12f, 6.37f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 5.28f, 3.34f, 5.45f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 4.2f, 3.05f, 4.2f, 2.7f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 3.13f, 3.34f, 2.95f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 2.34f, 4.12f, 2.03f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 2.05f, 5.2f, 1.7f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 2.34f, 6.28f, 2.03f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 3.12f, 7.06f, 2.95f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 4.2f, 5.2f, 5.98f, 6.22f, 0f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 4.2f, 5.2f, 2.95f, 5.31f, 2f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 11.8f, 7.35f, 11.8f, 7.7f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 12.88f, 7.06f, 13.05f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 13.66f, 6.28f, 13.97f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 13.95f, 5.2f, 14.3f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 13.66f, 4.12f, 13.97f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 12.88f, 3.34f, 13.05f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 11.8f, 3.05f, 11.8f, 2.7f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 10.73f, 3.34f, 10.55f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 9.94f, 4.12f, 9.63f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 9.65f, 5.2f, 9.3f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 9.94f, 6.28f, 9.63f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 10.72f, 7.06f, 10.55f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 11.8f, 5.2f, 10.02f, 6.23f, 0f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 11.8f, 5.2f, 10.67f, 5.73f, 2f, 0f, 0f, 0f, 0f, 0f }
};
        // The third value, 2.5, equals the outer radius of the tick marks, so the ticks end on the
        // rim.
        elapsedTimeClocks.Circles = new float[][]
        {
            new float[]{ 4.2f, 5.2f, 2.5f, 5f },
            new float[]{ 11.8f, 5.2f, 2.5f, 5f }
        };
        elapsedTimeClocks.TextValues = new string[] { "9:10", "9:50", "→", "how much time has passed?" };
        // Each time label sits at its clock's x, at y 2.05, just below the rim at y 2.7. The arrow
        // sits midway between the clocks at x 8, and the caption is near the top.
        elapsedTimeClocks.TextPos = new float[][]
{
new float[]{ 4.2f, 2.05f, 1f, 17f },
new float[]{ 11.8f, 2.05f, 2f, 17f },
new float[]{ 8f, 5.2f, 2f, 26f },
new float[]{ 8f, 9.2f, 2f, 16f }
};

        // The first option, "40 minutes", equals 9:50 − 9:10, and the 0 goes with it. Unlike the
        // other stages, the feedback here does not restate the calculation.
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body, elapsedTimeClocks,
            new string[] { "40 minutes", "20 minutes", "60 minutes" }, 0,
            "Correct!",
            "Not quite — think about it again.");
    }

    /// <summary>
    /// The same two-clock drawing as Meas7_18_2, now showing 4:20 and 5:00. The hour changes here,
    /// so the count is 40 minutes from :20 up to the next :00.
    /// </summary>
    private static LessonStageData Meas7_18_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string prompt = "From 4:20 to 5:00, how much time has passed?";
        string body = "";

        AlgPlaneSpec elapsedTimeClocksCopy = new AlgPlaneSpec();
        elapsedTimeClocksCopy.XMin = 0f;
        elapsedTimeClocksCopy.XMax = 16f;
        elapsedTimeClocksCopy.YMin = 0f;
        elapsedTimeClocksCopy.YMax = 10f;
        elapsedTimeClocksCopy.Width = 520f;
        elapsedTimeClocksCopy.Height = 325f;
        elapsedTimeClocksCopy.Zoom = 1.35f;
        elapsedTimeClocksCopy.Geo = true;
        elapsedTimeClocksCopy.Points = new float[][]
        {
            new float[]{ 4.2f, 5.2f, 7, 0 },
            new float[]{ 11.8f, 5.2f, 7, 0 }
        };
        // The ticks are copied unchanged from Meas7_18_2, so a face edit must be made in both
        // methods; only the last two rows of each clock differ. At 4:20 the long hand points at
        // the 4 (20 minutes) and the short hand sits 130° clockwise from 12 (4 × 30 + 10). At 5:00
        // the long hand points straight up and the short hand sits at 150° clockwise from 12.
        elapsedTimeClocksCopy.Segments = new float[][]
{
new float[]{ 4.2f, 7.35f, 4.2f, 7.7f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 5.28f, 7.06f, 5.45f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 6.06f, 6.28f, 6.37f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 6.35f, 5.2f, 6.7f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 6.06f, 4.12f, 6.37f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 5.28f, 3.34f, 5.45f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 4.2f, 3.05f, 4.2f, 2.7f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 3.13f, 3.34f, 2.95f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 2.34f, 4.12f, 2.03f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 2.05f, 5.2f, 1.7f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 2.34f, 6.28f, 2.03f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 3.12f, 7.06f, 2.95f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 4.2f, 5.2f, 5.98f, 4.18f, 0f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 4.2f, 5.2f, 5.16f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 11.8f, 7.35f, 11.8f, 7.7f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 12.88f, 7.06f, 13.05f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 13.66f, 6.28f, 13.97f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 13.95f, 5.2f, 14.3f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 13.66f, 4.12f, 13.97f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 12.88f, 3.34f, 13.05f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 11.8f, 3.05f, 11.8f, 2.7f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 10.73f, 3.34f, 10.55f, 3.03f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 9.94f, 4.12f, 9.63f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 9.65f, 5.2f, 9.3f, 5.2f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 9.94f, 6.28f, 9.63f, 6.45f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 10.72f, 7.06f, 10.55f, 7.37f, 6f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 11.8f, 5.2f, 11.8f, 7.25f, 0f, 0f, 0f, 0f, 0f, 0f },
new float[]{ 11.8f, 5.2f, 12.43f, 4.12f, 2f, 0f, 0f, 0f, 0f, 0f }
};
        elapsedTimeClocksCopy.Circles = new float[][]
        {
            new float[]{ 4.2f, 5.2f, 2.5f, 5f },
            new float[]{ 11.8f, 5.2f, 2.5f, 5f }
        };
        elapsedTimeClocksCopy.TextValues = new string[] { "4:20", "5:00", "→", "how much time has passed?" };
        elapsedTimeClocksCopy.TextPos = new float[][]
{
new float[]{ 4.2f, 2.05f, 1f, 17f },
new float[]{ 11.8f, 2.05f, 2f, 17f },
new float[]{ 8f, 5.2f, 2f, 26f },
new float[]{ 8f, 9.2f, 2f, 16f }
};

        // The first option, "40 min", matches the feedback's 4:20 to 5:00, and the 0 goes with it.
        // "60 min" is what you get from the change of hour alone.
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body, elapsedTimeClocksCopy,
            new string[] { "40 min", "30 min", "60 min" }, 0,
            "From 4:20 to 5:00 is 40 minutes.",
            "Not quite — From 4:20 to 5:00 is 40 minutes.");
    }
}
