/*
 * Builds the stages of a geometry lesson on area and perimeter, one static method per stage, with
 * no state shared between them. Most methods set an eyebrow and a prompt, leave the body empty,
 * and fill an AlgPlaneSpec with the figure's edges, unit-grid lines, a filled polygon and labels.
 * They then pass it to LessonStageData.AlGraphChoice with three answer strings, the index 0 and
 * two feedback strings. Geo6_23_1 instead passes a bare plane to LessonStageData.AlGeoLab for a
 * resize task. The first answer string in every choice stage is the value its success text
 * computes.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Check stage for a 7 by 3 rectangle, with the unit grid drawn so the 21 cells can be counted.
    /// </summary>
    private static LessonStageData Geo6_22_2()
    {
        string eyebrow = "CHECK";
        string prompt = "A rectangle is 7 units long and 3 units wide. What is its area?";
        string body = "";
        // Both axes get 32.5 per plane unit (520 / 16 and 325 / 10), so the one-unit grid cells
        // keep equal sides. The outline runs x 4.5 to 11.5 (7 units) and y 3.2 to 6.2 (3 units).
        // The entries whose fifth value is 6 are the 8 vertical and 4 horizontal grid lines one
        // unit apart. The length label sits at x = 8, the midpoint of 4.5 and 11.5, just under the
        // bottom edge. The width label sits at y = 4.7, midway up the right edge.
        AlgPlaneSpec pl = new AlgPlaneSpec(); pl.XMin=0f; pl.XMax=16f; pl.YMin=0f; pl.YMax=10f; pl.Width=520f; pl.Height=325f; pl.Zoom=1.35f; pl.Geo=true; pl.Segments=new float[][]{new float[]{4.5f,3.2f,11.5f,3.2f,0f,0f,0f,0f,0f,0f}, new float[]{11.5f,3.2f,11.5f,6.2f,0f,0f,0f,0f,0f,0f}, new float[]{11.5f,6.2f,4.5f,6.2f,0f,0f,0f,0f,0f,0f}, new float[]{4.5f,6.2f,4.5f,3.2f,0f,0f,0f,0f,0f,0f}, new float[]{4.5f,3.2f,4.5f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{5.5f,3.2f,5.5f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{6.5f,3.2f,6.5f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{7.5f,3.2f,7.5f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{8.5f,3.2f,8.5f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{9.5f,3.2f,9.5f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{10.5f,3.2f,10.5f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{11.5f,3.2f,11.5f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{4.5f,3.2f,11.5f,3.2f,6f,0f,0f,0f,0f,0f}, new float[]{4.5f,4.2f,11.5f,4.2f,6f,0f,0f,0f,0f,0f}, new float[]{4.5f,5.2f,11.5f,5.2f,6f,0f,0f,0f,0f,0f}, new float[]{4.5f,6.2f,11.5f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{4.5f,3.2f,11.5f,3.2f,0f,0f,0f,0f,0f,0f}, new float[]{11.5f,3.2f,11.5f,6.2f,0f,0f,0f,0f,0f,0f}, new float[]{11.5f,6.2f,4.5f,6.2f,0f,0f,0f,0f,0f,0f}, new float[]{4.5f,6.2f,4.5f,3.2f,0f,0f,0f,0f,0f,0f}}; pl.Polys=new float[][]{new float[]{1f,0.3f,4.5f,3.2f,11.5f,3.2f,11.5f,6.2f,4.5f,6.2f}}; pl.TextValues=new string[]{"length 7","width 3"}; pl.TextPos=new float[][]{new float[]{8f,2.55f,2f,15f}, new float[]{12.7f,4.7f,2f,15f}};
        // Index 0 selects "21" (7 × 3). The other two choices are 7 + 3 = 10 and the perimeter 2 ×
        // (7 + 3) = 20.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, pl, new string[]{"21", "10", "20"}, 0, "Correct! 7 × 3 = 21.", "Area = length × width = 7 × 3.");
    }

    /// <summary>
    /// Practice stage for the area of a square with side 7, built on the same one-unit grid as the
    /// rectangle stages.
    /// </summary>
    private static LessonStageData Geo6_22_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string prompt = "A square has side 7. What is its area?";
        string body = "";
        // The square spans x 4.5 to 11.5 and y 1.2 to 8.2, 7 units each way, so 8 grid lines in
        // each direction give 49 cells. The first "7" label sits at y = 0.55, below the bottom
        // edge at 1.2.
        AlgPlaneSpec pl = new AlgPlaneSpec(); pl.XMin=0f; pl.XMax=16f; pl.YMin=0f; pl.YMax=10f; pl.Width=520f; pl.Height=325f; pl.Zoom=1.35f; pl.Geo=true; pl.Segments=new float[][]{new float[]{4.5f,1.2f,11.5f,1.2f,0f,0f,0f,0f,0f,0f}, new float[]{11.5f,1.2f,11.5f,8.2f,0f,0f,0f,0f,0f,0f}, new float[]{11.5f,8.2f,4.5f,8.2f,0f,0f,0f,0f,0f,0f}, new float[]{4.5f,8.2f,4.5f,1.2f,0f,0f,0f,0f,0f,0f}, new float[]{4.5f,1.2f,4.5f,8.2f,6f,0f,0f,0f,0f,0f}, new float[]{5.5f,1.2f,5.5f,8.2f,6f,0f,0f,0f,0f,0f}, new float[]{6.5f,1.2f,6.5f,8.2f,6f,0f,0f,0f,0f,0f}, new float[]{7.5f,1.2f,7.5f,8.2f,6f,0f,0f,0f,0f,0f}, new float[]{8.5f,1.2f,8.5f,8.2f,6f,0f,0f,0f,0f,0f}, new float[]{9.5f,1.2f,9.5f,8.2f,6f,0f,0f,0f,0f,0f}, new float[]{10.5f,1.2f,10.5f,8.2f,6f,0f,0f,0f,0f,0f}, new float[]{11.5f,1.2f,11.5f,8.2f,6f,0f,0f,0f,0f,0f}, new float[]{4.5f,1.2f,11.5f,1.2f,6f,0f,0f,0f,0f,0f}, new float[]{4.5f,2.2f,11.5f,2.2f,6f,0f,0f,0f,0f,0f}, new float[]{4.5f,3.2f,11.5f,3.2f,6f,0f,0f,0f,0f,0f}, new float[]{4.5f,4.2f,11.5f,4.2f,6f,0f,0f,0f,0f,0f}, new float[]{4.5f,5.2f,11.5f,5.2f,6f,0f,0f,0f,0f,0f}, new float[]{4.5f,6.2f,11.5f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{4.5f,7.2f,11.5f,7.2f,6f,0f,0f,0f,0f,0f}, new float[]{4.5f,8.2f,11.5f,8.2f,6f,0f,0f,0f,0f,0f}, new float[]{4.5f,1.2f,11.5f,1.2f,0f,0f,0f,0f,0f,0f}, new float[]{11.5f,1.2f,11.5f,8.2f,0f,0f,0f,0f,0f,0f}, new float[]{11.5f,8.2f,4.5f,8.2f,0f,0f,0f,0f,0f,0f}, new float[]{4.5f,8.2f,4.5f,1.2f,0f,0f,0f,0f,0f,0f}}; pl.Polys=new float[][]{new float[]{1f,0.3f,4.5f,1.2f,11.5f,1.2f,11.5f,8.2f,4.5f,8.2f}}; pl.TextValues=new string[]{"7","7"}; pl.TextPos=new float[][]{new float[]{8f,0.55f,2f,15f}, new float[]{12.7f,4.7f,2f,15f}};
        // "49" at index 0 is 7 × 7. The other choices are the perimeter 4 × 7 = 28 and 7 + 7 = 14.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, pl, new string[]{"49", "28", "14"}, 0, "Correct — 7 × 7 = 49.", "Area = side × side.");
    }

    /// <summary>
    /// Practice stage for the area of a triangle, with a height segment dropped from the apex to
    /// the base.
    /// </summary>
    private static LessonStageData Geo6_22_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string prompt = "A triangle has base 10 and height 6. What is its area?";
        string body = "";
        // The drawn figure is not to scale with its labels: the base runs 3.5 to 12.5 (9 units)
        // and the apex is 5.5 above it, while the labels say 10 and 6. The answers follow the
        // prompt's numbers. The height runs from the apex (6, 7.5) straight down to (6, 2) and is
        // the only segment with a tenth value of 1. The two short segments mark a 0.5 by 0.5
        // corner where it meets the base.
        AlgPlaneSpec pl = new AlgPlaneSpec(); pl.XMin=0f; pl.XMax=16f; pl.YMin=0f; pl.YMax=10f; pl.Width=520f; pl.Height=325f; pl.Zoom=1.35f; pl.Geo=true; pl.Points=new float[][]{new float[]{3.5f,2f,2f,0f}, new float[]{12.5f,2f,2f,0f}, new float[]{6f,7.5f,2f,0f}}; pl.Segments=new float[][]{new float[]{3.5f,2f,12.5f,2f,0f,0f,0f,0f,0f,0f}, new float[]{12.5f,2f,6f,7.5f,0f,0f,0f,0f,0f,0f}, new float[]{6f,7.5f,3.5f,2f,0f,0f,0f,0f,0f,0f}, new float[]{6f,7.5f,6f,2f,2f,0f,0f,0f,0f,1f}, new float[]{6.5f,2f,6.5f,2.5f,2f,0f,0f,0f,0f,0f}, new float[]{6f,2.5f,6.5f,2.5f,2f,0f,0f,0f,0f,0f}}; pl.Polys=new float[][]{new float[]{1f,0.28f,3.5f,2f,12.5f,2f,6f,7.5f}}; pl.TextValues=new string[]{"base = 10","h = 6"}; pl.TextPos=new float[][]{new float[]{8f,1.2f,0f,16f}, new float[]{7f,4.6f,2f,16f}};
        // "30" is ½ × 10 × 6. The other choices are 10 × 6 = 60, which leaves out the half, and 10
        // + 6 = 16.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, pl, new string[]{"30", "60", "16"}, 0, "Correct — ½ × 10 × 6 = 30.", "Area = ½ × base × height.");
    }

    /// <summary>
    /// Practice stage for the area of a parallelogram, using a height segment like the triangle
    /// stage.
    /// </summary>
    private static LessonStageData Geo6_22_5()
    {
        string eyebrow = "PRACTICE 3 OF 5";
        string prompt = "A parallelogram has base 8 and height 5. What is its area?";
        string body = "";
        // The top edge (6 to 13) is the bottom edge (3 to 10) shifted 3 to the right. The height
        // is the vertical drop from the top-left corner (6, 7) to (6, 2), which is 5 units and
        // matches its label. The base spans 7 plane units but is labelled 8, and the answers use
        // 8.
        AlgPlaneSpec pl = new AlgPlaneSpec(); pl.XMin=0f; pl.XMax=16f; pl.YMin=0f; pl.YMax=10f; pl.Width=520f; pl.Height=325f; pl.Zoom=1.35f; pl.Geo=true; pl.Points=new float[][]{new float[]{3f,2f,2f,0f}, new float[]{10f,2f,2f,0f}, new float[]{13f,7f,2f,0f}, new float[]{6f,7f,2f,0f}}; pl.Segments=new float[][]{new float[]{3f,2f,10f,2f,0f,0f,0f,0f,0f,0f}, new float[]{10f,2f,13f,7f,0f,0f,0f,0f,0f,0f}, new float[]{13f,7f,6f,7f,0f,0f,0f,0f,0f,0f}, new float[]{6f,7f,3f,2f,0f,0f,0f,0f,0f,0f}, new float[]{6f,7f,6f,2f,2f,0f,0f,0f,0f,1f}, new float[]{6.5f,2f,6.5f,2.5f,2f,0f,0f,0f,0f,0f}, new float[]{6f,2.5f,6.5f,2.5f,2f,0f,0f,0f,0f,0f}}; pl.Polys=new float[][]{new float[]{1f,0.28f,3f,2f,10f,2f,13f,7f,6f,7f}}; pl.TextValues=new string[]{"base = 8","h = 5"}; pl.TextPos=new float[][]{new float[]{6.5f,1.2f,0f,16f}, new float[]{7f,4.5f,2f,16f}};
        // "40" is 8 × 5. The other choices are 8 + 5 = 13 and half of 40 = 20.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, pl, new string[]{"40", "13", "20"}, 0, "Correct — base × height = 40.", "Area = base × height.");
    }

    /// <summary>
    /// Practice stage for the area of a circle, with π taken as 3.14.
    /// </summary>
    private static LessonStageData Geo6_22_6()
    {
        string eyebrow = "PRACTICE 4 OF 5";
        string prompt = "A circle has a radius of 2. What is its area? (π ≈ 3.14)";
        string body = "";
        // The circle is drawn with centre (8, 4.9) and radius 3.4 plane units, and the radius
        // segment ends at 8 + 3.4 = 11.4. The fill polygon holds 32 points on that same circle,
        // starting at (11.4, 4.9). The label and answers use r = 2, not the drawn 3.4.
        AlgPlaneSpec pl = new AlgPlaneSpec(); pl.XMin=0f; pl.XMax=16f; pl.YMin=0f; pl.YMax=10f; pl.Width=520f; pl.Height=325f; pl.Zoom=1.35f; pl.Geo=true; pl.Points=new float[][]{new float[]{8f,4.9f,2f,0f}}; pl.Segments=new float[][]{new float[]{8f,4.9f,11.4f,4.9f,0f,0f,0f,0f,0f,0f}}; pl.Polys=new float[][]{new float[]{1f,0.3f,11.4f,4.9f,11.35f,5.49f,11.19f,6.06f,10.94f,6.6f,10.6f,7.09f,10.19f,7.5f,9.7f,7.84f,9.16f,8.09f,8.59f,8.25f,8f,8.3f,7.41f,8.25f,6.84f,8.09f,6.3f,7.84f,5.81f,7.5f,5.4f,7.09f,5.06f,6.6f,4.81f,6.06f,4.65f,5.49f,4.6f,4.9f,4.65f,4.31f,4.81f,3.74f,5.06f,3.2f,5.4f,2.71f,5.81f,2.3f,6.3f,1.96f,6.84f,1.71f,7.41f,1.55f,8f,1.5f,8.59f,1.55f,9.16f,1.71f,9.7f,1.96f,10.19f,2.3f,10.6f,2.71f,10.94f,3.2f,11.19f,3.74f,11.35f,4.31f}}; pl.Circles=new float[][]{new float[]{8f,4.9f,3.4f,5f}}; pl.TextValues=new string[]{"r = 2"}; pl.TextPos=new float[][]{new float[]{9.7f,5.6f,0f,17f}};
        // "12.56" is 3.14 × 2 × 2. The other choices are 3.14 × 2 = 6.28 and 2² = 4.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, pl, new string[]{"12.56", "6.28", "4"}, 0, "Correct — 3.14 × 2² = 12.56.", "Area = π × r².");
    }

    /// <summary>
    /// Practice stage that runs the area rule backwards: find the width from the area and the
    /// length.
    /// </summary>
    private static LessonStageData Geo6_22_7()
    {
        string eyebrow = "PRACTICE 5 OF 5";
        string prompt = "A rectangle has area 24 and length 6. What is its width?";
        string body = "";
        // The rectangle spans x 5 to 11 (6 units) and y 2.7 to 6.7 (4 units), so its grid shows 24
        // cells, matching the "Area = 24" label above the top edge at y = 9.35. The unknown side
        // is labelled "width ?" at x = 13.9.
        AlgPlaneSpec pl = new AlgPlaneSpec(); pl.XMin=0f; pl.XMax=16f; pl.YMin=0f; pl.YMax=10f; pl.Width=520f; pl.Height=325f; pl.Zoom=1.35f; pl.Geo=true; pl.Segments=new float[][]{new float[]{5f,2.7f,11f,2.7f,0f,0f,0f,0f,0f,0f}, new float[]{11f,2.7f,11f,6.7f,0f,0f,0f,0f,0f,0f}, new float[]{11f,6.7f,5f,6.7f,0f,0f,0f,0f,0f,0f}, new float[]{5f,6.7f,5f,2.7f,0f,0f,0f,0f,0f,0f}, new float[]{5f,2.7f,5f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{6f,2.7f,6f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{7f,2.7f,7f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{8f,2.7f,8f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{9f,2.7f,9f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{10f,2.7f,10f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{11f,2.7f,11f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{5f,2.7f,11f,2.7f,6f,0f,0f,0f,0f,0f}, new float[]{5f,3.7f,11f,3.7f,6f,0f,0f,0f,0f,0f}, new float[]{5f,4.7f,11f,4.7f,6f,0f,0f,0f,0f,0f}, new float[]{5f,5.7f,11f,5.7f,6f,0f,0f,0f,0f,0f}, new float[]{5f,6.7f,11f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{5f,2.7f,11f,2.7f,0f,0f,0f,0f,0f,0f}, new float[]{11f,2.7f,11f,6.7f,0f,0f,0f,0f,0f,0f}, new float[]{11f,6.7f,5f,6.7f,0f,0f,0f,0f,0f,0f}, new float[]{5f,6.7f,5f,2.7f,0f,0f,0f,0f,0f,0f}}; pl.Polys=new float[][]{new float[]{1f,0.3f,5f,2.7f,11f,2.7f,11f,6.7f,5f,6.7f}}; pl.TextValues=new string[]{"length 6","width ?","Area = 24"}; pl.TextPos=new float[][]{new float[]{8f,1.1f,2f,15f}, new float[]{13.9f,4.7f,2f,15f}, new float[]{8f,9.35f,2f,17f}};
        // "4" is 24 ÷ 6. The other choices are 24 − 6 = 18 and 24 × 6 = 144.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, pl, new string[]{"4", "18", "144"}, 0, "Correct — 24 ÷ 6 = 4.", "Divide the area by the length.");
    }

    /// <summary>
    /// Interactive stage where the learner resizes a rectangle toward a target perimeter, instead
    /// of picking an answer.
    /// </summary>
    private static LessonStageData Geo6_23_1()
    {
        // The plane spec sets only bounds, size, zoom and Geo, with no segments, polygons or
        // labels. The 20 in the float array is the same perimeter named in the prompt and the
        // success text. For example, a length of 6 and a width of 4 give 2 × (6 + 4) = 20.
        return LessonStageData.AlGeoLab("TRY IT", "Resize the rectangle until its perimeter is exactly 20 units.", new AlgPlaneSpec{XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true}, 4, 0, 1, new float[]{20f,0f,0f}, new int[]{1,10,3, 1,8,3}, "Perimeter = 2 × (length + width) = 20!", null);
    }

    /// <summary>
    /// Check stage for perimeter. It reuses the 6 by 4 rectangle and grid coordinates of Geo6_22_7,
    /// so the figure stays the same while the question changes from area to perimeter.
    /// </summary>
    private static LessonStageData Geo6_23_2()
    {
        string eyebrow = "CHECK";
        string prompt = "A rectangle is 6 units long and 4 units wide. What is its perimeter?";
        string body = "";
        // The length label here sits at y = 2.05, closer to the bottom edge at 2.7 than the 1.1
        // used in Geo6_22_7. The width label sits at x = 12.2.
        AlgPlaneSpec pl = new AlgPlaneSpec(); pl.XMin=0f; pl.XMax=16f; pl.YMin=0f; pl.YMax=10f; pl.Width=520f; pl.Height=325f; pl.Zoom=1.35f; pl.Geo=true; pl.Segments=new float[][]{new float[]{5f,2.7f,11f,2.7f,0f,0f,0f,0f,0f,0f}, new float[]{11f,2.7f,11f,6.7f,0f,0f,0f,0f,0f,0f}, new float[]{11f,6.7f,5f,6.7f,0f,0f,0f,0f,0f,0f}, new float[]{5f,6.7f,5f,2.7f,0f,0f,0f,0f,0f,0f}, new float[]{5f,2.7f,5f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{6f,2.7f,6f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{7f,2.7f,7f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{8f,2.7f,8f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{9f,2.7f,9f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{10f,2.7f,10f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{11f,2.7f,11f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{5f,2.7f,11f,2.7f,6f,0f,0f,0f,0f,0f}, new float[]{5f,3.7f,11f,3.7f,6f,0f,0f,0f,0f,0f}, new float[]{5f,4.7f,11f,4.7f,6f,0f,0f,0f,0f,0f}, new float[]{5f,5.7f,11f,5.7f,6f,0f,0f,0f,0f,0f}, new float[]{5f,6.7f,11f,6.7f,6f,0f,0f,0f,0f,0f}, new float[]{5f,2.7f,11f,2.7f,0f,0f,0f,0f,0f,0f}, new float[]{11f,2.7f,11f,6.7f,0f,0f,0f,0f,0f,0f}, new float[]{11f,6.7f,5f,6.7f,0f,0f,0f,0f,0f,0f}, new float[]{5f,6.7f,5f,2.7f,0f,0f,0f,0f,0f,0f}}; pl.Polys=new float[][]{new float[]{1f,0.3f,5f,2.7f,11f,2.7f,11f,6.7f,5f,6.7f}}; pl.TextValues=new string[]{"length 6","width 4"}; pl.TextPos=new float[][]{new float[]{8f,2.05f,2f,15f}, new float[]{12.2f,4.7f,2f,15f}};
        // "20" is 2 × (6 + 4). The other choices are the area 6 × 4 = 24 and the half-sum 6 + 4 =
        // 10.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, pl, new string[]{"20", "24", "10"}, 0, "Correct! 2 × (6 + 4) = 20.", "Perimeter = 2 × (length + width).");
    }

    /// <summary>
    /// Stage: perimeter of an 8 by 3 rectangle starting at x = 4. x = 12 gives
    /// the right edge; for the one-unit grid to show a length of 8, that edge must fall 8 units
    /// from x = 4.
    /// </summary>
    private static LessonStageData Geo6_23_3()
    {
        string eyebrow = "PRACTICE 1 OF 5";
        string prompt = "A rectangle is 8 by 3. What is its perimeter?";
        string body = "";
        // The vertical grid lines step one unit from 4 to 11, and the last one is drawn at
        // x = 12. The width label is placed at x = 13.2, to the right of that
        // edge.
        AlgPlaneSpec pl = new AlgPlaneSpec(); pl.XMin=0f; pl.XMax=16f; pl.YMin=0f; pl.YMax=10f; pl.Width=520f; pl.Height=325f; pl.Zoom=1.35f; pl.Geo=true; pl.Segments=new float[][]{new float[]{4f,3.2f,12f,3.2f,0f,0f,0f,0f,0f,0f}, new float[]{12f,3.2f,12f,6.2f,0f,0f,0f,0f,0f,0f}, new float[]{12f,6.2f,4f,6.2f,0f,0f,0f,0f,0f,0f}, new float[]{4f,6.2f,4f,3.2f,0f,0f,0f,0f,0f,0f}, new float[]{4f,3.2f,4f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{5f,3.2f,5f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{6f,3.2f,6f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{7f,3.2f,7f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{8f,3.2f,8f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{9f,3.2f,9f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{10f,3.2f,10f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{11f,3.2f,11f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{12f,3.2f,12f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{4f,3.2f,12f,3.2f,6f,0f,0f,0f,0f,0f}, new float[]{4f,4.2f,12f,4.2f,6f,0f,0f,0f,0f,0f}, new float[]{4f,5.2f,12f,5.2f,6f,0f,0f,0f,0f,0f}, new float[]{4f,6.2f,12f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{4f,3.2f,12f,3.2f,0f,0f,0f,0f,0f,0f}, new float[]{12f,3.2f,12f,6.2f,0f,0f,0f,0f,0f,0f}, new float[]{12f,6.2f,4f,6.2f,0f,0f,0f,0f,0f,0f}, new float[]{4f,6.2f,4f,3.2f,0f,0f,0f,0f,0f,0f}}; pl.Polys=new float[][]{new float[]{1f,0.3f,4f,3.2f,12f,3.2f,12f,6.2f,4f,6.2f}}; pl.TextValues=new string[]{"length 8","width 3"}; pl.TextPos=new float[][]{new float[]{8f,2.55f,2f,15f}, new float[]{13.2f,4.7f,2f,15f}};
        // "22" is 2 × (8 + 3). The other choices are the area 8 × 3 = 24 and 8 + 3 = 11.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, pl, new string[]{"22", "24", "11"}, 0, "Correct — 2 × (8 + 3) = 22.", "Perimeter = 2 × (length + width).");
    }

    /// <summary>
    /// Practice stage for the perimeter of a square with side 5.
    /// </summary>
    private static LessonStageData Geo6_23_4()
    {
        string eyebrow = "PRACTICE 2 OF 5";
        string prompt = "A square has side 5. What is its perimeter?";
        string body = "";
        // The square spans x 5.5 to 10.5 and y 2.2 to 7.2, 5 units each way, with 6 grid lines in
        // each direction. The two "5" labels sit below the bottom edge and to the right of the
        // right edge.
        AlgPlaneSpec pl = new AlgPlaneSpec(); pl.XMin=0f; pl.XMax=16f; pl.YMin=0f; pl.YMax=10f; pl.Width=520f; pl.Height=325f; pl.Zoom=1.35f; pl.Geo=true; pl.Segments=new float[][]{new float[]{5.5f,2.2f,10.5f,2.2f,0f,0f,0f,0f,0f,0f}, new float[]{10.5f,2.2f,10.5f,7.2f,0f,0f,0f,0f,0f,0f}, new float[]{10.5f,7.2f,5.5f,7.2f,0f,0f,0f,0f,0f,0f}, new float[]{5.5f,7.2f,5.5f,2.2f,0f,0f,0f,0f,0f,0f}, new float[]{5.5f,2.2f,5.5f,7.2f,6f,0f,0f,0f,0f,0f}, new float[]{6.5f,2.2f,6.5f,7.2f,6f,0f,0f,0f,0f,0f}, new float[]{7.5f,2.2f,7.5f,7.2f,6f,0f,0f,0f,0f,0f}, new float[]{8.5f,2.2f,8.5f,7.2f,6f,0f,0f,0f,0f,0f}, new float[]{9.5f,2.2f,9.5f,7.2f,6f,0f,0f,0f,0f,0f}, new float[]{10.5f,2.2f,10.5f,7.2f,6f,0f,0f,0f,0f,0f}, new float[]{5.5f,2.2f,10.5f,2.2f,6f,0f,0f,0f,0f,0f}, new float[]{5.5f,3.2f,10.5f,3.2f,6f,0f,0f,0f,0f,0f}, new float[]{5.5f,4.2f,10.5f,4.2f,6f,0f,0f,0f,0f,0f}, new float[]{5.5f,5.2f,10.5f,5.2f,6f,0f,0f,0f,0f,0f}, new float[]{5.5f,6.2f,10.5f,6.2f,6f,0f,0f,0f,0f,0f}, new float[]{5.5f,7.2f,10.5f,7.2f,6f,0f,0f,0f,0f,0f}, new float[]{5.5f,2.2f,10.5f,2.2f,0f,0f,0f,0f,0f,0f}, new float[]{10.5f,2.2f,10.5f,7.2f,0f,0f,0f,0f,0f,0f}, new float[]{10.5f,7.2f,5.5f,7.2f,0f,0f,0f,0f,0f,0f}, new float[]{5.5f,7.2f,5.5f,2.2f,0f,0f,0f,0f,0f,0f}}; pl.Polys=new float[][]{new float[]{1f,0.3f,5.5f,2.2f,10.5f,2.2f,10.5f,7.2f,5.5f,7.2f}}; pl.TextValues=new string[]{"5","5"}; pl.TextPos=new float[][]{new float[]{8f,1.55f,2f,15f}, new float[]{11.7f,4.7f,2f,15f}};
        // "20" is 4 × 5. The other choices are the area 5 × 5 = 25 and 5 + 5 = 10.
        return LessonStageData.AlGraphChoice(eyebrow, prompt, body, pl, new string[]{"20", "25", "10"}, 0, "Correct — 4 × 5 = 20.", "A square has four equal sides.");
    }
}
