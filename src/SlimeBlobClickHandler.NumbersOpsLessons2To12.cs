/*
 * Builds the stage lists for a run of number-and-operations lessons, with one private static
 * method per lesson, each returning a newly allocated LessonStageData array. Every method here
 * follows the same nine-stage order: a SEE teaching stage, then a TRY IT stage that is either an
 * interactive factory call or a Choice, then a CHECK Choice, then five Choices labelled PRACTICE 1
 * OF 5 to PRACTICE 5 OF 5, and finally a Complete stage with the 🔢 icon. The methods read and
 * write no fields, so they share no state and can be called in any order. How each stage is shown
 * and scored rests with the LessonStageData factories.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StringComparison = System.StringComparison;
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour {
    /// <summary>
    /// Number-pattern lesson: each sequence shown has a constant step, and each answer comes from
    /// applying that step once more. Worked CHECK case: 20, 18, 16, 14 drop by 2 at every step, so
    /// 14 − 2 = 12, which is option "−2, so 12". In every CHECK and PRACTICE Choice in this file,
    /// the option that the feedback text explains comes first, and the fifth argument is 0. Keep
    /// that index in step with the options array if the options are reordered.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL2() {
        // The pattern machine gets five terms as strings, 3, 7, 11, 15, 19, each 4 more than the
        // last. That step differs from the +2 in SEE and the −2 in CHECK. The PRACTICE stages
        // cover +2 (7+2=9), +10 (40+10=50), −5 (15−5=10) and +5 (20+5=25), plus one question about
        // method. The PRACTICE labels are typed by hand, so adding or removing a stage means
        // renumbering them.
        return new[] {
            LessonStageData.Teach("SEE", "Find the Rule Behind the Sequence", "2, 4, 6, 8, ___", "Each number is 2 more than the one before it: 2, then 4, then 6. So the rule is +2. Once you know the rule, you can guess the next number without counting."),
            LessonStageData.InteractivePatternMachine("TRY IT", "The Pattern Machine", new[] { "3", "7", "11", "15", "19" }),
            LessonStageData.Choice(
                "CHECK",
                "20, 18, 16, 14, ___. What is the rule, and what comes next?",
                "",
                new[] { "−2, so 12", "+2, so 16", "−4, so 10" }, 0,
                "Each step subtracts 2: 14 − 2 = 12.",
                "Compare consecutive terms to find the rule — this sequence is decreasing.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 1 OF 5",
                "1, 3, 5, 7, ___. What comes next?",
                "",
                new[] { "9", "8", "11" }, 0,
                "The rule is +2: 7+2=9.",
                "Find the difference between consecutive terms, then apply it.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 2 OF 5",
                "10, 20, 30, 40, ___. What comes next?",
                "",
                new[] { "50", "45", "60" }, 0,
                "The rule is +10: 40+10=50.",
                "Find the difference between consecutive terms, then apply it.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 3 OF 5",
                "30, 25, 20, 15, ___. What comes next?",
                "",
                new[] { "10", "5", "17" }, 0,
                "The rule is −5: 15−5=10.",
                "This sequence is decreasing — find how much it drops each step.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 4 OF 5",
                "What is the first step in solving any number pattern?",
                "",
                new[] { "Find the rule connecting consecutive terms", "Guess the final answer directly", "Only look at the first number" }, 0,
                "Finding the rule between terms lets you predict any future term.",
                "You need to discover the rule before you can predict what comes next.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 5 OF 5",
                "5, 10, 15, 20, ___. What comes next?",
                "",
                new[] { "25", "30", "22" }, 0,
                "The rule is +5: 20+5=25.",
                "Find the difference between consecutive terms, then apply it.",
                true, 0, null, "apple"
            ),
            LessonStageData.Complete("🔢", "Lesson Complete: Number Patterns")
        };
    }

    /// <summary>
    /// Estimation lesson, built on rounding each operand to the nearest ten before adding or
    /// subtracting. Worked CHECK case: 48 rounds to 50 and 31 rounds to 30, so the estimate is 50 +
    /// 30 = 80. The exact sum, 79, is offered as a distractor, so the options tell the estimate
    /// apart from the true answer. PRACTICE 4 follows the same pattern for subtraction: 91≈90 and
    /// 38≈40 give 90 − 40 = 50, while the exact 53 is again a distractor. PRACTICE 3 and 5 ask why
    /// estimation is useful rather than asking for a number.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL3() {
        // The estimation stage gets the number 30, the options "20", "30", "50" and the index 1,
        // which points at "30", the option equal to the number passed. If either the number or the
        // options change, keep that index on the matching entry. This stage passes "star", while
        // every Choice in this lesson passes "apple".
        return new[] {
            LessonStageData.Teach("SEE", "You Don't Always Need an Exact Count", "48 + 31 ≈ 50 + 30 = 80", "48 rounds to 50, and 31 rounds to 30. Adding the rounded numbers, 50 + 30 = 80, gives a fast, close answer (the real answer is 79). Estimating trades a little accuracy for a lot of speed."),
            LessonStageData.InteractiveEstimation("TRY IT", "About How Many?", 30, new[] { "20", "30", "50" }, 1, "star"),
            LessonStageData.Choice(
                "CHECK",
                "Estimate: 48 + 31, by rounding each number to the nearest ten first.",
                "",
                new[] { "80", "79", "90" }, 0,
                "48≈50 and 31≈30, so 50+30=80.",
                "Round each number to the nearest ten first, then add.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 1 OF 5",
                "Estimate: 22 + 19, by rounding first.",
                "",
                new[] { "40", "41", "50" }, 0,
                "22≈20 and 19≈20, so 20+20=40.",
                "Round each number to the nearest ten, then add.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 2 OF 5",
                "Estimate: 63 + 28, by rounding first.",
                "",
                new[] { "90", "91", "100" }, 0,
                "63≈60 and 28≈30, so 60+30=90.",
                "Round each number to the nearest ten, then add.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 3 OF 5",
                "What is the main benefit of estimation?",
                "",
                new[] { "A quick, reasonable answer without needing exact counting", "It always gives the exact correct answer", "It is only useful for very large numbers" }, 0,
                "Estimation trades perfect precision for speed and a reasonable approximation.",
                "Estimation is valuable specifically because it is fast, not because it is exact.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 4 OF 5",
                "Estimate: 91 − 38, by rounding first.",
                "",
                new[] { "50", "53", "60" }, 0,
                "91≈90 and 38≈40, so 90−40=50.",
                "Round each number to the nearest ten, then subtract.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 5 OF 5",
                "Why might you use estimation instead of exact counting in daily life?",
                "",
                new[] { "When a fast, approximate answer is good enough for the situation", "Estimation is always required by math class rules", "Exact counting is impossible in real life" }, 0,
                "Estimation is useful whenever precision is not necessary and speed matters more.",
                "The practical value of estimation is getting a good-enough answer quickly.",
                true, 0, null, "apple"
            ),
            LessonStageData.Complete("🔢", "Lesson Complete: Estimation")
        };
    }

    /// <summary>
    /// Subtraction word-problem lesson covering taking away, what remains, and the difference
    /// between two amounts. Most stages are take-away: 15 − 4 = 11, 20 − 6 = 14, 18 − 9 = 9, 25 −
    /// 10 = 15. PRACTICE 2 is the comparison case, 12 − 8 = 4, and PRACTICE 4 asks which wording
    /// signals it. In the numeric stages, one distractor is the sum of the two numbers (19, 26, 27,
    /// 35), so choosing it shows that addition was used instead of subtraction.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL4() {
        // The word-problem stage gets 12 and 5, the same numbers as its story text, plus three
        // operator options. Index 1 selects "−", giving 12 − 5 = 7 as worked in SEE. The operator
        // options use the Unicode minus and multiplication glyphs rather than ASCII characters, so
        // any text that must match them has to use the same characters.
        return new[] {
            LessonStageData.Teach("SEE", "Three Subtraction Situations", "Take away, remaining, or difference — all use subtraction.", "A merchant with 12 coins spends 5, so 12 − 5 = 7 are left. That's subtraction as \"taking away.\" Subtraction can also mean \"how many more\" when comparing two amounts."),
            LessonStageData.InteractiveWordProblem("TRY IT", "Solve the Story", "A merchant has 12 coins and spends 5. How many coins remain?", 12, 5, new[] { "+", "−", "×" }, 1, "gem"),
            LessonStageData.Choice(
                "CHECK",
                "You have 15 gems. You lose 4. How many remain?",
                "",
                new[] { "11", "19", "4" }, 0,
                "15 − 4 = 11.",
                "Lose signals subtraction — remove the lost amount.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 1 OF 5",
                "A wizard has 20 spell scrolls and uses 6. How many remain?",
                "",
                new[] { "14", "26", "6" }, 0,
                "20 − 6 = 14.",
                "Uses means removing — that is subtraction.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 2 OF 5",
                "Sam has 12 gems, Mia has 8. How many more does Sam have?",
                "",
                new[] { "4", "20", "8" }, 0,
                "12 − 8 = 4.",
                "Comparing how many more is subtraction, finding the difference.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 3 OF 5",
                "A shop had 18 potions and sold 9. How many remain?",
                "",
                new[] { "9", "27", "2" }, 0,
                "18 − 9 = 9.",
                "Sold means removing — that is subtraction.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 4 OF 5",
                "Which phrase signals a 'difference' subtraction problem rather than 'taking away'?",
                "",
                new[] { "How many more does one have than the other", "How many are left after some are removed", "How many were used up" }, 0,
                "Comparing two separate amounts with how many more is the difference situation.",
                "How many more/fewer comparing two groups is the difference version of subtraction.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 5 OF 5",
                "A garden had 25 flowers and 10 wilted. How many are left?",
                "",
                new[] { "15", "35", "10" }, 0,
                "25 − 10 = 15.",
                "Wilted means removed — that is subtraction.",
                true, 0, null, "apple"
            ),
            LessonStageData.Complete("🔢", "Lesson Complete: Subtraction Word Problems")
        };
    }

    /// <summary>
    /// Mental-math lesson covering make-ten, doubles, near doubles and compensation. Worked cases:
    /// 6 + 7 as the double 6 + 6 = 12 plus 1 gives 13. 9 + 4 splits into 9 + 1 + 3 = 10 + 3 = 13.
    /// 29 + 6 moves 1 across to give 30 + 5 = 35. 5 + 6 is 5 + 5 + 1 = 11. In each numeric stage
    /// the two distractors sit one below and one above the answer (12 and 14 around 13, 34 and 36
    /// around 35). Only answers reached by a slip of one are offered, not other mistakes.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL5() {
        // The chain is 18 plain strings in display order. The first four walk 8 + 5 through
        // make-ten to 13. Next come a sentence and the ten doubles from 1 + 1 = 2 to 10 + 10 = 20.
        // Last come another sentence and two near-double steps ending at 6 + 6 + 1 = 13. Nothing
        // is computed here, so every result must be correct as typed, and sentences and
        // expressions share the same array.
        return new[] {
            LessonStageData.Teach("SEE", "Make 10, Doubles, and Compensation", "8 + 5 = (8 + 2) + 3 = 10 + 3 = 13", "8 + 5 is easier if you borrow 2 from the 5 to make the 8 into a friendly 10. That leaves 3 more to add: 10 + 3 = 13. This trick gets faster and faster as the numbers get bigger."),
            LessonStageData.InteractiveMentalMathChain("TRY IT", "Try the Strategies", new[] {
                "8 + 5", "8 + 2 + 3", "10 + 3", "10 + 3 = 13",
                "Now let's learn your doubles, one at a time", "1 + 1 = 2", "2 + 2 = 4", "3 + 3 = 6", "4 + 4 = 8", "5 + 5 = 10", "6 + 6 = 12", "7 + 7 = 14", "8 + 8 = 16", "9 + 9 = 18", "10 + 10 = 20",
                "Near doubles use a double you already know", "6 + 7 = 6 + 6 + 1", "6 + 6 + 1 = 13"
            }),
            LessonStageData.Choice(
                "CHECK",
                "Using doubles, what is 6 + 7?",
                "",
                new[] { "13", "12", "14" }, 0,
                "6+6=12 (doubles), then +1 more = 13 (near doubles).",
                "Think of the double (6+6=12), then adjust by 1.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 1 OF 5",
                "Using Make 10, what is 9 + 4?",
                "",
                new[] { "13", "12", "14" }, 0,
                "9+1+3 = 10+3 = 13.",
                "Break 4 into 1+3 to make 10 with the 9 first.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 2 OF 5",
                "What is 7 + 7 (doubles)?",
                "",
                new[] { "14", "13", "15" }, 0,
                "7+7=14.",
                "Doubles means adding the same number to itself.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 3 OF 5",
                "Using compensation, what is 29 + 6?",
                "",
                new[] { "35", "34", "36" }, 0,
                "29+1=30, then 30+5=35 (moved 1 from the 6 to the 29).",
                "Turn 29 into 30 by borrowing 1 from the 6, then add what remains.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 4 OF 5",
                "What is 5 + 6 using near doubles?",
                "",
                new[] { "11", "10", "12" }, 0,
                "5+5=10 (doubles), then +1 more = 11.",
                "Think of the double (5+5=10), then adjust by 1.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 5 OF 5",
                "Why are mental math strategies useful even though they take extra steps?",
                "",
                new[] { "They break a hard problem into easier friendly-number steps", "They are always slower than counting one by one", "They only work for very large numbers" }, 0,
                "Breaking numbers apart trades one hard step for several easy ones.",
                "The value of mental math is turning a tricky calculation into simpler pieces.",
                true, 0, null, "apple"
            ),
            LessonStageData.Complete("🔢", "Lesson Complete: Mental Math Strategies")
        };
    }

    /// <summary>
    /// Factors lesson: a factor divides a number with no remainder. CHECK and PRACTICE 1 have only
    /// two options, a yes and a no, and the quotient appears in the answer text: 20 ÷ 5 = 4 gives
    /// yes, and 18 ÷ 4 = 4.5 gives no. The factor-list stages pair the full list with lists that
    /// add a non-factor (3 for 10, 6 for 9) or leave one out. Worked case: 15 = 1×15 = 3×5, so the
    /// answer is 1, 3, 5, 15.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL6() {
        // This TRY IT stage is a Choice rather than an interactive factory. Index 1 picks "3 × 4",
        // the only option whose product is 12, since 2 × 5 = 10 and 2 × 7 = 14. Its fourth text
        // argument is empty and its boolean is false, while every CHECK and PRACTICE Choice in
        // this file passes a non-empty hint and true.
        return new[] {
            LessonStageData.Teach("SEE", "A Factor Divides Evenly", "Factors of 12: 1, 2, 3, 4, 6, 12", "2 × 6 = 12 and 3 × 4 = 12 — two different shapes, same total. Each pair of numbers that multiplies to 12 is called a factor pair. To find them all, test which numbers divide 12 evenly."),
            LessonStageData.Choice(
                "TRY IT",
                "Build an Array for 12",
                "Choose the rows × columns that build an array for 12.",
                new[] { "2 × 5", "3 × 4", "2 × 7" }, 1,
                "3 × 4 = 12",
                "",
                false, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "CHECK",
                "Is 5 a factor of 20?",
                "",
                new[] { "Yes, 20 ÷ 5 = 4 exactly", "No" }, 0,
                "20 ÷ 5 = 4 with nothing left over, so 5 is a factor.",
                "Check whether 20 divides evenly by 5.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 1 OF 5",
                "Is 4 a factor of 18?",
                "",
                new[] { "No, 18 ÷ 4 leaves a remainder", "Yes" }, 0,
                "18 ÷ 4 = 4.5, not a whole number, so 4 is not a factor.",
                "A factor must divide evenly, with no remainder.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 2 OF 5",
                "What are the factors of 10?",
                "",
                new[] { "1, 2, 5, 10", "1, 2, 3, 5, 10", "2, 5" }, 0,
                "1×10=10 and 2×5=10, giving factors 1, 2, 5, 10.",
                "List every number that divides 10 evenly.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 3 OF 5",
                "What are the factors of 9?",
                "",
                new[] { "1, 3, 9", "1, 9", "1, 3, 6, 9" }, 0,
                "1×9=9 and 3×3=9, giving factors 1, 3, 9.",
                "List every number that divides 9 evenly.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 4 OF 5",
                "Why does every array arrangement for a number represent a factor pair?",
                "",
                new[] { "Because rows × columns always equals the total, so both numbers divide it evenly", "Arrays are unrelated to factors", "Only square arrays represent factors" }, 0,
                "If rows × columns = the number, then both rows and columns must be factors of it.",
                "An arrays rows and columns are, by definition, a factor pair of the total.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 5 OF 5",
                "What are the factors of 15?",
                "",
                new[] { "1, 3, 5, 15", "1, 5, 15", "1, 3, 15" }, 0,
                "1×15=15 and 3×5=15, giving factors 1, 3, 5, 15.",
                "List every number that divides 15 evenly.",
                true, 0, null, "apple"
            ),
            LessonStageData.Complete("🔢", "Lesson Complete: Factors")
        };
    }

    /// <summary>
    /// Integers lesson: positive and negative whole numbers and zero count, while decimals and
    /// fractions do not. In CHECK, "-7" is the correct option, set against "2.5" and "1/2".
    /// PRACTICE 2 turns the question around so that the non-integer "3.5" is correct, but it still
    /// sits at index 0. Negative options in this lesson and the next two are written with an ASCII
    /// hyphen, unlike the "−" glyph used in the pattern and subtraction lessons.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL7() {
        // The integer-line stage gets -5, 5, -3 and false. The value -3 falls between the first
        // two numbers, on the negative side of zero, which is the case the SEE stage describes.
        return new[] {
            LessonStageData.Teach("SEE", "Whole Numbers, Positive, Negative, and Zero", "..., -3, -2, -1, 0, 1, 2, 3, ...", "Integers are whole numbers with no fractions or decimals. That includes positives like 5, negatives like -5, and zero. Numbers like 2.5 or 1/2 are NOT integers."),
            LessonStageData.InteractiveIntegerLine("TRY IT", "Find the Integer", -5, 5, -3, false),
            LessonStageData.Choice(
                "CHECK",
                "Which of these is an integer?",
                "",
                new[] { "-7", "2.5", "1/2" }, 0,
                "-7 is a whole number with no fractional part.",
                "An integer cannot have a fraction or decimal part.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 1 OF 5",
                "A temperature drops from 10°C to -5°C. Is -5 an integer?",
                "",
                new[] { "Yes", "No" }, 0,
                "-5 is a whole number, so it is an integer.",
                "Whole numbers below zero are still integers.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 2 OF 5",
                "Which of these is NOT an integer?",
                "",
                new[] { "3.5", "0", "-10" }, 0,
                "3.5 has a decimal part, so it is not an integer.",
                "Integers cannot include decimal or fractional parts.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 3 OF 5",
                "Is 0 an integer?",
                "",
                new[] { "Yes", "No" }, 0,
                "0 is a whole number with no fractional part, so it is an integer.",
                "Zero counts as an integer — it sits right between positive and negative.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 4 OF 5",
                "An elevation of -20 meters means:",
                "",
                new[] { "20 meters below sea level", "20 meters above sea level", "An error" }, 0,
                "A negative elevation means below the reference point, sea level.",
                "Negative values in this context mean below the starting reference point.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 5 OF 5",
                "Why do negative integers make real-world quantities like temperature and elevation meaningful?",
                "",
                new[] { "They represent values below a zero reference point, not just abstract numbers", "Negative numbers have no real-world use", "Temperature can never actually go below zero" }, 0,
                "Negative integers describe genuine below-zero situations, not just abstract math.",
                "Negative integers directly model real situations like below-freezing temperatures.",
                true, 0, null, "apple"
            ),
            LessonStageData.Complete("🔢", "Lesson Complete: Integers")
        };
    }

    /// <summary>
    /// Positive and negative lesson: greater than 0 is positive, less than 0 is negative, and 0 is
    /// neither. Worked cases: -8 is less than 0, so it is negative. 15 is greater than 0, so it is
    /// positive. -1 sits left of 1, so it is less. A loss of 5 yards is written -5. PRACTICE 5 asks
    /// why 0 belongs to neither group, which follows from both groups being defined by comparison
    /// with 0.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL8() {
        // The sorter gets six integers, three negative (-7, -2, -5) and three positive (3, 8, 1).
        // None is zero, so each one lies on exactly one side of zero, and the SEE stage's rule
        // that zero is neither never has to be applied here.
        return new[] {
            LessonStageData.Teach("SEE", "Which Side of Zero?", "Positive numbers are greater than 0. Negative numbers are less than 0.", "Positive numbers sit to the right of zero on a number line. Negative numbers sit to the left. Zero is the dividing line in the middle — it's neither positive nor negative."),
            LessonStageData.InteractiveIntegerSorter("TRY IT", "Sort the Numbers", new[] { -7, 3, -2, 8, -5, 1 }),
            LessonStageData.Choice(
                "CHECK",
                "Is -8 positive or negative?",
                "",
                new[] { "Negative", "Positive" }, 0,
                "-8 is less than 0, so it is negative.",
                "Any number less than 0 is negative.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 1 OF 5",
                "Is 15 positive or negative?",
                "",
                new[] { "Positive", "Negative" }, 0,
                "15 is greater than 0, so it is positive.",
                "Any number greater than 0 is positive.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 2 OF 5",
                "On a number line, which direction do negative numbers extend?",
                "",
                new[] { "To the left of zero", "To the right of zero", "There is no direction" }, 0,
                "Negative numbers extend to the left of zero.",
                "Negative numbers are positioned to the LEFT of zero, positive to the right.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 3 OF 5",
                "Is -1 greater or less than 1?",
                "",
                new[] { "Less than 1", "Greater than 1", "Equal" }, 0,
                "-1 sits to the left of 1 on the number line, making it smaller.",
                "Negative numbers are always less than their positive counterparts.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 4 OF 5",
                "A football team loses 5 yards. Which integer represents this?",
                "",
                new[] { "-5", "5", "0" }, 0,
                "A loss is represented with a negative number.",
                "Losing yards is a negative change, represented with a minus sign.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 5 OF 5",
                "Why is 0 neither positive nor negative?",
                "",
                new[] { "Because positive means greater than 0, and negative means less than 0 — 0 is neither", "0 is actually considered positive", "0 is actually considered negative" }, 0,
                "0 is the boundary point itself, not greater than or less than itself.",
                "Since positive/negative are defined relative to 0, 0 cannot be either one.",
                true, 0, null, "apple"
            ),
            LessonStageData.Complete("🔢", "Lesson Complete: Positive & Negative Numbers")
        };
    }

    /// <summary>
    /// Opposite-numbers lesson: an opposite has the same distance from zero on the other side.
    /// Worked cases: +5 becomes -5, -8 becomes +8, -15 becomes +15. Zero is its own opposite, which
    /// PRACTICE 3 tests. Positive options carry an explicit "+", as in "+8" and "+15", so their
    /// text differs from an unsigned "8".
    /// </summary>
    private static LessonStageData[] NumbersOperationsL9() {
        // The mirror stage gets -7, -10 and 10. Both -7 and its opposite +7 lie between -10 and
        // 10, each 7 steps from zero.
        return new[] {
            LessonStageData.Teach("SEE", "Same Distance, Opposite Side", "Opposite of +4 = -4", "Opposite numbers sit the same distance from zero, but on opposite sides. +4 and -4 are both 4 steps from zero. Zero is the only number that is its own opposite."),
            LessonStageData.InteractiveOppositeMirror("TRY IT", "Find the Opposite", -7, -10, 10),
            LessonStageData.Choice(
                "CHECK",
                "What is the opposite of +5?",
                "",
                new[] { "-5", "+5", "0" }, 0,
                "The opposite of +5 is -5 — the same distance from zero, on the other side.",
                "An opposite flips the sign but keeps the same distance from zero.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 1 OF 5",
                "What is the opposite of -8?",
                "",
                new[] { "+8", "-8", "0" }, 0,
                "The opposite of -8 is +8.",
                "Flip the sign to find the opposite.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 2 OF 5",
                "What is the opposite of +2?",
                "",
                new[] { "-2", "+2", "-1" }, 0,
                "The opposite of +2 is -2.",
                "Flip the sign to find the opposite.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 3 OF 5",
                "What is the opposite of 0?",
                "",
                new[] { "0", "-0 is different", "There is no opposite" }, 0,
                "Zero is its own opposite — it sits exactly at the mirror line.",
                "Zero is the one number that is its own opposite.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 4 OF 5",
                "What is the opposite of -15?",
                "",
                new[] { "+15", "-15", "+14" }, 0,
                "The opposite of -15 is +15.",
                "Flip the sign to find the opposite.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 5 OF 5",
                "Why are opposite numbers always the same distance from zero?",
                "",
                new[] { "Because zero acts like a mirror line between them", "Opposites are not actually related by distance", "Distance from zero is unrelated to the sign" }, 0,
                "Zero acts as a mirror — opposites reflect across it at equal distances.",
                "The mirror-at-zero idea is exactly why opposites share the same distance.",
                true, 0, null, "apple"
            ),
            LessonStageData.Complete("🔢", "Lesson Complete: Opposite Numbers")
        };
    }

    /// <summary>
    /// Square-numbers lesson: a number times itself, pictured as a grid with equal rows and
    /// columns. Worked cases: 5² = 25, 3² = 9, 6² = 36, 7² = 49, 1² = 1. In each of these stages
    /// one distractor is the number doubled (10, 6, 12, 14, 2), so picking it shows that ×2 was
    /// used instead of multiplying the number by itself. PRACTICE 3 asks why equal rows and columns
    /// make the shape square.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL10() {
        // The square builder gets the side lengths 2, 3, 4 and 5, whose squares are 4, 9, 16 and
        // 25, plus a trailing 4. That 4 is one of the listed sides and the side worked in SEE,
        // where 4 × 4 = 16.
        return new[] {
            LessonStageData.Teach("SEE", "Why It's Called 'Square'", "4² = 4 × 4 = 16", "A grid with 4 rows and 4 columns forms an actual square shape — that's why numbers like 4, 9, and 16 are called \"square numbers.\" Any number multiplied by itself makes a square number."),
            LessonStageData.InteractiveSquareBuilder("TRY IT", "Grow the Square", new[] { 2, 3, 4, 5 }, 4),
            LessonStageData.Choice(
                "CHECK",
                "5² = ",
                "",
                new[] { "25", "10", "20" }, 0,
                "5×5 = 25.",
                "A square number is the side length multiplied by itself.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 1 OF 5",
                "3² = ",
                "",
                new[] { "9", "6", "12" }, 0,
                "3×3 = 9.",
                "Multiply the number by itself.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 2 OF 5",
                "6² = ",
                "",
                new[] { "36", "12", "30" }, 0,
                "6×6 = 36.",
                "Multiply the number by itself.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 3 OF 5",
                "Why does a square array with 4 rows and 4 columns form an actual square shape?",
                "",
                new[] { "Because the number of rows exactly equals the number of columns", "Any rectangular array forms a square", "Square arrays always have more rows than columns" }, 0,
                "Equal rows and columns is exactly what makes a rectangle a square.",
                "A square specifically requires the same number of rows as columns.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 4 OF 5",
                "7² = ",
                "",
                new[] { "49", "14", "21" }, 0,
                "7×7 = 49.",
                "Multiply the number by itself.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 5 OF 5",
                "1² = ",
                "",
                new[] { "1", "0", "2" }, 0,
                "1×1 = 1.",
                "Even 1 squared is still just 1×1.",
                true, 0, null, "apple"
            ),
            LessonStageData.Complete("🔢", "Lesson Complete: Square Numbers")
        };
    }

    /// <summary>
    /// Counting and number-sense lesson: the last number counted is the total, and rearranging
    /// objects does not change it. This is the only lesson here whose Choices pass non-zero counts.
    /// CHECK passes 5, PRACTICE 1 passes 7 with "star", and PRACTICE 4 passes 8 with "gem", where 4
    /// + 4 = 8. Each count equals the correct answer of its stage, and the object word matches the
    /// objects in the question. The other stages pass 0 and "apple".
    /// </summary>
    private static LessonStageData[] NumbersOperationsL11() {
        // This is the only call in this file to the general Interactive factory. It names
        // "ObjectCounter" as a string and gets the count 5, "apple", the options "3", "5", "7",
        // index 1 and the feedback "Correct!". Index 1 points at "5", the option equal to the
        // count, so the index, the count and the options must change together.
        return new[] {
            LessonStageData.Teach("SEE", "A Number Tells Us How Many", "Number = Quantity", "Counting objects one at a time tells us the total. That total stays the same no matter how the objects are arranged or spread out. The last number you say is always the answer to \"how many.\""),
            LessonStageData.Interactive("TRY IT", "How Many Apples?", "ObjectCounter", 5, "apple", new[] { "3", "5", "7" }, 1, "Correct!"),
            LessonStageData.Choice(
                "CHECK",
                "If you count 5 objects one at a time, what does the final number tell you?",
                "",
                new[] { "The total quantity", "The order they were counted in", "Nothing useful" }, 0,
                "The final count tells you the total quantity of objects.",
                "Counting one at a time builds up to a total — that total is the quantity.",
                true, 5, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 1 OF 5",
                "You count 7 stars one at a time. How many stars are there?",
                "",
                new[] { "7", "1", "6" }, 0,
                "The final number counted is the total quantity.",
                "The LAST number you say while counting is the total.",
                true, 7, null, "star"
            ),
            LessonStageData.Choice(
                "PRACTICE 2 OF 5",
                "Does rearranging a group of objects change how many there are?",
                "",
                new[] { "No, the quantity stays the same", "Yes, spreading them out adds more", "Yes, grouping them removes some" }, 0,
                "Quantity does not change just because objects are arranged differently.",
                "Moving objects around never changes how many there are.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 3 OF 5",
                "What does a number represent when counting objects?",
                "",
                new[] { "Quantity — how many there are", "The size of each object", "The color of the objects" }, 0,
                "A number in counting always represents quantity.",
                "Counting is specifically about quantity, not size or color.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 4 OF 5",
                "You count 4 gems, then 4 more appear. How many gems are there now?",
                "",
                new[] { "8", "4", "12" }, 0,
                "4 and 4 more makes 8 total.",
                "Count the original group plus the new group together.",
                true, 8, null, "gem"
            ),
            LessonStageData.Choice(
                "PRACTICE 5 OF 5",
                "Why is it important to count each object exactly once?",
                "",
                new[] { "Counting an object twice would give an incorrect total", "It does not matter how many times you count each object", "Counting order changes the quantity" }, 0,
                "Each object must be counted exactly once for the total to be accurate.",
                "Double-counting or skipping an object would give the wrong total.",
                true, 0, null, "apple"
            ),
            LessonStageData.Complete("🔢", "Lesson Complete: Counting & Number Sense")
        };
    }

    /// <summary>
    /// Reading and writing number names, built on splitting a number into tens and ones. Worked
    /// cases: 57 = 50 + 7 gives fifty-seven, and 23 = 20 + 3 gives twenty-three. Their distractors
    /// swap the digits (seventy-five, thirty-two) or read the number as hundreds. The other stages
    /// cover a single digit (8), a multiple of ten (40 as forty against fourteen and four) and a
    /// teen number (15 as fifteen), where the teens 11 to 19 use their own names.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL12() {
        // This TRY IT Choice has four options instead of three and passes "42" in the argument
        // that is null in every other Choice in this file. Index 0 is "forty-two", and
        // "twenty-four" is the digit-swapped distractor. Like the TRY IT stage in the factors
        // lesson, it passes an empty hint and false, and its feedback is just "Correct!".
        return new[] {
            LessonStageData.Teach("SEE", "Every Number Has a Name", "24 = twenty-four", "24 breaks apart into 20 + 4. Each piece has its own word: \"twenty\" and \"four,\" combined into \"twenty-four.\" This tens-plus-ones trick works for almost any two-digit number."),
            LessonStageData.Choice("TRY IT", "Read the Number", "How do you write this number in words?", new[] { "forty-two", "four hundred two", "twenty-four", "fourteen" }, 0, "Correct!", "", false, 0, "42", "apple"),
            LessonStageData.Choice(
                "CHECK",
                "How do you write 57 in words?",
                "",
                new[] { "fifty-seven", "seventy-five", "five hundred seven" }, 0,
                "57 breaks into 50 + 7 = fifty-seven.",
                "Break the number into tens and ones: 50 + 7.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 1 OF 5",
                "How do you write 8 in words?",
                "",
                new[] { "eight", "eighteen", "eighty" }, 0,
                "8 is simply eight.",
                "A single digit is read directly as its number word.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 2 OF 5",
                "How do you write 23 in words?",
                "",
                new[] { "twenty-three", "thirty-two", "two hundred three" }, 0,
                "23 breaks into 20 + 3 = twenty-three.",
                "Break the number into tens and ones: 20 + 3.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 3 OF 5",
                "How do you write 40 in words?",
                "",
                new[] { "forty", "fourteen", "four" }, 0,
                "40 is forty, a clean multiple of ten.",
                "Multiples of ten have their own specific word, like forty for 40.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 4 OF 5",
                "How do you write 15 in words?",
                "",
                new[] { "fifteen", "fifty", "one five" }, 0,
                "15 is fifteen, one of the special teen numbers.",
                "Numbers 11-19 have their own special teen names.",
                true, 0, null, "apple"
            ),
            LessonStageData.Choice(
                "PRACTICE 5 OF 5",
                "Why does breaking a number into tens and ones help with reading it aloud?",
                "",
                new[] { "Because each part has a predictable word, which combine into the full number name", "Breaking numbers apart is unrelated to reading them", "Only single-digit numbers can be read aloud" }, 0,
                "Splitting into tens and ones lets you read each part with its own word, then combine them.",
                "Splitting the number into tens and ones reveals the predictable word pattern.",
                true, 0, null, "apple"
            ),
            LessonStageData.Complete("🔢", "Lesson Complete: Reading & Writing Numbers")
        };
    }
}
