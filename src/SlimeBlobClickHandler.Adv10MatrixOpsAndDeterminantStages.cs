/*
 * Builds a run of lesson stages on matrix addition, subtraction and scalar multiples, then
 * determinants. Each static method returns one LessonStageData from a single factory call, and the
 * methods share no state. All but Adv10_4_1 pass a prompt, option strings, success text and hint
 * text to AlGraphChoice, along with an AlgPlaneSpec that draws the picture from literal segments,
 * filled polygons and placed labels on a 16 by 10 plane. Adv10_4_1 passes a bare plane to
 * AlGeoLab. In every choice stage the integer after the options is 0, and the first option is the
 * right answer.
 */
using UnityEngine;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Draws two grids of cells so the learner can see the dimensions clash. Each cell is four
    /// segments closing a 0.92-wide square plus one filled polygon, on a pitch of 1.0. The left
    /// grid's columns start at 2.74, 3.74 and 4.74, with rows at 5.44 and 4.44, giving 2 rows by 3
    /// columns. The right grid has 2 columns and 3 rows, which matches the labels "A is 2 × 3" and
    /// "B is 3 × 2".
    /// </summary>
    private static LessonStageData Adv10_3_2()
    {
        // Width and Height of 520 by 325 keep the 16:10 ratio of the 0–16 by 0–10 bounds, which is
        // 32.5 per unit on both axes, so squares stay square. Every stage here repeats these
        // bounds and sizes.
        return LessonStageData.AlGraphChoice("CHECK", "Which rule must be true before two matrices can be added?", "", new AlgPlaneSpec{XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true, Segments=new float[][]{new float[]{2.74f,5.44f,3.66f,5.44f,1f,0,0,0,0,0},new float[]{3.66f,5.44f,3.66f,6.36f,1f,0,0,0,0,0},new float[]{3.66f,6.36f,2.74f,6.36f,1f,0,0,0,0,0},new float[]{2.74f,6.36f,2.74f,5.44f,1f,0,0,0,0,0},new float[]{3.74f,5.44f,4.66f,5.44f,1f,0,0,0,0,0},new float[]{4.66f,5.44f,4.66f,6.36f,1f,0,0,0,0,0},new float[]{4.66f,6.36f,3.74f,6.36f,1f,0,0,0,0,0},new float[]{3.74f,6.36f,3.74f,5.44f,1f,0,0,0,0,0},new float[]{4.74f,5.44f,5.66f,5.44f,1f,0,0,0,0,0},new float[]{5.66f,5.44f,5.66f,6.36f,1f,0,0,0,0,0},new float[]{5.66f,6.36f,4.74f,6.36f,1f,0,0,0,0,0},new float[]{4.74f,6.36f,4.74f,5.44f,1f,0,0,0,0,0},new float[]{2.74f,4.44f,3.66f,4.44f,1f,0,0,0,0,0},new float[]{3.66f,4.44f,3.66f,5.36f,1f,0,0,0,0,0},new float[]{3.66f,5.36f,2.74f,5.36f,1f,0,0,0,0,0},new float[]{2.74f,5.36f,2.74f,4.44f,1f,0,0,0,0,0},new float[]{3.74f,4.44f,4.66f,4.44f,1f,0,0,0,0,0},new float[]{4.66f,4.44f,4.66f,5.36f,1f,0,0,0,0,0},new float[]{4.66f,5.36f,3.74f,5.36f,1f,0,0,0,0,0},new float[]{3.74f,5.36f,3.74f,4.44f,1f,0,0,0,0,0},new float[]{4.74f,4.44f,5.66f,4.44f,1f,0,0,0,0,0},new float[]{5.66f,4.44f,5.66f,5.36f,1f,0,0,0,0,0},new float[]{5.66f,5.36f,4.74f,5.36f,1f,0,0,0,0,0},new float[]{4.74f,5.36f,4.74f,4.44f,1f,0,0,0,0,0},new float[]{10.84f,5.94f,11.76f,5.94f,0,0,0,0,0,0},new float[]{11.76f,5.94f,11.76f,6.86f,0,0,0,0,0,0},new float[]{11.76f,6.86f,10.84f,6.86f,0,0,0,0,0,0},new float[]{10.84f,6.86f,10.84f,5.94f,0,0,0,0,0,0},new float[]{11.84f,5.94f,12.76f,5.94f,0,0,0,0,0,0},new float[]{12.76f,5.94f,12.76f,6.86f,0,0,0,0,0,0},new float[]{12.76f,6.86f,11.84f,6.86f,0,0,0,0,0,0},new float[]{11.84f,6.86f,11.84f,5.94f,0,0,0,0,0,0},new float[]{10.84f,4.94f,11.76f,4.94f,0,0,0,0,0,0},new float[]{11.76f,4.94f,11.76f,5.86f,0,0,0,0,0,0},new float[]{11.76f,5.86f,10.84f,5.86f,0,0,0,0,0,0},new float[]{10.84f,5.86f,10.84f,4.94f,0,0,0,0,0,0},new float[]{11.84f,4.94f,12.76f,4.94f,0,0,0,0,0,0},new float[]{12.76f,4.94f,12.76f,5.86f,0,0,0,0,0,0},new float[]{12.76f,5.86f,11.84f,5.86f,0,0,0,0,0,0},new float[]{11.84f,5.86f,11.84f,4.94f,0,0,0,0,0,0},new float[]{10.84f,3.94f,11.76f,3.94f,0,0,0,0,0,0},new float[]{11.76f,3.94f,11.76f,4.86f,0,0,0,0,0,0},new float[]{11.76f,4.86f,10.84f,4.86f,0,0,0,0,0,0},new float[]{10.84f,4.86f,10.84f,3.94f,0,0,0,0,0,0},new float[]{11.84f,3.94f,12.76f,3.94f,0,0,0,0,0,0},new float[]{12.76f,3.94f,12.76f,4.86f,0,0,0,0,0,0},new float[]{12.76f,4.86f,11.84f,4.86f,0,0,0,0,0,0},new float[]{11.84f,4.86f,11.84f,3.94f,0,0,0,0,0,0}}, Polys=new float[][]{new float[]{1f,0.35f,2.74f,5.44f,3.66f,5.44f,3.66f,6.36f,2.74f,6.36f},new float[]{1f,0.35f,3.74f,5.44f,4.66f,5.44f,4.66f,6.36f,3.74f,6.36f},new float[]{1f,0.35f,4.74f,5.44f,5.66f,5.44f,5.66f,6.36f,4.74f,6.36f},new float[]{1f,0.35f,2.74f,4.44f,3.66f,4.44f,3.66f,5.36f,2.74f,5.36f},new float[]{1f,0.35f,3.74f,4.44f,4.66f,4.44f,4.66f,5.36f,3.74f,5.36f},new float[]{1f,0.35f,4.74f,4.44f,5.66f,4.44f,5.66f,5.36f,4.74f,5.36f},new float[]{0f,0.35f,10.84f,5.94f,11.76f,5.94f,11.76f,6.86f,10.84f,6.86f},new float[]{0f,0.35f,11.84f,5.94f,12.76f,5.94f,12.76f,6.86f,11.84f,6.86f},new float[]{0f,0.35f,10.84f,4.94f,11.76f,4.94f,11.76f,5.86f,10.84f,5.86f},new float[]{0f,0.35f,11.84f,4.94f,12.76f,4.94f,12.76f,5.86f,11.84f,5.86f},new float[]{0f,0.35f,10.84f,3.94f,11.76f,3.94f,11.76f,4.86f,10.84f,4.86f},new float[]{0f,0.35f,11.84f,3.94f,12.76f,3.94f,12.76f,4.86f,11.84f,4.86f}}, TextValues=new string[]{"A is 2 × 3","B is 3 × 2","+ ?"}, TextPos=new float[][]{new float[]{4.2f,3.8f,2f,16f},new float[]{11.8f,3.3f,2f,16f},new float[]{8f,5.4f,2f,30f}} }, new string[]{"They must have the exact same dimensions","They must have the same total number of cells","They must both be square"}, 0, "Correct! Matching dimensions are required for addition and subtraction.", "Think back to the 2×3 and 3×2 example.");
    }

    /// <summary>
    /// Each bracket is a vertical segment from 3.95 to 6.05 with two inward serifs of 0.2. Entries
    /// sit at x 4.26 and 5.31 and y 5.52 and 4.47, 1.05 apart. The second matrix repeats the layout
    /// shifted 4.12 in x (3.62 → 7.74, 4.26 → 8.38). Entry labels carry 7 and 22 as their last two
    /// values, while operator labels carry 2 and 28.
    /// </summary>
    private static LessonStageData Adv10_3_3()
    {
        // The second option, [[8,3],[14,1]], is the entrywise sum. The third option keeps the
        // differences except 14, which is 8 + 6.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "[[5,2],[8,1]] − [[3,1],[6,0]] = ?", "", new AlgPlaneSpec{XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true, Segments=new float[][]{new float[]{3.62f,3.95f,3.62f,6.05f,7f,0,0,0,0,0},new float[]{3.62f,6.05f,3.82f,6.05f,7f,0,0,0,0,0},new float[]{3.62f,3.95f,3.82f,3.95f,7f,0,0,0,0,0},new float[]{5.96f,3.95f,5.96f,6.05f,7f,0,0,0,0,0},new float[]{5.96f,6.05f,5.76f,6.05f,7f,0,0,0,0,0},new float[]{5.96f,3.95f,5.76f,3.95f,7f,0,0,0,0,0},new float[]{7.74f,3.95f,7.74f,6.05f,7f,0,0,0,0,0},new float[]{7.74f,6.05f,7.94f,6.05f,7f,0,0,0,0,0},new float[]{7.74f,3.95f,7.94f,3.95f,7f,0,0,0,0,0},new float[]{10.08f,3.95f,10.08f,6.05f,7f,0,0,0,0,0},new float[]{10.08f,6.05f,9.88f,6.05f,7f,0,0,0,0,0},new float[]{10.08f,3.95f,9.88f,3.95f,7f,0,0,0,0,0}}, TextValues=new string[]{"5","2","8","1","−","3","1","6","0","= ?"}, TextPos=new float[][]{new float[]{4.26f,5.52f,7f,22f},new float[]{5.31f,5.52f,7f,22f},new float[]{4.26f,4.47f,7f,22f},new float[]{5.31f,4.47f,7f,22f},new float[]{6.85f,5f,2f,28f},new float[]{8.38f,5.52f,7f,22f},new float[]{9.43f,5.52f,7f,22f},new float[]{8.38f,4.47f,7f,22f},new float[]{9.43f,4.47f,7f,22f},new float[]{11.48f,5f,2f,28f}} }, new string[]{"[[2,1],[2,1]]","[[8,3],[14,1]]","[[2,1],[14,1]]"}, 0, "Correct! Subtract matching positions: 5−3=2, 2−1=1, 8−6=2, 1−0=1.", "Subtract each entry in B from the matching entry in A.");
    }

    /// <summary>
    /// Three boxes 3.4 wide (x 2–5.4, 6.3–9.7 and 10.6–14, all at y 4.2–5.8) are joined by arrows.
    /// Each arrow is a shaft of 0.74 plus two head strokes reaching back 0.22 and ±0.2 in y. The
    /// third box's outline and polygon use 2 and 0.4 where the others use 1 and 0.25.
    /// </summary>
    private static LessonStageData Adv10_3_4()
    {
        // The distractor 9 is 4 + 5, the adding mistake the hint names, and 5 is k itself.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "If k = 5 and a cell contains 4, what does it become?", "", new AlgPlaneSpec{XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true, Segments=new float[][]{new float[]{2f,4.2f,5.4f,4.2f,1f,0,0,0,0,0},new float[]{5.4f,4.2f,5.4f,5.8f,1f,0,0,0,0,0},new float[]{5.4f,5.8f,2f,5.8f,1f,0,0,0,0,0},new float[]{2f,5.8f,2f,4.2f,1f,0,0,0,0,0},new float[]{5.48f,5f,6.22f,5f,2f,0,0,0,0,0},new float[]{6.22f,5f,6f,5.2f,2f,0,0,0,0,0},new float[]{6.22f,5f,6f,4.8f,2f,0,0,0,0,0},new float[]{6.3f,4.2f,9.7f,4.2f,1f,0,0,0,0,0},new float[]{9.7f,4.2f,9.7f,5.8f,1f,0,0,0,0,0},new float[]{9.7f,5.8f,6.3f,5.8f,1f,0,0,0,0,0},new float[]{6.3f,5.8f,6.3f,4.2f,1f,0,0,0,0,0},new float[]{9.78f,5f,10.52f,5f,2f,0,0,0,0,0},new float[]{10.52f,5f,10.3f,5.2f,2f,0,0,0,0,0},new float[]{10.52f,5f,10.3f,4.8f,2f,0,0,0,0,0},new float[]{10.6f,4.2f,14f,4.2f,2f,0,0,0,0,0},new float[]{14f,4.2f,14f,5.8f,2f,0,0,0,0,0},new float[]{14f,5.8f,10.6f,5.8f,2f,0,0,0,0,0},new float[]{10.6f,5.8f,10.6f,4.2f,2f,0,0,0,0,0}}, Polys=new float[][]{new float[]{1f,0.25f,2f,4.2f,5.4f,4.2f,5.4f,5.8f,2f,5.8f},new float[]{1f,0.25f,6.3f,4.2f,9.7f,4.2f,9.7f,5.8f,6.3f,5.8f},new float[]{2f,0.4f,10.6f,4.2f,14f,4.2f,14f,5.8f,10.6f,5.8f}}, TextValues=new string[]{"cell = 4","× k = 5","= ?","Every entry gets multiplied by the scalar"}, TextPos=new float[][]{new float[]{3.7f,5f,7f,22f},new float[]{8f,5f,7f,22f},new float[]{12.3f,5f,7f,22f},new float[]{8f,8.6f,2f,15f}} }, new string[]{"20","9","5"}, 0, "Correct! 4 × 5 = 20 — every entry gets multiplied by the scalar.", "Multiply the entry by k, not add k to it.");
    }

    /// <summary>
    /// Uses the bracket layout of Adv10_3_3 cut to one row: the brackets span 4.47 to 5.53 and the
    /// entries sit on y 5.
    /// </summary>
    private static LessonStageData Adv10_3_5()
    {
        // 3 + 1 = 4 and 2 + 4 = 6 give [[4,6]]. The option [[2,-2]] is the difference, 3 − 1 and 2
        // − 4.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "[[3,2]] + [[1,4]] = ?", "", new AlgPlaneSpec{XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true, Segments=new float[][]{new float[]{3.62f,4.47f,3.62f,5.53f,7f,0,0,0,0,0},new float[]{3.62f,5.53f,3.82f,5.53f,7f,0,0,0,0,0},new float[]{3.62f,4.47f,3.82f,4.47f,7f,0,0,0,0,0},new float[]{5.96f,4.47f,5.96f,5.53f,7f,0,0,0,0,0},new float[]{5.96f,5.53f,5.76f,5.53f,7f,0,0,0,0,0},new float[]{5.96f,4.47f,5.76f,4.47f,7f,0,0,0,0,0},new float[]{7.74f,4.47f,7.74f,5.53f,7f,0,0,0,0,0},new float[]{7.74f,5.53f,7.94f,5.53f,7f,0,0,0,0,0},new float[]{7.74f,4.47f,7.94f,4.47f,7f,0,0,0,0,0},new float[]{10.08f,4.47f,10.08f,5.53f,7f,0,0,0,0,0},new float[]{10.08f,5.53f,9.88f,5.53f,7f,0,0,0,0,0},new float[]{10.08f,4.47f,9.88f,4.47f,7f,0,0,0,0,0}}, TextValues=new string[]{"3","2","+","1","4","= ?"}, TextPos=new float[][]{new float[]{4.26f,5f,7f,22f},new float[]{5.31f,5f,7f,22f},new float[]{6.85f,5f,2f,28f},new float[]{8.38f,5f,7f,22f},new float[]{9.43f,5f,7f,22f},new float[]{11.48f,5f,2f,28f}} }, new string[]{"[[4,6]]","[[3,8]]","[[2,-2]]"}, 0, "Correct!", "Work position by position.");
    }

    /// <summary>
    /// Reuses the segments and label positions of Adv10_3_3 exactly; only the entry strings change.
    /// </summary>
    private static LessonStageData Adv10_3_6()
    {
        // 8 − 3 = 5, 5 − 2 = 3, 2 − 1 = 1 and 1 − 1 = 0 give [[5,3],[1,0]]. The option
        // [[11,7],[3,2]] is the sum, and [[5,3],[1,1]] differs only in the last entry.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "[[8,5],[2,1]] − [[3,2],[1,1]] = ?", "", new AlgPlaneSpec{XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true, Segments=new float[][]{new float[]{3.62f,3.95f,3.62f,6.05f,7f,0,0,0,0,0},new float[]{3.62f,6.05f,3.82f,6.05f,7f,0,0,0,0,0},new float[]{3.62f,3.95f,3.82f,3.95f,7f,0,0,0,0,0},new float[]{5.96f,3.95f,5.96f,6.05f,7f,0,0,0,0,0},new float[]{5.96f,6.05f,5.76f,6.05f,7f,0,0,0,0,0},new float[]{5.96f,3.95f,5.76f,3.95f,7f,0,0,0,0,0},new float[]{7.74f,3.95f,7.74f,6.05f,7f,0,0,0,0,0},new float[]{7.74f,6.05f,7.94f,6.05f,7f,0,0,0,0,0},new float[]{7.74f,3.95f,7.94f,3.95f,7f,0,0,0,0,0},new float[]{10.08f,3.95f,10.08f,6.05f,7f,0,0,0,0,0},new float[]{10.08f,6.05f,9.88f,6.05f,7f,0,0,0,0,0},new float[]{10.08f,3.95f,9.88f,3.95f,7f,0,0,0,0,0}}, TextValues=new string[]{"8","5","2","1","−","3","2","1","1","= ?"}, TextPos=new float[][]{new float[]{4.26f,5.52f,7f,22f},new float[]{5.31f,5.52f,7f,22f},new float[]{4.26f,4.47f,7f,22f},new float[]{5.31f,4.47f,7f,22f},new float[]{6.85f,5f,2f,28f},new float[]{8.38f,5.52f,7f,22f},new float[]{9.43f,5.52f,7f,22f},new float[]{8.38f,4.47f,7f,22f},new float[]{9.43f,4.47f,7f,22f},new float[]{11.48f,5f,2f,28f}} }, new string[]{"[[5,3],[1,0]]","[[11,7],[3,2]]","[[5,3],[1,1]]"}, 0, "Correct!", "Work position by position.");
    }

    /// <summary>
    /// Draws a single matrix centred on the plane: its brackets at 6.83 and 9.17 average to 8.0,
    /// half of XMax. The "2 ×" label sits to its left and "= ?" to its right.
    /// </summary>
    private static LessonStageData Adv10_3_7()
    {
        // Doubling each entry gives 8, −2, 0 and 6. The option [[6,1],[2,5]] adds 2 to each entry
        // instead, and the third option is the matrix unchanged.
        return LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "2 × [[4,-1],[0,3]] = ?", "", new AlgPlaneSpec{XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true, Segments=new float[][]{new float[]{6.83f,3.95f,6.83f,6.05f,7f,0,0,0,0,0},new float[]{6.83f,6.05f,7.03f,6.05f,7f,0,0,0,0,0},new float[]{6.83f,3.95f,7.03f,3.95f,7f,0,0,0,0,0},new float[]{9.17f,3.95f,9.17f,6.05f,7f,0,0,0,0,0},new float[]{9.17f,6.05f,8.97f,6.05f,7f,0,0,0,0,0},new float[]{9.17f,3.95f,8.97f,3.95f,7f,0,0,0,0,0}}, TextValues=new string[]{"2 ×","4","−1","0","3","= ?"}, TextPos=new float[][]{new float[]{5.42f,5f,2f,28f},new float[]{7.47f,5.52f,7f,22f},new float[]{8.52f,5.52f,7f,22f},new float[]{7.47f,4.47f,7f,22f},new float[]{8.52f,4.47f,7f,22f},new float[]{10.58f,5f,2f,28f}} }, new string[]{"[[8,-2],[0,6]]","[[6,1],[2,5]]","[[4,-1],[0,3]]"}, 0, "Correct!", "Work position by position.");
    }

    /// <summary>
    /// The spec passed to AlGeoLab sets only bounds, sizes, zoom and Geo, with no segments,
    /// polygons or labels. The argument new float[3] passes three zeros, and the last argument is
    /// null.
    /// </summary>
    private static LessonStageData Adv10_4_1()
    {
        return LessonStageData.AlGeoLab("TRY IT", "Drag a and d to make the determinant exactly 0 and watch the parallelogram flatten.", new AlgPlaneSpec{XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true}, 71, 2, 0, new float[3], new int[]{0, 4, 3, 0, 4, 3}, "det = 0: the parallelogram collapsed to a line, so no area remains!", null);
    }

    /// <summary>
    /// The axes cross at (5, 1.8). A 2 by 2 square sits on that corner, and the parallelogram's
    /// edges from it run to (9, 3.8) and (7, 5.8), which are offsets of (4, 2) and (2, 4).
    /// </summary>
    private static LessonStageData Adv10_4_2()
    {
        // Taking the square's side of 2 as one unit, the edges are (2,1) and (1,2), so det = 2·2 −
        // 1·1 = 3. The areas agree: the parallelogram's 4·4 − 2·2 = 12 is 3 times the square's 4.
        return LessonStageData.AlGraphChoice("CHECK", "What does the determinant of a matrix actually measure?", "", new AlgPlaneSpec{XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true, Segments=new float[][]{new float[]{4.2f,1.8f,11.8f,1.8f,0,0,0,0,0,0},new float[]{5f,1f,5f,8.6f,5f,0,0,0,0,0},new float[]{5f,1.8f,7f,1.8f,6f,0,0,0,0,0},new float[]{7f,1.8f,7f,3.8f,6f,0,0,0,0,0},new float[]{7f,3.8f,5f,3.8f,6f,0,0,0,0,0},new float[]{5f,3.8f,5f,1.8f,6f,0,0,0,0,0},new float[]{5f,1.8f,9f,3.8f,0,0,0,0,0,0},new float[]{9f,3.8f,11f,7.8f,0,0,0,0,0,0},new float[]{11f,7.8f,7f,5.8f,0,0,0,0,0,0},new float[]{7f,5.8f,5f,1.8f,0,0,0,0,0,0}}, Polys=new float[][]{new float[]{6f,0.3f,5f,1.8f,7f,1.8f,7f,3.8f,5f,3.8f},new float[]{2f,0.4f,5f,1.8f,9f,3.8f,11f,7.8f,7f,5.8f}}, TextValues=new string[]{"A matrix reshapes the unit square","the determinant = how the area scales"}, TextPos=new float[][]{new float[]{8f,9.4f,2f,15f},new float[]{8f,0.6f,2f,15f}} }, new string[]{"How the transformation scales area","The number of rows","The largest entry in the matrix"}, 0, "Correct! The determinant tells you the area-scaling factor of the transformation.", "Think back to the parallelogram area readouts.");
    }

    /// <summary>
    /// Two crossing strokes mark the diagonals. The stroke from (7.45, 5.55) to (8.55, 4.45) runs
    /// from the 6 at top left to the 3 at bottom right. The other stroke, with segment value 1,
    /// runs through the 2 and the 1.
    /// </summary>
    private static LessonStageData Adv10_4_3()
    {
        // 6·3 − 2·1 = 16. The distractor 18 is the main-diagonal product alone, and 2 is the other
        // diagonal's product alone.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "For B = [[6,2],[1,3]], what is det(B)?", "", new AlgPlaneSpec{XMin=0f, XMax=16f, YMin=0f, YMax=10f, Width=520f, Height=325f, Zoom=1.35f, Geo=true, Segments=new float[][]{new float[]{6.28f,3.4f,6.28f,6.6f,7f,0,0,0,0,0},new float[]{6.28f,6.6f,6.48f,6.6f,7f,0,0,0,0,0},new float[]{6.28f,3.4f,6.48f,3.4f,7f,0,0,0,0,0},new float[]{9.72f,3.4f,9.72f,6.6f,7f,0,0,0,0,0},new float[]{9.72f,6.6f,9.52f,6.6f,7f,0,0,0,0,0},new float[]{9.72f,3.4f,9.52f,3.4f,7f,0,0,0,0,0},new float[]{7.45f,5.55f,8.55f,4.45f,0,0,0,0,0,0},new float[]{7.45f,4.45f,8.55f,5.55f,1f,0,0,0,0,0}}, TextValues=new string[]{"6","2","1","3","Main diagonal minus the other diagonal"}, TextPos=new float[][]{new float[]{7.2f,5.8f,7f,26f},new float[]{8.8f,5.8f,7f,26f},new float[]{7.2f,4.2f,7f,26f},new float[]{8.8f,4.2f,7f,26f},new float[]{8f,8.6f,2f,15f}} }, new string[]{"16","18","2"}, 0, "Correct! (6)(3) − (2)(1) = 18 − 2 = 16.", "Multiply the main diagonal (6 × 3), then the other diagonal (2 × 1), then subtract.");
    }
}
