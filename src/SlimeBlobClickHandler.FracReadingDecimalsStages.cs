/*
 * Builds lesson stages for two decimal lessons as static factory methods on SlimeBlobClickHandler.
 * There are three practice questions on dividing by ten and the full stage list for reading
 * decimals. Each question method fills its own new AlgPlaneSpec with plane bounds, box outlines,
 * filled shapes and positioned labels. It then passes that spec, the question text, three options,
 * an answer index and two feedback strings to LessonStageData.AlGraphChoice. FractionsL23 calls
 * its stage factories in a fixed order and returns them as one array. The methods share no fields,
 * so editing one diagram leaves the others as they are.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the "1 divided by 10" practice stage. Its diagram is a row of four boxes labelled 1,
    /// 0.1, 0.01 and 0.001, with a "÷ 10" label in each gap between neighbouring boxes and a
    /// caption above the row.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac22_5()
    {
        // The eyebrow count is a literal string, so moving this stage to another position does not
        // update "3 OF 5".
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "1 divided by 10 equals:";
        // Every AlGraphChoice stage in this file passes an empty body, so the question and the
        // diagram are the stage's only text.
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        // The plane runs from x 0 to 16 and y 0 to 10. Width and Height (520 by 325) keep the same
        // 1.6 ratio as the ranges (16 by 10). Under a linear mapping, 520/16 and 325/10 both give
        // 32.5 per unit, so neither axis is stretched.
        algPlaneSpec.XMin = 0.0f;
        algPlaneSpec.XMax = 16.0f;
        algPlaneSpec.YMin = 0.0f;
        algPlaneSpec.YMax = 10.0f;
        algPlaneSpec.Width = 520.0f;
        algPlaneSpec.Height = 325.0f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // Each group of four rows chains corner to corner, for example (2.15,4.2) to (4.55,4.2) to
        // (4.55,5.8) to (2.15,5.8) and back. That outlines a box 2.4 wide and 1.6 tall. Boxes
        // start at 2.15, 5.25, 8.35 and 11.45, one every 3.1, with a 0.7 gap between them. In each
        // gap sit three rows marked 2 in the fifth slot that share one point, such as (5.2,5.0).
        // That gives 16 box rows plus 9 gap rows, 25 in all.
        algPlaneSpec.Segments = new float[][]
        {
            new float[10] { 2.15f, 4.2f, 4.55f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 4.55f, 4.2f, 4.55f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 4.55f, 5.8f, 2.15f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 2.15f, 5.8f, 2.15f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 4.6f, 5.0f, 5.2f, 5.0f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 5.2f, 5.0f, 5.0f, 5.18f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 5.2f, 5.0f, 5.0f, 4.82f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 5.25f, 4.2f, 7.65f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 7.65f, 4.2f, 7.65f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 7.65f, 5.8f, 5.25f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 5.25f, 5.8f, 5.25f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 7.7f, 5.0f, 8.3f, 5.0f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.3f, 5.0f, 8.1f, 5.18f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.3f, 5.0f, 8.1f, 4.82f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.35f, 4.2f, 10.75f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 10.75f, 4.2f, 10.75f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 10.75f, 5.8f, 8.35f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.35f, 5.8f, 8.35f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 10.8f, 5.0f, 11.4f, 5.0f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.4f, 5.0f, 11.2f, 5.18f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.4f, 5.0f, 11.2f, 4.82f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.45f, 4.2f, 13.85f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 13.85f, 4.2f, 13.85f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 13.85f, 5.8f, 11.45f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.45f, 5.8f, 11.45f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f }
        };
        // Each row repeats one box's four corners in its last eight numbers, in the same order as
        // the outline above. The leading 1 and 0.25 are the same in all four rows. Changing a box
        // in Segments without changing it here would leave the fill and the outline apart.
        algPlaneSpec.Polys = new float[][]
        {
            new float[10] { 1f, 0.25f, 2.15f, 4.2f, 4.55f, 4.2f, 4.55f, 5.8f, 2.15f, 5.8f },
            new float[10] { 1f, 0.25f, 5.25f, 4.2f, 7.65f, 4.2f, 7.65f, 5.8f, 5.25f, 5.8f },
            new float[10] { 1f, 0.25f, 8.35f, 4.2f, 10.75f, 4.2f, 10.75f, 5.8f, 8.35f, 5.8f },
            new float[10] { 1f, 0.25f, 11.45f, 4.2f, 13.85f, 4.2f, 13.85f, 5.8f, 11.45f, 5.8f }
        };
        // Entries pair by index with the TextPos rows below, and both arrays hold eight. A new
        // label needs an entry here and a row there. Box values and "÷ 10" alternate, and the
        // caption comes last.
        algPlaneSpec.TextValues = new string[]
        {
            "1",
            "÷ 10",
            "0.1",
            "÷ 10",
            "0.01",
            "÷ 10",
            "0.001",
            "Each place is 10 times smaller"
        };
        // The first two numbers of each row place its label. Box values sit at box centres, for
        // example x = (2.15+4.55)/2 = 3.35 and y = (4.2+5.8)/2 = 5.0. Each "÷ 10" sits mid-gap,
        // for example (4.55+5.25)/2 = 4.9, at y 6.1, just above the box tops at 5.8. The caption
        // sits at x 8.0, the middle of 0 to 16, and at y 8.6.
        algPlaneSpec.TextPos = new float[][]
        {
            new float[4] { 3.35f, 5.0f, 7f, 24f },
            new float[4] { 4.9f, 6.1f, 2f, 16f },
            new float[4] { 6.45f, 5.0f, 7f, 24f },
            new float[4] { 8.0f, 6.1f, 2f, 16f },
            new float[4] { 9.55f, 5.0f, 7f, 24f },
            new float[4] { 11.1f, 6.1f, 2f, 16f },
            new float[4] { 12.65f, 5.0f, 7f, 24f },
            new float[4] { 8.0f, 8.6f, 2f, 15f }
        };
        // The index 0 matches the position of "0.1", the option the feedback string confirms. If
        // the options are reordered, this index must move with the answer. The first trailing
        // string restates the result and the second explains it.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[3]
        {
            "0.1",
            "0.01",
            "10"
        }, 0, "1 ÷ 10 = 0.1.", "Dividing 1 by 10 gives one tenth.");
    }

    /// <summary>
    /// Builds the "1/1000 as a decimal" practice stage. It rebuilds the diagram of Frac22_5 value
    /// for value, and only the eyebrow, question, options and feedback differ. The answer 0.001 is
    /// the label of the last box.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac22_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string question = "What is 1/1000 written as a decimal?";
        string body = "";
        // This spec is a new object, and the plane values below repeat those of Frac22_5, so both
        // stages draw at the same scale.
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        algPlaneSpec.XMin = 0.0f;
        algPlaneSpec.XMax = 16.0f;
        algPlaneSpec.YMin = 0.0f;
        algPlaneSpec.YMax = 10.0f;
        algPlaneSpec.Width = 520.0f;
        algPlaneSpec.Height = 325.0f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // These are the same 25 rows as in Frac22_5: four outlined boxes of four rows each and
        // three gap marks of three rows each. An edit to one copy must be repeated in the other
        // methods if the diagrams are to stay the same.
        algPlaneSpec.Segments = new float[][]
        {
            new float[10] { 2.15f, 4.2f, 4.55f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 4.55f, 4.2f, 4.55f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 4.55f, 5.8f, 2.15f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 2.15f, 5.8f, 2.15f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 4.6f, 5.0f, 5.2f, 5.0f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 5.2f, 5.0f, 5.0f, 5.18f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 5.2f, 5.0f, 5.0f, 4.82f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 5.25f, 4.2f, 7.65f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 7.65f, 4.2f, 7.65f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 7.65f, 5.8f, 5.25f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 5.25f, 5.8f, 5.25f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 7.7f, 5.0f, 8.3f, 5.0f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.3f, 5.0f, 8.1f, 5.18f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.3f, 5.0f, 8.1f, 4.82f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.35f, 4.2f, 10.75f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 10.75f, 4.2f, 10.75f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 10.75f, 5.8f, 8.35f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.35f, 5.8f, 8.35f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 10.8f, 5.0f, 11.4f, 5.0f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.4f, 5.0f, 11.2f, 5.18f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.4f, 5.0f, 11.2f, 4.82f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.45f, 4.2f, 13.85f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 13.85f, 4.2f, 13.85f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 13.85f, 5.8f, 11.45f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.45f, 5.8f, 11.45f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f }
        };
        // There are four fills, one per box, with corners copied from the outlines above.
        algPlaneSpec.Polys = new float[][]
        {
            new float[10] { 1f, 0.25f, 2.15f, 4.2f, 4.55f, 4.2f, 4.55f, 5.8f, 2.15f, 5.8f },
            new float[10] { 1f, 0.25f, 5.25f, 4.2f, 7.65f, 4.2f, 7.65f, 5.8f, 5.25f, 5.8f },
            new float[10] { 1f, 0.25f, 8.35f, 4.2f, 10.75f, 4.2f, 10.75f, 5.8f, 8.35f, 5.8f },
            new float[10] { 1f, 0.25f, 11.45f, 4.2f, 13.85f, 4.2f, 13.85f, 5.8f, 11.45f, 5.8f }
        };
        // There are eight labels, matched one for one with the eight TextPos rows that follow.
        algPlaneSpec.TextValues = new string[]
        {
            "1",
            "÷ 10",
            "0.1",
            "÷ 10",
            "0.01",
            "÷ 10",
            "0.001",
            "Each place is 10 times smaller"
        };
        // The positions are unchanged from Frac22_5, so each label still lands on its box centre
        // or gap midpoint.
        algPlaneSpec.TextPos = new float[][]
        {
            new float[4] { 3.35f, 5.0f, 7f, 24f },
            new float[4] { 4.9f, 6.1f, 2f, 16f },
            new float[4] { 6.45f, 5.0f, 7f, 24f },
            new float[4] { 8.0f, 6.1f, 2f, 16f },
            new float[4] { 9.55f, 5.0f, 7f, 24f },
            new float[4] { 11.1f, 6.1f, 2f, 16f },
            new float[4] { 12.65f, 5.0f, 7f, 24f },
            new float[4] { 8.0f, 8.6f, 2f, 15f }
        };
        // "0.001" is listed first, which matches the answer index 0. The feedback ties three
        // digits after the point to thousandths.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[3]
        {
            "0.001",
            "0.01",
            "0.1"
        }, 0, "One thousandth is 0.001.", "Thousandths use three digits after the decimal point.");
    }

    /// <summary>
    /// Builds the last practice stage, a reasoning question shown over the same place-value
    /// diagram. Its options are full sentences rather than numbers, and the one explaining why the
    /// system works is placed first.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac22_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string question = "Why does understanding 'each place is 10× smaller' matter more than memorizing place names?";
        string body = "";
        // This is a new spec with the same bounds, size and zoom as the two stages above.
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        algPlaneSpec.XMin = 0.0f;
        algPlaneSpec.XMax = 16.0f;
        algPlaneSpec.YMin = 0.0f;
        algPlaneSpec.YMax = 10.0f;
        algPlaneSpec.Width = 520.0f;
        algPlaneSpec.Height = 325.0f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // The same outline geometry as Frac22_5: four boxes 2.4 by 1.6, 3.1 apart, with three
        // shared-point rows in each gap.
        algPlaneSpec.Segments = new float[][]
        {
            new float[10] { 2.15f, 4.2f, 4.55f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 4.55f, 4.2f, 4.55f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 4.55f, 5.8f, 2.15f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 2.15f, 5.8f, 2.15f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 4.6f, 5.0f, 5.2f, 5.0f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 5.2f, 5.0f, 5.0f, 5.18f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 5.2f, 5.0f, 5.0f, 4.82f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 5.25f, 4.2f, 7.65f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 7.65f, 4.2f, 7.65f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 7.65f, 5.8f, 5.25f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 5.25f, 5.8f, 5.25f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 7.7f, 5.0f, 8.3f, 5.0f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.3f, 5.0f, 8.1f, 5.18f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.3f, 5.0f, 8.1f, 4.82f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.35f, 4.2f, 10.75f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 10.75f, 4.2f, 10.75f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 10.75f, 5.8f, 8.35f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.35f, 5.8f, 8.35f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 10.8f, 5.0f, 11.4f, 5.0f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.4f, 5.0f, 11.2f, 5.18f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.4f, 5.0f, 11.2f, 4.82f, 2f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.45f, 4.2f, 13.85f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 13.85f, 4.2f, 13.85f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 13.85f, 5.8f, 11.45f, 5.8f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.45f, 5.8f, 11.45f, 4.2f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f }
        };
        // The fills use the same corners as the outlines, one row per box.
        algPlaneSpec.Polys = new float[][]
        {
            new float[10] { 1f, 0.25f, 2.15f, 4.2f, 4.55f, 4.2f, 4.55f, 5.8f, 2.15f, 5.8f },
            new float[10] { 1f, 0.25f, 5.25f, 4.2f, 7.65f, 4.2f, 7.65f, 5.8f, 5.25f, 5.8f },
            new float[10] { 1f, 0.25f, 8.35f, 4.2f, 10.75f, 4.2f, 10.75f, 5.8f, 8.35f, 5.8f },
            new float[10] { 1f, 0.25f, 11.45f, 4.2f, 13.85f, 4.2f, 13.85f, 5.8f, 11.45f, 5.8f }
        };
        // These are the same eight labels as the other Frac22 stages, with the caption as the last
        // entry.
        algPlaneSpec.TextValues = new string[]
        {
            "1",
            "÷ 10",
            "0.1",
            "÷ 10",
            "0.01",
            "÷ 10",
            "0.001",
            "Each place is 10 times smaller"
        };
        // The label positions match the box centres and gap midpoints worked out in Frac22_5.
        algPlaneSpec.TextPos = new float[][]
        {
            new float[4] { 3.35f, 5.0f, 7f, 24f },
            new float[4] { 4.9f, 6.1f, 2f, 16f },
            new float[4] { 6.45f, 5.0f, 7f, 24f },
            new float[4] { 8.0f, 6.1f, 2f, 16f },
            new float[4] { 9.55f, 5.0f, 7f, 24f },
            new float[4] { 11.1f, 6.1f, 2f, 16f },
            new float[4] { 12.65f, 5.0f, 7f, 24f },
            new float[4] { 8.0f, 8.6f, 2f, 15f }
        };
        // The index 0 points at the sentence about why the place-value system works. The other two
        // options are the distractors.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[3]
        {
            "It explains WHY the place-value system works, not just what to call each spot",
            "Place names are the only thing that matters",
            "There is no real reason behind the pattern"
        }, 0, "Understanding the ×10 pattern explains the structure, rather than just memorizing labels.", "Seeing the ÷10 pattern gives you the reasoning behind the place-value system.");
    }

    /// <summary>
    /// Assembles the reading-decimals lesson as nine stages in play order. The order is a Teach
    /// stage, an inline Choice stage, Frac23_2 through Frac23_7, and then a Complete stage. Every
    /// stage factory runs on each call, so callers get newly built stages each time.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] FractionsL23()
    {
        // The length 9 must equal the number of initializer entries or the code does not compile,
        // so adding or removing a stage means changing both. In the inline Choice, the 2 is the
        // position of "three hundred twenty-six thousandths". That option is the only one naming
        // thousandths for the three-digit part of 0.326.
        return new SlimeBlobClickHandler.LessonStageData[9]
        {
            SlimeBlobClickHandler.LessonStageData.Teach("SEE", "Say the Whole, Then the Fraction Part", "3.47 = \"three and forty-seven hundredths\"", "Read the whole number, say \"and,\" then read the decimal digits with their place name."),
            SlimeBlobClickHandler.LessonStageData.Choice("TRY IT", "Read the Decimal", "How do you read the decimal 0.326?", new string[4]
            {
                "three hundred twenty-six",
                "six hundred twenty-three",
                "three hundred twenty-six thousandths",
                "three hundred twenty-six hundredths"
            }, 2, "Correct!", "", false, 0, null, "apple"),
            SlimeBlobClickHandler.Frac23_2(),
            SlimeBlobClickHandler.Frac23_3(),
            SlimeBlobClickHandler.Frac23_4(),
            SlimeBlobClickHandler.Frac23_5(),
            SlimeBlobClickHandler.Frac23_6(),
            SlimeBlobClickHandler.Frac23_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🥧", "Lesson Complete: Reading Decimals")
        };
    }

    /// <summary>
    /// Builds the "CHECK" stage for reading 0.625. The diagram has four boxes holding 0, 6, 2 and
    /// 5, each with its place name under it, and a decimal point in a wider gap after the ones box.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac23_2()
    {
        string eyebrow = "CHECK";
        string question = "How do you read 0.625?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        algPlaneSpec.XMin = 0.0f;
        algPlaneSpec.XMax = 16.0f;
        algPlaneSpec.YMin = 0.0f;
        algPlaneSpec.YMax = 10.0f;
        algPlaneSpec.Width = 520.0f;
        algPlaneSpec.Height = 325.0f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // There are four boxes 2.18 wide and 2.4 tall (y 3.9 to 6.3), starting at 3.21, 6.01, 8.31
        // and 10.61. The gap after the first box is 0.62 (5.39 to 6.01) to leave room for the
        // point, and the other gaps are 0.12. The group spans 3.21 to 12.79, whose midpoint is
        // 8.0, so the row is centred on the plane.
        algPlaneSpec.Segments = new float[][]
        {
            new float[10] { 3.21f, 3.9f, 5.39f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 5.39f, 3.9f, 5.39f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 5.39f, 6.3f, 3.21f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 3.21f, 6.3f, 3.21f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 6.01f, 3.9f, 8.19f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.19f, 3.9f, 8.19f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.19f, 6.3f, 6.01f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 6.01f, 6.3f, 6.01f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.31f, 3.9f, 10.49f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 10.49f, 3.9f, 10.49f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 10.49f, 6.3f, 8.31f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.31f, 6.3f, 8.31f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 10.61f, 3.9f, 12.79f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 12.79f, 3.9f, 12.79f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 12.79f, 6.3f, 10.61f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 10.61f, 6.3f, 10.61f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f }
        };
        // Each fill copies its box's corners. The second number is 0.22 here, against 0.25 in the
        // Frac22 stages.
        algPlaneSpec.Polys = new float[][]
        {
            new float[10] { 1f, 0.22f, 3.21f, 3.9f, 5.39f, 3.9f, 5.39f, 6.3f, 3.21f, 6.3f },
            new float[10] { 1f, 0.22f, 6.01f, 3.9f, 8.19f, 3.9f, 8.19f, 6.3f, 6.01f, 6.3f },
            new float[10] { 1f, 0.22f, 8.31f, 3.9f, 10.49f, 3.9f, 10.49f, 6.3f, 8.31f, 6.3f },
            new float[10] { 1f, 0.22f, 10.61f, 3.9f, 12.79f, 3.9f, 12.79f, 6.3f, 10.61f, 6.3f }
        };
        // Each box has its digit followed by its place name, with "." placed between the ones pair
        // and the tenths pair and the caption last. That makes ten entries, matching the ten
        // TextPos rows.
        algPlaneSpec.TextValues = new string[]
        {
            "0",
            "ones",
            ".",
            "6",
            "tenths",
            "2",
            "hundredths",
            "5",
            "thousandths",
            "The last digit names the place"
        };
        // Digits sit at box centres, for example x = (3.21+5.39)/2 = 4.3 and y = (3.9+6.3)/2 =
        // 5.1. Place names keep the digit's x at y 3.3, below the box bottom at 3.9. The point
        // sits mid-gap at (5.39+6.01)/2 = 5.7.
        algPlaneSpec.TextPos = new float[][]
        {
            new float[4] { 4.3f, 5.1f, 7f, 34f },
            new float[4] { 4.3f, 3.3f, 6f, 14f },
            new float[4] { 5.7f, 5.4f, 2f, 44f },
            new float[4] { 7.1f, 5.1f, 7f, 34f },
            new float[4] { 7.1f, 3.3f, 6f, 14f },
            new float[4] { 9.4f, 5.1f, 7f, 34f },
            new float[4] { 9.4f, 3.3f, 6f, 12f },
            new float[4] { 11.7f, 5.1f, 7f, 34f },
            new float[4] { 11.7f, 3.3f, 6f, 12f },
            new float[4] { 8.0f, 8.6f, 2f, 15f }
        };
        // The index 0 selects "Six hundred twenty-five thousandths", since the number has three
        // digits after the point. The other two options misname the place or read the digits one
        // by one.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[3]
        {
            "Six hundred twenty-five thousandths",
            "Six hundred twenty-five hundredths",
            "Six point two five"
        }, 0, "Three digits after the decimal point means thousandths.", "Count the digits after the decimal point to find the correct place name.");
    }

    /// <summary>
    /// Builds the first reading practice, 0.5. It uses two boxes, for the ones digit and the tenths
    /// digit, sized and spaced like Frac23_2.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac23_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string question = "How do you read 0.5?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        algPlaneSpec.XMin = 0.0f;
        algPlaneSpec.XMax = 16.0f;
        algPlaneSpec.YMin = 0.0f;
        algPlaneSpec.YMax = 10.0f;
        algPlaneSpec.Width = 520.0f;
        algPlaneSpec.Height = 325.0f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // The boxes run from 5.51 to 7.69 and from 8.31 to 10.49, keeping the 0.62 gap for the
        // point. The pair spans 5.51 to 10.49, whose midpoint is 8.0, so the point lands exactly
        // at the plane's centre.
        algPlaneSpec.Segments = new float[][]
        {
            new float[10] { 5.51f, 3.9f, 7.69f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 7.69f, 3.9f, 7.69f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 7.69f, 6.3f, 5.51f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 5.51f, 6.3f, 5.51f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.31f, 3.9f, 10.49f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 10.49f, 3.9f, 10.49f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 10.49f, 6.3f, 8.31f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 8.31f, 6.3f, 8.31f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f }
        };
        algPlaneSpec.Polys = new float[][]
        {
            new float[10] { 1f, 0.22f, 5.51f, 3.9f, 7.69f, 3.9f, 7.69f, 6.3f, 5.51f, 6.3f },
            new float[10] { 1f, 0.22f, 8.31f, 3.9f, 10.49f, 3.9f, 10.49f, 6.3f, 8.31f, 6.3f }
        };
        // There are six labels, matched to six TextPos rows: digit and name for each box, the
        // point, and the caption.
        algPlaneSpec.TextValues = new string[]
        {
            "0",
            "ones",
            ".",
            "5",
            "tenths",
            "The last digit names the place"
        };
        // The centres are (5.51+7.69)/2 = 6.6 and (8.31+10.49)/2 = 9.4, and the point sits at
        // (7.69+8.31)/2 = 8.0.
        algPlaneSpec.TextPos = new float[][]
        {
            new float[4] { 6.6f, 5.1f, 7f, 34f },
            new float[4] { 6.6f, 3.3f, 6f, 14f },
            new float[4] { 8.0f, 5.4f, 2f, 44f },
            new float[4] { 9.4f, 5.1f, 7f, 34f },
            new float[4] { 9.4f, 3.3f, 6f, 14f },
            new float[4] { 8.0f, 8.6f, 2f, 15f }
        };
        // The index 0 selects "Five tenths", since the number has one digit after the point.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[3]
        {
            "Five tenths",
            "Five hundredths",
            "Five ones"
        }, 0, "One digit after the decimal point means tenths.", "Count the digits after the decimal point — one digit means tenths.");
    }

    /// <summary>
    /// Builds the practice stage for reading 0.25. It uses three boxes, for ones, tenths and
    /// hundredths, laid out as Frac23_2 without its last box.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac23_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string question = "How do you read 0.25?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        algPlaneSpec.XMin = 0.0f;
        algPlaneSpec.XMax = 16.0f;
        algPlaneSpec.YMin = 0.0f;
        algPlaneSpec.YMax = 10.0f;
        algPlaneSpec.Width = 520.0f;
        algPlaneSpec.Height = 325.0f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // The boxes start at 4.36, 7.16 and 9.46, with the 0.62 point gap after the first box and
        // 0.12 between the decimal boxes. Compared with Frac23_2, dropping one box removes 2.18 +
        // 0.12 = 2.30 of width. The start shifts right by half of that (3.21 to 4.36, or 1.15), so
        // the group still centres on 8.0.
        algPlaneSpec.Segments = new float[][]
        {
            new float[10] { 4.36f, 3.9f, 6.54f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 6.54f, 3.9f, 6.54f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 6.54f, 6.3f, 4.36f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 4.36f, 6.3f, 4.36f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 7.16f, 3.9f, 9.34f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 9.34f, 3.9f, 9.34f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 9.34f, 6.3f, 7.16f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 7.16f, 6.3f, 7.16f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 9.46f, 3.9f, 11.64f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.64f, 3.9f, 11.64f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.64f, 6.3f, 9.46f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 9.46f, 6.3f, 9.46f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f }
        };
        // There are three fills, matching the three outlined boxes.
        algPlaneSpec.Polys = new float[][]
        {
            new float[10] { 1f, 0.22f, 4.36f, 3.9f, 6.54f, 3.9f, 6.54f, 6.3f, 4.36f, 6.3f },
            new float[10] { 1f, 0.22f, 7.16f, 3.9f, 9.34f, 3.9f, 9.34f, 6.3f, 7.16f, 6.3f },
            new float[10] { 1f, 0.22f, 9.46f, 3.9f, 11.64f, 3.9f, 11.64f, 6.3f, 9.46f, 6.3f }
        };
        algPlaneSpec.TextValues = new string[]
        {
            "0",
            "ones",
            ".",
            "2",
            "tenths",
            "5",
            "hundredths",
            "The last digit names the place"
        };
        // The centres are 5.45, 8.25 and 10.55, and the point sits at (6.54+7.16)/2 = 6.85. Place
        // names sit at y 3.3.
        algPlaneSpec.TextPos = new float[][]
        {
            new float[4] { 5.45f, 5.1f, 7f, 34f },
            new float[4] { 5.45f, 3.3f, 6f, 14f },
            new float[4] { 6.85f, 5.4f, 2f, 44f },
            new float[4] { 8.25f, 5.1f, 7f, 34f },
            new float[4] { 8.25f, 3.3f, 6f, 14f },
            new float[4] { 10.55f, 5.1f, 7f, 34f },
            new float[4] { 10.55f, 3.3f, 6f, 12f },
            new float[4] { 8.0f, 8.6f, 2f, 15f }
        };
        // The index 0 selects "Twenty-five hundredths". Both feedback strings are the same
        // sentence.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[3]
        {
            "Twenty-five hundredths",
            "Twenty-five tenths",
            "Two point five"
        }, 0, "Two digits after the decimal point means hundredths.", "Two digits after the decimal point means hundredths.");
    }

    /// <summary>
    /// Builds the practice stage for reading 3.47. It reuses the three-box layout of Frac23_4 and
    /// changes only the labels, with 3 in the ones box and 4 and 7 in the decimal boxes.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac23_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string question = "How do you read 3.47?";
        string body = "";
        SlimeBlobClickHandler.AlgPlaneSpec algPlaneSpec = new SlimeBlobClickHandler.AlgPlaneSpec();
        algPlaneSpec.XMin = 0.0f;
        algPlaneSpec.XMax = 16.0f;
        algPlaneSpec.YMin = 0.0f;
        algPlaneSpec.YMax = 10.0f;
        algPlaneSpec.Width = 520.0f;
        algPlaneSpec.Height = 325.0f;
        algPlaneSpec.Zoom = 1.35f;
        algPlaneSpec.Geo = true;
        // This geometry matches Frac23_4 exactly, so a layout change there does not carry over
        // here unless it is copied.
        algPlaneSpec.Segments = new float[][]
        {
            new float[10] { 4.36f, 3.9f, 6.54f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 6.54f, 3.9f, 6.54f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 6.54f, 6.3f, 4.36f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 4.36f, 6.3f, 4.36f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 7.16f, 3.9f, 9.34f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 9.34f, 3.9f, 9.34f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 9.34f, 6.3f, 7.16f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 7.16f, 6.3f, 7.16f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 9.46f, 3.9f, 11.64f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.64f, 3.9f, 11.64f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 11.64f, 6.3f, 9.46f, 6.3f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f },
            new float[10] { 9.46f, 6.3f, 9.46f, 3.9f, 1f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f }
        };
        algPlaneSpec.Polys = new float[][]
        {
            new float[10] { 1f, 0.22f, 4.36f, 3.9f, 6.54f, 3.9f, 6.54f, 6.3f, 4.36f, 6.3f },
            new float[10] { 1f, 0.22f, 7.16f, 3.9f, 9.34f, 3.9f, 9.34f, 6.3f, 7.16f, 6.3f },
            new float[10] { 1f, 0.22f, 9.46f, 3.9f, 11.64f, 3.9f, 11.64f, 6.3f, 9.46f, 6.3f }
        };
        // These labels follow the same digit-then-name order as Frac23_4, so the TextPos rows
        // below are reused unchanged.
        algPlaneSpec.TextValues = new string[]
        {
            "3",
            "ones",
            ".",
            "4",
            "tenths",
            "7",
            "hundredths",
            "The last digit names the place"
        };
        // The positions equal those of Frac23_4, so each digit and name lands in the same box as
        // before.
        algPlaneSpec.TextPos = new float[][]
        {
            new float[4] { 5.45f, 5.1f, 7f, 34f },
            new float[4] { 5.45f, 3.3f, 6f, 14f },
            new float[4] { 6.85f, 5.4f, 2f, 44f },
            new float[4] { 8.25f, 5.1f, 7f, 34f },
            new float[4] { 8.25f, 3.3f, 6f, 14f },
            new float[4] { 10.55f, 5.1f, 7f, 34f },
            new float[4] { 10.55f, 3.3f, 6f, 12f },
            new float[4] { 8.0f, 8.6f, 2f, 15f }
        };
        // The index 0 selects "Three and forty-seven hundredths". Both feedback strings describe
        // reading the whole number, saying "and", then naming the decimal place.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(eyebrow, question, body, algPlaneSpec, new string[3]
        {
            "Three and forty-seven hundredths",
            "Three point forty-seven",
            "Thirty-four point seven"
        }, 0, "Read the whole number, say the word and, then the decimal part with its place name.", "Read the whole part, then say the word and, then read the decimal digits with their place name.");
    }
}
