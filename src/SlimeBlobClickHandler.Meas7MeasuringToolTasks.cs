/*
 * Builds one lesson stage of four click-on-the-figure questions, each asking which of four
 * labelled measuring tools fits a quantity: a cake's mass, body temperature, juice volume or race
 * time. Each question is an AlgClickTask made by AlTask with the same kind and the same
 * wrong-answer text. Each one also gets a plane spec that draws four labelled boxes in a row along
 * the bottom of a 16 by 10 coordinate area, with a picture of the asked-about quantity above them.
 * The method only assembles literal data and hands the finished tasks to
 * LessonStageData.AlClickTasks, which returns the stage.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and reads no fields, so each call builds new task objects from literals.
    /// The four tool boxes are copied unchanged into every task, as four outline segments per box,
    /// a poly per box and a label. The tasks differ only in the prompt, in a, in the drawing above
    /// the boxes and in the fifth label. The value of a follows box order, from 0 for Balance up to
    /// 3 for Stopwatch. Label x values sit at box centres: (2 + 4.74) / 2 = 3.37 and (5.09 + 7.83)
    /// / 2 = 6.46. Moving a box therefore means editing its segments, poly and label in all four
    /// tasks.
    /// </summary>
    private static LessonStageData Meas7_14_1()
    {
        // Item 1 — cake mass balance
        AlgClickTask taskMass = AlTask(
            kind: 11,
            prompt: "Click the tool that measures a cake's mass.",
            wrong: "Not that one — think about how big (or how heavy, or how long) it really is.",
            a: 0f, b: 1f, c: 0f,
            plane: new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
                Geo = true,
                Points = new[] { new[] { 8f, 8.12f, 2f, 0f } },
                Segments = new[]
                {
                    new[] { 2f, 0.7f, 4.74f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.74f, 0.7f, 4.74f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.74f, 2.2f, 2f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 2f, 2.2f, 2f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.09f, 0.7f, 7.83f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.83f, 0.7f, 7.83f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.83f, 2.2f, 5.09f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.09f, 2.2f, 5.09f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.18f, 0.7f, 10.91f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.91f, 0.7f, 10.91f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.91f, 2.2f, 8.18f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.18f, 2.2f, 8.18f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.26f, 0.7f, 14f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 0.7f, 14f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 2.2f, 11.26f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.26f, 2.2f, 11.26f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.44f, 3.8f, 10.56f, 3.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.56f, 3.8f, 10.56f, 5.56f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.56f, 5.56f, 5.44f, 5.56f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.44f, 5.56f, 5.44f, 3.8f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.24f, 5.56f, 9.76f, 5.56f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.76f, 5.56f, 9.76f, 6.84f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.76f, 6.84f, 6.24f, 6.84f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.24f, 6.84f, 6.24f, 5.56f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8f, 6.84f, 8f, 7.96f, 7f, 0f, 0f, 0f, 0f, 0f }
                },
                Polys = new[]
                {
                    new[] { 2f, 0.25f, 2f, 0.7f, 4.74f, 0.7f, 4.74f, 2.2f, 2f, 2.2f },
                    new[] { 2f, 0.25f, 5.09f, 0.7f, 7.83f, 0.7f, 7.83f, 2.2f, 5.09f, 2.2f },
                    new[] { 2f, 0.25f, 8.18f, 0.7f, 10.91f, 0.7f, 10.91f, 2.2f, 8.18f, 2.2f },
                    new[] { 2f, 0.25f, 11.26f, 0.7f, 14f, 0.7f, 14f, 2.2f, 11.26f, 2.2f },
                    new[] { 0f, 0.4f, 5.44f, 3.8f, 10.56f, 3.8f, 10.56f, 5.56f, 5.44f, 5.56f },
                    new[] { 2f, 0.4f, 6.24f, 5.56f, 9.76f, 5.56f, 9.76f, 6.84f, 6.24f, 6.84f }
                },
                TextValues = new[] { "Balance", "Thermometer", "Cylinder", "Stopwatch", "Cake's mass" },
                TextPos = new[]
                {
                    new[] { 3.37f, 1.45f, 7f, 18f },
                    new[] { 6.46f, 1.45f, 7f, 18f },
                    new[] { 9.54f, 1.45f, 7f, 18f },
                    new[] { 12.63f, 1.45f, 7f, 18f },
                    new[] { 8f, 8.8f, 2f, 18f }
                }
            });

        // Item 2 — body temperature thermometer
        AlgClickTask taskTemp = AlTask(
            kind: 11,
            prompt: "Click the tool that measures body temperature.",
            wrong: "Not that one — think about how big (or how heavy, or how long) it really is.",
            a: 1f, b: 1f, c: 0f,
            plane: new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
                Geo = true,
                Points = new[] { new[] { 7.33f, 6.15f, 7f, 0f }, new[] { 8.68f, 6.15f, 7f, 0f } },
                Segments = new[]
                {
                    new[] { 2f, 0.7f, 4.74f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.74f, 0.7f, 4.74f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.74f, 2.2f, 2f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 2f, 2.2f, 2f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.09f, 0.7f, 7.83f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.83f, 0.7f, 7.83f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.83f, 2.2f, 5.09f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.09f, 2.2f, 5.09f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.18f, 0.7f, 10.91f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.91f, 0.7f, 10.91f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.91f, 2.2f, 8.18f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.18f, 2.2f, 8.18f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.26f, 0.7f, 14f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 0.7f, 14f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 2.2f, 11.26f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.26f, 2.2f, 11.26f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.95f, 5.7f, 9.85f, 6.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.85f, 6.3f, 9.58f, 6.85f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.58f, 6.85f, 9.15f, 7.28f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.15f, 7.28f, 8.6f, 7.55f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.6f, 7.55f, 8f, 7.65f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8f, 7.65f, 7.4f, 7.55f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.4f, 7.55f, 6.85f, 7.28f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.85f, 7.28f, 6.42f, 6.85f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.42f, 6.85f, 6.15f, 6.3f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.15f, 6.3f, 6.05f, 5.7f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.05f, 5.7f, 6.15f, 5.1f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.15f, 5.1f, 6.42f, 4.55f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.42f, 4.55f, 6.85f, 4.12f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.85f, 4.12f, 7.4f, 3.85f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.4f, 3.85f, 8f, 3.75f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8f, 3.75f, 8.6f, 3.85f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.6f, 3.85f, 9.15f, 4.12f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.15f, 4.12f, 9.58f, 4.55f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.58f, 4.55f, 9.85f, 5.1f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.85f, 5.1f, 9.95f, 5.7f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.15f, 5.24f, 7.2f, 5.14f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.2f, 5.14f, 7.25f, 5.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.25f, 5.05f, 7.32f, 4.96f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.32f, 4.96f, 7.4f, 4.88f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.4f, 4.88f, 7.48f, 4.81f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.48f, 4.81f, 7.58f, 4.76f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.58f, 4.76f, 7.68f, 4.71f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.68f, 4.71f, 7.78f, 4.68f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.78f, 4.68f, 7.89f, 4.66f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.89f, 4.66f, 8f, 4.65f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8f, 4.65f, 8.11f, 4.66f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.11f, 4.66f, 8.22f, 4.68f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.22f, 4.68f, 8.32f, 4.71f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.32f, 4.71f, 8.42f, 4.76f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.42f, 4.76f, 8.52f, 4.81f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.52f, 4.81f, 8.6f, 4.88f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.6f, 4.88f, 8.68f, 4.96f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.68f, 4.96f, 8.75f, 5.05f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.75f, 5.05f, 8.8f, 5.14f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.8f, 5.14f, 8.85f, 5.24f, 7f, 0f, 0f, 0f, 0f, 0f }
                },
                Polys = new[]
                {
                    new[] { 2f, 0.25f, 2f, 0.7f, 4.74f, 0.7f, 4.74f, 2.2f, 2f, 2.2f },
                    new[] { 2f, 0.25f, 5.09f, 0.7f, 7.83f, 0.7f, 7.83f, 2.2f, 5.09f, 2.2f },
                    new[] { 2f, 0.25f, 8.18f, 0.7f, 10.91f, 0.7f, 10.91f, 2.2f, 8.18f, 2.2f },
                    new[] { 2f, 0.25f, 11.26f, 0.7f, 14f, 0.7f, 14f, 2.2f, 11.26f, 2.2f },
                    new[]
                    {
                        0f, 0.35f,
                        9.95f, 5.7f, 9.85f, 6.3f, 9.58f, 6.85f, 9.15f, 7.28f, 8.6f, 7.55f, 8f, 7.65f,
                        7.4f, 7.55f, 6.85f, 7.28f, 6.42f, 6.85f, 6.15f, 6.3f, 6.05f, 5.7f, 6.15f, 5.1f,
                        6.42f, 4.55f, 6.85f, 4.12f, 7.4f, 3.85f, 8f, 3.75f, 8.6f, 3.85f, 9.15f, 4.12f,
                        9.58f, 4.55f, 9.85f, 5.1f
                    }
                },
                TextValues = new[] { "Balance", "Thermometer", "Cylinder", "Stopwatch", "Body temperature" },
                TextPos = new[]
                {
                    new[] { 3.37f, 1.45f, 7f, 18f },
                    new[] { 6.46f, 1.45f, 7f, 18f },
                    new[] { 9.54f, 1.45f, 7f, 18f },
                    new[] { 12.63f, 1.45f, 7f, 18f },
                    new[] { 8f, 8.8f, 2f, 18f }
                }
            });

        // Item 3 — juice volume graduated cylinder
        AlgClickTask taskVolume = AlTask(
            kind: 11,
            prompt: "Click the tool that measures juice volume.",
            wrong: "Not that one — think about how big (or how heavy, or how long) it really is.",
            a: 2f, b: 1f, c: 0f,
            plane: new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
                Geo = true,
                Segments = new[]
                {
                    new[] { 2f, 0.7f, 4.74f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.74f, 0.7f, 4.74f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.74f, 2.2f, 2f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 2f, 2.2f, 2f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.09f, 0.7f, 7.83f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.83f, 0.7f, 7.83f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.83f, 2.2f, 5.09f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.09f, 2.2f, 5.09f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.18f, 0.7f, 10.91f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.91f, 0.7f, 10.91f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.91f, 2.2f, 8.18f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.18f, 2.2f, 8.18f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.26f, 0.7f, 14f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 0.7f, 14f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 2.2f, 11.26f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.26f, 2.2f, 11.26f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.47f, 7.64f, 9.53f, 7.64f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.53f, 7.64f, 9.11f, 3.56f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 9.11f, 3.56f, 6.89f, 3.56f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.89f, 3.56f, 6.47f, 7.64f, 7f, 0f, 0f, 0f, 0f, 0f }
                },
                Polys = new[]
                {
                    new[] { 2f, 0.25f, 2f, 0.7f, 4.74f, 0.7f, 4.74f, 2.2f, 2f, 2.2f },
                    new[] { 2f, 0.25f, 5.09f, 0.7f, 7.83f, 0.7f, 7.83f, 2.2f, 5.09f, 2.2f },
                    new[] { 2f, 0.25f, 8.18f, 0.7f, 10.91f, 0.7f, 10.91f, 2.2f, 8.18f, 2.2f },
                    new[] { 2f, 0.25f, 11.26f, 0.7f, 14f, 0.7f, 14f, 2.2f, 11.26f, 2.2f },
                    new[] { 5f, 0.15f, 6.47f, 7.64f, 9.53f, 7.64f, 9.11f, 3.56f, 6.89f, 3.56f },
                    new[] { 0f, 0.5f, 6.89f, 3.56f, 9.11f, 3.56f, 9.36f, 6.62f, 6.64f, 6.62f }
                },
                TextValues = new[] { "Balance", "Thermometer", "Cylinder", "Stopwatch", "Juice volume" },
                TextPos = new[]
                {
                    new[] { 3.37f, 1.45f, 7f, 18f },
                    new[] { 6.46f, 1.45f, 7f, 18f },
                    new[] { 9.54f, 1.45f, 7f, 18f },
                    new[] { 12.63f, 1.45f, 7f, 18f },
                    new[] { 8f, 8.8f, 2f, 18f }
                }
            });

        // Item 4 — race time stopwatch
        AlgClickTask taskTime = AlTask(
            kind: 11,
            prompt: "Click the tool that measures race time.",
            wrong: "Not that one — think about how big (or how heavy, or how long) it really is.",
            a: 3f, b: 1f, c: 0f,
            plane: new AlgPlaneSpec
            {
                XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f,
                Geo = true,
                Segments = new[]
                {
                    new[] { 2f, 0.7f, 4.74f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.74f, 0.7f, 4.74f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 4.74f, 2.2f, 2f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 2f, 2.2f, 2f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.09f, 0.7f, 7.83f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.83f, 0.7f, 7.83f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 7.83f, 2.2f, 5.09f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.09f, 2.2f, 5.09f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.18f, 0.7f, 10.91f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.91f, 0.7f, 10.91f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.91f, 2.2f, 8.18f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.18f, 2.2f, 8.18f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.26f, 0.7f, 14f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 0.7f, 14f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 14f, 2.2f, 11.26f, 2.2f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.26f, 2.2f, 11.26f, 0.7f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.42f, 6.55f, 6.34f, 6.79f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.34f, 6.79f, 6.13f, 6.95f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.13f, 6.95f, 5.87f, 6.95f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.87f, 6.95f, 5.66f, 6.79f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.66f, 6.79f, 5.58f, 6.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.58f, 6.55f, 5.66f, 6.31f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.66f, 6.31f, 5.87f, 6.15f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 5.87f, 6.15f, 6.13f, 6.15f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.13f, 6.15f, 6.34f, 6.31f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6.34f, 6.31f, 6.42f, 6.55f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6f, 6.13f, 6f, 4.99f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6f, 4.99f, 5.48f, 3.95f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6f, 4.99f, 6.52f, 3.95f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6f, 5.9f, 5.35f, 5.25f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6f, 5.9f, 6.65f, 5.25f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.5f, 4f, 10.5f, 7.6f, 2f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.5f, 7.6f, 12f, 7f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 12f, 7f, 10.5f, 6.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10.5f, 6.4f, 10.5f, 7.6f, 0f, 0f, 0f, 0f, 0f, 0f }
                },
                Polys = new[]
                {
                    new[] { 2f, 0.25f, 2f, 0.7f, 4.74f, 0.7f, 4.74f, 2.2f, 2f, 2.2f },
                    new[] { 2f, 0.25f, 5.09f, 0.7f, 7.83f, 0.7f, 7.83f, 2.2f, 5.09f, 2.2f },
                    new[] { 2f, 0.25f, 8.18f, 0.7f, 10.91f, 0.7f, 10.91f, 2.2f, 8.18f, 2.2f },
                    new[] { 2f, 0.25f, 11.26f, 0.7f, 14f, 0.7f, 14f, 2.2f, 11.26f, 2.2f },
                    new[] { 7f, 0.8f, 6.42f, 6.55f, 6.34f, 6.79f, 6.13f, 6.95f, 5.87f, 6.95f, 5.66f, 6.79f, 5.58f, 6.55f, 5.66f, 6.31f, 5.87f, 6.15f, 6.13f, 6.15f, 6.34f, 6.31f },
                    new[] { 0f, 0.6f, 10.5f, 7.6f, 12f, 7f, 10.5f, 6.4f }
                },
                TextValues = new[] { "Balance", "Thermometer", "Cylinder", "Stopwatch", "Race time" },
                TextPos = new[]
                {
                    new[] { 3.37f, 1.45f, 7f, 18f },
                    new[] { 6.46f, 1.45f, 7f, 18f },
                    new[] { 9.54f, 1.45f, 7f, 18f },
                    new[] { 12.63f, 1.45f, 7f, 18f },
                    new[] { 8f, 8.8f, 2f, 18f }
                }
            });

        // Combines the four tasks into one stage, passed in the order they were built: mass,
        // temperature, volume, time. This keeps each item's polygon index a of 0 to 3 in sequence with its
        // position in the list. The title and instruction are shared by all four items. The third
        // text argument is passed as an empty string.
        return LessonStageData.AlClickTasks("TRY IT", "Click the right answer on the figure.", "",
            taskMass, taskTemp, taskVolume, taskTime);
    }
}
