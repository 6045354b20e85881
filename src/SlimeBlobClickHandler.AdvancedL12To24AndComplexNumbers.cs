/*
 * Supplies the stage lists for advanced lessons 12 through 24 and the first complex-number
 * exercises. Each is a static factory that allocates fresh LessonStageData values on every call
 * and touches no instance state. Each AdvancedL method builds one lesson in a fixed order: a Teach
 * stage with a title and two explanation paragraphs, then seven exercise stages from sibling
 * Adv10_* factories, then a closing Complete stage. The Adv10_1_* factories build the exercises
 * themselves, either an interactive lab or a multiple-choice question drawn on a plane described
 * by an AlgPlaneSpec. Grid lines, points and labels are given directly in plane coordinates, so
 * moving one element means recomputing its coordinates by hand.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Networking;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Lesson 12 returns nine stages in order: the intro, Adv10_13_1 through Adv10_13_7, then the
    /// completion card. The second number in the exercise names runs one ahead of the lesson number
    /// throughout (L12 uses Adv10_13_*, L24 uses Adv10_25_*), so adding or renumbering a lesson
    /// must keep that offset or the wrong exercises will appear.
    /// </summary>
    static LessonStageData[] AdvancedL12()
    {
        // Teach receives a tag, a title and two paragraphs; the first paragraph motivates the idea
        // and the second states the rule with a worked example.
        return new[] { LessonStageData.Teach("LEARN","Reverse the Derivative","x², x² + 3, and x² − 10 all have the same derivative, 2x. Reversing differentiation can't tell which constant was there.","So every indefinite integral needs + C: ∫ 2x dx = x² + C. Check by differentiating your answer, and use a known point on the curve to solve for C."),
            Adv10_13_1(), Adv10_13_2(), Adv10_13_3(), Adv10_13_4(), Adv10_13_5(), Adv10_13_6(), Adv10_13_7(), LessonStageData.Complete("🧮","Lesson Complete: Indefinite Integrals") };
    }
    /// <summary>
    /// The intro's example checks out: an antiderivative of x + 1 is x²/2 + x, which gives 9/2 + 3
    /// = 7.5 at 3 and 0 at 0, so the area is 7.5 − 0 = 7.5.
    /// </summary>
    static LessonStageData[] AdvancedL13()
    {
        return new[] { LessonStageData.Teach("LEARN","From Shape to Formula","Rectangles and trapezoids have simple area formulas. A curved boundary needs the integral: the same idea carried to its limit.","Find an antiderivative, evaluate it at the top bound, evaluate it at the bottom bound, then subtract. For f(x) = x + 1 from 0 to 3: (9/2 + 3) − 0 = 7.5."),
            Adv10_14_1(), Adv10_14_2(), Adv10_14_3(), Adv10_14_4(), Adv10_14_5(), Adv10_14_6(), Adv10_14_7(), LessonStageData.Complete("🧮","Lesson Complete: Area Under Curves") };
    }
    /// <summary>
    /// The Euler update in the second paragraph advances y before x, so each step uses the slope at
    /// the old point.
    /// </summary>
    static LessonStageData[] AdvancedL14()
    {
        return new[] { LessonStageData.Teach("LEARN","A Rule for Change","A population that grows in proportion to its size follows dy/dt = ky: the rate of change depends on how much is already there.","A differential equation relates a function to its own derivative. A slope field shows the direction at every point, and Euler's method traces a solution in small steps: y += slope × dx, x += dx."),
            Adv10_15_1(), Adv10_15_2(), Adv10_15_3(), Adv10_15_4(), Adv10_15_5(), Adv10_15_6(), Adv10_15_7(), LessonStageData.Complete("🧮","Lesson Complete: Differential Equations") };
    }
    /// <summary>
    /// r = 2 sin θ in the text is a circle of radius 1 centred at (0, 1): multiplying by r gives r²
    /// = 2r sin θ, that is x² + y² = 2y.
    /// </summary>
    static LessonStageData[] AdvancedL15()
    {
        return new[] { LessonStageData.Teach("LEARN","Locate the Point","Polar coordinates locate a point by its distance from the origin, r, and its angle, θ, instead of left/right and up/down.","Convert to Cartesian with x = r·cos θ and y = r·sin θ. Some curves are simpler in polar form: r = 2 sin θ traces a circle."),
            Adv10_16_1(), Adv10_16_2(), Adv10_16_3(), Adv10_16_4(), Adv10_16_5(), Adv10_16_6(), Adv10_16_7(), LessonStageData.Complete("🧮","Lesson Complete: Polar Coordinates") };
    }
    /// <summary>
    /// With x = cos t and y = sin t, every t gives x² + y² = 1, which is why the text calls the
    /// trace a circle.
    /// </summary>
    static LessonStageData[] AdvancedL16()
    {
        return new[] { LessonStageData.Teach("LEARN","A Moving Point","In parametric equations both coordinates depend on a shared parameter t: x(t) = cos t and y(t) = sin t trace a circle.","t is a hidden clock that drives x and y at once and never appears on the graph. Parametric curves can draw shapes that no single function y = f(x) can, like a full circle."),
            Adv10_17_1(), Adv10_17_2(), Adv10_17_3(), Adv10_17_4(), Adv10_17_5(), Adv10_17_6(), Adv10_17_7(), LessonStageData.Complete("🧮","Lesson Complete: Parametric Equations") };
    }
    /// <summary>
    /// (−y, x) dotted with the radius (x, y) gives −xy + yx = 0, which is the perpendicularity the
    /// text states.
    /// </summary>
    static LessonStageData[] AdvancedL17()
    {
        return new[] { LessonStageData.Teach("LEARN","One Vector at Every Point","A vector has magnitude and direction. A vector field assigns a vector to every point in the plane, like F(x, y) = (−y, x).","That field rotates everything around the origin, and every vector is perpendicular to the radius. The gradient of f(x, y) = x² + y² points toward the fastest increase, straight out across the level rings."),
            Adv10_18_1(), Adv10_18_2(), Adv10_18_3(), Adv10_18_4(), Adv10_18_5(), Adv10_18_6(), Adv10_18_7(), LessonStageData.Complete("🧮","Lesson Complete: Vector Fields & Gradients") };
    }
    /// <summary>
    /// Besides the intro text and the exercise list, the emoji and title on the Complete stage are
    /// the only lesson-specific data in each of these builders.
    /// </summary>
    static LessonStageData[] AdvancedL18()
    {
        return new[] { LessonStageData.Teach("LEARN","One Number Controls the Shape","Circle, ellipse, parabola, and hyperbola are one family of curves, set by a single number: the eccentricity, e. Past e = 1 the curve stops closing and becomes a hyperbola.","Standard forms: circle x² + y² = r², ellipse x²/a² + y²/b² = 1, parabola y = ax², hyperbola x²/a² − y²/b² = 1. In an ellipse the longer of a and b gives the major axis."),
            Adv10_19_1(), Adv10_19_2(), Adv10_19_3(), Adv10_19_4(), Adv10_19_5(), Adv10_19_6(), Adv10_19_7(), LessonStageData.Complete("🧮","Lesson Complete: Conic Sections") };
    }
    /// <summary>
    /// The (a + b)⁴ coefficients 1, 4, 6, 4, 1 are C(4, k) for k = 0 to 4; for example, C(4, 2) =
    /// 6.
    /// </summary>
    static LessonStageData[] AdvancedL19()
    {
        return new[] { LessonStageData.Teach("LEARN","Build the Expansion","(a + b)² multiplies every term in one factor by every term in the other, giving a² + 2ab + b².","Pascal's triangle gives the coefficients for each power: (a + b)⁴ = a⁴ + 4a³b + 6a²b² + 4ab³ + b⁴. Each number is the sum of the two above it, and each is a combination C(n, k)."),
            Adv10_20_1(), Adv10_20_2(), Adv10_20_3(), Adv10_20_4(), Adv10_20_5(), Adv10_20_6(), Adv10_20_7(), LessonStageData.Complete("🧮","Lesson Complete: Binomial Theorem") };
    }
    /// <summary>
    /// As in every lesson here, the exercise list is written out by hand, so a missing or extra
    /// factory call changes the lesson length.
    /// </summary>
    static LessonStageData[] AdvancedL20()
    {
        return new[] { LessonStageData.Teach("LEARN","The Domino Principle","If the first domino falls, and every domino is guaranteed to knock down the next, the whole row falls.","An induction proof has two pieces: a base case (P(1) is true) and an inductive step (if P(k) is true, then P(k+1) is true). Together they prove P(n) for every n ≥ 1 without checking each number."),
            Adv10_21_1(), Adv10_21_2(), Adv10_21_3(), Adv10_21_4(), Adv10_21_5(), Adv10_21_6(), Adv10_21_7(), LessonStageData.Complete("🧮","Lesson Complete: Mathematical Induction") };
    }
    /// <summary>
    /// The intro names the five proof steps in order, from Claim to Conclusion.
    /// </summary>
    static LessonStageData[] AdvancedL21()
    {
        return new[] { LessonStageData.Teach("LEARN","The Impossible Path","To prove a claim, assume its opposite and show that assumption leads to something impossible.","The pattern: Claim, Assume Opposite, Deduction, Contradiction, Conclusion. A claim and its opposite can't both be false, so when the opposite is impossible the claim must be true. Classic example: √2 is irrational."),
            Adv10_22_1(), Adv10_22_2(), Adv10_22_3(), Adv10_22_4(), Adv10_22_5(), Adv10_22_6(), Adv10_22_7(), LessonStageData.Complete("🧮","Lesson Complete: Proof by Contradiction") };
    }
    /// <summary>
    /// With A = {2, 4, 6, 8, 10}, the membership example holds because 6 is listed and 7 is not.
    /// </summary>
    static LessonStageData[] AdvancedL22()
    {
        return new[] { LessonStageData.Teach("LEARN","What Is a Set?","A set is a collection of distinct objects, and an object either belongs to it or doesn't. In A = {2, 4, 6, 8, 10}, 6 belongs to A but 7 does not.","Four operations: union (in A or B), intersection (in both), difference A − B (in A but not B), and complement (everything outside A). A Venn diagram shows each as a highlighted region."),
            Adv10_23_1(), Adv10_23_2(), Adv10_23_3(), Adv10_23_4(), Adv10_23_5(), Adv10_23_6(), Adv10_23_7(), LessonStageData.Complete("🧮","Lesson Complete: Set Theory") };
    }
    /// <summary>
    /// For two statements P and Q, a truth table has 2 × 2 = 4 rows, and AND is true in exactly one
    /// of them.
    /// </summary>
    static LessonStageData[] AdvancedL23()
    {
        return new[] { LessonStageData.Teach("LEARN","True or False","A mathematical statement is either true or false, never both and never neither. NOT flips a value: ¬P.","AND is true only when both statements are true. OR is true when at least one is. A truth table lists every combination of P and Q with the result for each."),
            Adv10_24_1(), Adv10_24_2(), Adv10_24_3(), Adv10_24_4(), Adv10_24_5(), Adv10_24_6(), Adv10_24_7(), LessonStageData.Complete("🧮","Lesson Complete: Logic") };
    }
    /// <summary>
    /// This is the last lesson of the range, built from Adv10_25_*. Each Boolean law in the text
    /// can be checked by trying A = 0 and A = 1; for example, A + 1 is 1 in both cases.
    /// </summary>
    static LessonStageData[] AdvancedL24()
    {
        return new[] { LessonStageData.Teach("LEARN","From Logic to Circuits","Logic can be built as real circuits. Boolean algebra writes AND as A·B, OR as A+B, and NOT as Ā.","Laws like A + 0 = A, A + 1 = 1, A · 1 = A, and A · 0 = 0 let you simplify any expression, so a simpler circuit gives identical output for every input."),
            Adv10_25_1(), Adv10_25_2(), Adv10_25_3(), Adv10_25_4(), Adv10_25_5(), Adv10_25_6(), Adv10_25_7(), LessonStageData.Complete("🧮","Lesson Complete: Boolean Algebra") };
    }

    /// <summary>
    /// A hands-on stage: AlGeoLab gets a tag, the instruction, the plane to draw, several numeric
    /// settings, a feedback sentence, and null as its last argument.
    /// </summary>
    static LessonStageData Adv10_1_1()
    {
        // The plane is 16 by 10 units drawn at 520 by 325, so both axes get 32.5 pixels per unit
        // (520/16 = 325/10) and shapes keep their proportions. Every exercise in this file reuses
        // these same extents, size and zoom.
        return LessonStageData.AlGeoLab("TRY IT", "Drag the point to 3 + 2i: the horizontal position is the real part, the vertical position is the imaginary part.", new AlgPlaneSpec{ XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true }, 70, 0, 0, new float[]{3f,2f,0f}, new int[]{-5,5,0,-5,5,0}, "3 + 2i: real part 3, imaginary part 2. Moving straight up changes only the imaginary part!", null);
    }
    /// <summary>
    /// This is a multiple-choice stage over a hand-placed grid: 13 vertical lines from 3.32 to
    /// 12.68 and 11 horizontal lines from 1 to 8.8, all 0.78 apart.
    /// </summary>
    static LessonStageData Adv10_1_2()
    {
        // The real axis is the line at y = 4.9 labelled Real, and the imaginary axis is the line
        // at x = 8 labelled Imaginary. The point (10.34, 6.46) therefore sits (10.34 − 8)/0.78 = 3
        // steps right and (6.46 − 4.9)/0.78 = 2 steps up, matching its 3 + 2i label. The last two
        // segments run from that point back to each axis. The 0 after the options selects the
        // first one, which is the answer the success text confirms.
        return LessonStageData.AlGraphChoice("CHECK", "What are the two parts that fully locate a complex number on the complex plane?", "", new AlgPlaneSpec{ XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true,
            Points = new float[][]{ new float[]{10.34f,6.46f,2,0} },
            Segments = new float[][]{
                new float[]{3.32f,1,3.32f,8.8f,6,0,0,0,0,0}, new float[]{4.1f,1,4.1f,8.8f,6,0,0,0,0,0}, new float[]{4.88f,1,4.88f,8.8f,6,0,0,0,0,0}, new float[]{5.66f,1,5.66f,8.8f,6,0,0,0,0,0},
                new float[]{6.44f,1,6.44f,8.8f,6,0,0,0,0,0}, new float[]{7.22f,1,7.22f,8.8f,6,0,0,0,0,0}, new float[]{8f,1,8f,8.8f,6,0,0,0,0,0}, new float[]{8.78f,1,8.78f,8.8f,6,0,0,0,0,0},
                new float[]{9.56f,1,9.56f,8.8f,6,0,0,0,0,0}, new float[]{10.34f,1,10.34f,8.8f,6,0,0,0,0,0}, new float[]{11.12f,1,11.12f,8.8f,6,0,0,0,0,0}, new float[]{11.9f,1,11.9f,8.8f,6,0,0,0,0,0},
                new float[]{12.68f,1,12.68f,8.8f,6,0,0,0,0,0}, new float[]{3.32f,1,12.68f,1,6,0,0,0,0,0}, new float[]{3.32f,1.78f,12.68f,1.78f,6,0,0,0,0,0}, new float[]{3.32f,2.56f,12.68f,2.56f,6,0,0,0,0,0},
                new float[]{3.32f,3.34f,12.68f,3.34f,6,0,0,0,0,0}, new float[]{3.32f,4.12f,12.68f,4.12f,6,0,0,0,0,0}, new float[]{3.32f,4.9f,12.68f,4.9f,6,0,0,0,0,0}, new float[]{3.32f,5.68f,12.68f,5.68f,6,0,0,0,0,0},
                new float[]{3.32f,6.46f,12.68f,6.46f,6,0,0,0,0,0}, new float[]{3.32f,7.24f,12.68f,7.24f,6,0,0,0,0,0}, new float[]{3.32f,8.02f,12.68f,8.02f,6,0,0,0,0,0}, new float[]{3.32f,8.8f,12.68f,8.8f,6,0,0,0,0,0},
                new float[]{3.32f,4.9f,12.68f,4.9f,0,0,0,0,0,0}, new float[]{8f,1,8f,8.8f,5,0,0,0,0,0}, new float[]{10.34f,4.9f,10.34f,6.46f,2,0,0,0,0,1}, new float[]{8f,6.46f,10.34f,6.46f,2,0,0,0,0,1} },
            TextValues = new[] { "Real", "Imaginary", "3 + 2i", "Two axes: Real (across) and Imaginary (up)" },
            TextPos = new float[][]{ new float[]{13.23f,4.9f,0,13}, new float[]{9f,8.5f,5,13}, new float[]{11.34f,6.96f,2,15}, new float[]{8f,9.5f,2,15} } }, new[]{ "Real part and imaginary part", "Slope and intercept", "Magnitude and direction" }, 0, "Correct! A complex number is fully located by its real part and imaginary part.", "Think back to the two axes of the complex plane.");
    }
    /// <summary>
    /// This uses the same layout with a tighter spacing of 0.65. The axes move to x = 9.3 and y =
    /// 2.3, so a point far left and high still fits inside the grid, which spans 4.75 to 11.25
    /// across and 1 to 8.8 up.
    /// </summary>
    static LessonStageData Adv10_1_3()
    {
        // The point (6.05, 7.5) traces to (6.05 − 9.3)/0.65 = −5 and (7.5 − 2.3)/0.65 = 8, which
        // is −5 + 8i. The distractors −5 and 8i are the real part and the imaginary term with the
        // i left on.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5", "In the number −5 + 8i, what is the imaginary part?", "", new AlgPlaneSpec{ XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true,
            Points = new float[][]{ new float[]{6.05f,7.5f,2,0} },
            Segments = new float[][]{
                new float[]{4.75f,1,4.75f,8.8f,6,0,0,0,0,0}, new float[]{5.4f,1,5.4f,8.8f,6,0,0,0,0,0}, new float[]{6.05f,1,6.05f,8.8f,6,0,0,0,0,0}, new float[]{6.7f,1,6.7f,8.8f,6,0,0,0,0,0},
                new float[]{7.35f,1,7.35f,8.8f,6,0,0,0,0,0}, new float[]{8f,1,8f,8.8f,6,0,0,0,0,0}, new float[]{8.65f,1,8.65f,8.8f,6,0,0,0,0,0}, new float[]{9.3f,1,9.3f,8.8f,6,0,0,0,0,0},
                new float[]{9.95f,1,9.95f,8.8f,6,0,0,0,0,0}, new float[]{10.6f,1,10.6f,8.8f,6,0,0,0,0,0}, new float[]{11.25f,1,11.25f,8.8f,6,0,0,0,0,0}, new float[]{4.75f,1,11.25f,1,6,0,0,0,0,0},
                new float[]{4.75f,1.65f,11.25f,1.65f,6,0,0,0,0,0}, new float[]{4.75f,2.3f,11.25f,2.3f,6,0,0,0,0,0}, new float[]{4.75f,2.95f,11.25f,2.95f,6,0,0,0,0,0}, new float[]{4.75f,3.6f,11.25f,3.6f,6,0,0,0,0,0},
                new float[]{4.75f,4.25f,11.25f,4.25f,6,0,0,0,0,0}, new float[]{4.75f,4.9f,11.25f,4.9f,6,0,0,0,0,0}, new float[]{4.75f,5.55f,11.25f,5.55f,6,0,0,0,0,0}, new float[]{4.75f,6.2f,11.25f,6.2f,6,0,0,0,0,0},
                new float[]{4.75f,6.85f,11.25f,6.85f,6,0,0,0,0,0}, new float[]{4.75f,7.5f,11.25f,7.5f,6,0,0,0,0,0}, new float[]{4.75f,8.15f,11.25f,8.15f,6,0,0,0,0,0}, new float[]{4.75f,8.8f,11.25f,8.8f,6,0,0,0,0,0},
                new float[]{4.75f,2.3f,11.25f,2.3f,0,0,0,0,0,0}, new float[]{9.3f,1,9.3f,8.8f,5,0,0,0,0,0}, new float[]{6.05f,2.3f,6.05f,7.5f,2,0,0,0,0,1}, new float[]{9.3f,7.5f,6.05f,7.5f,2,0,0,0,0,1} },
            TextValues = new[] { "Real", "Imaginary", "−5 + 8i", "One point on the complex plane" },
            TextPos = new float[][]{ new float[]{11.8f,2.3f,0,13}, new float[]{10.3f,8.5f,5,13}, new float[]{7.05f,8f,2,15}, new float[]{8f,9.5f,2,15} } }, new[]{ "8", "−5", "8i" }, 0, "Correct! In a + bi, b is the imaginary part — here that's 8.", "The imaginary part is the number multiplied by i, without the i itself.");
    }
    /// <summary>
    /// This is a text-only card with no grid or points. Four segments join into a closed 12 by 5
    /// box from (2, 2.4) to (14, 7.4), and the labels are centred at x = 8, the middle of the 0–16
    /// plane.
    /// </summary>
    static LessonStageData Adv10_1_4()
    {
        // The right answer is listed first, and the hint explains it by squaring undoing the root
        // rather than by giving the value.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5", "What is i² equal to?", "", new AlgPlaneSpec{ XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true,
            Segments = new float[][]{ new float[]{2,2.4f,14,2.4f,2,0,0,0,0,0}, new float[]{14,2.4f,14,7.4f,2,0,0,0,0,0}, new float[]{14,7.4f,2,7.4f,2,0,0,0,0,0}, new float[]{2,7.4f,2,2.4f,2,0,0,0,0,0} },
            Polys = new float[][]{ new float[]{2,0.1f,2,2.4f,14,2.4f,14,7.4f,2,7.4f} },
            TextValues = new[] { "i = √−1", "i² = ?", "The imaginary unit" },
            TextPos = new float[][]{ new float[]{8f,6.4f,2,26}, new float[]{8f,4.9f,7,22}, new float[]{8f,8.4f,2,15} } }, new[]{ "−1", "1", "i" }, 0, "Right — i is defined as √−1, so i² = −1 by definition.", "Remember: i = √−1, so squaring it undoes the square root.");
    }
    /// <summary>
    /// Two points share one grid with lines about 0.975 apart (3.12, 4.1, 5.08, …). The imaginary
    /// axis is at x = 4.1 and the real axis at y = 1.98, so both addends lie right of and above the
    /// origin.
    /// </summary>
    static LessonStageData Adv10_1_5()
    {
        // (8, 3.93) traces to 4 + 2i and (7.03, 6.85) to 3 + 5i, each with two segments back to
        // the axes. The sum 7 + 7i is not plotted, and this stage passes an empty hint where the
        // others pass a sentence.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5", "(4 + 2i) + (3 + 5i) = ?", "", new AlgPlaneSpec{ XMin=0, XMax=16, YMin=0, YMax=10, Width=520, Height=325, Zoom=1.35f, Geo=true,
            Points = new float[][]{ new float[]{8f,3.93f,2,0}, new float[]{7.03f,6.85f,2,0} },
            Segments = new float[][]{
                new float[]{3.12f,1,3.12f,8.8f,6,0,0,0,0,0}, new float[]{4.1f,1,4.1f,8.8f,6,0,0,0,0,0}, new float[]{5.08f,1,5.08f,8.8f,6,0,0,0,0,0}, new float[]{6.05f,1,6.05f,8.8f,6,0,0,0,0,0},
                new float[]{7.03f,1,7.03f,8.8f,6,0,0,0,0,0}, new float[]{8f,1,8f,8.8f,6,0,0,0,0,0}, new float[]{8.98f,1,8.98f,8.8f,6,0,0,0,0,0}, new float[]{9.95f,1,9.95f,8.8f,6,0,0,0,0,0},
                new float[]{10.93f,1,10.93f,8.8f,6,0,0,0,0,0}, new float[]{11.9f,1,11.9f,8.8f,6,0,0,0,0,0}, new float[]{12.88f,1,12.88f,8.8f,6,0,0,0,0,0}, new float[]{3.12f,1,12.88f,1,6,0,0,0,0,0},
                new float[]{3.12f,1.98f,12.88f,1.98f,6,0,0,0,0,0}, new float[]{3.12f,2.95f,12.88f,2.95f,6,0,0,0,0,0}, new float[]{3.12f,3.93f,12.88f,3.93f,6,0,0,0,0,0}, new float[]{3.12f,4.9f,12.88f,4.9f,6,0,0,0,0,0},
                new float[]{3.12f,5.88f,12.88f,5.88f,6,0,0,0,0,0}, new float[]{3.12f,6.85f,12.88f,6.85f,6,0,0,0,0,0}, new float[]{3.12f,7.83f,12.88f,7.83f,6,0,0,0,0,0}, new float[]{3.12f,8.8f,12.88f,8.8f,6,0,0,0,0,0},
                new float[]{3.12f,1.98f,12.88f,1.98f,0,0,0,0,0,0}, new float[]{4.1f,1,4.1f,8.8f,5,0,0,0,0,0}, new float[]{8f,1.98f,8f,3.93f,2,0,0,0,0,1}, new float[]{4.1f,3.93f,8f,3.93f,2,0,0,0,0,1},
                new float[]{7.03f,1.98f,7.03f,6.85f,2,0,0,0,0,1}, new float[]{4.1f,6.85f,7.03f,6.85f,2,0,0,0,0,1} },
            TextValues = new[] { "Real", "Imaginary", "4 + 2i", "3 + 5i", "(4 + 2i) + (3 + 5i) = ?" },
            TextPos = new float[][]{ new float[]{13.43f,1.98f,0,13}, new float[]{5.1f,8.5f,5,13}, new float[]{7f,4.43f,2,15}, new float[]{8.03f,7.35f,2,15}, new float[]{8f,9.5f,2,15} } }, new[]{ "7 + 7i", "7 + 3i", "1 + 7i" }, 0, "Correct! Add reals: 4+3=7. Add imaginaries: 2+5=7. Result: 7 + 7i.", "");
    }
}
