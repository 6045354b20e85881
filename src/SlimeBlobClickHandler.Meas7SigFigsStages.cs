/*
 * Builds four stages of a significant-figures lesson as static factories on the partial
 * SlimeBlobClickHandler, each returning a LessonStageData. Every stage draws a row of equal boxes
 * on an AlgPlaneSpec, one character of a decimal number per box. Each box is outlined by four
 * Segments entries that trace its rectangle corner to corner and is filled by one Polys entry
 * holding the same four corners. The first stage passes three click tasks on one number to
 * LessonStageData.AlClickTasks; the other three pass a plane and three answer options to
 * LessonStageData.AlGraphChoice. The methods share no state and can be called in any order.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.InputSystem.UI;
using TMPro;
using System;
using Math = System.Math;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the TRY IT stage: three click tasks that step through the significant digits of
    /// 0.0250 one at a time, each task on its own copy of the same figure.
    /// </summary>
    static LessonStageData Meas7_13_1()
    {
        string eyebrow = "TRY IT";
        // One prompt covers the whole stage; the per-task instruction and hint are the second and
        // third arguments of each AlTask below.
        string prompt = "Click the right answer on the figure.";
        string body = "";

        // A local function, so each call builds a new AlgPlaneSpec with new arrays and no two
        // tasks share an instance. Boxes are 1.78 wide at a pitch of 1.90: the first spans x 2.36
        // to 4.14, the next starts at 4.26, the sixth ends at 13.64, centring the row on x = 8,
        // the middle of 0 to 16. The first six TextPos entries sit at box centres, e.g. (2.36 +
        // 4.14) / 2 = 3.25 and (3.4 + 6.6) / 2 = 5; the seventh puts the caption at x = 8, y =
        // 9.35, above the boxes.
        AlgPlaneSpec DigitPlane() => new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[]
            {
                new[] { 2.36f, 3.4f, 4.14f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.14f, 3.4f, 4.14f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.14f, 6.6f, 2.36f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 2.36f, 6.6f, 2.36f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.26f, 3.4f, 6.04f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.04f, 3.4f, 6.04f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.04f, 6.6f, 4.26f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.26f, 6.6f, 4.26f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.16f, 3.4f, 7.94f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 7.94f, 3.4f, 7.94f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 7.94f, 6.6f, 6.16f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.16f, 6.6f, 6.16f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.06f, 3.4f, 9.84f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.84f, 3.4f, 9.84f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.84f, 6.6f, 8.06f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.06f, 6.6f, 8.06f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.96f, 3.4f, 11.74f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.74f, 3.4f, 11.74f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.74f, 6.6f, 9.96f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.96f, 6.6f, 9.96f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.86f, 3.4f, 13.64f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 13.64f, 3.4f, 13.64f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 13.64f, 6.6f, 11.86f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.86f, 6.6f, 11.86f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.12f, 2.36f, 3.4f, 4.14f, 3.4f, 4.14f, 6.6f, 2.36f, 6.6f },
                new[] { 1f, 0.12f, 4.26f, 3.4f, 6.04f, 3.4f, 6.04f, 6.6f, 4.26f, 6.6f },
                new[] { 1f, 0.12f, 6.16f, 3.4f, 7.94f, 3.4f, 7.94f, 6.6f, 6.16f, 6.6f },
                new[] { 1f, 0.12f, 8.06f, 3.4f, 9.84f, 3.4f, 9.84f, 6.6f, 8.06f, 6.6f },
                new[] { 1f, 0.12f, 9.96f, 3.4f, 11.74f, 3.4f, 11.74f, 6.6f, 9.96f, 6.6f },
                new[] { 1f, 0.12f, 11.86f, 3.4f, 13.64f, 3.4f, 13.64f, 6.6f, 11.86f, 6.6f }
            },
            TextValues = new[] { "0", ".", "0", "2", "5", "0", "Which digits of 0.0250 are significant?" },
            TextPos = new[]
            {
                new[] { 3.25f, 5f, 7f, 30f }, new[] { 5.15f, 5f, 7f, 30f }, new[] { 7.05f, 5f, 7f, 30f },
                new[] { 8.95f, 5f, 7f, 30f }, new[] { 10.85f, 5f, 7f, 30f }, new[] { 12.75f, 5f, 7f, 30f },
                new[] { 8f, 9.35f, 2f, 16f }
            }
        };

        // The fourth arguments of the three AlTask calls are 3, 4 and 5, equal to the TextValues
        // indices of the 2, the 5 and the final 0 that the prompts ask for in turn; no task uses
        // 0, 1 or 2, the leading zero, the point and the zero after it.
        return LessonStageData.AlClickTasks(eyebrow, prompt, body, new[]
        {
            AlTask(11,
                "Click the FIRST significant digit (leading zeros don't count).",
                "Leading zeros are only placeholders — look for the first nonzero digit.",
                3f, 1f, 0f,
                DigitPlane()),

            AlTask(11,
                "Click the next significant digit.",
                "The next digit after the 2 is significant.",
                4f, 1f, 0f,
                DigitPlane()),

            AlTask(11,
                "Click the last significant digit — a trailing zero after the decimal point counts!",
                "The final 0 comes after the decimal point and the nonzero digits, so it counts.",
                5f, 1f, 0f,
                DigitPlane())
        });
    }

    /// <summary>
    /// Uses the same six boxes and positions as the TRY IT figure but has no caption entry, because
    /// the question asks it. TextValues and TextPos hold six entries each and stay paired one
    /// to one.
    /// </summary>
    static LessonStageData Meas7_13_2()
    {
        string eyebrow = "CHECK";
        string question = "How many significant figures are in 0.0250?";
        string body = "";
        // Built inline because DigitPlane is local to Meas7_13_1 and out of scope here; its
        // Segments, Polys and first six TextPos entries repeat DigitPlane's values exactly, so a
        // change to one layout has to be copied to the other.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[]
            {
                new[] { 2.36f, 3.4f, 4.14f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.14f, 3.4f, 4.14f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.14f, 6.6f, 2.36f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 2.36f, 6.6f, 2.36f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.26f, 3.4f, 6.04f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.04f, 3.4f, 6.04f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.04f, 6.6f, 4.26f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.26f, 6.6f, 4.26f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.16f, 3.4f, 7.94f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 7.94f, 3.4f, 7.94f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 7.94f, 6.6f, 6.16f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.16f, 6.6f, 6.16f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.06f, 3.4f, 9.84f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.84f, 3.4f, 9.84f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.84f, 6.6f, 8.06f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.06f, 6.6f, 8.06f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.96f, 3.4f, 11.74f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.74f, 3.4f, 11.74f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.74f, 6.6f, 9.96f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.96f, 6.6f, 9.96f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.86f, 3.4f, 13.64f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 13.64f, 3.4f, 13.64f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 13.64f, 6.6f, 11.86f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.86f, 6.6f, 11.86f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.12f, 2.36f, 3.4f, 4.14f, 3.4f, 4.14f, 6.6f, 2.36f, 6.6f },
                new[] { 1f, 0.12f, 4.26f, 3.4f, 6.04f, 3.4f, 6.04f, 6.6f, 4.26f, 6.6f },
                new[] { 1f, 0.12f, 6.16f, 3.4f, 7.94f, 3.4f, 7.94f, 6.6f, 6.16f, 6.6f },
                new[] { 1f, 0.12f, 8.06f, 3.4f, 9.84f, 3.4f, 9.84f, 6.6f, 8.06f, 6.6f },
                new[] { 1f, 0.12f, 9.96f, 3.4f, 11.74f, 3.4f, 11.74f, 6.6f, 9.96f, 6.6f },
                new[] { 1f, 0.12f, 11.86f, 3.4f, 13.64f, 3.4f, 13.64f, 6.6f, 11.86f, 6.6f }
            },
            TextValues = new[] { "0", ".", "0", "2", "5", "0" },
            TextPos = new[]
            {
                new[] { 3.25f, 5f, 7f, 30f }, new[] { 5.15f, 5f, 7f, 30f }, new[] { 7.05f, 5f, 7f, 30f },
                new[] { 8.95f, 5f, 7f, 30f }, new[] { 10.85f, 5f, 7f, 30f }, new[] { 12.75f, 5f, 7f, 30f }
            }
        };
        // The first option, "3", is the count for 0.0250 (the 2, the 5 and the trailing 0), which
        // agrees with the 0 passed after the array. Both feedback texts here are generic, unlike
        // the practice stages.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane,
            new[] { "3", "2", "5" }, 0, "Correct!", "Not quite — think about it again.");
    }

    /// <summary>
    /// First practice stage, on 4.50, drawn with four boxes instead of six.
    /// </summary>
    static LessonStageData Meas7_13_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "How many significant figures are in 4.50?";
        string body = "";
        // The four boxes reuse slots two to five of the six-box layout, x 4.26 to 11.74, so the
        // row stays centred on x = 8 with the same 1.90 pitch, and the TextPos x values 5.15 to
        // 10.85 are those slots' centres.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[]
            {
                new[] { 4.26f, 3.4f, 6.04f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.04f, 3.4f, 6.04f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.04f, 6.6f, 4.26f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.26f, 6.6f, 4.26f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.16f, 3.4f, 7.94f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 7.94f, 3.4f, 7.94f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 7.94f, 6.6f, 6.16f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.16f, 6.6f, 6.16f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.06f, 3.4f, 9.84f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.84f, 3.4f, 9.84f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.84f, 6.6f, 8.06f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.06f, 6.6f, 8.06f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.96f, 3.4f, 11.74f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.74f, 3.4f, 11.74f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 11.74f, 6.6f, 9.96f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.96f, 6.6f, 9.96f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.12f, 4.26f, 3.4f, 6.04f, 3.4f, 6.04f, 6.6f, 4.26f, 6.6f },
                new[] { 1f, 0.12f, 6.16f, 3.4f, 7.94f, 3.4f, 7.94f, 6.6f, 6.16f, 6.6f },
                new[] { 1f, 0.12f, 8.06f, 3.4f, 9.84f, 3.4f, 9.84f, 6.6f, 8.06f, 6.6f },
                new[] { 1f, 0.12f, 9.96f, 3.4f, 11.74f, 3.4f, 11.74f, 6.6f, 9.96f, 6.6f }
            },
            TextValues = new[] { "4", ".", "5", "0" },
            TextPos = new[] { new[] { 5.15f, 5f, 7f, 30f }, new[] { 7.05f, 5f, 7f, 30f }, new[] { 8.95f, 5f, 7f, 30f }, new[] { 10.85f, 5f, 7f, 30f } }
        };
        // The correct count "3" is listed first, matching the 0 after the array. The wrong-answer
        // text is the right-answer text prefixed with "Not quite —", so a change to the
        // explanation belongs in both strings.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane,
            new[] { "3", "1", "2" }, 0, "4, 5, and the trailing 0 are all significant — 3 total.", "Not quite — 4, 5, and the trailing 0 are all significant — 3 total.");
    }

    /// <summary>
    /// Second practice stage, on 0.007, drawn with five boxes.
    /// </summary>
    static LessonStageData Meas7_13_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "How many significant figures are in 0.007?";
        string body = "";
        // Five boxes cannot reuse the six-slot grid symmetrically, so the row is shifted by half a
        // pitch (0.95): it runs from 3.31 to 12.69, whose midpoint is again x = 8, and the TextPos
        // x values 4.2 to 11.8 fall at the box centres, e.g. (3.31 + 5.09) / 2 = 4.2.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[]
            {
                new[] { 3.31f, 3.4f, 5.09f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 5.09f, 3.4f, 5.09f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 5.09f, 6.6f, 3.31f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 3.31f, 6.6f, 3.31f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.21f, 3.4f, 6.99f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.99f, 3.4f, 6.99f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 6.99f, 6.6f, 5.21f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 5.21f, 6.6f, 5.21f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.11f, 3.4f, 8.89f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.89f, 3.4f, 8.89f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.89f, 6.6f, 7.11f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 7.11f, 6.6f, 7.11f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.01f, 3.4f, 10.79f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 10.79f, 3.4f, 10.79f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 10.79f, 6.6f, 9.01f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 9.01f, 6.6f, 9.01f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.91f, 3.4f, 12.69f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 12.69f, 3.4f, 12.69f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 12.69f, 6.6f, 10.91f, 6.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 10.91f, 6.6f, 10.91f, 3.4f, 6f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.12f, 3.31f, 3.4f, 5.09f, 3.4f, 5.09f, 6.6f, 3.31f, 6.6f },
                new[] { 1f, 0.12f, 5.21f, 3.4f, 6.99f, 3.4f, 6.99f, 6.6f, 5.21f, 6.6f },
                new[] { 1f, 0.12f, 7.11f, 3.4f, 8.89f, 3.4f, 8.89f, 6.6f, 7.11f, 6.6f },
                new[] { 1f, 0.12f, 9.01f, 3.4f, 10.79f, 3.4f, 10.79f, 6.6f, 9.01f, 6.6f },
                new[] { 1f, 0.12f, 10.91f, 3.4f, 12.69f, 3.4f, 12.69f, 6.6f, 10.91f, 6.6f }
            },
            TextValues = new[] { "0", ".", "0", "0", "7" },
            TextPos = new[] { new[] { 4.2f, 5f, 7f, 30f }, new[] { 6.1f, 5f, 7f, 30f }, new[] { 8f, 5f, 7f, 30f }, new[] { 9.9f, 5f, 7f, 30f }, new[] { 11.8f, 5f, 7f, 30f } }
        };
        // Only the 7 counts, so the answer is "1", placed first to line up with the 0 argument; as
        // in the 4.50 stage, the miss text is the hit text after "Not quite —".
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane,
            new[] { "1", "2", "3" }, 0, "Only the 7 is significant; the leading zeros don't count.", "Not quite — Only the 7 is significant; the leading zeros don't count.");
    }
}
