/*
 * Builds the stage lists for five number-operation lessons (square roots, cube roots, scientific
 * notation, expanding to standard form, order of operations) and for the first fractions lesson,
 * as static methods on the partial class. Each lesson method returns a new array in a fixed order:
 * a SEE teach card, a TRY IT interactive, a CHECK question, five PRACTICE questions and a
 * completion card. The number lessons build every stage inline with LessonStageData factories. The
 * fractions lesson hands each stage to a helper method that returns one LessonStageData, so the
 * helpers hold all the drawing coordinates. No fields or shared state are touched, so the methods
 * can be called in any order and any number of times.
 */
using UnityEngine;
using UnityEngine.InputSystem.UI;
using UnityEngine.UI;
using System;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Square-root lesson. In every Choice stage the correct-answer index is 0, and the first
    /// option is the right root each time, so a new option has to go first or the index has to
    /// change with it.
    /// </summary>
    static LessonStageData[] NumbersOperationsL35()
    {
        // A fresh array is allocated on each call, and element order is stage order. The root
        // finder is given 36 and 2 with options 4, 6, 8 and answer 6, which agree because 6 × 6 =
        // 36 and 6 is among the options.
        return new[]
        {
            LessonStageData.Teach("SEE", "What Number, Squared, Gives This?",
                "√25 = 5, because 5² = 25",
                "Squaring asks \"what do I get if I multiply this number by itself?\" Square root asks the opposite: \"what number gives me this result?\" Since 5×5=25, the square root of 25 is 5."),
            LessonStageData.InteractiveRootFinder("TRY IT", "Find the Side Length", 36, 2, new[] { 4, 6, 8 }, 6),
            LessonStageData.Choice("CHECK", "√49 =", "", new[] { "7", "6", "8" }, 0, "7 × 7 = 49, so √49 = 7.", "Find the number that, multiplied by itself, gives 49.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "√16 =", "", new[] { "4", "8", "2" }, 0, "4 × 4 = 16.", "Find the number that, multiplied by itself, gives 16.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "√81 =", "", new[] { "9", "8", "7" }, 0, "9 × 9 = 81.", "Find the number that, multiplied by itself, gives 81.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "√100 =", "", new[] { "10", "50", "20" }, 0, "10 × 10 = 100.", "Find the number that, multiplied by itself, gives 100.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "Why is square root called the inverse of squaring?", "", new[] { "Because it reverses the squaring operation, recovering the original side length", "It is a completely unrelated operation", "Square roots always double the original number" }, 0, "Squaring builds the area; square root reverses that, recovering the side length.", "Square root undoes what squaring does — that is what inverse means here.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "√9 =", "", new[] { "3", "6", "4" }, 0, "3 × 3 = 9.", "Find the number that, multiplied by itself, gives 9.", true, 0, null, "apple"),
            LessonStageData.Complete("🔢", "Lesson Complete: Square Roots"),
        };
    }

    /// <summary>
    /// Cube-root lesson, built stage for stage like the square-root one. Its root finder gets 27
    /// and 3 with options 2, 3, 4 and answer 3, since 3 × 3 × 3 = 27.
    /// </summary>
    static LessonStageData[] NumbersOperationsL36()
    {
        // Each practice value is a perfect cube (64, 1, 125, 1000 from 4, 1, 5, 10), so the first
        // option is exact. Some distractors come from the wrong operation: 8 for ∛64 is its square
        // root, since 8 × 8 = 64, and 25 for ∛125 is 125 ÷ 5.
        return new[]
        {
            LessonStageData.Teach("SEE", "What Number, Cubed, Gives This?",
                "∛27 = 3, because 3³ = 27",
                "Cubing asks \"what do I get if I multiply this number by itself three times?\" Cube root asks the reverse. Since 3×3×3=27, the cube root of 27 is 3."),
            LessonStageData.InteractiveRootFinder("TRY IT", "Find the Side Length", 27, 3, new[] { 2, 3, 4 }, 3),
            LessonStageData.Choice("CHECK", "∛8 =", "", new[] { "2", "4", "3" }, 0, "2 × 2 × 2 = 8, so ∛8 = 2.", "Find the number that, cubed, gives 8.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "∛64 =", "", new[] { "4", "8", "6" }, 0, "4 × 4 × 4 = 64.", "Find the number that, cubed, gives 64.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "∛1 =", "", new[] { "1", "3", "0" }, 0, "1 × 1 × 1 = 1.", "Find the number that, cubed, gives 1.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "∛125 =", "", new[] { "5", "25", "15" }, 0, "5 × 5 × 5 = 125.", "Find the number that, cubed, gives 125.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "What is the key difference between a square root and a cube root?", "", new[] { "A square root reverses 2 factors; a cube root reverses 3 factors", "They are exactly the same operation", "Cube roots only work on even numbers" }, 0, "Square root undoes squaring (2 factors); cube root undoes cubing (3 factors).", "The number of factors being reversed is what distinguishes square root from cube root.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "∛1000 =", "", new[] { "10", "100", "30" }, 0, "10 × 10 × 10 = 1000.", "Find the number that, cubed, gives 1000.", true, 0, null, "apple"),
            LessonStageData.Complete("🔢", "Lesson Complete: Cube Roots"),
        };
    }

    /// <summary>
    /// Scientific-notation lesson. The mental-math chain passes three strings in order, 72,000 then
    /// 7.2000 then 7.2 × 10⁴, so the decimal moves four places and that count becomes the exponent
    /// 4.
    /// </summary>
    static LessonStageData[] NumbersOperationsL37()
    {
        // Every correct option keeps the coefficient in 1 ≤ a < 10. Several distractors have the
        // right value in a non-standard form, such as 50 × 10² = 5,000, 34 × 10⁵ = 3,400,000 and
        // 32 × 10⁻⁵ = 0.00032. Others flip the exponent's sign or are off by one power. The 1 ≤ a
        // < 10 practice question depends on this contrast.
        return new[]
        {
            LessonStageData.Teach("SEE", "a × 10ⁿ, Where 1 ≤ a < 10",
                "4,500,000 = 4.5 × 10⁶",
                "Scientific notation writes a number as a × 10ⁿ, where a is between 1 and 10. Big numbers get a positive exponent (4,500,000 = 4.5 × 10⁶). Small numbers get a negative one (0.00032 = 3.2 × 10⁻⁴)."),
            LessonStageData.InteractiveMentalMathChain("TRY IT", "Move the Decimal", new[] { "72,000", "7.2000", "7.2 × 10⁴" }),
            LessonStageData.Choice("CHECK", "5,000 in scientific notation is:", "", new[] { "5 × 10³", "5 × 10⁴", "50 × 10²" }, 0, "The decimal moves 3 places: 5,000 = 5 × 10³.", "Count exactly how many places the decimal point moves to get a number between 1 and 10.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "3,400,000 in scientific notation is:", "", new[] { "3.4 × 10⁶", "34 × 10⁵", "3.4 × 10⁷" }, 0, "The decimal moves 6 places: 3.4 × 10⁶.", "Count exactly how many places the decimal point moves.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "800 in scientific notation is:", "", new[] { "8 × 10²", "8 × 10³", "80 × 10¹" }, 0, "The decimal moves 2 places: 8 × 10².", "Count exactly how many places the decimal point moves.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "0.00032 in scientific notation is:", "", new[] { "3.2 × 10⁻⁴", "3.2 × 10⁴", "32 × 10⁻⁵" }, 0, "For small numbers, the decimal moves left, giving a negative exponent: 3.2 × 10⁻⁴.", "Small numbers less than 1 use a NEGATIVE exponent, since the decimal moves left.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "Why must the coefficient 'a' always be between 1 and 10?", "", new[] { "It keeps scientific notation in one standard, comparable form", "The coefficient can be any size", "It must always be exactly 1" }, 0, "Restricting the coefficient to 1≤a<10 gives every number one unique, standard scientific notation form.", "The 1≤a<10 rule exists specifically to standardize the notation.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "0.0056 in scientific notation is:", "", new[] { "5.6 × 10⁻³", "5.6 × 10³", "56 × 10⁻⁴" }, 0, "The decimal moves 3 places left: 5.6 × 10⁻³.", "Small numbers less than 1 use a negative exponent, since the decimal moves left.", true, 0, null, "apple"),
            LessonStageData.Complete("🔢", "Lesson Complete: Scientific Notation"),
        };
    }

    /// <summary>
    /// Standard-form lesson, the reverse of the scientific-notation one. Its chain runs 6.3 × 10⁴,
    /// then 6.3000, then 63,000, moving the decimal four places to the right.
    /// </summary>
    static LessonStageData[] NumbersOperationsL38()
    {
        // Most distractors miss by exactly one decimal place. For 4.2 × 10³ they are 420 and
        // 42,000. For 9.1 × 10⁵ they are 91,000 and 9,100,000. For 3.5 × 10⁻² one is 0.35. For 1.8
        // × 10⁻³ they are 0.18 (one place off) and 1800 (the exponent's sign flipped). Only the
        // first option matches the stated exponent.
        return new[]
        {
            LessonStageData.Teach("SEE", "Move the Decimal Back",
                "4.2 × 10³ = 4,200",
                "A positive exponent moves the decimal point that many places to the RIGHT, making the number bigger. A negative exponent moves it LEFT, making it smaller — like 3.5 × 10⁻² = 0.035."),
            LessonStageData.InteractiveMentalMathChain("TRY IT", "Expand the Number", new[] { "6.3 × 10⁴", "6.3000", "63,000" }),
            LessonStageData.Choice("CHECK", "4.2 × 10³ in standard form is:", "", new[] { "4,200", "420", "42,000" }, 0, "Move the decimal 3 places right: 4,200.", "The exponent tells you how many places to move the decimal to the right.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "5 × 10² in standard form is:", "", new[] { "500", "50", "5,000" }, 0, "Move the decimal 2 places right: 500.", "The exponent tells you how many places to move the decimal to the right.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "9.1 × 10⁵ in standard form is:", "", new[] { "910,000", "91,000", "9,100,000" }, 0, "Move the decimal 5 places right: 910,000.", "The exponent tells you how many places to move the decimal to the right.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "3.5 × 10⁻² in standard form is:", "", new[] { "0.035", "35", "0.35" }, 0, "A negative exponent moves the decimal left: 0.035.", "A NEGATIVE exponent moves the decimal LEFT, making the number smaller than 1.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "Why does a negative exponent move the decimal LEFT instead of right?", "", new[] { "Because a negative exponent represents repeated division rather than multiplication", "Negative exponents work exactly like positive ones", "Negative exponents are not actually valid" }, 0, "A negative exponent means dividing by 10 repeatedly, which shifts the decimal left, shrinking the number.", "Negative exponents represent division by powers of ten, which moves the decimal in the opposite direction.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "1.8 × 10⁻³ in standard form is:", "", new[] { "0.0018", "1800", "0.18" }, 0, "Move the decimal 3 places left: 0.0018.", "A negative exponent moves the decimal left, making the number smaller than 1.", true, 0, null, "apple"),
            LessonStageData.Complete("🔢", "Lesson Complete: Standard Form"),
        };
    }

    /// <summary>
    /// Order-of-operations lesson. The TRY IT slot comes from OrdStage() rather than an inline
    /// factory call, so changes to that interactive stage are made in that method, not here.
    /// </summary>
    static LessonStageData[] NumbersOperationsL39()
    {
        // The distractors show left-to-right mistakes. 18 for 8 − 2 × 3 is (8 − 2) × 3. 1 for 12 ÷
        // 4 × 3 is 12 ÷ (4 × 3). The 2 offered in PRACTICE 1 is the CHECK answer with the
        // parentheses ignored. The teach card's 14 is (3 + 4) × 2.
        return new[]
        {
            LessonStageData.Teach("SEE", "Not Just Left to Right",
                "3 + 4 × 2 = 11 (not 14)",
                "Math follows one fixed order so everyone gets the same answer: Parentheses first, then Exponents, then Multiply/Divide, then Add/Subtract. That's why 3 + 4 × 2 = 11, not 14 — multiplication happens before addition."),
            OrdStage(),
            LessonStageData.Choice("CHECK", "8 − 2 × 3 =", "", new[] { "2", "18", "6" }, 0, "Multiply first: 2×3=6, then 8−6=2.", "Multiplication happens before subtraction, even though subtraction appears first when reading left to right.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "(8 − 2) × 3 =", "", new[] { "18", "2", "24" }, 0, "Parentheses first: 8−2=6, then 6×3=18.", "Parentheses override the normal order — solve inside them first.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "2² + 3 × 4 =", "", new[] { "16", "20", "14" }, 0, "Exponent first: 2²=4, then 3×4=12, then 4+12=16.", "Exponents are evaluated before multiplication or addition.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "Why does 3 + 4 × 2 NOT equal 14?", "", new[] { "Because multiplication has priority over addition, regardless of left-to-right reading order", "Reading left to right always gives the correct answer", "Addition always comes before multiplication" }, 0, "Multiplication resolves before addition, no matter which one appears first when reading the expression.", "Order of operations is NOT about reading order — multiplication has priority over addition.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "12 ÷ 4 × 3 =", "", new[] { "9", "1", "36" }, 0, "Multiplication and division share priority — work left to right: 12÷4=3, then 3×3=9.", "When only multiplication and division appear, work strictly left to right — neither one always goes first.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "(5 + 3)² ÷ 4 =", "", new[] { "16", "19", "4" }, 0, "Parentheses first: 5+3=8, then 8²=64, then 64÷4=16.", "Work through the full order: parentheses, then the exponent, then division.", true, 0, null, "apple"),
            LessonStageData.Complete("🔢", "Lesson Complete: Order of Operations"),
        };
    }
    /// <summary>
    /// First fractions lesson. Its completion card uses a pie icon instead of the number lessons'
    /// 🔢. Seven helpers, Frac0_1 to Frac0_7, supply the stages between the teach card and the
    /// completion card.
    /// </summary>
    static LessonStageData[] FractionsL0()
    {
        // Each helper writes its own stage label: Frac0_1 is TRY IT, Frac0_2 is CHECK, and Frac0_3
        // to Frac0_6 are PRACTICE 1 to 4 of 5. Reordering these entries therefore means editing
        // those labels too, or the numbering shown will be out of order.
        return new[]
        {
            LessonStageData.Teach("SEE", "A Fraction Is Part of a Whole", "3/4 means 3 out of 4 equal parts.", "Split a whole into equal pieces, then count how many you have."),
            Frac0_1(),
            Frac0_2(),
            Frac0_3(),
            Frac0_4(),
            Frac0_5(),
            Frac0_6(),
            Frac0_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: What Are Fractions?"),
        };
    }
    /// <summary>
    /// Interactive lab stage. Its plane spec has the same bounds (0–16 by 0–10), size (520 × 325),
    /// zoom and Geo flag as the pie pictures in the later stages. The mode, variant, code, targets
    /// and sliders values are passed to AlGeoLab unchanged. targets holds 3 and 4, the same pair
    /// named in the prompt and doneMsg, so a different fraction means editing the prompt, targets
    /// and doneMsg together.
    /// </summary>
    static LessonStageData Frac0_1() =>
        LessonStageData.AlGeoLab("TRY IT", "Make the fraction 3/4: cut the circle into 4 equal parts and shade 3 of them.",
            new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true },
            mode: 100, variant: 0, code: 0,
            targets: new[] { 3f, 4f, 0f },
            sliders: new[] { 0, 12, 0, 1, 12, 2 },
            doneMsg: "3 out of 4 equal parts is the fraction 3/4!");

    /// <summary>
    /// Pie for 3 of 4. The Circles entry starts with 6, 5, 3.2. The first four segments run from
    /// (6, 5) to (6, 8.2), (9.2, 5), (6, 1.8) and (2.8, 5), each 3.2 away and at right angles,
    /// which cuts the circle into quarters. Each of the three Polys starts at (6, 5) and follows
    /// the edge through one quarter, so the number of Polys equals the numerator. The fifth segment
    /// spans x 11.5 to 13.3 at y 5.2, between the "3" at y 6.1 and the "4" at y 4.3, both at x
    /// 12.4, the segment's midpoint.
    /// </summary>
    static LessonStageData Frac0_2()
    {
        // Option 0, 3/4, is correct. 4/3 swaps numerator and denominator, and 1/4 counts the one
        // unselected part instead of the selected ones.
        return LessonStageData.AlGraphChoice("CHECK",
            "If a pie is split into 4 equal parts and 3 are selected, what fraction is that?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325,
                Zoom = 1.35f, Geo = true,
                Segments = new[]
                {
                    new[] { 6f, 5f, 6f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 6f, 5f, 9.2f, 5f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 6f, 5f, 6f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 6f, 5f, 2.8f, 5f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 5.2f, 13.3f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                },
                Polys = new[]
                {
                    new[] { 0, 0.5f, 6f, 5f, 6f, 8.2f, 6.83f, 8.09f, 7.6f, 7.77f, 8.26f, 7.26f, 8.77f, 6.6f, 9.09f, 5.83f, 9.2f, 5f },
                    new[] { 0, 0.5f, 6f, 5f, 9.2f, 5f, 9.09f, 4.17f, 8.77f, 3.4f, 8.26f, 2.74f, 7.6f, 2.23f, 6.83f, 1.91f, 6f, 1.8f },
                    new[] { 0, 0.5f, 6f, 5f, 6f, 1.8f, 5.17f, 1.91f, 4.4f, 2.23f, 3.74f, 2.74f, 3.23f, 3.4f, 2.91f, 4.17f, 2.8f, 5f },
                },
                Circles = new[] { new[] { 6f, 5f, 3.2f, 7 } },
                TextValues = new[] { "3", "4", "4 equal parts, 3 selected" },
                TextPos = new[] { new[] { 12.4f, 6.1f, 0f, 40f }, new[] { 12.4f, 4.3f, 5f, 40f }, new[] { 8f, 9.4f, 2f, 15f } },
            },
            new[] { "3/4", "4/3", "1/4" }, 0,
            "3 selected out of 4 total parts is 3/4.",
            "Count the selected parts first, then the total parts.");
    }
    /// <summary>
    /// Pie for 2 of 5, using the same circle and fraction-bar layout as Frac0_2. Five spokes sit
    /// 72° apart. For example, (9.04, 5.99) is 3.04 right of and 0.99 above the centre, about 3.2
    /// away. The two Polys fill the adjacent fifths from the top spoke clockwise to (7.88, 2.41),
    /// and the labels read 2 over 5.
    /// </summary>
    static LessonStageData Frac0_3()
    {
        // The first option, 2/5, is correct. 5/2 is the inverted fraction, and 3/5 counts the
        // unselected parts.
        return LessonStageData.AlGraphChoice("PRACTICE 1 OF 5",
            "A whole is split into 5 equal parts. 2 are selected. What fraction is that?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325,
                Zoom = 1.35f, Geo = true,
                Segments = new[]
                {
                    new[] { 6f, 5f, 6f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 6f, 5f, 9.04f, 5.99f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 6f, 5f, 7.88f, 2.41f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 6f, 5f, 4.12f, 2.41f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6f, 5f, 2.96f, 5.99f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 5.2f, 13.3f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                },
                Polys = new[]
                {
                    new[] { 0, 0.5f, 6f, 5f, 6f, 8.2f, 6.67f, 8.13f, 7.3f, 7.92f, 7.88f, 7.59f, 8.38f, 7.14f, 8.77f, 6.6f, 9.04f, 5.99f },
                    new[] { 0, 0.5f, 6f, 5f, 9.04f, 5.99f, 9.18f, 5.33f, 9.18f, 4.67f, 9.04f, 4.01f, 8.77f, 3.4f, 8.38f, 2.86f, 7.88f, 2.41f },
                },
                Circles = new[] { new[] { 6f, 5f, 3.2f, 7 } },
                TextValues = new[] { "2", "5", "5 equal parts, 2 selected" },
                TextPos = new[] { new[] { 12.4f, 6.1f, 0f, 40f }, new[] { 12.4f, 4.3f, 5f, 40f }, new[] { 8f, 9.4f, 2f, 15f } },
            },
            new[] { "2/5", "5/2", "3/5" }, 0,
            "2 selected out of 5 total is 2/5.",
            "Selected parts go on top, total parts go on the bottom.");
    }
    /// <summary>
    /// Reuses Frac0_2's segments, wedges, circle and "3"/"4" labels exactly. Only the caption and
    /// the question change, so the answer to "what does a fraction represent" does not depend on
    /// the picture. Any later change to the 3/4 pie has to be copied into both methods.
    /// </summary>
    static LessonStageData Frac0_4()
    {
        // Index 0 marks "Part of a whole". The other two options are whole numbers and values
        // above 1, which a fraction like the 3/4 drawn is not.
        return LessonStageData.AlGraphChoice("PRACTICE 2 OF 5",
            "What does a fraction represent?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325,
                Zoom = 1.35f, Geo = true,
                Segments = new[]
                {
                    new[] { 6f, 5f, 6f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 6f, 5f, 9.2f, 5f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 6f, 5f, 6f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 6f, 5f, 2.8f, 5f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 5.2f, 13.3f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                },
                Polys = new[]
                {
                    new[] { 0, 0.5f, 6f, 5f, 6f, 8.2f, 6.83f, 8.09f, 7.6f, 7.77f, 8.26f, 7.26f, 8.77f, 6.6f, 9.09f, 5.83f, 9.2f, 5f },
                    new[] { 0, 0.5f, 6f, 5f, 9.2f, 5f, 9.09f, 4.17f, 8.77f, 3.4f, 8.26f, 2.74f, 7.6f, 2.23f, 6.83f, 1.91f, 6f, 1.8f },
                    new[] { 0, 0.5f, 6f, 5f, 6f, 1.8f, 5.17f, 1.91f, 4.4f, 2.23f, 3.74f, 2.74f, 3.23f, 3.4f, 2.91f, 4.17f, 2.8f, 5f },
                },
                Circles = new[] { new[] { 6f, 5f, 3.2f, 7 } },
                TextValues = new[] { "3", "4", "A fraction is part of a whole" },
                TextPos = new[] { new[] { 12.4f, 6.1f, 0f, 40f }, new[] { 12.4f, 4.3f, 5f, 40f }, new[] { 8f, 9.4f, 2f, 15f } },
            },
            new[] { "Part of a whole", "A whole number", "Only numbers greater than 1" }, 0,
            "A fraction represents part of a whole that has been divided into equal pieces.",
            "A fraction specifically describes a portion of something whole.");
    }
    /// <summary>
    /// Pie for 4 of 6. Six spokes sit 60° apart. For example, (8.77, 6.6) is 2.77 right of and 1.6
    /// above the centre, about 3.2 away. Four Polys fill the sixths from the top spoke clockwise
    /// round to (3.23, 3.4), and the labels read 4 over 6. The answer is left unsimplified as 4/6,
    /// matching the picture.
    /// </summary>
    static LessonStageData Frac0_5()
    {
        // 4/6 is option 0. 6/4 inverts it, and 2/6 counts the two unselected sixths.
        return LessonStageData.AlGraphChoice("PRACTICE 3 OF 5",
            "A whole is split into 6 equal parts. 4 are selected. What fraction is that?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325,
                Zoom = 1.35f, Geo = true,
                Segments = new[]
                {
                    new[] { 6f, 5f, 6f, 8.2f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 6f, 5f, 8.77f, 6.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 6f, 5f, 8.77f, 3.4f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 6f, 5f, 6f, 1.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 6f, 5f, 3.23f, 3.4f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 6f, 5f, 3.23f, 6.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 11.5f, 5.2f, 13.3f, 5.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                },
                Polys = new[]
                {
                    new[] { 0, 0.5f, 6f, 5f, 6f, 8.2f, 6.56f, 8.15f, 7.09f, 8.01f, 7.6f, 7.77f, 8.06f, 7.45f, 8.45f, 7.06f, 8.77f, 6.6f },
                    new[] { 0, 0.5f, 6f, 5f, 8.77f, 6.6f, 9.01f, 6.09f, 9.15f, 5.56f, 9.2f, 5f, 9.15f, 4.44f, 9.01f, 3.91f, 8.77f, 3.4f },
                    new[] { 0, 0.5f, 6f, 5f, 8.77f, 3.4f, 8.45f, 2.94f, 8.06f, 2.55f, 7.6f, 2.23f, 7.09f, 1.99f, 6.56f, 1.85f, 6f, 1.8f },
                    new[] { 0, 0.5f, 6f, 5f, 6f, 1.8f, 5.44f, 1.85f, 4.91f, 1.99f, 4.4f, 2.23f, 3.94f, 2.55f, 3.55f, 2.94f, 3.23f, 3.4f },
                },
                Circles = new[] { new[] { 6f, 5f, 3.2f, 7 } },
                TextValues = new[] { "4", "6", "6 equal parts, 4 selected" },
                TextPos = new[] { new[] { 12.4f, 6.1f, 0f, 40f }, new[] { 12.4f, 4.3f, 5f, 40f }, new[] { 8f, 9.4f, 2f, 15f } },
            },
            new[] { "4/6", "6/4", "2/6" }, 0,
            "4 selected out of 6 total is 4/6.",
            "Count how many parts are selected, then how many parts total.");
    }
    /// <summary>
    /// Draws bars instead of a pie. The left bar spans x 1.6 to 7.4 and y 5.6 to 7.2. Vertical
    /// segments at 1.6, 3.05, 4.5, 5.95 and 7.4 split it into four cells 1.45 wide, and the first
    /// Poly fills 1.6 to 5.95, three cells. The right bar is split at x 10 into a 1.4-wide piece
    /// and a 4.4-wide piece. Each piece is outlined by its own four segments and filled by its own
    /// Poly, which have a different leading value. The two bar labels sit at x 4.5 and 11.5, the
    /// midpoints of 1.6 to 7.4 and of 8.6 to 14.4.
    /// </summary>
    static LessonStageData Frac0_6()
    {
        // The first option is the correct one. The feedback refers to "three out of four",
        // matching the three shaded equal cells of the left bar, while the uneven right bar shows
        // the same 1.6 height with widths 1.4 and 4.4.
        return LessonStageData.AlGraphChoice("PRACTICE 4 OF 5",
            "Why must the parts be EQUAL for a fraction to make sense?", "",
            new AlgPlaneSpec
            {
                XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325,
                Zoom = 1.35f, Geo = true,
                Segments = new[]
                {
                    new[] { 1.6f, 5.6f, 1.6f, 7.2f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 3.05f, 5.6f, 3.05f, 7.2f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 4.5f, 5.6f, 4.5f, 7.2f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 5.95f, 5.6f, 5.95f, 7.2f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 7.4f, 5.6f, 7.4f, 7.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 1.6f, 5.6f, 7.4f, 5.6f, 7f, 0f, 0f, 0f, 0f, 0f }, new[] { 1.6f, 7.2f, 7.4f, 7.2f, 7f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 8.6f, 5.6f, 10f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 10f, 5.6f, 10f, 7.2f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 10f, 7.2f, 8.6f, 7.2f, 5f, 0f, 0f, 0f, 0f, 0f }, new[] { 8.6f, 7.2f, 8.6f, 5.6f, 5f, 0f, 0f, 0f, 0f, 0f },
                    new[] { 10f, 5.6f, 14.4f, 5.6f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 14.4f, 5.6f, 14.4f, 7.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 14.4f, 7.2f, 10f, 7.2f, 6f, 0f, 0f, 0f, 0f, 0f }, new[] { 10f, 7.2f, 10f, 5.6f, 6f, 0f, 0f, 0f, 0f, 0f },
                },
                Polys = new[]
                {
                    new[] { 0, 0.5f, 1.6f, 5.6f, 5.95f, 5.6f, 5.95f, 7.2f, 1.6f, 7.2f },
                    new[] { 5f, 0.4f, 8.6f, 5.6f, 10f, 5.6f, 10f, 7.2f, 8.6f, 7.2f },
                    new[] { 6f, 0.3f, 10f, 5.6f, 14.4f, 5.6f, 14.4f, 7.2f, 10f, 7.2f },
                },
                TextValues = new[] { "equal parts", "unequal parts", "Equal pieces make a fair fraction" },
                TextPos = new[] { new[] { 4.5f, 4.7f, 4f, 17f }, new[] { 11.5f, 4.7f, 3f, 17f }, new[] { 8f, 9f, 2f, 15f } },
            },
            new[] { "Otherwise each part would not represent the same amount", "Equal parts are just a rule with no reason", "It does not actually matter" }, 0,
            "If parts were unequal, saying three out of four would not mean a consistent amount.",
            "Equal parts ensure that each piece represents the same fair share of the whole.");
    }
}
