/*
 * Builds two practice stages about Celsius temperature, each as a static method that returns a
 * LessonStageData from LessonStageData.AlGraphChoice. Each stage has a fixed prompt, a picture
 * described by an AlgPlaneSpec, three answer choices and two feedback strings. The picture is
 * plain coordinate data in a plane that runs from 0 to 16 across and 0 to 10 up. Tick spacing,
 * liquid heights and label positions depend on each other through arithmetic but are typed in as
 * literals, so changing a scale means editing several arrays together. Neither method reads or
 * writes shared state, so they can be called in any order and as often as needed.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Draws one thermometer beside a box, and asks for the boiling point. The bulb is sixteen
    /// chords around the centre (5.5, 1.5) with radius 0.95: 6.45 − 5.5 = 0.95 and 2.45 − 1.5 =
    /// 0.95. The tube outline runs from x 4.9 to 6.1 and from y 1.5 to 8.6. Eleven ticks run from y
    /// 2.00 to 8.40 in steps of 0.64, because (8.40 − 2.00) / 10 = 0.64. Labels 0°C to 100°C sit on
    /// every second tick, so each tick is 10°C.
    /// </summary>
    private static LessonStageData Meas7_8_6()
    {
        // The eyebrow is a literal, so its "4 OF 5" count must be updated by hand if stages are
        // added, removed or reordered around this one.
        string eyebrow = "PRACTICE 4 OF 5";
        // This question must agree with the picture and the choices. The liquid polygon tops out
        // at y 8.4, which is the 100°C label, and 100°C is the answer the feedback names.
        string question = "At what temperature does water boil (at sea level)?";
        // Handed unchanged to AlGraphChoice as its third argument.
        string body = "";
        // Width / (XMax − XMin) = 520 / 16 = 32.5 and Height / (YMax − YMin) = 325 / 10 = 32.5, so
        // both axes get the same size per unit. In each Segments row the first four values are two
        // end points, and consecutive rows share an end point so they chain into one outline. The
        // fifth value is the same within each group of rows: bulb, outlines, ticks and arcs. In
        // Polys, the first two values of each row are not coordinates, and the rest are x,y pairs.
        // TextValues and TextPos must keep the same length and order, because entry i of one
        // matches entry i of the other.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new float[] { 6.45f, 1.50f, 6.38f, 1.86f, 0, 0, 0, 0, 0, 0f },
                new float[] { 6.38f, 1.86f, 6.17f, 2.17f, 0, 0, 0, 0, 0, 0f },
                new float[] { 6.17f, 2.17f, 5.86f, 2.38f, 0, 0, 0, 0, 0, 0f },
                new float[] { 5.86f, 2.38f, 5.50f, 2.45f, 0, 0, 0, 0, 0, 0f },
                new float[] { 5.50f, 2.45f, 5.14f, 2.38f, 0, 0, 0, 0, 0, 0f },
                new float[] { 5.14f, 2.38f, 4.83f, 2.17f, 0, 0, 0, 0, 0, 0f },
                new float[] { 4.83f, 2.17f, 4.62f, 1.86f, 0, 0, 0, 0, 0, 0f },
                new float[] { 4.62f, 1.86f, 4.55f, 1.50f, 0, 0, 0, 0, 0, 0f },
                new float[] { 4.55f, 1.50f, 4.62f, 1.14f, 0, 0, 0, 0, 0, 0f },
                new float[] { 4.62f, 1.14f, 4.83f, 0.83f, 0, 0, 0, 0, 0, 0f },
                new float[] { 4.83f, 0.83f, 5.14f, 0.62f, 0, 0, 0, 0, 0, 0f },
                new float[] { 5.14f, 0.62f, 5.50f, 0.55f, 0, 0, 0, 0, 0, 0f },
                new float[] { 5.50f, 0.55f, 5.86f, 0.62f, 0, 0, 0, 0, 0, 0f },
                new float[] { 5.86f, 0.62f, 6.17f, 0.83f, 0, 0, 0, 0, 0, 0f },
                new float[] { 6.17f, 0.83f, 6.38f, 1.14f, 0, 0, 0, 0, 0, 0f },
                new float[] { 6.38f, 1.14f, 6.45f, 1.50f, 0, 0, 0, 0, 0, 0f },
                new float[] { 4.90f, 1.50f, 6.10f, 1.50f, 7, 0, 0, 0, 0, 0f },
                new float[] { 6.10f, 1.50f, 6.10f, 8.60f, 7, 0, 0, 0, 0, 0f },
                new float[] { 6.10f, 8.60f, 4.90f, 8.60f, 7, 0, 0, 0, 0, 0f },
                new float[] { 4.90f, 8.60f, 4.90f, 1.50f, 7, 0, 0, 0, 0, 0f },
                new float[] { 6.10f, 2.00f, 6.50f, 2.00f, 6, 0, 0, 0, 0, 0f },
                new float[] { 6.10f, 2.64f, 6.50f, 2.64f, 6, 0, 0, 0, 0, 0f },
                new float[] { 6.10f, 3.28f, 6.50f, 3.28f, 6, 0, 0, 0, 0, 0f },
                new float[] { 6.10f, 3.92f, 6.50f, 3.92f, 6, 0, 0, 0, 0, 0f },
                new float[] { 6.10f, 4.56f, 6.50f, 4.56f, 6, 0, 0, 0, 0, 0f },
                new float[] { 6.10f, 5.20f, 6.50f, 5.20f, 6, 0, 0, 0, 0, 0f },
                new float[] { 6.10f, 5.84f, 6.50f, 5.84f, 6, 0, 0, 0, 0, 0f },
                new float[] { 6.10f, 6.48f, 6.50f, 6.48f, 6, 0, 0, 0, 0, 0f },
                new float[] { 6.10f, 7.12f, 6.50f, 7.12f, 6, 0, 0, 0, 0, 0f },
                new float[] { 6.10f, 7.76f, 6.50f, 7.76f, 6, 0, 0, 0, 0, 0f },
                new float[] { 6.10f, 8.40f, 6.50f, 8.40f, 6, 0, 0, 0, 0, 0f },
                new float[] { 9.40f, 2.40f, 13.00f, 2.40f, 7, 0, 0, 0, 0, 0f },
                new float[] { 13.00f, 2.40f, 13.00f, 5.00f, 7, 0, 0, 0, 0, 0f },
                new float[] { 13.00f, 5.00f, 9.40f, 5.00f, 7, 0, 0, 0, 0, 0f },
                new float[] { 9.40f, 5.00f, 9.40f, 2.40f, 7, 0, 0, 0, 0, 0f },
                new float[] { 9.83f, 5.43f, 9.85f, 5.37f, 6, 0, 0, 0, 0, 0f },
                new float[] { 9.85f, 5.37f, 9.89f, 5.32f, 6, 0, 0, 0, 0, 0f },
                new float[] { 9.89f, 5.32f, 9.92f, 5.27f, 6, 0, 0, 0, 0, 0f },
                new float[] { 9.92f, 5.27f, 9.97f, 5.23f, 6, 0, 0, 0, 0, 0f },
                new float[] { 9.97f, 5.23f, 10.01f, 5.19f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.01f, 5.19f, 10.07f, 5.16f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.07f, 5.16f, 10.12f, 5.13f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.12f, 5.13f, 10.18f, 5.11f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.18f, 5.11f, 10.24f, 5.10f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.24f, 5.10f, 10.30f, 5.10f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.30f, 5.10f, 10.36f, 5.10f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.36f, 5.10f, 10.42f, 5.11f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.42f, 5.11f, 10.48f, 5.13f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.48f, 5.13f, 10.53f, 5.16f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.53f, 5.16f, 10.59f, 5.19f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.59f, 5.19f, 10.63f, 5.23f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.63f, 5.23f, 10.68f, 5.27f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.68f, 5.27f, 10.71f, 5.32f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.71f, 5.32f, 10.75f, 5.37f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.75f, 5.37f, 10.77f, 5.43f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.73f, 5.43f, 10.75f, 5.37f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.75f, 5.37f, 10.79f, 5.32f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.79f, 5.32f, 10.82f, 5.27f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.82f, 5.27f, 10.87f, 5.23f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.87f, 5.23f, 10.91f, 5.19f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.91f, 5.19f, 10.97f, 5.16f, 6, 0, 0, 0, 0, 0f },
                new float[] { 10.97f, 5.16f, 11.02f, 5.13f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.02f, 5.13f, 11.08f, 5.11f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.08f, 5.11f, 11.14f, 5.10f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.14f, 5.10f, 11.20f, 5.10f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.20f, 5.10f, 11.26f, 5.10f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.26f, 5.10f, 11.32f, 5.11f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.32f, 5.11f, 11.38f, 5.13f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.38f, 5.13f, 11.43f, 5.16f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.43f, 5.16f, 11.49f, 5.19f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.49f, 5.19f, 11.53f, 5.23f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.53f, 5.23f, 11.58f, 5.27f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.58f, 5.27f, 11.61f, 5.32f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.61f, 5.32f, 11.65f, 5.37f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.65f, 5.37f, 11.67f, 5.43f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.63f, 5.43f, 11.65f, 5.37f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.65f, 5.37f, 11.69f, 5.32f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.69f, 5.32f, 11.72f, 5.27f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.72f, 5.27f, 11.77f, 5.23f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.77f, 5.23f, 11.81f, 5.19f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.81f, 5.19f, 11.87f, 5.16f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.87f, 5.16f, 11.92f, 5.13f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.92f, 5.13f, 11.98f, 5.11f, 6, 0, 0, 0, 0, 0f },
                new float[] { 11.98f, 5.11f, 12.04f, 5.10f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.04f, 5.10f, 12.10f, 5.10f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.10f, 5.10f, 12.16f, 5.10f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.16f, 5.10f, 12.22f, 5.11f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.22f, 5.11f, 12.28f, 5.13f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.28f, 5.13f, 12.33f, 5.16f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.33f, 5.16f, 12.39f, 5.19f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.39f, 5.19f, 12.43f, 5.23f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.43f, 5.23f, 12.48f, 5.27f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.48f, 5.27f, 12.51f, 5.32f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.51f, 5.32f, 12.55f, 5.37f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.55f, 5.37f, 12.57f, 5.43f, 6, 0, 0, 0, 0, 0f },
            },
            Polys = new float[][]
            {
                new float[] {
                    0.0f, 0.8f,
                    6.45f, 1.5f, 6.38f, 1.86f, 6.17f, 2.17f, 5.86f, 2.38f, 5.5f, 2.45f, 5.14f, 2.38f, 4.83f, 2.17f, 4.62f, 1.86f, 4.55f, 1.5f, 4.62f, 1.14f, 4.83f, 0.83f, 5.14f, 0.62f, 5.5f, 0.55f, 5.86f, 0.62f, 6.17f, 0.83f, 6.38f, 1.14f },
                new float[] {
                    7f, 0.15f,
                    4.9f, 1.5f, 6.1f, 1.5f, 6.1f, 8.6f, 4.9f, 8.6f },
                new float[] {
                    0.0f, 0.9f,
                    5.15f, 1.5f, 5.85f, 1.5f, 5.85f, 8.40f, 5.15f, 8.4f },
                new float[] {
                    7f, 0.2f,
                    9.4f, 2.4f, 13.0f, 2.4f, 13.0f, 5.0f, 9.4f, 5.0f },
            },
            TextValues = new string[] {
                "0°C",
                "20°C",
                "40°C",
                "60°C",
                "80°C",
                "100°C",
                "thermometer",
                "boiling water = ?",
            },
            TextPos = new float[][] {
                new float[] {
                    7.3f,
                    2.0f,
                    6.0f,
                    12f,
                },
                new float[] {
                    7.3f,
                    3.28f,
                    6.0f,
                    12f,
                },
                new float[] {
                    7.3f,
                    4.56f,
                    6.0f,
                    12f,
                },
                new float[] {
                    7.3f,
                    5.84f,
                    6.0f,
                    12f,
                },
                new float[] {
                    7.3f,
                    7.12f,
                    6.0f,
                    12f,
                },
                new float[] {
                    7.3f,
                    8.4f,
                    6.0f,
                    12f,
                },
                new float[] {
                    5.5f,
                    9.35f,
                    2.0f,
                    16.0f,
                },
                new float[] {
                    11.2f,
                    7.2f,
                    2.0f,
                    16.0f,
                },
            },
        };
        // The options array is passed straight to AlGraphChoice, followed by the integer 0. That 0
        // is the position of "100°C", the value both feedback strings name. If the choices are
        // reordered, this index has to move with them. The second feedback string repeats the
        // first after "Not quite —", so a learner who picks a wrong choice still sees the correct
        // fact.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] { "100°C", "0°C", "50°C" }, 0, "Water boils at 100°C at sea level.", "Not quite — Water boils at 100°C at sea level.");
    }

    /// <summary>
    /// Draws two identical thermometers, labelled before and after, with an arrow between them, and
    /// asks which way the temperature moved. The right thermometer is the left one shifted by
    /// exactly 7.0 in x. For example, tube edges 3.9 and 5.1 become 10.9 and 12.1, and label x 6.3
    /// becomes 13.3. Any change to one thermometer's shape has to be copied to the other with the
    /// same offset, or the two readings will no longer line up.
    /// </summary>
    private static LessonStageData Meas7_8_7()
    {
        // Hand-written count like the previous stage. "5 OF 5" marks this as the last of the
        // practice run, so it must change if stages are added after it.
        string eyebrow = "PRACTICE 5 OF 5";
        // The readings named here, 15°C and 25°C, are also in the before and after labels and in
        // the two liquid heights. All four places have to change together.
        string question = "If the temperature rises from 15°C to 25°C, it got:";
        // Passed unchanged to AlGraphChoice, the same as in the previous stage.
        string body = "";
        // Nine ticks per thermometer run from y 2.0 to 8.4 in steps of 0.8, and labels 0°C to 40°C
        // sit on every second tick. That makes 5°C per tick, or 0.16 of a unit per degree. The
        // left liquid column tops out at 2.0 + 15 × 0.16 = 4.4, and the right one at 2.0 + 25 ×
        // 0.16 = 6.0, which are the two readings in the question. The arrow label sits at x 8,
        // midway between the tube centres 4.5 and 11.5. Its fourth TextPos value is 26 where the
        // other labels use 16 or 12.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true,
            Segments = new float[][]
            {
                new float[] { 5.45f, 1.50f, 5.38f, 1.86f, 0, 0, 0, 0, 0, 0f },
                new float[] { 5.38f, 1.86f, 5.17f, 2.17f, 0, 0, 0, 0, 0, 0f },
                new float[] { 5.17f, 2.17f, 4.86f, 2.38f, 0, 0, 0, 0, 0, 0f },
                new float[] { 4.86f, 2.38f, 4.50f, 2.45f, 0, 0, 0, 0, 0, 0f },
                new float[] { 4.50f, 2.45f, 4.14f, 2.38f, 0, 0, 0, 0, 0, 0f },
                new float[] { 4.14f, 2.38f, 3.83f, 2.17f, 0, 0, 0, 0, 0, 0f },
                new float[] { 3.83f, 2.17f, 3.62f, 1.86f, 0, 0, 0, 0, 0, 0f },
                new float[] { 3.62f, 1.86f, 3.55f, 1.50f, 0, 0, 0, 0, 0, 0f },
                new float[] { 3.55f, 1.50f, 3.62f, 1.14f, 0, 0, 0, 0, 0, 0f },
                new float[] { 3.62f, 1.14f, 3.83f, 0.83f, 0, 0, 0, 0, 0, 0f },
                new float[] { 3.83f, 0.83f, 4.14f, 0.62f, 0, 0, 0, 0, 0, 0f },
                new float[] { 4.14f, 0.62f, 4.50f, 0.55f, 0, 0, 0, 0, 0, 0f },
                new float[] { 4.50f, 0.55f, 4.86f, 0.62f, 0, 0, 0, 0, 0, 0f },
                new float[] { 4.86f, 0.62f, 5.17f, 0.83f, 0, 0, 0, 0, 0, 0f },
                new float[] { 5.17f, 0.83f, 5.38f, 1.14f, 0, 0, 0, 0, 0, 0f },
                new float[] { 5.38f, 1.14f, 5.45f, 1.50f, 0, 0, 0, 0, 0, 0f },
                new float[] { 3.90f, 1.50f, 5.10f, 1.50f, 7, 0, 0, 0, 0, 0f },
                new float[] { 5.10f, 1.50f, 5.10f, 8.60f, 7, 0, 0, 0, 0, 0f },
                new float[] { 5.10f, 8.60f, 3.90f, 8.60f, 7, 0, 0, 0, 0, 0f },
                new float[] { 3.90f, 8.60f, 3.90f, 1.50f, 7, 0, 0, 0, 0, 0f },
                new float[] { 5.10f, 2.00f, 5.50f, 2.00f, 6, 0, 0, 0, 0, 0f },
                new float[] { 5.10f, 2.80f, 5.50f, 2.80f, 6, 0, 0, 0, 0, 0f },
                new float[] { 5.10f, 3.60f, 5.50f, 3.60f, 6, 0, 0, 0, 0, 0f },
                new float[] { 5.10f, 4.40f, 5.50f, 4.40f, 6, 0, 0, 0, 0, 0f },
                new float[] { 5.10f, 5.20f, 5.50f, 5.20f, 6, 0, 0, 0, 0, 0f },
                new float[] { 5.10f, 6.00f, 5.50f, 6.00f, 6, 0, 0, 0, 0, 0f },
                new float[] { 5.10f, 6.80f, 5.50f, 6.80f, 6, 0, 0, 0, 0, 0f },
                new float[] { 5.10f, 7.60f, 5.50f, 7.60f, 6, 0, 0, 0, 0, 0f },
                new float[] { 5.10f, 8.40f, 5.50f, 8.40f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.45f, 1.50f, 12.38f, 1.86f, 0, 0, 0, 0, 0, 0f },
                new float[] { 12.38f, 1.86f, 12.17f, 2.17f, 0, 0, 0, 0, 0, 0f },
                new float[] { 12.17f, 2.17f, 11.86f, 2.38f, 0, 0, 0, 0, 0, 0f },
                new float[] { 11.86f, 2.38f, 11.50f, 2.45f, 0, 0, 0, 0, 0, 0f },
                new float[] { 11.50f, 2.45f, 11.14f, 2.38f, 0, 0, 0, 0, 0, 0f },
                new float[] { 11.14f, 2.38f, 10.83f, 2.17f, 0, 0, 0, 0, 0, 0f },
                new float[] { 10.83f, 2.17f, 10.62f, 1.86f, 0, 0, 0, 0, 0, 0f },
                new float[] { 10.62f, 1.86f, 10.55f, 1.50f, 0, 0, 0, 0, 0, 0f },
                new float[] { 10.55f, 1.50f, 10.62f, 1.14f, 0, 0, 0, 0, 0, 0f },
                new float[] { 10.62f, 1.14f, 10.83f, 0.83f, 0, 0, 0, 0, 0, 0f },
                new float[] { 10.83f, 0.83f, 11.14f, 0.62f, 0, 0, 0, 0, 0, 0f },
                new float[] { 11.14f, 0.62f, 11.50f, 0.55f, 0, 0, 0, 0, 0, 0f },
                new float[] { 11.50f, 0.55f, 11.86f, 0.62f, 0, 0, 0, 0, 0, 0f },
                new float[] { 11.86f, 0.62f, 12.17f, 0.83f, 0, 0, 0, 0, 0, 0f },
                new float[] { 12.17f, 0.83f, 12.38f, 1.14f, 0, 0, 0, 0, 0, 0f },
                new float[] { 12.38f, 1.14f, 12.45f, 1.50f, 0, 0, 0, 0, 0, 0f },
                new float[] { 10.90f, 1.50f, 12.10f, 1.50f, 7, 0, 0, 0, 0, 0f },
                new float[] { 12.10f, 1.50f, 12.10f, 8.60f, 7, 0, 0, 0, 0, 0f },
                new float[] { 12.10f, 8.60f, 10.90f, 8.60f, 7, 0, 0, 0, 0, 0f },
                new float[] { 10.90f, 8.60f, 10.90f, 1.50f, 7, 0, 0, 0, 0, 0f },
                new float[] { 12.10f, 2.00f, 12.50f, 2.00f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.10f, 2.80f, 12.50f, 2.80f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.10f, 3.60f, 12.50f, 3.60f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.10f, 4.40f, 12.50f, 4.40f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.10f, 5.20f, 12.50f, 5.20f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.10f, 6.00f, 12.50f, 6.00f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.10f, 6.80f, 12.50f, 6.80f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.10f, 7.60f, 12.50f, 7.60f, 6, 0, 0, 0, 0, 0f },
                new float[] { 12.10f, 8.40f, 12.50f, 8.40f, 6, 0, 0, 0, 0, 0f },
            },
            Polys = new float[][]
            {
                new float[] {
                    0.0f, 0.8f,
                    5.45f, 1.5f, 5.38f, 1.86f, 5.17f, 2.17f, 4.86f, 2.38f, 4.5f, 2.45f, 4.14f, 2.38f, 3.83f, 2.17f, 3.62f, 1.86f, 3.55f, 1.5f, 3.62f, 1.14f, 3.83f, 0.83f, 4.14f, 0.62f, 4.5f, 0.55f, 4.86f, 0.62f, 5.17f, 0.83f, 5.38f, 1.14f },
                new float[] {
                    7f, 0.15f,
                    3.9f, 1.5f, 5.1f, 1.5f, 5.1f, 8.6f, 3.9f, 8.6f },
                new float[] {
                    0.0f, 0.9f,
                    4.15f, 1.5f, 4.85f, 1.5f, 4.85f, 4.4f, 4.15f, 4.4f },
                new float[] {
                    0.0f, 0.8f,
                    12.45f, 1.5f, 12.38f, 1.86f, 12.17f, 2.17f, 11.86f, 2.38f, 11.5f, 2.45f, 11.14f, 2.38f, 10.83f, 2.17f, 10.62f, 1.86f, 10.55f, 1.5f, 10.62f, 1.14f, 10.83f, 0.83f, 11.14f, 0.62f, 11.5f, 0.55f, 11.86f, 0.62f, 12.17f, 0.83f, 12.38f, 1.14f },
                new float[] {
                    7f, 0.15f,
                    10.9f, 1.5f, 12.1f, 1.5f, 12.1f, 8.6f, 10.9f, 8.6f },
                new float[] {
                    0.0f, 0.9f,
                    11.15f, 1.5f, 11.85f, 1.5f, 11.85f, 6.0f, 11.15f, 6.0f },
            },
            TextValues = new string[] {
                "0°C",
                "10°C",
                "20°C",
                "30°C",
                "40°C",
                "before: 15°C",
                "0°C",
                "10°C",
                "20°C",
                "30°C",
                "40°C",
                "after: 25°C",
                "→",
            },
            TextPos = new float[][] {
                new float[] {
                    6.3f,
                    2.0f,
                    6.0f,
                    12f,
                },
                new float[] {
                    6.3f,
                    3.6f,
                    6.0f,
                    12f,
                },
                new float[] {
                    6.3f,
                    5.2f,
                    6.0f,
                    12f,
                },
                new float[] {
                    6.3f,
                    6.8f,
                    6.0f,
                    12f,
                },
                new float[] {
                    6.3f,
                    8.4f,
                    6.0f,
                    12f,
                },
                new float[] {
                    4.5f,
                    9.35f,
                    2.0f,
                    16.0f,
                },
                new float[] {
                    13.3f,
                    2.0f,
                    6.0f,
                    12f,
                },
                new float[] {
                    13.3f,
                    3.6f,
                    6.0f,
                    12f,
                },
                new float[] {
                    13.3f,
                    5.2f,
                    6.0f,
                    12f,
                },
                new float[] {
                    13.3f,
                    6.8f,
                    6.0f,
                    12f,
                },
                new float[] {
                    13.3f,
                    8.4f,
                    6.0f,
                    12f,
                },
                new float[] {
                    11.5f,
                    9.35f,
                    2.0f,
                    16.0f,
                },
                new float[] {
                    8f,
                    5.2f,
                    2.0f,
                    26.0f,
                },
            },
        };
        // The 0 after the options array is the position of "Warmer", which is the choice the
        // feedback describes as correct. If the options are reordered, the index must move with
        // them. The answer follows from the picture: the right column, at 6.0, stands higher than
        // the left one, at 4.4, because 25 is greater than 15.
        return LessonStageData.AlGraphChoice(eyebrow, question, body, plane, new string[] { "Warmer", "Colder", "Stayed the same" }, 0, "A higher Celsius reading means it got warmer.", "Not quite — A higher Celsius reading means it got warmer.");
    }
}
