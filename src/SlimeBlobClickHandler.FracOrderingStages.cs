/*
 * Builds lesson stages for ordering fractions and for the start of the common-denominator lesson,
 * each as a static factory on the partial SlimeBlobClickHandler class that returns
 * LessonStageData. Most builders fill an AlgPlaneSpec with stacked bars on a 16 by 10 plane.
 * Vertical segments cut each bar into equal parts, a polygon shades the fraction's share from the
 * bar's left end, and text entries label each bar and add a caption above. The spec, prompt,
 * answer options and two explanation strings then go to LessonStageData.AlGraphChoice.
 * FractionsL11 collects one lesson's stages into an array between a Teach stage and a Complete
 * stage.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Shows three bars for halves, quarters and eighths, each with one part shaded. The shaded
    /// lengths shrink as the denominator grows: 5.1, 2.55 and about 1.27 units out of a 10.2-unit
    /// bar.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac10_3()
    {
        // This tag counts the stage within the five numbered practice stages that run from
        // Frac10_3 to Frac10_7.
        const string stageTag = "PRACTICE 1 OF 5";
        const string prompt = "Order 1/2, 1/4, 1/8 from smallest to largest.";
        const string body = "";
        // Every bar spans x 3.4 to 13.6, a width of 10.2. The k-th divider of an n-part bar sits
        // at 3.4 + 10.2·k/n. For eighths the step is 1.275, which gives 4.675 and 7.225, written
        // as 4.67 and 7.22. Each bar is drawn as its n+1 vertical segments plus a bottom and a top
        // edge 1.3 units apart. Each polygon is a rectangle from x 3.4 to the fraction's end on
        // its bar. Each label sits at x 2.4 on its bar's vertical middle, for example
        // (6.72+8.02)/2 = 7.37.
        var spec = new AlgPlaneSpec()
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[] {
                new float[]{3.4f,6.72f,3.4f,8.02f,7,0,0,0,0,0},
                new float[]{8.5f,6.72f,8.5f,8.02f,7,0,0,0,0,0},
                new float[]{13.6f,6.72f,13.6f,8.02f,7,0,0,0,0,0},
                new float[]{3.4f,6.72f,13.6f,6.72f,7,0,0,0,0,0},
                new float[]{3.4f,8.02f,13.6f,8.02f,7,0,0,0,0,0},
                new float[]{3.4f,4.45f,3.4f,5.75f,7,0,0,0,0,0},
                new float[]{5.95f,4.45f,5.95f,5.75f,7,0,0,0,0,0},
                new float[]{8.5f,4.45f,8.5f,5.75f,7,0,0,0,0,0},
                new float[]{11.05f,4.45f,11.05f,5.75f,7,0,0,0,0,0},
                new float[]{13.6f,4.45f,13.6f,5.75f,7,0,0,0,0,0},
                new float[]{3.4f,4.45f,13.6f,4.45f,7,0,0,0,0,0},
                new float[]{3.4f,5.75f,13.6f,5.75f,7,0,0,0,0,0},
                new float[]{3.4f,2.18f,3.4f,3.48f,7,0,0,0,0,0},
                new float[]{4.67f,2.18f,4.67f,3.48f,7,0,0,0,0,0},
                new float[]{5.95f,2.18f,5.95f,3.48f,7,0,0,0,0,0},
                new float[]{7.22f,2.18f,7.22f,3.48f,7,0,0,0,0,0},
                new float[]{8.5f,2.18f,8.5f,3.48f,7,0,0,0,0,0},
                new float[]{9.78f,2.18f,9.78f,3.48f,7,0,0,0,0,0},
                new float[]{11.05f,2.18f,11.05f,3.48f,7,0,0,0,0,0},
                new float[]{12.32f,2.18f,12.32f,3.48f,7,0,0,0,0,0},
                new float[]{13.6f,2.18f,13.6f,3.48f,7,0,0,0,0,0},
                new float[]{3.4f,2.18f,13.6f,2.18f,7,0,0,0,0,0},
                new float[]{3.4f,3.48f,13.6f,3.48f,7,0,0,0,0,0}
            },
            Polys = new[] {
                new float[]{0f,0.5f,3.4f,6.72f,8.5f,6.72f,8.5f,8.02f,3.4f,8.02f},
                new float[]{5f,0.5f,3.4f,4.45f,5.95f,4.45f,5.95f,5.75f,3.4f,5.75f},
                new float[]{1f,0.5f,3.4f,2.18f,4.67f,2.18f,4.67f,3.48f,3.4f,3.48f}
            },
            TextValues = new[] { "1/2", "1/4", "1/8", "Compare the bars", },
            TextPos = new[] {
                new float[]{2.4f,7.37f,7f,20}, new float[]{2.4f,5.1f,7f,20}, new float[]{2.4f,2.83f,7f,20}, new float[]{8f,9.4f,2f,15}
            }
        };
        // Of the three orderings only the first is right, because 1/8 < 1/4 < 1/2. In every
        // builder in this file the right answer is listed first, and the argument after the
        // options is 0.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stageTag, prompt, body, spec, new[] { "1/8, 1/4, 1/2", "1/2, 1/4, 1/8", "1/4, 1/2, 1/8" }, 0, "With the same numerator, a bigger denominator means smaller pieces.", "When numerators match, the fraction with the larger denominator is smaller.");
    }
    /// <summary>
    /// Shows two fifths bars, one shaded to x 9.52 for three parts and one to x 7.48 for two parts.
    /// The dividers step by 10.2/5 = 2.04 units.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac10_4()
    {
        const string stageTag = "PRACTICE 2 OF 5";
        const string prompt = "Which is larger: 3/5 or 2/5?";
        const string body = "";
        // With two bars, the bars move to y 6.15–7.45 and 2.75–4.05, and the labels sit at their
        // middles, 6.8 and 3.4. In every spec here, 520/16 and 325/10 both equal 32.5, so the
        // Width-to-Height ratio matches the plane's X and Y ranges.
        var spec = new AlgPlaneSpec()
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[] {
                new float[]{3.4f,6.15f,3.4f,7.45f,7,0,0,0,0,0},
                new float[]{5.44f,6.15f,5.44f,7.45f,7,0,0,0,0,0},
                new float[]{7.48f,6.15f,7.48f,7.45f,7,0,0,0,0,0},
                new float[]{9.52f,6.15f,9.52f,7.45f,7,0,0,0,0,0},
                new float[]{11.56f,6.15f,11.56f,7.45f,7,0,0,0,0,0},
                new float[]{13.6f,6.15f,13.6f,7.45f,7,0,0,0,0,0},
                new float[]{3.4f,6.15f,13.6f,6.15f,7,0,0,0,0,0},
                new float[]{3.4f,7.45f,13.6f,7.45f,7,0,0,0,0,0},
                new float[]{3.4f,2.75f,3.4f,4.05f,7,0,0,0,0,0},
                new float[]{5.44f,2.75f,5.44f,4.05f,7,0,0,0,0,0},
                new float[]{7.48f,2.75f,7.48f,4.05f,7,0,0,0,0,0},
                new float[]{9.52f,2.75f,9.52f,4.05f,7,0,0,0,0,0},
                new float[]{11.56f,2.75f,11.56f,4.05f,7,0,0,0,0,0},
                new float[]{13.6f,2.75f,13.6f,4.05f,7,0,0,0,0,0},
                new float[]{3.4f,2.75f,13.6f,2.75f,7,0,0,0,0,0},
                new float[]{3.4f,4.05f,13.6f,4.05f,7,0,0,0,0,0}
            },
            Polys = new[] {
                new float[]{0f,0.5f,3.4f,6.15f,9.52f,6.15f,9.52f,7.45f,3.4f,7.45f},
                new float[]{5f,0.5f,3.4f,2.75f,7.48f,2.75f,7.48f,4.05f,3.4f,4.05f}
            },
            TextValues = new[] { "3/5", "2/5", "Compare the bars", },
            TextPos = new[] {
                new float[]{2.4f,6.8f,7f,20}, new float[]{2.4f,3.4f,7f,20}, new float[]{8f,9.4f,2f,15}
            }
        };
        // The answer 3/5 is listed first. "Equal" is offered as a third choice, even though the
        // two shaded lengths differ by one 2.04-unit part.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stageTag, prompt, body, spec, new[] { "3/5", "2/5", "Equal" }, 0, "With the same denominator, more parts selected means a larger fraction.", "When denominators match, compare the numerators directly.");
    }
    /// <summary>
    /// Shows three thirds bars with two parts, one part and all three parts shaded, ending at 10.2,
    /// 6.8 and 13.6. The last polygon covers the whole bar because 3/3 is one whole.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac10_5()
    {
        const string stageTag = "PRACTICE 3 OF 5";
        const string prompt = "Order 2/3, 1/3, 3/3 from smallest to largest.";
        const string body = "";
        // Thirds need only two inner dividers, at 3.4 + 3.4 = 6.8 and at 10.2, so each bar has
        // four vertical segments and two edges.
        var spec = new AlgPlaneSpec()
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[] {
                new float[]{3.4f,6.72f,3.4f,8.02f,7,0,0,0,0,0},
                new float[]{6.8f,6.72f,6.8f,8.02f,7,0,0,0,0,0},
                new float[]{10.2f,6.72f,10.2f,8.02f,7,0,0,0,0,0},
                new float[]{13.6f,6.72f,13.6f,8.02f,7,0,0,0,0,0},
                new float[]{3.4f,6.72f,13.6f,6.72f,7,0,0,0,0,0},
                new float[]{3.4f,8.02f,13.6f,8.02f,7,0,0,0,0,0},
                new float[]{3.4f,4.45f,3.4f,5.75f,7,0,0,0,0,0},
                new float[]{6.8f,4.45f,6.8f,5.75f,7,0,0,0,0,0},
                new float[]{10.2f,4.45f,10.2f,5.75f,7,0,0,0,0,0},
                new float[]{13.6f,4.45f,13.6f,5.75f,7,0,0,0,0,0},
                new float[]{3.4f,4.45f,13.6f,4.45f,7,0,0,0,0,0},
                new float[]{3.4f,5.75f,13.6f,5.75f,7,0,0,0,0,0},
                new float[]{3.4f,2.18f,3.4f,3.48f,7,0,0,0,0,0},
                new float[]{6.8f,2.18f,6.8f,3.48f,7,0,0,0,0,0},
                new float[]{10.2f,2.18f,10.2f,3.48f,7,0,0,0,0,0},
                new float[]{13.6f,2.18f,13.6f,3.48f,7,0,0,0,0,0},
                new float[]{3.4f,2.18f,13.6f,2.18f,7,0,0,0,0,0},
                new float[]{3.4f,3.48f,13.6f,3.48f,7,0,0,0,0,0}
            },
            Polys = new[] {
                new float[]{0f,0.5f,3.4f,6.72f,10.2f,6.72f,10.2f,8.02f,3.4f,8.02f},
                new float[]{5f,0.5f,3.4f,4.45f,6.8f,4.45f,6.8f,5.75f,3.4f,5.75f},
                new float[]{1f,0.5f,3.4f,2.18f,13.6f,2.18f,13.6f,3.48f,3.4f,3.48f}
            },
            TextValues = new[] { "2/3", "1/3", "3/3", "Compare the bars", },
            TextPos = new[] {
                new float[]{2.4f,7.37f,7f,20}, new float[]{2.4f,5.1f,7f,20}, new float[]{2.4f,2.83f,7f,20}, new float[]{8f,9.4f,2f,15}
            }
        };
        // The correct order 1/3, 2/3, 3/3 is listed first. The second option is its reverse, and
        // the third follows the top-to-bottom order of the bars.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stageTag, prompt, body, spec, new[] { "1/3, 2/3, 3/3", "3/3, 2/3, 1/3", "2/3, 1/3, 3/3" }, 0, "With the same denominator, smaller numerators come first.", "Since the denominators match, order by the numerator alone.");
    }
    /// <summary>
    /// Mixes denominators: a halves bar, a quarters bar and a thirds bar with 1/2, 3/4 and 2/3
    /// shaded. Their shaded lengths of 5.1, 7.65 and 6.8 units give the order 1/2 &lt; 2/3 &lt; 3/4
    /// by eye.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac10_6()
    {
        const string stageTag = "PRACTICE 4 OF 5";
        const string prompt = "Why does converting to a common denominator make ordering easier?";
        const string body = "";
        // The second bar is cut in quarters and the third in thirds, so each polygon must follow
        // its own bar's step. 3/4 ends at 3.4 + 3·2.55 = 11.05, and 2/3 ends at 3.4 + 2·3.4 =
        // 10.2.
        var spec = new AlgPlaneSpec()
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[] {
                new float[]{3.4f,6.72f,3.4f,8.02f,7,0,0,0,0,0},
                new float[]{8.5f,6.72f,8.5f,8.02f,7,0,0,0,0,0},
                new float[]{13.6f,6.72f,13.6f,8.02f,7,0,0,0,0,0},
                new float[]{3.4f,6.72f,13.6f,6.72f,7,0,0,0,0,0},
                new float[]{3.4f,8.02f,13.6f,8.02f,7,0,0,0,0,0},
                new float[]{3.4f,4.45f,3.4f,5.75f,7,0,0,0,0,0},
                new float[]{5.95f,4.45f,5.95f,5.75f,7,0,0,0,0,0},
                new float[]{8.5f,4.45f,8.5f,5.75f,7,0,0,0,0,0},
                new float[]{11.05f,4.45f,11.05f,5.75f,7,0,0,0,0,0},
                new float[]{13.6f,4.45f,13.6f,5.75f,7,0,0,0,0,0},
                new float[]{3.4f,4.45f,13.6f,4.45f,7,0,0,0,0,0},
                new float[]{3.4f,5.75f,13.6f,5.75f,7,0,0,0,0,0},
                new float[]{3.4f,2.18f,3.4f,3.48f,7,0,0,0,0,0},
                new float[]{6.8f,2.18f,6.8f,3.48f,7,0,0,0,0,0},
                new float[]{10.2f,2.18f,10.2f,3.48f,7,0,0,0,0,0},
                new float[]{13.6f,2.18f,13.6f,3.48f,7,0,0,0,0,0},
                new float[]{3.4f,2.18f,13.6f,2.18f,7,0,0,0,0,0},
                new float[]{3.4f,3.48f,13.6f,3.48f,7,0,0,0,0,0}
            },
            Polys = new[] {
                new float[]{0f,0.5f,3.4f,6.72f,8.5f,6.72f,8.5f,8.02f,3.4f,8.02f},
                new float[]{5f,0.5f,3.4f,4.45f,11.05f,4.45f,11.05f,5.75f,3.4f,5.75f},
                new float[]{1f,0.5f,3.4f,2.18f,10.2f,2.18f,10.2f,3.48f,3.4f,3.48f}
            },
            TextValues = new[] { "1/2", "3/4", "2/3", "Compare the bars", },
            TextPos = new[] {
                new float[]{2.4f,7.37f,7f,20}, new float[]{2.4f,5.1f,7f,20}, new float[]{2.4f,2.83f,7f,20}, new float[]{8f,9.4f,2f,15}
            }
        };
        // The first option is the intended answer, which keeps the same placement as the other
        // builders.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stageTag, prompt, body, spec, new[] { "It lets you compare numerators directly, on equal-sized pieces", "It changes the actual values", "It is not actually helpful" }, 0, "Once every fraction shares a denominator, ordering is just comparing numerators.", "A common denominator makes every piece the same size, so comparison is direct.");
    }
    /// <summary>
    /// Shows three sixths bars with 5, 1 and 3 parts shaded, ending at 11.9, 5.1 and 8.5, since
    /// each sixth is 10.2/6 = 1.7 units.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac10_7()
    {
        const string stageTag = "PRACTICE 5 OF 5";
        const string prompt = "Which is smallest: 5/6, 1/6, or 3/6?";
        const string body = "";
        // Each sixths bar needs seven vertical segments plus two edges, so there are nine segments
        // per bar and 27 in all.
        var spec = new AlgPlaneSpec()
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[] {
                new float[]{3.4f,6.72f,3.4f,8.02f,7,0,0,0,0,0},
                new float[]{5.1f,6.72f,5.1f,8.02f,7,0,0,0,0,0},
                new float[]{6.8f,6.72f,6.8f,8.02f,7,0,0,0,0,0},
                new float[]{8.5f,6.72f,8.5f,8.02f,7,0,0,0,0,0},
                new float[]{10.2f,6.72f,10.2f,8.02f,7,0,0,0,0,0},
                new float[]{11.9f,6.72f,11.9f,8.02f,7,0,0,0,0,0},
                new float[]{13.6f,6.72f,13.6f,8.02f,7,0,0,0,0,0},
                new float[]{3.4f,6.72f,13.6f,6.72f,7,0,0,0,0,0},
                new float[]{3.4f,8.02f,13.6f,8.02f,7,0,0,0,0,0},
                new float[]{3.4f,4.45f,3.4f,5.75f,7,0,0,0,0,0},
                new float[]{5.1f,4.45f,5.1f,5.75f,7,0,0,0,0,0},
                new float[]{6.8f,4.45f,6.8f,5.75f,7,0,0,0,0,0},
                new float[]{8.5f,4.45f,8.5f,5.75f,7,0,0,0,0,0},
                new float[]{10.2f,4.45f,10.2f,5.75f,7,0,0,0,0,0},
                new float[]{11.9f,4.45f,11.9f,5.75f,7,0,0,0,0,0},
                new float[]{13.6f,4.45f,13.6f,5.75f,7,0,0,0,0,0},
                new float[]{3.4f,4.45f,13.6f,4.45f,7,0,0,0,0,0},
                new float[]{3.4f,5.75f,13.6f,5.75f,7,0,0,0,0,0},
                new float[]{3.4f,2.18f,3.4f,3.48f,7,0,0,0,0,0},
                new float[]{5.1f,2.18f,5.1f,3.48f,7,0,0,0,0,0},
                new float[]{6.8f,2.18f,6.8f,3.48f,7,0,0,0,0,0},
                new float[]{8.5f,2.18f,8.5f,3.48f,7,0,0,0,0,0},
                new float[]{10.2f,2.18f,10.2f,3.48f,7,0,0,0,0,0},
                new float[]{11.9f,2.18f,11.9f,3.48f,7,0,0,0,0,0},
                new float[]{13.6f,2.18f,13.6f,3.48f,7,0,0,0,0,0},
                new float[]{3.4f,2.18f,13.6f,2.18f,7,0,0,0,0,0},
                new float[]{3.4f,3.48f,13.6f,3.48f,7,0,0,0,0,0}
            },
            Polys = new[] {
                new float[]{0f,0.5f,3.4f,6.72f,11.9f,6.72f,11.9f,8.02f,3.4f,8.02f},
                new float[]{5f,0.5f,3.4f,4.45f,5.1f,4.45f,5.1f,5.75f,3.4f,5.75f},
                new float[]{1f,0.5f,3.4f,2.18f,8.5f,2.18f,8.5f,3.48f,3.4f,3.48f}
            },
            TextValues = new[] { "5/6", "1/6", "3/6", "Compare the bars", },
            TextPos = new[] {
                new float[]{2.4f,7.37f,7f,20}, new float[]{2.4f,5.1f,7f,20}, new float[]{2.4f,2.83f,7f,20}, new float[]{8f,9.4f,2f,15}
            }
        };
        // The options run 1/6, 3/6, 5/6, and the first, 1/6, is the smallest and correct.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stageTag, prompt, body, spec, new[] { "1/6", "3/6", "5/6" }, 0, "With the same denominator, the smallest numerator gives the smallest fraction.", "Compare the numerators directly since the denominators already match.");
    }
    /// <summary>
    /// Returns the common-denominator lesson as one array. It holds a Teach stage showing 1/2 =
    /// 2/4, then Frac11_1 through Frac11_7 in order, then a Complete stage. The stage builders are
    /// called on each invocation, so each call returns a newly built array.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData[] FractionsL11()
    {
        // The tags of the Frac11 builders in this file follow this array order: TRY IT, then
        // CHECK, then PRACTICE 1 OF 5.
        return new SlimeBlobClickHandler.LessonStageData[]
        {
            SlimeBlobClickHandler.LessonStageData.Teach("SEE", "Why Fractions Need to Match", "1/2 = 2/4", "Splitting each half into quarters gives both fractions the same size pieces — without changing the amount shaded."),
            Frac11_1(),
            Frac11_2(),
            Frac11_3(),
            Frac11_4(),
            Frac11_5(),
            Frac11_6(),
            Frac11_7(),
            SlimeBlobClickHandler.LessonStageData.Complete("🥧", "Lesson Complete: Common Denominators"),
        };
    }
    /// <summary>
    /// Builds an AlGeoLab stage instead of a choice stage. Its spec sets only the plane bounds and
    /// view size, with no Segments, Polys or text, so the spec puts nothing on the plane in
    /// advance. The numeric arguments after the spec go to AlGeoLab unchanged, and the last
    /// argument is null.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac11_1()
    {
        return SlimeBlobClickHandler.LessonStageData.AlGeoLab("TRY IT", "Find a common denominator for 3 and 6: cut the bars until both fractions line up.", new AlgPlaneSpec()
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true
        }, 106, 0, 0, new[] { 1f, 3f, 1f, 6f, 0f }, new[] { 2, 12, 2, 0, 0, 0 },
        "Sixths work for both thirds and sixths: a common denominator!", null);
    }
    /// <summary>
    /// Shows 1/3 over a thirds bar and 2/6 over a sixths bar. Both polygons end at x 6.8, so the
    /// two shaded lengths are equal and the picture shows the equivalence.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac11_2()
    {
        // CHECK sits between the TRY IT lab and the numbered practice run in FractionsL11.
        const string stageTag = "CHECK";
        const string prompt = "1/3 converted to sixths becomes:";
        const string body = "";
        var spec = new AlgPlaneSpec()
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[] {
                new float[]{3.4f,6.15f,3.4f,7.45f,7,0,0,0,0,0},
                new float[]{6.8f,6.15f,6.8f,7.45f,7,0,0,0,0,0},
                new float[]{10.2f,6.15f,10.2f,7.45f,7,0,0,0,0,0},
                new float[]{13.6f,6.15f,13.6f,7.45f,7,0,0,0,0,0},
                new float[]{3.4f,6.15f,13.6f,6.15f,7,0,0,0,0,0},
                new float[]{3.4f,7.45f,13.6f,7.45f,7,0,0,0,0,0},
                new float[]{3.4f,2.75f,3.4f,4.05f,7,0,0,0,0,0},
                new float[]{5.1f,2.75f,5.1f,4.05f,7,0,0,0,0,0},
                new float[]{6.8f,2.75f,6.8f,4.05f,7,0,0,0,0,0},
                new float[]{8.5f,2.75f,8.5f,4.05f,7,0,0,0,0,0},
                new float[]{10.2f,2.75f,10.2f,4.05f,7,0,0,0,0,0},
                new float[]{11.9f,2.75f,11.9f,4.05f,7,0,0,0,0,0},
                new float[]{13.6f,2.75f,13.6f,4.05f,7,0,0,0,0,0},
                new float[]{3.4f,2.75f,13.6f,2.75f,7,0,0,0,0,0},
                new float[]{3.4f,4.05f,13.6f,4.05f,7,0,0,0,0,0}
            },
            Polys = new[] {
                new float[]{0f,0.5f,3.4f,6.15f,6.8f,6.15f,6.8f,7.45f,3.4f,7.45f},
                new float[]{2f,0.5f,3.4f,2.75f,6.8f,2.75f,6.8f,4.05f,3.4f,4.05f}
            },
            TextValues = new[] { "1/3", "2/6", "Same amount, smaller pieces", },
            TextPos = new[] {
                new float[]{2.4f,6.8f,7f,20}, new float[]{2.4f,3.4f,7f,20}, new float[]{8f,9.4f,2f,15}
            }
        };
        // The first explanation works the conversion: multiplying the top and bottom of 1/3 by 2
        // gives 2/6, which is the first option.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stageTag, prompt, body, spec, new[] { "2/6", "1/6", "3/6" }, 0, "1×2=2 and 3×2=6.", "Multiply both numbers by the same factor to reach sixths.");
    }
    /// <summary>
    /// Uses the same two-bar layout as Frac11_2, with halves above eighths. Both polygons end at x
    /// 8.5, the bar's midpoint, which shows 1/2 = 4/8. The eighths dividers step by 1.275 and are
    /// written to two decimals.
    /// </summary>
    private static SlimeBlobClickHandler.LessonStageData Frac11_3()
    {
        // The PRACTICE numbering restarts at 1 of 5 for this lesson, separate from the Frac10 run.
        const string stageTag = "PRACTICE 1 OF 5";
        const string prompt = "1/2 converted to eighths becomes:";
        const string body = "";
        var spec = new AlgPlaneSpec()
        {
            XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true,
            Segments = new[] {
                new float[]{3.4f,6.15f,3.4f,7.45f,7,0,0,0,0,0},
                new float[]{8.5f,6.15f,8.5f,7.45f,7,0,0,0,0,0},
                new float[]{13.6f,6.15f,13.6f,7.45f,7,0,0,0,0,0},
                new float[]{3.4f,6.15f,13.6f,6.15f,7,0,0,0,0,0},
                new float[]{3.4f,7.45f,13.6f,7.45f,7,0,0,0,0,0},
                new float[]{3.4f,2.75f,3.4f,4.05f,7,0,0,0,0,0},
                new float[]{4.67f,2.75f,4.67f,4.05f,7,0,0,0,0,0},
                new float[]{5.95f,2.75f,5.95f,4.05f,7,0,0,0,0,0},
                new float[]{7.22f,2.75f,7.22f,4.05f,7,0,0,0,0,0},
                new float[]{8.5f,2.75f,8.5f,4.05f,7,0,0,0,0,0},
                new float[]{9.78f,2.75f,9.78f,4.05f,7,0,0,0,0,0},
                new float[]{11.05f,2.75f,11.05f,4.05f,7,0,0,0,0,0},
                new float[]{12.32f,2.75f,12.32f,4.05f,7,0,0,0,0,0},
                new float[]{13.6f,2.75f,13.6f,4.05f,7,0,0,0,0,0},
                new float[]{3.4f,2.75f,13.6f,2.75f,7,0,0,0,0,0},
                new float[]{3.4f,4.05f,13.6f,4.05f,7,0,0,0,0,0}
            },
            Polys = new[] {
                new float[]{0f,0.5f,3.4f,6.15f,8.5f,6.15f,8.5f,7.45f,3.4f,7.45f},
                new float[]{2f,0.5f,3.4f,2.75f,8.5f,2.75f,8.5f,4.05f,3.4f,4.05f}
            },
            TextValues = new[] { "1/2", "4/8", "Same amount, smaller pieces", },
            TextPos = new[] {
                new float[]{2.4f,6.8f,7f,20}, new float[]{2.4f,3.4f,7f,20}, new float[]{8f,9.4f,2f,15}
            }
        };
        // The correct answer 4/8 is listed first. The explanation gets the factor 4 from 2×4 = 8
        // and applies it to the numerator, 1×4 = 4.
        return SlimeBlobClickHandler.LessonStageData.AlGraphChoice(stageTag, prompt, body, spec, new[] { "4/8", "1/8", "2/8" }, 0, "1×4=4 and 2×4=8.", "Multiply both numbers by 4 to reach eighths.");
    }
}
