/*
 * Builds the stages for the protractor practice questions and the opening parallel-lines stages.
 * Each static method returns a LessonStageData: most go through AlGraphChoice with a drawing spec,
 * three answer strings, a 0 and two feedback strings, and one goes through AlGeoLab. The
 * protractor stages repeat the same hand-computed drawing: a half circle of radius 6 around a
 * vertex at (8,2), ticks every 10°, labels every 30°, and a ray with a small arc that changes per
 * question. The methods share no fields and do not call each other, so each builds its whole stage
 * on its own.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds a multiple-choice stage with a 40° ray drawn on the full protractor, so it can be
    /// compared with 90°. Every coordinate is written out literally, with nothing computed at run
    /// time. Moving the vertex or changing the radius therefore means recomputing each number in
    /// the segments and text positions by hand.
    /// </summary>
    private static LessonStageData Geo6_6_4()
    {
        // The "2 OF 5" counter is fixed text. If stages are reordered or added, it has to be
        // edited by hand.
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "A ray crosses 40° on the scale that starts at 0° on the right. Which angle is it, compared with a right angle?";
        string body = "";
        // The spec is filled field by field. The next three methods repeat the same window and
        // scale with only the ray and arc changed, so a change to the shared drawing has to be
        // made in each copy.
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f;
        // The aspect ratios match: 520 / 16 and 325 / 10 both give 32.5 pixels per unit. That
        // keeps the half circle round instead of squashed, and changing only one of Width or
        // Height would stretch it.
        spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // The first two numbers put the point on the vertex at (8,2), where the baseline, the ray
        // and the angle arc all start.
        spec.Points = new float[][] { new float[] { 8f, 2f, 2f, 0f } };
        // The segment list is drawn in this order. First come 26 chords tracing the scale from
        // (14,2) at 0° over (8,8) at 90° to (2,2) at 180°, each about 6.9° wide. Next are 19 ticks
        // at 0°, 10°, … 180°, then the baseline from the vertex to the 0° end and the ray. Last is
        // a radius-1.5 arc from the baseline to the ray. The fifth value is 6 for scale and ticks,
        // 0 for the baseline, 1 for the ray and 2 for the arc.
        spec.Segments = new float[][] {
            new float[] { 14f, 2f, 13.96f, 2.72f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.96f, 2.72f, 13.83f, 3.44f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.83f, 3.44f, 13.61f, 4.13f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.61f, 4.13f, 13.31f, 4.79f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.31f, 4.79f, 12.94f, 5.41f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.94f, 5.41f, 12.49f, 5.98f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.49f, 5.98f, 11.98f, 6.49f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.98f, 6.49f, 11.41f, 6.94f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.41f, 6.94f, 10.79f, 7.31f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.79f, 7.31f, 10.13f, 7.61f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.13f, 7.61f, 9.44f, 7.83f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.44f, 7.83f, 8.72f, 7.96f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.72f, 7.96f, 8f, 8f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 8f, 7.28f, 7.96f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.28f, 7.96f, 6.56f, 7.83f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.56f, 7.83f, 5.87f, 7.61f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.87f, 7.61f, 5.21f, 7.31f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.21f, 7.31f, 4.59f, 6.94f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.59f, 6.94f, 4.02f, 6.49f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.02f, 6.49f, 3.51f, 5.98f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.51f, 5.98f, 3.06f, 5.41f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.06f, 5.41f, 2.69f, 4.79f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.69f, 4.79f, 2.39f, 4.13f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.39f, 4.13f, 2.17f, 3.44f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.17f, 3.44f, 2.04f, 2.72f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.04f, 2.72f, 2f, 2f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14f, 2f, 14.5f, 2f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.91f, 3.04f, 14.16f, 3.09f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.64f, 4.05f, 13.87f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.2f, 5f, 13.63f, 5.25f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.6f, 5.86f, 12.79f, 6.02f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.86f, 6.6f, 12.02f, 6.79f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11f, 7.2f, 11.25f, 7.63f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.05f, 7.64f, 10.14f, 7.87f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.04f, 7.91f, 9.09f, 8.16f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 8f, 8f, 8.5f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.96f, 7.91f, 6.91f, 8.16f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.95f, 7.64f, 5.86f, 7.87f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 7.2f, 4.75f, 7.63f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.14f, 6.6f, 3.98f, 6.79f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 5.86f, 3.21f, 6.02f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.8f, 5f, 2.37f, 5.25f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.36f, 4.05f, 2.13f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.09f, 3.04f, 1.84f, 3.09f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2f, 2f, 1.5f, 2f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 2f, 14f, 2f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 2f, 12.6f, 5.86f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.5f, 2f, 9.49f, 2.17f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.49f, 2.17f, 9.46f, 2.35f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.46f, 2.35f, 9.41f, 2.51f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.41f, 2.51f, 9.34f, 2.67f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.34f, 2.67f, 9.25f, 2.82f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.25f, 2.82f, 9.15f, 2.96f, 2f, 0f, 0f, 0f, 0f, 0f },
        };
        // The seven labels mark only every 30°, so a 40° ray lands between the 30° and 60° labels.
        // The reader has to count the intermediate ticks to read it.
        spec.TextValues = new string[] { "0°", "30°", "60°", "90°", "120°", "150°", "180°" };
        // The labels sit at radius 7.05 from (8,2), just outside the longest ticks. For example,
        // the 30° label is at (8 + 7.05·cos30°, 2 + 7.05·sin30°) ≈ (14.11, 5.52). The third value
        // 6 repeats the 6 in the scale segments' fifth slot.
        spec.TextPos = new float[][] {
            new float[] { 15.05f, 2f, 6f, 13f },
            new float[] { 14.11f, 5.52f, 6f, 13f },
            new float[] { 11.53f, 8.11f, 6f, 13f },
            new float[] { 8f, 9.05f, 6f, 13f },
            new float[] { 4.48f, 8.11f, 6f, 13f },
            new float[] { 1.89f, 5.52f, 6f, 13f },
            new float[] { 0.95f, 2f, 6f, 13f },
        };
        // The correct answer is listed first and the 0 points at it. The first feedback string is
        // written for that choice ("Correct — 40°…"), and the second explains the right answer.
        // Reordering the answer array without changing the 0 would mark a wrong choice as correct.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "Acute", "Obtuse", "Right" },
            0, "Correct — 40° is less than 90°.", "40° is smaller than a right angle.");
    }

    /// <summary>
    /// Same protractor as the 40° stage, but the ray goes into the left half to show an obtuse
    /// angle of 135°.
    /// </summary>
    private static LessonStageData Geo6_6_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "A protractor shows 135°. What kind of angle is it?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f;
        spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[] { 8f, 2f, 2f, 0f } };
        // The scale and the 19 ticks are identical to the previous stage. Only the last block
        // changes. The ray ends at (3.76, 6.24), which is 8 + 6·cos135° ≈ 3.76 and 2 + 6·sin135° ≈
        // 6.24, so it falls between the 130° and 140° ticks. The arc is longer, running from
        // (9.5,2) to (6.94,3.06) at 135° on radius 1.5.
        spec.Segments = new float[][] {
            new float[] { 14f, 2f, 13.96f, 2.72f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.96f, 2.72f, 13.83f, 3.44f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.83f, 3.44f, 13.61f, 4.13f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.61f, 4.13f, 13.31f, 4.79f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.31f, 4.79f, 12.94f, 5.41f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.94f, 5.41f, 12.49f, 5.98f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.49f, 5.98f, 11.98f, 6.49f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.98f, 6.49f, 11.41f, 6.94f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.41f, 6.94f, 10.79f, 7.31f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.79f, 7.31f, 10.13f, 7.61f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.13f, 7.61f, 9.44f, 7.83f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.44f, 7.83f, 8.72f, 7.96f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.72f, 7.96f, 8f, 8f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 8f, 7.28f, 7.96f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.28f, 7.96f, 6.56f, 7.83f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.56f, 7.83f, 5.87f, 7.61f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.87f, 7.61f, 5.21f, 7.31f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.21f, 7.31f, 4.59f, 6.94f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.59f, 6.94f, 4.02f, 6.49f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.02f, 6.49f, 3.51f, 5.98f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.51f, 5.98f, 3.06f, 5.41f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.06f, 5.41f, 2.69f, 4.79f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.69f, 4.79f, 2.39f, 4.13f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.39f, 4.13f, 2.17f, 3.44f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.17f, 3.44f, 2.04f, 2.72f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.04f, 2.72f, 2f, 2f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14f, 2f, 14.5f, 2f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.91f, 3.04f, 14.16f, 3.09f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.64f, 4.05f, 13.87f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.2f, 5f, 13.63f, 5.25f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.6f, 5.86f, 12.79f, 6.02f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.86f, 6.6f, 12.02f, 6.79f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11f, 7.2f, 11.25f, 7.63f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.05f, 7.64f, 10.14f, 7.87f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.04f, 7.91f, 9.09f, 8.16f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 8f, 8f, 8.5f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.96f, 7.91f, 6.91f, 8.16f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.95f, 7.64f, 5.86f, 7.87f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 7.2f, 4.75f, 7.63f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.14f, 6.6f, 3.98f, 6.79f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 5.86f, 3.21f, 6.02f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.8f, 5f, 2.37f, 5.25f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.36f, 4.05f, 2.13f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.09f, 3.04f, 1.84f, 3.09f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2f, 2f, 1.5f, 2f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 2f, 14f, 2f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 2f, 3.76f, 6.24f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.5f, 2f, 9.49f, 2.18f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.49f, 2.18f, 9.46f, 2.35f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.46f, 2.35f, 9.41f, 2.52f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.41f, 2.52f, 9.34f, 2.68f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.34f, 2.68f, 9.25f, 2.83f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.25f, 2.83f, 9.14f, 2.97f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.14f, 2.97f, 9.02f, 3.1f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.02f, 3.1f, 8.88f, 3.21f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.88f, 3.21f, 8.73f, 3.31f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.73f, 3.31f, 8.57f, 3.39f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.57f, 3.39f, 8.41f, 3.44f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.41f, 3.44f, 8.23f, 3.48f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.23f, 3.48f, 8.06f, 3.5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.06f, 3.5f, 7.88f, 3.5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.88f, 3.5f, 7.71f, 3.47f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.71f, 3.47f, 7.54f, 3.43f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.54f, 3.43f, 7.37f, 3.36f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.37f, 3.36f, 7.22f, 3.28f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.22f, 3.28f, 7.07f, 3.18f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.07f, 3.18f, 6.94f, 3.06f, 2f, 0f, 0f, 0f, 0f, 0f },
        };
        spec.TextValues = new string[] { "0°", "30°", "60°", "90°", "120°", "150°", "180°" };
        spec.TextPos = new float[][] {
            new float[] { 15.05f, 2f, 6f, 13f },
            new float[] { 14.11f, 5.52f, 6f, 13f },
            new float[] { 11.53f, 8.11f, 6f, 13f },
            new float[] { 8f, 9.05f, 6f, 13f },
            new float[] { 4.48f, 8.11f, 6f, 13f },
            new float[] { 1.89f, 5.52f, 6f, 13f },
            new float[] { 0.95f, 2f, 6f, 13f },
        };
        // "Obtuse" is listed first here and again matches the 0, while "Acute" moves to second
        // place. That keeps the correct option from sitting in the same slot as the 40° stage's
        // answer.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "Obtuse", "Acute", "Right" },
            0, "Correct — over 90° is obtuse.", "135° is bigger than 90°.");
    }

    /// <summary>
    /// Draws a 50° ray and asks for the reading on the other scale, which the feedback says is 180°
    /// − 50° = 130°.
    /// </summary>
    private static LessonStageData Geo6_6_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "A ray crosses 50° on the scale that starts at 0° on the right. What does the other scale read at the same ray?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f;
        spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        spec.Points = new float[][] { new float[] { 8f, 2f, 2f, 0f } };
        // The ray ends at (11.86, 6.6), the inner end of the 50° tick, so it lines up exactly with
        // a scale mark: 8 + 6·cos50° ≈ 11.86 and 2 + 6·sin50° ≈ 6.6. The closing arc stops at
        // (8.96, 3.15), also at 50°.
        spec.Segments = new float[][] {
            new float[] { 14f, 2f, 13.96f, 2.72f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.96f, 2.72f, 13.83f, 3.44f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.83f, 3.44f, 13.61f, 4.13f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.61f, 4.13f, 13.31f, 4.79f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.31f, 4.79f, 12.94f, 5.41f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.94f, 5.41f, 12.49f, 5.98f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.49f, 5.98f, 11.98f, 6.49f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.98f, 6.49f, 11.41f, 6.94f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.41f, 6.94f, 10.79f, 7.31f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.79f, 7.31f, 10.13f, 7.61f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.13f, 7.61f, 9.44f, 7.83f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.44f, 7.83f, 8.72f, 7.96f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.72f, 7.96f, 8f, 8f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 8f, 7.28f, 7.96f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.28f, 7.96f, 6.56f, 7.83f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.56f, 7.83f, 5.87f, 7.61f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.87f, 7.61f, 5.21f, 7.31f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.21f, 7.31f, 4.59f, 6.94f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.59f, 6.94f, 4.02f, 6.49f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.02f, 6.49f, 3.51f, 5.98f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.51f, 5.98f, 3.06f, 5.41f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.06f, 5.41f, 2.69f, 4.79f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.69f, 4.79f, 2.39f, 4.13f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.39f, 4.13f, 2.17f, 3.44f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.17f, 3.44f, 2.04f, 2.72f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.04f, 2.72f, 2f, 2f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14f, 2f, 14.5f, 2f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.91f, 3.04f, 14.16f, 3.09f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.64f, 4.05f, 13.87f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.2f, 5f, 13.63f, 5.25f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.6f, 5.86f, 12.79f, 6.02f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.86f, 6.6f, 12.02f, 6.79f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11f, 7.2f, 11.25f, 7.63f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.05f, 7.64f, 10.14f, 7.87f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.04f, 7.91f, 9.09f, 8.16f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 8f, 8f, 8.5f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.96f, 7.91f, 6.91f, 8.16f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.95f, 7.64f, 5.86f, 7.87f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5f, 7.2f, 4.75f, 7.63f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.14f, 6.6f, 3.98f, 6.79f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 5.86f, 3.21f, 6.02f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.8f, 5f, 2.37f, 5.25f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.36f, 4.05f, 2.13f, 4.14f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.09f, 3.04f, 1.84f, 3.09f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2f, 2f, 1.5f, 2f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 2f, 14f, 2f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 2f, 11.86f, 6.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.5f, 2f, 9.49f, 2.16f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.49f, 2.16f, 9.46f, 2.32f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.46f, 2.32f, 9.42f, 2.48f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.42f, 2.48f, 9.36f, 2.63f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.36f, 2.63f, 9.28f, 2.78f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.28f, 2.78f, 9.19f, 2.91f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.19f, 2.91f, 9.08f, 3.04f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.08f, 3.04f, 8.96f, 3.15f, 2f, 0f, 0f, 0f, 0f, 0f },
        };
        spec.TextValues = new string[] { "0°", "30°", "60°", "90°", "120°", "150°", "180°" };
        spec.TextPos = new float[][] {
            new float[] { 15.05f, 2f, 6f, 13f },
            new float[] { 14.11f, 5.52f, 6f, 13f },
            new float[] { 11.53f, 8.11f, 6f, 13f },
            new float[] { 8f, 9.05f, 6f, 13f },
            new float[] { 4.48f, 8.11f, 6f, 13f },
            new float[] { 1.89f, 5.52f, 6f, 13f },
            new float[] { 0.95f, 2f, 6f, 13f },
        };
        // The answer strings include 50° (the reading given in the question) and 40° (its
        // complement) as distractors. "130°" is first to match the 0.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "130°", "50°", "40°" },
            0, "Correct — 180° − 50° = 130°.", "The two scales always add to 180°.");
    }

    /// <summary>
    /// Unlike the other protractor stages, this one draws no scale at all. There is only a short
    /// angle at a vertex moved to (7,2.4), with a caption saying the rays are too short.
    /// </summary>
    private static LessonStageData Geo6_6_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "The rays of an angle are too short to reach the scale. What should you do?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f;
        spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // The vertex moves to (7,2.4) and no longer matches the (8,2) used by the protractor
        // drawings.
        spec.Points = new float[][] { new float[] { 7f, 2.4f, 2f, 0f } };
        // Both rays are 2.6 units long. The baseline runs to (9.6,2.4), and the ray runs to
        // (8.84,4.24), which is 7 + 2.6·cos45° and 2.4 + 2.6·sin45°. That is well short of the
        // radius-6 scale used elsewhere. The radius-1.5 arc ends at (8.06,3.46), at 45°.
        spec.Segments = new float[][] {
            new float[] { 7f, 2.4f, 9.6f, 2.4f, 0f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7f, 2.4f, 8.84f, 4.24f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.5f, 2.4f, 8.49f, 2.57f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.49f, 2.57f, 8.46f, 2.73f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.46f, 2.73f, 8.42f, 2.9f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.42f, 2.9f, 8.35f, 3.05f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.35f, 3.05f, 8.27f, 3.2f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.27f, 3.2f, 8.17f, 3.34f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.17f, 3.34f, 8.06f, 3.46f, 2f, 0f, 0f, 0f, 0f, 0f },
        };
        // The "45°" label sits just past the arc's end. Its third value 2 matches the arc
        // segments' fifth value, as the scale labels' 6 matched the scale. The caption is placed
        // near the top of the 10-unit window.
        spec.TextValues = new string[] { "45°", "The rays are too short" };
        spec.TextPos = new float[][] {
            new float[] { 9.4f, 3.39f, 2f, 18f },
            new float[] { 8f, 9.35f, 2f, 17f },
        };
        // The feedback says extending rays keeps the angle. The drawing supports this, since
        // lengthening the 45° ray along the same direction leaves its slope of 1 unchanged.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "Extend the rays", "Guess the measure", "Use a different vertex" },
            0, "Correct — extending the rays doesn't change the angle.", "Lengthening the rays keeps the same angle and makes it readable.");
    }

    /// <summary>
    /// Builds an interactive stage in which a line is rotated until it is parallel to another.
    /// Everything except the text and viewing window is passed to AlGeoLab as plain numbers and
    /// arrays.
    /// </summary>
    private static LessonStageData Geo6_7_1()
    {
        // The spec carries only the viewing window (the same 32.5 pixels per unit as the
        // protractor stages) and sets no points, segments or text. So anything drawn comes from
        // AlGeoLab and the arguments after the spec, which are passed through as given. The final
        // argument is null, where the choice stages pass a second feedback string.
        return LessonStageData.AlGeoLab("TRY IT", "Rotate Line B until it is parallel to Line A.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            1, 2, 0, new float[] { 0f, 180f, 0f }, new int[] { 0, 180, 35, 0, 0, 0 },
            "Same direction — parallel lines never meet!", null);
    }

    /// <summary>
    /// Shows two labelled horizontal lines and asks which statement about parallel lines holds.
    /// </summary>
    private static LessonStageData Geo6_7_2()
    {
        string eyebrow = "CHECK";
        string question = "Which statement is true of parallel lines?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        spec.XMin = 0f; spec.XMax = 16f; spec.YMin = 0f; spec.YMax = 10f;
        spec.Width = 520f; spec.Height = 325f; spec.Zoom = 1.35f; spec.Geo = true;
        // Both segments span x from 1 to 15 at constant y, at 3.5 and 6.5. The gap is exactly 3
        // units along their whole length, which is the property the correct answer describes. They
        // differ only in the fifth value, 0 versus 1.
        spec.Segments = new float[][] {
            new float[] { 1f, 3.5f, 15f, 3.5f, 0f, 0f, 0f, 1f, 1f, 0f },
            new float[] { 1f, 6.5f, 15f, 6.5f, 1f, 0f, 0f, 1f, 1f, 0f },
        };
        // Each label sits 0.7 above its own line near the left end. The label's third value (0 or
        // 1) matches the fifth value of the segment it names.
        spec.TextValues = new string[] { "Line A", "Line B" };
        spec.TextPos = new float[][] {
            new float[] { 2f, 4.2f, 0f, 15f },
            new float[] { 2f, 7.2f, 1f, 15f },
        };
        // The first of the three statements is the true one, matching the 0, and the two wrong
        // options describe crossing lines and color.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "They stay the same distance apart forever and never intersect", "They eventually cross very far away", "They must be the same color" },
            0, "Exactly — that constant gap is the defining feature of parallel lines.", "Parallel lines never converge — the gap stays constant.");
    }

    /// <summary>
    /// Switches from the geometry canvas to a coordinate graph. Two lines are drawn through
    /// spec.Lines instead of hand-placed segments.
    /// </summary>
    private static LessonStageData Geo6_7_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "Two lines have the same slope and different y-intercepts. What are they?";
        string body = "";
        AlgPlaneSpec spec = new AlgPlaneSpec();
        // The window is centered on the origin: 16 units wide and 12 high. With the 520 × 390 size
        // below, that gives 32.5 pixels per unit on both axes, the same scale as the 16 × 10
        // window at 520 × 325.
        spec.XMin = -8f; spec.XMax = 8f; spec.YMin = -6f; spec.YMax = 6f;
        // ColoredAxes is set and Geo is left unset, unlike every other spec in this class.
        spec.Width = 520f; spec.Height = 390f; spec.Zoom = 1.35f; spec.ColoredAxes = true;
        // The two line entries share their first two numbers and differ in the third (1 versus
        // −2). The fifth value (0 versus 1) follows the same 0/1 pattern that separates Line A and
        // Line B in the previous stage.
        spec.Lines = new float[][] { new float[] { 1f, 1f, 1f, 0f, 0f }, new float[] { 1f, 1f, -2f, 0f, 1f } };
        // "Parallel" comes first and matches the 0. "The same line" is included as a distractor
        // because it would also have the same slope, but with equal intercepts.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, spec,
            new string[] { "Parallel", "Perpendicular", "The same line" },
            0, "Correct — same slope, different intercepts means parallel.", "Same slope means the same direction.");
    }
}
