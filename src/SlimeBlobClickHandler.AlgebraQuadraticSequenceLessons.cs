/*
 * Builds the stage lists for ten algebra lessons: factoring, special products, quadratic
 * equations, completing the square, the quadratic formula, exponents, logarithms, sequences,
 * arithmetic sequences and geometric sequences. Each method returns a new array built from
 * LessonStageData factory calls, always in the same nine-stage order: one Teach stage, one
 * interactive stage, a VERIFY choice, five PRACTICE choices labelled 1 to 5, and a closing
 * Complete stage. The methods keep no fields and share no state, so they can be called in any
 * order and any number of times. Within a lesson, several quiz items reuse the numbers of the
 * interactive example, so changing one means checking the others.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Returns the factoring lesson. A new array is allocated on each call, so a caller that edits
    /// the returned stages does not change what later calls return.
    /// </summary>
    private static LessonStageData[] AlgebraL30()
    {
        // The AlFactorFinder candidates form the pairs (1,6), (2,3) and (4,5), with target product
        // 6 and target sum 5. Only 2 and 3 meet both, since 2×3=6 and 2+3=5, which matches the
        // answer string (x + 2)(x + 3). In every Choice call, the integer after the options array
        // is the index of the correct option. Here it is always 0. The first text after it
        // restates the worked reason and the second gives the hint, and each choice pairs an
        // answer with numbers that check it, for example 3 × 4 = 12 and 3 + 4 = 7.
        return new LessonStageData[]
        {
            LessonStageData.Teach("DISCOVER", "Undoing Multiplication", "x² + 5x + 6 = (x + 2)(x + 3)", "Factoring reverses what multiplying two binomials does."),
            LessonStageData.AlFactorFinder("INTERACT", "The Factor Finder", "Which two numbers multiply to 6 and add to 5?", "x² + 5x + 6", "(x + 2)(x + 3)", new int[] { 1, 6, 2, 3, 4, 5 }, 6, 5),
            LessonStageData.Choice("VERIFY", "x² + 7x + 12 factors as:", "", new[] { "(x + 3)(x + 4)", "(x + 2)(x + 6)", "(x + 1)(x + 12)" }, 0, "3 × 4 = 12 and 3 + 4 = 7, matching the polynomial.", "Find two numbers that multiply to 12 AND add to 7.", true),
            LessonStageData.Choice("PRACTICE 1 OF 5", "x² + 6x + 8 factors as:", "", new[] { "(x + 2)(x + 4)", "(x + 1)(x + 8)", "(x + 3)(x + 3)" }, 0, "2 × 4 = 8 and 2 + 4 = 6.", "Find two numbers multiplying to 8 and adding to 6.", true),
            LessonStageData.Choice("PRACTICE 2 OF 5", "x² + 9x + 20 factors as:", "", new[] { "(x + 4)(x + 5)", "(x + 2)(x + 10)", "(x + 1)(x + 20)" }, 0, "4 × 5 = 20 and 4 + 5 = 9.", "Find two numbers multiplying to 20 and adding to 9.", true),
            LessonStageData.Choice("PRACTICE 3 OF 5", "What is factoring the reverse operation of?", "", new[] { "Multiplying polynomials", "Adding polynomials", "Graphing" }, 0, "Factoring undoes multiplication, splitting a polynomial back into factors.", "Factoring is specifically the reverse of multiplying two binomials together.", true),
            LessonStageData.Choice("PRACTICE 4 OF 5", "(x + 2)(x + 3) expands to x² + 5x + 6. Does factoring x² + 5x + 6 give back (x+2)(x+3)?", "", new[] { "Yes, factoring reverses the multiplication", "No, factoring gives something different" }, 0, "Factoring and multiplying are inverse operations of each other.", "Since multiplying (x+2)(x+3) gave x²+5x+6, factoring it should return the same factors.", true),
            LessonStageData.Choice("PRACTICE 5 OF 5", "x² + 8x + 15 factors as:", "", new[] { "(x + 3)(x + 5)", "(x + 1)(x + 15)", "(x + 7)(x + 8)" }, 0, "3 × 5 = 15 and 3 + 5 = 8.", "Find two numbers multiplying to 15 and adding to 8.", true),
            LessonStageData.Complete("⚗️", "Lesson Complete: Factoring")
        };
    }

    /// <summary>
    /// Returns the special-products lesson, covering the square of a sum, the square of a
    /// difference, and the difference of squares.
    /// </summary>
    private static LessonStageData[] AlgebraL31()
    {
        // The four AlAreaModel cell strings follow the two side labels taken pairwise: x·x=x²,
        // x·3=3x, 3·x=3x and 3·3=9. Adding them gives the closing summary x² + 6x + 9, so a change
        // to either side label also means changing the cells and the summary. Each practice answer
        // comes from a² ± 2ab + b² with the stated a and b. For example, (x + 5)² gives 2·x·5=10x
        // and 5²=25.
        return new LessonStageData[]
        {
            LessonStageData.Teach("DISCOVER", "Patterns Worth Recognizing", "(a+b)² = a² + 2ab + b²", "(a−b)² = a² − 2ab + b². (a+b)(a−b) = a² − b², where the middle terms cancel."),
            LessonStageData.AlAreaModel("INTERACT", "Build the Square", "Click each cell to reveal the product for (x + 3)².", "x", "3", "x", "3", new[] { "x²", "3x", "3x", "9" }, "x² + 3x + 3x + 9 → x² + 6x + 9"),
            LessonStageData.Choice("VERIFY", "(x + 4)(x − 4) expands to:", "", new[] { "x² − 16", "x² + 16", "x² − 8x − 16" }, 0, "The middle terms (+4x and −4x) cancel, leaving x² − 16.", "This is a difference of squares — the middle terms cancel out entirely.", true),
            LessonStageData.Choice("PRACTICE 1 OF 5", "(x + 5)² expands to:", "", new[] { "x² + 10x + 25", "x² + 25", "x² + 5x + 25" }, 0, "a²+2ab+b² with a=x, b=5 gives x²+10x+25.", "Use (a+b)² = a² + 2ab + b² with a=x and b=5.", true),
            LessonStageData.Choice("PRACTICE 2 OF 5", "(x − 2)² expands to:", "", new[] { "x² − 4x + 4", "x² + 4", "x² − 4" }, 0, "a²−2ab+b² with a=x, b=2 gives x²−4x+4.", "Use (a−b)² = a² − 2ab + b² with a=x and b=2.", true),
            LessonStageData.Choice("PRACTICE 3 OF 5", "(x + 6)(x − 6) expands to:", "", new[] { "x² − 36", "x² + 36", "x² − 12x − 36" }, 0, "This is a difference of squares: x² − 36.", "(a+b)(a−b) = a² − b², with the middle terms cancelling.", true),
            LessonStageData.Choice("PRACTICE 4 OF 5", "Why do the middle terms cancel in (x+4)(x−4)?", "", new[] { "Because +4x and −4x are opposites", "Because 4 and -4 are both even", "They do not actually cancel" }, 0, "Opposite terms always sum to zero.", "The middle terms genuinely do cancel, because they are exact opposites.", true),
            LessonStageData.Choice("PRACTICE 5 OF 5", "(x + 1)² expands to:", "", new[] { "x² + 2x + 1", "x² + 1", "x² + x + 1" }, 0, "a²+2ab+b² with a=x, b=1 gives x²+2x+1.", "Use the sum-square pattern with a=x and b=1.", true),
            LessonStageData.Complete("⚗️", "Lesson Complete: Special Products")
        };
    }

    /// <summary>
    /// Returns the quadratic-equations lesson. It is the one lesson here whose Choice answer
    /// indexes are not all 0.
    /// </summary>
    private static LessonStageData[] AlgebraL32()
    {
        // The plane spans x from −1 to 6, so both roots, x=2 and x=3, lie inside the visible
        // range. The targets array is read as coordinate pairs (2,0) and (3,0), matching the click
        // hint and the final message. The VERIFY stage uses index 1 and PRACTICE 3 uses index 2,
        // because the options are kept in the order "0", "1", "2" and the correct counts are one
        // and two solutions. PRACTICE 5 checks out as (x−3)(x+2) = x² − x − 6, which gives roots 3
        // and −2.
        return new LessonStageData[]
        {
            LessonStageData.Teach("DISCOVER", "Where the Parabola Crosses Zero", "x² − 5x + 6 = 0", "The solutions are the x-intercepts — where the parabola crosses the x-axis. A parabola can have 0, 1, or 2 real solutions."),
            LessonStageData.AlPlaneTargets("INTERACT", "The Parabola Portal", "x² − 5x + 6 = 0 factors as (x−2)(x−3)=0. Click both x-intercepts on the graph.", new AlgPlaneSpec { XMin = -1f, XMax = 6f, YMin = -3f, YMax = 6f, Width = 360f, Height = 210f, Lines = new[] { new[] { 2f, 1f, -5f, 6f, 0f } } }, 0.5f, 0.6f, new[] { 2f, 0f, 3f, 0f }, false, false, "Click near (2,0), then near (3,0).", "Found 1 of 2 roots.", "Both roots found: x = 2 and x = 3."),
            LessonStageData.Choice("VERIFY", "A parabola touches the x-axis at exactly one point. How many real solutions does its equation have?", "", new[] { "0", "1", "2" }, 1, "Touching at exactly one point means exactly one real solution.", "A single touching point means the equation has exactly one real solution.", true),
            LessonStageData.Choice("PRACTICE 1 OF 5", "x² − 5x + 6 = 0 factors as (x−2)(x−3)=0. What are the solutions?", "", new[] { "x = 2 or x = 3", "x = -2 or x = -3", "x = 5 or x = 6" }, 0, "Each factor set to zero gives x=2 and x=3.", "Set each factor equal to zero: x−2=0 and x−3=0.", true),
            LessonStageData.Choice("PRACTICE 2 OF 5", "A parabola never touches the x-axis. How many real solutions does its equation have?", "", new[] { "0", "1", "2" }, 0, "Never crossing the x-axis means no real solutions.", "If the parabola never reaches the x-axis, there are no real solutions.", true),
            LessonStageData.Choice("PRACTICE 3 OF 5", "A parabola crosses the x-axis at two distinct points. How many real solutions?", "", new[] { "0", "1", "2" }, 2, "Two crossing points mean two distinct real solutions.", "Each crossing point corresponds to one real solution.", true),
            LessonStageData.Choice("PRACTICE 4 OF 5", "What do the solutions of a quadratic equation represent on its graph?", "", new[] { "The x-intercepts", "The y-intercept", "The vertex" }, 0, "Solutions are exactly where the parabola crosses the x-axis.", "Solutions correspond to x-intercepts, not the y-intercept or vertex.", true),
            LessonStageData.Choice("PRACTICE 5 OF 5", "x² − x − 6 = 0 factors as (x−3)(x+2)=0. What are the solutions?", "", new[] { "x = 3 or x = -2", "x = -3 or x = 2", "x = 6 or x = 1" }, 0, "Setting each factor to zero gives x=3 and x=−2.", "Set x−3=0 and x+2=0 separately.", true),
            LessonStageData.Complete("⚗️", "Lesson Complete: Quadratic Equations")
        };
    }

    /// <summary>
    /// Returns the completing-the-square lesson, which rests on the rule that the missing constant
    /// is the square of half the x coefficient.
    /// </summary>
    private static LessonStageData[] AlgebraL33()
    {
        // For x² + 6x, half of 6 is 3 and 3² = 9, so the AlSquareCompleter answer 9 is listed
        // among the options 6, 9 and 12, and the result is (x + 3)². The distractor 6 is the
        // coefficient before halving. In VERIFY, 7 + 9 = 16, so x + 3 = ±4 because both 4² and
        // (−4)² are 16. The practice items repeat the same steps: (10/2)² = 25, (8/2)² = 16 and
        // (4/2)² = 4.
        return new LessonStageData[]
        {
            LessonStageData.Teach("DISCOVER", "Turning an Expression into a Perfect Square", "x² + 6x + 9 = (x + 3)²", "Take half the middle coefficient and square it to find the missing piece."),
            LessonStageData.AlSquareCompleter("INTERACT", "The Square Builder", "x² + 6x is missing a piece. What number completes the square?", "3", "x²", "3x", new[] { 6, 9, 12 }, 9, "(x + 3)²"),
            LessonStageData.Choice("VERIFY", "x² + 6x = 7. Adding 9 to both sides gives x² + 6x + 9 = 16, or (x+3)² = 16. What is x + 3?", "", new[] { "±4", "16", "±9" }, 0, "The square root of 16 is ±4, since both 4² and (−4)² equal 16.", "Take the square root of both sides — remember both positive and negative roots.", true),
            LessonStageData.Choice("PRACTICE 1 OF 5", "What number completes the square for x² + 10x?", "", new[] { "25", "10", "20" }, 0, "(10/2)² = 25.", "Take half of 10, then square the result.", true),
            LessonStageData.Choice("PRACTICE 2 OF 5", "What number completes the square for x² + 8x?", "", new[] { "16", "8", "4" }, 0, "(8/2)² = 16.", "Take half of 8, then square the result.", true),
            LessonStageData.Choice("PRACTICE 3 OF 5", "x² + 10x + 25 factors as a perfect square:", "", new[] { "(x + 5)²", "(x + 10)²", "(x + 25)²" }, 0, "Half of 10 is 5, so it becomes (x+5)².", "The perfect square uses half of the middle coefficient.", true),
            LessonStageData.Choice("PRACTICE 4 OF 5", "Why do we take HALF of the middle coefficient, not the whole thing?", "", new[] { "Because (a+b)² produces a middle term of 2ab, so b is half the coefficient", "Because dividing by 2 is a random rule", "Because the exponent is always 2" }, 0, "Since the pattern gives 2ab as the middle term, b must be half of that coefficient.", "This comes directly from the (a+b)² pattern: the middle term is 2ab.", true),
            LessonStageData.Choice("PRACTICE 5 OF 5", "x² + 4x = 5. What do you add to both sides to complete the square?", "", new[] { "4", "2", "16" }, 0, "(4/2)² = 4.", "Take half of 4, then square it.", true),
            LessonStageData.Complete("⚗️", "Lesson Complete: Completing the Square")
        };
    }

    /// <summary>
    /// Returns the quadratic-formula lesson. Its interactive steps and two of its quiz items work
    /// the same equation, 2x² + 3x − 2 = 0.
    /// </summary>
    private static LessonStageData[] AlgebraL34()
    {
        // The AlStepScript array is positional: the empty strings are real entries that keep each
        // nonempty step at a fixed index, so adding or removing any entry moves all the later
        // ones. The worked values hold together. With a=2, b=3 and c=−2, the discriminant is 9 −
        // 4·2·(−2) = 9 + 16 = 25, √25 = 5, and x = (−3 ± 5)/4 gives 0.5 or −2. VERIFY and PRACTICE
        // 5 reuse 25 and 0.5, so they must change together with the script. PRACTICE 2 gives (−4)²
        // − 4·1·4 = 0, which leads into the zero-discriminant question.
        return new LessonStageData[]
        {
            LessonStageData.Teach("DISCOVER", "A Machine That Always Works", "x = (−b ± √(b² − 4ac)) / (2a)", "Feed in a, b, and c — the formula does the rest, even when factoring is hard."),
            LessonStageData.AlStepScript("INTERACT", "The Quadratic Engine", "2x² + 3x − 2 = 0. Click through each step to build the solution.", new[] { "Build the Formula →", "a=2, b=3, c=−2", "", "", "", "", "", "x = (−(3) ± √((3)² − 4(2)(−2))) / (2(2))", "", "", "", "discriminant = 3² − 4(2)(−2) = 25", "", "", "", "√25 = 5", "", "", "", "x = (−3 + 5) / 4 = 0.5", "=Solved", "", "", "x = (−3 − 5) / 4 = −2" }),
            LessonStageData.Choice("VERIFY", "For 2x² + 3x − 2 = 0, what is the discriminant (b² − 4ac)?", "", new[] { "25", "9", "16" }, 0, "3² − 4(2)(−2) = 9 + 16 = 25.", "Calculate b² first, then subtract 4ac (remembering c is negative here).", true),
            LessonStageData.Choice("PRACTICE 1 OF 5", "For x² + 5x + 6 = 0, what is a, b, and c?", "", new[] { "a=1, b=5, c=6", "a=5, b=6, c=1", "a=1, b=6, c=5" }, 0, "a is the x² coefficient, b is the x coefficient, c is the constant.", "a is always the coefficient of x², b of x, and c is the constant term.", true),
            LessonStageData.Choice("PRACTICE 2 OF 5", "What is the discriminant of x² − 4x + 4 = 0?", "", new[] { "0", "16", "-16" }, 0, "(-4)² − 4(1)(4) = 16 − 16 = 0.", "Calculate b² − 4ac carefully.", true),
            LessonStageData.Choice("PRACTICE 3 OF 5", "A discriminant of 0 means the quadratic has:", "", new[] { "Exactly one real solution", "Two real solutions", "No real solutions" }, 0, "A discriminant of exactly 0 gives one repeated real solution.", "Zero discriminant means the ± produces the same single value both times.", true),
            LessonStageData.Choice("PRACTICE 4 OF 5", "A negative discriminant means the quadratic has:", "", new[] { "No real solutions", "Exactly one real solution", "Two real solutions" }, 0, "You cannot take the square root of a negative number in the real numbers, so there is no real solution.", "A negative value under the square root means no real solutions exist.", true),
            LessonStageData.Choice("PRACTICE 5 OF 5", "For 2x² + 3x − 2 = 0, the discriminant is 25 and √25 = 5. What is x = (−3+5)/(2·2)?", "", new[] { "0.5", "2", "-2" }, 0, "(−3+5)/4 = 2/4 = 0.5.", "Calculate (−3+5) first, then divide by 2a = 4.", true),
            LessonStageData.Complete("⚗️", "Lesson Complete: Quadratic Formula")
        };
    }

    /// <summary>
    /// Returns the exponents lesson, which sets repeated multiplication against linear growth.
    /// </summary>
    private static LessonStageData[] AlgebraL35()
    {
        // The first AlGrowth argument, 2, matches the base named in the prompt. The comparison
        // item works at x=4, where 2^4 = 16 against 2·4 = 8, and the next item carries on from it.
        // The other answers are direct products: 3×3×3 = 27 and 5×5 = 25, while 10¹ = 10 because a
        // power of one leaves the base unchanged.
        return new LessonStageData[]
        {
            LessonStageData.Teach("DISCOVER", "Repeated Multiplication", "2⁴ = 2 × 2 × 2 × 2 = 16", "The base (2) multiplies itself. The exponent (4) counts how many times."),
            LessonStageData.AlGrowth("INTERACT", "The Magic Growth Tree", "Press Grow to watch 2 raised to increasing powers — and compare it to simple linear growth.", 2, 6, 2),
            LessonStageData.Choice("VERIFY", "In 2⁴, which number is the base and which is the exponent?", "", new[] { "Base = 2, Exponent = 4", "Base = 4, Exponent = 2", "Both are exponents" }, 0, "2 is the base being multiplied; 4 is the exponent counting how many times.", "The base is the number being repeated; the exponent counts the repetitions.", true),
            LessonStageData.Choice("PRACTICE 1 OF 5", "What is 3³?", "", new[] { "27", "9", "6" }, 0, "3×3×3 = 27.", "Multiply 3 by itself 3 times: 3×3×3.", true),
            LessonStageData.Choice("PRACTICE 2 OF 5", "What is 5²?", "", new[] { "25", "10", "7" }, 0, "5×5 = 25.", "Multiply 5 by itself once more: 5×5.", true),
            LessonStageData.Choice("PRACTICE 3 OF 5", "At x=4, which is larger: 2x (linear) or 2^x (exponential)?", "", new[] { "2^x = 16 is larger than 2x = 8", "2x = 8 is larger", "They are equal" }, 0, "2^4=16 is already double 2(4)=8, and the gap keeps growing.", "Calculate both: 2×4=8 versus 2^4=16.", true),
            LessonStageData.Choice("PRACTICE 4 OF 5", "As x increases, exponential growth compared to linear growth:", "", new[] { "Eventually outpaces it and grows much faster", "Stays exactly the same", "Always grows slower" }, 0, "Exponential growth accelerates and eventually leaves linear growth far behind.", "Exponential growth is what eventually overtakes and outpaces linear growth.", true),
            LessonStageData.Choice("PRACTICE 5 OF 5", "What is 10¹?", "", new[] { "10", "1", "0" }, 0, "Any number to the power of 1 is itself.", "A single copy of the base, with no repeated multiplication, is just the base itself.", true),
            LessonStageData.Complete("⚗️", "Lesson Complete: Exponential Expressions")
        };
    }

    /// <summary>
    /// Returns the logarithms lesson, where each answer is the exponent that turns the base into
    /// the given value.
    /// </summary>
    private static LessonStageData[] AlgebraL36()
    {
        // The AlExpTower arguments include base 2 and value 8, matching the prompt. The climb
        // should end at 3 because 2³ = 8. The sub tags in these strings are rich-text markup for
        // the subscript base, so they display correctly only where rich text is rendered. Worked
        // answers: 2⁴ = 16 gives 4, 3⁴ = 81 gives 4, 3² = 9 gives 2 and 5² = 25 gives 2.
        return new LessonStageData[]
        {
            LessonStageData.Teach("DISCOVER", "The Inverse of Exponentiation", "2³ = 8 ↔ log<sub>2</sub>(8) = 3", "A logarithm asks: what power of the base gives this number?"),
            LessonStageData.AlExpTower("INTERACT", "The Exponent Tower", "Climb the tower floor by floor to find log base 2 of 8.", 2, 5, 8),
            LessonStageData.Choice("VERIFY", "What is log<sub>3</sub>(9)?", "", new[] { "2", "3", "9" }, 0, "3² = 9, so log<sub>3</sub>(9) = 2.", "Find what power of 3 gives 9.", true),
            LessonStageData.Choice("PRACTICE 1 OF 5", "What is log<sub>2</sub>(16)?", "", new[] { "4", "2", "16" }, 0, "2⁴ = 16, so log<sub>2</sub>(16) = 4.", "Find what power of 2 gives 16.", true),
            LessonStageData.Choice("PRACTICE 2 OF 5", "What is log<sub>3</sub>(81)?", "", new[] { "4", "3", "81" }, 0, "3⁴ = 81, so log<sub>3</sub>(81) = 4.", "Find what power of 3 gives 81.", true),
            LessonStageData.Choice("PRACTICE 3 OF 5", "What does log_b(x) ask?", "", new[] { "What power of b gives x", "What is b divided by x", "What is b times x" }, 0, "A logarithm asks for the exponent that produces a given value.", "A logarithm is specifically about finding an exponent, not division or multiplication.", true),
            LessonStageData.Choice("PRACTICE 4 OF 5", "If 5² = 25, what is log<sub>5</sub>(25)?", "", new[] { "2", "5", "25" }, 0, "The logarithm undoes the exponentiation, giving back the exponent, 2.", "log<sub>5</sub>(25) asks what power of 5 equals 25.", true),
            LessonStageData.Choice("PRACTICE 5 OF 5", "Why is a logarithm called the inverse of exponentiation?", "", new[] { "Because it undoes what exponentiation does, recovering the exponent", "Because it is always negative", "Because it only works with base 10" }, 0, "Exponentiation builds a value from a base and exponent; logarithms recover the exponent.", "The inverse relationship is about recovering the exponent from the result.", true),
            LessonStageData.Complete("⚗️", "Lesson Complete: Logarithms")
        };
    }

    /// <summary>
    /// Returns the introductory sequences lesson, which finds a rule by comparing neighbouring
    /// terms.
    /// </summary>
    private static LessonStageData[] AlgebraL37()
    {
        // AlPathRule receives the terms 2, 5, 8 and 11, whose differences are all 3. Rule index 2
        // points to "+3" in the rule list, and the predicted next term is 11 + 3 = 14. Reordering
        // the rule list therefore also means changing that index. The practice items cover adding
        // (12+3=15), doubling (8×2=16) and subtracting (1−3=−2), so that a rule of multiplication
        // appears as well as addition.
        return new LessonStageData[]
        {
            LessonStageData.Teach("DISCOVER", "An Ordered Pattern of Numbers", "2, 5, 8, 11, ...", "Each stepping stone follows a rule connecting it to the one before."),
            LessonStageData.AlPathRule("INTERACT", "Walk the Number Path", "What changes each time? Pick the rule, then click the final stone to predict the next term.", new[] { 2, 5, 8, 11 }, new[] { "+1", "+2", "+3", "×3" }, 2, 14, "The pattern adds 3 each time.", "Check the difference between consecutive terms."),
            LessonStageData.Choice("VERIFY", "4, 8, 12, ?, 20. What is the missing term?", "", new[] { "16", "14", "18" }, 0, "The pattern adds 4 each time: 12 + 4 = 16.", "Find the constant amount being added between each term.", true),
            LessonStageData.Choice("PRACTICE 1 OF 5", "3, 6, 9, 12, ?. What comes next?", "", new[] { "15", "14", "16" }, 0, "The pattern adds 3 each time: 12+3=15.", "Find the constant difference between consecutive terms.", true),
            LessonStageData.Choice("PRACTICE 2 OF 5", "1, 2, 4, 8, ?. What comes next?", "", new[] { "16", "10", "12" }, 0, "Each term doubles: 8×2=16.", "This sequence multiplies, not adds — check the ratio between terms.", true),
            LessonStageData.Choice("PRACTICE 3 OF 5", "What is a sequence?", "", new[] { "An ordered pattern of numbers following a rule", "A random collection of numbers", "Only numbers that increase" }, 0, "A sequence is numbers in order, connected by a consistent rule.", "A sequence specifically follows an identifiable rule, in order.", true),
            LessonStageData.Choice("PRACTICE 4 OF 5", "10, 7, 4, 1, ?. What comes next?", "", new[] { "-2", "0", "2" }, 0, "The pattern subtracts 3 each time: 1-3=-2.", "Find the constant amount being subtracted between terms.", true),
            LessonStageData.Choice("PRACTICE 5 OF 5", "How do you find the rule connecting terms in a sequence?", "", new[] { "Compare consecutive terms to see what operation connects them", "Guess randomly", "Always assume it doubles" }, 0, "Comparing neighboring terms reveals whether the pattern adds, subtracts, or multiplies.", "The rule is found by carefully comparing each term to the one before it.", true),
            LessonStageData.Complete("⚗️", "Lesson Complete: Sequences")
        };
    }

    /// <summary>
    /// Returns the arithmetic-sequences lesson, built on the formula a_n = a_1 + (n − 1)d.
    /// </summary>
    private static LessonStageData[] AlgebraL38()
    {
        // The AlPathFormula terms 3, 7, 11 and 15 have a common difference of 4, as the difference
        // string states. The tenth term is 3 + (10−1)·4 = 3 + 36 = 39. Each practice item follows
        // the same formula: 5 + 5·3 = 20, 10 + 4·(−2) = 2, where d is negative so the terms fall,
        // and 1 + 3·5 = 16. The difference between neighbours, 13 + 4 = 17, fills the VERIFY gap.
        return new LessonStageData[]
        {
            LessonStageData.Teach("DISCOVER", "A Constant Common Difference", "a<sub>n</sub> = a<sub>1</sub> + (n − 1)d", "3, 7, 11, 15, ... — every step rises by the same amount, d = 4."),
            LessonStageData.AlPathFormula("INTERACT", "The Staircase", "Measure the difference between each step, then find the missing term.", new[] { 3, 7, 11, 15 }, "11 − 7 = 4  ·  7 − 3 = 4  ·  15 − 11 = 4 → common difference d = 4", "Find the 10th term (a<sub>1</sub>=3, d=4)", "a<sub>10</sub> = 3 + (10−1)(4) = 3 + 36 = 39"),
            LessonStageData.Choice("VERIFY", "5, 9, 13, ?, 21. What is the missing term?", "", new[] { "17", "16", "18" }, 0, "The common difference is 4: 13 + 4 = 17.", "Find the constant difference between consecutive terms first.", true),
            LessonStageData.Choice("PRACTICE 1 OF 5", "a<sub>1</sub>=5, d=3. What is a<sub>6</sub>?", "", new[] { "20", "18", "23" }, 0, "a<sub>6</sub> = 5 + (6−1)(3) = 5 + 15 = 20.", "Use a<sub>n</sub> = a<sub>1</sub> + (n−1)d with n=6.", true),
            LessonStageData.Choice("PRACTICE 2 OF 5", "2, 6, 10, 14, .... What is the common difference?", "", new[] { "4", "2", "6" }, 0, "Each term increases by 4.", "Subtract consecutive terms to find the common difference.", true),
            LessonStageData.Choice("PRACTICE 3 OF 5", "a<sub>1</sub>=10, d=-2. What is a<sub>5</sub>?", "", new[] { "2", "8", "-2" }, 0, "a<sub>5</sub> = 10 + (5−1)(−2) = 10 − 8 = 2.", "Use a<sub>n</sub> = a<sub>1</sub> + (n−1)d, remembering d is negative here.", true),
            LessonStageData.Choice("PRACTICE 4 OF 5", "What does (n−1)d represent in the arithmetic sequence formula?", "", new[] { "How many jumps times how big each jump is", "The first term", "The last term always" }, 0, "(n−1) counts the jumps taken, and d is the size of each jump.", "This piece represents the total distance traveled through repeated jumps of size d.", true),
            LessonStageData.Choice("PRACTICE 5 OF 5", "a<sub>1</sub>=1, d=5. What is a<sub>4</sub>?", "", new[] { "16", "15", "20" }, 0, "a<sub>4</sub> = 1 + (4−1)(5) = 1 + 15 = 16.", "Use a<sub>n</sub> = a<sub>1</sub> + (n−1)d with n=4.", true),
            LessonStageData.Complete("⚗️", "Lesson Complete: Arithmetic Sequences")
        };
    }

    /// <summary>
    /// Returns the geometric-sequences lesson, built on the formula a_n = a_1 · r^(n−1). It
    /// contrasts this with the arithmetic case.
    /// </summary>
    private static LessonStageData[] AlgebraL39()
    {
        // The AlPathFormula terms 2, 6, 18 and 54 have a common ratio of 3, and the fifth term is
        // 2·3⁴ = 2·81 = 162. The comparison string's arithmetic row, 2, 5, 8, 11, is a different
        // sequence from the terms array and appears only as text. The practice answers follow the
        // same formula: 3·2³ = 24 and 1·5² = 25. For 4, 8, 16, 32, the differences change but the
        // ratio stays 2, so the sequence is geometric.
        return new LessonStageData[]
        {
            LessonStageData.Teach("DISCOVER", "A Constant Multiplication Factor", "a<sub>n</sub> = a<sub>1</sub> · r^(n−1)", "2, 6, 18, 54, ... — every term is multiplied by the same ratio, r = 3."),
            LessonStageData.AlPathFormula("INTERACT", "Crystal Growth", "Grow the crystals by multiplying, then find the 5th term.", new[] { 2, 6, 18, 54 }, "Arithmetic: 2 → 5 → 8 → 11 (add 3 each time)\nGeometric: 2 → 6 → 18 → 54 (multiply by 3 each time)", "Find the 5th term (a<sub>1</sub>=2, r=3)", "a<sub>5</sub> = 2 · 3⁴ = 2 · 81 = 162"),
            LessonStageData.Choice("VERIFY", "2, 6, 18, 54, .... What is the common ratio?", "", new[] { "3", "4", "6" }, 0, "Each term is multiplied by 3 to get the next.", "Divide a term by the one before it to find the common ratio.", true),
            LessonStageData.Choice("PRACTICE 1 OF 5", "a<sub>1</sub>=3, r=2. What is a<sub>4</sub>?", "", new[] { "24", "18", "12" }, 0, "a<sub>4</sub> = 3 · 2³ = 3 · 8 = 24.", "Use a<sub>n</sub> = a<sub>1</sub> · r^(n−1) with n=4.", true),
            LessonStageData.Choice("PRACTICE 2 OF 5", "5, 10, 20, 40, .... What is the common ratio?", "", new[] { "2", "5", "10" }, 0, "Each term doubles, so r=2.", "Divide any term by the one before it.", true),
            LessonStageData.Choice("PRACTICE 3 OF 5", "What is the key difference between arithmetic and geometric sequences?", "", new[] { "Arithmetic adds the same amount; geometric multiplies by the same amount", "They are the same thing", "Geometric always decreases" }, 0, "Arithmetic sequences add a constant difference; geometric sequences multiply by a constant ratio.", "The core distinction is addition versus multiplication between terms.", true),
            LessonStageData.Choice("PRACTICE 4 OF 5", "a<sub>1</sub>=1, r=5. What is a<sub>3</sub>?", "", new[] { "25", "15", "10" }, 0, "a<sub>3</sub> = 1 · 5² = 25.", "Use a<sub>n</sub> = a<sub>1</sub> · r^(n−1) with n=3.", true),
            LessonStageData.Choice("PRACTICE 5 OF 5", "4, 8, 16, 32, .... Is this arithmetic or geometric?", "", new[] { "Geometric — each term is multiplied by 2", "Arithmetic — each term adds 4", "Neither" }, 0, "Each term doubles the previous one, which is the signature of a geometric sequence.", "Check whether consecutive terms share a common difference or a common ratio — here it is a ratio.", true),
            LessonStageData.Complete("⚗️", "Lesson Complete: Geometric Sequences")
        };
    }
}
