/*
 * Builds the fraction-to-decimal practice stages, each pairing AlGraphChoice with a HundredGrid
 * shaded to the fraction's value in hundredths. HundredGrid draws the 10 by 10 grid lines, one
 * shaded strip per row and three labels.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.InputSystem;
using TMPro;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// The 100-square grid of the decimal stages: x 2 to 8.6 and y 1.5 to 8.1, cells 0.66 wide,
    /// the edges and middle lines in style 7. Cells are shaded ten to a row from the top row down,
    /// the last row from the left, so the shaded count is exactly <paramref name="cells"/>.
    /// </summary>
    private static AlgPlaneSpec HundredGrid(int cells, int firstLabelStyle, params string[] labels)
    {
        var segs = new float[22][];
        for (int i = 0; i <= 10; i++)
        {
            // i % 5 == 0 picks i = 0, 5 and 10, the edges and the middle lines, for style 7; the
            // other lines get style 6.
            float at = 0.66f * i, style = i % 5 == 0 ? 7f : 6f;
            // segs[2i] is vertical line i at x 2 + 0.66i, and segs[2i + 1] is the horizontal line
            // at y 1.5 + 0.66i. That gives 11 lines each way, bounding 10 cells per side.
            segs[2 * i] = new float[] { 2f + at, 1.5f, 2f + at, 8.1f, style, 0, 0, 0, 0, 0 };
            segs[2 * i + 1] = new float[] { 2f, 1.5f + at, 8.6f, 1.5f + at, style, 0, 0, 0, 0, 0 };
        }
        // (cells + 9) / 10 rounds up to whole rows, so 45 cells need 5 rows.
        var polys = new float[(cells + 9) / 10][];
        for (int row = 0; row < polys.Length; row++)
        {
            // Full rows end at x 8.6. The last row ends at 2 + 0.66 × its leftover cells: 45
            // leaves 5 in row 4, ending at x 5.3.
            float top = 8.1f - 0.66f * row, right = 2f + 0.66f * Mathf.Min(10, cells - row * 10);
            polys[row] = new float[] { 2f, 0.5f, 2f, top - 0.66f, right, top - 0.66f, right, top, 2f, top };
        }
        // Labels map to the three text positions in order. The first two go at x 12.3, right of
        // the grid, with the first using firstLabelStyle. The third goes above the grid at y 9.4,
        // so three labels are expected.
        return new AlgPlaneSpec
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = segs, Polys = polys, TextValues = labels,
            TextPos = new float[][] { new float[] { 12.3f, 7.4f, firstLabelStyle, 22f }, new float[] { 12.3f, 6.1f, 7, 22f }, new float[] { 8f, 9.4f, 2, 15f } }
        };
    }

    private static LessonStageData Frac32_4()
    {
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "3/5 as a decimal is:", "",
            HundredGrid(60, 0, "3/5", "= 60/100", "3/5 of the grid is shaded"),
            new string[] { "0.6", "0.35", "0.5" }, 0,
            "3 ÷ 5 = 0.6.",
            "Scale 3/5 to 60/100, or divide 3 by 5.");
    }

    private static LessonStageData Frac32_5()
    {
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "7/10 as a decimal is:", "",
            HundredGrid(70, 0, "7/10", "= 70/100", "7/10 of the grid is shaded"),
            new string[] { "0.7", "0.07", "7.1" }, 0,
            "7/10 = 70/100 = 0.7.",
            "Tenths sit in the first place after the decimal point.");
    }

    private static LessonStageData Frac32_6()
    {
        // 45 hundredths shade four full rows and half of a fifth row.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "9/20 as a decimal is:", "",
            HundredGrid(45, 0, "9/20", "= 45/100", "9/20 of the grid is shaded"),
            new string[] { "0.45", "0.9", "0.2" }, 0,
            "9/20 = 45/100 = 0.45.",
            "Multiply top and bottom by 5 to reach a denominator of 100.");
    }

    private static LessonStageData Frac32_7()
    {
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "1/2 as a decimal is:", "",
            HundredGrid(50, 0, "1/2", "= 50/100", "1/2 of the grid is shaded"),
            new string[] { "0.5", "0.12", "0.2" }, 0,
            "1 ÷ 2 = 0.5.",
            "Scale 1/2 to 50/100, or divide 1 by 2.");
    }
}
