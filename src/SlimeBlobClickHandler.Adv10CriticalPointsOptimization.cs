using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;
#if ENABLE_INPUT_SYSTEM
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
#endif

public partial class SlimeBlobClickHandler : MonoBehaviour
{
#region Lesson data builders
    private static LessonStageData Adv10_9_7()
    {
        var plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f; plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        plane.Points = new float[][] { new float[] { 8f, 7.13f, 0f, 0f } };
        plane.Segments = new float[][] {
            new float[] { 2.4f, 4.58f, 13.6f, 4.58f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 1.4f, 8f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.27f, 4.46f, 4.27f, 4.7f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.73f, 4.46f, 11.73f, 4.7f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.68f, 1.96f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.68f, 1.96f, 2.96f, 2.49f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.96f, 2.49f, 3.24f, 2.99f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.24f, 2.99f, 3.52f, 3.46f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.52f, 3.46f, 3.8f, 3.91f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 3.91f, 4.08f, 4.32f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.08f, 4.32f, 4.36f, 4.71f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.36f, 4.71f, 4.64f, 5.07f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.64f, 5.07f, 4.92f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.92f, 5.39f, 5.2f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.2f, 5.7f, 5.48f, 5.97f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.48f, 5.97f, 5.76f, 6.21f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.76f, 6.21f, 6.04f, 6.43f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.04f, 6.43f, 6.32f, 6.61f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.32f, 6.61f, 6.6f, 6.77f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 6.77f, 6.88f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.88f, 6.9f, 7.16f, 7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.16f, 7f, 7.44f, 7.07f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.44f, 7.07f, 7.72f, 7.11f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.72f, 7.11f, 8f, 7.13f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 7.13f, 8.28f, 7.11f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.28f, 7.11f, 8.56f, 7.07f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.56f, 7.07f, 8.84f, 7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.84f, 7f, 9.12f, 6.9f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.12f, 6.9f, 9.4f, 6.77f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.4f, 6.77f, 9.68f, 6.61f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.68f, 6.61f, 9.96f, 6.43f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.96f, 6.43f, 10.24f, 6.21f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.24f, 6.21f, 10.52f, 5.97f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.52f, 5.97f, 10.8f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.8f, 5.7f, 11.08f, 5.39f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.08f, 5.39f, 11.36f, 5.07f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.36f, 5.07f, 11.64f, 4.71f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.64f, 4.71f, 11.92f, 4.32f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.92f, 4.32f, 12.2f, 3.91f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.2f, 3.91f, 12.48f, 3.46f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.48f, 3.46f, 12.76f, 2.99f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.76f, 2.99f, 13.04f, 2.49f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.04f, 2.49f, 13.32f, 1.96f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.32f, 1.96f, 13.6f, 1.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.13f, 7.13f, 9.87f, 7.13f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 1.4f, 8f, 7.13f, 6f, 0f, 0f, 0f, 0f, 1f },
        };
        plane.TextValues = new string[] { "−2", "2", "f'(0) = 0: a flat tangent at the top" };
        plane.TextPos = new float[][] {
            new float[] { 4.27f, 4.08f, 6f, 12f },
            new float[] { 11.73f, 4.08f, 6f, 12f },
            new float[] { 8f, 9.4f, 2f, 15f },
        };
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "f'(0) = 0. What is x = 0 called?", "", plane,
            new string[] { "Critical point", "Increasing point", "Decreasing point" }, 0,
            "Correct!", "Positive means rising, negative means falling, zero means a critical point.");
    }

    private static LessonStageData Adv10_10_1()
    {
        return LessonStageData.AlGeoLab("TRY IT",
            "40 m of fence: slide the width x and find the size that gives the largest area.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            72, 7, 0, new float[] { 10f, 0f, 0f }, new int[] { 0, 20, 5, 0, 0, 0 },
            "Width 10 gives the biggest area, 100 — right where A'(x) = 0!", null);
    }

    private static LessonStageData Adv10_10_2()
    {
        var plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f; plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        plane.Points = new float[][] { new float[] { 8f, 7.76f, 2f, 0f } };
        plane.Segments = new float[][] {
            new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.2f, 1.28f, 5.2f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 1.28f, 8f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.8f, 1.28f, 10.8f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.28f, 2.99f, 2.52f, 2.99f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.28f, 4.58f, 2.52f, 4.58f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.28f, 6.17f, 2.52f, 6.17f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.28f, 7.76f, 2.52f, 7.76f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.68f, 2.02f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.68f, 2.02f, 2.96f, 2.61f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.96f, 2.61f, 3.24f, 3.17f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.24f, 3.17f, 3.52f, 3.69f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.52f, 3.69f, 3.8f, 4.18f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 4.18f, 4.08f, 4.65f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.08f, 4.65f, 4.36f, 5.07f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.36f, 5.07f, 4.64f, 5.47f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.64f, 5.47f, 4.92f, 5.84f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.92f, 5.84f, 5.2f, 6.17f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.2f, 6.17f, 5.48f, 6.47f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.48f, 6.47f, 5.76f, 6.75f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.76f, 6.75f, 6.04f, 6.98f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.04f, 6.98f, 6.32f, 7.19f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.32f, 7.19f, 6.6f, 7.37f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 7.37f, 6.88f, 7.51f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.88f, 7.51f, 7.16f, 7.62f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.16f, 7.62f, 7.44f, 7.7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.44f, 7.7f, 7.72f, 7.75f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.72f, 7.75f, 8f, 7.76f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 7.76f, 8.28f, 7.75f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.28f, 7.75f, 8.56f, 7.7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.56f, 7.7f, 8.84f, 7.62f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.84f, 7.62f, 9.12f, 7.51f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.12f, 7.51f, 9.4f, 7.37f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.4f, 7.37f, 9.68f, 7.19f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.68f, 7.19f, 9.96f, 6.98f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.96f, 6.98f, 10.24f, 6.75f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.24f, 6.75f, 10.52f, 6.47f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.52f, 6.47f, 10.8f, 6.17f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.8f, 6.17f, 11.08f, 5.84f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.08f, 5.84f, 11.36f, 5.47f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.36f, 5.47f, 11.64f, 5.07f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.64f, 5.07f, 11.92f, 4.65f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.92f, 4.65f, 12.2f, 4.18f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.2f, 4.18f, 12.48f, 3.69f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.48f, 3.69f, 12.76f, 3.17f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.76f, 3.17f, 13.04f, 2.61f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.04f, 2.61f, 13.32f, 2.02f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.32f, 2.02f, 13.6f, 1.4f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.76f, 7.76f, 10.24f, 7.76f, 1f, 0f, 0f, 0f, 0f, 1f },
        };
        plane.TextValues = new string[] { "5", "10", "15", "25", "50", "75", "100", "A(x) = 20x − x²: the tangent at the peak is flat" };
        plane.TextPos = new float[][] {
            new float[] { 5.2f, 0.9f, 6f, 12f },
            new float[] { 8f, 0.9f, 6f, 12f },
            new float[] { 10.8f, 0.9f, 6f, 12f },
            new float[] { 1.85f, 2.99f, 6f, 12f },
            new float[] { 1.85f, 4.58f, 6f, 12f },
            new float[] { 1.85f, 6.17f, 6f, 12f },
            new float[] { 1.85f, 7.76f, 6f, 12f },
            new float[] { 8f, 9.4f, 2f, 15f },
        };
        return LessonStageData.AlGraphChoice("CHECK",
            "To find a maximum or minimum using derivatives, you set the derivative equal to...",
            "", plane, new string[] { "Zero", "The original function", "Infinity" }, 0,
            "Correct! Setting the derivative to zero finds the flat points — the candidates for a maximum or minimum.",
            "Think back to the fencing problem — what did we set A'(x) equal to?");
    }

    private static LessonStageData Adv10_10_3()
    {
        var plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f; plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        plane.Segments = new float[][] {
            new float[] { 2f, 2.6f, 10.5f, 2.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.5f, 2.6f, 10.5f, 7.4f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.5f, 7.4f, 2f, 7.4f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2f, 7.4f, 2f, 2.6f, 1f, 0f, 0f, 0f, 0f, 0f },
        };
        plane.Polys = new float[][] {
            new float[] { 1f, 0.3f, 2f, 2.6f, 10.5f, 2.6f, 10.5f, 7.4f, 2f, 7.4f },
        };
        plane.TextValues = new string[] { "width x = 6", "y = ?", "A 40 m fence: 2x + 2y = 40" };
        plane.TextPos = new float[][] {
            new float[] { 6.25f, 2f, 0f, 20f },
            new float[] { 13.1f, 5f, 5f, 20f },
            new float[] { 8f, 8.8f, 2f, 15f },
        };
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "If width x = 6, what is the length y?", "", plane,
            new string[] { "14", "6", "34" }, 0,
            "Correct! y = 20 − x = 20 − 6 = 14.", "Use y = 20 − x with x = 6.");
    }

    private static LessonStageData Adv10_10_4()
    {
        var plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f; plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        plane.Segments = new float[][] {
            new float[] { 2f, 4.5f, 14f, 4.5f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2f, 4.3f, 2f, 4.7f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4f, 4.3f, 4f, 4.7f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6f, 4.3f, 6f, 4.7f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 4.3f, 8f, 4.7f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10f, 4.3f, 10f, 4.7f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12f, 4.3f, 12f, 4.7f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14f, 4.3f, 14f, 4.7f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2f, 4.55f, 6f, 4.55f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6f, 4.55f, 6f, 5.6f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6f, 5.6f, 2f, 5.6f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2f, 5.6f, 2f, 4.55f, 3f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6f, 4.55f, 14f, 4.55f, 4f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14f, 4.55f, 14f, 5.6f, 4f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14f, 5.6f, 6f, 5.6f, 4f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6f, 5.6f, 6f, 4.55f, 4f, 0f, 0f, 0f, 0f, 0f },
        };
        plane.Polys = new float[][] {
            new float[] { 3f, 0.45f, 2f, 4.55f, 6f, 4.55f, 6f, 5.6f, 2f, 5.6f },
            new float[] { 4f, 0.25f, 6f, 4.55f, 14f, 4.55f, 14f, 5.6f, 6f, 5.6f },
        };
        plane.TextValues = new string[] { "−4", "−2", "0", "2", "4", "6", "8", "x < 0: impossible", "a real width", "A candidate gives a negative width" };
        plane.TextPos = new float[][] {
            new float[] { 2f, 3.8f, 6f, 13f },
            new float[] { 4f, 3.8f, 6f, 13f },
            new float[] { 6f, 3.8f, 6f, 13f },
            new float[] { 8f, 3.8f, 6f, 13f },
            new float[] { 10f, 3.8f, 6f, 13f },
            new float[] { 12f, 3.8f, 6f, 13f },
            new float[] { 14f, 3.8f, 6f, 13f },
            new float[] { 4f, 6.2f, 0f, 16f },
            new float[] { 10f, 6.2f, 4f, 16f },
            new float[] { 8f, 8.6f, 2f, 15f },
        };
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "A candidate x-value gives a negative width, which is impossible for a real fence. What should you do?", "", plane,
            new string[] { "Discard it — it is outside the valid domain", "Use it anyway, since the math says so" }, 0,
            "Correct! Always check that a candidate makes sense for the real problem before using it.",
            "A negative width is not physically possible — the math needs to match reality.");
    }

    private static LessonStageData Adv10_10_5()
    {
        var plane = new AlgPlaneSpec();
        plane.XMin = 0f; plane.XMax = 16f; plane.YMin = 0f; plane.YMax = 10f; plane.Width = 520f; plane.Height = 325f; plane.Zoom = 1.35f; plane.Geo = true;
        plane.Segments = new float[][] {
            new float[] { 2.4f, 1.4f, 13.6f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.4f, 8.4f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.13f, 1.28f, 6.13f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.87f, 1.28f, 9.87f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.6f, 1.28f, 13.6f, 1.52f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.28f, 3.15f, 2.52f, 3.15f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.28f, 4.9f, 2.52f, 4.9f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.28f, 6.65f, 2.52f, 6.65f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.28f, 8.4f, 2.52f, 8.4f, 7f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 1.4f, 2.68f, 2.04f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.68f, 2.04f, 2.96f, 2.65f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.96f, 2.65f, 3.24f, 3.22f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.24f, 3.22f, 3.52f, 3.76f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.52f, 3.76f, 3.8f, 4.27f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 4.27f, 4.08f, 4.75f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.08f, 4.75f, 4.36f, 5.19f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.36f, 5.19f, 4.64f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.64f, 5.6f, 4.92f, 5.98f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.92f, 5.98f, 5.2f, 6.32f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.2f, 6.32f, 5.48f, 6.63f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.48f, 6.63f, 5.76f, 6.91f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.76f, 6.91f, 6.04f, 7.16f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.04f, 7.16f, 6.32f, 7.37f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.32f, 7.37f, 6.6f, 7.55f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 7.55f, 6.88f, 7.7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.88f, 7.7f, 7.16f, 7.81f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.16f, 7.81f, 7.44f, 7.9f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.44f, 7.9f, 7.72f, 7.95f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.72f, 7.95f, 8f, 7.96f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 7.96f, 8.28f, 7.95f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.28f, 7.95f, 8.56f, 7.9f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.56f, 7.9f, 8.84f, 7.81f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.84f, 7.81f, 9.12f, 7.7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.12f, 7.7f, 9.4f, 7.55f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.4f, 7.55f, 9.68f, 7.37f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.68f, 7.37f, 9.96f, 7.16f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.96f, 7.16f, 10.24f, 6.91f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.24f, 6.91f, 10.52f, 6.63f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.52f, 6.63f, 10.8f, 6.32f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.8f, 6.32f, 11.08f, 5.98f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.08f, 5.98f, 11.36f, 5.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.36f, 5.6f, 11.64f, 5.19f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.64f, 5.19f, 11.92f, 4.75f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.92f, 4.75f, 12.2f, 4.27f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.2f, 4.27f, 12.48f, 3.76f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.48f, 3.76f, 12.76f, 3.22f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.76f, 3.22f, 13.04f, 2.65f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.04f, 2.65f, 13.32f, 2.04f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.32f, 2.04f, 13.6f, 1.4f, 2f, 0f, 0f, 0f, 0f, 0f },
        };
        plane.TextValues = new string[] { "10", "20", "30", "60", "120", "180", "240", "A(x) = 30x − x²" };
        plane.TextPos = new float[][] {
            new float[] { 6.13f, 0.9f, 6f, 12f },
            new float[] { 9.87f, 0.9f, 6f, 12f },
            new float[] { 13.6f, 0.9f, 6f, 12f },
            new float[] { 1.85f, 3.15f, 6f, 12f },
            new float[] { 1.85f, 4.9f, 6f, 12f },
            new float[] { 1.85f, 6.65f, 6f, 12f },
            new float[] { 1.85f, 8.4f, 6f, 12f },
            new float[] { 8f, 9.4f, 2f, 15f },
        };
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "For A(x) = 30x − x², where is the maximum?", "", plane,
            new string[] { "15", "30", "10" }, 0,
            "Correct!", "Find the derivative, set it to 0, and solve for x.");
    }
#endregion
}
