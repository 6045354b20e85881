/*
 * Builds fixed lesson stages for mixed numbers and equivalent fractions as static factories on the
 * partial MonoBehaviour; none of them reads or writes shared state, and each call allocates fresh
 * arrays. Most stages fill an AlgPlaneSpec with the same 0..16 by 0..10 frame and 520x325 size,
 * then add bar or number-line segments, shaded polygons and labels. They pass that spec, a
 * question, three choices, 0 and two feedback strings to LessonStageData.AlGraphChoice.
 * FractionsL7 calls its stage builders in a fixed order between a Teach card and a Complete card,
 * so their order in that array is the order of the lesson.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Draws five bars, each 2.4 units wide and cut into five cells of 0.48, so the picture reads
    /// as four whole bars and two fifths of a fifth bar.
    /// </summary>
    private static LessonStageData Frac6_5() {
	string eyebrow = $"PRACTICE 3 OF 5";
	string title = "In the mixed number 4 2/5, what is the whole number part?";
	string body = $"";
	var plane = new AlgPlaneSpec();
	plane.XMin = 0;
	plane.XMax = 16;
	plane.YMin = 0;
	plane.YMax = 10;
	plane.Width = 520;
	plane.Height = 325;
	plane.Zoom = 1.35f;
	plane.Geo = true;
	// Each row starts with x1, y1, x2, y2 in plane units. Every bar takes six vertical lines at
	// 0.48 steps plus a top and a bottom edge, for 8 rows per bar and 40 in all. Moving a bar
	// means changing all 8 rows and its polygon together.
	plane.Segments = new float[][]{
	new float[] {1.3f,3.9f,1.3f,5.3f,7,0,0,0,0,0},
	new float[] {1.78f,3.9f,1.78f,5.3f,7,0,0,0,0,0},
	new float[] {2.26f,3.9f,2.26f,5.3f,7,0,0,0,0,0},
	new float[] {2.74f,3.9f,2.74f,5.3f,7,0,0,0,0,0},
	new float[] {3.22f,3.9f,3.22f,5.3f,7,0,0,0,0,0},
	new float[] {3.7f,3.9f,3.7f,5.3f,7,0,0,0,0,0},
	new float[] {1.3f,3.9f,3.7f,3.9f,7,0,0,0,0,0},
	new float[] {1.3f,5.3f,3.7f,5.3f,7,0,0,0,0,0},
	new float[] {4.05f,3.9f,4.05f,5.3f,7,0,0,0,0,0},
	new float[] {4.53f,3.9f,4.53f,5.3f,7,0,0,0,0,0},
	new float[] {5.01f,3.9f,5.01f,5.3f,7,0,0,0,0,0},
	new float[] {5.49f,3.9f,5.49f,5.3f,7,0,0,0,0,0},
	new float[] {5.97f,3.9f,5.97f,5.3f,7,0,0,0,0,0},
	new float[] {6.45f,3.9f,6.45f,5.3f,7,0,0,0,0,0},
	new float[] {4.05f,3.9f,6.45f,3.9f,7,0,0,0,0,0},
	new float[] {4.05f,5.3f,6.45f,5.3f,7,0,0,0,0,0},
	new float[] {6.8f,3.9f,6.8f,5.3f,7,0,0,0,0,0},
	new float[] {7.28f,3.9f,7.28f,5.3f,7,0,0,0,0,0},
	new float[] {7.76f,3.9f,7.76f,5.3f,7,0,0,0,0,0},
	new float[] {8.24f,3.9f,8.24f,5.3f,7,0,0,0,0,0},
	new float[] {8.72f,3.9f,8.72f,5.3f,7,0,0,0,0,0},
	new float[] {9.2f,3.9f,9.2f,5.3f,7,0,0,0,0,0},
	new float[] {6.8f,3.9f,9.2f,3.9f,7,0,0,0,0,0},
	new float[] {6.8f,5.3f,9.2f,5.3f,7,0,0,0,0,0},
	new float[] {9.55f,3.9f,9.55f,5.3f,7,0,0,0,0,0},
	new float[] {10.03f,3.9f,10.03f,5.3f,7,0,0,0,0,0},
	new float[] {10.51f,3.9f,10.51f,5.3f,7,0,0,0,0,0},
	new float[] {10.99f,3.9f,10.99f,5.3f,7,0,0,0,0,0},
	new float[] {11.47f,3.9f,11.47f,5.3f,7,0,0,0,0,0},
	new float[] {11.95f,3.9f,11.95f,5.3f,7,0,0,0,0,0},
	new float[] {9.55f,3.9f,11.95f,3.9f,7,0,0,0,0,0},
	new float[] {9.55f,5.3f,11.95f,5.3f,7,0,0,0,0,0},
	new float[] {12.3f,3.9f,12.3f,5.3f,7,0,0,0,0,0},
	new float[] {12.78f,3.9f,12.78f,5.3f,7,0,0,0,0,0},
	new float[] {13.26f,3.9f,13.26f,5.3f,7,0,0,0,0,0},
	new float[] {13.74f,3.9f,13.74f,5.3f,7,0,0,0,0,0},
	new float[] {14.22f,3.9f,14.22f,5.3f,7,0,0,0,0,0},
	new float[] {14.7f,3.9f,14.7f,5.3f,7,0,0,0,0,0},
	new float[] {12.3f,3.9f,14.7f,3.9f,7,0,0,0,0,0},
	new float[] {12.3f,5.3f,14.7f,5.3f,7,0,0,0,0,0}
	};
	// After the two leading values, each row holds four x,y corners. The first four rectangles
	// span whole bars. The last one stops at 13.26: 13.26 - 12.3 = 0.96 = 2 x 0.48, which is
	// exactly two of the five cells, so it shows the 2/5. Its right edge must sit on a divider
	// line, or the shading will not match the label.
	plane.Polys = new float[][]{
	new float[] {0,0.5f,1.3f,3.9f,3.7f,3.9f,3.7f,5.3f,1.3f,5.3f},
	new float[] {0,0.5f,4.05f,3.9f,6.45f,3.9f,6.45f,5.3f,4.05f,5.3f},
	new float[] {0,0.5f,6.8f,3.9f,9.2f,3.9f,9.2f,5.3f,6.8f,5.3f},
	new float[] {0,0.5f,9.55f,3.9f,11.95f,3.9f,11.95f,5.3f,9.55f,5.3f},
	new float[] {0,0.5f,12.3f,3.9f,13.26f,3.9f,13.26f,5.3f,12.3f,5.3f}
	};
	plane.TextValues = new string[]{"4 2/5","4 wholes and 2/5"};
	// The first two values place each label in plane coordinates. x = 8 is the middle of the 0..16
	// range, so both lines are centred above and below the bars.
	plane.TextPos = new float[][]{
	new float[] {8,9,2,15},
	new float[] {8,2.3f,2,17}
	};
	// In each stage here the correct answer is the first choice, and the first feedback string
	// explains it. If the choices are reordered, the 0 and that string must be kept in step.
	return LessonStageData.AlGraphChoice(eyebrow, title, body,plane, new string[]{"4", "2", "5"}, 0,
	"4 is the whole number part.", "The whole number comes first in a mixed number.");
}
/// <summary>
/// Reuses the Frac6_5 picture of four whole bars plus 2/5 of a fifth, but asks about the fraction
/// part instead of the whole number.
/// </summary>
private static LessonStageData Frac6_6() {
	string eyebrow = $"PRACTICE 4 OF 5";
	string title = "In the mixed number 4 2/5, what is the fraction part?";
	string body = $"";
	var plane = new AlgPlaneSpec();
	plane.XMin = 0;
	plane.XMax = 16;
	plane.YMin = 0;
	plane.YMax = 10;
	plane.Width = 520;
	plane.Height = 325;
	plane.Zoom = 1.35f;
	plane.Geo = true;
	plane.Segments = new float[][]{
	new float[] {1.3f,3.9f,1.3f,5.3f,7,0,0,0,0,0},
	new float[] {1.78f,3.9f,1.78f,5.3f,7,0,0,0,0,0},
	new float[] {2.26f,3.9f,2.26f,5.3f,7,0,0,0,0,0},
	new float[] {2.74f,3.9f,2.74f,5.3f,7,0,0,0,0,0},
	new float[] {3.22f,3.9f,3.22f,5.3f,7,0,0,0,0,0},
	new float[] {3.7f,3.9f,3.7f,5.3f,7,0,0,0,0,0},
	new float[] {1.3f,3.9f,3.7f,3.9f,7,0,0,0,0,0},
	new float[] {1.3f,5.3f,3.7f,5.3f,7,0,0,0,0,0},
	new float[] {4.05f,3.9f,4.05f,5.3f,7,0,0,0,0,0},
	new float[] {4.53f,3.9f,4.53f,5.3f,7,0,0,0,0,0},
	new float[] {5.01f,3.9f,5.01f,5.3f,7,0,0,0,0,0},
	new float[] {5.49f,3.9f,5.49f,5.3f,7,0,0,0,0,0},
	new float[] {5.97f,3.9f,5.97f,5.3f,7,0,0,0,0,0},
	new float[] {6.45f,3.9f,6.45f,5.3f,7,0,0,0,0,0},
	new float[] {4.05f,3.9f,6.45f,3.9f,7,0,0,0,0,0},
	new float[] {4.05f,5.3f,6.45f,5.3f,7,0,0,0,0,0},
	new float[] {6.8f,3.9f,6.8f,5.3f,7,0,0,0,0,0},
	new float[] {7.28f,3.9f,7.28f,5.3f,7,0,0,0,0,0},
	new float[] {7.76f,3.9f,7.76f,5.3f,7,0,0,0,0,0},
	new float[] {8.24f,3.9f,8.24f,5.3f,7,0,0,0,0,0},
	new float[] {8.72f,3.9f,8.72f,5.3f,7,0,0,0,0,0},
	new float[] {9.2f,3.9f,9.2f,5.3f,7,0,0,0,0,0},
	new float[] {6.8f,3.9f,9.2f,3.9f,7,0,0,0,0,0},
	new float[] {6.8f,5.3f,9.2f,5.3f,7,0,0,0,0,0},
	new float[] {9.55f,3.9f,9.55f,5.3f,7,0,0,0,0,0},
	new float[] {10.03f,3.9f,10.03f,5.3f,7,0,0,0,0,0},
	new float[] {10.51f,3.9f,10.51f,5.3f,7,0,0,0,0,0},
	new float[] {10.99f,3.9f,10.99f,5.3f,7,0,0,0,0,0},
	new float[] {11.47f,3.9f,11.47f,5.3f,7,0,0,0,0,0},
	new float[] {11.95f,3.9f,11.95f,5.3f,7,0,0,0,0,0},
	new float[] {9.55f,3.9f,11.95f,3.9f,7,0,0,0,0,0},
	new float[] {9.55f,5.3f,11.95f,5.3f,7,0,0,0,0,0},
	new float[] {12.3f,3.9f,12.3f,5.3f,7,0,0,0,0,0},
	new float[] {12.78f,3.9f,12.78f,5.3f,7,0,0,0,0,0},
	new float[] {13.26f,3.9f,13.26f,5.3f,7,0,0,0,0,0},
	new float[] {13.74f,3.9f,13.74f,5.3f,7,0,0,0,0,0},
	new float[] {14.22f,3.9f,14.22f,5.3f,7,0,0,0,0,0},
	new float[] {14.7f,3.9f,14.7f,5.3f,7,0,0,0,0,0},
	new float[] {12.3f,3.9f,14.7f,3.9f,7,0,0,0,0,0},
	new float[] {12.3f,5.3f,14.7f,5.3f,7,0,0,0,0,0}
	};
	// These match Frac6_5: the fifth rectangle ends at 13.26, two 0.48 cells past 12.3, so the
	// shaded part agrees with the "2/5" choice.
	plane.Polys = new float[][]{
	new float[] {0,0.5f,1.3f,3.9f,3.7f,3.9f,3.7f,5.3f,1.3f,5.3f},
	new float[] {0,0.5f,4.05f,3.9f,6.45f,3.9f,6.45f,5.3f,4.05f,5.3f},
	new float[] {0,0.5f,6.8f,3.9f,9.2f,3.9f,9.2f,5.3f,6.8f,5.3f},
	new float[] {0,0.5f,9.55f,3.9f,11.95f,3.9f,11.95f,5.3f,9.55f,5.3f},
	new float[] {0,0.5f,12.3f,3.9f,13.26f,3.9f,13.26f,5.3f,12.3f,5.3f}
	};
	plane.TextValues = new string[]{"4 2/5","4 wholes and 2/5"};
	plane.TextPos = new float[][]{
	new float[] {8,9,2,15},
	new float[] {8,2.3f,2,17}
	};
	// The wrong choices keep one number from 2/5 and change the other, so one of them can only be
	// rejected by checking both numbers.
	return LessonStageData.AlGraphChoice(eyebrow, title, body,plane, new string[]{"2/5", "4/5", "2/4"}, 0,
	"2/5 is the fraction part that follows the whole number.", "The fraction part is written after the whole number.");
}
/// <summary>
/// Draws a number line instead of bars, with one marked point and a caption that the fraction part
/// stays below 1.
/// </summary>
private static LessonStageData Frac6_7() {
	string eyebrow = $"PRACTICE 5 OF 5";
	string title = "Why must the fraction part of a mixed number be a PROPER fraction?";
	string body = $"";
	var plane = new AlgPlaneSpec();
	plane.XMin = 0;
	plane.XMax = 16;
	plane.YMin = 0;
	plane.YMax = 10;
	plane.Width = 520;
	plane.Height = 325;
	plane.Zoom = 1.35f;
	plane.Geo = true;
	// The point sits at x = 12.4. With 0 at x = 2 and 4 units per whole, 2 + 2.6 x 4 = 12.4, which
	// is 2 3/5 (2.6). If the label changes, move this x and the "2 3/5" text position together.
	plane.Points = new float[][]{
	new float[] {12.4f,4.5f,0,0}
	};
	// The first row is the axis from 2 to 14. The other four are short ticks at 2, 6, 10 and 14,
	// spaced 4 apart, one for each whole number 0 to 3.
	plane.Segments = new float[][]{
	new float[] {2,4.5f,14,4.5f,7,0,0,0,0,0},
	new float[] {2,4.3f,2,4.7f,7,0,0,0,0,0},
	new float[] {6,4.3f,6,4.7f,7,0,0,0,0,0},
	new float[] {10,4.3f,10,4.7f,7,0,0,0,0,0},
	new float[] {14,4.3f,14,4.7f,7,0,0,0,0,0}
	};
	plane.TextValues = new string[]{"0","1","2","3","2 3/5","The fraction part is less than 1"};
	// The first four labels sit 0.7 below the ticks at the same x values. "2 3/5" sits above the
	// point at the same x, 12.4.
	plane.TextPos = new float[][]{
	new float[] {2,3.8f,6,14},
	new float[] {6,3.8f,6,14},
	new float[] {10,3.8f,6,14},
	new float[] {14,3.8f,6,14},
	new float[] {12.4f,5.45f,0,17},
	new float[] {8,9.2f,2,15}
	};
	return LessonStageData.AlGraphChoice(eyebrow, title, body,plane, new string[]{"Because an improper fraction part would represent another whole, changing the whole-number count", "There is no actual reason", "Mixed numbers never have fraction parts"}, 0,
	"If the fraction part were improper, some of it would actually belong with the whole number count.", "An improper fraction part would mean the whole-number count is written incorrectly.");
}
    
    /// <summary>
    /// Stage order here is the order the player sees. Each stage is built once each time this
    /// method is called, because every builder returns a new LessonStageData.
    /// </summary>
    private static LessonStageData[] FractionsL7()
    {
        return new LessonStageData[]
        {
            // ------------------------------------------------------------ 1  (teach)
            LessonStageData.Teach("SEE", "The Amount Never Changes",
                "1/2 = 2/4 = 4/8",
                "Splitting every piece in half doubles both numbers — but the shaded amount stays exactly the same."),

            // ------------------------------------------------------------ 2  TRY IT
            Frac7_1(),
            // ------------------------------------------------------------ 3  Check
            Frac7_2(),
            // ------------------------------------------------------------ 4  Practice 1/5
            Frac7_3(),
            // ------------------------------------------------------------ 5  Practice 2/5
            Frac7_4(),
            // ------------------------------------------------------------ 6  Practice 3/5
            Frac7_5(),
            Frac7_6(),
            Frac7_7(),
            // ------------------------------------------------------------ 9  Complete
            LessonStageData.Complete("🥧", "Lesson Complete: Equivalent Fractions"),
        };
    }
    /// <summary>
    /// The one interactive stage in this lesson. It takes the same frame as the others, set through
    /// an object initializer, but with no drawn segments, polygons or text. Its numeric arguments
    /// pass straight to AlGeoLab and are not used anywhere else in this code.
    /// </summary>
    private static LessonStageData Frac7_1() {
	return LessonStageData.AlGeoLab("TRY IT", "Start with 1/2. Split every piece into 2 smaller pieces and see the equivalent fraction.",
	new AlgPlaneSpec(){XMin=0,XMax=16,YMin=0,YMax=10,Width=520,Height=325,Zoom=1.35f,Geo=true},
	101, 0,0, new[]{1f,2f,2f},
	new[]{1,4,1,0,0,0},
	"1/2 = 2/4: same shaded amount, smaller pieces!", null);
}
/// <summary>
/// Top bar is 1/2 and bottom bar is 2/4, both 10.2 units wide (3.4 to 13.6), set one above the
/// other.
/// </summary>
private static LessonStageData Frac7_2() {
	string eyebrow = $"CHECK";
	string title = "1/2 split once (doubling both numbers) becomes:";
	string body = $"";
	var plane = new AlgPlaneSpec();
	plane.XMin = 0;
	plane.XMax = 16;
	plane.YMin = 0;
	plane.YMax = 10;
	plane.Width = 520;
	plane.Height = 325;
	plane.Zoom = 1.35f;
	plane.Geo = true;
	// The first five rows make the top bar, split once at 8.5 into two halves of 5.1. The next
	// seven make the bottom bar, split at 2.55 steps into quarters.
	plane.Segments = new float[][]{
	new float[] {3.4f,6.15f,3.4f,7.45f,7,0,0,0,0,0},
	new float[] {8.5f,6.15f,8.5f,7.45f,7,0,0,0,0,0},
	new float[] {13.6f,6.15f,13.6f,7.45f,7,0,0,0,0,0},
	new float[] {3.4f,6.15f,13.6f,6.15f,7,0,0,0,0,0},
	new float[] {3.4f,7.45f,13.6f,7.45f,7,0,0,0,0,0},
	new float[] {3.4f,2.75f,3.4f,4.05f,7,0,0,0,0,0},
	new float[] {5.95f,2.75f,5.95f,4.05f,7,0,0,0,0,0},
	new float[] {8.5f,2.75f,8.5f,4.05f,7,0,0,0,0,0},
	new float[] {11.05f,2.75f,11.05f,4.05f,7,0,0,0,0,0},
	new float[] {13.6f,2.75f,13.6f,4.05f,7,0,0,0,0,0},
	new float[] {3.4f,2.75f,13.6f,2.75f,7,0,0,0,0,0},
	new float[] {3.4f,4.05f,13.6f,4.05f,7,0,0,0,0,0}
	};
	// Both rectangles end at x = 8.5, so both shaded widths are 5.1. That equals 1 x 5.1 on top
	// and 2 x 2.55 below, which draws 1/2 = 2/4. The two rows differ only in their leading value
	// and their y range.
	plane.Polys = new float[][]{
	new float[] {0,0.5f,3.4f,6.15f,8.5f,6.15f,8.5f,7.45f,3.4f,7.45f},
	new float[] {2,0.5f,3.4f,2.75f,8.5f,2.75f,8.5f,4.05f,3.4f,4.05f}
	};
	plane.TextValues = new string[]{"1/2","2/4","Split every piece in two","the shaded amount stays the same"};
	// x = 2.4 puts the fraction names just left of the bars, at 3.4, and level with each bar's
	// middle: 6.8 is between 6.15 and 7.45, and 3.4 is between 2.75 and 4.05.
	plane.TextPos = new float[][]{
	new float[] {2.4f,6.8f,7,20},
	new float[] {2.4f,3.4f,7,20},
	new float[] {8,9.4f,2,15},
	new float[] {8,0.55f,2,15}
	};
	return LessonStageData.AlGraphChoice(eyebrow, title, body,plane, new string[]{"2/4", "1/4", "2/2"}, 0,
	"Doubling both numerator and denominator: 1×2=2, 2×2=4.", "Multiply BOTH the numerator and denominator by the same number.");
}
/// <summary>
/// Same layout as Frac7_2, with thirds of 3.4 on top and sixths of 1.7 below.
/// </summary>
private static LessonStageData Frac7_3() {
	string eyebrow = $"PRACTICE 1 OF 5";
	string title = "2/3 split once (doubling both numbers) becomes:";
	string body = $"";
	var plane = new AlgPlaneSpec();
	plane.XMin = 0;
	plane.XMax = 16;
	plane.YMin = 0;
	plane.YMax = 10;
	plane.Width = 520;
	plane.Height = 325;
	plane.Zoom = 1.35f;
	plane.Geo = true;
	// Top bar: four vertical lines at 3.4 steps, for three cells. Bottom bar: seven lines at 1.7
	// steps, for six cells.
	plane.Segments = new float[][]{
	new float[] {3.4f,6.15f,3.4f,7.45f,7,0,0,0,0,0},
	new float[] {6.8f,6.15f,6.8f,7.45f,7,0,0,0,0,0},
	new float[] {10.2f,6.15f,10.2f,7.45f,7,0,0,0,0,0},
	new float[] {13.6f,6.15f,13.6f,7.45f,7,0,0,0,0,0},
	new float[] {3.4f,6.15f,13.6f,6.15f,7,0,0,0,0,0},
	new float[] {3.4f,7.45f,13.6f,7.45f,7,0,0,0,0,0},
	new float[] {3.4f,2.75f,3.4f,4.05f,7,0,0,0,0,0},
	new float[] {5.1f,2.75f,5.1f,4.05f,7,0,0,0,0,0},
	new float[] {6.8f,2.75f,6.8f,4.05f,7,0,0,0,0,0},
	new float[] {8.5f,2.75f,8.5f,4.05f,7,0,0,0,0,0},
	new float[] {10.2f,2.75f,10.2f,4.05f,7,0,0,0,0,0},
	new float[] {11.9f,2.75f,11.9f,4.05f,7,0,0,0,0,0},
	new float[] {13.6f,2.75f,13.6f,4.05f,7,0,0,0,0,0},
	new float[] {3.4f,2.75f,13.6f,2.75f,7,0,0,0,0,0},
	new float[] {3.4f,4.05f,13.6f,4.05f,7,0,0,0,0,0}
	};
	// Both shadings end at 10.2, a width of 6.8. That is 2 x 3.4 = 4 x 1.7, so the picture shows
	// 2/3 = 4/6.
	plane.Polys = new float[][]{
	new float[] {0,0.5f,3.4f,6.15f,10.2f,6.15f,10.2f,7.45f,3.4f,7.45f},
	new float[] {2,0.5f,3.4f,2.75f,10.2f,2.75f,10.2f,4.05f,3.4f,4.05f}
	};
	plane.TextValues = new string[]{"2/3","4/6","Split every piece in two","the shaded amount stays the same"};
	plane.TextPos = new float[][]{
	new float[] {2.4f,6.8f,7,20},
	new float[] {2.4f,3.4f,7,20},
	new float[] {8,9.4f,2,15},
	new float[] {8,0.55f,2,15}
	};
	return LessonStageData.AlGraphChoice(eyebrow, title, body,plane, new string[]{"4/6", "2/6", "4/3"}, 0,
	"2×2=4 and 3×2=6.", "Multiply both numerator and denominator by 2.");
}
/// <summary>
/// Same bar pair, with the finer split on top. The top bar is sixths (1.7 each) and the bottom bar
/// is halves (5.1 each), so the question is asked the other way round.
/// </summary>
private static LessonStageData Frac7_4() {
	string eyebrow = $"PRACTICE 2 OF 5";
	string title = "Is 3/6 equivalent to 1/2?";
	string body = $"";
	var plane = new AlgPlaneSpec();
	plane.XMin = 0;
	plane.XMax = 16;
	plane.YMin = 0;
	plane.YMax = 10;
	plane.Width = 520;
	plane.Height = 325;
	plane.Zoom = 1.35f;
	plane.Geo = true;
	plane.Segments = new float[][]{
	new float[] {3.4f,6.15f,3.4f,7.45f,7,0,0,0,0,0},
	new float[] {5.1f,6.15f,5.1f,7.45f,7,0,0,0,0,0},
	new float[] {6.8f,6.15f,6.8f,7.45f,7,0,0,0,0,0},
	new float[] {8.5f,6.15f,8.5f,7.45f,7,0,0,0,0,0},
	new float[] {10.2f,6.15f,10.2f,7.45f,7,0,0,0,0,0},
	new float[] {11.9f,6.15f,11.9f,7.45f,7,0,0,0,0,0},
	new float[] {13.6f,6.15f,13.6f,7.45f,7,0,0,0,0,0},
	new float[] {3.4f,6.15f,13.6f,6.15f,7,0,0,0,0,0},
	new float[] {3.4f,7.45f,13.6f,7.45f,7,0,0,0,0,0},
	new float[] {3.4f,2.75f,3.4f,4.05f,7,0,0,0,0,0},
	new float[] {8.5f,2.75f,8.5f,4.05f,7,0,0,0,0,0},
	new float[] {13.6f,2.75f,13.6f,4.05f,7,0,0,0,0,0},
	new float[] {3.4f,2.75f,13.6f,2.75f,7,0,0,0,0,0},
	new float[] {3.4f,4.05f,13.6f,4.05f,7,0,0,0,0,0}
	};
	// Both rectangles end at 8.5, a width of 5.1. That is 3 x 1.7 on top and 1 x 5.1 below, so the
	// two shaded amounts are equal, which makes the first choice correct.
	plane.Polys = new float[][]{
	new float[] {0,0.5f,3.4f,6.15f,8.5f,6.15f,8.5f,7.45f,3.4f,7.45f},
	new float[] {5,0.5f,3.4f,2.75f,8.5f,2.75f,8.5f,4.05f,3.4f,4.05f}
	};
	// Only three labels here. The lower caption used in the other equivalence stages is left out,
	// so the picture does not give away the answer.
	plane.TextValues = new string[]{"3/6","1/2","Are they the same amount?"};
	plane.TextPos = new float[][]{
	new float[] {2.4f,6.8f,7,20},
	new float[] {2.4f,3.4f,7,20},
	new float[] {8,9.4f,2,15}
	};
	return LessonStageData.AlGraphChoice(eyebrow, title, body,plane, new string[]{"Yes, both represent the same amount", "No, they are different", "Cannot tell"}, 0,
	"1×3=3 and 2×3=6, so 3/6 is the same amount as 1/2.", "Check whether one fraction is a scaled version of the other.");
}
/// <summary>
/// Same layout, with quarters of 2.55 on top and eighths below.
/// </summary>
private static LessonStageData Frac7_5() {
	string eyebrow = $"PRACTICE 3 OF 5";
	string title = "3/4 split once (doubling both numbers) becomes:";
	string body = $"";
	var plane = new AlgPlaneSpec();
	plane.XMin = 0;
	plane.XMax = 16;
	plane.YMin = 0;
	plane.YMax = 10;
	plane.Width = 520;
	plane.Height = 325;
	plane.Zoom = 1.35f;
	plane.Geo = true;
	// Eighth lines are rounded to two decimals: 4.67, 7.22, 9.78 and 12.32 stand for 1.275 steps
	// from 3.4. Lines that every second eighth shares with a quarter, such as 5.95, 8.5 and 11.05,
	// use the quarter values exactly.
	plane.Segments = new float[][]{
	new float[] {3.4f,6.15f,3.4f,7.45f,7,0,0,0,0,0},
	new float[] {5.95f,6.15f,5.95f,7.45f,7,0,0,0,0,0},
	new float[] {8.5f,6.15f,8.5f,7.45f,7,0,0,0,0,0},
	new float[] {11.05f,6.15f,11.05f,7.45f,7,0,0,0,0,0},
	new float[] {13.6f,6.15f,13.6f,7.45f,7,0,0,0,0,0},
	new float[] {3.4f,6.15f,13.6f,6.15f,7,0,0,0,0,0},
	new float[] {3.4f,7.45f,13.6f,7.45f,7,0,0,0,0,0},
	new float[] {3.4f,2.75f,3.4f,4.05f,7,0,0,0,0,0},
	new float[] {4.67f,2.75f,4.67f,4.05f,7,0,0,0,0,0},
	new float[] {5.95f,2.75f,5.95f,4.05f,7,0,0,0,0,0},
	new float[] {7.22f,2.75f,7.22f,4.05f,7,0,0,0,0,0},
	new float[] {8.5f,2.75f,8.5f,4.05f,7,0,0,0,0,0},
	new float[] {9.78f,2.75f,9.78f,4.05f,7,0,0,0,0,0},
	new float[] {11.05f,2.75f,11.05f,4.05f,7,0,0,0,0,0},
	new float[] {12.32f,2.75f,12.32f,4.05f,7,0,0,0,0,0},
	new float[] {13.6f,2.75f,13.6f,4.05f,7,0,0,0,0,0},
	new float[] {3.4f,2.75f,13.6f,2.75f,7,0,0,0,0,0},
	new float[] {3.4f,4.05f,13.6f,4.05f,7,0,0,0,0,0}
	};
	// Both rectangles end at 11.05, a width of 7.65. That is 3 x 2.55 on top and 6 x 1.275 below,
	// so the picture shows 3/4 = 6/8.
	plane.Polys = new float[][]{
	new float[] {0,0.5f,3.4f,6.15f,11.05f,6.15f,11.05f,7.45f,3.4f,7.45f},
	new float[] {2,0.5f,3.4f,2.75f,11.05f,2.75f,11.05f,4.05f,3.4f,4.05f}
	};
	plane.TextValues = new string[]{"3/4","6/8","Split every piece in two","the shaded amount stays the same"};
	plane.TextPos = new float[][]{
	new float[] {2.4f,6.8f,7,20},
	new float[] {2.4f,3.4f,7,20},
	new float[] {8,9.4f,2,15},
	new float[] {8,0.55f,2,15}
	};
	// One wrong choice changes only the denominator (3/8) and the other only the numerator (6/4),
	// which fits the hint that both numbers must be multiplied.
	return LessonStageData.AlGraphChoice(eyebrow, title, body,plane, new string[]{"6/8", "3/8", "6/4"}, 0,
	"3×2=6 and 4×2=8.", "Multiply both numerator and denominator by 2.");
}
}
