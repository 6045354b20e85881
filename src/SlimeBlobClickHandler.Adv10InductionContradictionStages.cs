/*
 * Six private static factories each build and return one LessonStageData: two induction practice
 * stages, then four stages on proof by contradiction. All six set up an AlgPlaneSpec with the same
 * bounds (x 0 to 16, y 0 to 10), a 520 by 325 size, 1.35 zoom and Geo on. Five of them add
 * rectangles, each drawn as four edge segments plus a polygon row over the same corners, and text
 * labels paired with positions by index. Those five pass the plane, a prompt and three options to
 * LessonStageData.AlGraphChoice, while Adv10_22_1 passes a bare plane to LessonStageData.AlGeoLab.
 * The methods share no state and need no call order, and every call allocates new arrays, so one
 * stage's spec never aliases another's.
 */
using UnityEngine;
using UnityEngine.InputSystem.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;
using UnityEngine.InputSystem;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the fourth induction practice: a row of ten numbered rectangles with a caption above
    /// them, followed by a three-way choice about what the inductive step proves.
    /// </summary>
    private static LessonStageData Adv10_21_6()
    {
        // The "N OF 5" counter is plain text: this stage says 4 and Adv10_21_7 says 5, so adding
        // or removing a practice stage means editing these strings by hand.
        string eyebrow = "PRACTICE 4 OF 5";
        string prompt = "The inductive step assumes P(k) is true and then proves...";
        string detail = "";
        // Plane settings are spelled out field by field here and repeated in every factory in this
        // document, so changing the shared frame means editing each method separately.
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Ten rectangles at four edges each give 40 rows; each row is x1, y1, x2, y2, a fifth
        // value, then five zeros. The first rectangle spans x 1 to 1.5 and y 2.6 to 5, and each
        // later one starts 1.4 further right (1, 2.4, 3.8 … 13.6), so the last ends at 14.1 inside
        // XMax 16. Rows 13 to 20, the fifth and sixth rectangles, carry 2 instead of 5 as their
        // fifth value.
        plane.Segments = new float[][]
        {
            new float[] { 1f, 2.6f, 1.5f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.5f, 2.6f, 1.5f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.5f, 5f, 1f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1f, 5f, 1f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 2.6f, 2.9f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.9f, 2.6f, 2.9f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.9f, 5f, 2.4f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 5f, 2.4f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 2.6f, 4.3f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.3f, 2.6f, 4.3f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.3f, 5f, 3.8f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 5f, 3.8f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.2f, 2.6f, 5.7f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.7f, 2.6f, 5.7f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.7f, 5f, 5.2f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.2f, 5f, 5.2f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 2.6f, 7.1f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.1f, 2.6f, 7.1f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.1f, 5f, 6.6f, 5f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 5f, 6.6f, 2.6f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 2.6f, 8.5f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.5f, 2.6f, 8.5f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.5f, 5f, 8f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 5f, 8f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.4f, 2.6f, 9.9f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.9f, 2.6f, 9.9f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.9f, 5f, 9.4f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.4f, 5f, 9.4f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.8f, 2.6f, 11.3f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.3f, 2.6f, 11.3f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.3f, 5f, 10.8f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.8f, 5f, 10.8f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.2f, 2.6f, 12.7f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.7f, 2.6f, 12.7f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.7f, 5f, 12.2f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.2f, 5f, 12.2f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.6f, 2.6f, 14.1f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.1f, 2.6f, 14.1f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.1f, 5f, 13.6f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.6f, 5f, 13.6f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f }
        };
        // Each polygon row starts with the same value as the fifth entry of its rectangle's
        // segments (2 for the fifth and sixth rectangles, 5 elsewhere), then 0.55, then the four
        // corners in the order the segments walk them. A change to a rectangle's corners or to
        // that leading value has to be made in both arrays.
        plane.Polys = new float[][]
        {
            new float[] { 5f, 0.55f, 1f, 2.6f, 1.5f, 2.6f, 1.5f, 5f, 1f, 5f },
            new float[] { 5f, 0.55f, 2.4f, 2.6f, 2.9f, 2.6f, 2.9f, 5f, 2.4f, 5f },
            new float[] { 5f, 0.55f, 3.8f, 2.6f, 4.3f, 2.6f, 4.3f, 5f, 3.8f, 5f },
            new float[] { 2f, 0.55f, 5.2f, 2.6f, 5.7f, 2.6f, 5.7f, 5f, 5.2f, 5f },
            new float[] { 2f, 0.55f, 6.6f, 2.6f, 7.1f, 2.6f, 7.1f, 5f, 6.6f, 5f },
            new float[] { 5f, 0.55f, 8f, 2.6f, 8.5f, 2.6f, 8.5f, 5f, 8f, 5f },
            new float[] { 5f, 0.55f, 9.4f, 2.6f, 9.9f, 2.6f, 9.9f, 5f, 9.4f, 5f },
            new float[] { 5f, 0.55f, 10.8f, 2.6f, 11.3f, 2.6f, 11.3f, 5f, 10.8f, 5f },
            new float[] { 5f, 0.55f, 12.2f, 2.6f, 12.7f, 2.6f, 12.7f, 5f, 12.2f, 5f },
            new float[] { 5f, 0.55f, 13.6f, 2.6f, 14.1f, 2.6f, 14.1f, 5f, 13.6f, 5f }
        };
        // Entry i here pairs with row i of TextPos. Both hold eleven entries, ten digits and one
        // caption, so a new label needs a matching position row.
        plane.TextValues = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "The link between neighbours: k → k+1" };
        // Each digit sits under the centre of its rectangle: left edge plus half the 0.5 width, so
        // 1 + 0.25 = 1.25, and y 1.8 is below the rectangles' bottom edge at 2.6. The caption is
        // centred at x 8, the middle of 0 to 16, and at y 8.6 above the row. It also uses
        // different trailing values from the digits.
        plane.TextPos = new float[][]
        {
            new float[] { 1.25f, 1.8f, 6f, 12f },
            new float[] { 2.65f, 1.8f, 6f, 12f },
            new float[] { 4.05f, 1.8f, 6f, 12f },
            new float[] { 5.45f, 1.8f, 6f, 12f },
            new float[] { 6.85f, 1.8f, 6f, 12f },
            new float[] { 8.25f, 1.8f, 6f, 12f },
            new float[] { 9.65f, 1.8f, 6f, 12f },
            new float[] { 11.05f, 1.8f, 6f, 12f },
            new float[] { 12.45f, 1.8f, 6f, 12f },
            new float[] { 13.85f, 1.8f, 6f, 12f },
            new float[] { 8f, 8.6f, 2f, 15f }
        };
        // The option listed first is the one the success text confirms, and 0 is passed right
        // after the array, so reordering the options means updating that argument to match.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, detail, plane,
            new string[] { "P(k+1) is true", "P(1) is true", "P(k) is false" }, 0,
            "Correct!", "Think back to the two-step structure of an induction proof.");
    }

    /// <summary>
    /// Final induction practice about a failing base case. It reuses the ten-rectangle layout and
    /// label positions of Adv10_21_6 but with its own caption and options.
    /// </summary>
    private static LessonStageData Adv10_21_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string prompt = "If the base case fails, can we still conclude the statement is true for all n?";
        string detail = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Same 40 edge rows as in Adv10_21_6, except that all ten rectangles carry 5 as their
        // fifth value, so none of them differs from the rest.
        plane.Segments = new float[][]
        {
            new float[] { 1f, 2.6f, 1.5f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.5f, 2.6f, 1.5f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1.5f, 5f, 1f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 1f, 5f, 1f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 2.6f, 2.9f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.9f, 2.6f, 2.9f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.9f, 5f, 2.4f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 2.4f, 5f, 2.4f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 2.6f, 4.3f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.3f, 2.6f, 4.3f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 4.3f, 5f, 3.8f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.8f, 5f, 3.8f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.2f, 2.6f, 5.7f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.7f, 2.6f, 5.7f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.7f, 5f, 5.2f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 5.2f, 5f, 5.2f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 2.6f, 7.1f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.1f, 2.6f, 7.1f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 7.1f, 5f, 6.6f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 5f, 6.6f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 2.6f, 8.5f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.5f, 2.6f, 8.5f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8.5f, 5f, 8f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 8f, 5f, 8f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.4f, 2.6f, 9.9f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.9f, 2.6f, 9.9f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.9f, 5f, 9.4f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.4f, 5f, 9.4f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.8f, 2.6f, 11.3f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.3f, 2.6f, 11.3f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 11.3f, 5f, 10.8f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 10.8f, 5f, 10.8f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.2f, 2.6f, 12.7f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.7f, 2.6f, 12.7f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.7f, 5f, 12.2f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.2f, 5f, 12.2f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.6f, 2.6f, 14.1f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.1f, 2.6f, 14.1f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 14.1f, 5f, 13.6f, 5f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13.6f, 5f, 13.6f, 2.6f, 5f, 0f, 0f, 0f, 0f, 0f }
        };
        // Polygon rows match the segments: the same leading 5 and 0.55 for every rectangle, with
        // corners taken from the rows above.
        plane.Polys = new float[][]
        {
            new float[] { 5f, 0.55f, 1f, 2.6f, 1.5f, 2.6f, 1.5f, 5f, 1f, 5f },
            new float[] { 5f, 0.55f, 2.4f, 2.6f, 2.9f, 2.6f, 2.9f, 5f, 2.4f, 5f },
            new float[] { 5f, 0.55f, 3.8f, 2.6f, 4.3f, 2.6f, 4.3f, 5f, 3.8f, 5f },
            new float[] { 5f, 0.55f, 5.2f, 2.6f, 5.7f, 2.6f, 5.7f, 5f, 5.2f, 5f },
            new float[] { 5f, 0.55f, 6.6f, 2.6f, 7.1f, 2.6f, 7.1f, 5f, 6.6f, 5f },
            new float[] { 5f, 0.55f, 8f, 2.6f, 8.5f, 2.6f, 8.5f, 5f, 8f, 5f },
            new float[] { 5f, 0.55f, 9.4f, 2.6f, 9.9f, 2.6f, 9.9f, 5f, 9.4f, 5f },
            new float[] { 5f, 0.55f, 10.8f, 2.6f, 11.3f, 2.6f, 11.3f, 5f, 10.8f, 5f },
            new float[] { 5f, 0.55f, 12.2f, 2.6f, 12.7f, 2.6f, 12.7f, 5f, 12.2f, 5f },
            new float[] { 5f, 0.55f, 13.6f, 2.6f, 14.1f, 2.6f, 14.1f, 5f, 13.6f, 5f }
        };
        // Only the eleventh string changes from the previous stage; it is placed by the last
        // TextPos row at x 8, y 8.6.
        plane.TextValues = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "P(1) is false: the first domino never falls" };
        plane.TextPos = new float[][]
        {
            new float[] { 1.25f, 1.8f, 6f, 12f },
            new float[] { 2.65f, 1.8f, 6f, 12f },
            new float[] { 4.05f, 1.8f, 6f, 12f },
            new float[] { 5.45f, 1.8f, 6f, 12f },
            new float[] { 6.85f, 1.8f, 6f, 12f },
            new float[] { 8.25f, 1.8f, 6f, 12f },
            new float[] { 9.65f, 1.8f, 6f, 12f },
            new float[] { 11.05f, 1.8f, 6f, 12f },
            new float[] { 12.45f, 1.8f, 6f, 12f },
            new float[] { 13.85f, 1.8f, 6f, 12f },
            new float[] { 8f, 8.6f, 2f, 15f }
        };
        // As in Adv10_21_6, the answer the success text confirms is listed first, and the failure
        // hint text is identical in both stages.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, detail, plane,
            new string[] { "No", "Yes", "Only for even n" }, 0,
            "Correct!", "Think back to the two-step structure of an induction proof.");
    }

    /// <summary>
    /// Interactive stage for the √2 walkthrough. It is the only factory here that uses
    /// LessonStageData.AlGeoLab instead of a choice question.
    /// </summary>
    private static LessonStageData Adv10_22_1()
    {
        // The object initializer sets only bounds, size, zoom and Geo. No segments, polygons or
        // labels are assigned, unlike every other stage in this document.
        AlgPlaneSpec plane = new AlgPlaneSpec
        {
            XMin = 0f,
            XMax = 16f,
            YMin = 0f,
            YMax = 10f,
            Width = 520f,
            Height = 325f,
            Zoom = 1.35f,
            Geo = true
        };
        // The integers and both arrays are passed through unchanged and are interpreted only
        // inside AlGeoLab, so any edit to them has to be checked against that method. The text
        // before them is the completion message, and the final argument is null.
        return LessonStageData.AlGeoLab("TRY IT",
            "Step through the classic proof that √2 is irrational, one stage at a time.",
            plane, 81, 0, 0,
            new float[] { 5f, 0f, 0f },
            new int[] { 1, 5, 1, 0, 0, 0 },
            "Assume the opposite, follow the logic, reach the impossible: √2 is irrational!",
            null);
    }

    /// <summary>
    /// Check question on the contradiction method, drawn as five equal boxes labelled with the
    /// steps of the pattern.
    /// </summary>
    private static LessonStageData Adv10_22_2()
    {
        string eyebrow = "CHECK";
        string prompt = "A proof by contradiction works by...";
        string detail = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Five boxes, four edge rows each, 20 rows in all. Each box is 3 wide and 1.4 tall (y 4.3
        // to 5.7), with a 0.05 gap between boxes: 0.4 to 3.4, then 3.45 to 6.45, and so on until
        // 12.6 to 15.6, which just fits under XMax 16. Every box uses 1 as its fifth value.
        plane.Segments = new float[][]
        {
            new float[] { 0.4f, 4.3f, 3.4f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 4.3f, 3.4f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 5.7f, 0.4f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 0.4f, 5.7f, 0.4f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.45f, 4.3f, 6.45f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.45f, 4.3f, 6.45f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.45f, 5.7f, 3.45f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.45f, 5.7f, 3.45f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.5f, 4.3f, 9.5f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.5f, 4.3f, 9.5f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.5f, 5.7f, 6.5f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.5f, 5.7f, 6.5f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.55f, 4.3f, 12.55f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.55f, 4.3f, 12.55f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.55f, 5.7f, 9.55f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.55f, 5.7f, 9.55f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.6f, 4.3f, 15.6f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 15.6f, 4.3f, 15.6f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 15.6f, 5.7f, 12.6f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.6f, 5.7f, 12.6f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f }
        };
        // One polygon row per box, in the same left-to-right order, each starting with 1 and 0.25.
        plane.Polys = new float[][]
        {
            new float[] { 1f, 0.25f, 0.4f, 4.3f, 3.4f, 4.3f, 3.4f, 5.7f, 0.4f, 5.7f },
            new float[] { 1f, 0.25f, 3.45f, 4.3f, 6.45f, 4.3f, 6.45f, 5.7f, 3.45f, 5.7f },
            new float[] { 1f, 0.25f, 6.5f, 4.3f, 9.5f, 4.3f, 9.5f, 5.7f, 6.5f, 5.7f },
            new float[] { 1f, 0.25f, 9.55f, 4.3f, 12.55f, 4.3f, 12.55f, 5.7f, 9.55f, 5.7f },
            new float[] { 1f, 0.25f, 12.6f, 4.3f, 15.6f, 4.3f, 15.6f, 5.7f, 12.6f, 5.7f }
        };
        // The first five strings label the boxes left to right; the sixth is a caption.
        plane.TextValues = new string[] { "Claim", "Opposite", "Deduction", "Contradiction", "Conclusion", "The five-part pattern" };
        // Labels sit at box centres: x = (0.4 + 3.4) / 2 = 1.9, then 1.9 + 3.05 = 4.95 and so on
        // up to 14.1, with y = (4.3 + 5.7) / 2 = 5. The caption reuses the x 8, y 8.6 placement
        // from the induction stages.
        plane.TextPos = new float[][]
        {
            new float[] { 1.9f, 5f, 7f, 10f },
            new float[] { 4.95f, 5f, 7f, 10f },
            new float[] { 8f, 5f, 7f, 10f },
            new float[] { 11.05f, 5f, 7f, 10f },
            new float[] { 14.1f, 5f, 7f, 10f },
            new float[] { 8f, 8.6f, 2f, 15f }
        };
        // The failure hint points back to the √2 walkthrough that Adv10_22_1 builds.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, detail, plane,
            new string[] { "Assuming the opposite and showing it leads to an impossibility", "Directly calculating the answer", "Guessing and checking" }, 0,
            "Correct! Assume the opposite, follow the logic, and find where it breaks.",
            "Think back to the √2 proof — what did we assume first?");
    }

    /// <summary>
    /// First contradiction practice. It reuses the five-box layout from Adv10_22_2 but gives the
    /// boxes different values, so the first two stand apart from the last three.
    /// </summary>
    private static LessonStageData Adv10_22_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        // The inner quotes are escaped so the step name appears quoted in the prompt.
        string prompt = "The five-part pattern is Claim, Assume Opposite, Deduction, Contradiction, Conclusion. What comes right after \"Assume Opposite\"?";
        string detail = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Same coordinates as in Adv10_22_2; the fifth values are 1 for the Claim box, 2 for the
        // Opposite box and 6 for the remaining three.
        plane.Segments = new float[][]
        {
            new float[] { 0.4f, 4.3f, 3.4f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 4.3f, 3.4f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.4f, 5.7f, 0.4f, 5.7f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 0.4f, 5.7f, 0.4f, 4.3f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.45f, 4.3f, 6.45f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.45f, 4.3f, 6.45f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.45f, 5.7f, 3.45f, 5.7f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3.45f, 5.7f, 3.45f, 4.3f, 2f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.5f, 4.3f, 9.5f, 4.3f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.5f, 4.3f, 9.5f, 5.7f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.5f, 5.7f, 6.5f, 5.7f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.5f, 5.7f, 6.5f, 4.3f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.55f, 4.3f, 12.55f, 4.3f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.55f, 4.3f, 12.55f, 5.7f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.55f, 5.7f, 9.55f, 5.7f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.55f, 5.7f, 9.55f, 4.3f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.6f, 4.3f, 15.6f, 4.3f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 15.6f, 4.3f, 15.6f, 5.7f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 15.6f, 5.7f, 12.6f, 5.7f, 6f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 12.6f, 5.7f, 12.6f, 4.3f, 6f, 0f, 0f, 0f, 0f, 0f }
        };
        // The leading values follow the segment rows (1, 2, 6, 6, 6). The second box alone uses
        // 0.5 instead of 0.25 as its second value.
        plane.Polys = new float[][]
        {
            new float[] { 1f, 0.25f, 0.4f, 4.3f, 3.4f, 4.3f, 3.4f, 5.7f, 0.4f, 5.7f },
            new float[] { 2f, 0.5f, 3.45f, 4.3f, 6.45f, 4.3f, 6.45f, 5.7f, 3.45f, 5.7f },
            new float[] { 6f, 0.25f, 6.5f, 4.3f, 9.5f, 4.3f, 9.5f, 5.7f, 6.5f, 5.7f },
            new float[] { 6f, 0.25f, 9.55f, 4.3f, 12.55f, 4.3f, 12.55f, 5.7f, 9.55f, 5.7f },
            new float[] { 6f, 0.25f, 12.6f, 4.3f, 15.6f, 4.3f, 15.6f, 5.7f, 12.6f, 5.7f }
        };
        // Box labels are unchanged from Adv10_22_2; only the caption differs. It ends in an
        // ellipsis so the next step is left unnamed for the question.
        plane.TextValues = new string[] { "Claim", "Opposite", "Deduction", "Contradiction", "Conclusion", "Claim → Assume opposite → …" };
        plane.TextPos = new float[][]
        {
            new float[] { 1.9f, 5f, 7f, 10f },
            new float[] { 4.95f, 5f, 7f, 10f },
            new float[] { 8f, 5f, 7f, 10f },
            new float[] { 11.05f, 5f, 7f, 10f },
            new float[] { 14.1f, 5f, 7f, 10f },
            new float[] { 8f, 8.6f, 2f, 15f }
        };
        // The correct option matches the label of the third box, the one right after Opposite.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, detail, plane,
            new string[] { "Deduction — following the logic forward", "Conclusion — immediately", "Restating the Claim" }, 0,
            "Correct! After assuming the opposite, you follow the logic forward step by step.",
            "The order is: Claim, Assume Opposite, Deduction, Contradiction, Conclusion.");
    }

    /// <summary>
    /// Second contradiction practice: two boxes standing for the numerator and denominator of the
    /// assumed fraction, with the parity of each written below it.
    /// </summary>
    private static LessonStageData Adv10_22_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string prompt = "In the proof that √2 is irrational, we assume √2 = a/b in lowest terms and find that a and b are both even. What ultimately breaks the original assumption?";
        string detail = "";
        AlgPlaneSpec plane = new AlgPlaneSpec();
        plane.XMin = 0f;
        plane.XMax = 16f;
        plane.YMin = 0f;
        plane.YMax = 10f;
        plane.Width = 520f;
        plane.Height = 325f;
        plane.Zoom = 1.35f;
        plane.Geo = true;
        // Two boxes, 3.6 wide and 2.2 tall (y 5.6 to 7.8): the left one spans x 3 to 6.6 with
        // fifth value 1, and the right one spans 9.4 to 13 with fifth value 5.
        plane.Segments = new float[][]
        {
            new float[] { 3f, 5.6f, 6.6f, 5.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 5.6f, 6.6f, 7.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 6.6f, 7.8f, 3f, 7.8f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 3f, 7.8f, 3f, 5.6f, 1f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.4f, 5.6f, 13f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13f, 5.6f, 13f, 7.8f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 13f, 7.8f, 9.4f, 7.8f, 5f, 0f, 0f, 0f, 0f, 0f },
            new float[] { 9.4f, 7.8f, 9.4f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f }
        };
        // One polygon row per box, carrying the same leading value as that box's segments (1, then
        // 5) and 0.3 as its second value.
        plane.Polys = new float[][]
        {
            new float[] { 1f, 0.3f, 3f, 5.6f, 6.6f, 5.6f, 6.6f, 7.8f, 3f, 7.8f },
            new float[] { 5f, 0.3f, 9.4f, 5.6f, 13f, 5.6f, 13f, 7.8f, 9.4f, 7.8f }
        };
        // Six strings in the order of the TextPos rows: a heading, the two letters, the two parity
        // notes and a closing caption.
        plane.TextValues = new string[] { "Assume √2 = a/b in lowest terms", "a", "b", "a is even", "b is even", "…but lowest terms means no shared factor" };
        // The letters sit at the box centres, x (3 + 6.6) / 2 = 4.8 and (9.4 + 13) / 2 = 11.2,
        // with y (5.6 + 7.8) / 2 = 6.7. Each parity note shares its letter's x at y 4.6, below the
        // bottom edge at 5.6. The heading at 9.2 lies above the top edge at 7.8, and the caption
        // at 2.8 lies below everything. Only the caption row has 0 as its third value.
        plane.TextPos = new float[][]
        {
            new float[] { 8f, 9.2f, 2f, 16f },
            new float[] { 4.8f, 6.7f, 7f, 30f },
            new float[] { 11.2f, 6.7f, 7f, 30f },
            new float[] { 4.8f, 4.6f, 4f, 18f },
            new float[] { 11.2f, 4.6f, 4f, 18f },
            new float[] { 8f, 2.8f, 0f, 16f }
        };
        // The first option again matches the success text. The hint states the shared factor 2
        // that the prompt asks the learner to find.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, detail, plane,
            new string[] { "Both a and b turn out to be even, so they share a common factor", "a and b are both odd", "The square root sign disappears" }, 0,
            "Correct! Both being even contradicts \"no common factor,\" which was the whole assumption.",
            "Lowest terms means no common factor, but two even numbers share the factor 2.");
    }
}
