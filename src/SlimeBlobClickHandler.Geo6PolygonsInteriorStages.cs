/*
 * Builds a run of geometry lesson stages on polygons and their interior angles, as part of the
 * SlimeBlobClickHandler partial class. Each static, argument-free method returns one
 * LessonStageData. Most fill an AlgPlaneSpec with vertex points, outline segments, filled polygons
 * and text labels, then pass it with three answer strings to LessonStageData.AlGraphChoice. The
 * two TRY IT stages instead pass a plane with no shapes to LessonStageData.AlGeoLab. The methods
 * read and write no shared state and build new arrays on every call, so they can be called in any
 * order.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.InputSystem;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Quiz stage that draws square ABCD on the left and rectangle ABCD on the right, each with
    /// small right-angle boxes in its corners, and asks whether every square is a rectangle. The
    /// square measures 3.86 by 3.85 plane units and the rectangle 6.6 by 3.31.
    /// </summary>
    static LessonStageData Geo6_13_5()
    {
        // The practice counter is plain text, so moving a stage to another slot means editing
        // these strings by hand.
        string eyebrow = "PRACTICE 3 OF 5";
        string prompt = "True or false: every square is also a rectangle.";
        string body = "";
        // The 520 by 325 size and the 16 by 10 bounds share a 1.6 ratio (520 / 16 = 32.5 = 325 /
        // 10), and every stage in this class repeats that pairing. The eight Points list the
        // square's corners and then the rectangle's, in the same order as the eight A–D labels.
        // Each label is pushed 0.25 outward from its vertex, so A at (2.07, 3.02) is labelled at
        // (1.82, 2.77). The last two labels sit above each shape's horizontal centre: (2.07 +
        // 5.93) / 2 = 4 and (8.7 + 15.3) / 2 = 12.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 2.07f, 3.02f, 2f, 0f },
                new float[] { 5.93f, 3.02f, 2f, 0f },
                new float[] { 5.93f, 6.87f, 2f, 0f },
                new float[] { 2.07f, 6.87f, 2f, 0f },
                new float[] { 8.70f, 3.29f, 2f, 0f },
                new float[] { 15.30f, 3.29f, 2f, 0f },
                new float[] { 15.30f, 6.6f, 2f, 0f },
                new float[] { 8.70f, 6.6f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 2.07f, 3.02f, 5.93f, 3.02f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.93f, 3.02f, 5.93f, 6.87f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.93f, 6.87f, 2.07f, 6.87f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.07f, 6.87f, 2.07f, 3.02f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.07f, 3.35f, 2.4f, 3.35f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 3.02f, 2.4f, 3.35f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.6f, 3.02f, 5.6f, 3.35f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.93f, 3.35f, 5.6f, 3.35f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.93f, 6.54f, 5.6f, 6.54f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.6f, 6.87f, 5.6f, 6.54f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.4f, 6.87f, 2.4f, 6.54f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 2.07f, 6.54f, 2.4f, 6.54f, 2f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.7f, 3.29f, 15.3f, 3.29f, 0, 0, 0, 0, 0, 0 },
                new float[] { 15.3f, 3.29f, 15.3f, 6.6f, 0, 0, 0, 0, 0, 0 },
                new float[] { 15.3f, 6.6f, 8.7f, 6.6f, 0, 0, 0, 0, 0, 0 },
                new float[] { 8.7f, 6.6f, 8.7f, 3.29f, 0, 0, 0, 0, 0, 0 },
                new float[] { 8.7f, 3.62f, 9.03f, 3.62f, 2, 0, 0, 0, 0, 0 },
                new float[] { 9.03f, 3.29f, 9.03f, 3.62f, 2, 0, 0, 0, 0, 0 },
                new float[] { 14.97f, 3.29f, 14.97f, 3.62f, 2, 0, 0, 0, 0, 0 },
                new float[] { 15.3f, 3.62f, 14.97f, 3.62f, 2, 0, 0, 0, 0, 0 },
                new float[] { 15.3f, 6.27f, 14.97f, 6.27f, 2, 0, 0, 0, 0, 0 },
                new float[] { 14.97f, 6.6f, 14.97f, 6.27f, 2, 0, 0, 0, 0, 0 },
                new float[] { 9.03f, 6.6f, 9.03f, 6.27f, 2, 0, 0, 0, 0, 0 },
                new float[] { 8.7f, 6.27f, 9.03f, 6.27f, 2, 0, 0, 0, 0, 0 },
            },
            Polys = new float[][]
            {
                new float[] { 1f, 0.25f, 2.07f, 3.02f, 5.93f, 3.02f, 5.93f, 6.87f, 2.07f, 6.87f },
                new float[] { 1f, 0.25f, 8.7f, 3.29f, 15.3f, 3.29f, 15.3f, 6.6f, 8.7f, 6.6f }
            },
            TextValues = new string[]
            {
                "A", "B", "C", "D",
                "A", "B", "C", "D",
                "square", "rectangle"
            },
            TextPos = new float[][]
            {
                new float[] { 1.82f, 2.77f, 7f, 13f },
                new float[] { 6.18f, 2.77f, 7f, 13f },
                new float[] { 6.18f, 7.12f, 7f, 13f },
                new float[] { 1.82f, 7.12f, 7f, 13f },
                new float[] { 8.38f, 3.14f, 7f, 13f },
                new float[] { 15.62f, 3.14f, 7f, 13f },
                new float[] { 15.62f, 6.75f, 7f, 13f },
                new float[] { 8.38f, 6.75f, 7f, 13f },
                new float[] { 4f, 9.3f, 2f, 15f },
                new float[] { 12f, 9.3f, 2f, 15f },
            }
        };
        // The Segments rows with fifth value 2 are 0.33-unit strokes that form a box inside each
        // corner. At A they are (2.07, 3.35)–(2.4, 3.35) and (2.4, 3.02)–(2.4, 3.35). The index 0
        // lines up with "True", the option the first feedback string confirms. Every quiz stage
        // here lists its right answer first and passes 0, so reordering the choices means changing
        // this index.
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body,
            spec,
            new[] { "True", "False", "Only sometimes" },
            0,
            "Correct — a square has four right angles, which is what a rectangle needs.",
            "A square satisfies the rectangle definition.");
    }
    /// <summary>
    /// Quiz stage drawing trapezoid ABCD. AB at y = 1.9 and DC at y = 7.9 are its only parallel
    /// pair. BC runs from (14, 1.9) to (11, 7.9) with slope −2, and DA from (2, 1.9) to (5, 7.9)
    /// with slope +2, so the legs are not parallel.
    /// </summary>
    static LessonStageData Geo6_13_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string prompt = "A four-sided shape has exactly one pair of parallel sides. What is it?";
        string body = "";
        // Each vertex appears four times and the copies must stay in step: in Points, in two
        // Segments rows, as an x,y pair in the Polys row after its two leading values, and near
        // its label. Labels sit 0.58 to the side and 0.29 below or 0.46 above their vertex; for
        // example, B at (14, 1.9) is labelled at (14.58, 1.61).
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 2.0f, 1.9f, 2f, 0f },
                new float[] { 14.0f, 1.9f, 2f, 0f },
                new float[] { 11.0f, 7.9f, 2f, 0f },
                new float[] { 5.0f, 7.9f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 2.0f, 1.9f, 14.0f, 1.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.0f, 1.9f, 11.0f, 7.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.0f, 7.9f, 5.0f, 7.9f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.0f, 7.9f, 2.0f, 1.9f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 1f, 0.25f, 2.0f, 1.9f, 14.0f, 1.9f, 11.0f, 7.9f, 5.0f, 7.9f }
            },
            TextValues = new string[]
            {
                "A", "B", "C", "D",
                "One pair of parallel sides"
            },
            TextPos = new float[][]
            {
                new float[] { 1.42f, 1.61f, 7f, 16f },
                new float[] { 14.58f, 1.61f, 7f, 16f },
                new float[] { 11.46f, 8.36f, 7f, 16f },
                new float[] { 4.54f, 8.36f, 7f, 16f },
                new float[] { 8f, 9.35f, 2f, 17f }
            }
        };
        // The answer at index 0 depends on the drawing. If C or D moved off y = 7.9, DC would stop
        // being parallel to AB and the picture would no longer match "Trapezoid".
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body,
            spec,
            new[] { "Trapezoid", "Parallelogram", "Square" },
            0,
            "Correct — exactly one parallel pair is a trapezoid.",
            "Parallelograms have two pairs of parallel sides.");
    }
    /// <summary>
    /// Quiz stage showing a general quadrilateral ABCD with both diagonals drawn. AC runs from
    /// (3.96, 1.4) to (10.96, 8.4) and BD from (12.04, 2.21) to (5.04, 6.78). The bottom label
    /// names the two-triangle split the hint relies on.
    /// </summary>
    static LessonStageData Geo6_13_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string prompt = "The four angles of any quadrilateral add up to:";
        string body = "";
        // The two diagonal rows differ from the four sides in their fifth value, 6, and their last
        // value, 1; the sides have zeros there. The same four vertices and label positions
        // reappear in Geo6_15_2, so changing the shape here alone leaves the two stages drawing
        // different quadrilaterals.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 3.96f, 1.4f, 2f, 0f },
                new float[] { 12.04f, 2.21f, 2f, 0f },
                new float[] { 10.96f, 8.4f, 2f, 0f },
                new float[] { 5.04f, 6.78f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 3.96f, 1.40f, 12.04f, 2.21f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.04f, 2.21f, 10.96f, 8.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.96f, 8.4f, 5.04f, 6.78f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.04f, 6.78f, 3.96f, 1.4f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.96f, 1.4f, 10.96f, 8.4f, 6f, 0f, 0f, 0f, 0f, 1f },
                new float[] { 12.04f, 2.21f, 5.04f, 6.78f, 6f, 0f, 0f, 0f, 0f, 1f }
            },
            Polys = new float[][]
            {
                new float[] { 1f, 0.25f, 3.96f, 1.4f, 12.04f, 2.21f, 10.96f, 8.4f, 5.04f, 6.78f }
            },
            TextValues = new string[]
            {
                "A", "B", "C", "D",
                "Split into two triangles"
            },
            TextPos = new float[][]
            {
                new float[] { 3.46f, 0.99f, 7f, 16f },
                new float[] { 12.59f, 1.87f, 7f, 16f },
                new float[] { 11.37f, 8.91f, 7f, 16f },
                new float[] { 4.51f, 7.16f, 7f, 16f },
                new float[] { 8f, 9.35f, 2f, 17f }
            }
        };
        // The hint's 2 × 180° = 360° is the (n − 2) × 180° rule with n = 4, the same figure as the
        // "(4 − 2) × 180" feedback in Geo6_15_2. The distractors 180° and 720° are the sums for
        // one triangle and for a hexagon.
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body,
            spec,
            new[] { "360°", "180°", "720°" },
            0,
            "Correct — 360°.",
            "Split it into two triangles: 2 × 180° = 360°.");
    }
    /// <summary>
    /// Hands-on stage whose prompt asks for a slider. Unlike the quiz stages, its plane spec sets
    /// only bounds, size and zoom, with no shapes or labels, and its last argument is null.
    /// </summary>
    static LessonStageData Geo6_14_1()
    {
        // The first float, 8, matches the octagon named in the success text, as 6 matches the
        // hexagon in Geo6_15_1. The int arrays of the two labs differ only in their third value, 5
        // here and 4 there. Changing the target shape means changing both this value and the
        // message.
        return LessonStageData.AlGeoLab(
            "TRY IT", "Use the slider to build an OCTAGON.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520, Height = 325, Zoom = 1.35f, Geo = true },
            2, 0, 0,
            new[] { 8f, 0f, 0f },
            new[] { 3, 12, 5, 0, 0, 0 },
            "8 sides — an octagon, like a stop sign!",
            null);
    }
    /// <summary>
    /// Check stage drawing a regular pentagon. Its vertices lie on a circle of radius 3.9 centred
    /// at (8, 4.9), starting at the top (8, 8.8) and going counter-clockwise in 72° steps. The
    /// second vertex is (8 − 3.9·sin 72°, 4.9 + 3.9·cos 72°) ≈ (4.29, 6.11).
    /// </summary>
    static LessonStageData Geo6_14_2()
    {
        string eyebrow = "CHECK";
        string prompt = "A pentagon has how many sides?";
        string body = "";
        // The octagon, hexagon, decagon and nonagon stages use the same centre, the same 3.9
        // radius and the same label spot at (8, 9.35), 0.55 above the top vertex. The Segments
        // rows join consecutive vertices and end with a closing side back to the top. The Polys
        // row lists the same vertices in the same order.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 8.00f, 8.8f, 2f, 0f },
                new float[] { 4.29f, 6.11f, 2f, 0f },
                new float[] { 5.71f, 1.74f, 2f, 0f },
                new float[] { 10.29f, 1.74f, 2f, 0f },
                new float[] { 11.71f, 6.11f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 8.00f, 8.8f, 4.29f, 6.11f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.29f, 6.11f, 5.71f, 1.74f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.71f, 1.74f, 10.29f, 1.74f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.29f, 1.74f, 11.71f, 6.11f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.71f, 6.11f, 8.0f, 8.8f, 0f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new float[][]
            {
                new float[] { 1, 0.25f, 8.00f, 8.8f, 4.29f, 6.11f, 5.71f, 1.74f, 10.29f, 1.74f, 11.71f, 6.11f },
            },
            TextValues = new string[] { "Pentagon" },
            TextPos = new float[][] { new float[] { 8f, 9.35f, 2f, 17f } },
        };
        // The choices are strings, not numbers. Index 0 is "5", matching the five Points and five
        // Segments rows.
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body,
            spec,
            new[] { "5", "4", "6" },
            0,
            "Correct! Penta- means five.",
            "Remember: penta- is the prefix for five.");
    }
    /// <summary>
    /// Practice stage with a regular octagon on the shared circle, in 45° steps. The second vertex
    /// is (8 − 3.9·sin 45°, 4.9 + 3.9·cos 45°) ≈ (5.24, 7.66), and the bottom vertex is (8, 4.9 −
    /// 3.9) = (8, 1.0).
    /// </summary>
    static LessonStageData Geo6_14_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string prompt = "What do you call a polygon with 8 sides?";
        string body = "";
        // The Polys row carries 2 + 16 values: the two leading values, then the eight vertices in
        // outline order. The fill and the outline therefore trace one loop. A vertex left out here
        // would change the fill but not the outline.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 8.00f, 8.8f, 2f, 0f },
                new float[] { 5.24f, 7.66f, 2f, 0f },
                new float[] { 4.10f, 4.90f, 2f, 0f },
                new float[] { 5.24f, 2.14f, 2f, 0f },
                new float[] { 8.00f, 1.00f, 2f, 0f },
                new float[] { 10.76f, 2.14f, 2f, 0f },
                new float[] { 11.90f, 4.90f, 2f, 0f },
                new float[] { 10.76f, 7.66f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 8.00f, 8.80f, 5.24f, 7.66f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.24f, 7.66f, 4.10f, 4.90f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.10f, 4.90f, 5.24f, 2.14f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.24f, 2.14f, 8.00f, 1.00f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.00f, 1.00f, 10.76f, 2.14f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.76f, 2.14f, 11.90f, 4.90f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.90f, 4.90f, 10.76f, 7.66f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.76f, 7.66f, 8.00f, 8.80f, 0f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new float[][]
            {
                new float[] { 1, 0.25f, 8.00f, 8.80f, 5.24f, 7.66f, 4.10f, 4.90f, 5.24f, 2.14f, 8.00f, 1.00f, 10.76f, 2.14f, 11.90f, 4.90f, 10.76f, 7.66f },
            },
            TextValues = new string[] { "8 sides" },
            TextPos = new float[][] { new float[] { 8f, 9.35f, 2f, 17f } },
        };
        // Index 0 marks "Octagon". The other two choices name the 6- and 9-sided shapes from the
        // neighbouring stages.
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body,
            spec,
            new[] { "Octagon", "Hexagon", "Nonagon" },
            0,
            "Correct — like a stop sign.",
            "Octa- means eight.");
    }
    /// <summary>
    /// Practice stage with a regular hexagon on the shared circle, in 60° steps. The second vertex
    /// is (8 − 3.9·sin 60°, 4.9 + 3.9·cos 60°) ≈ (4.62, 6.85). The left and right sides are
    /// vertical at x = 4.62 and x = 11.38.
    /// </summary>
    static LessonStageData Geo6_14_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string prompt = "What do you call a polygon with 6 sides?";
        string body = "";
        // Six Points, six Segments rows and a Polys row of 2 + 12 values, all in the same
        // counter-clockwise order from the top vertex.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 8.00f, 8.8f, 2f, 0f },
                new float[] { 4.62f, 6.85f, 2f, 0f },
                new float[] { 4.62f, 2.95f, 2f, 0f },
                new float[] { 8.00f, 1.00f, 2f, 0f },
                new float[] { 11.38f, 2.95f, 2f, 0f },
                new float[] { 11.38f, 6.85f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 8.00f, 8.8f, 4.62f, 6.85f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.62f, 6.85f, 4.62f, 2.95f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.62f, 2.95f, 8.00f, 1.00f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.00f, 1.00f, 11.38f, 2.95f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.38f, 2.95f, 11.38f, 6.85f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.38f, 6.85f, 8.00f, 8.8f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 1, 0.25f, 8.00f, 8.8f, 4.62f, 6.85f, 4.62f, 2.95f, 8.00f, 1.00f, 11.38f, 2.95f, 11.38f, 6.85f },
            },
            TextValues = new string[] { "6 sides" },
            TextPos = new float[][] { new float[] { 8f, 9.35f, 2f, 17f } },
        };
        // Index 0 marks "Hexagon". Both distractors differ from six by one side.
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body,
            spec,
            new[] { "Hexagon", "Pentagon", "Heptagon" },
            0,
            "Correct — hexa- means six.",
            "Hexa- is the prefix for six.");
    }
    /// <summary>
    /// Practice stage with a regular decagon on the shared circle, in 36° steps. The second vertex
    /// is (8 − 3.9·sin 36°, 4.9 + 3.9·cos 36°) ≈ (5.71, 8.06). The two vertical sides sit at x =
    /// 4.29 and x = 11.71.
    /// </summary>
    static LessonStageData Geo6_14_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string prompt = "How many vertices does a decagon have?";
        string body = "";
        // Ten Points and ten Segments rows, the last closing from (10.29, 8.06) back to (8, 8.8).
        // The Polys row holds 2 + 20 values.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] {  8.00f, 8.80f, 2f, 0f },
                new float[] {  5.71f, 8.06f, 2f, 0f },
                new float[] {  4.29f, 6.11f, 2f, 0f },
                new float[] {  4.29f, 3.69f, 2f, 0f },
                new float[] {  5.71f, 1.74f, 2f, 0f },
                new float[] {  8.00f, 1.00f, 2f, 0f },
                new float[] { 10.29f, 1.74f, 2f, 0f },
                new float[] { 11.71f, 3.69f, 2f, 0f },
                new float[] { 11.71f, 6.11f, 2f, 0f },
                new float[] { 10.29f, 8.06f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] {  8.00f, 8.80f,  5.71f, 8.06f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] {  5.71f, 8.06f,  4.29f, 6.11f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] {  4.29f, 6.11f,  4.29f, 3.69f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] {  4.29f, 3.69f,  5.71f, 1.74f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] {  5.71f, 1.74f,  8.00f, 1.00f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] {  8.00f, 1.00f, 10.29f, 1.74f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.29f, 1.74f, 11.71f, 3.69f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.71f, 3.69f, 11.71f, 6.11f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.71f, 6.11f, 10.29f, 8.06f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.29f, 8.06f,  8.00f, 8.80f, 0f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new float[][]
            {
                new float[] { 1, 0.25f, 8.00f, 8.80f, 5.71f, 8.06f, 4.29f, 6.11f, 4.29f, 3.69f, 5.71f, 1.74f, 8.00f, 1.00f, 10.29f, 1.74f, 11.71f, 3.69f, 11.71f, 6.11f, 10.29f, 8.06f },
            },
            TextValues = new string[] { "Decagon" },
            TextPos = new float[][] { new float[] { 8f, 9.35f, 2f, 17f } },
        };
        // The feedback says vertices equal sides, and the drawing backs this with ten Points rows
        // and ten Segments rows. Index 0 is "10".
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body,
            spec,
            new[] { "10", "8", "12" },
            0,
            "Correct — a polygon has as many vertices as sides.",
            "A decagon has 10 sides and 10 vertices.");
    }
    /// <summary>
    /// Stage that shows a circle (A), a triangle (B) and a regular pentagon (C) and asks which is
    /// not a polygon. It has no Points array, so no vertex dots are given. The three labels sit at
    /// y = 8.4 above each shape's centre x: 3.2, 8.0 and 12.9.
    /// </summary>
    static LessonStageData Geo6_14_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string prompt = "Which shape is NOT a polygon?";
        string body = "";
        // The circle's fill is the first Polys row: 36 points at 10° steps around (3.2, 5.0) with
        // radius 2.2. It starts at (3.2 + 2.2, 5.0) = (5.40, 5.00), then (3.2 + 2.2·cos 10°, 5.0 +
        // 2.2·sin 10°) ≈ (5.37, 5.38). The Circles row gives the same centre and radius, so the
        // two must change together. Pentagon C uses the same 2.2 radius, centred at (12.9, 5.0)
        // with its top at (12.9, 7.2). Only the triangle and pentagon have outline Segments.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new float[][]
            {
                new float[] { 6.5f, 3.0f, 9.5f, 3.0f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.5f, 3.0f, 8.0f, 7.0f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 8.0f, 7.0f, 6.5f, 3.0f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.9f, 7.2f, 10.81f, 5.68f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.81f, 5.68f, 11.61f, 3.22f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.61f, 3.22f, 14.19f, 3.22f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.19f, 3.22f, 14.99f, 5.68f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 14.99f, 5.68f, 12.9f, 7.2f, 0f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new float[][]
            {
                new float[] { 1f, 0.25f, 5.40f, 5.00f, 5.37f, 5.38f, 5.27f, 5.75f, 5.11f, 6.10f, 4.89f, 6.41f, 4.61f, 6.69f, 4.30f, 6.91f, 3.95f, 7.07f, 3.58f, 7.17f, 3.20f, 7.20f, 2.82f, 7.17f, 2.45f, 7.07f, 2.10f, 6.91f, 1.79f, 6.69f, 1.51f, 6.41f, 1.29f, 6.10f, 1.13f, 5.75f, 1.03f, 5.38f, 1.00f, 5.00f, 1.03f, 4.62f, 1.13f, 4.25f, 1.29f, 3.90f, 1.51f, 3.59f, 1.79f, 3.31f, 2.10f, 3.09f, 2.45f, 2.93f, 2.82f, 2.83f, 3.20f, 2.80f, 3.58f, 2.83f, 3.95f, 2.93f, 4.30f, 3.09f, 4.61f, 3.31f, 4.89f, 3.59f, 5.11f, 3.90f, 5.27f, 4.25f, 5.37f, 4.62f },
                new float[] { 1f, 0.25f, 6.5f, 3.0f, 9.5f, 3.0f, 8.0f, 7.0f },
                new float[] { 1f, 0.25f, 12.9f, 7.2f, 10.81f, 5.68f, 11.61f, 3.22f, 14.19f, 3.22f, 14.99f, 5.68f }
            },
            Circles = new float[][]
            {
                new float[] { 3.20f, 5.00f, 2.2f, 0f }
            },
            TextValues = new string[] { "A", "B", "C" },
            TextPos = new float[][]
            {
                new float[] { 3.20f, 8.4f, 2f, 20f },
                new float[] { 8.00f, 8.4f, 2f, 20f },
                new float[] { 12.9f, 8.4f, 2f, 20f }
            }
        };
        // The choices follow the labels A, B and C in order. Index 0 is the circle, drawn as label
        // A.
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body,
            spec,
            new[] { "A circle", "A triangle", "A pentagon" },
            0,
            "Correct — a circle has no straight sides.",
            "Polygons are made of straight sides only.");
    }
    /// <summary>
    /// Practice stage with a regular nonagon on the shared circle, in 40° steps. The second vertex
    /// is (8 − 3.9·sin 40°, 4.9 + 3.9·cos 40°) ≈ (5.49, 7.89).
    /// </summary>
    static LessonStageData Geo6_14_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string prompt = "A polygon with 9 sides is called a:";
        string body = "";
        // Because nine is odd there is no bottom vertex. The lowest side is the flat edge from
        // (6.67, 1.24) to (9.33, 1.24), mirrored about x = 8, where 4.9 + 3.9·cos 160° ≈ 1.24.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 8.00f, 8.80f, 2f, 0f },
                new float[] { 5.49f, 7.89f, 2f, 0f },
                new float[] { 4.16f, 5.58f, 2f, 0f },
                new float[] { 4.62f, 2.95f, 2f, 0f },
                new float[] { 6.67f, 1.24f, 2f, 0f },
                new float[] { 9.33f, 1.24f, 2f, 0f },
                new float[] { 11.38f, 2.95f, 2f, 0f },
                new float[] { 11.84f, 5.58f, 2f, 0f },
                new float[] { 10.51f, 7.89f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 8.00f, 8.80f, 5.49f, 7.89f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.49f, 7.89f, 4.16f, 5.58f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.16f, 5.58f, 4.62f, 2.95f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 4.62f, 2.95f, 6.67f, 1.24f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 6.67f, 1.24f, 9.33f, 1.24f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 9.33f, 1.24f, 11.38f, 2.95f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.38f, 2.95f, 11.84f, 5.58f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 11.84f, 5.58f, 10.51f, 7.89f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.51f, 7.89f, 8.00f, 8.80f, 0f, 0f, 0f, 0f, 0f, 0f },
            },
            Polys = new float[][]
            {
                new float[] { 1, 0.25f, 8.00f, 8.80f, 5.49f, 7.89f, 4.16f, 5.58f, 4.62f, 2.95f, 6.67f, 1.24f, 9.33f, 1.24f, 11.38f, 2.95f, 11.84f, 5.58f, 10.51f, 7.89f },
            },
            TextValues = new string[] { "9 sides" },
            TextPos = new float[][] { new float[] { 8f, 9.35f, 2f, 17f } },
        };
        // Index 0 marks "Nonagon". The distractors are the 8- and 10-sided names used in the
        // earlier stages.
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body,
            spec,
            new[] { "Nonagon", "Octagon", "Decagon" },
            0,
            "Correct — nona- means nine.",
            "Nona- is the prefix for nine.");
    }
    /// <summary>
    /// Lab stage whose target is a 720° angle sum. The first float below, 6, is the n that gives
    /// it: (6 − 2) × 180° = 4 × 180° = 720°.
    /// </summary>
    static LessonStageData Geo6_15_1()
    {
        // The plane and leading ints are the same as in Geo6_14_1. Only the target float, the
        // third int (4 instead of 5) and the texts differ, and the last argument is again null.
        return LessonStageData.AlGeoLab(
            "TRY IT", "Find the polygon whose interior angles add up to 720°.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520, Height = 325, Zoom = 1.35f, Geo = true },
            2, 0, 0,
            new[] { 6f, 0f, 0f },
            new[] { 3, 12, 4, 0, 0, 0 },
            "A hexagon: (6 − 2) × 180° = 720°.",
            null);
    }
    /// <summary>
    /// Check stage that reuses the quadrilateral from Geo6_13_7 but draws only diagonal AC. That
    /// row has fifth value 2 instead of 6, and it splits the shape into triangles ABC and ACD.
    /// </summary>
    static LessonStageData Geo6_15_2()
    {
        string eyebrow = "CHECK";
        string prompt = "What is the interior angle sum of a quadrilateral?";
        string body = "";
        // The vertex labels use the same positions as in Geo6_13_7. The fifth label states the
        // two-triangle split that the answer builds on.
        AlgPlaneSpec spec = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Points = new float[][]
            {
                new float[] { 3.96f, 1.40f, 2f, 0f },
                new float[] { 12.04f, 2.21f, 2f, 0f },
                new float[] { 10.96f, 8.40f, 2f, 0f },
                new float[] { 5.04f, 6.78f, 2f, 0f }
            },
            Segments = new float[][]
            {
                new float[] { 3.96f, 1.40f, 12.04f, 2.21f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 12.04f, 2.21f, 10.96f, 8.40f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 10.96f, 8.40f, 5.04f, 6.78f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 5.04f, 6.78f, 3.96f, 1.40f, 0f, 0f, 0f, 0f, 0f, 0f },
                new float[] { 3.96f, 1.40f, 10.96f, 8.40f, 2f, 0f, 0f, 0f, 0f, 1f },
            },
            Polys = new float[][]
            {
                new float[] { 1, 0.25f, 3.96f, 1.40f, 12.04f, 2.21f, 10.96f, 8.40f, 5.04f, 6.78f },
            },
            TextValues = new string[] { "A", "B", "C", "D", "Two triangles: 2 × 180°" },
            TextPos = new float[][]
            {
                new float[] { 3.46f, 0.99f, 7f, 16f },
                new float[] { 12.59f, 1.87f, 7f, 16f },
                new float[] { 11.37f, 8.91f, 7f, 16f },
                new float[] { 4.51f, 7.16f, 7f, 16f },
                new float[] { 8f, 9.35f, 2f, 17f }
            },
        };
        // The feedback (4 − 2) × 180 = 360 applies the hint's formula with n = 4. The distractor
        // 540° is the sum for n = 5, and 180° is a single triangle.
        return LessonStageData.AlGraphChoice(
            eyebrow, prompt, body,
            spec,
            new[] { "360°", "180°", "540°" },
            0,
            "Correct! (4 − 2) × 180 = 360.",
            "Use (n − 2) × 180 with n = 4.");
    }
}
