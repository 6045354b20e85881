/*
 * Builds five practice stages for a lesson on the range of a dataset, each as a static factory
 * that returns a LessonStageData. Each method fills an AlgPlaneSpec with the same settings: a 0–16
 * by 0–10 plane drawn at 520 by 325, zoom 1.35, Geo on. It then draws a number line with one dot
 * per data value, a bracket from the smallest dot to the largest, tick labels and a caption. The
 * spec, the question text, three options and two feedback strings are passed to
 * LessonStageData.AlGraphChoice. The methods share no state, so they can be called in any order.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Practice 1 maps data onto an axis whose labels 0, 4, 8, 12, 16 sit at x 2, 5, 8, 11, 14, so
    /// x = 2 + 0.75 × value; for example 4 gives 5 and 15 gives 2 + 11.25 = 13.25.
    /// </summary>
    private static LessonStageData Data8_19_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "Data: 4, 6, 8, 10, 15. What is the range?";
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
        // Dots sit at the mapped x for 4, 6, 8, 10 and 15, all at y 4.7, just above the axis line
        // at y 4.
        spec.Points = new float[5][]
        {
            new float[4] { 5f, 4.7f, 2f, 0f },
            new float[4] { 6.5f, 4.7f, 2f, 0f },
            new float[4] { 8f, 4.7f, 2f, 0f },
            new float[4] { 9.5f, 4.7f, 2f, 0f },
            new float[4] { 13.25f, 4.7f, 2f, 0f }
        };
        // The first segment is the axis from x 1.7 to 14.3, the next five are short ticks spanning
        // y 3.85 to 4.15 under each label, and the last three form a bracket at y 7.2 from the
        // minimum dot (5) to the maximum (13.25) with upright end caps.
        spec.Segments = new float[9][]
        {
            new float[10] { 1.7f, 4f, 14.3f, 4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 2f, 3.85f, 2f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 5f, 3.85f, 5f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 8f, 3.85f, 8f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 11f, 3.85f, 11f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 14f, 3.85f, 14f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 5f, 7.2f, 13.25f, 7.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 5f, 6.95f, 5f, 7.45f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 13.25f, 6.95f, 13.25f, 7.45f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        // Labels and their positions are paired by index: both arrays hold six entries, and "8" is
        // placed at x 8, over its tick.
        spec.TextValues = new string[6] { "0", "4", "8", "12", "16", "range = max − min" };
        // The caption's x of 9.12 is near the bracket midpoint, (5 + 13.25) / 2 = 9.125.
        spec.TextPos = new float[6][]
        {
            new float[4] { 2f, 3.4f, 6f, 13f },
            new float[4] { 5f, 3.4f, 6f, 13f },
            new float[4] { 8f, 3.4f, 6f, 13f },
            new float[4] { 11f, 3.4f, 6f, 13f },
            new float[4] { 14f, 3.4f, 6f, 13f },
            new float[4] { 9.12f, 6.6f, 2f, 16f }
        };
        // The first option, 11, is the value the first feedback string works out (15 − 4); the
        // second string is the hint.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[3] { "11", "9", "15" }, 0, "15 − 4 = 11.", "Subtract the minimum from the maximum.");
    }

    /// <summary>
    /// Practice 2 has every value equal to 3, so the range is 0; labels 0–6 sit at x 2 to 14 in
    /// steps of 2, so x = 2 + 2 × value and 3 lands at x 8.
    /// </summary>
    private static LessonStageData Data8_19_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "Data: 3, 3, 3, 3. What is the range?";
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
        // All four dots share x 8 and are stacked upward in steps of 0.75 (4.7, 5.45, 6.2, 6.95),
        // so each one stays visible rather than overlapping the others.
        spec.Points = new float[4][]
        {
            new float[4] { 8f, 4.7f, 2f, 0f },
            new float[4] { 8f, 5.45f, 2f, 0f },
            new float[4] { 8f, 6.2f, 2f, 0f },
            new float[4] { 8f, 6.95f, 2f, 0f }
        };
        // The axis and seven ticks match labels 0–6; the bracket runs from x 8 to x 8, a
        // zero-length span that mirrors a range of 0.
        spec.Segments = new float[11][]
        {
            new float[10] { 1.7f, 4f, 14.3f, 4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 2f, 3.85f, 2f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 4f, 3.85f, 4f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 6f, 3.85f, 6f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 8f, 3.85f, 8f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 10f, 3.85f, 10f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 12f, 3.85f, 12f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 14f, 3.85f, 14f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 8f, 7.2f, 8f, 7.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 8f, 6.95f, 8f, 7.45f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 8f, 6.95f, 8f, 7.45f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        // Eight labels pair with eight positions, and the caption is placed over the single x of 8
        // where all dots sit.
        spec.TextValues = new string[8] { "0", "1", "2", "3", "4", "5", "6", "no spread" };
        spec.TextPos = new float[8][]
        {
            new float[4] { 2f, 3.4f, 6f, 13f },
            new float[4] { 4f, 3.4f, 6f, 13f },
            new float[4] { 6f, 3.4f, 6f, 13f },
            new float[4] { 8f, 3.4f, 6f, 13f },
            new float[4] { 10f, 3.4f, 6f, 13f },
            new float[4] { 12f, 3.4f, 6f, 13f },
            new float[4] { 14f, 3.4f, 6f, 13f },
            new float[4] { 8f, 6.6f, 2f, 16f }
        };
        // The first option, 0, matches the first feedback string; "3" is the shared value and "12"
        // is the sum of the four values.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[3] { "0", "3", "12" }, 0, "With every value equal, the maximum minus the minimum is 0.", "If every value is the same, there is no spread at all.");
    }

    /// <summary>
    /// Practice 3 repeats Practice 1's figure exactly, with dots for 4, 6, 8, 10, 15 and the max −
    /// min bracket; only the question and the options differ, so an edit to one figure must be
    /// copied to the other.
    /// </summary>
    private static LessonStageData Data8_19_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "What is the formula for range?";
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
        spec.Points = new float[5][]
        {
            new float[4] { 5f, 4.7f, 2f, 0f },
            new float[4] { 6.5f, 4.7f, 2f, 0f },
            new float[4] { 8f, 4.7f, 2f, 0f },
            new float[4] { 9.5f, 4.7f, 2f, 0f },
            new float[4] { 13.25f, 4.7f, 2f, 0f }
        };
        spec.Segments = new float[9][]
        {
            new float[10] { 1.7f, 4f, 14.3f, 4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 2f, 3.85f, 2f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 5f, 3.85f, 5f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 8f, 3.85f, 8f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 11f, 3.85f, 11f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 14f, 3.85f, 14f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 5f, 7.2f, 13.25f, 7.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 5f, 6.95f, 5f, 7.45f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 13.25f, 6.95f, 13.25f, 7.45f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        spec.TextValues = new string[6] { "0", "4", "8", "12", "16", "range = max − min" };
        spec.TextPos = new float[6][]
        {
            new float[4] { 2f, 3.4f, 6f, 13f },
            new float[4] { 5f, 3.4f, 6f, 13f },
            new float[4] { 8f, 3.4f, 6f, 13f },
            new float[4] { 11f, 3.4f, 6f, 13f },
            new float[4] { 14f, 3.4f, 6f, 13f },
            new float[4] { 9.12f, 6.6f, 2f, 16f }
        };
        // The two wrong options describe other measures, which the second feedback string names as
        // the mean and the mode.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[3] { "Maximum minus Minimum", "Sum divided by Count", "The largest frequency" }, 0, "Range equals the maximum value minus the minimum value.", "That describes the mean or the mode, not the range.");
    }

    /// <summary>
    /// Practice 4 puts labels 0–50 in steps of 10 at x 2, 4.4, …, 14, so x = 2 + 0.24 × value: 10
    /// gives 4.4, 20 gives 6.8, 35 gives 10.4 and 45 gives 12.8.
    /// </summary>
    private static LessonStageData Data8_19_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "Data: 20, 45, 10, 35. What is the range?";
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
        // Dots are listed in ascending value order rather than in the question's order (20, 45,
        // 10, 35), so the first and last dots match the bracket ends.
        spec.Points = new float[4][]
        {
            new float[4] { 4.4f, 4.7f, 2f, 0f },
            new float[4] { 6.8f, 4.7f, 2f, 0f },
            new float[4] { 10.4f, 4.7f, 2f, 0f },
            new float[4] { 12.8f, 4.7f, 2f, 0f }
        };
        // Tick x values follow label positions rather than data values; they only coincide with
        // dots at 4.4 and 6.8. The bracket runs from the minimum dot at 4.4 to the maximum at
        // 12.8.
        spec.Segments = new float[10][]
        {
            new float[10] { 1.7f, 4f, 14.3f, 4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 2f, 3.85f, 2f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 4.4f, 3.85f, 4.4f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 6.8f, 3.85f, 6.8f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 9.2f, 3.85f, 9.2f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 11.6f, 3.85f, 11.6f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 14f, 3.85f, 14f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 4.4f, 7.2f, 12.8f, 7.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 4.4f, 6.95f, 4.4f, 7.45f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 12.8f, 6.95f, 12.8f, 7.45f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        spec.TextValues = new string[7] { "0", "10", "20", "30", "40", "50", "range = max − min" };
        // The caption at 8.6 equals (4.4 + 12.8) / 2, the bracket midpoint.
        spec.TextPos = new float[7][]
        {
            new float[4] { 2f, 3.4f, 6f, 13f },
            new float[4] { 4.4f, 3.4f, 6f, 13f },
            new float[4] { 6.8f, 3.4f, 6f, 13f },
            new float[4] { 9.2f, 3.4f, 6f, 13f },
            new float[4] { 11.6f, 3.4f, 6f, 13f },
            new float[4] { 14f, 3.4f, 6f, 13f },
            new float[4] { 8.6f, 6.6f, 2f, 16f }
        };
        // The first option, 35, is 45 − 10; 45 alone is the maximum and 25 is a nearby wrong
        // value.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[3] { "35", "25", "45" }, 0, "45 − 10 = 35.", "Find the maximum and minimum first, then subtract.");
    }

    /// <summary>
    /// Practice 5 labels 40–60 in steps of 5 at x 2 to 14, so x = 2 + 0.6 × (value − 40). The dots
    /// at 6.8, 7.4, 8 and 8.6 stand for 48, 49, 50 and 51, a range of 3 out of the 20 shown.
    /// </summary>
    private static LessonStageData Data8_19_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "A small range tells you what about a dataset?";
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
        spec.Points = new float[4][]
        {
            new float[4] { 6.8f, 4.7f, 2f, 0f },
            new float[4] { 7.4f, 4.7f, 2f, 0f },
            new float[4] { 8f, 4.7f, 2f, 0f },
            new float[4] { 8.6f, 4.7f, 2f, 0f }
        };
        // The bracket spans only x 6.8 to 8.6, against an axis from 1.7 to 14.3, so the cluster
        // looks narrow next to the full scale.
        spec.Segments = new float[9][]
        {
            new float[10] { 1.7f, 4f, 14.3f, 4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 2f, 3.85f, 2f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 5f, 3.85f, 5f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 8f, 3.85f, 8f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 11f, 3.85f, 11f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 14f, 3.85f, 14f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 6.8f, 7.2f, 8.6f, 7.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 6.8f, 6.95f, 6.8f, 7.45f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[10] { 8.6f, 6.95f, 8.6f, 7.45f, 2f, 0f, 0f, 0f, 0f, 0f }
        };
        spec.TextValues = new string[6] { "40", "45", "50", "55", "60", "values close together: small range" };
        // The caption sits at 7.7, the midpoint of 6.8 and 8.6; the axis labels here start at 40,
        // not 0.
        spec.TextPos = new float[6][]
        {
            new float[4] { 2f, 3.4f, 6f, 13f },
            new float[4] { 5f, 3.4f, 6f, 13f },
            new float[4] { 8f, 3.4f, 6f, 13f },
            new float[4] { 11f, 3.4f, 6f, 13f },
            new float[4] { 14f, 3.4f, 6f, 13f },
            new float[4] { 7.7f, 6.6f, 2f, 16f }
        };
        // The first option is the one the first feedback string affirms; the second string
        // corrects a choice of "spread far apart".
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, new string[3] { "The values are close together", "The values are spread far apart", "The dataset has no mode" }, 0, "A small range means the values are clustered close together.", "A small range actually signals the opposite — tightly clustered values.");
    }
}
