#if UNITY_EDITOR
#endif
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.UI;
using TMPro;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
#if UNITY_EDITOR
using UnityEditor.SceneManagement;
#endif
using UnityEngine.SceneManagement;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // Regular decagon exterior angle: 360 ÷ 10 = 36.
    // The decagon is drawn around (8, 5); every side is extended past its vertex
    // and the exterior angle there is marked with a small arc.
    // Choices A/B/C, correct = A (36°).
    private static LessonStageData Geo6_16_7() => LessonStageData.AlGraphChoice(
        "PRACTICE 5 OF 5",
        "Each exterior angle of a regular decagon is:",
        "",
        new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f,
            YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][] {
                new float[]{ 8f, 8.1f, 2f, 0f },
                new float[]{ 6.12f, 7.49f, 2f, 0f },
                new float[]{ 4.96f, 5.89f, 2f, 0f },
                new float[]{ 4.96f, 3.91f, 2f, 0f },
                new float[]{ 6.12f, 2.31f, 2f, 0f },
                new float[]{ 8f, 1.7f, 2f, 0f },
                new float[]{ 9.88f, 2.31f, 2f, 0f },
                new float[]{ 11.04f, 3.91f, 2f, 0f },
                new float[]{ 11.04f, 5.89f, 2f, 0f },
                new float[]{ 9.88f, 7.49f, 2f, 0f },
            },
            Segments = new float[][] {
                new float[]{ 8f, 8.1f, 6.12f, 7.49f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.12f, 7.49f, 4.96f, 5.89f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.96f, 5.89f, 4.96f, 3.91f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.96f, 3.91f, 6.12f, 2.31f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.12f, 2.31f, 8f, 1.7f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 8f, 1.7f, 9.88f, 2.31f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 9.88f, 2.31f, 11.04f, 3.91f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 11.04f, 3.91f, 11.04f, 5.89f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 11.04f, 5.89f, 9.88f, 7.49f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 9.88f, 7.49f, 8f, 8.1f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.12f, 7.49f, 4.88f, 7.09f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.31f, 7.23f, 5.34f, 7.14f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.34f, 7.14f, 5.38f, 7.06f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.38f, 7.06f, 5.43f, 6.99f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.43f, 6.99f, 5.49f, 6.92f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.49f, 6.92f, 5.55f, 6.86f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.55f, 6.86f, 5.62f, 6.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.96f, 5.89f, 4.19f, 4.84f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.46f, 5.2f, 4.53f, 5.15f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.53f, 5.15f, 4.61f, 5.11f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.61f, 5.11f, 4.69f, 5.08f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.69f, 5.08f, 4.78f, 5.06f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.78f, 5.06f, 4.87f, 5.04f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.87f, 5.04f, 4.96f, 5.04f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.96f, 3.91f, 4.96f, 2.61f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.96f, 3.06f, 5.05f, 3.07f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.05f, 3.07f, 5.13f, 3.08f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.13f, 3.08f, 5.22f, 3.1f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.22f, 3.1f, 5.3f, 3.13f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.3f, 3.13f, 5.38f, 3.18f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.38f, 3.18f, 5.46f, 3.22f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.12f, 2.31f, 6.88f, 1.26f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.62f, 1.62f, 6.69f, 1.68f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.69f, 1.68f, 6.75f, 1.74f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.75f, 1.74f, 6.81f, 1.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.81f, 1.81f, 6.86f, 1.89f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.86f, 1.89f, 6.9f, 1.97f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.9f, 1.97f, 6.93f, 2.05f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 8f, 1.7f, 9.24f, 1.3f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 8.81f, 1.44f, 8.83f, 1.52f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 8.83f, 1.52f, 8.85f, 1.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 8.85f, 1.61f, 8.85f, 1.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 8.85f, 1.7f, 8.85f, 1.79f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 8.85f, 1.79f, 8.83f, 1.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 8.83f, 1.88f, 8.81f, 1.96f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 9.88f, 2.31f, 11.12f, 2.71f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 10.69f, 2.57f, 10.66f, 2.66f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 10.66f, 2.66f, 10.62f, 2.74f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 10.62f, 2.74f, 10.57f, 2.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 10.57f, 2.81f, 10.51f, 2.88f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 10.51f, 2.88f, 10.45f, 2.94f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 10.45f, 2.94f, 10.38f, 3f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 11.04f, 3.91f, 11.81f, 4.96f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 11.54f, 4.6f, 11.47f, 4.65f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 11.47f, 4.65f, 11.39f, 4.69f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 11.39f, 4.69f, 11.31f, 4.72f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 11.31f, 4.72f, 11.22f, 4.74f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 11.22f, 4.74f, 11.13f, 4.76f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 11.13f, 4.76f, 11.04f, 4.76f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 11.04f, 5.89f, 11.04f, 7.19f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 11.04f, 6.74f, 10.95f, 6.73f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 10.95f, 6.73f, 10.87f, 6.72f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 10.87f, 6.72f, 10.78f, 6.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 10.78f, 6.7f, 10.7f, 6.67f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 10.7f, 6.67f, 10.62f, 6.62f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 10.62f, 6.62f, 10.54f, 6.58f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 9.88f, 7.49f, 9.12f, 8.54f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 9.38f, 8.18f, 9.31f, 8.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 9.31f, 8.12f, 9.25f, 8.06f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 9.25f, 8.06f, 9.19f, 7.99f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 9.19f, 7.99f, 9.14f, 7.91f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 9.14f, 7.91f, 9.1f, 7.83f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 9.1f, 7.83f, 9.07f, 7.75f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 8f, 8.1f, 6.76f, 8.5f, 6f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 7.19f, 8.36f, 7.17f, 8.28f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 7.17f, 8.28f, 7.15f, 8.19f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 7.15f, 8.19f, 7.15f, 8.1f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 7.15f, 8.1f, 7.15f, 8.01f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 7.15f, 8.01f, 7.17f, 7.92f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 7.17f, 7.92f, 7.19f, 7.84f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] {
                new float[]{ 1f, 0.25f, 8f, 8.1f, 6.12f, 7.49f, 4.96f, 5.89f, 4.96f, 3.91f, 6.12f, 2.31f, 8f, 1.7f, 9.88f, 2.31f, 11.04f, 3.91f, 11.04f, 5.89f, 9.88f, 7.49f },
            },
            TextValues = new string[] {
                "Decagon"
            },
            TextPos = new float[][] {
                new float[]{ 8f, 9.35f, 2f, 17f }
            }
        },
        new[] { "36°", "40°", "45°" }, 0,
        "Correct — 360° ÷ 10 = 36°.",
        "Divide 360° by 10.");

    // 7.17 — LAB (Build a circle): change the radius until the diameter is 12.
    private static LessonStageData Geo6_17_1() => LessonStageData.AlGeoLab(
        "TRY IT", "Change the radius until the diameter is exactly 12.",
        new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                    Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
        3, 0, 3,
        new float[] { 12f, 0f, 0.01f },
        new[] { 1, 8, 3, 0, 0, 0 },
        "The diameter is always twice the radius: 2 × 6 = 12.");

    // 7.17 — CHECK: Diameter = 8 → radius = 4. Choices 4/8/16, correct = 4.
    private static LessonStageData Geo6_17_2() => LessonStageData.AlGraphChoice(
        "CHECK",
        "A circle has a diameter of 8. What is its radius?",
        "",
        new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f,
            YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            // Circle center (8,4.9), radius 3.6 → edges (4.4,4.9) and (11.6,4.9);
            // "r = ?" sits beside the radius line; "d = 8" sits below the diameter.
            Points = new float[][] {
                new float[]{ 8f,    4.9f,  2f, 0f },
                new float[]{ 10.76f, 7.21f, 0f, 0f },
                new float[]{ 4.4f,  4.9f,  2f, 0f },
                new float[]{ 11.6f, 4.9f,  2f, 0f },
            },
            Segments = new float[][] {
                new float[]{ 8f, 4.9f, 10.76f, 7.21f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.4f, 4.9f, 11.6f, 4.9f, 2f, 0f, 0f, 0f, 0f, 0f },
            },
            Circles = new float[][] {
                new float[]{ 8f, 4.9f, 3.6f, 5f },
            },
            TextValues = new string[] { "O", "d = 8", "r = ?" },
            TextPos = new float[][] {
                new float[]{ 7.5f,  5.4f, 7f, 15f },
                new float[]{ 8f,    4.1f, 2f, 17f },
                new float[]{ 9.23f, 7.04f, 0f, 17f },
            }
        },
        new[] { "4", "8", "16" }, 0,
        "Correct! Radius is always half the diameter.",
        "Radius = diameter ÷ 2.");

    // 7.17 PRACTICE 1/5: Radius = 5 → diameter = 10. Choices 10/5/15, correct = 10.
    private static LessonStageData Geo6_17_3() => LessonStageData.AlGraphChoice(
        "PRACTICE 1 OF 5",
        "A circle has a radius of 5. What is its diameter?",
        "",
        new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f,
            YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            // Circle center (8,4.9), radius 3.6 → edges (4.4,4.9) and (11.6,4.9);
            // "r = 5" sits beside the radius line; "d = ?" sits below the diameter.
            Points = new float[][] {
                new float[]{ 8f,    4.9f,  2f, 0f },
                new float[]{ 10.76f, 7.21f, 0f, 0f },
                new float[]{ 4.4f,  4.9f,  2f, 0f },
                new float[]{ 11.6f, 4.9f,  2f, 0f },
            },
            Segments = new float[][] {
                new float[]{ 8f, 4.9f, 10.76f, 7.21f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.4f, 4.9f, 11.6f, 4.9f, 2f, 0f, 0f, 0f, 0f, 0f },
            },
            Circles = new float[][] {
                new float[]{ 8f, 4.9f, 3.6f, 5f },
            },
            TextValues = new string[] { "O", "d = ?", "r = 5" },
            TextPos = new float[][] {
                new float[]{ 7.5f,  5.4f, 7f, 15f },
                new float[]{ 8f,    4.1f, 2f, 17f },
                new float[]{ 9.23f, 7.04f, 0f, 17f },
            }
        },
        new[] { "10", "5", "15" }, 0,
        "Correct — 2 × 5 = 10.",
        "Diameter = 2 × radius.");

    // 7.17 PRACTICE 2/5: Diameter = 14 → radius = 7.
    private static LessonStageData Geo6_17_4() => LessonStageData.AlGraphChoice(
        "PRACTICE 2 OF 5",
        "A circle has a diameter of 14. What is its radius?",
        "",
        new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f,
            YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            // Circle center (8,4.9), radius 3.6 → edges (4.4,4.9) and (11.6,4.9);
            // "r = ?" sits beside the radius line; "d = 14" sits below the diameter.
            Points = new float[][] {
                new float[]{ 8f,    4.9f,  2f, 0f },
                new float[]{ 10.76f, 7.21f, 0f, 0f },
                new float[]{ 4.4f,  4.9f,  2f, 0f },
                new float[]{ 11.6f, 4.9f,  2f, 0f },
            },
            Segments = new float[][] {
                new float[]{ 8f, 4.9f, 10.76f, 7.21f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.4f, 4.9f, 11.6f, 4.9f, 2f, 0f, 0f, 0f, 0f, 0f },
            },
            Circles = new float[][] {
                new float[]{ 8f, 4.9f, 3.6f, 5f },
            },
            TextValues = new string[] { "O", "d = 14", "r = ?" },
            TextPos = new float[][] {
                new float[]{ 7.5f,  5.4f, 7f, 15f },
                new float[]{ 8f,    4.1f, 2f, 17f },
                new float[]{ 9.23f, 7.04f, 0f, 17f },
            }
        },
        new[] { "7", "28", "14" }, 0,
        "Correct — 14 ÷ 2 = 7.",
        "Halve the diameter.");

    // 7.17 PRACTICE 3/5: Which segment goes from the center of a circle to its edge?
    // → Radius (choice 0).
    private static LessonStageData Geo6_17_5() => LessonStageData.AlGraphChoice(
        "PRACTICE 3 OF 5",
        "Which segment goes from the center of a circle to its edge?",
        "",
        new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f,
            YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            // Circle center (8,4.9), radius 3.6: a radius, a diameter and a chord.
            Points = new float[][] {
                new float[]{ 8f,       4.9f,  2f, 0f },  // center O
                new float[]{ 10.76f,   7.21f, 0f, 0f },
                new float[]{ 4.4f,     4.9f,  2f, 0f },
                new float[]{ 11.6f,    4.9f,  2f, 0f },
                new float[]{ 5.69f,    7.66f, 1f, 0f },
                new float[]{ 11.38f,   6.13f, 1f, 0f },
            },
            Segments = new float[][] {
                new float[]{ 8f,    4.9f,  10.76f, 7.21f, 0f, 0f, 0f, 0f, 0f, 0f },  // Radius
                new float[]{ 4.4f,  4.9f,  11.6f,  4.9f,  2f, 0f, 0f, 0f, 0f, 0f },  // Diameter
                new float[]{ 5.69f,  7.66f,  11.38f,  6.13f, 1f, 0f, 0f, 0f, 0f, 0f },  // Chord
            },
            Circles = new float[][] {
                new float[]{ 8f, 4.9f, 3.6f, 5f },
            },
            TextValues = new string[] { "O"},
            TextPos = new float[][] {
                new float[]{ 7.5f,    5.4f, 7f,  15f },
            }
        },
        new[] { "Radius", "Diameter", "Chord" }, 0,
        "Correct — that is the radius.",
        "Radius is center to edge.");

    // 7.17 PRACTICE 4/5: Which is the distance around a circle called?
    // → Circumference (choice 0).
    private static LessonStageData Geo6_17_6() => LessonStageData.AlGraphChoice(
        "PRACTICE 4 OF 5",
        "Which is the distance around a circle called?",
        "",
        new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f,
            YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][] {
                new float[]{ 8f,   4.9f, 2f, 0f },   // center O
            },
            Circles = new float[][] {
                new float[]{ 8f, 4.9f, 3.6f, 5f },
            },
            TextValues = new string[] { "O", "distance around = ?" },
            TextPos = new float[][] {
                new float[]{ 7.5f,    5.4f, 7f,  15f },
                new float[]{ 8f,      9.3f, 2f,  17f },   // label near the circle
            }
        },
        new[] { "Circumference", "Diameter", "Radius" }, 0,
        "Correct — circumference is the distance around.",
        "The distance around is the circumference.");

    // 7.17 PRACTICE 5/5: How far is every point on a circle from its center?
    // → choice 0 "The same distance".
    private static LessonStageData Geo6_17_7() => LessonStageData.AlGraphChoice(
        "PRACTICE 5 OF 5",
        "How far is every point on a circle from its center?",
        "",
        new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f,
            YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            // Center point O with radius segments fanning out to sample points on the circle.
            Points = new float[][] {
                new float[]{ 8f,      4.9f,  2f, 0f },   // center O
            },
            Segments = new float[][] {
                new float[]{ 8f, 4.9f, 11.55f, 5.53f, 0f, 0f, 0f, 0f, 0f, 0f },   // to right edge
                new float[]{ 8f, 4.9f, 8.63f,  8.45f, 0f, 0f, 0f, 0f, 0f, 0f },   // to top edge
                new float[]{ 8f, 4.9f, 4.88f,  6.7f,  0f, 0f, 0f, 0f, 0f, 0f },   // to upper-left edge
                new float[]{ 8f, 4.9f, 5.24f,  2.59f, 0f, 0f, 0f, 0f, 0f, 0f },   // to bottom-left edge
                new float[]{ 8f, 4.9f, 9.23f, 1.52f,  0f, 0f, 0f, 0f, 0f, 0f },   // to bottom edge
            },
            Circles = new float[][] {
                new float[]{ 8f, 4.9f, 3.6f, 5f },
            },
            TextValues = new string[] { "every point is one radius away" },
            TextPos = new float[][] {
                new float[]{ 8f,      9.35f, 2f, 17f }, 
            }
        },
        new[] { "The same distance", "It varies around the circle", "Twice the diameter" }, 0,
        "Correct — that distance is the radius.",
        "Every point on a circle is exactly one radius from the center.");

    // 7.18 — LAB: drag the slider until the arc measures 90°.
    private static LessonStageData Geo6_18_1() => LessonStageData.AlGeoLab(
        "TRY IT", "Drag the slider until the arc measures exactly 90°.",
        new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
                    Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
        1, 4, 0,
        new float[] { 90f, -999f, 0f },
        new[] { 10, 350, 60, 0, 0, 0 },
        "A 90° arc — a quarter of the circle, and a minor arc!");

    // 7.18 — CHECK: a 250° arc is a major arc (choice 0).
    // The 250° arc is drawn from (11.64,5.54) counter-clockwise to (7.36,1.26),
    // with its sector shaded.
    private static LessonStageData Geo6_18_2() => LessonStageData.AlGraphChoice(
        "CHECK",
        "An arc measures 250°. What type of arc is it?",
        "",
        new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f,
            YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Points = new float[][] {
                new float[]{ 8f,     4.9f,  2f, 0f },   // center
                new float[]{ 11.64f, 5.54f, 0f, 0f },
                new float[]{ 7.36f,  1.26f, 0f, 0f },
            },
            Segments = new float[][] {
                new float[]{ 8f, 4.9f, 11.64f, 5.54f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 8f, 4.9f, 7.36f, 1.26f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 11.64f, 5.54f, 11.54f, 5.98f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 11.54f, 5.98f, 11.38f, 6.4f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 11.38f, 6.4f, 11.18f, 6.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 11.18f, 6.8f, 10.92f, 7.17f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 10.92f, 7.17f, 10.63f, 7.5f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 10.63f, 7.5f, 10.29f, 7.8f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 10.29f, 7.8f, 9.93f, 8.06f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 9.93f, 8.06f, 9.53f, 8.27f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 9.53f, 8.27f, 9.11f, 8.43f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 9.11f, 8.43f, 8.68f, 8.54f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 8.68f, 8.54f, 8.23f, 8.59f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 8.23f, 8.59f, 7.78f, 8.59f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 7.78f, 8.59f, 7.34f, 8.54f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 7.34f, 8.54f, 6.9f, 8.43f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.9f, 8.43f, 6.49f, 8.28f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.49f, 8.28f, 6.09f, 8.07f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.09f, 8.07f, 5.72f, 7.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.72f, 7.81f, 5.38f, 7.52f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.38f, 7.52f, 5.09f, 7.18f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.09f, 7.18f, 4.83f, 6.81f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.83f, 6.81f, 4.62f, 6.41f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.62f, 6.41f, 4.47f, 6f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.47f, 6f, 4.36f, 5.56f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.36f, 5.56f, 4.31f, 5.12f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.31f, 5.12f, 4.31f, 4.67f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.31f, 4.67f, 4.36f, 4.22f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.36f, 4.22f, 4.47f, 3.79f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.47f, 3.79f, 4.63f, 3.37f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.63f, 3.37f, 4.84f, 2.97f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 4.84f, 2.97f, 5.1f, 2.61f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.1f, 2.61f, 5.4f, 2.27f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.4f, 2.27f, 5.73f, 1.98f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 5.73f, 1.98f, 6.1f, 1.72f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.1f, 1.72f, 6.5f, 1.52f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.5f, 1.52f, 6.92f, 1.36f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[]{ 6.92f, 1.36f, 7.36f, 1.26f, 2f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][] {
                new float[]{ 1f, 0.25f, 8f, 4.9f, 11.64f, 5.54f, 11.48f, 6.17f, 11.2f, 6.75f, 10.83f, 7.28f, 10.38f, 7.73f, 9.85f, 8.1f, 9.27f, 8.38f, 8.64f, 8.54f, 8f, 8.6f, 7.36f, 8.54f, 6.73f, 8.38f, 6.15f, 8.1f, 5.62f, 7.73f, 5.17f, 7.28f, 4.8f, 6.75f, 4.52f, 6.17f, 4.36f, 5.54f, 4.3f, 4.9f, 4.36f, 4.26f, 4.52f, 3.63f, 4.8f, 3.05f, 5.17f, 2.52f, 5.62f, 2.07f, 6.15f, 1.7f, 6.73f, 1.42f, 7.36f, 1.26f },
            },
            Circles = new float[][] {
                new float[]{ 8f, 4.9f, 3.7f, 5f },
            },
            TextValues = new string[] { "250°" },
            TextPos = new float[][] {
                new float[]{ 6.8f, 6.1f, 2f, 17f },
            }
        },
        new[] { "Major arc", "Minor arc", "Semicircle" }, 0,
        "Correct! 250° is greater than 180°, so it's a major arc.",
        "Compare 250° to 180° — which is bigger?");
}
