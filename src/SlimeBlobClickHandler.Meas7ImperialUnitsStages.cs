/*
 * Builds several multiple-choice lesson stages about imperial length units, each from a question,
 * a diagram and three answers. Each method fills a new AlgPlaneSpec with plain coordinate data:
 * Segments rows of ten floats, Polys rows, and the TextValues and TextPos arrays. It then passes
 * that spec, with the eyebrow, question, body, options, an answer index and two feedback strings,
 * to LessonStageData.AlGraphChoice. The methods are static, read no fields and share no state, so
 * they can be called in any order and each call returns a separate stage object. Every diagram
 * uses the same 16 by 10 frame, so stages can be edited side by side without rescaling.
 */
using IO = System.IO;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using SceneManager = UnityEngine.SceneManagement.SceneManager;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the check stage that asks for a pencil's unit, showing a seven-inch ruler under a
    /// pencil drawing. The correct answer depends on the caption and options staying in step.
    /// </summary>
    private static LessonStageData Meas7_10_2()
    {
        const string eyebrow = "CHECK";
        // The pencil caption in the diagram names inches. Keep it consistent with the answer list
        // below.
        const string question = "Which imperial unit would you use for the length of a pencil?";
        const string body = "";
        // The 520 by 325 size matches the 16 by 10 range at 32.5 per unit on both axes, and every
        // method here uses this same frame. The ruler runs from x=2 to x=14, so 12 plane units
        // cover 7 inches, about 1.714 per inch. Ticks step by about 0.43, four per inch (2, 2.43,
        // 2.86, 3.29, 3.71). The heights mark the inch ticks at 4.2, the half-inch ticks at 3.95
        // and the quarter ticks at 3.85. The pencil body ends at x=9.1 and its tip reaches x=10.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
            {
                new[] { 2f, 5.4f, 9.1f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.1f, 5.4f, 9.1f, 6.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.1f, 6.2f, 2f, 6.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 6.2f, 2f, 5.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.1f, 5.4f, 10f, 5.8f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10f, 5.8f, 9.1f, 6.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.1f, 6.2f, 9.1f, 5.4f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.65f, 5.4f, 2f, 5.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 5.4f, 2f, 6.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 6.2f, 1.65f, 6.2f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.65f, 6.2f, 1.65f, 5.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 3.6f, 14f, 3.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 3.6f, 2f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.43f, 3.6f, 2.43f, 3.85f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.86f, 3.6f, 2.86f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.29f, 3.6f, 3.29f, 3.85f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.71f, 3.6f, 3.71f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.14f, 3.6f, 4.14f, 3.85f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.57f, 3.6f, 4.57f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5f, 3.6f, 5f, 3.85f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.43f, 3.6f, 5.43f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.86f, 3.6f, 5.86f, 3.85f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.29f, 3.6f, 6.29f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.71f, 3.6f, 6.71f, 3.85f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.14f, 3.6f, 7.14f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.57f, 3.6f, 7.57f, 3.85f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 3.6f, 8f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.43f, 3.6f, 8.43f, 3.85f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.86f, 3.6f, 8.86f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.29f, 3.6f, 9.29f, 3.85f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9.71f, 3.6f, 9.71f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.14f, 3.6f, 10.14f, 3.85f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10.57f, 3.6f, 10.57f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11f, 3.6f, 11f, 3.85f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.43f, 3.6f, 11.43f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.86f, 3.6f, 11.86f, 3.85f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.29f, 3.6f, 12.29f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.71f, 3.6f, 12.71f, 3.85f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.14f, 3.6f, 13.14f, 3.95f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.57f, 3.6f, 13.57f, 3.85f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14f, 3.6f, 14f, 4.2f, 7f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 2f, 0.5f, 2f, 5.4f, 9.1f, 5.4f, 9.1f, 6.2f, 2f, 6.2f },
                new[] { 1f, 0.5f, 9.1f, 5.4f, 10f, 5.8f, 9.1f, 6.2f },
                new[] { 0f, 0.6f, 1.65f, 5.4f, 2f, 5.4f, 2f, 6.2f, 1.65f, 6.2f }
            },
            TextValues = new[]
            {
                "0", "1", "2", "3", "4", "5", "6", "7", "in",
                "length of a pencil: ? inches"
            },
            TextPos = new[]
            {
                new[] { 2f, 3f, 6f, 13f }, new[] { 3.71f, 3f, 6f, 13f }, new[] { 5.43f, 3f, 6f, 13f }, new[] { 7.14f, 3f, 6f, 13f }, new[] { 8.86f, 3f, 6f, 13f },
                new[] { 10.57f, 3f, 6f, 13f }, new[] { 12.29f, 3f, 6f, 13f }, new[] { 14f, 3f, 6f, 13f }, new[] { 14.9f, 3.6f, 6f, 13f }, new[] { 8f, 8.6f, 2f, 16f }
            }
        };
        // Index 0 selects "Inches", the first entry of the options array, which matches the "?
        // inches" caption in TextValues. If the options are reordered, the index must move with
        // them.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "Inches", "Yards", "Miles" }, 0,
            "Correct!", "Not quite — think about it again.");
    }

    /// <summary>
    /// Builds the first practice stage, which asks how many inches make a foot. It draws a ruler
    /// with one plane unit per inch, so the 12 inch ticks fill the same 2 to 14 span used by the
    /// other rulers.
    /// </summary>
    private static LessonStageData Meas7_10_3()
    {
        // The eyebrow counter is hand-written in each practice method, so inserting or removing a
        // stage means renumbering the later ones by hand.
        const string eyebrow = "PRACTICE 1 OF 5";
        const string question = "About how many inches are in 1 foot?";
        const string body = "";
        // Thirteen ticks at x=2,3,…,14 carry labels 0 to 12, and a capped bracket at y=6.4 spans
        // the whole 2 to 14 run to show 12 inches as one foot. TextValues and TextPos both hold 15
        // entries and pair up by index: "0" sits at x=2, "12" at x=14, "in" at x=14.9 just past
        // the end, and the caption is centred at x=8.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
            {
                new[] { 2f, 4.4f, 14f, 4.4f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 4.4f, 2f, 5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3f, 4.4f, 3f, 5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4f, 4.4f, 4f, 5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5f, 4.4f, 5f, 5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6f, 4.4f, 6f, 5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7f, 4.4f, 7f, 5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 4.4f, 8f, 5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 9f, 4.4f, 9f, 5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10f, 4.4f, 10f, 5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11f, 4.4f, 11f, 5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12f, 4.4f, 12f, 5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13f, 4.4f, 13f, 5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14f, 4.4f, 14f, 5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 6.4f, 14f, 6.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 6.15f, 2f, 6.65f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14f, 6.15f, 14f, 6.65f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new[]
            {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12",
                "in", "1 foot = ? inches"
            },
            TextPos = new[]
            {
                new[] { 2f, 3.8f, 6f, 13f }, new[] { 3f, 3.8f, 6f, 13f }, new[] { 4f, 3.8f, 6f, 13f }, new[] { 5f, 3.8f, 6f, 13f }, new[] { 6f, 3.8f, 6f, 13f }, new[] { 7f, 3.8f, 6f, 13f },
                new[] { 8f, 3.8f, 6f, 13f }, new[] { 9f, 3.8f, 6f, 13f }, new[] { 10f, 3.8f, 6f, 13f }, new[] { 11f, 3.8f, 6f, 13f },
                new[] { 12f, 3.8f, 6f, 13f },
                new[] { 13f, 3.8f, 6f, 13f }, new[] { 14f, 3.8f, 6f, 13f }, new[] { 14.9f, 4.4f, 6f, 13f }, new[] { 8f, 7f, 2f, 17f }
            }
        };
        // Index 0 is "12", and both feedback strings state the same fact, so the wrong-answer text
        // also teaches the answer.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "12", "10", "100" }, 0,
            "There are 12 inches in 1 foot.", "Not quite — There are 12 inches in 1 foot.");
    }

    /// <summary>
    /// Builds the second practice stage, comparing a yard and a foot as two bars that start at the
    /// same left edge.
    /// </summary>
    private static LessonStageData Meas7_10_4()
    {
        const string eyebrow = "PRACTICE 2 OF 5";
        const string question = "Which is longer: 1 yard or 1 foot?";
        const string body = "";
        // The yard bar spans x=2 to 14, a width of 12, and the foot bar spans x=2 to 6, a width of
        // 4, so the bars are in the 3 to 1 ratio the feedback states. Each bar is drawn twice, as
        // a closed outline of four Segments rows and as a Polys row over the same four corners.
        // Each label is centred on its bar: "1 yard" at x=8 and "1 foot" at x=4.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
            {
                new[] { 2f, 6f, 14f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14f, 6f, 14f, 7.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14f, 7.2f, 2f, 7.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 7.2f, 2f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 3f, 6f, 3f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6f, 3f, 6f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6f, 4.2f, 2f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 4.2f, 2f, 3f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 2f, 0.35f, 2f, 6f, 14f, 6f, 14f, 7.2f, 2f, 7.2f },
                new[] { 1f, 0.35f, 2f, 3f, 6f, 3f, 6f, 4.2f, 2f, 4.2f }
            },
            TextValues = new[] { "1 yard", "1 foot", "which is longer?" },
            TextPos = new[] { new[] { 8f, 6.6f, 7f, 16f }, new[] { 4f, 3.6f, 7f, 16f }, new[] { 8f, 9f, 2f, 17f } }
        };
        // Index 0 picks "1 yard". The feedback gives 1 yard = 3 feet, which the 12-to-4 bar widths
        // above show, so changing a bar's width would make the picture contradict the text.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "1 yard", "1 foot", "They're equal" }, 0,
            "1 yard = 3 feet, so a yard is longer.", "Not quite — 1 yard = 3 feet, so a yard is longer.");
    }

    /// <summary>
    /// Builds the third practice stage, which asks for the unit for the distance between two
    /// cities. It draws two matching building groups far apart with a span marked between them.
    /// </summary>
    private static LessonStageData Meas7_10_5()
    {
        const string eyebrow = "PRACTICE 3 OF 5";
        const string question = "Which unit would you use for the distance between two cities in the US?";
        const string body = "";
        // The right building group copies the left one shifted by 10.8 in x (1.64 becomes 12.44,
        // 3.56 becomes 14.36, the roof apex 2.6 becomes 13.4). Any edit to one group needs the
        // same edit, with that offset, on the other. Each group has 28 Segments rows (wall, roof,
        // a divider line and five window or door outlines) and 7 Polys rows filling the same
        // shapes. Between the groups, a line at y=3.6 from x=4.2 to 11.8 is the only row with a
        // nonzero last value. Under it, a bracket at y=2.6 with end caps at the same two x values
        // sits above the single caption at y=2.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
            {
                new[] { 1.64f, 3.8f, 3.56f, 3.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.56f, 3.8f, 3.56f, 5.96f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.56f, 5.96f, 1.64f, 5.96f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.64f, 5.96f, 1.64f, 3.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.4f, 5.96f, 3.8f, 5.96f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.8f, 5.96f, 2.6f, 6.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.6f, 6.8f, 1.4f, 5.96f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.64f, 4.88f, 3.56f, 4.88f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.97f, 5.24f, 2.39f, 5.24f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.39f, 5.24f, 2.39f, 5.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.39f, 5.66f, 1.97f, 5.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.97f, 5.66f, 1.97f, 5.24f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.81f, 5.24f, 3.23f, 5.24f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.23f, 5.24f, 3.23f, 5.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.23f, 5.66f, 2.81f, 5.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.81f, 5.66f, 2.81f, 5.24f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.39f, 3.8f, 2.81f, 3.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.81f, 3.8f, 2.81f, 4.46f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.81f, 4.46f, 2.39f, 4.46f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.39f, 4.46f, 2.39f, 3.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.94f, 3.98f, 2.24f, 3.98f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.24f, 3.98f, 2.24f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.24f, 4.4f, 1.94f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.94f, 4.4f, 1.94f, 3.98f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.96f, 3.98f, 3.26f, 3.98f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.26f, 3.98f, 3.26f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.26f, 4.4f, 2.96f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.96f, 4.4f, 2.96f, 3.98f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.44f, 3.8f, 14.36f, 3.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.36f, 3.8f, 14.36f, 5.96f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.36f, 5.96f, 12.44f, 5.96f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.44f, 5.96f, 12.44f, 3.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.2f, 5.96f, 14.6f, 5.96f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.6f, 5.96f, 13.4f, 6.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.4f, 6.8f, 12.2f, 5.96f, 0f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.44f, 4.88f, 14.36f, 4.88f, 6f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.77f, 5.24f, 13.19f, 5.24f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.19f, 5.24f, 13.19f, 5.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.19f, 5.66f, 12.77f, 5.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.77f, 5.66f, 12.77f, 5.24f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.61f, 5.24f, 14.03f, 5.24f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.03f, 5.24f, 14.03f, 5.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.03f, 5.66f, 13.61f, 5.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.61f, 5.66f, 13.61f, 5.24f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.19f, 3.8f, 13.61f, 3.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.61f, 3.8f, 13.61f, 4.46f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.61f, 4.46f, 13.19f, 4.46f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.19f, 4.46f, 13.19f, 3.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.74f, 3.98f, 13.04f, 3.98f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.04f, 3.98f, 13.04f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.04f, 4.4f, 12.74f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 12.74f, 4.4f, 12.74f, 3.98f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.76f, 3.98f, 14.06f, 3.98f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.06f, 3.98f, 14.06f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14.06f, 4.4f, 13.76f, 4.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 13.76f, 4.4f, 13.76f, 3.98f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.2f, 3.6f, 11.8f, 3.6f, 6f, 0f, 0f, 0f, 0f, 1f },
                new[] { 4.2f, 2.6f, 11.8f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.2f, 2.35f, 4.2f, 2.85f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 11.8f, 2.35f, 11.8f, 2.85f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 1f, 0.3f, 1.64f, 3.8f, 3.56f, 3.8f, 3.56f, 5.96f, 1.64f, 5.96f },
                new[] { 0f, 0.4f, 1.4f, 5.96f, 3.8f, 5.96f, 2.6f, 6.8f },
                new[] { 2f, 0.6f, 1.97f, 5.24f, 2.39f, 5.24f, 2.39f, 5.66f, 1.97f, 5.66f },
                new[] { 2f, 0.6f, 2.81f, 5.24f, 3.23f, 5.24f, 3.23f, 5.66f, 2.81f, 5.66f },
                new[] { 2f, 0.6f, 2.39f, 3.8f, 2.81f, 3.8f, 2.81f, 4.46f, 2.39f, 4.46f },
                new[] { 2f, 0.6f, 1.94f, 3.98f, 2.24f, 3.98f, 2.24f, 4.4f, 1.94f, 4.4f },
                new[] { 2f, 0.6f, 2.96f, 3.98f, 3.26f, 3.98f, 3.26f, 4.4f, 2.96f, 4.4f },
                new[] { 1f, 0.3f, 12.44f, 3.8f, 14.36f, 3.8f, 14.36f, 5.96f, 12.44f, 5.96f },
                new[] { 0f, 0.4f, 12.2f, 5.96f, 14.6f, 5.96f, 13.4f, 6.8f },
                new[] { 2f, 0.6f, 12.77f, 5.24f, 13.19f, 5.24f, 13.19f, 5.66f, 12.77f, 5.66f },
                new[] { 2f, 0.6f, 13.61f, 5.24f, 14.03f, 5.24f, 14.03f, 5.66f, 13.61f, 5.66f },
                new[] { 2f, 0.6f, 13.19f, 3.8f, 13.61f, 3.8f, 13.61f, 4.46f, 13.19f, 4.46f },
                new[] { 2f, 0.6f, 12.74f, 3.98f, 13.04f, 3.98f, 13.04f, 4.4f, 12.74f, 4.4f },
                new[] { 2f, 0.6f, 13.76f, 3.98f, 14.06f, 3.98f, 14.06f, 4.4f, 13.76f, 4.4f }
            },
            TextValues = new[] { "distance between two US cities: ? unit" },
            TextPos = new[] { new[] { 8f, 2f, 2f, 15f } }
        };
        // Index 0 is "Miles". Unlike the earlier stages, the diagram has no unit label of its own,
        // so the question text and the caption's "? unit" carry the whole prompt.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "Miles", "Inches", "Feet" }, 0,
            "City-to-city distances in the imperial system are measured in miles.",
            "Not quite — City-to-city distances in the imperial system are measured in miles.");
    }

    /// <summary>
    /// Builds the fourth practice stage, which asks roughly how many kilometres are in a mile. It
    /// uses two left-aligned bars sized to the conversion ratio.
    /// </summary>
    private static LessonStageData Meas7_10_6()
    {
        const string eyebrow = "PRACTICE 4 OF 5";
        const string question = "1 mile is closest to how many kilometers?";
        const string body = "";
        // The mile bar spans x=2 to 10, a width of 8, and the km bar spans x=2 to 7, a width of 5.
        // Since 8 / 5 = 1.6, the bar lengths show the value of the correct option. Each label is
        // centred on its bar, "1 mile" at x=6 and "1 km" at x=4.5, so resizing a bar also means
        // moving its label.
        var plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new[]
            {
                new[] { 2f, 6f, 10f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10f, 6f, 10f, 7.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 10f, 7.2f, 2f, 7.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 7.2f, 2f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 3f, 7f, 3f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7f, 3f, 7f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7f, 4.2f, 2f, 4.2f, 1f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 4.2f, 2f, 3f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 2f, 0.35f, 2f, 6f, 10f, 6f, 10f, 7.2f, 2f, 7.2f },
                new[] { 1f, 0.35f, 2f, 3f, 7f, 3f, 7f, 4.2f, 2f, 4.2f }
            },
            TextValues = new[] { "1 mile", "1 km", "1 mile ≈ ? km" },
            TextPos = new[] { new[] { 6f, 6.6f, 7f, 16f }, new[] { 4.5f, 3.6f, 7f, 16f }, new[] { 8f, 9f, 2f, 17f } }
        };
        // Index 0 is "1.6 km". The distractors 0.6 km and 3.2 km are chosen to look close to the
        // right value. The diagram's second label reads "1 km", so it must stay matched to the
        // 5-unit bar it names.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new[] { "1.6 km", "0.6 km", "3.2 km" }, 0,
            "1 mile is approximately 1.6 kilometers.", "Not quite — 1 mile is approximately 1.6 kilometers.");
    }
}
