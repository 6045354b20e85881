/*
 * Builds individual stages for two fraction and percent lessons, each as a fresh LessonStageData
 * from static methods that share no state. Most stages draw a 10×10 grid on an AlgPlaneSpec, shade
 * whole or partial rows with polygons, add three labels, and hand the plane to
 * LessonStageData.AlGraphChoice with three answer options and two feedback strings. FractionsL32
 * fixes the order of one lesson: a teaching stage, the Frac32 stage builders in sequence, then a
 * completion stage. Every call allocates new arrays, so editing one stage's plane never changes
 * another stage.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.InputSystem;
using TMPro;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Shows the grid fully shaded, labelled as 100 out of 100 and 100%, and asks what percent
    /// means. The grid, polygons and label layout are the same as in Frac31_5, and the shading
    /// matches in both.
    /// </summary>
    private static LessonStageData Frac31_4()
    {
        var eyebrow = "PRACTICE 2 OF 5";
        var title = "What does 'percent' literally mean?";
        var body = "";
        // The 520:325 size has the same 16:10 ratio as the coordinate range, so with a linear
        // mapping one unit covers equal distances in x and y and the grid cells come out square.
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true };
        // There are 22 segments: 11 vertical lines at x = 2 + 0.66k and 11 horizontal lines at y =
        // 1.5 + 0.66k for k = 0..10, which gives 10×10 cells of side (8.6 − 2) / 10 = 0.66. Each
        // entry holds the start point, the end point, one more value and six zeros. The four
        // border lines and the two middle lines at x 5.3 and y 4.8 carry 7 in that value. All
        // other lines carry 6.
        plane.Segments = new float[][] {
            new float[]{2f,1.5f,2f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,1.5f,8.6f,1.5f, 7,0,0,0,0,0},
            new float[]{2.66f,1.5f,2.66f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,2.16f,8.6f,2.16f, 6,0,0,0,0,0},
            new float[]{3.32f,1.5f,3.32f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,2.82f,8.6f,2.82f, 6,0,0,0,0,0},
            new float[]{3.98f,1.5f,3.98f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,3.48f,8.6f,3.48f, 6,0,0,0,0,0},
            new float[]{4.64f,1.5f,4.64f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,4.14f,8.6f,4.14f, 6,0,0,0,0,0},
            new float[]{5.3f,1.5f,5.3f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,4.8f,8.6f,4.8f, 7,0,0,0,0,0},
            new float[]{5.96f,1.5f,5.96f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,5.46f,8.6f,5.46f, 6,0,0,0,0,0},
            new float[]{6.62f,1.5f,6.62f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,6.12f,8.6f,6.12f, 6,0,0,0,0,0},
            new float[]{7.28f,1.5f,7.28f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,6.78f,8.6f,6.78f, 6,0,0,0,0,0},
            new float[]{7.94f,1.5f,7.94f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,7.44f,8.6f,7.44f, 6,0,0,0,0,0},
            new float[]{8.6f,1.5f,8.6f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,8.1f,8.6f,8.1f, 7,0,0,0,0,0}
        };
        // After its first two values, each polygon lists four corners of a strip one row high that
        // spans the full grid width. The first strip covers y 7.44 to 8.1, and each later strip
        // sits one row lower. All ten strips together cover every one of the 100 cells.
        plane.Polys = new float[][] {
            new float[]{2f,0.5f,2f,7.44f,8.6f,7.44f,8.6f,8.1f,2f,8.1f},
            new float[]{2f,0.5f,2f,6.78f,8.6f,6.78f,8.6f,7.44f,2f,7.44f},
            new float[]{2f,0.5f,2f,6.12f,8.6f,6.12f,8.6f,6.78f,2f,6.78f},
            new float[]{2f,0.5f,2f,5.46f,8.6f,5.46f,8.6f,6.12f,2f,6.12f},
            new float[]{2f,0.5f,2f,4.8f,8.6f,4.8f,8.6f,5.46f,2f,5.46f},
            new float[]{2f,0.5f,2f,4.14f,8.6f,4.14f,8.6f,4.8f,2f,4.8f},
            new float[]{2f,0.5f,2f,3.48f,8.6f,3.48f,8.6f,4.14f,2f,4.14f},
            new float[]{2f,0.5f,2f,2.82f,8.6f,2.82f,8.6f,3.48f,2f,3.48f},
            new float[]{2f,0.5f,2f,2.16f,8.6f,2.16f,8.6f,2.82f,2f,2.82f},
            new float[]{2f,0.5f,2f,1.5f,8.6f,1.5f,8.6f,2.16f,2f,2.16f}
        };
        // There are three strings and three TextPos entries, written index for index. The first
        // two labels state the count and the percent, so they change with the shading. The third
        // label stays the same in every Frac31 stage here.
        plane.TextValues = new string[]{ "100 out of 100", "100%", "Each square is 1%" };
        // The first two values in each entry fall inside the plane's range. The two larger labels
        // sit at x 12.3, to the right of the grid's edge at 8.6, and the caption sits at y 9.4,
        // above the grid's top at 8.1.
        plane.TextPos = new float[][]{
            new float[]{12.3f, 7.4f, 7, 22f},
            new float[]{12.3f, 6.1f, 2, 22f},
            new float[]{8f, 9.4f, 2, 15f}
        };
        // The options are followed by 0 and then by two strings. The first string confirms the
        // first option and the second explains the idea behind it, and every choice stage in this
        // file follows that pattern.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
             new string[]{"Out of 100", "Out of 10", "A whole number"},
            0,
            "Percent comes from the phrase per cent, meaning per hundred.",
            "Percent specifically means per hundred, not per ten.");
    }

    /// <summary>
    /// This stage reuses Frac31_4's grid, shading and labels unchanged, and only the title, options
    /// and feedback differ. A change to the grid geometry has to be copied into both methods by
    /// hand, because they share no helper.
    /// </summary>
    private static LessonStageData Frac31_5()
    {
        var eyebrow = "PRACTICE 3 OF 5";
        var title = "100% represents:";
        var body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true };
        plane.Segments = new float[][] {
            new float[]{2f,1.5f,2f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,1.5f,8.6f,1.5f, 7,0,0,0,0,0},
            new float[]{2.66f,1.5f,2.66f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,2.16f,8.6f,2.16f, 6,0,0,0,0,0},
            new float[]{3.32f,1.5f,3.32f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,2.82f,8.6f,2.82f, 6,0,0,0,0,0},
            new float[]{3.98f,1.5f,3.98f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,3.48f,8.6f,3.48f, 6,0,0,0,0,0},
            new float[]{4.64f,1.5f,4.64f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,4.14f,8.6f,4.14f, 6,0,0,0,0,0},
            new float[]{5.3f,1.5f,5.3f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,4.8f,8.6f,4.8f, 7,0,0,0,0,0},
            new float[]{5.96f,1.5f,5.96f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,5.46f,8.6f,5.46f, 6,0,0,0,0,0},
            new float[]{6.62f,1.5f,6.62f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,6.12f,8.6f,6.12f, 6,0,0,0,0,0},
            new float[]{7.28f,1.5f,7.28f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,6.78f,8.6f,6.78f, 6,0,0,0,0,0},
            new float[]{7.94f,1.5f,7.94f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,7.44f,8.6f,7.44f, 6,0,0,0,0,0},
            new float[]{8.6f,1.5f,8.6f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,8.1f,8.6f,8.1f, 7,0,0,0,0,0}
        };
        // All ten full-width strips are shaded again, so the picture matches the "100 out of 100"
        // label.
        plane.Polys = new float[][] {
            new float[]{2f,0.5f,2f,7.44f,8.6f,7.44f,8.6f,8.1f,2f,8.1f},
            new float[]{2f,0.5f,2f,6.78f,8.6f,6.78f,8.6f,7.44f,2f,7.44f},
            new float[]{2f,0.5f,2f,6.12f,8.6f,6.12f,8.6f,6.78f,2f,6.78f},
            new float[]{2f,0.5f,2f,5.46f,8.6f,5.46f,8.6f,6.12f,2f,6.12f},
            new float[]{2f,0.5f,2f,4.8f,8.6f,4.8f,8.6f,5.46f,2f,5.46f},
            new float[]{2f,0.5f,2f,4.14f,8.6f,4.14f,8.6f,4.8f,2f,4.8f},
            new float[]{2f,0.5f,2f,3.48f,8.6f,3.48f,8.6f,4.14f,2f,4.14f},
            new float[]{2f,0.5f,2f,2.82f,8.6f,2.82f,8.6f,3.48f,2f,3.48f},
            new float[]{2f,0.5f,2f,2.16f,8.6f,2.16f,8.6f,2.82f,2f,2.82f},
            new float[]{2f,0.5f,2f,1.5f,8.6f,1.5f,8.6f,2.16f,2f,2.16f}
        };
        plane.TextValues = new string[]{ "100 out of 100", "100%", "Each square is 1%" };
        plane.TextPos = new float[][]{
            new float[]{12.3f, 7.4f, 7, 22f},
            new float[]{12.3f, 6.1f, 2, 22f},
            new float[]{8f, 9.4f, 2, 15f}
        };
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new string[]{"The entire whole", "Half of something", "Nothing"},
            0,
            "100 out of 100 squares is the entire whole.",
            "If every one of the 100 squares is shaded, that is the complete whole.");
    }

    /// <summary>
    /// Shades 5 of the 100 cells and asks for the percent. The grid lines and label positions are
    /// the same as in the stages above.
    /// </summary>
    private static LessonStageData Frac31_6()
    {
        var eyebrow = "PRACTICE 4 OF 5";
        var title = "5 shaded squares out of 100 represents:";
        var body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true };
        plane.Segments = new float[][] {
            new float[]{2f,1.5f,2f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,1.5f,8.6f,1.5f, 7,0,0,0,0,0},
            new float[]{2.66f,1.5f,2.66f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,2.16f,8.6f,2.16f, 6,0,0,0,0,0},
            new float[]{3.32f,1.5f,3.32f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,2.82f,8.6f,2.82f, 6,0,0,0,0,0},
            new float[]{3.98f,1.5f,3.98f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,3.48f,8.6f,3.48f, 6,0,0,0,0,0},
            new float[]{4.64f,1.5f,4.64f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,4.14f,8.6f,4.14f, 6,0,0,0,0,0},
            new float[]{5.3f,1.5f,5.3f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,4.8f,8.6f,4.8f, 7,0,0,0,0,0},
            new float[]{5.96f,1.5f,5.96f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,5.46f,8.6f,5.46f, 6,0,0,0,0,0},
            new float[]{6.62f,1.5f,6.62f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,6.12f,8.6f,6.12f, 6,0,0,0,0,0},
            new float[]{7.28f,1.5f,7.28f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,6.78f,8.6f,6.78f, 6,0,0,0,0,0},
            new float[]{7.94f,1.5f,7.94f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,7.44f,8.6f,7.44f, 6,0,0,0,0,0},
            new float[]{8.6f,1.5f,8.6f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,8.1f,8.6f,8.1f, 7,0,0,0,0,0}
        };
        // There is only one strip, in the top row, and it stops at x 5.3 instead of 8.6. That
        // gives (5.3 − 2) / 0.66 = 5 cells, which matches the "5 out of 100" label.
        plane.Polys = new float[][] {
            new float[]{2f,0.5f,2f,7.44f,5.3f,7.44f,5.3f,8.1f,2f,8.1f}
        };
        plane.TextValues = new string[]{ "5 out of 100", "5%", "Each square is 1%" };
        plane.TextPos = new float[][]{
            new float[]{12.3f, 7.4f, 7, 22f},
            new float[]{12.3f, 6.1f, 2, 22f},
            new float[]{8f, 9.4f, 2, 15f}
        };
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new string[]{"5%", "50%", "0.5%"},
            0,
            "5 out of 100 is 5%.",
            "Count the shaded squares directly as a percent out of 100.");
    }

    /// <summary>
    /// Shades a quarter of the grid and asks why a 100-cell grid suits percentages. The answer
    /// relies on one cell equalling 1%, which holds only because the grid has exactly 10×10 cells.
    /// </summary>
    private static LessonStageData Frac31_7()
    {
        var eyebrow = "PRACTICE 5 OF 5";
        var title = "Why is a 100-square grid such a useful percentage visual?";
        var body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true };
        plane.Segments = new float[][] {
            new float[]{2f,1.5f,2f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,1.5f,8.6f,1.5f, 7,0,0,0,0,0},
            new float[]{2.66f,1.5f,2.66f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,2.16f,8.6f,2.16f, 6,0,0,0,0,0},
            new float[]{3.32f,1.5f,3.32f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,2.82f,8.6f,2.82f, 6,0,0,0,0,0},
            new float[]{3.98f,1.5f,3.98f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,3.48f,8.6f,3.48f, 6,0,0,0,0,0},
            new float[]{4.64f,1.5f,4.64f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,4.14f,8.6f,4.14f, 6,0,0,0,0,0},
            new float[]{5.3f,1.5f,5.3f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,4.8f,8.6f,4.8f, 7,0,0,0,0,0},
            new float[]{5.96f,1.5f,5.96f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,5.46f,8.6f,5.46f, 6,0,0,0,0,0},
            new float[]{6.62f,1.5f,6.62f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,6.12f,8.6f,6.12f, 6,0,0,0,0,0},
            new float[]{7.28f,1.5f,7.28f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,6.78f,8.6f,6.78f, 6,0,0,0,0,0},
            new float[]{7.94f,1.5f,7.94f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,7.44f,8.6f,7.44f, 6,0,0,0,0,0},
            new float[]{8.6f,1.5f,8.6f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,8.1f,8.6f,8.1f, 7,0,0,0,0,0}
        };
        // Two full rows (y 6.78 to 8.1) give 20 cells, and a half row from x 2 to 5.3 adds 5, for
        // 25 in total. This matches the "25 out of 100" and "25%" labels.
        plane.Polys = new float[][] {
            new float[]{2f,0.5f,2f,7.44f,8.6f,7.44f,8.6f,8.1f,2f,8.1f},
            new float[]{2f,0.5f,2f,6.78f,8.6f,6.78f,8.6f,7.44f,2f,7.44f},
            new float[]{2f,0.5f,2f,6.12f,5.3f,6.12f,5.3f,6.78f,2f,6.78f}
        };
        plane.TextValues = new string[]{ "25 out of 100", "25%", "Each square is 1%" };
        plane.TextPos = new float[][]{
            new float[]{12.3f, 7.4f, 7, 22f},
            new float[]{12.3f, 6.1f, 2, 22f},
            new float[]{8f, 9.4f, 2, 15f}
        };
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new string[]{"Because each square directly represents 1%, with no conversion needed", "Grids of any size work equally well", "Percentages have nothing to do with 100"},
            0,
            "A 100-cell grid maps directly onto percent, since percent already means out of 100.",
            "The 100-cell size is deliberate — it matches the definition of percent exactly.");
    }

    /// <summary>
    /// Returns one lesson's stages in display order. The teaching card comes first, the seven
    /// Frac32 builders follow in numeric order, and a completion stage closes the lesson.
    /// Reordering the calls reorders the lesson, and the "CHECK" and "PRACTICE n OF 5" eyebrows
    /// inside the builders are not renumbered automatically.
    /// </summary>
    private static LessonStageData[] FractionsL32()
    {
        // Every stage method runs again on each call to this method, so each returned array holds
        // new stage objects.
        return new LessonStageData[]{
            LessonStageData.Teach("SEE", "Scale to a Denominator of 100, or Just Divide", "3/4 = 75/100 = 0.75", "Scale the fraction to a denominator of 100, or simply divide the numerator by the denominator."),
            Frac32_1(),
            Frac32_2(),
            Frac32_3(),
            Frac32_4(),
            Frac32_5(),
            Frac32_6(),
            Frac32_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Converting Fractions to Decimals")
        };
    }

    /// <summary>
    /// Builds an interactive "TRY IT" stage through AlGeoLab instead of a choice question. The
    /// prompt asks the learner to shade 75 squares, that is 3/4 of 100.
    /// </summary>
    private static LessonStageData Frac32_1()
    {
        // No segments, polygons or labels are assigned to this plane, unlike the choice stages.
        // Whatever it shows depends on AlGeoLab and the numeric arguments passed after it.
        return LessonStageData.AlGeoLab("TRY IT", "Convert 3/4 to a decimal: shade 3/4 of the grid (75 squares) and read the decimal.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            102, 0, 0, new float[] { 75f, 0f, 0f }, new int[] { 0, 100, 0, 0, 0, 0 },
            "3/4 = 75/100 = 0.75!", null);
    }

    /// <summary>
    /// The "CHECK" stage uses the same 25-cell shading as Frac31_7, this time read as the fraction
    /// 1/4 rather than as a percent.
    /// </summary>
    private static LessonStageData Frac32_2()
    {
        var eyebrow = "CHECK";
        var title = "1/4 as a decimal is:";
        var body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true };
        plane.Segments = new float[][] {
            new float[]{2f,1.5f,2f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,1.5f,8.6f,1.5f, 7,0,0,0,0,0},
            new float[]{2.66f,1.5f,2.66f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,2.16f,8.6f,2.16f, 6,0,0,0,0,0},
            new float[]{3.32f,1.5f,3.32f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,2.82f,8.6f,2.82f, 6,0,0,0,0,0},
            new float[]{3.98f,1.5f,3.98f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,3.48f,8.6f,3.48f, 6,0,0,0,0,0},
            new float[]{4.64f,1.5f,4.64f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,4.14f,8.6f,4.14f, 6,0,0,0,0,0},
            new float[]{5.3f,1.5f,5.3f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,4.8f,8.6f,4.8f, 7,0,0,0,0,0},
            new float[]{5.96f,1.5f,5.96f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,5.46f,8.6f,5.46f, 6,0,0,0,0,0},
            new float[]{6.62f,1.5f,6.62f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,6.12f,8.6f,6.12f, 6,0,0,0,0,0},
            new float[]{7.28f,1.5f,7.28f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,6.78f,8.6f,6.78f, 6,0,0,0,0,0},
            new float[]{7.94f,1.5f,7.94f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,7.44f,8.6f,7.44f, 6,0,0,0,0,0},
            new float[]{8.6f,1.5f,8.6f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,8.1f,8.6f,8.1f, 7,0,0,0,0,0}
        };
        plane.Polys = new float[][] {
            new float[]{2f,0.5f,2f,7.44f,8.6f,7.44f,8.6f,8.1f,2f,8.1f},
            new float[]{2f,0.5f,2f,6.78f,8.6f,6.78f,8.6f,7.44f,2f,7.44f},
            new float[]{2f,0.5f,2f,6.12f,5.3f,6.12f,5.3f,6.78f,2f,6.78f}
        };
        // The labels show the fraction and its hundredths form, and the third line names the
        // shaded share. They sit at the same positions as in the Frac31 stages, but the first two
        // TextPos entries carry 0 and 7 in their third slot instead of 7 and 2.
        plane.TextValues = new string[]{ "1/4", "= 25/100", "1/4 of the grid is shaded" };
        plane.TextPos = new float[][]{
            new float[]{12.3f, 7.4f, 0, 22f},
            new float[]{12.3f, 6.1f, 7, 22f},
            new float[]{8f, 9.4f, 2, 15f}
        };
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new string[]{"0.25", "0.2", "0.4"},
            0,
            "1/4 = 25/100 = 0.25.",
            "Scale 1/4 to a denominator of 100, or divide 1 by 4.");
    }

    /// <summary>
    /// Shades 2/5 of the grid and asks for the decimal. The worked path is 2/5 = 40/100 = 0.4.
    /// </summary>
    private static LessonStageData Frac32_3()
    {
        var eyebrow = "PRACTICE 1 OF 5";
        var title = "2/5 as a decimal is:";
        var body = "";
        AlgPlaneSpec plane = new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true };
        plane.Segments = new float[][] {
            new float[]{2f,1.5f,2f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,1.5f,8.6f,1.5f, 7,0,0,0,0,0},
            new float[]{2.66f,1.5f,2.66f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,2.16f,8.6f,2.16f, 6,0,0,0,0,0},
            new float[]{3.32f,1.5f,3.32f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,2.82f,8.6f,2.82f, 6,0,0,0,0,0},
            new float[]{3.98f,1.5f,3.98f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,3.48f,8.6f,3.48f, 6,0,0,0,0,0},
            new float[]{4.64f,1.5f,4.64f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,4.14f,8.6f,4.14f, 6,0,0,0,0,0},
            new float[]{5.3f,1.5f,5.3f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,4.8f,8.6f,4.8f, 7,0,0,0,0,0},
            new float[]{5.96f,1.5f,5.96f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,5.46f,8.6f,5.46f, 6,0,0,0,0,0},
            new float[]{6.62f,1.5f,6.62f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,6.12f,8.6f,6.12f, 6,0,0,0,0,0},
            new float[]{7.28f,1.5f,7.28f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,6.78f,8.6f,6.78f, 6,0,0,0,0,0},
            new float[]{7.94f,1.5f,7.94f,8.1f, 6,0,0,0,0,0},
            new float[]{2f,7.44f,8.6f,7.44f, 6,0,0,0,0,0},
            new float[]{8.6f,1.5f,8.6f,8.1f, 7,0,0,0,0,0},
            new float[]{2f,8.1f,8.6f,8.1f, 7,0,0,0,0,0}
        };
        // Four full strips from y 8.1 down to 5.46 cover 4 × 10 = 40 cells. That equals 2/5 × 100
        // and matches the "= 40/100" label.
        plane.Polys = new float[][] {
            new float[]{2f,0.5f,2f,7.44f,8.6f,7.44f,8.6f,8.1f,2f,8.1f},
            new float[]{2f,0.5f,2f,6.78f,8.6f,6.78f,8.6f,7.44f,2f,7.44f},
            new float[]{2f,0.5f,2f,6.12f,8.6f,6.12f,8.6f,6.78f,2f,6.78f},
            new float[]{2f,0.5f,2f,5.46f,8.6f,5.46f,8.6f,6.12f,2f,6.12f}
        };
        plane.TextValues = new string[]{ "2/5", "= 40/100", "2/5 of the grid is shaded" };
        plane.TextPos = new float[][]{
            new float[]{12.3f, 7.4f, 0, 22f},
            new float[]{12.3f, 6.1f, 7, 22f},
            new float[]{8f, 9.4f, 2, 15f}
        };
        // 0.4 comes first, and it is the value both feedback strings support. The other two
        // options are 0.25 and 0.2.
        return LessonStageData.AlGraphChoice(eyebrow, title, body, plane,
            new string[]{"0.4", "0.25", "0.2"},
            0,
            "2 ÷ 5 = 0.4.",
            "Divide the numerator by the denominator: 2 ÷ 5.");
    }
}
