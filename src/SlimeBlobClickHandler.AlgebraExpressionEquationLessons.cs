/*
 * Supplies the stage lists for algebra lessons two through eleven. Each lesson comes from a
 * parameterless static method that builds a fresh LessonStageData array from literal values only.
 * Every lesson has the same nine-stage shape: a Teach stage, one interactive stage whose numbers
 * model the lesson's worked example, a VERIFY choice on that example, five PRACTICE choices and a
 * Complete stage. The methods read and write no fields, so they can be called in any order and any
 * number of times. The numbers in the interactive stage, the Teach text, the option indices and
 * the feedback strings are not linked in code, so they must be kept consistent by hand.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.EventSystems;
using System.Linq;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
  /// <summary>
  /// Lesson on turning phrases into expressions. The card builder's cards "2", "x", "+", "5" spell
  /// out 2x + 5, the phrase worked in the Teach stage. The order array {0, 1, 2, 3} lists card
  /// indices in the same sequence as the cards array, so the expected click sequence runs left to
  /// right. If the cards array is reordered, the order array must be rewritten so it still spells
  /// 2x + 5. In each Choice, the integer after the options is a zero-based option position:
  /// VERIFY's 0 selects "x − 3" and PRACTICE 2's 1 selects "3x".
  /// </summary>
  private static LessonStageData[] AlgebraL2()
  {
    // The array is created anew by this expression on every call, so a caller that changes it does
    // not change what later calls return. Stage titles such as "PRACTICE 3 OF 5" are plain text,
    // not counted. Adding or removing a practice stage here therefore means renumbering every
    // label by hand.
    return new LessonStageData[]
    {

       LessonStageData.Teach(
            "DISCOVER",
            "From Sentence to Symbols",
            "\"Twice a number\" means 2 × x, or 2x.",
            "\"Five more than\" means add 5. Put them together: \"five more than twice a number\" = 2x + 5."),

        LessonStageData.AlCardBuilder(
            "INTERACT",
            "Build the Translation",
            "Click the cards in order to translate the phrase into algebra.",
            "Five more than twice a number",
            new string[] { "2", "x", "+", "5" },
            new int[] { 0, 1, 2, 3 },
            "Not next — reread the phrase and try again.",
            "Correct translation!", 0),

        LessonStageData.Choice(
            "VERIFY",
            "How would you translate 'three less than a number'?",
            "",
            new string[] { "x − 3", "3 − x", "3x" },
            0,
            "Less than reverses the order — the number comes first, then subtract 3.",
            "Less than means the number itself comes first, and 3 is subtracted from it.",
            true),

        LessonStageData.Choice(
            "PRACTICE 1 OF 5",
            "Translate: 'the sum of a number and 8'",
            "",
            new string[] { "x + 8", "x − 8", "8x" },
            0,
            "Sum means addition: x + 8.",
            "Sum specifically means addition, not subtraction or multiplication.",
            true),

        LessonStageData.Choice(
            "PRACTICE 2 OF 5",
            "Translate: 'triple a number'",
            "",
            new string[] { "x + 3", "3x", "x/3" },
            1,
            "Triple means multiply by 3: 3x.",
            "Triple means multiplying by 3, not adding or dividing.",
            true),

        LessonStageData.Choice(
            "PRACTICE 3 OF 5",
            "Translate: 'seven less than a number'",
            "",
            new string[] { "x − 7", "7 − x", "7x" },
            0,
            "The number comes first, then 7 is subtracted: x − 7.",
            "Less than puts the number first, with the amount subtracted after.",
            true),

        LessonStageData.Choice(
            "PRACTICE 4 OF 5",
            "Translate: 'a number divided by 4'",
            "",
            new string[] { "4x", "x/4", "4 − x" },
            1,
            "Divided by 4 means x/4.",
            "Divided by means division, not multiplication or subtraction.",
            true),

        LessonStageData.Choice(
            "PRACTICE 5 OF 5",
            "Translate: 'four more than twice a number'",
            "",
            new string[] { "2x + 4", "4x + 2", "2(x + 4)" },
            0,
            "Twice a number is 2x, and four more means add 4: 2x + 4.",
            "Start with twice the number (2x), then add 4 more.",
            true),

        LessonStageData.Complete(
            "⚗️",
            "Lesson Complete: Translating Words into Expressions"
        )
    };
  }

  /// <summary>
  /// Lesson on evaluating expressions by substitution. The substitution stage's 3 and 2 are the
  /// coefficient and constant of 3x + 2 from the Teach text. The offered x values 2, 4 and 6 give
  /// 3·2 + 2 = 8, 3·4 + 2 = 14 (the Teach example's result) and 3·6 + 2 = 20. Changing 3 or 2 makes
  /// the Teach line "3(4) + 2 = 14" stale unless it is edited too.
  /// </summary>
  private static LessonStageData[] AlgebraL3()
  {
    // The choice keys follow the substitution rule: VERIFY's 2(5) + 7 = 17 is option 0. PRACTICE
    // 3's 3² + 1 = 10 is option 1, and PRACTICE 5's 2(2) + 3(4) = 16 is option 1. PRACTICE 5 uses
    // two variables, even though the interactive stage only substitutes x.
    return new LessonStageData[]
    {

        LessonStageData.Teach(
            "DISCOVER",
            "Replace, Then Calculate",
            "To evaluate an expression: replace the variable with its value, then calculate.",
            "3x + 2 with x = 4 becomes 3(4) + 2 = 14."),

        LessonStageData.AlSubstitution(
            "INTERACT",
            "The Substitution Machine",
            "Pick a value for x, then step through the substitution.",
            3, 2, new int[] { 2, 4, 6 }),

        LessonStageData.Choice(
            "VERIFY",
            "Evaluate 2x + 7 when x = 5.",
            "",
            new string[] { "17", "10", "12" },
            0,
            "2(5) + 7 = 10 + 7 = 17.",
            "Substitute x = 5 first, multiply, then add 7.",
            true),

        LessonStageData.Choice(
            "PRACTICE 1 OF 5",
            "Evaluate 4x + 3 when x = 2.",
            "",
            new string[] { "9", "11", "24" },
            1,
            "4(2) + 3 = 8 + 3 = 11.",
            "Multiply 4 by 2 first, then add 3.",
            true),

        LessonStageData.Choice(
            "PRACTICE 2 OF 5",
            "What is the first step in evaluating an expression?",
            "",
            new string[] { "Replace the variable with its given value", "Add all the numbers together", "Guess the answer" },
            0,
            "Substitution comes first — replace the variable with its value.",
            "You must substitute the value before doing any calculation.",
            true),

        LessonStageData.Choice(
            "PRACTICE 3 OF 5",
            "Evaluate x² + 1 when x = 3.",
            "",
            new string[] { "7", "10", "9" },
            1,
            "3² = 9, and 9 + 1 = 10.",
            "Square the 3 first (3×3=9), then add 1.",
            true),

        LessonStageData.Choice(
            "PRACTICE 4 OF 5",
            "Evaluate 5x − 4 when x = 3.",
            "",
            new string[] { "11", "15", "19" },
            0,
            "5(3) − 4 = 15 − 4 = 11.",
            "Multiply 5 by 3 first, then subtract 4.",
            true),

        LessonStageData.Choice(
            "PRACTICE 5 OF 5",
            "Evaluate 2x + 3y when x = 2 and y = 4.",
            "",
            new string[] { "10", "16", "14" },
            1,
            "2(2) + 3(4) = 4 + 12 = 16.",
            "Substitute both x and y, calculate each term, then add.",
            true),

        LessonStageData.Complete(
            "⚗️",
            "Lesson Complete: Evaluating Expressions"
        )
    };
  }

  /// <summary>
  /// Lesson on simplifying by grouping terms. The term sorter takes four per-term arrays that must
  /// stay the same length and aligned by position. These are the term texts, each term's target box
  /// (0 = "x terms", 1 = "numbers"), its numeric coefficient, and then the box labels and suffixes,
  /// which are paired by box. Summing coefficients per box gives box 0 3 + 5 = 8 with suffix "x",
  /// so 8x, and box 1 2 + 4 = 6 with no suffix, so 6. This reproduces 8x + 6 from the Teach line.
  /// Every box index must be a valid position in the label and suffix arrays.
  /// </summary>
  private static LessonStageData[] AlgebraL4()
  {
    // PRACTICE 4 checks the grouping numerically at x = 2. The original gives 6 + 2 + 10 + 4 = 22
    // and the simplified form gives 16 + 6 = 22, so both equal 22 and option 0 is keyed. A change
    // to the Teach example should be reflected here and in the VERIFY options.
    return new LessonStageData[]
    {
        LessonStageData.Teach(
            "DISCOVER",
            "Rewrite Into an Equivalent, Easier Form",
            "3x + 2 + 5x + 4 = 8x + 6",
            "Sort the matching pieces together, then combine each group."),

        LessonStageData.AlTermSorter(
            "INTERACT",
            "Inventory Sorting",
            "Sort each term into the x-terms box or the numbers box.",
            new string[] { "3x", "2", "5x", "4" },
            new int[] { 0, 1, 0, 1 },
            new int[] { 3, 2, 5, 4 },
            new string[] { "x terms", "numbers" },
            new string[] { "x", "" }),

        LessonStageData.Choice(
            "VERIFY",
            "3x + 2 + 5x + 4 simplifies to:",
            "",
            new string[] { "8x + 6", "15x", "8x + 2" },
            0,
            "3x + 5x = 8x, and 2 + 4 = 6.",
            "Combine the x-terms separately from the constant terms.",
            true),

        LessonStageData.Choice(
            "PRACTICE 1 OF 5",
            "Simplify 4x + 3 + 2x + 1.",
            "",
            new string[] { "6x + 4", "7x", "6x + 1" },
            0,
            "4x + 2x = 6x, and 3 + 1 = 4.",
            "Add the x-terms together, then add the constants separately.",
            true),

        LessonStageData.Choice(
            "PRACTICE 2 OF 5",
            "Simplify 5 + 3x + 2.",
            "",
            new string[] { "3x + 7", "10x", "3x + 5" },
            0,
            "5 + 2 = 7, and 3x stays as is: 3x + 7.",
            "Only combine the two constant numbers, 5 and 2.",
            true),

        LessonStageData.Choice(
            "PRACTICE 3 OF 5",
            "Does simplifying an expression change its value?",
            "",
            new string[] { "No, it stays equivalent for any value of x", "Yes, it always increases the value", "Yes, it always decreases the value" },
            0,
            "Simplifying rewrites the expression in an equivalent form — the value stays the same.",
            "Simplifying never changes the actual value, just the way it is written.",
            true),

        LessonStageData.Choice(
            "PRACTICE 4 OF 5",
            "If x = 2, do 3x + 2 + 5x + 4 and 8x + 6 give the same result?",
            "",
            new string[] { "Yes, both equal 22", "No, they're different", "Only sometimes" },
            0,
            "3(2)+2+5(2)+4 = 6+2+10+4 = 22, and 8(2)+6 = 16+6 = 22 — the same.",
            "Plug x=2 into both versions and compare the results — they should match.",
            true),

        LessonStageData.Choice(
            "PRACTICE 5 OF 5",
            "Simplify 6x + 4x + 9.",
            "",
            new string[] { "10x + 9", "19x", "10x" },
            0,
            "6x + 4x = 10x, and 9 stays as the constant.",
            "Combine only the x-terms; the 9 has no matching term to combine with.",
            true),

        LessonStageData.Complete(
            "⚗️",
            "Lesson Complete: Simplifying Expressions"
        )
    };
  }

  /// <summary>
  /// Lesson on like terms, with a third box so that x and x² stay apart. Box indices here run 0 to
  /// 2 to match the three labels and three suffixes. Summing per box gives 3 + 2 = 5 for x, 4 + 7 =
  /// 11 for x², and 5 for numbers, so 5x + 11x² + 5. The coefficient array holds 4 and 7 for "4x²"
  /// and "7x²" because the exponent is carried by the box suffix, not by the number.
  /// </summary>
  private static LessonStageData[] AlgebraL5()
  {
    // VERIFY offers only two options, so its key 1 is the last valid position. Every other choice
    // in this file offers three options. PRACTICE 2 and PRACTICE 5 both key an answer that leaves
    // x and x² uncombined, in line with the Teach rule.
    return new LessonStageData[]
    {
        LessonStageData.Teach(
            "DISCOVER",
            "x and x² Are Not the Same",
            "Like terms have the exact same variable AND exponent.",
            "x means one x-group. x² means x times x — a completely different kind of term."),

        LessonStageData.AlTermSorter(
            "INTERACT",
            "Sort the Storage Boxes",
            "Sort each term into the x box, the x² box, or the numbers box.",
            new string[] { "3x", "5", "2x", "4x²", "7x²" },
            new int[] { 0, 2, 0, 1, 1 },
            new int[] { 3, 5, 2, 4, 7 },
            new string[] { "x", "x²", "numbers" },
            new string[] { "x", "x²", "" }),

        LessonStageData.Choice(
            "VERIFY",
            "Can 3x and 4x² be combined into one term?",
            "",
            new string[] { "Yes, they're both x terms", "No, x and x² are different terms" },
            1,
            "x and x² have different exponents, so they are not like terms.",
            "Look closely — one is x and the other is x², a different power entirely.",
            true),

        LessonStageData.Choice(
            "PRACTICE 1 OF 5",
            "Which pair are like terms?",
            "",
            new string[] { "3x and 7x", "3x and 7x²", "3x and 7" },
            0,
            "Both have the same variable and exponent (x to the first power).",
            "Like terms need matching variables AND matching exponents.",
            true),

        LessonStageData.Choice(
            "PRACTICE 2 OF 5",
            "Simplify 3x + 2x².",
            "",
            new string[] { "5x²", "3x + 2x² (cannot combine)", "5x" },
            1,
            "x and x² are not like terms, so this expression stays as is.",
            "Since the exponents differ, these terms cannot be combined.",
            true),

        LessonStageData.Choice(
            "PRACTICE 3 OF 5",
            "Simplify 4x² + 7x².",
            "",
            new string[] { "11x²", "11x", "28x²" },
            0,
            "Both are x² terms: 4 + 7 = 11, giving 11x².",
            "Add the coefficients, and keep the x² since both terms match.",
            true),

        LessonStageData.Choice(
            "PRACTICE 4 OF 5",
            "What makes two terms 'like terms'?",
            "",
            new string[] { "The same variable raised to the same exponent", "Having the same coefficient", "Being written next to each other" },
            0,
            "Like terms must match in both the variable and its exponent.",
            "Coefficients can differ — what matters is the variable and exponent matching.",
            true),

        LessonStageData.Choice(
            "PRACTICE 5 OF 5",
            "Simplify 5 + 3x + 2x² + 4.",
            "",
            new string[] { "3x + 2x² + 9", "9x²", "3x + 2x + 9" },
            0,
            "Only the two constants (5 and 4) combine: 3x + 2x² + 9.",
            "Combine only the matching pieces — the two plain numbers, 5 and 4.",
            true),

        LessonStageData.Complete(
            "⚗️",
            "Lesson Complete: Combining Like Terms"
        )
    };
  }

  /// <summary>
  /// Lesson on the distributive property. The distributor gets multiplier 3, term texts "x" and
  /// "4", and two per-term integer arrays. The first, {1, 4}, lines up with each term's numeric
  /// value, and the second, {1, 0}, lines up with whether the term carries x. Multiplying through
  /// gives 3·1 = 3 with x, so 3x, and 3·4 = 12 without x, so 12. That is the 3x + 12 keyed at index
  /// 1 in VERIFY. All three term arrays must keep the same length.
  /// </summary>
  private static LessonStageData[] AlgebraL6()
  {
    // PRACTICE 3 keys index 2, the third option "Both b and c". PRACTICE 5 extends the idea to a
    // term that already has a coefficient: 3 × 2x = 6x and 3 × 4 = 12 gives 6x + 12, keyed at 0.
    // The interactive stage only distributes over a bare x.
    return new LessonStageData[]
    {

        LessonStageData.Teach(
            "DISCOVER",
            "One Multiplier, Every Term",
            "a(b + c) = ab + ac",
            "The multiplier outside the parentheses must reach every single term inside."),

        LessonStageData.AlDistributor(
            "INTERACT",
            "Magic Distribution",
            "Click the crystal, then click a term inside the parentheses. Repeat until both terms are multiplied.",
            3,
            new string[] { "x", "4" },
            new int[] { 1, 4 },
            new int[] { 1, 0 }),

        LessonStageData.Choice(
            "VERIFY",
            "3(x + 4) distributed equals:",
            "",
            new string[] { "3x + 4", "3x + 12", "x + 12" },
            1,
            "3 × x = 3x, and 3 × 4 = 12, giving 3x + 12.",
            "The 3 must multiply BOTH terms inside the parentheses, not just one.",
            true),

        LessonStageData.Choice(
            "PRACTICE 1 OF 5",
            "Distribute: 2(x + 5).",
            "",
            new string[] { "2x + 5", "2x + 10", "x + 10" },
            1,
            "2 × x = 2x, and 2 × 5 = 10.",
            "Multiply the 2 by both x and 5.",
            true),

        LessonStageData.Choice(
            "PRACTICE 2 OF 5",
            "Distribute: 4(x + 3).",
            "",
            new string[] { "4x + 3", "4x + 12", "x + 12" },
            1,
            "4 × x = 4x, and 4 × 3 = 12.",
            "The 4 needs to multiply both terms inside the parentheses.",
            true),

        LessonStageData.Choice(
            "PRACTICE 3 OF 5",
            "How many terms does the multiplier reach in a(b + c)?",
            "",
            new string[] { "Only b", "Only c", "Both b and c" },
            2,
            "The distributive property always reaches every term inside the parentheses.",
            "The multiplier distributes to all terms, not just one.",
            true),

        LessonStageData.Choice(
            "PRACTICE 4 OF 5",
            "Distribute: 5(x + 2).",
            "",
            new string[] { "5x + 2", "5x + 10", "x + 10" },
            1,
            "5 × x = 5x, and 5 × 2 = 10.",
            "Multiply the 5 by both terms inside the parentheses.",
            true),

        LessonStageData.Choice(
            "PRACTICE 5 OF 5",
            "Distribute: 3(2x + 4).",
            "",
            new string[] { "6x + 12", "6x + 4", "2x + 12" },
            0,
            "3 × 2x = 6x, and 3 × 4 = 12.",
            "Multiply 3 by 2x first, then multiply 3 by 4.",
            true),

        LessonStageData.Complete(
            "⚗️",
            "Lesson Complete: Distributive Property"
        )
    };
  }

  /// <summary>
  /// Lesson on one-step equations. The balance stage's 1, 3, 8 correspond to 1x + 3 = 8 in the
  /// Teach text. Its step arrays hold one entry each: the label "−3", the value 0 and the amount 3.
  /// Subtracting gives 8 − 3 = 5, which leaves x = 5, the value the VERIFY feedback states. The
  /// label text and the amount are separate values, so editing one without the other makes the
  /// button text disagree with the step it applies.
  /// </summary>
  private static LessonStageData[] AlgebraL7()
  {
    // The practice stages go beyond the subtraction step modelled on the scale. PRACTICE 2 adds (2
    // + 5 = 7), PRACTICE 3 divides (20 ÷ 4 = 5) and PRACTICE 5 multiplies (6 × 3 = 18), keyed at
    // indices 1, 0 and 1.
    return new LessonStageData[]
    {

        LessonStageData.Teach(
            "DISCOVER",
            "Keep Both Sides Equal",
            "x + 3 = 8",
            "Whatever you do to one side, you must do to the other — or the scale tips."),

        LessonStageData.AlBalance(
            "INTERACT",
            "The Balance Scale",
            "Apply −3 to both sides to isolate x.",
            1, 3, 8,
            new string[] { "−3" }, new int[] { 0 }, new int[] { 3 }),

         LessonStageData.Choice(
            "VERIFY",
            "x + 3 = 8. What operation isolates x?",
            "",
            new string[] { "Add 3 to both sides", "Subtract 3 from both sides", "Multiply both sides by 3" },
            1,
            "Subtracting 3 from both sides undoes the +3, leaving x = 5.",
            "You need to undo the +3, which means subtracting 3 from both sides.",
            true),

        LessonStageData.Choice(
            "PRACTICE 1 OF 5",
            "Solve: x + 4 = 10.",
            "",
            new string[] { "x = 6", "x = 14", "x = 4" },
            0,
            "Subtract 4 from both sides: x = 6.",
            "Undo the +4 by subtracting 4 from both sides.",
            true),

        LessonStageData.Choice(
            "PRACTICE 2 OF 5",
            "Solve: x − 5 = 2.",
            "",
            new string[] { "x = 3", "x = 7", "x = -3" },
            1,
            "Add 5 to both sides: x = 7.",
            "Undo the −5 by adding 5 to both sides.",
            true),

        LessonStageData.Choice(
            "PRACTICE 3 OF 5",
            "Solve: 4x = 20.",
            "",
            new string[] { "x = 5", "x = 16", "x = 24" },
            0,
            "Divide both sides by 4: x = 5.",
            "Undo the multiplication by dividing both sides by 4.",
            true),

        LessonStageData.Choice(
            "PRACTICE 4 OF 5",
            "Why must the same operation happen to both sides of an equation?",
            "",
            new string[] { "To keep the equation balanced and true", "Because it looks neater", "It doesn't matter, only the left side counts" },
            0,
            "The equal sign means both sides must stay equal — so any change applies to both.",
            "An equation stays true only if both sides change together.",
            true),

        LessonStageData.Choice(
            "PRACTICE 5 OF 5",
            "Solve: x/3 = 6.",
            "",
            new string[] { "x = 2", "x = 18", "x = 9" },
            1,
            "Multiply both sides by 3: x = 18.",
            "Undo the division by multiplying both sides by 3.",
            true),

        LessonStageData.Complete(
            "⚗️",
            "Lesson Complete: One-Step Equations"
        )
    };
  }

  /// <summary>
  /// Lesson on two-step equations. The values 2, 3, 11 match 2x + 3 = 11. The two steps are "−3"
  /// with amount 3 and then "÷2" with amount 2, so 11 − 3 = 8 and 8 ÷ 2 = 4, giving x = 4. The
  /// instruction string hard-codes the same order, "Apply −3 first, then ÷2". Reordering the step
  /// arrays therefore also requires rewriting that text and the VERIFY question, which asks which
  /// step comes first.
  /// </summary>
  private static LessonStageData[] AlgebraL8()
  {
    // Each practice key follows subtract-then-divide: (19 − 4) ÷ 3 = 5 at index 0, (18 + 2) ÷ 5 =
    // 4 at index 1, (14 − 6) ÷ 2 = 4 at index 0, and (11 + 5) ÷ 4 = 4 at index 1. The decimal
    // options such as 6.3 and 3.2 come from dividing before undoing the constant.
    return new LessonStageData[]
    {
        LessonStageData.Teach(
            "DISCOVER",
            "Undo Addition First, Then Multiplication",
            "2x + 3 = 11",
            "Reverse the order of operations: subtract first, then divide."),

        LessonStageData.AlBalance(
            "INTERACT",
            "Two-Step Balance",
            "Apply −3 first, then ÷2, to solve for x.",
            2, 3, 11,
            new string[] { "−3", "÷2" }, new int[] { 0, 1 }, new int[] { 3, 2 }),

        LessonStageData.Choice(
            "VERIFY",
            "2x + 3 = 11. What should you undo first?",
            "",
            new string[] { "The multiplication (÷2)", "The addition (−3)", "It doesn't matter" },
            1,
            "Undo addition/subtraction first, then multiplication/division.",
            "Reverse the order of operations — subtract the constant before dividing.",
            true),

        LessonStageData.Choice(
            "PRACTICE 1 OF 5",
            "Solve: 3x + 4 = 19.",
            "",
            new string[] { "x = 5", "x = 6.3", "x = 15" },
            0,
            "Subtract 4: 3x=15. Divide by 3: x=5.",
            "First subtract 4 from both sides, then divide by 3.",
            true),

        LessonStageData.Choice(
            "PRACTICE 2 OF 5",
            "Solve: 5x − 2 = 18.",
            "",
            new string[] { "x = 3.2", "x = 4", "x = 20" },
            1,
            "Add 2: 5x=20. Divide by 5: x=4.",
            "First add 2 to both sides, then divide by 5.",
            true),

        LessonStageData.Choice(
            "PRACTICE 3 OF 5",
            "Solve: 2x + 6 = 14.",
            "",
            new string[] { "x = 4", "x = 10", "x = 8" },
            0,
            "Subtract 6: 2x=8. Divide by 2: x=4.",
            "First subtract 6 from both sides, then divide by 2.",
            true),

        LessonStageData.Choice(
            "PRACTICE 4 OF 5",
            "What is the correct order for solving a two-step equation like ax + b = c?",
            "",
            new string[] { "Undo b first, then undo a", "Undo a first, then undo b", "Order does not matter" },
            0,
            "Undo the addition/subtraction (b) before the multiplication/division (a).",
            "You reverse the order of operations — the constant comes off first.",
            true),

        LessonStageData.Choice(
            "PRACTICE 5 OF 5",
            "Solve: 4x − 5 = 11.",
            "",
            new string[] { "x = 1.5", "x = 4", "x = 6.4" },
            1,
            "Add 5: 4x=16. Divide by 4: x=4.",
            "First add 5 to both sides, then divide by 4.",
            true),

        LessonStageData.Complete(
            "⚗️",
            "Lesson Complete: Two-Step Equations"
        )
    };
  }

  /// <summary>
  /// Lesson on multi-step equations. The Teach text starts from 3(x + 2) − 4 = 11, but the balance
  /// stage starts from the already simplified 3x + 2 = 11, passed as 3, 2, 11. The constant 2 is 6
  /// − 4 after distributing. The steps "−2" and then "÷3" give 11 − 2 = 9 and 9 ÷ 3 = 3. That is
  /// the x = 3 that VERIFY substitutes back into the original: 3(5) − 4 = 11.
  /// </summary>
  private static LessonStageData[] AlgebraL9()
  {
    // Every choice in this lesson keys index 0, so reordering any options list requires changing
    // its key. PRACTICE 3 traces the full method: 3(x − 1) + 2 = 14 becomes 3x − 1 = 14, then 3x =
    // 15, then x = 5.
    return new LessonStageData[]
    {

         LessonStageData.Teach(
            "DISCOVER",
            "Distribute, Combine, Then Solve",
            "3(x + 2) − 4 = 11",
            "Distribute the 3 first: 3x + 6 − 4 = 11. Combine +6 and −4: 3x + 2 = 11. Now it is a two-step equation."),

        LessonStageData.AlBalance(
            "INTERACT",
            "The Algebra Dungeon",
            "The equation is already simplified to 3x + 2 = 11. Apply −2, then ÷3 to solve.",
            3, 2, 11,
            new string[] { "−2", "÷3" }, new int[] { 0, 1 }, new int[] { 2, 3 }),

         LessonStageData.Choice(
            "VERIFY",
            "You solved x = 3. How do you verify it in the ORIGINAL equation 3(x+2)−4=11?",
            "",
            new string[] { "Plug x=3 back in: 3(3+2)−4 = 3(5)−4 = 15−4 = 11", "Just trust the answer without checking", "Check only the simplified equation, not the original" },
            0,
            "Substituting back into the original equation confirms 11 = 11 — checking is part of solving.",
            "Verification means substituting your answer back into the ORIGINAL equation to confirm both sides match.",
            true),

        LessonStageData.Choice(
            "PRACTICE 1 OF 5",
            "What is the first step in solving 2(x + 3) = 10?",
            "",
            new string[] { "Distribute the 2", "Subtract 3", "Divide by 10" },
            0,
            "Distributing removes the parentheses so you can combine and isolate x.",
            "With parentheses present, distributing comes first.",
            true),

        LessonStageData.Choice(
            "PRACTICE 2 OF 5",
            "Solve: 2(x + 3) = 10.",
            "",
            new string[] { "x = 2", "x = 5", "x = 7" },
            0,
            "Distribute: 2x+6=10. Subtract 6: 2x=4. Divide by 2: x=2.",
            "Distribute first, then solve the resulting two-step equation.",
            true),

        LessonStageData.Choice(
            "PRACTICE 3 OF 5",
            "Solve: 3(x − 1) + 2 = 14.",
            "",
            new string[] { "x = 5", "x = 4", "x = 13" },
            0,
            "Distribute: 3x-3+2=14 → 3x-1=14. Add 1: 3x=15. Divide by 3: x=5.",
            "Distribute the 3 first, combine the constants, then solve the two-step equation.",
            true),

        LessonStageData.Choice(
            "PRACTICE 4 OF 5",
            "After distributing 3(x + 2) − 4, what do you combine?",
            "",
            new string[] { "+6 and −4", "3 and x", "3 and 2" },
            0,
            "The two constant terms, +6 and −4, combine into +2.",
            "Combine the two loose numbers left after distributing, not the variable terms.",
            true),

        LessonStageData.Choice(
            "PRACTICE 5 OF 5",
            "Why is checking your solution considered part of solving, not optional?",
            "",
            new string[] { "Because it confirms the answer actually satisfies the original equation", "Because teachers require it", "Because it changes the answer if wrong" },
            0,
            "Verification confirms your solution genuinely makes the original equation true.",
            "Checking is valuable because it proves your answer is correct, not just because it is required.",
            true),

        LessonStageData.Complete(
            "⚗️",
            "Lesson Complete: Multi-Step Equations"
        )
    };
  }

  /// <summary>
  /// Lesson on equations with a fraction. The fraction scale's 3, 2, 5 match x/3 + 2 = 5:
  /// subtracting gives 5 − 2 = 3, and multiplying gives 3 × 3 = 9. PRACTICE 5 checks that same x =
  /// 9, and the instruction text repeats the equation. Changing these three numbers means rewriting
  /// both of those as well.
  /// </summary>
  private static LessonStageData[] AlgebraL10()
  {
    // PRACTICE 4 reverses the sign of the constant: (4 + 2) × 3 = 18 at index 1. PRACTICE 2 has no
    // constant at all: 5 × 4 = 20, also at index 1.
    return new LessonStageData[]
    {

        LessonStageData.Teach(
            "DISCOVER",
            "Undoing a Division",
            "x/3 means x has been divided into 3 equal pieces.",
            "To undo division by 3, multiply both sides by 3."),

        LessonStageData.AlFractionScale(
            "INTERACT",
            "The Fraction Scale",
            "Solve x/3 + 2 = 5. First subtract 2, then multiply both sides by 3 to merge the pieces back into x.",
            3, 2, 5),

        LessonStageData.Choice(
            "VERIFY",
            "x/3 + 2 = 5. After subtracting 2 from both sides, what do you do next?",
            "",
            new string[] { "Multiply both sides by 3", "Add 3 to both sides", "Divide both sides by 3" },
            0,
            "Multiplying by 3 undoes the division by 3, merging the pieces back into x.",
            "The x is divided by 3 — multiplying by 3 is what undoes that.",
            true),

        LessonStageData.Choice(
            "PRACTICE 1 OF 5",
            "Solve: x/2 + 1 = 4.",
            "",
            new string[] { "x = 6", "x = 5", "x = 8" },
            0,
            "Subtract 1: x/2=3. Multiply by 2: x=6.",
            "First subtract 1 from both sides, then multiply both sides by 2.",
            true),

        LessonStageData.Choice(
            "PRACTICE 2 OF 5",
            "Solve: x/4 = 5.",
            "",
            new string[] { "x = 9", "x = 20", "x = 1.25" },
            1,
            "Multiply both sides by 4: x=20.",
            "Multiply both sides by 4 to undo the division.",
            true),

        LessonStageData.Choice(
            "PRACTICE 3 OF 5",
            "What operation undoes dividing by 5?",
            "",
            new string[] { "Dividing by 5 again", "Multiplying by 5", "Subtracting 5" },
            1,
            "Multiplying by 5 is the inverse of dividing by 5.",
            "The inverse of division is multiplication, not more division.",
            true),

        LessonStageData.Choice(
            "PRACTICE 4 OF 5",
            "Solve: x/3 − 2 = 4.",
            "",
            new string[] { "x = 6", "x = 18", "x = 12" },
            1,
            "Add 2: x/3=6. Multiply by 3: x=18.",
            "Add 2 to both sides first, then multiply both sides by 3.",
            true),

        LessonStageData.Choice(
            "PRACTICE 5 OF 5",
            "Verify: x=9 in x/3+2=5. Is this correct?",
            "",
            new string[] { "Yes — 9/3+2 = 3+2 = 5", "No — it should equal 9", "Cannot be checked" },
            0,
            "9/3 = 3, and 3+2 = 5, which matches the original equation.",
            "Substitute x=9 back into the original equation and calculate both sides.",
            true),

        LessonStageData.Complete(
            "⚗️",
            "Lesson Complete: Equations with Fractions"
        )
    };
  }

  /// <summary>
  /// Lesson on decimal coefficients. The slider stage takes 0.5, 2 and 7 as float literals for 0.5x
  /// + 2 = 7, whose answer is (7 − 2) ÷ 0.5 = 10. The last two integers, 0 and 15, bracket that
  /// answer. 0.5, 2 and 7 are exact binary floats, so 0.5 × 10 + 2 evaluates to exactly 7. The
  /// instruction text hard-codes "$7.00", and that string must change along with the 7f argument.
  /// </summary>
  private static LessonStageData[] AlgebraL11()
  {
    // PRACTICE 5 repeats the interactive equation, keying "x = 10" at index 1. The other keys are
    // 3 ÷ 0.25 = 12, 4.5 − 1.5 = 3 and 10 ÷ 2.5 = 4, all at index 0. The tolerance in PRACTICE 4
    // appears only in question text.
    return new LessonStageData[]
    {
        LessonStageData.Teach(
            "DISCOVER",
            "Decimals Follow the Same Rules",
            "0.5x + 2 = 7",
            "Decimals are just numbers — the same inverse-operation logic solves them."),

        LessonStageData.AlDecimalSlider(
            "INTERACT",
            "The Magic Shop",
            "Drag the slider until the total balances at $7.00.",
            0.5f, 2f, 7f, 0, 15),

        LessonStageData.Choice(
            "VERIFY",
            "0.5x + 2 = 7. How many $0.50 items make up the remaining $5?",
            "",
            new string[] { "5", "10", "2.5" },
            1,
            "$5 ÷ $0.50 = 10, so x = 10.",
            "Divide $5 by $0.50 per item to find how many items that is.",
            true),

        LessonStageData.Choice(
            "PRACTICE 1 OF 5",
            "Solve: 0.25x = 3.",
            "",
            new string[] { "x = 12", "x = 0.75", "x = 3.25" },
            0,
            "Divide both sides by 0.25: x=12.",
            "Divide 3 by 0.25 to isolate x.",
            true),

        LessonStageData.Choice(
            "PRACTICE 2 OF 5",
            "Solve: x + 1.5 = 4.5.",
            "",
            new string[] { "x = 3", "x = 6", "x = 2" },
            0,
            "Subtract 1.5 from both sides: x=3.",
            "Subtract 1.5 from both sides.",
            true),

        LessonStageData.Choice(
            "PRACTICE 3 OF 5",
            "Solve: 2.5x = 10.",
            "",
            new string[] { "x = 4", "x = 25", "x = 7.5" },
            0,
            "Divide both sides by 2.5: x=4.",
            "Divide 10 by 2.5 to isolate x.",
            true),

        LessonStageData.Choice(
            "PRACTICE 4 OF 5",
            "Why use a tolerance (like 0.01) when checking decimal answers instead of exact equality?",
            "",
            new string[] { "Because floating-point decimals can have tiny rounding differences", "Because decimals are never exact", "Because it makes the equation easier" },
            0,
            "Computers store decimals with tiny rounding errors, so a small tolerance avoids false mismatches.",
            "The real reason is about how computers represent decimal numbers internally.",
            true),

        LessonStageData.Choice(
            "PRACTICE 5 OF 5",
            "Solve: 0.5x + 2 = 7.",
            "",
            new string[] { "x = 9", "x = 10", "x = 5" },
            1,
            "Subtract 2: 0.5x=5. Divide by 0.5: x=10.",
            "Subtract 2 from both sides, then divide both sides by 0.5.",
            true),

        LessonStageData.Complete(
            "⚗️",
            "Lesson Complete: Equations with Decimals"
        )
     };
  }

}
