using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.InputSystem;
using TMPro;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Stages run in array order: the teaching card, then Frac33_1 to Frac33_7, then the completion
    /// card last, as in FractionsL32 and FractionsL34.
    /// </summary>
    private static LessonStageData[] FractionsL33()
    {
        return new LessonStageData[]{
            LessonStageData.Teach("SEE", "Read the Place Value, Then Simplify", "0.75 = 75/100 = 3/4", "Write the digits over 10, 100 or 1000 (one zero per decimal place), then simplify by the GCF."),
            Frac33_1(),
            Frac33_2(),
            Frac33_3(),
            Frac33_4(),
            Frac33_5(),
            Frac33_6(),
            Frac33_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Converting Decimals to Fractions")
        };
    }

    /// <summary>
    /// The hands-on shading stage. The 75 in the float array matches the 75 squares of 0.75.
    /// </summary>
    private static LessonStageData Frac33_1()
    {
        return LessonStageData.AlGeoLab("TRY IT", "Convert 0.75 to a fraction: shade 0.75 of the grid (75 squares) and read the fraction.",
            new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
            102, 0, 0, new float[] { 75f, 0f, 0f }, new int[] { 0, 100, 0, 0, 0, 0 },
            "0.75 = 75/100 = 3/4!", null);
    }

    private static LessonStageData Frac33_2()
    {
        return LessonStageData.AlGraphChoice("CHECK", "0.5 as a simplified fraction is:", "",
            HundredGrid(50, 2, "0.5", "= 50/100", "0.5 of the grid"),
            new string[] { "1/2", "5/10", "1/5" }, 0,
            "0.5 = 5/10, which simplifies to 1/2.",
            "Write as a fraction first, then simplify by the GCF.");
    }

    /// <summary>
    /// The practice counter restarts at 1 of 5 here; Frac33_4 to Frac33_7 continue it.
    /// </summary>
    private static LessonStageData Frac33_3()
    {
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "0.2 as a simplified fraction is:", "",
            HundredGrid(20, 2, "0.2", "= 20/100", "0.2 of the grid"),
            new string[] { "1/5", "2/10", "1/2" }, 0,
            "0.2 = 2/10, which simplifies to 1/5.",
            "Write as a fraction first, then simplify by the GCF.");
    }
}
