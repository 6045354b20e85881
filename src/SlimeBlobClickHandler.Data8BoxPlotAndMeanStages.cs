/*
 * Builds the data for a run of lesson stages: the last three box plot practice questions, then a
 * set of stages on the mean. Each static method fills an AlgPlaneSpec with a fixed plane, line
 * segments, filled polygons, text labels and label positions. It passes that spec, with the
 * prompt, answer choices, index of the right choice and feedback text, to
 * LessonStageData.AlGraphChoice; one stage passes a spec to LessonStageData.AlGeoLab instead. The
 * methods share no state, can be called in any order and build fresh arrays on every call. Each
 * drawing places data values on the plane's x axis by a linear scale set by its tick marks, so
 * moving a value means moving the matching segment, polygon and text entries together.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds a comparison of two box plots by median. The axis ticks at x = 2, 5, 8, 11 and 14
    /// carry the labels 0 to 40, so a value v sits at x = 2 + 0.3v. Plot A's median line at x = 6.5
    /// is 15 and Plot B's at x = 8.6 is 22, matching the prompt.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_15_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string prompt = "Box Plot A has median 15. Box Plot B has median 22. Which dataset has the greater median?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
        // Every stage here uses this same plane: 16 by 10 units drawn at 520 by 325. Since 520 ÷
        // 16 = 325 ÷ 10 = 32.5, one unit has the same size across and down.
        spec.XMin = 0.0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // Segments come in groups: the axis line at y = 1.9 with five ticks, then Plot A at y =
        // 6.8 and Plot B at y = 4.4. Each plot has whiskers with end caps, four box sides and a
        // median line. Each entry starts with its two end points. Plot A's whiskers reach x = 3.5
        // and 10.4 (values 5 and 28), and its box spans 5 to 8 (values 10 to 20).
        spec.Segments = new float[][] {
            new float[]{ 1.7f, 1.9f, 14.3f, 1.9f, 7f, 0,0,0,0,0 }, new float[]{ 2f, 1.75f, 2f, 2.05f, 7f, 0,0,0,0,0 }, new float[]{ 5f, 1.75f, 5f, 2.05f, 7f, 0,0,0,0,0 }, new float[]{ 8f, 1.75f, 8f, 2.05f, 7f, 0,0,0,0,0 }, new float[]{ 11f, 1.75f, 11f, 2.05f, 7f, 0,0,0,0,0 }, new float[]{ 14f, 1.75f, 14f, 2.05f, 7f, 0,0,0,0,0 },
            new float[]{ 3.5f, 6.8f, 5f, 6.8f, 7f, 0,0,0,0,0 }, new float[]{ 8f, 6.8f, 10.4f, 6.8f, 7f, 0,0,0,0,0 }, new float[]{ 3.5f, 6.45f, 3.5f, 7.15f, 7f, 0,0,0,0,0 }, new float[]{ 10.4f, 6.45f, 10.4f, 7.15f, 7f, 0,0,0,0,0 },
            new float[]{ 5f, 6.35f, 8f, 6.35f, 1f, 0,0,0,0,0 }, new float[]{ 8f, 6.35f, 8f, 7.25f, 1f, 0,0,0,0,0 }, new float[]{ 8f, 7.25f, 5f, 7.25f, 1f, 0,0,0,0,0 }, new float[]{ 5f, 7.25f, 5f, 6.35f, 1f, 0,0,0,0,0 }, new float[]{ 6.5f, 6.35f, 6.5f, 7.25f, 0,0,0,0,0,0 },
            new float[]{ 4.4f, 4.4f, 6.5f, 4.4f, 7f, 0,0,0,0,0 }, new float[]{ 10.4f, 4.4f, 12.8f, 4.4f, 7f, 0,0,0,0,0 }, new float[]{ 4.4f, 4.05f, 4.4f, 4.75f, 7f, 0,0,0,0,0 }, new float[]{ 12.8f, 4.05f, 12.8f, 4.75f, 7f, 0,0,0,0,0 },
            new float[]{ 6.5f, 3.95f, 10.4f, 3.95f, 1f, 0,0,0,0,0 }, new float[]{ 10.4f, 3.95f, 10.4f, 4.85f, 1f, 0,0,0,0,0 }, new float[]{ 10.4f, 4.85f, 6.5f, 4.85f, 1f, 0,0,0,0,0 }, new float[]{ 6.5f, 4.85f, 6.5f, 3.95f, 1f, 0,0,0,0,0 }, new float[]{ 8.6f, 3.95f, 8.6f, 4.85f, 0,0,0,0,0,0 }
        };
        // One polygon per plot, each listing after two leading numbers the four corners of the box
        // outline drawn by the segments above.
        spec.Polys = new float[][] { new float[]{1,0.35f, 5,6.35f, 8,6.35f, 8,7.25f, 5,7.25f}, new float[]{1,0.35f, 6.5f,3.95f, 10.4f,3.95f, 10.4f,4.85f, 6.5f,4.85f} };
        // Eight labels: five axis numbers, two plot names and a caption.
        spec.TextValues = new string[] { "0", "10", "20", "30", "40", "Plot A", "Plot B", "median 15 vs median 22" };
        // Positions line up by index with TextValues. The five numbers sit under the ticks at y =
        // 1.3, the plot names sit at the plots' heights 6.8 and 4.4 left of the axis, and the
        // caption sits near the top at y = 9.4.
        spec.TextPos = new float[][] { new float[]{2f,1.3f,6,13}, new float[]{5f,1.3f,6,13}, new float[]{8f,1.3f,6,13}, new float[]{11f,1.3f,6,13}, new float[]{14f,1.3f,6,13}, new float[]{1.2f,6.8f,2,14}, new float[]{1.2f,4.4f,2,14}, new float[]{8f,9.4f,2,15} };

        string[] choices = new string[] { "Box Plot B", "Box Plot A", "They are equal" };
        // The right answer is listed first, so this index is 0; reordering the choices means
        // changing it to match.
        int correctIndex = 0;
        string successMessage = "22 is greater than 15.";
        string incorrectMessage = "Compare the two median values directly.";
        // The body is empty in the practice stages; only the prompt and choices carry the
        // question.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec, choices, correctIndex, successMessage, incorrectMessage);
    }

    /// <summary>
    /// Builds a spread comparison on the same 0 to 40 axis, where x = 2 + 0.3v. Plot A's box runs
    /// from x = 5.6 to 11 (values 12 to 30) with its median at 8 (20). Plot B's box runs from 5.9
    /// to 7.4 (13 to 18) with its median at 6.5 (15).
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_15_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string prompt = "Box Plot A spans from 5 to 40. Box Plot B spans from 10 to 20. Which has the greater spread?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
        spec.XMin = 0.0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // Box Plot A stretches far wider (5 to 40); Box Plot B is compact (10 to 20).
        spec.Segments = new float[][] {
            new float[]{ 1.7f, 1.9f, 14.3f, 1.9f, 7f, 0,0,0,0,0 }, new float[]{ 2f, 1.75f, 2f, 2.05f, 7f, 0,0,0,0,0 }, new float[]{ 5f, 1.75f, 5f, 2.05f, 7f, 0,0,0,0,0 }, new float[]{ 8f, 1.75f, 8f, 2.05f, 7f, 0,0,0,0,0 }, new float[]{ 11f, 1.75f, 11f, 2.05f, 7f, 0,0,0,0,0 }, new float[]{ 14f, 1.75f, 14f, 2.05f, 7f, 0,0,0,0,0 },
            new float[]{ 3.5f, 6.8f, 5.6f, 6.8f, 7f, 0,0,0,0,0 }, new float[]{ 11f, 6.8f, 14f, 6.8f, 7f, 0,0,0,0,0 }, new float[]{ 3.5f, 6.45f, 3.5f, 7.15f, 7f, 0,0,0,0,0 }, new float[]{ 14f, 6.45f, 14f, 7.15f, 7f, 0,0,0,0,0 },
            new float[]{ 5.6f, 6.35f, 11f, 6.35f, 1f, 0,0,0,0,0 }, new float[]{ 11f, 6.35f, 11f, 7.25f, 1f, 0,0,0,0,0 }, new float[]{ 11f, 7.25f, 5.6f, 7.25f, 1f, 0,0,0,0,0 }, new float[]{ 5.6f, 7.25f, 5.6f, 6.35f, 1f, 0,0,0,0,0 }, new float[]{ 8f, 6.35f, 8f, 7.25f, 0,0,0,0,0,0 },
            new float[]{ 5f, 4.4f, 5.9f, 4.4f, 7f, 0,0,0,0,0 }, new float[]{ 7.4f, 4.4f, 8f, 4.4f, 7f, 0,0,0,0,0 }, new float[]{ 5f, 4.05f, 5f, 4.75f, 7f, 0,0,0,0,0 }, new float[]{ 8f, 4.05f, 8f, 4.75f, 7f, 0,0,0,0,0 },
            new float[]{ 5.9f, 3.95f, 7.4f, 3.95f, 1f, 0,0,0,0,0 }, new float[]{ 7.4f, 3.95f, 7.4f, 4.85f, 1f, 0,0,0,0,0 }, new float[]{ 7.4f, 4.85f, 5.9f, 4.85f, 1f, 0,0,0,0,0 }, new float[]{ 5.9f, 4.85f, 5.9f, 3.95f, 1f, 0,0,0,0,0 }, new float[]{ 6.5f, 3.95f, 6.5f, 4.85f, 0,0,0,0,0,0 }
        };
        // The polygon corners repeat the box edges set in the segments, 5.6 to 11 for Plot A and
        // 5.9 to 7.4 for Plot B, so editing one set means editing the other.
        spec.Polys = new float[][] { new float[]{1,0.35f, 5.6f,6.35f, 11,6.35f, 11,7.25f, 5.6f,7.25f}, new float[]{1,0.35f, 5.9f,3.95f, 7.4f,3.95f, 7.4f,4.85f, 5.9f,4.85f} };
        spec.TextValues = new string[] { "0", "10", "20", "30", "40", "Plot A", "Plot B", "which spreads wider?" };
        spec.TextPos = new float[][] { new float[]{2f,1.3f,6,13}, new float[]{5f,1.3f,6,13}, new float[]{8f,1.3f,6,13}, new float[]{11f,1.3f,6,13}, new float[]{14f,1.3f,6,13}, new float[]{1.2f,6.8f,2,14}, new float[]{1.2f,4.4f,2,14}, new float[]{8f,9.4f,2,15} };

        // Plot A is first and is the wider one, so correctIndex stays 0.
        string[] choices = new string[] { "Box Plot A", "Box Plot B", "They are equal" };
        int correctIndex = 0;
        // The ranges are the whisker ends subtracted: 40 − 5 = 35 and 20 − 10 = 10.
        string successMessage = "A range of 35 (5 to 40) is wider than a range of 10 (10 to 20).";
        string incorrectMessage = "Compare the distance from minimum to maximum in each plot.";
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec, choices, correctIndex, successMessage, incorrectMessage);
    }

    /// <summary>
    /// Draws one box plot and names its five parts. On the x = 2 + 0.3v scale, the whisker ends at
    /// x = 5 and 11 are 10 and 30, the box edges at 6.5 and 9.5 are 15 and 25, and the median line
    /// at 8 is 20.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_15_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string prompt = "What five values make up the five-number summary?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
        spec.XMin = 0.0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // Only one plot is drawn, centred at y = 5.2, so the list holds the axis group and a
        // single plot group.
        spec.Segments = new float[][] {
            new float[]{ 1.7f, 1.9f, 14.3f, 1.9f, 7f, 0,0,0,0,0 }, new float[]{ 2f, 1.75f, 2f, 2.05f, 7f, 0,0,0,0,0 }, new float[]{ 5f, 1.75f, 5f, 2.05f, 7f, 0,0,0,0,0 }, new float[]{ 8f, 1.75f, 8f, 2.05f, 7f, 0,0,0,0,0 }, new float[]{ 11f, 1.75f, 11f, 2.05f, 7f, 0,0,0,0,0 }, new float[]{ 14f, 1.75f, 14f, 2.05f, 7f, 0,0,0,0,0 },
            new float[]{ 5f, 5.2f, 6.5f, 5.2f, 7f, 0,0,0,0,0 }, new float[]{ 9.5f, 5.2f, 11f, 5.2f, 7f, 0,0,0,0,0 }, new float[]{ 5f, 4.85f, 5f, 5.55f, 7f, 0,0,0,0,0 }, new float[]{ 11f, 4.85f, 11f, 5.55f, 7f, 0,0,0,0,0 },
            new float[]{ 6.5f, 4.75f, 9.5f, 4.75f, 1f, 0,0,0,0,0 }, new float[]{ 9.5f, 4.75f, 9.5f, 5.65f, 1f, 0,0,0,0,0 }, new float[]{ 9.5f, 5.65f, 6.5f, 5.65f, 1f, 0,0,0,0,0 }, new float[]{ 6.5f, 5.65f, 6.5f, 4.75f, 1f, 0,0,0,0,0 }, new float[]{ 8f, 4.75f, 8f, 5.65f, 0,0,0,0,0,0 }
        };
        // A single polygon fills the one box, with the same corners as its outline segments.
        spec.Polys = new float[][] { new float[]{1,0.35f, 6.5f,4.75f, 9.5f,4.75f, 9.5f,5.65f, 6.5f,5.65f} };
        // Five axis numbers, five part names and a caption: eleven labels matching eleven
        // positions.
        spec.TextValues = new string[] { "0", "10", "20", "30", "40", "Min", "Q1", "Median", "Q3", "Max", "the five-number summary" };
        // The part names sit at y = 6.25, each above the x of the line it names: Min at 5, Q1 at
        // 6.5, Median at 8, Q3 at 9.5, Max at 11.
        spec.TextPos = new float[][] { new float[]{2f,1.3f,6,13}, new float[]{5f,1.3f,6,13}, new float[]{8f,1.3f,6,13}, new float[]{11f,1.3f,6,13}, new float[]{14f,1.3f,6,13}, new float[]{5f,6.25f,6,13}, new float[]{6.5f,6.25f,6,13}, new float[]{8f,6.25f,6,13}, new float[]{9.5f,6.25f,6,13}, new float[]{11f,6.25f,6,13}, new float[]{8f,9.4f,2,15} };

        // Only the first option is the five-number summary; the others mix in mean, mode, range
        // and IQR.
        string[] choices = new string[] { "Min, Q1, Median, Q3, Max", "Mean, Median, Mode, Range, IQR", "Min, Mean, Max, Range, Mode" };
        int correctIndex = 0;
        string successMessage = "The five-number summary is Min, Q1, Median, Q3, and Max.";
        string incorrectMessage = "That is not the correct set of five values.";
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec, choices, correctIndex, successMessage, incorrectMessage);
    }

    /// <summary>
    /// Builds a hands-on stage rather than a multiple choice. AlGeoLab receives an inline spec with
    /// the same plane as the other stages, several numeric settings, no choices and a final null.
    /// The success text holds the answer: 4 + 6 + 14 = 24 and 24 ÷ 3 = 8, so the third value must
    /// be 14.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_16_1()
    {
        string eyebrow = "TRY IT";
        string prompt = "Data: 4, 6 and a third value. Drag the third value until the mean is exactly 8.";
        return SlimeBlobClickHandler.LessonStageData.AlGeoLab(eyebrow, prompt, new SlimeBlobClickHandler.AlgPlaneSpec { XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true }, 32, 0, 0, new float[]{8f,0,0}, new int[]{0, 20, 8, 0, 0, 0}, "(4 + 6 + 14) ÷ 3 = 8 — the balance point!", null);
    }

    /// <summary>
    /// Builds a dot plot question about moving the largest value. Ticks are 1.2 apart and labelled
    /// 0 to 20 in steps of 2, so a value v sits at x = 2 + 0.6v. That puts 5 at 5, 6 at 5.6, 8 at
    /// 6.8 and 16 at 11.6.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_16_2()
    {
        string eyebrow = "CHECK";
        string prompt = "Data: 5, 5, 6, 8, 16 has a mean of 8. If the point at 16 is dragged down to 6, what happens to the mean?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
        spec.XMin = 0.0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // The two 5s share x = 5 and stack at y = 4.7 and 5.45; the other dots sit at 4.7, just
        // above the axis at y = 4.
        spec.Points = new float[][] { new float[]{5,4.7f,2,0}, new float[]{5,5.45f,2,0}, new float[]{5.6f,4.7f,2,0}, new float[]{6.8f,4.7f,2,0}, new float[]{11.6f,4.7f,2,0} };
        spec.Segments = new float[][] {
            new float[]{ 1.7f, 4f, 14.3f, 4f, 7f, 0,0,0,0,0 },
            new float[]{ 2f, 3.85f, 2f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 3.2f, 3.85f, 3.2f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 4.4f, 3.85f, 4.4f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 5.6f, 3.85f, 5.6f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 6.8f, 3.85f, 6.8f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 8f, 3.85f, 8f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 9.2f, 3.85f, 9.2f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 10.4f, 3.85f, 10.4f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 11.6f, 3.85f, 11.6f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 12.8f, 3.85f, 12.8f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 14f, 3.85f, 14f, 4.15f, 7f, 0,0,0,0,0 }
        };
        // A three-corner polygon with its tip on the axis at x = 6.8 (value 8) marks the mean. Its
        // base is at y = 3.3, and the "mean = 8" label shares that x.
        spec.Polys = new float[][] { new float[]{0, 0.9f, 6.8f,4.05f, 6.4f, 3.3f, 7.2f, 3.3f} };
        // Eleven tick numbers and the mean caption.
        spec.TextValues = new string[] { "0", "2", "4", "6", "8", "10", "12", "14", "16", "18", "20", "mean = 8" };
        // Tick labels sit at y = 3.4 below the axis; the caption sits at y = 6.4, above the
        // stacked dots.
        spec.TextPos = new float[][] { new float[]{2f,3.4f,6,13}, new float[]{3.2f,3.4f,6,13}, new float[]{4.4f,3.4f,6,13}, new float[]{5.6f,3.4f,6,13}, new float[]{6.8f,3.4f,6,13}, new float[]{8f,3.4f,6,13}, new float[]{9.2f,3.4f,6,13}, new float[]{10.4f,3.4f,6,13}, new float[]{11.6f,3.4f,6,13}, new float[]{12.8f,3.4f,6,13}, new float[]{14f,3.4f,6,13}, new float[]{6.8f,6.4f,0,16} };

        // Before the move, 5 + 5 + 6 + 8 + 16 = 40 and 40 ÷ 5 = 8. Moving 16 to 6 cuts the total
        // by 10 to 30, and 30 ÷ 5 = 6.
        string[] choices = new string[] { "It decreases (to 6)", "It stays 8", "It increases" };
        int correctIndex = 0;
        string successMessage = "The new total is 30, and 30 ÷ 5 = 6, so the mean drops.";
        string incorrectMessage = "Recalculate: add the new values, then divide by 5.";
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec, choices, correctIndex, successMessage, incorrectMessage);
    }

    /// <summary>
    /// Uses the same tick x positions as the previous stage but labels them 0 to 10 in steps of 1,
    /// so v sits at x = 2 + 1.2v. The values 4, 6 and 8 land at 6.8, 9.2 and 11.6.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_16_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string prompt = "Data: 4, 6, 8. What is the mean?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
        spec.XMin = 0.0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[]{6.8f,4.7f,2,0}, new float[]{9.2f,4.7f,2,0}, new float[]{11.6f,4.7f,2,0} };
        spec.Segments = new float[][] {
            new float[]{ 1.7f, 4f, 14.3f, 4f, 7f, 0,0,0,0,0 },
            new float[]{ 2f, 3.85f, 2f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 3.2f, 3.85f, 3.2f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 4.4f, 3.85f, 4.4f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 5.6f, 3.85f, 5.6f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 6.8f, 3.85f, 6.8f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 8f, 3.85f, 8f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 9.2f, 3.85f, 9.2f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 10.4f, 3.85f, 10.4f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 11.6f, 3.85f, 11.6f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 12.8f, 3.85f, 12.8f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 14f, 3.85f, 14f, 4.15f, 7f, 0,0,0,0,0 }
        };
        // No caption in this stage: eleven labels for the eleven ticks.
        spec.TextValues = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };
        spec.TextPos = new float[][] { new float[]{2f,3.4f,6,13}, new float[]{3.2f,3.4f,6,13}, new float[]{4.4f,3.4f,6,13}, new float[]{5.6f,3.4f,6,13}, new float[]{6.8f,3.4f,6,13}, new float[]{8f,3.4f,6,13}, new float[]{9.2f,3.4f,6,13}, new float[]{10.4f,3.4f,6,13}, new float[]{11.6f,3.4f,6,13}, new float[]{12.8f,3.4f,6,13}, new float[]{14f,3.4f,6,13} };

        // 4 and 8 are the data's lowest and highest values; 6 is the mean, listed first at index
        // 0.
        string[] choices = new string[] { "6", "4", "8" };
        int correctIndex = 0;
        string successMessage = "4 + 6 + 8 = 18, and 18 ÷ 3 = 6.";
        string incorrectMessage = "Add all the values, then divide by how many there are.";
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec, choices, correctIndex, successMessage, incorrectMessage);
    }

    /// <summary>
    /// Four values whose mean, 7.5, falls between ticks: at x = 2 + v it sits at 9.5, between the
    /// ticks labelled 6 and 8.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_16_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string prompt = "Data: 5, 7, 8, 10. What is the mean?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
        spec.XMin = 0.0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // Ticks are 2 apart and labelled 0 to 12, so v sits at x = 2 + v. The values 5, 7 and 8
        // land at 7, 9 and 10. The point for 10 sits at x = 12, the same x as the
        // tick and the "10" label below.
        spec.Points = new float[][] { new float[]{7f,4.7f,2,0}, new float[]{9f,4.7f,2,0}, new float[]{10f,4.7f,2,0}, new float[]{12f,4.7f,2,0} };
        // The axis line plus seven ticks, 2 apart, from x = 2 to 14.
        spec.Segments = new float[][] {
            new float[]{ 1.7f, 4f, 14.3f, 4f, 7f, 0,0,0,0,0 },
            new float[]{ 2f, 3.85f, 2f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 4f, 3.85f, 4f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 6f, 3.85f, 6f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 8f, 3.85f, 8f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 10f, 3.85f, 10f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 12f, 3.85f, 12f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 14f, 3.85f, 14f, 4.15f, 7f, 0,0,0,0,0 }
        };
        // Seven labels, 0 to 12, one per tick.
        spec.TextValues = new string[] { "0", "2", "4", "6", "8", "10", "12" };
        spec.TextPos = new float[][] { new float[]{2f,3.4f,6,13}, new float[]{4f,3.4f,6,13}, new float[]{6f,3.4f,6,13}, new float[]{8f,3.4f,6,13}, new float[]{10f,3.4f,6,13}, new float[]{12f,3.4f,6,13}, new float[]{14f,3.4f,6,13} };

        // 7 and 8 are middle values of the data; only 7.5 is the mean.
        string[] choices = new string[] { "7.5", "7", "8" };
        int correctIndex = 0;
        string successMessage = "5 + 7 + 8 + 10 = 30, and 30 ÷ 4 = 7.5.";
        string incorrectMessage = "Add all four values, then divide by 4.";
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec, choices, correctIndex, successMessage, incorrectMessage);
    }

    /// <summary>
    /// Reuses the 0 to 10 axis and the dots for 4, 6 and 8 from the first practice stage. It adds
    /// the mean formula as a caption at the top, because this question asks for the formula itself.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_16_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string prompt = "What is the formula for the mean?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
        spec.XMin = 0.0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[]{6.8f,4.7f,2,0}, new float[]{9.2f,4.7f,2,0}, new float[]{11.6f,4.7f,2,0} };
        spec.Segments = new float[][] {
            new float[]{ 1.7f, 4f, 14.3f, 4f, 7f, 0,0,0,0,0 },
            new float[]{ 2f, 3.85f, 2f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 3.2f, 3.85f, 3.2f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 4.4f, 3.85f, 4.4f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 5.6f, 3.85f, 5.6f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 6.8f, 3.85f, 6.8f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 8f, 3.85f, 8f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 9.2f, 3.85f, 9.2f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 10.4f, 3.85f, 10.4f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 11.6f, 3.85f, 11.6f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 12.8f, 3.85f, 12.8f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 14f, 3.85f, 14f, 4.15f, 7f, 0,0,0,0,0 }
        };
        // Eleven tick numbers and the formula caption, matching the twelve positions.
        spec.TextValues = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "mean = sum of values ÷ number of values" };
        spec.TextPos = new float[][] { new float[]{2f,3.4f,6,13}, new float[]{3.2f,3.4f,6,13}, new float[]{4.4f,3.4f,6,13}, new float[]{5.6f,3.4f,6,13}, new float[]{6.8f,3.4f,6,13}, new float[]{8f,3.4f,6,13}, new float[]{9.2f,3.4f,6,13}, new float[]{10.4f,3.4f,6,13}, new float[]{11.6f,3.4f,6,13}, new float[]{12.8f,3.4f,6,13}, new float[]{14f,3.4f,6,13}, new float[]{8f,9.4f,2,15} };

        string[] choices = new string[] { "Sum of values ÷ Number of values", "Largest value minus smallest value", "The middle value when ordered" };
        int correctIndex = 0;
        string successMessage = "Mean equals the sum of the values divided by how many values there are.";
        string incorrectMessage = "That describes range or median, not the mean.";
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec, choices, correctIndex, successMessage, incorrectMessage);
    }

    /// <summary>
    /// Ticks here are 1.5 apart and labelled 0 to 8, so v sits at x = 2 + 1.5v. The values 2, 4 and
    /// 6 land at 5, 8 and 11, and the mean 4 is the middle dot at x = 8.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Data8_16_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string prompt = "Data: 2, 4, 6. Balanced without changing the total, what would each become?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec spec = new SlimeBlobClickHandler.AlgPlaneSpec();
        spec.XMin = 0.0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f; spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[]{5f,4.7f,2,0}, new float[]{8f,4.7f,2,0}, new float[]{11f,4.7f,2,0} };
        spec.Segments = new float[][] {
            new float[]{ 1.7f, 4f, 14.3f, 4f, 7f, 0,0,0,0,0 },
            new float[]{ 2f, 3.85f, 2f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 3.5f, 3.85f, 3.5f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 5f, 3.85f, 5f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 6.5f, 3.85f, 6.5f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 8f, 3.85f, 8f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 9.5f, 3.85f, 9.5f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 11f, 3.85f, 11f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 12.5f, 3.85f, 12.5f, 4.15f, 7f, 0,0,0,0,0 }, new float[]{ 14f, 3.85f, 14f, 4.15f, 7f, 0,0,0,0,0 }
        };
        // Nine tick labels and a caption, matching the ten positions.
        spec.TextValues = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "balance the values" };
        spec.TextPos = new float[][] { new float[]{2f,3.4f,6,13}, new float[]{3.5f,3.4f,6,13}, new float[]{5f,3.4f,6,13}, new float[]{6.5f,3.4f,6,13}, new float[]{8f,3.4f,6,13}, new float[]{9.5f,3.4f,6,13}, new float[]{11f,3.4f,6,13}, new float[]{12.5f,3.4f,6,13}, new float[]{14f,3.4f,6,13}, new float[]{8f,9.4f,2,15} };

        // The total 12 stays fixed, and sharing it evenly over three values gives 4 each; 2 and 6
        // are the unbalanced ends.
        string[] choices = new string[] { "4", "2", "6" };
        int correctIndex = 0;
        string successMessage = "2 + 4 + 6 = 12, and 12 ÷ 3 = 4 — the mean.";
        string incorrectMessage = "Add the values and divide by 3 to find the balanced height.";
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, prompt, body, spec, choices, correctIndex, successMessage, incorrectMessage);
    }
}
