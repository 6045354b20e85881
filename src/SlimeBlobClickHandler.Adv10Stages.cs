/*
 * Static factories for the calculus and conic stages, each returning a new LessonStageData. All
 * but Adv10_12_1 call AlGraphChoice with a StageCard figure. In those, the right option leads the
 * list, matching the 0 passed after it; the first message works the answer out and the second is a
 * hint. Adv10_12_1 opens an AlGeoLab slider lab instead. The methods share no state, so they can
 * be called in any order.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// The caption "Secant becomes tangent" goes above the frame, and the two remaining lines stack
    /// at y 5.55 and 4.25, 0.65 either side of the card's middle.
    /// </summary>
    private static LessonStageData Adv10_7_2() => LessonStageData.AlGraphChoice("CHECK", "As the second point slides toward the first, the secant line becomes the...", "",
        StageCard("Secant becomes tangent", "slope = [f(x+h) − f(x)] / h", "h → 0"),
        new string[] { "tangent line", "x-axis", "curve itself" }, 0,
        "As h shrinks to 0, the secant settles into the tangent line.",
        "Shrink h toward 0: the secant turns into the line that just touches the curve.");

    /// <summary>
    /// 9 is f(3) and 3 is x itself, so both distractors come from using f instead of f'(x) = 2x; 2
    /// · 3 = 6.
    /// </summary>
    private static LessonStageData Adv10_7_3() => LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "For f(x) = x², what is f'(3)?", "",
        StageCard("f(x) = x²", "f'(x) = 2x"),
        new string[] { "6", "9", "3" }, 0,
        "f'(x) = 2x, so f'(3) = 2 · 3 = 6.",
        "Use the derivative f'(x) = 2x, not f(x) = x².");

    private static LessonStageData Adv10_7_4() => LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "The derivative f'(x) measures...", "",
        StageCard("dy/dx", "f'(x) = lim (h→0) [f(x+h) − f(x)] / h"),
        new string[] { "the slope of the tangent line at x", "the area under the curve", "the height of the curve at x" }, 0,
        "The derivative is the slope of the tangent line at that point.",
        "The derivative is a limiting slope, not a height or an area.");

    /// <summary>
    /// (1 + h)² − 1 = 2h + h², and dividing by h gives 2 + h, which tends to 2, the same as f'(1) =
    /// 2 · 1.
    /// </summary>
    private static LessonStageData Adv10_7_5() => LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "For f(x) = x², the secant slope from x = 1 to x = 1 + h is 2 + h. What does it approach as h → 0?", "",
        StageCard("f(x) = x² at x = 1", "[(1 + h)² − 1] / h = 2 + h", "h → 0"),
        new string[] { "2", "1", "0" }, 0,
        "2 + h → 2 as h → 0, and indeed f'(1) = 2 · 1 = 2.",
        "Let h become 0 in 2 + h.");

    /// <summary>
    /// A negative x gives a negative slope: 2 · (−2) = −4. The distractor 4 drops the sign, and −2
    /// is x itself.
    /// </summary>
    private static LessonStageData Adv10_7_6() => LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "For f(x) = x², what is f'(−2)?", "",
        StageCard("f(x) = x²", "f'(x) = 2x"),
        new string[] { "−4", "4", "−2" }, 0,
        "f'(−2) = 2 · (−2) = −4: the curve is falling there.",
        "Substitute x = −2 into f'(x) = 2x.");

    /// <summary>
    /// x³/3 from 0 to 2 gives 8/3 − 0 = 8/3 ≈ 2.667. The distractor 4 is the height x² at x = 2,
    /// and 2 is the width.
    /// </summary>
    private static LessonStageData Adv10_11_4() => LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "What is the exact value of ∫[0→2] x² dx?", "",
        StageCard("Area under x² from 0 to 2", "∫[0→2] x² dx = 2³/3"),
        new string[] { "8/3", "4", "2" }, 0,
        "2³/3 = 8/3 ≈ 2.667, the value the rectangle sums close in on.",
        "The rectangle sums approach 2³/3.");

    private static LessonStageData Adv10_11_5() => LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "Using more, thinner rectangles makes the area estimate...", "",
        StageCard("n rectangles under x²", "n = 4, 8, 16, 32, 64 ..."),
        new string[] { "closer to the exact area", "further from the exact area", "always exactly equal to the area" }, 0,
        "Thinner rectangles hug the curve better, so the sum gets closer.",
        "As n grows, the sum closes in on the exact area.");

    /// <summary>
    /// Right-edge heights over [0, 2] are f(1) = 1 and f(2) = 4, so the sum is 5. Because x² rises
    /// on this interval, right edges overestimate, which is why 5 exceeds 8/3.
    /// </summary>
    private static LessonStageData Adv10_11_6() => LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "Under y = x² from 0 to 2, two rectangles of width 1 take their heights at the right edges (1 and 4). What is their total area?", "",
        StageCard("Two rectangles, width 1", "1 × 1  +  1 × 4"),
        new string[] { "5", "4", "8/3" }, 0,
        "1 × 1 + 1 × 4 = 5, an overestimate of the exact 8/3.",
        "Add width × height for each rectangle: 1 × 1 and 1 × 4.");

    private static LessonStageData Adv10_11_7() => LessonStageData.AlGraphChoice("PRACTICE 5 OF 5", "The ∫ symbol is an elongated letter S. What does it stand for?", "",
        StageCard("∫ f(x) dx", "∫ = S"),
        new string[] { "Sum", "Slope", "Square" }, 0,
        "An integral is the sum of infinitely many thin rectangles.",
        "Think of what the rectangles are doing: they are added up.");

    /// <summary>
    /// GeoModeIntegral's variant 1 shades x² + 1 between the start a and end b sliders (0 to 4,
    /// starting at 0 and 4); the stage is done at a = 1, b = 3, where the area is 12 − 4/3 = 32/3.
    /// </summary>
    private static LessonStageData Adv10_12_1() => LessonStageData.AlGeoLab("TRY IT", "Set the start to a = 1 and the end to b = 3 and read the area between the boundaries.",
        new AlgPlaneSpec { XMin = 0f, XMax = 16f, YMin = 0f, YMax = 10f, Width = 520f, Height = 325f, Zoom = 1.35f, Geo = true },
        73, 1, 0, new float[] { 1f, 3f, 0f }, new int[] { 0, 4, 0, 0, 4, 4 },
        "∫[1→3] (x² + 1) dx = 32/3 ≈ 10.667: one number for the region between the bounds!", null);

    /// <summary>
    /// The wanted option is a number, like the 32/3 that Adv10_12_1 reports for bounds 1 and 3; "a
    /// function plus C" is the indefinite integral of the Adv10_13 stages.
    /// </summary>
    private static LessonStageData Adv10_12_2() => LessonStageData.AlGraphChoice("CHECK", "A definite integral ∫[a→b] f(x) dx gives...", "",
        StageCard("Between two boundaries", "∫[a→b] f(x) dx"),
        new string[] { "a number: the signed area between a and b", "a function plus C", "the slope at x = a" }, 0,
        "With bounds the result is one number, the accumulated signed area.",
        "Bounds a and b turn the integral into a number, not a function or a slope.");

    /// <summary>
    /// Differentiating checks each option: x² + C gives 2x, 2x² + C gives 4x, and bare x² gives 2x
    /// but lacks the constant.
    /// </summary>
    private static LessonStageData Adv10_13_4() => LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "∫ 2x dx = ?", "",
        StageCard("Reverse the derivative", "d/dx (x²) = 2x"),
        new string[] { "x² + C", "2x² + C", "x²" }, 0,
        "The derivative of x² is 2x, so ∫ 2x dx = x² + C.",
        "Reverse the power rule, and don't forget + C.");

    /// <summary>
    /// x³ + C differentiates to 3x², the integrand. 6x + C is the derivative of 3x², not its
    /// antiderivative, and 3x³ + C gives 9x².
    /// </summary>
    private static LessonStageData Adv10_13_5() => LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "∫ 3x² dx = ?", "",
        StageCard("Reverse the derivative", "d/dx (x³) = 3x²"),
        new string[] { "x³ + C", "6x + C", "3x³ + C" }, 0,
        "The derivative of x³ is 3x², so ∫ 3x² dx = x³ + C.",
        "Check by differentiating: your answer's derivative must be 3x².");

    /// <summary>
    /// At x = 0 the x² term vanishes, so F(0) = C directly, and F(0) = 4 gives C = 4.
    /// </summary>
    private static LessonStageData Adv10_13_6() => LessonStageData.AlGraphChoice("PRACTICE 4 OF 5", "F(x) = x² + C passes through the point (0, 4). What is C?", "",
        StageCard("Use a known point", "F(x) = x² + C", "F(0) = 4"),
        new string[] { "4", "0", "2" }, 0,
        "F(0) = 0² + C = 4, so C = 4.",
        "Substitute the known point: 0² + C = 4.");

    private static LessonStageData Adv10_19_2() => LessonStageData.AlGraphChoice("CHECK", "What happens when the eccentricity e goes past 1?", "",
        StageCard("One number controls the shape", "e < 1: closed curve", "e > 1: ?"),
        new string[] { "The curve opens up into a hyperbola", "The curve becomes a circle", "The curve disappears" }, 0,
        "Past e = 1 the curve stops closing and becomes a hyperbola.",
        "Closed curves have e below 1; past 1 the curve breaks open.");

    /// <summary>
    /// On the card's scale, e = 0 is the circle, 0 &lt; e &lt; 1 the ellipse, e = 1 the parabola
    /// and e &gt; 1 the hyperbola.
    /// </summary>
    private static LessonStageData Adv10_19_3() => LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "Which conic has eccentricity e = 0?", "",
        StageCard("Eccentricity e", "e = 0   0 < e < 1   e = 1   e > 1"),
        new string[] { "Circle", "Parabola", "Hyperbola" }, 0,
        "e = 0 gives a perfect circle.",
        "The rounder the curve, the smaller e; the roundest is the circle.");

    /// <summary>
    /// y = 2x² fits y = ax² with a = 2. Only x is squared, while circles and ellipses square both x
    /// and y.
    /// </summary>
    private static LessonStageData Adv10_19_4() => LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "y = 2x² describes a...", "",
        StageCard("Standard forms", "y = ax²"),
        new string[] { "Parabola", "Circle", "Ellipse" }, 0,
        "y = ax² is the standard form of a parabola.",
        "Only one variable is squared: compare with y = ax².");
}
