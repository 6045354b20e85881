/*
 * Builds the fixed LessonStageData for the mode and range stages, one static factory per stage,
 * each returning a new object and sharing no state with the others. Most stages hand an
 * AlgPlaneSpec figure, a question, three answer labels and two messages to
 * LessonStageData.AlGraphChoice. The tower stage uses AlGeoLab, and the minimum/maximum stage
 * wraps two AlTask results in AlClickTasks. Every figure uses the same 0–16 by 0–10 plane at 520
 * by 325 with zoom 1.35, so coordinates can be compared across stages. Dots, ticks and labels are
 * placed by hand, so a plot matches its question text only if the numbers are kept in step.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.TextCore.LowLevel;
using TMPro;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Tower-building stage. The learner sorts seven values, so the 7 in targets and the 7 in
    /// sliders both match the length of the list 2, 3, 3, 4, 4, 4, 5.
    /// </summary>
    static LessonStageData Data8_18_1()
    {
        // If the dataset in the prompt changes, targets and sliders must change with it or the
        // stage no longer matches its text.
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Sort 2, 3, 3, 4, 4, 4, 5 into towers — the tallest tower is the mode.",
            new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true },
            mode: 38, variant: 3, code: 0,
            targets: new float[] { 7, 0, 0 },
            sliders: new int[] { 0, 7, 0, 0, 0, 0 },
            doneMsg: "4 has the tallest tower — the mode is 4!");
    }

    /// <summary>
    /// Check stage: the figure is a dot plot of 2, 2, 3, 3, 4 and the learner picks how many modes
    /// it has. The figure itself marks no answer; the answer is carried by the labels and the two
    /// messages.
    /// </summary>
    static LessonStageData Data8_18_2()
    {
        string eyebrow = "CHECK";
        string question = "Data: 2, 2, 3, 3, 4. How many modes does this dataset have?";
        // The body is empty in every question stage here, and the question string carries the
        // whole dataset.
        string body = "";
        // Axis labels 1 to 5 sit at x 2, 5, 8, 11 and 14, so a value v is plotted at x = 2 + (v −
        // 1)·3; for 3 that gives 2 + 2·3 = 8. Repeated values stack upward from y 2.9 in steps of
        // 0.75, so the two 2s sit at y 2.9 and 3.65 at x 5.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 5f, 2.9f, 2f, 0f }, new float[] { 5f, 3.65f, 2f, 0f },
                new float[] { 8f, 2.9f, 2f, 0f }, new float[] { 8f, 3.65f, 2f, 0f },
                new float[] { 11f, 2.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 1.7f, 2.4f, 14.3f, 2.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 2.25f, 2f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 2.25f, 5f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 2.25f, 8f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11f, 2.25f, 11f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 2.25f, 14f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "1", "2", "3", "4", "5" },
            TextPos = new float[][]
            {
                new float[] { 2f, 1.8f, 6f, 13f }, new float[] { 5f, 1.8f, 6f, 13f },
                new float[] { 8f, 1.8f, 6f, 13f }, new float[] { 11f, 1.8f, 6f, 13f },
                new float[] { 14f, 1.8f, 6f, 13f }
            }
        };
        // In each choice stage of this file the first label is the answer the first message
        // explains, and the argument after labels is 0; keep the two in step if the labels are
        // reordered.
        string[] labels = { "Two", "Zero", "One" };
        // The data ties here: 2 and 3 occur twice each and 4 once, so the first message explains
        // the tie and the second asks the learner to count every value that has the top count.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, labels, 0,
            "Both 2 and 3 occur twice, so there are two modes.",
            "Look for every value that occurs the most times — there may be more than one.");
    }

    /// <summary>
    /// Practice stage asking for the single mode of 2, 3, 3, 4, 4, 4, 5, the same data sorted in
    /// the tower stage, so the plot shows stacks of one, two, three and one dots.
    /// </summary>
    static LessonStageData Data8_18_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "Data: 2, 3, 3, 4, 4, 4, 5. What is the mode?";
        string body = "";
        // Here the labels 1 to 6 are 2.4 apart, so v maps to x = 2 + (v − 1)·2.4; 4 lands at 2 +
        // 3·2.4 = 9.2, where three dots sit at y 2.9, 3.65 and 4.4. The first segment is the
        // baseline from x 1.7 to 14.3 at y 2.4, and each later segment is a tick from y 2.25 to
        // 2.55 at a labelled x. Adding an axis value therefore needs a new tick, a new TextValues
        // entry and a new TextPos row.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 4.4f, 2.9f, 2f, 0f }, new float[] { 6.8f, 2.9f, 2f, 0f },
                new float[] { 6.8f, 3.65f, 2f, 0f }, new float[] { 9.2f, 2.9f, 2f, 0f },
                new float[] { 9.2f, 3.65f, 2f, 0f }, new float[] { 9.2f, 4.4f, 2f, 0f },
                new float[] { 11.6f, 2.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 1.7f, 2.4f, 14.3f, 2.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 2.25f, 2f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.4f, 2.25f, 4.4f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.8f, 2.25f, 6.8f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.2f, 2.25f, 9.2f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.6f, 2.25f, 11.6f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 2.25f, 14f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "1", "2", "3", "4", "5", "6" },
            TextPos = new float[][]
            {
                new float[] { 2f, 1.8f, 6f, 13f }, new float[] { 4.4f, 1.8f, 6f, 13f },
                new float[] { 6.8f, 1.8f, 6f, 13f }, new float[] { 9.2f, 1.8f, 6f, 13f },
                new float[] { 11.6f, 1.8f, 6f, 13f }, new float[] { 14f, 1.8f, 6f, 13f }
            }
        };
        // The wrong choices are 3, which has the second-tallest stack at two dots, and 5, which
        // occurs once.
        string[] labels = { "4", "3", "5" };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, labels, 0,
            "4 occurs three times, more than any other value.",
            "Find the value that occurs the most often.");
    }

    /// <summary>
    /// Practice stage with no repeated value, so the expected answer is that there is no mode, not
    /// any number from the data.
    /// </summary>
    static LessonStageData Data8_18_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "Data: 1, 2, 3, 4, 5. What is the mode?";
        string body = "";
        // Labels run 0 to 6 and are two units apart, so v sits at x = 2 + 2v. The data 1 to 5
        // lands at x 4, 6, 8, 10 and 12, with one dot each at y 2.9, so no stack rises above the
        // rest. The seven labels need seven TextPos rows; every stage in this file pairs
        // TextValues and TextPos index by index with equal counts.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 4f, 2.9f, 2f, 0f }, new float[] { 6f, 2.9f, 2f, 0f },
                new float[] { 8f, 2.9f, 2f, 0f }, new float[] { 10f, 2.9f, 2f, 0f },
                new float[] { 12f, 2.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 1.7f, 2.4f, 14.3f, 2.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 2.25f, 2f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4f, 2.25f, 4f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6f, 2.25f, 6f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 2.25f, 8f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10f, 2.25f, 10f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12f, 2.25f, 12f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 2.25f, 14f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "0", "1", "2", "3", "4", "5", "6" },
            TextPos = new float[][]
            {
                new float[] { 2f, 1.8f, 6f, 13f }, new float[] { 4f, 1.8f, 6f, 13f },
                new float[] { 6f, 1.8f, 6f, 13f }, new float[] { 8f, 1.8f, 6f, 13f },
                new float[] { 10f, 1.8f, 6f, 13f }, new float[] { 12f, 1.8f, 6f, 13f },
                new float[] { 14f, 1.8f, 6f, 13f }
            }
        };
        // The wrong choices 1 and 3 are both in the data, so picking either treats a value that
        // occurs once as a mode.
        string[] labels = { "There is no mode", "1", "3" };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, labels, 0,
            "Every value occurs exactly once, so there is no mode.",
            "A mode requires a value to repeat more than the others.");
    }

    /// <summary>
    /// Practice stage on a two-way tie: 7 and 9 occur twice each and 8 occurs once.
    /// </summary>
    static LessonStageData Data8_18_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "Data: 7, 7, 8, 9, 9. How many modes does this dataset have?";
        string body = "";
        // Labels 6 to 10 are 3 apart starting at x 2, so v maps to x = 2 + (v − 6)·3. That puts 7
        // at x 5 and 9 at x 11, each with dots at y 2.9 and 3.65, and 8 at x 8 with one dot. The
        // ticks are in the same places as in the first check stage; only the label text is
        // shifted.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 5f, 2.9f, 2f, 0f }, new float[] { 5f, 3.65f, 2f, 0f },
                new float[] { 8f, 2.9f, 2f, 0f }, new float[] { 11f, 2.9f, 2f, 0f },
                new float[] { 11f, 3.65f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 1.7f, 2.4f, 14.3f, 2.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 2.25f, 2f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 2.25f, 5f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 2.25f, 8f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11f, 2.25f, 11f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 2.25f, 14f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "6", "7", "8", "9", "10" },
            TextPos = new float[][]
            {
                new float[] { 2f, 1.8f, 6f, 13f }, new float[] { 5f, 1.8f, 6f, 13f },
                new float[] { 8f, 1.8f, 6f, 13f }, new float[] { 11f, 1.8f, 6f, 13f },
                new float[] { 14f, 1.8f, 6f, 13f }
            }
        };
        // Three matches the count of distinct values 7, 8 and 9, not the number of values tied for
        // the highest count.
        string[] labels = { "Two", "One", "Three" };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, labels, 0,
            "Both 7 and 9 occur twice, giving two modes.",
            "Check every values frequency — more than one may tie for the highest.");
    }

    /// <summary>
    /// Vocabulary stage: the question names no dataset, but the figure reuses the 2, 3, 3, 4, 4, 4,
    /// 5 dot plot and adds a caption, so the mode can be read off the tallest stack.
    /// </summary>
    static LessonStageData Data8_18_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "Which measure specifically describes the most frequent value?";
        string body = "";
        // Everything except the seventh text entry matches the plot in the practice 1 stage. That
        // extra caption is paired with the seventh TextPos row at (8, 9.4), which is centred
        // across the 0–16 width near the top, and its last two values differ from those of the
        // axis labels.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 4.4f, 2.9f, 2f, 0f }, new float[] { 6.8f, 2.9f, 2f, 0f },
                new float[] { 6.8f, 3.65f, 2f, 0f }, new float[] { 9.2f, 2.9f, 2f, 0f },
                new float[] { 9.2f, 3.65f, 2f, 0f }, new float[] { 9.2f, 4.4f, 2f, 0f },
                new float[] { 11.6f, 2.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 1.7f, 2.4f, 14.3f, 2.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 2.25f, 2f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.4f, 2.25f, 4.4f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.8f, 2.25f, 6.8f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.2f, 2.25f, 9.2f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.6f, 2.25f, 11.6f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 2.25f, 14f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "1", "2", "3", "4", "5", "6", "the tallest stack is the mode" },
            TextPos = new float[][]
            {
                new float[] { 2f, 1.8f, 6f, 13f }, new float[] { 4.4f, 1.8f, 6f, 13f },
                new float[] { 6.8f, 1.8f, 6f, 13f }, new float[] { 9.2f, 1.8f, 6f, 13f },
                new float[] { 11.6f, 1.8f, 6f, 13f }, new float[] { 14f, 1.8f, 6f, 13f },
                new float[] { 8f, 9.4f, 2f, 15f }
            }
        };
        // Mean and median are the two other measures on offer, and the second message names both,
        // so it fits either wrong pick.
        string[] labels = { "Mode", "Mean", "Median" };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, labels, 0,
            "The mode is the value that occurs most often.",
            "That describes the average or the middle value, not the most frequent one.");
    }

    /// <summary>
    /// Last practice stage: 5 occurs three times while 6 and 7 occur once each, so there is one
    /// clear mode.
    /// </summary>
    static LessonStageData Data8_18_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "Data: 5, 5, 5, 6, 7. What is the mode?";
        string body = "";
        // Labels 4 to 8 are 3 apart starting at x 2, so v maps to x = 2 + (v − 4)·3. That puts 5
        // at x 5 with dots at y 2.9, 3.65 and 4.4, and 6 and 7 get one dot each at x 8 and x 11.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 5f, 2.9f, 2f, 0f }, new float[] { 5f, 3.65f, 2f, 0f },
                new float[] { 5f, 4.4f, 2f, 0f }, new float[] { 8f, 2.9f, 2f, 0f },
                new float[] { 11f, 2.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 1.7f, 2.4f, 14.3f, 2.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2f, 2.25f, 2f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5f, 2.25f, 5f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 2.25f, 8f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11f, 2.25f, 11f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14f, 2.25f, 14f, 2.55f, 7f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new string[] { "4", "5", "6", "7", "8" },
            TextPos = new float[][]
            {
                new float[] { 2f, 1.8f, 6f, 13f }, new float[] { 5f, 1.8f, 6f, 13f },
                new float[] { 8f, 1.8f, 6f, 13f }, new float[] { 11f, 1.8f, 6f, 13f },
                new float[] { 14f, 1.8f, 6f, 13f }
            }
        };
        // 6 and 7 are both in the data, but each occurs only once.
        string[] labels = { "5", "6", "7" };
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, labels, 0,
            "5 occurs three times, more than any other value.",
            "Find the value that appears the most times in the data.");
    }

    // ---- 8.19 -------------------------------------------------------------

    static LessonStageData Data8_19_1()
    {
        // Click stage before the range questions. Two click tasks on the same figure ask for the
        // minimum and then the maximum of 12, 5, 18, 7, 9, which are the two values the caption's
        // range uses (18 − 5 = 13).
        string eyebrow = "TRY IT";
        // Both tasks share this title; each task carries its own prompt and hint.
        string title = "Click the right answer on the figure.";
        string body = "";

        // The five boxes hold 5, 7, 9, 12 and 18, and each sits over its own place on the number
        // line, where 0 to 20 spans x 2 to 14, so v maps to x = 2 + 0.6v; 12 lands at 2 + 7.2 =
        // 9.2, the centre of the fourth box. Each box is drawn twice, as four 1-unit segments and
        // as a Polys entry with the same corners, and its label is centred at y 5.8. The first
        // float after the hint is 0 here and 4 in the maximum task, and 5 and 18 are the first and
        // fifth boxes.
        AlgClickTask minTask = AlTask(11,
            "Click the SMALLEST number.", "Look for the minimum — the smallest value.",
            0f, 1f, 0f,
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Segments = new float[][]
                {
                    new float[] { 1.7f, 4f, 14.3f, 4f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 2f, 3.85f, 2f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 5f, 3.85f, 5f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 8f, 3.85f, 8f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 11f, 3.85f, 11f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 14f, 3.85f, 14f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 4.5f, 5.3f, 5.5f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 5.5f, 5.3f, 5.5f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 5.5f, 6.3f, 4.5f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 4.5f, 6.3f, 4.5f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 5.7f, 5.3f, 6.7f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 6.7f, 5.3f, 6.7f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 6.7f, 6.3f, 5.7f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 5.7f, 6.3f, 5.7f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 6.9f, 5.3f, 7.9f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 7.9f, 5.3f, 7.9f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 7.9f, 6.3f, 6.9f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 6.9f, 6.3f, 6.9f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 8.7f, 5.3f, 9.7f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 9.7f, 5.3f, 9.7f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 9.7f, 6.3f, 8.7f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 8.7f, 6.3f, 8.7f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 12.3f, 5.3f, 13.3f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 13.3f, 5.3f, 13.3f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 13.3f, 6.3f, 12.3f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 12.3f, 6.3f, 12.3f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f }
                },
                Polys = new float[][]
                {
                    new float[] { 2f, 0.25f, 4.5f,5.3f, 5.5f,5.3f, 5.5f,6.3f, 4.5f,6.3f },
                    new float[] { 2f, 0.25f, 5.7f,5.3f, 6.7f,5.3f, 6.7f,6.3f, 5.7f,6.3f },
                    new float[] { 2f, 0.25f, 6.9f,5.3f, 7.9f,5.3f, 7.9f,6.3f, 6.9f,6.3f },
                    new float[] { 2f, 0.25f, 8.7f,5.3f, 9.7f,5.3f, 9.7f,6.3f, 8.7f,6.3f },
                    new float[] { 2f, 0.25f, 12.3f,5.3f, 13.3f,5.3f, 13.3f,6.3f, 12.3f,6.3f }
                },
                TextValues = new string[] { "0", "5", "10", "15", "20", "Find the range of 12, 5, 18, 7, 9", "5", "7", "9", "12", "18" },
                TextPos = new float[][]
                {
                    new float[] { 2f, 3.4f, 6f, 13f }, new float[] { 5f, 3.4f, 6f, 13f }, new float[] { 8f, 3.4f, 6f, 13f },
                    new float[] { 11f, 3.4f, 6f, 13f }, new float[] { 14f, 3.4f, 6f, 13f }, new float[] { 8f, 9.4f, 2f, 15f },
                    new float[] { 5f, 5.8f, 7f, 17f }, new float[] { 6.2f, 5.8f, 7f, 17f }, new float[] { 7.4f, 5.8f, 7f, 17f },
                    new float[] { 9.2f, 5.8f, 7f, 17f }, new float[] { 12.8f, 5.8f, 7f, 17f }
                }
            });

        // Apart from its prompt, hint and first float, this task repeats the minimum task's figure
        // value for value. An edit to one figure has to be copied to the other, or the figure
        // changes between the two clicks.
        AlgClickTask maxTask = AlTask(11,
            "Click the LARGEST number.", "Look for the maximum — the biggest value.",
            4f, 1f, 0f,
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
                Segments = new float[][]
                {
                    new float[] { 1.7f, 4f, 14.3f, 4f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 2f, 3.85f, 2f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 5f, 3.85f, 5f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 8f, 3.85f, 8f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 11f, 3.85f, 11f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 14f, 3.85f, 14f, 4.15f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 4.5f, 5.3f, 5.5f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 5.5f, 5.3f, 5.5f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 5.5f, 6.3f, 4.5f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 4.5f, 6.3f, 4.5f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 5.7f, 5.3f, 6.7f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 6.7f, 5.3f, 6.7f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 6.7f, 6.3f, 5.7f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 5.7f, 6.3f, 5.7f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 6.9f, 5.3f, 7.9f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 7.9f, 5.3f, 7.9f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 7.9f, 6.3f, 6.9f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 6.9f, 6.3f, 6.9f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 8.7f, 5.3f, 9.7f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 9.7f, 5.3f, 9.7f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 9.7f, 6.3f, 8.7f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 8.7f, 6.3f, 8.7f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 12.3f, 5.3f, 13.3f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 13.3f, 5.3f, 13.3f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 13.3f, 6.3f, 12.3f, 6.3f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new float[] { 12.3f, 6.3f, 12.3f, 5.3f, 2f, 0f, 0f, 0f, 0f, 0f }
                },
                Polys = new float[][]
                {
                    new float[] { 2f, 0.25f, 4.5f,5.3f, 5.5f,5.3f, 5.5f,6.3f, 4.5f,6.3f },
                    new float[] { 2f, 0.25f, 5.7f,5.3f, 6.7f,5.3f, 6.7f,6.3f, 5.7f,6.3f },
                    new float[] { 2f, 0.25f, 6.9f,5.3f, 7.9f,5.3f, 7.9f,6.3f, 6.9f,6.3f },
                    new float[] { 2f, 0.25f, 8.7f,5.3f, 9.7f,5.3f, 9.7f,6.3f, 8.7f,6.3f },
                    new float[] { 2f, 0.25f, 12.3f,5.3f, 13.3f,5.3f, 13.3f,6.3f, 12.3f,6.3f }
                },
                TextValues = new string[] { "0", "5", "10", "15", "20", "Find the range of 12, 5, 18, 7, 9", "5", "7", "9", "12", "18" },
                TextPos = new float[][]
                {
                    new float[] { 2f, 3.4f, 6f, 13f }, new float[] { 5f, 3.4f, 6f, 13f }, new float[] { 8f, 3.4f, 6f, 13f },
                    new float[] { 11f, 3.4f, 6f, 13f }, new float[] { 14f, 3.4f, 6f, 13f }, new float[] { 8f, 9.4f, 2f, 15f },
                    new float[] { 5f, 5.8f, 7f, 17f }, new float[] { 6.2f, 5.8f, 7f, 17f }, new float[] { 7.4f, 5.8f, 7f, 17f },
                    new float[] { 9.2f, 5.8f, 7f, 17f }, new float[] { 12.8f, 5.8f, 7f, 17f }
                }
            });

        // Both tasks share the eyebrow, the title and the empty body passed to AlClickTasks; the
        // array holds the minimum task first.
        AlgClickTask[] tasks = { minTask, maxTask };
        return LessonStageData.AlClickTasks(eyebrow, title, body, tasks);
    }

    // ---- range practice (8.19 later stages) ----

    static LessonStageData Data8_19_2()
    {
        // Check stage comparing the ranges of two five-value datasets drawn on side-by-side number
        // lines: A spans 8 to 12 (range 4) and B spans 2 to 20 (range 18).
        string eyebrow = "CHECK";
        string question = "Dataset A: 8, 9, 10, 11, 12. Dataset B: 2, 5, 10, 17, 20. Which has a greater range?";
        string body = "";
        // Each panel maps 0 to 20 onto ticks 1.74 apart, so one unit is 0.348. A starts at x 0.52,
        // which puts 12 at 0.52 + 12·0.348 ≈ 4.7; B starts at x 8.52, which puts 17 at 8.52 +
        // 17·0.348 ≈ 14.44. The first five points are A and the next five are B, all at y 4.83
        // just above the baselines at 4.42, so nothing stacks. The last segment is the divider at
        // x 8, and the headings sit at x 4 and x 12, the midpoints of the two baselines.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 3.3f, 4.83f, 2f, 0f }, new float[] { 3.65f, 4.83f, 2f, 0f },
                new float[] { 4f, 4.83f, 2f, 0f }, new float[] { 4.35f, 4.83f, 2f, 0f },
                new float[] { 4.7f, 4.83f, 2f, 0f }, new float[] { 9.22f, 4.83f, 2f, 0f },
                new float[] { 10.26f, 4.83f, 2f, 0f }, new float[] { 12f, 4.83f, 2f, 0f },
                new float[] { 14.44f, 4.83f, 2f, 0f }, new float[] { 15.48f, 4.83f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 0.35f, 4.42f, 7.65f, 4.42f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 0.52f, 4.33f, 0.52f, 4.51f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.26f, 4.33f, 2.26f, 4.51f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4f, 4.33f, 4f, 4.51f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.74f, 4.33f, 5.74f, 4.51f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.48f, 4.33f, 7.48f, 4.51f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.35f, 4.42f, 15.65f, 4.42f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.52f, 4.33f, 8.52f, 4.51f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.26f, 4.33f, 10.26f, 4.51f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12f, 4.33f, 12f, 4.51f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 13.74f, 4.33f, 13.74f, 4.51f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 15.48f, 4.33f, 15.48f, 4.51f, 7f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8f, 0.8f, 8f, 9.2f, 6f, 0f, 0f, 0f, 0f, 1f }
            },
            TextValues = new string[] { "0", "5", "10", "15", "20", "0", "5", "10", "15", "20", "Dataset A", "Dataset B" },
            TextPos = new float[][]
            {
                new float[] { 0.52f, 4.07f, 6f, 11f }, new float[] { 2.26f, 4.07f, 6f, 11f }, new float[] { 4f, 4.07f, 6f, 11f },
                new float[] { 5.74f, 4.07f, 6f, 11f }, new float[] { 7.48f, 4.07f, 6f, 11f }, new float[] { 8.52f, 4.07f, 6f, 11f },
                new float[] { 10.26f, 4.07f, 6f, 11f }, new float[] { 12f, 4.07f, 6f, 11f }, new float[] { 13.74f, 4.07f, 6f, 11f },
                new float[] { 15.48f, 4.07f, 6f, 11f }, new float[] { 4f, 9.30f, 2f, 14f }, new float[] { 12f, 9.30f, 2f, 14f }
            }
        };
        // Both datasets have five values and share the middle value 10, so only their end values
        // tell their ranges apart.
        string[] labels = { "Dataset B", "Dataset A", "They are equal" };
        // The first message rests on 20 − 2 = 18 against 12 − 8 = 4, and the hint restates the max
        // minus min rule.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec, labels, 0,
            "Dataset B spans from 2 to 20 — a range of 18, much wider than As range of 4.",
            "Calculate max minus min for each dataset and compare.");
    }
}
