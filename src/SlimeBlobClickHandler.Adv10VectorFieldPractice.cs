/*
 * Builds four lesson stages as static factory methods on the partial class: three multiple-choice
 * practice stages about the field F(x, y) = (−y, x) and one eccentricity lab. Each practice stage
 * fills an AlgPlaneSpec for a 16 by 10 plane and hands it, with the prompt and three choices, to
 * LessonStageData.AlGraphChoice. On that plane the point (8, 5) stands for the field's origin, and
 * one plane unit is one field unit. The three planes share the same 24-arrow field drawing and
 * differ only in the marker, its label, the caption and, in the last stage, one extra radius
 * segment. The methods share no state, and each call builds a fresh plane spec.
 */
using System.IO.Compression;
using UnityEngine;
using UnityEngine.Experimental.GlobalIllumination;
using UnityEngine.Networking;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Asks for F at (2, 0): substituting x = 2 and y = 0 into (−y, x) gives (0, 2), a vector
    /// pointing straight up. The marker lands between grid arrows, so no arrow is drawn at the
    /// asked point itself; the nearest arrow at plane (11, 5) points up as well.
    /// </summary>
    private static LessonStageData Adv10_18_5()
    {
        // The count in this label is typed by hand, as in the two stages below, so renumbering the
        // practice stages means editing each label.
        string progressLabel = "PRACTICE 3 OF 5";
        // The point in the prompt is in field coordinates; on the plane it is (2 + 8, 0 + 5) =
        // (10, 5), which is where the Points row puts the marker. The first TextPos row puts the
        // label 0.1 to the right of and 0.55 above that marker, the same offset all three stages
        // use.
        string prompt = "In F(x, y) = (−y, x), what is the vector at the point (2, 0)?";
        // The body is empty; the prompt and the caption drawn on the plane carry the whole
        // question.
        string body = "";
        // Each arrow is three segment rows: a shaft from a grid point, then two head strokes about
        // 0.22 units long that leave the tip 30 degrees back from the shaft. Grid points run over
        // plane x 5 to 11 and y 2 to 8 in steps of 1.5, which is field −3 to 3, and each shaft is
        // 0.28 × F at its start. For example, plane (8, 2) is field (0, −3), where F = (3, 0), so
        // the shaft runs 0.84 to (8.84, 2). The origin (8, 5) has no arrow because F is zero
        // there, which leaves 24 arrows and 72 rows.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Points = new float[][] { new float[] { 10f, 5f, 2f, 0f } },
            Segments = new float[][] {
                new float[]{5f,2f,5.84f,1.16f,1,0,0,0,0,0},
                new float[]{5.84f,1.16f,5.78f,1.37f,1,0,0,0,0,0},
                new float[]{5.84f,1.16f,5.63f,1.22f,1,0,0,0,0,0},
                new float[]{5f,3.5f,5.42f,2.66f,1,0,0,0,0,0},
                new float[]{5.42f,2.66f,5.43f,2.88f,1,0,0,0,0,0},
                new float[]{5.42f,2.66f,5.24f,2.78f,1,0,0,0,0,0},
                new float[]{5f,5f,5f,4.16f,1,0,0,0,0,0},
                new float[]{5f,4.16f,5.11f,4.35f,1,0,0,0,0,0},
                new float[]{5f,4.16f,4.89f,4.35f,1,0,0,0,0,0},
                new float[]{5f,6.5f,4.58f,5.66f,1,0,0,0,0,0},
                new float[]{4.58f,5.66f,4.76f,5.78f,1,0,0,0,0,0},
                new float[]{4.58f,5.66f,4.57f,5.88f,1,0,0,0,0,0},
                new float[]{5f,8f,4.16f,7.16f,1,0,0,0,0,0},
                new float[]{4.16f,7.16f,4.37f,7.22f,1,0,0,0,0,0},
                new float[]{4.16f,7.16f,4.22f,7.37f,1,0,0,0,0,0},
                new float[]{6.5f,2f,7.34f,1.58f,1,0,0,0,0,0},
                new float[]{7.34f,1.58f,7.22f,1.76f,1,0,0,0,0,0},
                new float[]{7.34f,1.58f,7.12f,1.57f,1,0,0,0,0,0},
                new float[]{6.5f,3.5f,6.92f,3.08f,1,0,0,0,0,0},
                new float[]{6.92f,3.08f,6.86f,3.29f,1,0,0,0,0,0},
                new float[]{6.92f,3.08f,6.71f,3.14f,1,0,0,0,0,0},
                new float[]{6.5f,5f,6.5f,4.58f,1,0,0,0,0,0},
                new float[]{6.5f,4.58f,6.61f,4.77f,1,0,0,0,0,0},
                new float[]{6.5f,4.58f,6.39f,4.77f,1,0,0,0,0,0},
                new float[]{6.5f,6.5f,6.08f,6.08f,1,0,0,0,0,0},
                new float[]{6.08f,6.08f,6.29f,6.14f,1,0,0,0,0,0},
                new float[]{6.08f,6.08f,6.14f,6.29f,1,0,0,0,0,0},
                new float[]{6.5f,8f,5.66f,7.58f,1,0,0,0,0,0},
                new float[]{5.66f,7.58f,5.88f,7.57f,1,0,0,0,0,0},
                new float[]{5.66f,7.58f,5.78f,7.76f,1,0,0,0,0,0},
                new float[]{8f,2f,8.84f,2f,1,0,0,0,0,0},
                new float[]{8.84f,2f,8.65f,2.11f,1,0,0,0,0,0},
                new float[]{8.84f,2f,8.65f,1.89f,1,0,0,0,0,0},
                new float[]{8f,3.5f,8.42f,3.5f,1,0,0,0,0,0},
                new float[]{8.42f,3.5f,8.23f,3.61f,1,0,0,0,0,0},
                new float[]{8.42f,3.5f,8.23f,3.39f,1,0,0,0,0,0},
                new float[]{8f,6.5f,7.58f,6.5f,1,0,0,0,0,0},
                new float[]{7.58f,6.5f,7.77f,6.39f,1,0,0,0,0,0},
                new float[]{7.58f,6.5f,7.77f,6.61f,1,0,0,0,0,0},
                new float[]{8f,8f,7.16f,8f,1,0,0,0,0,0},
                new float[]{7.16f,8f,7.35f,7.89f,1,0,0,0,0,0},
                new float[]{7.16f,8f,7.35f,8.11f,1,0,0,0,0,0},
                new float[]{9.5f,2f,10.34f,2.42f,1,0,0,0,0,0},
                new float[]{10.34f,2.42f,10.12f,2.43f,1,0,0,0,0,0},
                new float[]{10.34f,2.42f,10.22f,2.24f,1,0,0,0,0,0},
                new float[]{9.5f,3.5f,9.92f,3.92f,1,0,0,0,0,0},
                new float[]{9.92f,3.92f,9.71f,3.86f,1,0,0,0,0,0},
                new float[]{9.92f,3.92f,9.86f,3.71f,1,0,0,0,0,0},
                new float[]{9.5f,5f,9.5f,5.42f,1,0,0,0,0,0},
                new float[]{9.5f,5.42f,9.39f,5.23f,1,0,0,0,0,0},
                new float[]{9.5f,5.42f,9.61f,5.23f,1,0,0,0,0,0},
                new float[]{9.5f,6.5f,9.08f,6.92f,1,0,0,0,0,0},
                new float[]{9.08f,6.92f,9.14f,6.71f,1,0,0,0,0,0},
                new float[]{9.08f,6.92f,9.29f,6.86f,1,0,0,0,0,0},
                new float[]{9.5f,8f,8.66f,8.42f,1,0,0,0,0,0},
                new float[]{8.66f,8.42f,8.78f,8.24f,1,0,0,0,0,0},
                new float[]{8.66f,8.42f,8.88f,8.43f,1,0,0,0,0,0},
                new float[]{11f,2f,11.84f,2.84f,1,0,0,0,0,0},
                new float[]{11.84f,2.84f,11.63f,2.78f,1,0,0,0,0,0},
                new float[]{11.84f,2.84f,11.78f,2.63f,1,0,0,0,0,0},
                new float[]{11f,3.5f,11.42f,4.34f,1,0,0,0,0,0},
                new float[]{11.42f,4.34f,11.24f,4.22f,1,0,0,0,0,0},
                new float[]{11.42f,4.34f,11.43f,4.12f,1,0,0,0,0,0},
                new float[]{11f,5f,11f,5.84f,1,0,0,0,0,0},
                new float[]{11f,5.84f,10.89f,5.65f,1,0,0,0,0,0},
                new float[]{11f,5.84f,11.11f,5.65f,1,0,0,0,0,0},
                new float[]{11f,6.5f,10.58f,7.34f,1,0,0,0,0,0},
                new float[]{10.58f,7.34f,10.57f,7.12f,1,0,0,0,0,0},
                new float[]{10.58f,7.34f,10.76f,7.22f,1,0,0,0,0,0},
                new float[]{11f,8f,10.16f,8.84f,1,0,0,0,0,0},
                new float[]{10.16f,8.84f,10.22f,8.63f,1,0,0,0,0,0},
                new float[]{10.16f,8.84f,10.37f,8.78f,1,0,0,0,0,0}
            },
            TextValues = new string[] { "(2, 0)", "F(x, y) = (−y, x) at the point (2, 0)" },
            TextPos = new float[][] {
                new float[]{10.1f,5.55f,2f,14f},
                new float[]{8f,9.5f,2f,15f}
            }
        };
        // Of the three choices, (0, 2) is F(2, 0); (2, 0) repeats the point and (−2, 0) is the
        // point negated. The argument after the choices is 0, and in all three stages the choice
        // the formula gives is the first one, matching that 0.
        return LessonStageData.AlGraphChoice(progressLabel, prompt, body, plane, new string[] { "(0, 2)", "(2, 0)", "(−2, 0)" }, 0, "Correct!", "Substitute the point's x and y into F(x, y) = (−y, x).");
    }

    /// <summary>
    /// This uses the same 72 arrow segments as the stage before, so a change to the field drawing
    /// must be copied to all three practice stages.
    /// </summary>
    private static LessonStageData Adv10_18_6()
    {
        string progressLabel = "PRACTICE 4 OF 5";
        // F(0, 3) = (−3, 0). Unlike the stage before, this point is a grid point: plane (8, 8) is
        // field (0, 3), and its arrow runs 0.84 to the left to (7.16, 8), which is 0.28 × (−3, 0).
        string prompt = "In F(x, y) = (−y, x), what is the vector at the point (0, 3)?";
        string body = "";
        // Only the Points row, the label text and its TextPos row differ from the stage before.
        // The label again sits 0.1 to the right of and 0.55 above the marker at (8, 8), and the
        // caption stays at (8, 9.5), just under YMax.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Points = new float[][] { new float[] { 8f, 8f, 2f, 0f } },
            Segments = new float[][] {
                new float[]{5f,2f,5.84f,1.16f,1,0,0,0,0,0},
                new float[]{5.84f,1.16f,5.78f,1.37f,1,0,0,0,0,0},
                new float[]{5.84f,1.16f,5.63f,1.22f,1,0,0,0,0,0},
                new float[]{5f,3.5f,5.42f,2.66f,1,0,0,0,0,0},
                new float[]{5.42f,2.66f,5.43f,2.88f,1,0,0,0,0,0},
                new float[]{5.42f,2.66f,5.24f,2.78f,1,0,0,0,0,0},
                new float[]{5f,5f,5f,4.16f,1,0,0,0,0,0},
                new float[]{5f,4.16f,5.11f,4.35f,1,0,0,0,0,0},
                new float[]{5f,4.16f,4.89f,4.35f,1,0,0,0,0,0},
                new float[]{5f,6.5f,4.58f,5.66f,1,0,0,0,0,0},
                new float[]{4.58f,5.66f,4.76f,5.78f,1,0,0,0,0,0},
                new float[]{4.58f,5.66f,4.57f,5.88f,1,0,0,0,0,0},
                new float[]{5f,8f,4.16f,7.16f,1,0,0,0,0,0},
                new float[]{4.16f,7.16f,4.37f,7.22f,1,0,0,0,0,0},
                new float[]{4.16f,7.16f,4.22f,7.37f,1,0,0,0,0,0},
                new float[]{6.5f,2f,7.34f,1.58f,1,0,0,0,0,0},
                new float[]{7.34f,1.58f,7.22f,1.76f,1,0,0,0,0,0},
                new float[]{7.34f,1.58f,7.12f,1.57f,1,0,0,0,0,0},
                new float[]{6.5f,3.5f,6.92f,3.08f,1,0,0,0,0,0},
                new float[]{6.92f,3.08f,6.86f,3.29f,1,0,0,0,0,0},
                new float[]{6.92f,3.08f,6.71f,3.14f,1,0,0,0,0,0},
                new float[]{6.5f,5f,6.5f,4.58f,1,0,0,0,0,0},
                new float[]{6.5f,4.58f,6.61f,4.77f,1,0,0,0,0,0},
                new float[]{6.5f,4.58f,6.39f,4.77f,1,0,0,0,0,0},
                new float[]{6.5f,6.5f,6.08f,6.08f,1,0,0,0,0,0},
                new float[]{6.08f,6.08f,6.29f,6.14f,1,0,0,0,0,0},
                new float[]{6.08f,6.08f,6.14f,6.29f,1,0,0,0,0,0},
                new float[]{6.5f,8f,5.66f,7.58f,1,0,0,0,0,0},
                new float[]{5.66f,7.58f,5.88f,7.57f,1,0,0,0,0,0},
                new float[]{5.66f,7.58f,5.78f,7.76f,1,0,0,0,0,0},
                new float[]{8f,2f,8.84f,2f,1,0,0,0,0,0},
                new float[]{8.84f,2f,8.65f,2.11f,1,0,0,0,0,0},
                new float[]{8.84f,2f,8.65f,1.89f,1,0,0,0,0,0},
                new float[]{8f,3.5f,8.42f,3.5f,1,0,0,0,0,0},
                new float[]{8.42f,3.5f,8.23f,3.61f,1,0,0,0,0,0},
                new float[]{8.42f,3.5f,8.23f,3.39f,1,0,0,0,0,0},
                new float[]{8f,6.5f,7.58f,6.5f,1,0,0,0,0,0},
                new float[]{7.58f,6.5f,7.77f,6.39f,1,0,0,0,0,0},
                new float[]{7.58f,6.5f,7.77f,6.61f,1,0,0,0,0,0},
                new float[]{8f,8f,7.16f,8f,1,0,0,0,0,0},
                new float[]{7.16f,8f,7.35f,7.89f,1,0,0,0,0,0},
                new float[]{7.16f,8f,7.35f,8.11f,1,0,0,0,0,0},
                new float[]{9.5f,2f,10.34f,2.42f,1,0,0,0,0,0},
                new float[]{10.34f,2.42f,10.12f,2.43f,1,0,0,0,0,0},
                new float[]{10.34f,2.42f,10.22f,2.24f,1,0,0,0,0,0},
                new float[]{9.5f,3.5f,9.92f,3.92f,1,0,0,0,0,0},
                new float[]{9.92f,3.92f,9.71f,3.86f,1,0,0,0,0,0},
                new float[]{9.92f,3.92f,9.86f,3.71f,1,0,0,0,0,0},
                new float[]{9.5f,5f,9.5f,5.42f,1,0,0,0,0,0},
                new float[]{9.5f,5.42f,9.39f,5.23f,1,0,0,0,0,0},
                new float[]{9.5f,5.42f,9.61f,5.23f,1,0,0,0,0,0},
                new float[]{9.5f,6.5f,9.08f,6.92f,1,0,0,0,0,0},
                new float[]{9.08f,6.92f,9.14f,6.71f,1,0,0,0,0,0},
                new float[]{9.08f,6.92f,9.29f,6.86f,1,0,0,0,0,0},
                new float[]{9.5f,8f,8.66f,8.42f,1,0,0,0,0,0},
                new float[]{8.66f,8.42f,8.78f,8.24f,1,0,0,0,0,0},
                new float[]{8.66f,8.42f,8.88f,8.43f,1,0,0,0,0,0},
                new float[]{11f,2f,11.84f,2.84f,1,0,0,0,0,0},
                new float[]{11.84f,2.84f,11.63f,2.78f,1,0,0,0,0,0},
                new float[]{11.84f,2.84f,11.78f,2.63f,1,0,0,0,0,0},
                new float[]{11f,3.5f,11.42f,4.34f,1,0,0,0,0,0},
                new float[]{11.42f,4.34f,11.24f,4.22f,1,0,0,0,0,0},
                new float[]{11.42f,4.34f,11.43f,4.12f,1,0,0,0,0,0},
                new float[]{11f,5f,11f,5.84f,1,0,0,0,0,0},
                new float[]{11f,5.84f,10.89f,5.65f,1,0,0,0,0,0},
                new float[]{11f,5.84f,11.11f,5.65f,1,0,0,0,0,0},
                new float[]{11f,6.5f,10.58f,7.34f,1,0,0,0,0,0},
                new float[]{10.58f,7.34f,10.57f,7.12f,1,0,0,0,0,0},
                new float[]{10.58f,7.34f,10.76f,7.22f,1,0,0,0,0,0},
                new float[]{11f,8f,10.16f,8.84f,1,0,0,0,0,0},
                new float[]{10.16f,8.84f,10.22f,8.63f,1,0,0,0,0,0},
                new float[]{10.16f,8.84f,10.37f,8.78f,1,0,0,0,0,0}
            },
            TextValues = new string[] { "(0, 3)", "F(x, y) = (−y, x) at the point (0, 3)" },
            TextPos = new float[][] {
                new float[]{8.1f,8.55f,2f,14f},
                new float[]{8f,9.5f,2f,15f}
            }
        };
        // The first choice, (−3, 0), is the formula's answer. (3, 0) is what you get if the minus
        // sign on −y is dropped, and (0, −3) is the point negated.
        return LessonStageData.AlGraphChoice(progressLabel, prompt, body, plane, new string[] { "(−3, 0)", "(3, 0)", "(0, −3)" }, 0, "Correct!", "Substitute the point's x and y into F(x, y) = (−y, x).");
    }

    /// <summary>
    /// A question about the field's shape rather than one value. Its marker is at plane (9.5, 6.5),
    /// which is field (1.5, 1.5). That grid point's arrow runs to (9.08, 6.92), which is 0.28 × F =
    /// 0.28 × (−1.5, 1.5).
    /// </summary>
    private static LessonStageData Adv10_18_7()
    {
        string progressLabel = "PRACTICE 5 OF 5";
        // The expected answer follows from the dot product of F with the position (x, y): −y·x +
        // x·y = 0 at every point. At (1.5, 1.5) it is −2.25 + 2.25 = 0.
        string prompt = "What is always true about a vector in this field, relative to the radius line from the origin to that point?";
        string body = "";
        // A 73rd segment row runs from the origin (8, 5) to the marker as the radius line. Its
        // fifth number is 0 and its last is 1, where every arrow row has 1 and 0, so those two
        // fields set it apart from the arrows. Its label is the marker's field coordinates rather
        // than a substitution.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f,
            Width = 520f, Height = 325f, Zoom = 1.35f,
            Geo = true,
            Points = new float[][] { new float[] { 9.5f, 6.5f, 2f, 0f } },
            Segments = new float[][] {
                new float[]{5f,2f,5.84f,1.16f,1,0,0,0,0,0},
                new float[]{5.84f,1.16f,5.78f,1.37f,1,0,0,0,0,0},
                new float[]{5.84f,1.16f,5.63f,1.22f,1,0,0,0,0,0},
                new float[]{5f,3.5f,5.42f,2.66f,1,0,0,0,0,0},
                new float[]{5.42f,2.66f,5.43f,2.88f,1,0,0,0,0,0},
                new float[]{5.42f,2.66f,5.24f,2.78f,1,0,0,0,0,0},
                new float[]{5f,5f,5f,4.16f,1,0,0,0,0,0},
                new float[]{5f,4.16f,5.11f,4.35f,1,0,0,0,0,0},
                new float[]{5f,4.16f,4.89f,4.35f,1,0,0,0,0,0},
                new float[]{5f,6.5f,4.58f,5.66f,1,0,0,0,0,0},
                new float[]{4.58f,5.66f,4.76f,5.78f,1,0,0,0,0,0},
                new float[]{4.58f,5.66f,4.57f,5.88f,1,0,0,0,0,0},
                new float[]{5f,8f,4.16f,7.16f,1,0,0,0,0,0},
                new float[]{4.16f,7.16f,4.37f,7.22f,1,0,0,0,0,0},
                new float[]{4.16f,7.16f,4.22f,7.37f,1,0,0,0,0,0},
                new float[]{6.5f,2f,7.34f,1.58f,1,0,0,0,0,0},
                new float[]{7.34f,1.58f,7.22f,1.76f,1,0,0,0,0,0},
                new float[]{7.34f,1.58f,7.12f,1.57f,1,0,0,0,0,0},
                new float[]{6.5f,3.5f,6.92f,3.08f,1,0,0,0,0,0},
                new float[]{6.92f,3.08f,6.86f,3.29f,1,0,0,0,0,0},
                new float[]{6.92f,3.08f,6.71f,3.14f,1,0,0,0,0,0},
                new float[]{6.5f,5f,6.5f,4.58f,1,0,0,0,0,0},
                new float[]{6.5f,4.58f,6.61f,4.77f,1,0,0,0,0,0},
                new float[]{6.5f,4.58f,6.39f,4.77f,1,0,0,0,0,0},
                new float[]{6.5f,6.5f,6.08f,6.08f,1,0,0,0,0,0},
                new float[]{6.08f,6.08f,6.29f,6.14f,1,0,0,0,0,0},
                new float[]{6.08f,6.08f,6.14f,6.29f,1,0,0,0,0,0},
                new float[]{6.5f,8f,5.66f,7.58f,1,0,0,0,0,0},
                new float[]{5.66f,7.58f,5.88f,7.57f,1,0,0,0,0,0},
                new float[]{5.66f,7.58f,5.78f,7.76f,1,0,0,0,0,0},
                new float[]{8f,2f,8.84f,2f,1,0,0,0,0,0},
                new float[]{8.84f,2f,8.65f,2.11f,1,0,0,0,0,0},
                new float[]{8.84f,2f,8.65f,1.89f,1,0,0,0,0,0},
                new float[]{8f,3.5f,8.42f,3.5f,1,0,0,0,0,0},
                new float[]{8.42f,3.5f,8.23f,3.61f,1,0,0,0,0,0},
                new float[]{8.42f,3.5f,8.23f,3.39f,1,0,0,0,0,0},
                new float[]{8f,6.5f,7.58f,6.5f,1,0,0,0,0,0},
                new float[]{7.58f,6.5f,7.77f,6.39f,1,0,0,0,0,0},
                new float[]{7.58f,6.5f,7.77f,6.61f,1,0,0,0,0,0},
                new float[]{8f,8f,7.16f,8f,1,0,0,0,0,0},
                new float[]{7.16f,8f,7.35f,7.89f,1,0,0,0,0,0},
                new float[]{7.16f,8f,7.35f,8.11f,1,0,0,0,0,0},
                new float[]{9.5f,2f,10.34f,2.42f,1,0,0,0,0,0},
                new float[]{10.34f,2.42f,10.12f,2.43f,1,0,0,0,0,0},
                new float[]{10.34f,2.42f,10.22f,2.24f,1,0,0,0,0,0},
                new float[]{9.5f,3.5f,9.92f,3.92f,1,0,0,0,0,0},
                new float[]{9.92f,3.92f,9.71f,3.86f,1,0,0,0,0,0},
                new float[]{9.92f,3.92f,9.86f,3.71f,1,0,0,0,0,0},
                new float[]{9.5f,5f,9.5f,5.42f,1,0,0,0,0,0},
                new float[]{9.5f,5.42f,9.39f,5.23f,1,0,0,0,0,0},
                new float[]{9.5f,5.42f,9.61f,5.23f,1,0,0,0,0,0},
                new float[]{9.5f,6.5f,9.08f,6.92f,1,0,0,0,0,0},
                new float[]{9.08f,6.92f,9.14f,6.71f,1,0,0,0,0,0},
                new float[]{9.08f,6.92f,9.29f,6.86f,1,0,0,0,0,0},
                new float[]{9.5f,8f,8.66f,8.42f,1,0,0,0,0,0},
                new float[]{8.66f,8.42f,8.78f,8.24f,1,0,0,0,0,0},
                new float[]{8.66f,8.42f,8.88f,8.43f,1,0,0,0,0,0},
                new float[]{11f,2f,11.84f,2.84f,1,0,0,0,0,0},
                new float[]{11.84f,2.84f,11.63f,2.78f,1,0,0,0,0,0},
                new float[]{11.84f,2.84f,11.78f,2.63f,1,0,0,0,0,0},
                new float[]{11f,3.5f,11.42f,4.34f,1,0,0,0,0,0},
                new float[]{11.42f,4.34f,11.24f,4.22f,1,0,0,0,0,0},
                new float[]{11.42f,4.34f,11.43f,4.12f,1,0,0,0,0,0},
                new float[]{11f,5f,11f,5.84f,1,0,0,0,0,0},
                new float[]{11f,5.84f,10.89f,5.65f,1,0,0,0,0,0},
                new float[]{11f,5.84f,11.11f,5.65f,1,0,0,0,0,0},
                new float[]{11f,6.5f,10.58f,7.34f,1,0,0,0,0,0},
                new float[]{10.58f,7.34f,10.57f,7.12f,1,0,0,0,0,0},
                new float[]{10.58f,7.34f,10.76f,7.22f,1,0,0,0,0,0},
                new float[]{11f,8f,10.16f,8.84f,1,0,0,0,0,0},
                new float[]{10.16f,8.84f,10.22f,8.63f,1,0,0,0,0,0},
                new float[]{10.16f,8.84f,10.37f,8.78f,1,0,0,0,0,0},
                new float[]{8f,5f,9.5f,6.5f,0,0,0,0,0,1}
            },
            TextValues = new string[] { "(1.5, 1.5)", "The vector and the radius line" },
            TextPos = new float[][] {
                new float[]{9.6f,7.05f,2f,14f},
                new float[]{8f,9.5f,2f,15f}
            }
        };
        // The other two choices can be ruled out from the drawing. Pointing toward the origin
        // would mean (−1.5, −1.5) at this point. Lengths are not all the same, since |F| equals
        // the distance from the origin: the shaft at plane (8, 3.5) is 0.28 × 1.5 = 0.42, while
        // the one at (5, 2) is about 1.19.
        return LessonStageData.AlGraphChoice(progressLabel, prompt, body, plane, new string[] { "It is always perpendicular to the radius", "It always points toward the origin", "It is always the same length everywhere" }, 0, "Correct!", "Substitute the point's x and y into F(x, y) = (−y, x).");
    }

    /// <summary>
    /// A lab stage on the same 16 by 10 plane, size and zoom as the practice stages. Its spec sets
    /// no Points, Segments or text, so what is drawn is left to AlGeoLab and the numbers and arrays
    /// passed inline with it; the last argument is null.
    /// </summary>
    private static LessonStageData Adv10_19_1()
    {
        return LessonStageData.AlGeoLab("TRY IT", "Slide the eccentricity e past 1 and watch the closed curve break open.", new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true }, 78, 0, 0, new float[]{12f,0f,0f}, new int[]{0, 20, 5, 0, 0, 0}, "Past e = 1 the curve never closes — it becomes a hyperbola!", null);
    }
}
