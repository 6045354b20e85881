/*
 * Builds two practice stages for a sample-space lesson as static factories that return
 * LessonStageData. Each method sets its label and question text, then fills an AlgPlaneSpec with a
 * hand-placed drawing on a 0–16 by 0–10 coordinate range: six die faces in one stage and two coin
 * outlines in the other. It then passes that spec, three answer choices, the index 0 and two
 * feedback strings to LessonStageData.AlGraphChoice. The two methods read no shared state and can
 * be called in any order, and each call builds fresh arrays.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using TMPro;


public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Draws six die faces side by side and asks which list is the die's sample space. The faces
    /// show one through six pips from left to right, so the picture shows the same outcomes as the
    /// correct choice.
    /// </summary>
    private static LessonStageData Prob9_3_3()
    {
        // Fixed text shown as the stage's progress label. It is not computed from the stage's
        // position in the lesson.
        const string progressLabel = "PRACTICE 1 OF 5";
        const string prompt = "What is the sample space for rolling a standard die?";
        const string body = "";

        // Width over Height is 520/325 = 1.6, which matches the coordinate range 16/10. Both axes
        // therefore get 32.5 units of width per coordinate unit (520/16 and 325/10), so squares
        // and circles keep their proportions if the plane maps the range linearly. The points are
        // pips placed inside the square drawn by the segments. Face 1 (x 1.65–3.35) holds only the
        // centre pip (2.5, 5). Face 2 (x 3.85–5.55) holds two diagonal pips, and so on up to face
        // 6 (x 12.65–14.35), which holds six. That makes 1+2+3+4+5+6 = 21 points. Each face is a
        // 1.7-wide square from y 4.15 to 5.85, separated from the next by a 0.5 gap. Its four
        // segment rows run corner to corner around it, and its poly row lists the same four
        // corners after two leading values. A face's segments and poly must be moved together, or
        // the outline and fill will separate. The caption at x = 8 sits at the horizontal middle
        // of the 0–16 range.
        var algPlane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 2.5f, 5f, 7f, 0f },
                new float[] { 4.25f, 5.45f, 7f, 0f },
                new float[] { 5.15f, 4.55f, 7f, 0f },
                new float[] { 6.45f, 5.45f, 7f, 0f },
                new float[] { 6.9f, 5f, 7f, 0f },
                new float[] { 7.35f, 4.55f, 7f, 0f },
                new float[] { 8.65f, 5.45f, 7f, 0f },
                new float[] { 9.55f, 5.45f, 7f, 0f },
                new float[] { 8.65f, 4.55f, 7f, 0f },
                new float[] { 9.55f, 4.55f, 7f, 0f },
                new float[] { 10.85f, 5.45f, 7f, 0f },
                new float[] { 11.75f, 5.45f, 7f, 0f },
                new float[] { 11.3f, 5f, 7f, 0f },
                new float[] { 10.85f, 4.55f, 7f, 0f },
                new float[] { 11.75f, 4.55f, 7f, 0f },
                new float[] { 13.05f, 5.45f, 7f, 0f },
                new float[] { 13.95f, 5.45f, 7f, 0f },
                new float[] { 13.05f, 5f, 7f, 0f },
                new float[] { 13.95f, 5f, 7f, 0f },
                new float[] { 13.05f, 4.55f, 7f, 0f },
                new float[] { 13.95f, 4.55f, 7f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 1.65f, 4.15f, 3.35f, 4.15f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.35f, 4.15f, 3.35f, 5.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.35f, 5.85f, 1.65f, 5.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 1.65f, 5.85f, 1.65f, 4.15f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.85f, 4.15f, 5.55f, 4.15f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.55f, 4.15f, 5.55f, 5.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.55f, 5.85f, 3.85f, 5.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.85f, 5.85f, 3.85f, 4.15f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.05f, 4.15f, 7.75f, 4.15f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.75f, 4.15f, 7.75f, 5.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.75f, 5.85f, 6.05f, 5.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.05f, 5.85f, 6.05f, 4.15f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.25f, 4.15f, 9.95f, 4.15f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.95f, 4.15f, 9.95f, 5.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.95f, 5.85f, 8.25f, 5.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.25f, 5.85f, 8.25f, 4.15f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.45f, 4.15f, 12.15f, 4.15f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.15f, 4.15f, 12.15f, 5.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.15f, 5.85f, 10.45f, 5.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.45f, 5.85f, 10.45f, 4.15f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.65f, 4.15f, 14.35f, 4.15f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.35f, 4.15f, 14.35f, 5.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.35f, 5.85f, 12.65f, 5.85f, 1f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.65f, 5.85f, 12.65f, 4.15f, 1f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 1f, 0.25f, 1.65f, 4.15f, 3.35f, 4.15f, 3.35f, 5.85f, 1.65f, 5.85f },
                new float[] { 1f, 0.25f, 3.85f, 4.15f, 5.55f, 4.15f, 5.55f, 5.85f, 3.85f, 5.85f },
                new float[] { 1f, 0.25f, 6.05f, 4.15f, 7.75f, 4.15f, 7.75f, 5.85f, 6.05f, 5.85f },
                new float[] { 1f, 0.25f, 8.25f, 4.15f, 9.95f, 4.15f, 9.95f, 5.85f, 8.25f, 5.85f },
                new float[] { 1f, 0.25f, 10.45f, 4.15f, 12.15f, 4.15f, 12.15f, 5.85f, 10.45f, 5.85f },
                new float[] { 1f, 0.25f, 12.65f, 4.15f, 14.35f, 4.15f, 14.35f, 5.85f, 12.65f, 5.85f }
            },
            TextValues = new string[]
            {
                "Sample space of a standard die"
            },
            TextPos = new float[][]
            {
                new float[] { 8f, 9f, 2f, 15f }
            }
        };

        // The index 0 picks "1, 2, 3, 4, 5, 6", the first choice, which the first trailing string
        // explains. If the choices are reordered, this index has to move with the correct answer.
        return LessonStageData.AlGraphChoice(
            progressLabel,
            prompt,
            body,
            algPlane,
            new string[]
            {
                "1, 2, 3, 4, 5, 6",
                "1 through 10",
                "Even numbers only"
            },
            0,
            "A standard die has six faces: 1 through 6.",
            "List only the numbers actually on a standard six-sided die."
        );
    }

    /// <summary>
    /// Draws two circles marked H and T and asks how many outcomes one coin flip has. The drawing
    /// shows two shapes, which matches the correct answer "2".
    /// </summary>
    private static LessonStageData Prob9_3_4()
    {
        const string progressLabel = "PRACTICE 2 OF 5";
        const string prompt = "How many outcomes are in the sample space of flipping one coin?";
        const string body = "";

        // Each circle is a 16-sided polygon of radius 0.9, with centres at (6.8, 5) and (9.2, 5).
        // For example, the first circle runs from 7.7 = 6.8 + 0.9 through the top at 5.9 = 5 + 0.9
        // and back. The 16 segments close each outline. Each poly row repeats the same 16 vertices
        // after two leading values, without repeating the start vertex. The first two TextPos rows
        // place "H" and "T" exactly at the circle centres, so moving a circle means changing its
        // segments, its poly and its label together. The caption uses the same position as the die
        // stage's caption.
        var algPlane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][]
            {
                new float[] { 7.7f, 5f, 7.63f, 5.34f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.63f, 5.34f, 7.44f, 5.64f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.44f, 5.64f, 7.14f, 5.83f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.14f, 5.83f, 6.8f, 5.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.8f, 5.9f, 6.46f, 5.83f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.46f, 5.83f, 6.16f, 5.64f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.16f, 5.64f, 5.97f, 5.34f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.97f, 5.34f, 5.9f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.9f, 5f, 5.97f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.97f, 4.66f, 6.16f, 4.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.16f, 4.36f, 6.46f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.46f, 4.17f, 6.8f, 4.1f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.8f, 4.1f, 7.14f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.14f, 4.17f, 7.44f, 4.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.44f, 4.36f, 7.63f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 7.63f, 4.66f, 7.7f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.1f, 5f, 10.03f, 5.34f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.03f, 5.34f, 9.84f, 5.64f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.84f, 5.64f, 9.54f, 5.83f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.54f, 5.83f, 9.2f, 5.9f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.2f, 5.9f, 8.86f, 5.83f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.86f, 5.83f, 8.56f, 5.64f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.56f, 5.64f, 8.37f, 5.34f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.37f, 5.34f, 8.3f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.3f, 5f, 8.37f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.37f, 4.66f, 8.56f, 4.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.56f, 4.36f, 8.86f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.86f, 4.17f, 9.2f, 4.1f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.2f, 4.1f, 9.54f, 4.17f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.54f, 4.17f, 9.84f, 4.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.84f, 4.36f, 10.03f, 4.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.03f, 4.66f, 10.1f, 5f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 2f, 0.3f, 7.7f, 5f, 7.63f, 5.34f, 7.44f, 5.64f, 7.14f, 5.83f, 6.8f, 5.9f, 6.46f, 5.83f, 6.16f, 5.64f, 5.97f, 5.34f, 5.9f, 5f, 5.97f, 4.66f, 6.16f, 4.36f, 6.46f, 4.17f, 6.8f, 4.1f, 7.14f, 4.17f, 7.44f, 4.36f, 7.63f, 4.66f },
                new float[] { 2f, 0.3f, 10.1f, 5f, 10.03f, 5.34f, 9.84f, 5.64f, 9.54f, 5.83f, 9.2f, 5.9f, 8.86f, 5.83f, 8.56f, 5.64f, 8.37f, 5.34f, 8.3f, 5f, 8.37f, 4.66f, 8.56f, 4.36f, 8.86f, 4.17f, 9.2f, 4.1f, 9.54f, 4.17f, 9.84f, 4.36f, 10.03f, 4.66f }
            },
            TextValues = new string[]
            {
                "H", "T", "One coin flip"
            },
            TextPos = new float[][]
            {
                new float[] { 6.8f, 5f, 7f, 23f },
                new float[] { 9.2f, 5f, 7f, 23f },
                new float[] { 8f, 9f, 2f, 15f }
            }
        };

        // The index 0 selects "2", the first choice. The last two strings give the reason for the
        // answer and a shorter hint about the coin's two sides.
        return LessonStageData.AlGraphChoice(
            progressLabel,
            prompt,
            body,
            algPlane,
            new string[]
            {
                "2",
                "1",
                "4"
            },
            0,
            "A single coin flip has two outcomes: heads or tails.",
            "A coin has two sides."
        );
    }
}
