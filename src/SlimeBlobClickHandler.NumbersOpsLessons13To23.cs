/*
 * Supplies the stage lists for eleven number-and-operation lessons as static methods on a partial
 * MonoBehaviour. Each method returns a newly allocated LessonStageData array built only from
 * factory calls with literal content. No method reads fields or takes arguments, so calling them
 * repeatedly or in any order yields the same sequence. Each list runs in a fixed order: a SEE
 * teaching card, an interactive TRY IT stage whose numbers mirror the teaching example, one CHECK
 * question, five PRACTICE questions, and a closing Complete stage. Four of the lessons also insert
 * a WrStage call directly after the teaching card, with arguments 0 through 3 in lesson order.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // ================================================================
    // Inline lesson content (NumbersOperations, L13–L23).
    // ================================================================
    #region Inline lessons: NumbersOperations L13–L23

    private static LessonStageData[] NumbersOperationsL13()
    {
        // Place-value lesson with nine stages. The interactive stage takes the digits {3, 4, 8, 2}
        // and the place names from thousands down to ones in the same order, so the 3 lines up
        // with thousands and the 2 with ones. Rebuilding the value gives 3×1000 + 4×100 + 8×10 + 2
        // = 3,482, the number on the teaching card. In every Choice call in this set, the correct
        // option is listed first and the integer after the options is 0, so reordering options
        // means changing that index to match.
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "Where a Digit Sits Changes What It Means", "3,482", "In 3,482, each digit's spot gives it a value: 3 is 3,000, 4 is 400, 8 is 80, and 2 is 2. Adding those values together — 3,000 + 400 + 80 + 2 — rebuilds 3,482."),
            LessonStageData.InteractivePlaceValue("TRY IT", "Reveal the Place Values", new int[] { 3, 4, 8, 2 }, new string[] { "thousands", "hundreds", "tens", "ones" }),
            LessonStageData.Choice("CHECK", "In 3,482, what place is the 8 in?", "", new string[] { "Tens", "Hundreds", "Ones" }, 0, "8 is in the tens place, worth 80.", "Count positions from the right: ones, tens, hundreds, thousands."),
            LessonStageData.Choice("PRACTICE 1 OF 5", "In 3,482, what place is the 4 in?", "", new string[] { "Hundreds", "Tens", "Thousands" }, 0, "4 is in the hundreds place, worth 400.", "Count positions from the right: ones, tens, hundreds, thousands."),
            LessonStageData.Choice("PRACTICE 2 OF 5", "In 3,482, what place is the 3 in?", "", new string[] { "Thousands", "Hundreds", "Ones" }, 0, "3 is in the thousands place, worth 3000.", "The leftmost digit here is in the thousands place."),
            LessonStageData.Choice("PRACTICE 3 OF 5", "What is the value of the 5 in 519?", "", new string[] { "500", "50", "5" }, 0, "5 is in the hundreds place, worth 500.", "Identify which place the 5 sits in, then multiply by that places value."),
            LessonStageData.Choice("PRACTICE 4 OF 5", "What is 6 × 100 if 6 is in the hundreds place?", "", new string[] { "600", "60", "6" }, 0, "6 in the hundreds place is worth 600.", "Multiply the digit by its place value, 100."),
            LessonStageData.Choice("PRACTICE 5 OF 5", "Why does the SAME digit represent different amounts depending on where it sits?", "", new string[] { "Because each position has its own place value that multiplies the digit", "Digits always mean the same amount no matter where they are", "Position only matters for decimals, not whole numbers" }, 0, "Place value multiplies the digit by 1, 10, 100, 1000, etc. based on position.", "A digits actual value comes from multiplying it by its positions place value."),
            LessonStageData.Complete("🔢", "Lesson Complete: Place Value"),
        };
    }

    /// <summary>
    /// Ordering lesson with nine stages and no WrStage call. It keeps the same teach, try, check,
    /// practice and complete sequence as the place-value lesson before it.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL14()
    {
        // The orderer receives the unsorted list 8, 3, 12, 5 exactly as the teaching card shows
        // it. The sorted form 3, 5, 8, 12 comes from repeatedly taking the smallest remaining
        // value: 3, then 5, then 8, then 12. PRACTICE 4 keeps a duplicate 3, so equal values end
        // up side by side. Practice headers are literal strings, so adding or removing a question
        // means renumbering each "n OF 5" label by hand.
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "Arrange Numbers by Size", "8, 3, 12, 5 → 3, 5, 8, 12", "Look through the list for the smallest number first and set it aside. Then look for the next smallest, and keep going until every number is placed in order."),
            LessonStageData.InteractiveOrderer("TRY IT", "Order the Numbers", new int[] { 8, 3, 12, 5 }),
            LessonStageData.Choice("CHECK", "Which is smallest: 8, 3, or 12?", "", new string[] { "3", "8", "12" }, 0, "3 is the smallest of the three.", "Compare all three numbers to find the smallest."),
            LessonStageData.Choice("PRACTICE 1 OF 5", "Order 9, 2, 6 from smallest to largest.", "", new string[] { "2, 6, 9", "9, 6, 2", "6, 2, 9" }, 0, "2 < 6 < 9.", "Find the smallest number first, then the next, then the largest."),
            LessonStageData.Choice("PRACTICE 2 OF 5", "Which is largest: 14, 41, or 4?", "", new string[] { "41", "14", "4" }, 0, "41 is the largest of the three.", "Compare the actual size of each number, not just the digits."),
            LessonStageData.Choice("PRACTICE 3 OF 5", "Order 20, 5, 15, 10 from smallest to largest.", "", new string[] { "5, 10, 15, 20", "20, 15, 10, 5", "10, 5, 20, 15" }, 0, "5 < 10 < 15 < 20.", "Start with the smallest number and work up to the largest."),
            LessonStageData.Choice("PRACTICE 4 OF 5", "Order 7, 3, 3, 9 from smallest to largest.", "", new string[] { "3, 3, 7, 9", "3, 7, 3, 9", "9, 7, 3, 3" }, 0, "Equal numbers can appear next to each other: 3, 3, 7, 9.", "Place both 3s together since they are equal, then continue with the larger numbers."),
            LessonStageData.Choice("PRACTICE 5 OF 5", "What is the first step when ordering a list of numbers?", "", new string[] { "Find the smallest number in the list", "Find the largest number first", "Numbers cannot be ordered without a formula" }, 0, "Starting with the smallest number is a reliable way to build an ordered list.", "A common strategy is finding the smallest number first, then working upward."),
            LessonStageData.Complete("🔢", "Lesson Complete: Ordering Numbers"),
        };
    }

    /// <summary>
    /// Skip-counting lesson with nine stages. It leads into the multiplication lessons later in
    /// this set, as its last practice question states.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL15()
    {
        // The skip-count stage is passed the integers 2, 2 and 6. The teaching card beside it
        // shows 2, 4, 6, 8, 10, where each term is the previous one plus 2. The check and practice
        // items vary the jump size (5, 10, 3) and the starting point (4, 6, 8, then 10). Each
        // answer is the last term plus the jump, for example 15 + 5 = 20.
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "Add the Same Amount Each Time", "2, 4, 6, 8, 10...", "Skip counting by 2 means adding 2 each time: 2, then 4, then 6, and so on. This same repeated jumping is exactly what multiplication is built on."),
            LessonStageData.InteractiveSkipCount("TRY IT", "Skip Count by 2", 2, 2, 6),
            LessonStageData.Choice("CHECK", "Skip counting by 5: 5, 10, 15, ___. What comes next?", "", new string[] { "20", "16", "25" }, 0, "15 + 5 = 20.", "Add 5 to the last number in the sequence."),
            LessonStageData.Choice("PRACTICE 1 OF 5", "Skip counting by 10: 10, 20, 30, ___. What comes next?", "", new string[] { "40", "35", "31" }, 0, "30 + 10 = 40.", "Add 10 to the last number in the sequence."),
            LessonStageData.Choice("PRACTICE 2 OF 5", "Skip counting by 3: 3, 6, 9, ___. What comes next?", "", new string[] { "12", "10", "15" }, 0, "9 + 3 = 12.", "Add 3 to the last number in the sequence."),
            LessonStageData.Choice("PRACTICE 3 OF 5", "Skip counting by 2 starting at 4: 4, 6, 8, ___. What comes next?", "", new string[] { "10", "9", "12" }, 0, "8 + 2 = 10.", "Add 2 to the last number in the sequence."),
            LessonStageData.Choice("PRACTICE 4 OF 5", "What operation happens every time you skip count?", "", new string[] { "Adding the same amount each time", "Multiplying by a different number each time", "Subtracting randomly" }, 0, "Skip counting always adds the same fixed amount at each step.", "Skip counting is repeated addition of the same fixed jump size."),
            LessonStageData.Choice("PRACTICE 5 OF 5", "How does skip counting connect to multiplication later on?", "", new string[] { "Repeated equal jumps are the same idea as multiplying by that jump size", "Skip counting has no connection to multiplication", "Multiplication only uses subtraction" }, 0, "Skip counting by a number repeatedly is the same pattern multiplication builds on.", "Skip counting by a fixed amount is the foundation multiplication later formalizes."),
            LessonStageData.Complete("🔢", "Lesson Complete: Skip Counting"),
        };
    }

    /// <summary>
    /// Rounding lesson with nine stages, covering rounding to the nearest ten and then to the
    /// nearest hundred.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL16()
    {
        // The rounding stage gets 47 with the neighbouring tens 40 and 50 and a true flag,
        // matching the teaching card. Since 47 − 40 = 7 and 50 − 47 = 3, 50 is nearer. PRACTICE 3
        // covers the tie, where 55 is 5 from both 50 and 60 and the round-up rule picks 60.
        // PRACTICE 5 moves to hundreds: 341 is 41 from 300 and 59 from 400.
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "Round to the Nearer Value", "47 rounds to 50", "47 sits between 40 and 50, so the question is: which one is it closer to? It's only 3 away from 50 but 7 away from 40, so it rounds up to 50."),
            LessonStageData.InteractiveRounding("TRY IT", "Which Is Closer?", 47, 40, 50, true),
            LessonStageData.Choice("CHECK", "Round 42 to the nearest 10.", "", new string[] { "40", "50", "45" }, 0, "42 is closer to 40 than to 50.", "Compare the distance from 42 to each nearby ten."),
            LessonStageData.Choice("PRACTICE 1 OF 5", "Round 78 to the nearest 10.", "", new string[] { "80", "70", "75" }, 0, "78 is closer to 80 than to 70.", "Compare the distance from 78 to each nearby ten."),
            LessonStageData.Choice("PRACTICE 2 OF 5", "Round 23 to the nearest 10.", "", new string[] { "20", "30", "25" }, 0, "23 is closer to 20 than to 30.", "Compare the distance from 23 to each nearby ten."),
            LessonStageData.Choice("PRACTICE 3 OF 5", "Round 55 to the nearest 10.", "", new string[] { "60", "50", "55" }, 0, "55 is exactly in the middle, and the rule says round up: 60.", "When a number ends in exactly 5, the rounding rule says round up."),
            LessonStageData.Choice("PRACTICE 4 OF 5", "What is the rule for numbers ending in 5 or more?", "", new string[] { "Round up", "Round down", "Stay the same" }, 0, "Numbers ending in 5 or higher round up.", "The standard rounding rule rounds 5 and above UP, not down."),
            LessonStageData.Choice("PRACTICE 5 OF 5", "Round 341 to the nearest 100.", "", new string[] { "300", "400", "350" }, 0, "341 is closer to 300 than to 400.", "Compare the distance from 341 to each nearby hundred."),
            LessonStageData.Complete("🔢", "Lesson Complete: Rounding Numbers"),
        };
    }

    /// <summary>
    /// Addition lesson. WrStage(0) sits between the teaching card and the interactive stage, which
    /// makes ten stages instead of nine.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL17()
    {
        // The addition stage combines 3 and 4 using the "star" item name, totalling 7 as on the
        // teaching card. Practice moves from single digits to two-digit sums. For 23 + 14, the
        // tens give 20 + 10 = 30 and the ones give 3 + 4 = 7, so the total is 37. For 27 + 15, the
        // ones make 7 + 5 = 12, which carries one ten, so 20 + 10 + 10 + 2 = 42.
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "Start With One Group, Add More", "3 + 4 = 7", "Start with a group of 3, add 4 more, and you have 7 altogether. You can also \"count on\": start at 5 and count up 3 more (6, 7, 8) to land on 8."),
            WrStage(0),
            LessonStageData.InteractiveAddition("TRY IT", "Combine the Groups", 3, 4, "star"),
            LessonStageData.Choice("CHECK", "5 + 3 =", "", new string[] { "8", "7", "9" }, 0, "Starting at 5 and counting on 3 more lands on 8.", "Combine both groups, or count on from the first number."),
            LessonStageData.Choice("PRACTICE 1 OF 5", "6 + 2 =", "", new string[] { "8", "7", "9" }, 0, "6 + 2 = 8.", "Combine both groups to find the total."),
            LessonStageData.Choice("PRACTICE 2 OF 5", "9 + 4 =", "", new string[] { "13", "12", "14" }, 0, "9 + 4 = 13.", "Count on 4 more from 9."),
            LessonStageData.Choice("PRACTICE 3 OF 5", "23 + 14 =", "", new string[] { "37", "36", "38" }, 0, "20+10=30 and 3+4=7, giving 37.", "Add the tens together, then the ones together."),
            LessonStageData.Choice("PRACTICE 4 OF 5", "27 + 15 =", "", new string[] { "42", "41", "32" }, 0, "7+5=12, so regroup: 1 ten carries over, giving 42.", "When the ones add up to 10 or more, regroup 10 ones into 1 ten."),
            LessonStageData.Choice("PRACTICE 5 OF 5", "Why does 'counting on' from the larger number work as an addition strategy?", "", new string[] { "Because addition combines the same total regardless of which number you start counting from", "Counting on only works with small numbers", "You must always start counting from the smaller number" }, 0, "Addition is the same total either way — counting on from the larger number is often just faster.", "Since addition combines two amounts, starting from either number and counting the other gives the same result."),
            LessonStageData.Complete("🔢", "Lesson Complete: Addition"),
        };
    }

    /// <summary>
    /// Addition word-problem lesson with nine stages and no WrStage call. It pairs with the
    /// multiplication word-problem lesson further down, which uses the same interactive factory.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL18()
    {
        // The word-problem stage takes the story text, its operands 5 and 4, an operator list, and
        // 0, the position of "+" in that list, so the intended answer is 5 + 4 = 9. The minus
        // entry is the Unicode minus sign, not the ASCII hyphen, so any text compared against
        // these strings must use the same character. Wrong options in the numeric items are the
        // difference and the product of the same operands; for example, 6 and 8 give 2 and 48
        // beside the correct 14.
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "Look for Combining Language", "A wizard has 5 crystals. He finds 4 more.", "Words like \"more,\" \"in all,\" \"altogether,\" and \"total\" are clues that a word problem wants addition. Spotting these words first tells you which operation to use."),
            LessonStageData.InteractiveWordProblem("TRY IT", "Solve the Story", "A wizard has 5 crystals. He finds 4 more. How many does he have now?", 5, 4, new string[] { "+", "−", "×" }, 0, "gem"),
            LessonStageData.Choice("CHECK", "A chest has 6 coins. It receives 8 more. How many coins in total?", "", new string[] { "14", "2", "48" }, 0, "6 + 8 = 14.", "Receives more means combining — that is addition."),
            LessonStageData.Choice("PRACTICE 1 OF 5", "There are 7 potions. 5 more are added. How many potions now?", "", new string[] { "12", "2", "35" }, 0, "7 + 5 = 12.", "Added signals addition — combine the two amounts."),
            LessonStageData.Choice("PRACTICE 2 OF 5", "A shop has 9 wands. It gets 6 more delivered. How many wands total?", "", new string[] { "15", "3", "54" }, 0, "9 + 6 = 15.", "More delivered means combining — that is addition."),
            LessonStageData.Choice("PRACTICE 3 OF 5", "Which word in a story most often signals addition?", "", new string[] { "more", "left", "each" }, 0, "More commonly signals that quantities are being combined.", "More is a strong addition clue; left usually signals subtraction."),
            LessonStageData.Choice("PRACTICE 4 OF 5", "A garden has 4 roses. 8 more bloom. How many roses now?", "", new string[] { "12", "4", "32" }, 0, "4 + 8 = 12.", "New roses blooming means combining — that is addition."),
            LessonStageData.Choice("PRACTICE 5 OF 5", "Why is it important to identify the operation BEFORE calculating in a word problem?", "", new string[] { "Using the wrong operation gives a completely incorrect answer, even with correct arithmetic", "The operation does not actually matter", "Word problems never require choosing an operation" }, 0, "Correct arithmetic with the wrong operation still produces the wrong answer to the actual problem.", "Choosing the right operation is the essential first step — good arithmetic cannot fix a wrong operation."),
            LessonStageData.Complete("🔢", "Lesson Complete: Addition Word Problems"),
        };
    }

    /// <summary>
    /// Subtraction lesson. WrStage(1) comes before the interactive stage, which makes ten stages.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL19()
    {
        // The subtraction stage starts from 8 and removes 3 "star" items, leaving 5 as the
        // teaching card states. PRACTICE 3 switches from taking away to comparing: 12 − 8 = 4
        // answers how many more one group has. Distractors include the sum of the operands, such
        // as 14 beside the correct 9 − 5 = 4.
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "Remove Some, See What's Left", "8 − 3 = 5", "Start with 8, remove 3, and 5 objects remain — that's subtraction as \"taking away.\" Subtraction can also compare two amounts, like how many more one group has."),
            WrStage(1),
            LessonStageData.InteractiveSubtraction("TRY IT", "Take Away", 8, 3, "star"),
            LessonStageData.Choice("CHECK", "10 − 4 =", "", new string[] { "6", "7", "14" }, 0, "10 − 4 = 6.", "Remove 4 from 10 to find what remains."),
            LessonStageData.Choice("PRACTICE 1 OF 5", "9 − 5 =", "", new string[] { "4", "5", "14" }, 0, "9 − 5 = 4.", "Remove 5 from 9 to find what remains."),
            LessonStageData.Choice("PRACTICE 2 OF 5", "15 − 7 =", "", new string[] { "8", "9", "22" }, 0, "15 − 7 = 8.", "Remove 7 from 15 to find what remains."),
            LessonStageData.Choice("PRACTICE 3 OF 5", "Sam has 12 gems. Mia has 8. How many MORE does Sam have?", "", new string[] { "4", "20", "8" }, 0, "12 − 8 = 4 — this is subtraction as a difference, not taking away.", "Comparing two amounts to find how many more is also subtraction."),
            LessonStageData.Choice("PRACTICE 4 OF 5", "20 − 12 =", "", new string[] { "8", "9", "32" }, 0, "20 − 12 = 8.", "Remove 12 from 20 to find what remains."),
            LessonStageData.Choice("PRACTICE 5 OF 5", "Besides 'taking away,' what is another situation subtraction describes?", "", new string[] { "Finding the difference between two amounts", "Only combining two groups", "Multiplying two groups together" }, 0, "Subtraction also finds the difference when comparing two separate amounts.", "Subtraction covers both taking away AND comparing amounts to find a difference."),
            LessonStageData.Complete("🔢", "Lesson Complete: Subtraction"),
        };
    }

    /// <summary>
    /// Multiplication basics lesson. WrStage(2) follows the teaching card, which makes ten stages.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL20()
    {
        // The equal-groups stage gets 3 and 4 with "star", which the teaching card reads as 3
        // groups of 4, so 4 + 4 + 4 = 12 = 3 × 4. The practice items run the idea both ways. One
        // direction goes from groups to a total, as in 6 groups of 5 making 30. The other goes
        // from a repeated sum back to a product: 2 + 2 + 2 + 2 + 2 has five terms, so it is 5 × 2.
        // Some distractors write the two numbers side by side, such as 53 for 5 groups of 3.
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "Multiplication Is Repeated Addition", "3 × 4 means 3 groups of 4.", "Adding 4 three times, 4 + 4 + 4 = 12, gives the same answer as 3 × 4 = 12. Multiplication is just a faster shortcut for repeated addition."),
            WrStage(2),
            LessonStageData.InteractiveEqualGroups("TRY IT", "Count the Groups", 3, 4, "star"),
            LessonStageData.Choice("CHECK", "5 groups of 3 equals how many in total?", "", new string[] { "15", "8", "53" }, 0, "5 × 3 = 15, the same as 3+3+3+3+3.", "Multiply the number of groups by how many are in each group."),
            LessonStageData.Choice("PRACTICE 1 OF 5", "4 groups of 2 equals how many in total?", "", new string[] { "8", "6", "42" }, 0, "4 × 2 = 8.", "Multiply the groups by the amount per group."),
            LessonStageData.Choice("PRACTICE 2 OF 5", "2 + 2 + 2 + 2 + 2 is the same as which multiplication?", "", new string[] { "5 × 2", "2 × 2", "5 + 2" }, 0, "5 groups of 2 is written as 5 × 2.", "Count how many times 2 is being added — that is the number of groups."),
            LessonStageData.Choice("PRACTICE 3 OF 5", "6 groups of 5 equals how many in total?", "", new string[] { "30", "11", "65" }, 0, "6 × 5 = 30.", "Multiply the groups by the amount per group."),
            LessonStageData.Choice("PRACTICE 4 OF 5", "What does the multiplication sign essentially represent?", "", new string[] { "Repeated addition of equal groups", "Repeated subtraction", "A completely unrelated operation to addition" }, 0, "Multiplication is a shortcut for adding the same number multiple times.", "Multiplication is fundamentally repeated addition, not subtraction."),
            LessonStageData.Choice("PRACTICE 5 OF 5", "3 + 3 + 3 is the same as which multiplication?", "", new string[] { "3 × 3", "2 × 3", "3 + 3" }, 0, "3 groups of 3 is written as 3 × 3.", "Count how many times 3 appears in the addition — that many groups."),
            LessonStageData.Complete("🔢", "Lesson Complete: Multiplication Basics"),
        };
    }

    /// <summary>
    /// Multiplication-table lesson with nine stages and no WrStage call.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL21()
    {
        // The grid stage receives 10, 3 and 4. The 3 and 4 are the row and column named on the
        // teaching card, and their cell holds 3 × 4 = 12. Most distractors are one row away from
        // the answer. For example, 24 and 32 sit around 7 × 4 = 28 as 6 × 4 and 8 × 4, and 72 and
        // 90 sit around 9 × 9 = 81 as 8 × 9 and 10 × 9.
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "Row Meets Column", "3 × 4 = 12", "On a multiplication grid, find row 3 and column 4 — the cell where they meet holds the answer, 12. Every multiplication fact has its own spot on the grid."),
            LessonStageData.InteractiveMultiplicationGrid("TRY IT", "Find the Product", 10, 3, 4),
            LessonStageData.Choice("CHECK", "7 × 4 =", "", new string[] { "28", "24", "32" }, 0, "7 × 4 = 28.", "Find row 7 and column 4 on the multiplication grid."),
            LessonStageData.Choice("PRACTICE 1 OF 5", "6 × 5 =", "", new string[] { "30", "25", "35" }, 0, "6 × 5 = 30.", "Find row 6 and column 5 on the multiplication grid."),
            LessonStageData.Choice("PRACTICE 2 OF 5", "8 × 3 =", "", new string[] { "24", "21", "27" }, 0, "8 × 3 = 24.", "Find row 8 and column 3 on the multiplication grid."),
            LessonStageData.Choice("PRACTICE 3 OF 5", "9 × 9 =", "", new string[] { "81", "72", "90" }, 0, "9 × 9 = 81.", "Find row 9 and column 9 on the multiplication grid."),
            LessonStageData.Choice("PRACTICE 4 OF 5", "2 × 10 =", "", new string[] { "20", "12", "102" }, 0, "2 × 10 = 20.", "Multiplying by 10 adds a zero to the other number."),
            LessonStageData.Choice("PRACTICE 5 OF 5", "Why is starting with ×2, ×5, and ×10 a good approach before other tables?", "", new string[] { "Those tables follow easy, predictable patterns that build confidence first", "There is no benefit to starting order", "All multiplication facts are equally difficult" }, 0, "×2, ×5, and ×10 have simple, recognizable patterns that make a strong starting point.", "Starting with the most predictable tables builds a foundation before harder facts."),
            LessonStageData.Complete("🔢", "Lesson Complete: Multiplication Tables"),
        };
    }

    /// <summary>
    /// Multiplication word-problem lesson with nine stages, built on the same pattern as the
    /// addition story lesson.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL22()
    {
        // This uses the same word-problem factory as the addition story lesson, but with operands
        // 4 and 6, the "apple" item, and index 2, the position of "×" in the operator list, so the
        // intended answer is 4 × 6 = 24. Distractors in the numeric items are the sum and the
        // difference of the same numbers; for example, 6 and 4 give 10 and 2 beside the product
        // 24.
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "Look for 'Each' and 'Every'", "4 shelves, 6 books each → 4 × 6 = 24", "Words like \"each,\" \"every,\" and \"groups of\" are clues that a problem has equal-sized groups. That's a sign to multiply, like \"4 shelves, 6 books each\" meaning 4 × 6."),
            LessonStageData.InteractiveWordProblem("TRY IT", "Solve the Story", "There are 4 shelves. Each shelf has 6 books. How many books in total?", 4, 6, new string[] { "+", "−", "×" }, 2, "apple"),
            LessonStageData.Choice("CHECK", "5 bags have 3 apples each. How many apples in total?", "", new string[] { "15", "8", "2" }, 0, "5 × 3 = 15.", "Each signals equal groups — that is multiplication."),
            LessonStageData.Choice("PRACTICE 1 OF 5", "6 boxes have 4 crystals each. How many crystals in total?", "", new string[] { "24", "10", "2" }, 0, "6 × 4 = 24.", "Each signals equal groups — multiply the groups by the amount per group."),
            LessonStageData.Choice("PRACTICE 2 OF 5", "3 tables have 8 chairs at each one. How many chairs in total?", "", new string[] { "24", "11", "5" }, 0, "3 × 8 = 24.", "At each one signals equal groups — that is multiplication."),
            LessonStageData.Choice("PRACTICE 3 OF 5", "Which phrase is the strongest clue for multiplication?", "", new string[] { "'each' or 'every'", "'left over'", "'more than'" }, 0, "Each and every describe equal groups, a multiplication clue.", "Each and every are the classic multiplication signal words."),
            LessonStageData.Choice("PRACTICE 4 OF 5", "7 rows have 5 seats in every row. How many seats in total?", "", new string[] { "35", "12", "2" }, 0, "7 × 5 = 35.", "In every row signals equal groups — multiply the rows by the seats per row."),
            LessonStageData.Choice("PRACTICE 5 OF 5", "Why is 'groups of' a reliable multiplication clue in a word problem?", "", new string[] { "It directly describes the equal-groups structure multiplication represents", "It has no particular meaning in word problems", "It always means subtraction instead" }, 0, "Groups of literally describes what multiplication calculates — equal groups combined.", "Groups of is a direct description of the equal-groups idea behind multiplication."),
            LessonStageData.Complete("🔢", "Lesson Complete: Multiplication Word Problems"),
        };
    }

    /// <summary>
    /// Division lesson and the last in this set. WrStage(3) follows the teaching card, which makes
    /// ten stages.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL23()
    {
        // The sharing stage divides 12 "star" items among 3 groups: 12 ÷ 3 = 4, with nothing left
        // over, as on the teaching card. Every division item here divides exactly: 20 ÷ 4, 15 ÷ 3,
        // 12 ÷ 4, 18 ÷ 6 and 24 ÷ 8. PRACTICE 2 ties division back to multiplication: since 3 × 4
        // = 12, dividing 12 by 4 returns the other factor, 3.
        return new LessonStageData[] {
            LessonStageData.Teach("SEE", "Split Into Equal Groups", "12 ÷ 3 = 4", "12 objects shared equally among 3 groups gives 4 in each group, with nothing left over. That's division answering \"how many in each group.\""),
            WrStage(3),
            LessonStageData.InteractiveDivisionSharer("TRY IT", "Share the Objects", 12, 3, "star"),
            LessonStageData.Choice("CHECK", "20 ÷ 4 =", "", new string[] { "5", "4", "16" }, 0, "20 shared into 4 groups gives 5 each.", "Share the total equally among the groups."),
            LessonStageData.Choice("PRACTICE 1 OF 5", "15 ÷ 3 =", "", new string[] { "5", "3", "12" }, 0, "15 shared into 3 groups gives 5 each.", "Share the total equally among the groups."),
            LessonStageData.Choice("PRACTICE 2 OF 5", "3 × 4 = 12. What is 12 ÷ 4?", "", new string[] { "3", "4", "16" }, 0, "Division undoes multiplication: 12 ÷ 4 = 3.", "Since 3 × 4 = 12, dividing 12 by 4 returns the other factor, 3."),
            LessonStageData.Choice("PRACTICE 3 OF 5", "18 ÷ 6 =", "", new string[] { "3", "6", "12" }, 0, "18 shared into 6 groups gives 3 each.", "Share the total equally among the groups."),
            LessonStageData.Choice("PRACTICE 4 OF 5", "How does division relate to multiplication?", "", new string[] { "Division undoes multiplication, splitting a total back into equal groups", "Division and multiplication are unrelated", "Division always doubles a number" }, 0, "Division is the inverse of multiplication — it reverses the grouping process.", "Division specifically undoes what multiplication built up."),
            LessonStageData.Choice("PRACTICE 5 OF 5", "24 ÷ 8 =", "", new string[] { "3", "8", "32" }, 0, "24 shared into 8 groups gives 3 each.", "Share the total equally among the groups."),
            LessonStageData.Complete("🔢", "Lesson Complete: Division Basics"),
        };
    }

    #endregion
}
