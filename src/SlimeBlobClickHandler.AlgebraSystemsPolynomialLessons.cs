/*
 * Builds the content for a run of algebra lessons as arrays of LessonStageData: powers of ten in
 * standard form, systems of two linear equations (what they mean, then graphing, elimination and
 * substitution), and polynomials (degree, adding, subtracting, multiplying). Each static method
 * returns a fresh nine-stage array in the same order: a Teach screen, one interactive stage, a
 * check question, five numbered practice questions and a Complete screen. The methods read and
 * write no fields, so they share no state and can be called in any order or more than once.
 * Nothing here shows or grades a stage; these methods only describe what each stage holds.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.InputSystem;
using System;

public partial class SlimeBlobClickHandler : MonoBehaviour {
    // ── Lesson data ──────────────────────────────────────────────────────────
        static LessonStageData[] AlgebraL21()
        {
                // Standard-form lesson. Positive exponents use superscript digit characters (10³,
                // 10⁴, 10⁵), but negative ones use <sup>−2</sup> markup, which only appears raised
                // where the text is rendered as rich text. The mental-math chain goes from "6.3 ×
                // 10⁴" to "6.3000", with the decimal padded to four places to match the exponent,
                // and then to 63,000. Every key can be checked by moving the decimal: 5 × 10²
                // gives 500, 9.1 × 10⁵ gives 910,000, and 1.8 × 10<sup>−3</sup> moves three places
                // left to 0.0018.
                return new LessonStageData[] {
                        LessonStageData.Teach(
                                "SEE",
                                "Move the Decimal Back",
                                "4.2 × 10³ = 4,200",
                                "A positive exponent moves the decimal right. A negative exponent moves it left: 3.5 × 10<sup>−2</sup> = 0.035."
                        ),
                        LessonStageData.WithBody(LessonStageData.InteractiveMentalMathChain(
                                "TRY IT",
                                "Expand the Number",
                                "6.3 × 10⁴", "6.3000", "63,000"
                        ), "Press Continue to convert 6.3 × 10⁴ back into standard form."),
                        LessonStageData.Choice(
                                "CHECK", "4.2 × 10³ in standard form is:", "",
                                new[] { "4,200", "420", "42,000" }, 0,
                                "Move the decimal 3 places right: 4,200.",
                                "The exponent tells you how many places to move the decimal to the right.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 1 OF 5", "5 × 10² in standard form is:", "",
                                new[] { "500", "50", "5,000" }, 0,
                                "Move the decimal 2 places right: 500.",
                                "The exponent tells you how many places to move the decimal to the right.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 2 OF 5", "9.1 × 10⁵ in standard form is:", "",
                                new[] { "910,000", "91,000", "9,100,000" }, 0,
                                "Move the decimal 5 places right: 910,000.",
                                "The exponent tells you how many places to move the decimal to the right.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 3 OF 5", "3.5 × 10<sup>−2</sup> in standard form is:", "",
                                new[] { "0.035", "35", "0.35" }, 0,
                                "A negative exponent moves the decimal left: 0.035.",
                                "A NEGATIVE exponent moves the decimal LEFT, making the number smaller than 1.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 4 OF 5",
                                "Why does a negative exponent move the decimal LEFT instead of right?",
                                "", new[] {
                                        "Because a negative exponent represents repeated division rather than multiplication",
                                        "Negative exponents work exactly like positive ones",
                                        "Negative exponents are not actually valid"
                                }, 0,
                                "A negative exponent means dividing by 10 repeatedly, which shifts the decimal left, shrinking the number.",
                                "Negative exponents represent division by powers of ten, which moves the decimal in the opposite direction.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 5 OF 5", "1.8 × 10<sup>−3</sup> in standard form is:", "",
                                new[] { "0.0018", "1800", "0.18" }, 0,
                                "Move the decimal 3 places left: 0.0018.",
                                "A negative exponent moves the decimal left, making the number smaller than 1.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Complete("🔢", "Lesson Complete: Standard Form"),
                };
        }

        /// <summary>
        /// Systems-meaning lesson. The learner clicks the crossing of y = x + 2 and y = −x + 6,
        /// then answers questions that substitute points into both equations to test whether each
        /// point is the shared solution.
        /// </summary>
        static LessonStageData[] AlgebraL22()
        {
                // This method fills a fixed-size array by index instead of using an initializer.
                // The length 9 must match the nine assignments below. A slot that is never
                // assigned stays null, and an index of 9 or more throws IndexOutOfRangeException
                // when the method runs.
                var list = new LessonStageData[9];
                // The road wording in this Teach stage is reused by the INTERACT prompt in slot 1,
                // which calls the two lines Road A and Road B.
                list[0] = LessonStageData.Teach(
                        "DISCOVER",
                        "Two Equations, One Shared Point",
                        "A system is two equations that must both be true at the same time.",
                        "The solution is the point where both roads meet."
                );
                // Each row of Lines holds five numbers. The second and third match the slope and
                // intercept of the road named in the prompt: 1 and 2 for y = x + 2, and −1 and 6
                // for y = −x + 6. Editing an equation in the prompt therefore means editing its
                // row. The targets pair is the crossing point: x + 2 = −x + 6 gives 2x = 4, so x =
                // 2 and y = 4. That point lies inside the x range −1 to 7 and the y range −1 to 8,
                // and the hit message repeats both checks.
                list[1] = LessonStageData.AlPlaneTargets(
                        "INTERACT", "Two Roads",
                        "Road A is y = x + 2. Road B is y = −x + 6. Click where they cross.",
                        new AlgPlaneSpec {
                                XMin = -1, XMax = 7, YMin = -1, YMax = 8, Width = 360, Height = 210,
                                Lines = new[] {
                                        new[] { 1f, 1f,  2f, 0f, 0f },
                                        new[] { 1f, -1f, 6f, 0f, 1f },
                                }
                        },
                        tolX: 0.6f, tolY: 0.6f,
                        targets: new[] { 2f, 4f },
                        sequential: true,
                        linesAtEnd: false,
                        initialStatus: "Click near where the two roads cross.",
                        hitMessages: new[] { "SOLUTION FOUND: (2,4)\n4 = 2+2   4 = −2+6" }
                );
                // The integer after the options array selects the option that the first
                // explanation string supports. Here it is 0, the "Yes" answer, because 4 = 2 + 2
                // and 4 = −2 + 6. Every Choice call in these lessons ends with the same true, 0,
                // null, "apple" arguments, so a change meant for all questions has to be repeated
                // in each call.
                list[2] = LessonStageData.Choice(
                        "VERIFY", "y=x+2 and y=−x+6 intersect at (2,4). Does this point satisfy BOTH equations?", "",
                        new[] { "Yes — 4=2+2 and 4=-2+6 both check out", "Only the first equation", "Neither equation" }, 0,
                        "Both equations are true at (2,4), which is why it is the systems solution.",
                        "Substitute (2,4) into both equations — both should come out true.",
                        true, 0, null, "apple"
                );
                // Key 0. The two wrong options describe a point on only one line, or one line's
                // intercept. Both fail the "true in both equations at once" rule taught in slot 0.
                list[3] = LessonStageData.Choice(
                        "PRACTICE 1 OF 5", "What does the solution to a system of equations represent?", "",
                        new[] { "A point that makes both equations true at once", "Any point on either line", "The y-intercept of one line" }, 0,
                        "The solution must satisfy every equation in the system simultaneously.",
                        "A solution to a SYSTEM must work for every equation, not just one.",
                        true, 0, null, "apple"
                );
                // This question has only two options. Key 0 is correct because (3,2) satisfies y =
                // x − 1 (3 − 1 = 2) and y = −x + 5 (−3 + 5 = 2).
                list[4] = LessonStageData.Choice(
                        "PRACTICE 2 OF 5", "y=x−1 and y=−x+5. Is (3,2) the solution?", "",
                        new[] { "Yes, both equations check out", "No" }, 0,
                        "2=3−1 and 2=−3+5 — both are true.",
                        "Substitute (3,2) into both equations and check each one.",
                        true, 0, null, "apple"
                );
                // This is the only key in this lesson that is not 0. Option 1, "No", is correct
                // because (2,4) satisfies y = 2x (2·2 = 4) but fails y = x + 3 (2 + 3 = 5, not 4).
                // If the options are reordered, the index must move so it still points at the
                // answer the explanation backs.
                list[5] = LessonStageData.Choice(
                        "PRACTICE 3 OF 5", "y=2x and y=x+3. Is (2,4) the solution?", "",
                        new[] { "Yes", "No — check both equations" }, 1,
                        "4=2(2)=4 checks, but 4=2+3=5 fails — so (2,4) is NOT the solution.",
                        "Check the second equation carefully: does 4 equal 2+3?",
                        true, 0, null, "apple"
                );
                // Key 0. This question ties back to the clicked crossing in slot 1: the
                // intersection is where both equations agree. The wrong options name the origin or
                // nothing at all.
                list[6] = LessonStageData.Choice(
                        "PRACTICE 4 OF 5", "Where two lines cross on a graph represents:", "",
                        new[] { "The system's solution", "Always the origin", "Nothing meaningful" }, 0,
                        "The intersection point is exactly where both equations agree.",
                        "The crossing point is the systems solution, not something arbitrary.",
                        true, 0, null, "apple"
                );
                // Key 0 gives the reason that follows from the definition of a system. The two
                // wrong options offer no reason, or a false limit on how many equations a system
                // can hold.
                list[7] = LessonStageData.Choice(
                        "PRACTICE 5 OF 5", "Why must a system's solution work for every equation, not just one?", "",
                        new[] { "Because the definition of a system requires all equations to hold simultaneously", "Because it is a rule with no reason", "Because only two-equation systems exist" }, 0,
                        "A system is defined as multiple conditions that must ALL be true together.",
                        "This follows directly from what a system of equations means.",
                        true, 0, null, "apple"
                );
                // The completion stage fills index 8, the last of the nine slots. Its icon and
                // title are the only inputs.
                list[8] = LessonStageData.Complete("⚗️", "Lesson Complete: Systems of Equations");
                // Slots 0 through 8 are all assigned above, so the returned array holds no null
                // stages.
                return list;
        }

        /// <summary>
        /// Graphing lesson. It reuses the clickable plane for y = x + 1 and y = −x + 5, then asks
        /// how many solutions parallel or identical lines produce.
        /// </summary>
        static LessonStageData[] AlgebraL23()
        {
                // This uses the same fixed nine-slot pattern as the previous method. The length
                // and the assignments below have to stay in step, or a slot stays null or an
                // assignment throws.
                var list = new LessonStageData[9];
                // The Teach text names all three possible outcomes: one crossing, no solution for
                // parallel lines, and infinitely many for identical lines. The VERIFY question and
                // the first two practice questions then test these outcomes one at a time.
                list[0] = LessonStageData.Teach(
                        "DISCOVER",
                        "Graph Both, Find the Crossing",
                        "Graph both lines. Where they cross is the solution.",
                        "Parallel lines never cross (no solution). Identical lines cross everywhere (infinite solutions)."
                );
                // The rows follow the same layout as the previous lesson. The second and third
                // entries are 1 and 1 for y = x + 1, and −1 and 5 for y = −x + 5. Setting x + 1 =
                // −x + 5 gives 2x = 4, so x = 2 and y = 3, which is the targets pair. The point
                // sits inside the x range −1 to 6 and the y range −1 to 7. The hit message
                // restates both checks: 3 = 2 + 1 and 3 = −2 + 5.
                list[1] = LessonStageData.AlPlaneTargets(
                        "INTERACT", "The Intersection Map",
                        "y = x + 1 and y = −x + 5 are graphed. Click the intersection point, then verify it in both equations.",
                        new AlgPlaneSpec {
                                XMin = -1, XMax = 6, YMin = -1, YMax = 7, Width = 360, Height = 210,
                                Lines = new[] {
                                        new[] { 1f, 1f, 1f, 0f, 0f },
                                        new[] { 1f, -1f, 5f, 0f, 1f },
                                }
                        },
                        tolX: 0.6f, tolY: 0.6f,
                        targets: new[] { 2f, 3f },
                        sequential: true,
                        linesAtEnd: false,
                        initialStatus: "Click the point where the lines meet.",
                        hitMessages: new[] { "SOLUTION FOUND: (2,3)\n3 = 2+1   3 = −2+5" }
                );
                // Key 0, "No solution". The same three options, in the same order, appear again in
                // the next stage with a different key.
                list[2] = LessonStageData.Choice(
                        "VERIFY", "Two lines are parallel (same slope, different intercepts). How many solutions does the system have?", "",
                        new[] { "No solution", "Exactly one solution", "Infinite solutions" }, 0,
                        "Parallel lines never cross, so there is no solution.",
                        "Since parallel lines never meet, the system has no solution at all.",
                        true, 0, null, "apple"
                );
                // This uses the same three options as the VERIFY stage but key 2, "Infinite
                // solutions", because identical lines share every point. Both stages stay correct
                // only while the options keep this order.
                list[3] = LessonStageData.Choice(
                        "PRACTICE 1 OF 5", "Two equations describe the exact same line. How many solutions does the system have?", "",
                        new[] { "No solution", "Exactly one solution", "Infinite solutions" }, 2,
                        "Identical lines overlap everywhere, giving infinite solutions.",
                        "If both equations describe the same line, every point on it is a solution.",
                        true, 0, null, "apple"
                );
                // Key 0. The lines have slopes 1 and −1, which differ, so they meet exactly once,
                // at the (2,3) found in the INTERACT stage.
                list[4] = LessonStageData.Choice(
                        "PRACTICE 2 OF 5", "y=x+1 and y=−x+5 intersect at (2,3). What does this tell you?", "",
                        new[] { "(2,3) is the systems only solution", "There are infinite solutions", "There is no solution" }, 0,
                        "Two lines with different slopes cross at exactly one point.",
                        "Two non-parallel lines intersect at exactly one point — the unique solution.",
                        true, 0, null, "apple"
                );
                // Key 0. The wrong options describe a shared intercept or curved lines, neither of
                // which explains why parallel lines never meet.
                list[5] = LessonStageData.Choice(
                        "PRACTICE 3 OF 5", "Why do parallel lines never produce a solution?", "",
                        new[] { "Because they have the same slope and never meet", "Because they always have the same y-intercept", "Because they are curved" }, 0,
                        "Same slope means the lines rise at the same rate and never converge.",
                        "Parallel lines share a slope but not a y-intercept, and never cross as a result.",
                        true, 0, null, "apple"
                );
                // Key 0. This matches the INTERACT stage, where both lines are drawn on one plane
                // before the learner clicks their crossing.
                list[6] = LessonStageData.Choice(
                        "PRACTICE 4 OF 5", "What is the first step in solving a system by graphing?", "",
                        new[] { "Graph both equations on the same coordinate plane", "Only graph one equation", "Multiply both equations together" }, 0,
                        "Both lines need to be on the same graph to find where they meet.",
                        "You need both lines visible together to spot their intersection.",
                        true, 0, null, "apple"
                );
                // Key 0. This is the verification step that the INTERACT prompt asks for after the
                // click, and that the hit message shows with 3 = 2 + 1 and 3 = −2 + 5.
                list[7] = LessonStageData.Choice(
                        "PRACTICE 5 OF 5", "After finding a possible intersection point, what should you do next?", "",
                        new[] { "Verify it satisfies both original equations", "Nothing else is needed", "Delete one of the equations" }, 0,
                        "Substituting the point into both equations confirms it is truly the solution.",
                        "Verification is an essential final step, not optional.",
                        true, 0, null, "apple"
                );
                // The completion stage fills index 8.
                list[8] = LessonStageData.Complete("⚗️", "Lesson Complete: Solving Systems by Graphing");
                // All nine slots are assigned by this point.
                return list;
        }

        /// <summary>
        /// Elimination lesson on 2x + y = 7 and 2x − y = 3. Adding the equations cancels y and
        /// gives 4x = 10, so x = 2.5. Substituting into 2x + y = 7 gives 5 + y = 7, so y = 2. The
        /// stages mention that back-substitution but never show it.
        /// </summary>
        static LessonStageData[] AlgebraL24()
        {
                // The step script is one flat string array. Its empty strings and its "-" entry
                // occupy positions, so the strings after them keep their indices. PRACTICE 2 uses
                // the same pattern with 3x + 2y = 11 and 3x − 2y = 1. Adding gives 6x = 12, so x =
                // 2, and then 6 + 2y = 11 gives y = 2.5.
                return new LessonStageData[] {
                        LessonStageData.Teach(
                                "DISCOVER",
                                "Make One Variable Disappear",
                                "2x + y = 7\n2x − y = 3",
                                "Adding the equations cancels the opposite +y and −y terms, leaving one variable to solve."
                        ),
                        LessonStageData.AlStepScript(
                                "INTERACT", "Variable Disintegration",
                                "Add the two equations together and watch the y-terms cancel.",
                                new[] {
                                        "Add the Equations",
                                        "2x + y = 7\n+ 2x − y = 3", "", "", "-", "", "4x = 10 → x = 2.5",
                                        "The +y and −y cancel, leaving one variable: x = 2.5. Substitute back to find y."
                                }
                        ),
                        LessonStageData.Choice(
                                "VERIFY", "2x + y = 7 and 2x − y = 3. After adding, what remains?", "",
                                new[] { "4x = 10", "4x = 4", "2y = 4" }, 0,
                                "2x + 2x = 4x, and 7 + 3 = 10, since the y-terms cancel.",
                                "Add the x-terms together and the constants together — the y-terms cancel out.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 1 OF 5", "Why do the y-terms cancel in 2x+y=7 and 2x−y=3 when added?", "",
                                new[] { "Because +y and −y are opposites that sum to zero", "Because y always cancels", "Because 2x and 2x cancel instead" }, 0,
                                "Opposite terms always sum to zero when added.",
                                "It is specifically because +y and −y are opposites.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 2 OF 5", "3x + 2y = 11 and 3x − 2y = 1. What remains after adding?", "",
                                new[] { "6x = 12", "6x = 10", "4y = 12" }, 0,
                                "3x+3x=6x, and 11+1=12, since the y-terms cancel.",
                                "Add the x-terms and constants; the opposite y-terms cancel.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 3 OF 5", "After finding x=2.5 from 4x=10, what is the next step?", "",
                                new[] { "Substitute x back into one original equation to find y", "Stop, you are done", "Start over with different numbers" }, 0,
                                "Substituting back into either original equation reveals the value of y.",
                                "Elimination only finds one variable at a time — substitute back for the other.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 4 OF 5", "For elimination to cancel a variable directly, what must be true about its coefficients?", "",
                                new[] { "They must be opposites (like +y and −y)", "They must both be positive", "They must be zero" }, 0,
                                "Opposite coefficients are exactly what cancels when the equations are added.",
                                "Same-sign coefficients would double, not cancel — opposites are needed.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 5 OF 5", "What is the purpose of the elimination method?", "",
                                new[] { "To remove one variable so the other can be solved", "To make both equations identical", "To graph the system instead" }, 0,
                                "Eliminating one variable reduces the system to a single solvable equation.",
                                "Elimination is specifically about removing one variable to isolate the other.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Complete("⚗️", "Lesson Complete: Solving Systems by Elimination"),
                };
        }

        /// <summary>
        /// Substitution lesson. Putting y = 2x + 1 into x + y = 7 gives x + (2x + 1) = 7, then 3x +
        /// 1 = 7, then 3x = 6, so x = 2 and y = 2·2 + 1 = 5. The pair (2,5) also checks in x + y =
        /// 7, since 2 + 5 = 7.
        /// </summary>
        static LessonStageData[] AlgebraL25()
        {
                // The step script is a longer flat array. It mixes button captions such as "Click
                // to reveal what y equals" and "Next Step →", the expressions from "y = ?" through
                // "y = 2(2) + 1 = 5", an "=Solved" entry, and many empty strings between them.
                // Adding or removing any entry, even an empty one, changes the index of every
                // entry after it. The later questions repeat the same chain: the VERIFY answer is
                // x + (2x + 1) = 7, then 3x + 1 = 7, then x = 2.
                return new LessonStageData[] {
                        LessonStageData.Teach(
                                "DISCOVER",
                                "Replace One Variable With Its Equivalent",
                                "y = 2x + 1\nx + y = 7",
                                "Since y equals 2x+1, we can replace y in the second equation with that expression."
                        ),
                        LessonStageData.AlStepScript(
                                "INTERACT", "The Variable Portal",
                                "Reveal what y equals, substitute it into the second equation, then solve step by step.",
                                new[] {
                                        "Click to reveal what y equals",
                                        "y = ?",
                                        "x + y = 7",
                                        "", "Substitute into the second equation",
                                        "y = 2x + 1",
                                        "", "",
                                        "Next Step →",
                                        "", "x + (2x + 1) = 7",
                                        "", "", "",
                                        "",
                                        "3x + 1 = 7",
                                        "", "", "",
                                        "3x = 6",
                                        "", "", "",
                                        "x = 2",
                                        "=Solved",
                                        "", "",
                                        "y = 2(2) + 1 = 5"
                                }
                        ),
                        LessonStageData.Choice(
                                "VERIFY", "y = 2x + 1 and x + y = 7. After substituting, what equation results?", "",
                                new[] { "x + (2x + 1) = 7", "x + 2x = 1 + 7", "2x + 1 = x + 7" }, 0,
                                "Replace y with its expression, 2x + 1, directly in the second equation.",
                                "Substitute the entire expression 2x+1 in place of y, keeping the rest of the equation the same.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 1 OF 5", "x + (2x + 1) = 7 simplifies to:", "",
                                new[] { "3x + 1 = 7", "3x = 7", "x + 2x = 8" }, 0,
                                "x + 2x = 3x, so the equation becomes 3x + 1 = 7.",
                                "Combine the x-terms first: x + 2x = 3x.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 2 OF 5", "Solving 3x + 1 = 7 gives:", "",
                                new[] { "x = 2", "x = 3", "x = 6" }, 0,
                                "Subtract 1: 3x=6. Divide by 3: x=2.",
                                "Subtract 1 from both sides, then divide by 3.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 3 OF 5", "Once x=2 is found, how do you find y?", "",
                                new[] { "Substitute x=2 back into y = 2x + 1", "Substitute x=2 into x + y = 7 only", "You cannot find y" }, 0,
                                "Substituting x=2 into y = 2x + 1 gives y = 5.",
                                "Use the original expression for y and substitute the found x-value.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 4 OF 5", "What does substitution mean in the context of solving systems?", "",
                                new[] { "Replacing a variable with an equivalent expression", "Adding two equations together", "Graphing both equations" }, 0,
                                "Substitution replaces a variable with something mathematically equal to it.",
                                "That describes elimination or graphing, not substitution.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 5 OF 5", "Solving by substitution and by graphing on the same system should give:", "",
                                new[] { "The same solution point", "Different solutions", "No relationship at all" }, 0,
                                "Every valid method for solving the same system arrives at the same solution.",
                                "Different solving methods should always agree on the same system.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Complete("⚗️", "Lesson Complete: Solving Systems by Substitution"),
                };
        }

        static LessonStageData[] AlgebraL26()
        {
                // In the term sorter, the integer array pairs each expression with an index into
                // the four category names. Each index equals that expression's highest exponent: 7
                // maps to 0 (Constant), x + 4 to 1 (Linear), 3x² + x to 2 (Quadratic), and 2x³ −
                // 4x to 3 (Cubic). The next integer array is empty, and the last array holds four
                // empty strings. The polynomial-adding lesson fills those same positions with
                // coefficients and term endings. The VERIFY key here is 1, the "2" option, not 0.
                return new LessonStageData[] {
                        LessonStageData.Teach(
                                "DISCOVER",
                                "Expressions Made of Terms",
                                "3x\u00b2 + 4x \u2212 7",
                                "Three separate terms. The degree of a polynomial is its highest exponent \u2014 here, degree 2."
                        ),
                        LessonStageData.AlTermSorter(
                                "INTERACT", "Sort by Degree",
                                "Sort each expression into constant, linear, quadratic, or cubic based on its highest exponent.",
                                new[] { "7", "x + 4", "3x² + x", "2x³ − 4x" },
                                new[] { 0, 1, 2, 3 },
                                new int[] { },
                                new[] { "Constant", "Linear", "Quadratic", "Cubic" },
                                new[] { "", "", "", "" }
                        ),
                        LessonStageData.Choice(
                                "VERIFY", "What is the degree of 3x² + 4x − 7?", "",
                                new[] { "3", "2", "4" }, 1,
                                "The highest exponent present is 2, so the degree is 2.",
                                "Degree is the highest exponent in the polynomial, not the coefficient.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 1 OF 5", "In 3x² + 4x − 7, what is the coefficient of the x² term?", "",
                                new[] { "3", "2", "4" }, 0,
                                "3 is the number multiplying x².",
                                "The coefficient is the number attached to the variable term, not the exponent.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 2 OF 5", "What is the constant term in 3x² + 4x − 7?", "",
                                new[] { "-7", "4", "3" }, 0,
                                "-7 has no variable attached — that makes it the constant.",
                                "The constant term has no variable attached to it.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 3 OF 5", "What is the degree of a constant like 7?", "",
                                new[] { "0", "1", "7" }, 0,
                                "A constant has no variable, which counts as degree 0.",
                                "Constants are considered degree 0, since there is no variable exponent.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 4 OF 5", "What is the degree of x³ − 4x?", "",
                                new[] { "3", "1", "4" }, 0,
                                "The highest exponent present, 3, is the degree.",
                                "Look for the highest exponent in the expression.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 5 OF 5", "Which term type has degree exactly 1?", "",
                                new[] { "Linear", "Quadratic", "Cubic" }, 0,
                                "Linear expressions have their highest exponent equal to 1.",
                                "Degree 1 specifically describes linear expressions.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Complete("⚗️", "Lesson Complete: Polynomials"),
                };
        }

        /// <summary>
        /// Adding-polynomials lesson. The interactive stage merges the terms of (2x² + 3x + 4) +
        /// (x² + 5x + 2), which is the same sum asked in PRACTICE 2.
        /// </summary>
        static LessonStageData[] AlgebraL27()
        {
                // The first integer array places each of the six terms under one of the three
                // category names: 2x² and x² under x², 3x and 5x under x, and 4 and 2 under
                // numbers. The second array holds each term's coefficient, 2, 3, 4, 1, 5, 2, with
                // x² counted as 1. Adding coefficients within each category gives 3, 8 and 6. The
                // "x²", "x" and "" endings turn these into 3x² + 8x + 6, the PRACTICE 2 key.
                // Changing one term means changing its entry in all three six-entry arrays.
                return new LessonStageData[] {
                        LessonStageData.Teach(
                                "DISCOVER",
                                "Combine the Matching Crystals",
                                "(3x + 2) + (2x + 5)",
                                "Merge the matching x-crystals, then merge the matching constants."
                        ),
                        LessonStageData.AlTermSorter(
                                "INTERACT", "Term Merging",
                                "Sort each term from (2x\u00b2 + 3x + 4) + (x\u00b2 + 5x + 2) into the correct box, then watch them combine.",
                                new[] { "2x²", "3x", "4", "x²", "5x", "2" },
                                new[] { 0, 1, 2, 0, 1, 2 },
                                new[] { 2, 3, 4, 1, 5, 2 },
                                new[] { "x²", "x", "numbers" },
                                new[] { "x²", "x", "" }
                        ),
                        LessonStageData.Choice(
                                "VERIFY", "(3x + 2) + (2x + 5) simplifies to:", "",
                                new[] { "5x + 7", "5x + 2", "6x" }, 0,
                                "3x + 2x = 5x, and 2 + 5 = 7.",
                                "Combine the x-terms together, then combine the constant terms separately.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 1 OF 5", "(4x + 1) + (3x + 6) simplifies to:", "",
                                new[] { "7x + 7", "7x + 1", "12x" }, 0,
                                "4x+3x=7x, and 1+6=7.",
                                "Add the x-terms together, then add the constants separately.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 2 OF 5", "(2x² + 3x + 4) + (x² + 5x + 2) simplifies to:", "",
                                new[] { "3x² + 8x + 6", "3x² + 8x", "6x²" }, 0,
                                "2x²+x²=3x², 3x+5x=8x, and 4+2=6.",
                                "Combine each matching type of term separately: x², x, and constants.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 3 OF 5", "(x + 5) + (2x − 3) simplifies to:", "",
                                new[] { "3x + 2", "3x + 8", "x + 2" }, 0,
                                "x+2x=3x, and 5+(-3)=2.",
                                "Combine the x-terms, then combine the constants, keeping signs in mind.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 4 OF 5", "Why can you only combine terms of the same type?", "",
                                new[] { "Because different powers of x represent different quantities", "Because it is a random rule", "Because x² is always bigger" }, 0,
                                "x and x² behave like entirely different units, so only matching types combine.",
                                "The real reason is that different exponents represent fundamentally different quantities.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 5 OF 5", "(3x² + 2) + (4x² + x) simplifies to:", "",
                                new[] { "7x² + x + 2", "7x² + 2", "11x²" }, 0,
                                "3x²+4x²=7x², and the x term and constant have no match to combine with.",
                                "Combine only the matching x² terms — the lone x and lone constant stay separate.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Complete("⚗️", "Lesson Complete: Adding Polynomials"),
                };
        }

        /// <summary>
        /// Subtracting-polynomials lesson. The interactive stage subtracts (2x + 3) and gets 3x +
        /// 4. The VERIFY and PRACTICE 1 stages switch to (2x − 3), where −(−3) = +3 makes the
        /// constant 7 + 3 = 10 and the result 3x + 10. The two versions are easy to mix up when
        /// editing answers.
        /// </summary>
        static LessonStageData[] AlgebraL28()
        {
                // The step script runs from "5x + 7 − (2x + 3)" through "5x + 7 + (−2x − 3)" to
                // "3x + 4", with the work shown as 5x − 2x = 3x and 7 − 3 = 4. Captions, empty
                // strings and a "-" entry sit in fixed positions between these. PRACTICE 4 applies
                // the same sign flip to a middle term: 3x − (−2x) = 5x, and 4x² − x² = 3x², giving
                // 3x² + 5x.
                return new LessonStageData[] {
                        LessonStageData.Teach(
                                "DISCOVER",
                                "Every Term Flips Sign",
                                "(5x + 7) − (2x + 3)",
                                "Subtracting a group flips the sign of EVERY term inside it: −(2x+3) becomes −2x−3."
                        ),
                        LessonStageData.AlStepScript(
                                "INTERACT", "Opposite Energy",
                                "Pull the subtraction across the group, watch every term flip sign, then combine.",
                                new[] {
                                        "Pull the subtraction across",
                                        "5x + 7 − (2x + 3)", "", "",
                                        "Combine Like Terms",
                                        "5x + 7 + (−2x − 3)", "", "",
                                        "-", "3x + 4", "", "5x − 2x = 3x\n7 − 3 = 4"
                                }
                        ),
                        LessonStageData.Choice(
                                "VERIFY", "(5x + 7) − (2x − 3). What does the −3 become after distributing the negative?", "",
                                new[] { "+3", "-3", "It stays the same" }, 0,
                                "Subtracting a negative flips it to positive: −(−3) becomes +3.",
                                "Every term inside the parentheses flips sign — including a term that was already negative.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 1 OF 5", "(5x + 7) − (2x − 3) simplifies to:", "",
                                new[] { "3x + 10", "3x + 4", "7x + 4" }, 0,
                                "5x−2x=3x, and 7−(−3)=7+3=10.",
                                "Distribute the negative sign to both terms in the second group first: −2x and +3.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 2 OF 5", "(8x + 2) − (3x + 5) simplifies to:", "",
                                new[] { "5x − 3", "5x + 7", "11x − 3" }, 0,
                                "8x−3x=5x, and 2−5=−3.",
                                "Flip both signs in the second group first: −3x and −5, then combine.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 3 OF 5", "What happens to every term when you subtract a polynomial group?", "",
                                new[] { "Each term's sign flips", "Only the first term flips", "Nothing changes" }, 0,
                                "Subtraction distributes a negative sign across every term in the group.",
                                "The negative sign applies to the ENTIRE group, not just one term.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 4 OF 5", "(4x² + 3x) − (x² − 2x) simplifies to:", "",
                                new[] { "3x² + 5x", "3x² + x", "5x² + x" }, 0,
                                "4x²−x²=3x², and 3x−(−2x)=3x+2x=5x.",
                                "Flip both signs in the second group first, then combine matching terms.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 5 OF 5", "Why is (5x+7)−(2x−3) NOT equal to 5x+7−2x−3?", "",
                                new[] { "Because the −3 must also flip sign to +3", "Because subtraction never distributes", "Because the x-terms are wrong" }, 0,
                                "The negative sign must distribute to BOTH terms, including the already-negative one.",
                                "The mistake is only flipping the first term and forgetting the second.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Complete("⚗️", "Lesson Complete: Subtracting Polynomials"),
                };
        }

        /// <summary>
        /// Multiplying-binomials lesson with an area model. The four cell strings are the products
        /// of one term from "x", "3" with one from "x", "2": x·x = x², x·3 = 3x, 2·x = 2x and 2·3 =
        /// 6. The final string adds the two middle cells, 3x + 2x = 5x, to give x² + 5x + 6. If the
        /// binomials change, the four labels and four cells must change together.
        /// </summary>
        static LessonStageData[] AlgebraL29()
        {
                // PRACTICE 3 keeps the signs: (x + 5)(x − 2) = x² − 2x + 5x − 10 = x² + 3x − 10.
                // Its wrong options flip the sign of the constant or of the middle term. PRACTICE
                // 4 counts the products, 2 × 2 = 4, which matches the four cells of the
                // interactive grid. PRACTICE 1 follows the same pattern: (x + 1)(x + 4) gives 4x +
                // x = 5x and a constant of 1·4 = 4.
                return new LessonStageData[] {
                        LessonStageData.Teach(
                                "DISCOVER",
                                "Every Term Times Every Term",
                                "(x + 2)(x + 3)",
                                "An area model multiplies every term in the first group by every term in the second."
                        ),
                        LessonStageData.AlAreaModel(
                                "INTERACT", "The Polynomial Grid",
                                "Click each cell to reveal its product, then see the final combined result.",
                                "x", "3", "x", "2",
                                new[] { "x²", "3x", "2x", "6" },
                                "x² + 3x + 2x + 6 → x² + 5x + 6"
                        ),
                        LessonStageData.Choice(
                                "VERIFY", "(x + 2)(x + 3) expands to:", "",
                                new[] { "x² + 5x + 6", "x² + 6", "2x + 5" }, 0,
                                "x²+3x+2x+6 combines to x²+5x+6, since 3x+2x=5x.",
                                "Multiply every term in the first group by every term in the second, then combine like terms.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 1 OF 5", "(x + 1)(x + 4) expands to:", "",
                                new[] { "x² + 5x + 4", "x² + 4x + 1", "x² + 5" }, 0,
                                "x²+4x+x+4 combines to x²+5x+4.",
                                "Multiply every term by every term: x·x, x·4, 1·x, 1·4, then combine.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 2 OF 5", "In the area model for (x+2)(x+3), what is the top-left cell (x times x)?", "",
                                new[] { "x²", "2x", "3x" }, 0,
                                "x times x is x².",
                                "The top-left cell multiplies the two x terms together.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 3 OF 5", "(x + 5)(x − 2) expands to:", "",
                                new[] { "x² + 3x − 10", "x² + 3x + 10", "x² − 3x − 10" }, 0,
                                "x²−2x+5x−10 combines to x²+3x−10.",
                                "Multiply every term, keeping signs in mind, then combine the middle terms.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 4 OF 5", "How many products does multiplying two binomials produce before combining?", "",
                                new[] { "4", "2", "1" }, 0,
                                "Two terms times two terms gives 2×2 = 4 individual products.",
                                "Each term in the first binomial multiplies each term in the second — 4 products total.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Choice(
                                "PRACTICE 5 OF 5", "Why does the area/grid model help before learning FOIL?", "",
                                new[] { "It shows visually why every term must be multiplied by every other term", "It skips multiplication entirely", "It only works for squares" }, 0,
                                "The grid makes the reason behind FOIL visible instead of just memorized.",
                                "The grid models value is in showing WHY each pair of terms gets multiplied.",
                                true, 0, null, "apple"
                        ),
                        LessonStageData.Complete("⚗️", "Lesson Complete: Multiplying Polynomials"),
                };
        }
}
