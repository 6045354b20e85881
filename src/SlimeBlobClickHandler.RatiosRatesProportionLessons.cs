/*
 * Builds the stage lists for ratio lessons 5 through 15, eleven static methods that each return a
 * fresh array of LessonStageData. Every method keeps the same order: a Teach stage, one
 * interactive Rl stage, a CHECK choice, five PRACTICE choices numbered 1 to 5, and a closing
 * Complete stage with the same gem glyph. The methods read no fields and share no state, so they
 * can be called in any order and as often as needed. Each call allocates a new array. Each stage's
 * numbers are written so that the interactive stage and the CHECK question describe the same
 * worked example.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // =====================================================================
    // Ratios lesson 5: Ratio Tables
    // =====================================================================
    static LessonStageData[] RatiosL5()
    {
        // Ratio tables lesson. Every Choice call in this file passes its arguments the same way: a
        // stage label, the question, an empty third string, three options, a correct index of 0,
        // then a worked explanation and a corrective hint. Index 0 means the right answer is
        // always written first in the options array. RlRatioTable gets the column names Red and
        // Blue and the base 2 : 3, then 4, 3, 12 and the options {10, 12, 14}. The value 12 equals
        // 3 × 4, the second base term scaled by 4, and it sits at position 1 of those options. The
        // fourth practice item is traced the same way: 28 ÷ 7 = 4, so the first term is 2 × 4 = 8.
        return new[] {
            LessonStageData.Teach(
                "SEE",
                "Organizing Equivalent Ratios",
                "A ratio table lists a whole family of equivalent ratios.",
                "Each row scales the base ratio by a different whole number."),
            LessonStageData.RlRatioTable(
                "TRY IT", "Fill the Table",
                "The table scales 2 : 3. Find the missing value in the last row.",
                "Red", "Blue", 2, 3,
                4, 3, 12, new[] {10, 12, 14}),
            LessonStageData.Choice("CHECK",
                "A ratio table starts with 3 : 5. What is the next row?",
                "",
                new[] {"6 : 10", "3 : 10", "6 : 5"}, 0,
                "Scale both numbers by the same factor: 3×2=6, 5×2=10.",
                "Both numbers must scale together by the same whole-number factor."),
            LessonStageData.Choice("PRACTICE 1 OF 5",
                "A ratio table has rows 4:6, 8:12, 12:18. What comes next?",
                "",
                new[] {"16 : 24", "16 : 18", "12 : 24"}, 0,
                "Each row adds another 4:6: 12+4=16, 18+6=24.",
                "Add the base ratios amounts to the previous row."),
            LessonStageData.Choice("PRACTICE 2 OF 5",
                "A ratio table is based on 5 : 2. What is row 3 (×3)?",
                "",
                new[] {"15 : 6", "15 : 2", "5 : 6"}, 0,
                "5×3=15 and 2×3=6.",
                "Multiply both base numbers by 3."),
            LessonStageData.Choice("PRACTICE 3 OF 5",
                "What do all the rows in a ratio table have in common?",
                "",
                new[] {"They are all equivalent to the base ratio",
                       "They are all different comparisons",
                       "Only the first row matters"}, 0,
                "Every row represents the same underlying comparison, just scaled.",
                "Every row in a ratio table is equivalent — they represent the same ratio scaled up."),
            LessonStageData.Choice("PRACTICE 4 OF 5",
                "A table shows 2:7, 4:14, 6:21, ?:28. What is the missing first number?",
                "",
                new[] {"8", "6", "10"}, 0,
                "28÷7=4, so the first number is 2×4=8.",
                "Find the scale factor from the second column, then apply it to the first."),
            LessonStageData.Choice("PRACTICE 5 OF 5",
                "Why are ratio tables useful?",
                "",
                new[] {"They organize many equivalent ratios so patterns are easy to see",
                       "They only work for one ratio at a time",
                       "They replace the need for ratios entirely"}, 0,
                "Tables make it easy to compare many scaled versions of the same ratio at once.",
                "The value of a ratio table is in organizing a whole family of equivalent ratios."),
            LessonStageData.Complete("💎", "Lesson Complete: Ratio Tables"),
        };
    }

    // =====================================================================
    // Ratios lesson 6: Unit Rates
    // =====================================================================
    static LessonStageData[] RatiosL6()
    {
        // Unit rates lesson. RlUnitRate receives the total 12, the count 4 and the unit word
        // "potions". Those are the figures from the prompt, and 12 ÷ 4 = 3 gives the "$3 for 1
        // potion" stated in the Teach stage. The practice items then apply the same division to
        // new numbers: $25 ÷ 10 = $2.50, $4 ÷ 8 = $0.50 and 240 ÷ 4 = 60 mph. Two of these results
        // are decimals, so learners see that a unit rate need not be a whole number. This backs up
        // the wrong option "Always a whole number" in the second practice item. If a total or
        // count changes, the option strings and the explanation text must be edited to match,
        // because the code computes nothing.
        return new[] {
            LessonStageData.Teach(
                "SEE",
                "Finding the Price 'For One'",
                "A unit rate compares a quantity to exactly 1 of something.",
                "4 potions for $12 means $3 for 1 potion."),
            LessonStageData.RlUnitRate(
                "TRY IT", "The Magic Shop",
                "4 potions cost $12. Split the total evenly to find the unit rate.",
                12, 4, "potions"),
            LessonStageData.Choice("CHECK",
                "6 potions cost $18. What is the unit rate?",
                "",
                new[] {"$3 per potion", "$6 per potion", "$18 per potion"}, 0,
                "$18 ÷ 6 = $3 per potion.",
                "Divide the total cost by the quantity to find the price per one item."),
            LessonStageData.Choice("PRACTICE 1 OF 5",
                "10 gems cost $25. What is the unit rate?",
                "",
                new[] {"$2.50 per gem", "$25 per gem", "$10 per gem"}, 0,
                "$25 ÷ 10 = $2.50.",
                "Divide the total by the quantity."),
            LessonStageData.Choice("PRACTICE 2 OF 5",
                "What does 'unit rate' mean?",
                "",
                new[] {"The rate for exactly one unit of something",
                       "The total combined amount",
                       "Always a whole number"}, 0,
                "A unit rate specifically describes the amount per 1 unit.",
                "A unit rate is a comparison to a single unit, not the combined total."),
            LessonStageData.Choice("PRACTICE 3 OF 5",
                "8 apples cost $4. What is the unit rate?",
                "",
                new[] {"$0.50 per apple", "$4 per apple", "$2 per apple"}, 0,
                "$4 ÷ 8 = $0.50.",
                "Divide the total cost by the number of apples."),
            LessonStageData.Choice("PRACTICE 4 OF 5",
                "A car travels 240 miles in 4 hours. What is the unit rate (miles per hour)?",
                "",
                new[] {"60 mph", "240 mph", "4 mph"}, 0,
                "240 ÷ 4 = 60 miles per hour.",
                "Divide the total distance by the total time."),
            LessonStageData.Choice("PRACTICE 5 OF 5",
                "Why is finding the unit rate useful?",
                "",
                new[] {"It lets you compare prices or rates fairly, item by item",
                       "It always gives a whole number",
                       "It only works for money"}, 0,
                "Unit rates let you compare different quantities on the same, fair basis.",
                "The real value of a unit rate is making fair comparisons possible."),
            LessonStageData.Complete("💎", "Lesson Complete: Unit Rates"),
        };
    }

    // =====================================================================
    // Ratios lesson 7: Best Buy Problems
    // =====================================================================
    static LessonStageData[] RatiosL7()
    {
        // Best buy lesson. RlBestBuy takes a unit word, two item names and two integer arrays, {3,
        // 5} and {6, 12}. The arrays are paired by index with the names: Potion A with 3 and 6,
        // Potion B with 5 and 12. The CHECK question restates these as "$6 for 3" and "$12 for 5",
        // so 6 ÷ 3 = 2.00 and 12 ÷ 5 = 2.40, and Potion A wins. The three arrays must keep the
        // same length and order, or the CHECK text will no longer describe what the interactive
        // stage shows. The last practice item gives a tie on purpose (15 ÷ 6 = 20 ÷ 8 = 2.50), so
        // its correct option at index 0 is "They are equal".
        return new[] {
            LessonStageData.Teach(
                "SEE",
                "Which Is the Better Deal?",
                "Compare unit rates to find the better buy.",
                "The lower unit price wins, even if the total price is higher."),
            LessonStageData.RlBestBuy(
                "TRY IT", "The Magic Market",
                "Click each potion to reveal its unit price, then see which is the better buy.",
                "potions", new[] {"Potion A", "Potion B"},
                new[] {3, 5}, new[] {6, 12}),
            LessonStageData.Choice("CHECK",
                "Potion A: $6 for 3. Potion B: $12 for 5. Which has the lower unit price?",
                "",
                new[] {"Potion A ($2.00 each)", "Potion B ($2.40 each)", "They are equal"}, 0,
                "$6÷3=$2.00 versus $12÷5=$2.40 — Potion A is cheaper per unit.",
                "Calculate each unit price separately, then compare."),
            LessonStageData.Choice("PRACTICE 1 OF 5",
                "Box A: $10 for 5 items. Box B: $18 for 8 items. Which is the better buy?",
                "",
                new[] {"Box A ($2.00 each)", "Box B ($2.25 each)", "They are equal"}, 0,
                "$10÷5=$2.00 versus $18÷8=$2.25 — Box A is cheaper.",
                "Calculate the unit price for each box and compare."),
            LessonStageData.Choice("PRACTICE 2 OF 5",
                "Why can a higher total price still be the better buy?",
                "",
                new[] {"Because the unit price can be lower even if the total is higher",
                       "It never can be",
                       "Total price always wins"}, 0,
                "A larger quantity can have a lower price per unit despite a higher total.",
                "The unit price, not the total price, determines the better deal."),
            LessonStageData.Choice("PRACTICE 3 OF 5",
                "Pack A: $4 for 2. Pack B: $9 for 3. Which is the better buy?",
                "",
                new[] {"Pack A ($2.00 each)", "Pack B ($3.00 each)", "They are equal"}, 0,
                "$4÷2=$2.00 versus $9÷3=$3.00 — Pack A is cheaper per unit.",
                "Calculate each unit price and compare them."),
            LessonStageData.Choice("PRACTICE 4 OF 5",
                "What is the first step in solving a best-buy problem?",
                "",
                new[] {"Calculate the unit price for each option",
                       "Just pick the lower total price",
                       "Add the two prices together"}, 0,
                "Unit price is the fair basis for comparison, not the total price alone.",
                "The total price alone can be misleading — calculate unit price first."),
            LessonStageData.Choice("PRACTICE 5 OF 5",
                "Jar A: $15 for 6 oz. Jar B: $20 for 8 oz. Which is the better buy?",
                "",
                new[] {"They are equal ($2.50 each)", "Jar A", "Jar B"}, 0,
                "$15÷6=$2.50 and $20÷8=$2.50 — both have the same unit price.",
                "Calculate both unit prices carefully — they may be equal."),
            LessonStageData.Complete("💎", "Lesson Complete: Best Buy Problems"),
        };
    }

    // =====================================================================
    // Ratios lesson 8: Proportions
    // =====================================================================
    static LessonStageData[] RatiosL8()
    {
        // Proportions lesson. RlProportion receives 2, 3 and 4 for the statement 2 : 3 = 4 : ?,
        // the candidate multipliers {1, 2, 3}, and a final 2. That 2 equals 4 ÷ 2, the factor that
        // takes the first term of one ratio to the first term of the other. Scaling the second
        // term gives 3 × 2 = 6. The right multiplier is at position 1 of the candidates, not 0, so
        // the index-0 rule used by the Choice stages does not apply to this argument. The later
        // questions follow the same steps with new numbers: 3 → 6 is ×2 so 5 → 10, 2 → 6 is ×3 so
        // 7 → 21, and 5 → 15 is ×3 so 8 → 24.
        return new[] {
            LessonStageData.Teach(
                "SEE",
                "Two Ratios, One Comparison",
                "2 : 3 = 4 : 6",
                "A proportion is a statement that two ratios are equivalent — the same comparison, scaled."),
            LessonStageData.RlProportion(
                "TRY IT", "The Ratio Machines",
                "2 : 3 = 4 : ?. Find the multiplier that scales the first ratio to the second.",
                2, 3, 4, new[] {1, 2, 3}, 2),
            LessonStageData.Choice("CHECK",
                "3 : 5 = 6 : ?. What is the missing number?",
                "",
                new[] {"10", "8", "9"}, 0,
                "3 scales to 6 by ×2, so 5 scales to 5×2=10.",
                "Find the multiplier that takes 3 to 6, then apply it to 5."),
            LessonStageData.Choice("PRACTICE 1 OF 5",
                "4 : 5 = 8 : ?. What is the missing number?",
                "",
                new[] {"10", "9", "12"}, 0,
                "4 scales to 8 by ×2, so 5×2=10.",
                "Find the multiplier from 4 to 8, then apply it to 5."),
            LessonStageData.Choice("PRACTICE 2 OF 5",
                "What is a proportion?",
                "",
                new[] {"A statement that two ratios are equal",
                       "A single ratio",
                       "A subtraction of two ratios"}, 0,
                "A proportion states that two ratios represent the same comparison.",
                "A proportion is specifically about two EQUAL ratios."),
            LessonStageData.Choice("PRACTICE 3 OF 5",
                "2 : 7 = 6 : ?. What is the missing number?",
                "",
                new[] {"21", "14", "9"}, 0,
                "2 scales to 6 by ×3, so 7×3=21.",
                "Find the multiplier from 2 to 6, then apply it to 7."),
            LessonStageData.Choice("PRACTICE 4 OF 5",
                "Is 3:4 = 9:12 a true proportion?",
                "",
                new[] {"Yes, 3×3=9 and 4×3=12",
                       "No, they are not equal",
                       "Cannot be determined"}, 0,
                "Both sides scale by the same factor of 3, confirming the proportion.",
                "Check whether the same multiplier scales both numbers on the left to the right."),
            LessonStageData.Choice("PRACTICE 5 OF 5",
                "5 : 8 = 15 : ?. What is the missing number?",
                "",
                new[] {"24", "20", "30"}, 0,
                "5 scales to 15 by ×3, so 8×3=24.",
                "Find the multiplier from 5 to 15, then apply it to 8."),
            LessonStageData.Complete("💎", "Lesson Complete: Proportions"),
        };
    }

    // =====================================================================
    // Ratios lesson 9: Solving Proportions
    // =====================================================================
    static LessonStageData[] RatiosL9()
    {
        // Solving proportions lesson. RlCrossMultiply takes the four terms of 3/5 = x/10 as
        // strings, so the unknown can be passed as the letter "x". It also takes an ordered array
        // of the three solution steps. The steps trace the method: the diagonal products 3 × 10
        // and 5 × x are set equal, giving 30 = 5x, and then dividing by 5 gives x = 6. The order
        // of that array is the order the prompt asks the learner to click through. Two practice
        // items put x in a denominator (4/5 = 12/x gives 4x = 60, so x = 15) to show that the same
        // pairing works wherever the unknown sits.
        return new[] {
            LessonStageData.Teach(
                "SEE",
                "From Visual Scaling to an Equation",
                "3/5 = x/10",
                "Cross multiply the diagonals: 3 × 10 = 5 × x."),
            LessonStageData.RlCrossMultiply(
                "TRY IT", "Cross Multiply",
                "3/5 = x/10. Click through each step to solve for x.",
                "3", "5", "x", "10",
                new[] {"3 × 10 = 5 × x", "30 = 5x", "x = 6"}),
            LessonStageData.Choice("CHECK",
                "3/5 = x/10. What does cross multiplication give you first?",
                "",
                new[] {"3 × 10 = 5 × x", "3 × 5 = 10 × x", "3 + 10 = 5 + x"}, 0,
                "Multiply the diagonals: numerator of one side by denominator of the other.",
                "Cross multiplication pairs each numerator with the OPPOSITE denominator."),
            LessonStageData.Choice("PRACTICE 1 OF 5",
                "Solve: 2/3 = x/9.",
                "",
                new[] {"x = 6", "x = 3", "x = 18"}, 0,
                "2×9=3x → 18=3x → x=6.",
                "Cross multiply: 2×9=3×x, then solve for x."),
            LessonStageData.Choice("PRACTICE 2 OF 5",
                "Solve: 4/5 = 12/x.",
                "",
                new[] {"x = 15", "x = 12", "x = 20"}, 0,
                "4x=5×12 → 4x=60 → x=15.",
                "Cross multiply: 4×x=5×12, then solve for x."),
            LessonStageData.Choice("PRACTICE 3 OF 5",
                "Solve: 3/4 = 9/x.",
                "",
                new[] {"x = 12", "x = 9", "x = 3"}, 0,
                "3x=4×9 → 3x=36 → x=12.",
                "Cross multiply: 3×x=4×9, then solve for x."),
            LessonStageData.Choice("PRACTICE 4 OF 5",
                "Why does cross multiplication work for solving proportions?",
                "",
                new[] {"Because multiplying both sides of an equal fraction by the same amount keeps it balanced",
                       "It is just a random shortcut",
                       "It only works for whole numbers"}, 0,
                "Cross multiplication comes from multiplying both sides by both denominators, keeping the equation balanced.",
                "Cross multiplication has a real algebraic reason — it comes from clearing the denominators."),
            LessonStageData.Choice("PRACTICE 5 OF 5",
                "Solve: 5/6 = x/18.",
                "",
                new[] {"x = 15", "x = 18", "x = 6"}, 0,
                "5×18=6x → 90=6x → x=15.",
                "Cross multiply: 5×18=6×x, then solve for x."),
            LessonStageData.Complete("💎", "Lesson Complete: Solving Proportions"),
        };
    }

    // =====================================================================
    // Ratios lesson 10: Scale Drawings
    // =====================================================================
    static LessonStageData[] RatiosL10()
    {
        // Scale drawings lesson. RlScaleRuler gets 4 and 5. These are the 4 cm map distance from
        // the prompt and the 5 m per centimetre from the Teach stage's "1 cm = 5 m". Multiplying
        // them gives the 20 m that the CHECK stage marks as correct. The wrong CHECK options 9 m
        // and 4 m are what adding the two numbers or ignoring the scale would give. The practice
        // items reuse the multiplication with other scales: 3 × 10 = 30 m, 6 × 2 = 12 km and 10 ×
        // 5 = 50 m. Changing either RlScaleRuler argument means editing the CHECK question, its
        // options and its explanation by hand to keep them in step.
        return new[] {
            LessonStageData.Teach(
                "SEE",
                "A Scale Connects a Drawing to Reality",
                "1 cm = 5 m",
                "A scale tells us how a measurement on a drawing represents a real measurement."),
            LessonStageData.RlScaleRuler(
                "TRY IT", "Measure the Map",
                "The castle-to-forest distance on the map is 4 cm. Measure it, then apply the scale.",
                4, 5),
            LessonStageData.Choice("CHECK",
                "Scale: 1 cm = 5 m. A map distance measures 4 cm. What is the real distance?",
                "",
                new[] {"20 m", "9 m", "4 m"}, 0,
                "4 cm × 5 m per cm = 20 m.",
                "Multiply the map distance by how many real meters each centimeter represents."),
            LessonStageData.Choice("PRACTICE 1 OF 5",
                "Scale: 1 cm = 10 m. A map distance measures 3 cm. What is the real distance?",
                "",
                new[] {"30 m", "13 m", "3 m"}, 0,
                "3 × 10 = 30 m.",
                "Multiply the map measurement by the scale factor."),
            LessonStageData.Choice("PRACTICE 2 OF 5",
                "Scale: 1 cm = 2 km. A map distance measures 6 cm. What is the real distance?",
                "",
                new[] {"12 km", "8 km", "6 km"}, 0,
                "6 × 2 = 12 km.",
                "Multiply the map measurement by the scale factor."),
            LessonStageData.Choice("PRACTICE 3 OF 5",
                "What does a scale like 1 cm = 5 m actually tell you?",
                "",
                new[] {"How a drawing measurement relates to a real measurement",
                       "The exact size of the drawing",
                       "Nothing about real distances"}, 0,
                "A scale is a conversion between the drawing and the real world.",
                "A scale exists specifically to connect the drawing to real-world measurements."),
            LessonStageData.Choice("PRACTICE 4 OF 5",
                "Scale: 1 cm = 5 m. What real distance does 10 cm represent?",
                "",
                new[] {"50 m", "15 m", "2 m"}, 0,
                "10 × 5 = 50 m.",
                "Multiply the map measurement by the scale factor."),
            LessonStageData.Choice("PRACTICE 5 OF 5",
                "Why do we measure the drawing FIRST, before calculating the real distance?",
                "",
                new[] {"Because the calculation needs the drawing measurement as an input",
                       "Order does not matter",
                       "Because measuring is optional"}, 0,
                "You cannot apply the scale without first knowing the drawing measurement.",
                "The scale conversion needs a starting measurement to work with."),
            LessonStageData.Complete("💎", "Lesson Complete: Scale Drawings"),
        };
    }

    // =====================================================================
    // Ratios lesson 11: Similar Figures
    // =====================================================================
    static LessonStageData[] RatiosL11()
    {
        // Similar figures lesson. RlSimilar receives the small triangle's sides {3, 4, 5}, a
        // factor of 2 and the candidate factors {1, 2, 3}. Scaling each side by 2 gives a large
        // triangle of 6, 8 and 10. The correct factor is at position 1 of the candidates. The
        // CHECK stage uses a single pair of sides, 4 → 8, which is one of those same scaled sides.
        // The third practice item uses a non-integer factor, 2.5, to turn a 4 × 6 rectangle into
        // 10 × 15. This shows learners that a scale factor need not be a whole number, even though
        // RlSimilar itself is given integers.
        return new[] {
            LessonStageData.Teach(
                "SEE",
                "Same Shape, Proportional Sides",
                "Similar figures have the same shape but may differ in size.",
                "Every corresponding side scales by the same factor."),
            LessonStageData.RlSimilar(
                "TRY IT", "Discover the Scale Factor",
                "A small triangle (3, 4, 5) grows into a large one. Find the scale factor.",
                new[] {3, 4, 5}, 2, new[] {1, 2, 3}),
            LessonStageData.Choice("CHECK",
                "A small triangle has side 4. The similar large triangle has side 8. What is the scale factor?",
                "",
                new[] {"×2", "×4", "×8"}, 0,
                "4 × 2 = 8, so the scale factor is 2.",
                "Find what number multiplies 4 to get 8."),
            LessonStageData.Choice("PRACTICE 1 OF 5",
                "Small triangle sides 2,3,4. Scale factor ×3. What are the large triangle's sides?",
                "",
                new[] {"6, 9, 12", "4, 6, 8", "2, 3, 4"}, 0,
                "Multiply every side by 3: 2×3=6, 3×3=9, 4×3=12.",
                "Every side must be multiplied by the same scale factor."),
            LessonStageData.Choice("PRACTICE 2 OF 5",
                "What must be true for two figures to be similar?",
                "",
                new[] {"Same shape, proportional corresponding sides",
                       "Identical size",
                       "Different shapes"}, 0,
                "Similar figures share the same shape with sides that scale proportionally.",
                "Similar figures do not need to be the same size — just the same shape with proportional sides."),
            LessonStageData.Choice("PRACTICE 3 OF 5",
                "Small rectangle 4×6. Scale factor ×2.5. What is the large rectangle?",
                "",
                new[] {"10×15", "8×12", "6×9"}, 0,
                "4×2.5=10 and 6×2.5=15.",
                "Multiply both dimensions by 2.5."),
            LessonStageData.Choice("PRACTICE 4 OF 5",
                "If corresponding sides are 5 and 15, what is the scale factor?",
                "",
                new[] {"×3", "×5", "×10"}, 0,
                "5 × 3 = 15.",
                "Find what number multiplies 5 to reach 15."),
            LessonStageData.Choice("PRACTICE 5 OF 5",
                "Why must ALL sides scale by the same factor, not just one?",
                "",
                new[] {"Otherwise the shape would distort and no longer be similar",
                       "It does not matter which sides scale",
                       "Only the longest side needs to scale"}, 0,
                "Scaling every side equally preserves the shape; scaling unevenly would distort it.",
                "Uneven scaling would change the shape, breaking the similarity."),
            LessonStageData.Complete("💎", "Lesson Complete: Similar Figures"),
        };
    }

    // =====================================================================
    // Ratios lesson 12: Direct Variation
    // =====================================================================
    static LessonStageData[] RatiosL12()
    {
        // Direct variation lesson. RlVariation receives 3, 4 and the axis names "Crystals" and
        // "Cost". The 3 is the constant k from the Teach stage's y = 3x, one crystal for three
        // coins. At that rate, x = 1, 2, 3, 4 would give y = 3, 6, 9, 12. The CHECK stage reuses k
        // = 3 with x = 5 to get 15. The fourth practice item runs the rule backwards: 9 coins ÷ 3
        // crystals = 3 recovers k. The last practice item sets x = 0, which gives y = 0 for any k
        // and shows why the line passes through the origin.
        return new[] {
            LessonStageData.Teach(
                "SEE",
                "Increase Together, at a Constant Rate",
                "y = kx",
                "As x increases, y increases at a constant rate, k. 1 crystal costs 3 coins, so y = 3x."),
            LessonStageData.RlVariation(
                "TRY IT", "Build the Pattern",
                "Each crystal costs 3 coins. Add points one at a time and watch the straight line form.",
                3, 4, "Crystals", "Cost"),
            LessonStageData.Choice("CHECK",
                "y = 3x. What is y when x = 5?",
                "",
                new[] {"15", "8", "3"}, 0,
                "3 × 5 = 15.",
                "Multiply x by the constant rate, 3."),
            LessonStageData.Choice("PRACTICE 1 OF 5",
                "y = 4x. What is y when x = 3?",
                "",
                new[] {"12", "7", "4"}, 0,
                "4 × 3 = 12.",
                "Multiply x by the constant rate, 4."),
            LessonStageData.Choice("PRACTICE 2 OF 5",
                "In direct variation, what happens to y as x increases?",
                "",
                new[] {"y increases at a constant rate", "y decreases", "y stays the same"}, 0,
                "Direct variation means both quantities increase together proportionally.",
                "Direct variation specifically means y increases as x increases."),
            LessonStageData.Choice("PRACTICE 3 OF 5",
                "What does the graph of a direct variation look like?",
                "",
                new[] {"A straight line through the origin", "A curve", "A horizontal line"}, 0,
                "Direct variation always produces a straight line passing through (0,0).",
                "The defining visual feature of direct variation is a straight line through the origin."),
            LessonStageData.Choice("PRACTICE 4 OF 5",
                "3 crystals cost 9 coins. What is k in y = kx?",
                "",
                new[] {"3", "9", "27"}, 0,
                "9 ÷ 3 = 3, the cost per crystal.",
                "Divide the total cost by the number of crystals to find k."),
            LessonStageData.Choice("PRACTICE 5 OF 5",
                "If y = kx and k = 5, what is y when x = 0?",
                "",
                new[] {"0", "5", "Undefined"}, 0,
                "5 × 0 = 0 — direct variation always passes through the origin.",
                "Any number times 0 is 0."),
            LessonStageData.Complete("💎", "Lesson Complete: Direct Variation"),
        };
    }

    // =====================================================================
    // Ratios lesson 13: Inverse Variation
    // =====================================================================
    static LessonStageData[] RatiosL13()
    {
        // Inverse variation lesson. RlWorkerTime receives 12 and 6. The 12 is the constant product
        // of workers × hours from the prompt. Every question keeps that product fixed: 4 × 3, 6 ×
        // 2, 2 × 6, 3 × 4 and 1 × 12 all equal 12. So the time for any worker count is 12 divided
        // by that count. For example, 3 workers give 12 ÷ 3 = 4 hours, which is the correct option
        // in the second practice item. The last practice item is conceptual rather than numeric.
        // It contrasts this lesson with the direct variation lesson built just before it.
        return new[] {
            LessonStageData.Teach(
                "SEE",
                "One Increases, the Other Decreases",
                "xy = k",
                "A castle wall takes 12 worker-hours total. More workers means less time — but workers × time stays constant."),
            LessonStageData.RlWorkerTime(
                "TRY IT", "Add Workers, Watch Time Shrink",
                "The wall needs 12 total worker-hours. Add workers one at a time and watch the time change.",
                12, 6),
            LessonStageData.Choice("CHECK",
                "4 workers take 3 hours. Using xy=12, how long would 6 workers take?",
                "",
                new[] {"2 hours", "4 hours", "1 hour"}, 0,
                "6 × 2 = 12, matching the constant product.",
                "Find the time value that keeps workers × time equal to 12."),
            LessonStageData.Choice("PRACTICE 1 OF 5",
                "In inverse variation, what happens to y as x increases?",
                "",
                new[] {"y decreases", "y increases", "y stays the same"}, 0,
                "Inverse variation means one quantity decreases as the other increases.",
                "Inverse variation specifically means y decreases as x increases."),
            LessonStageData.Choice("PRACTICE 2 OF 5",
                "2 workers take 6 hours (xy=12). How long would 3 workers take?",
                "",
                new[] {"4 hours", "6 hours", "2 hours"}, 0,
                "3 × 4 = 12, keeping the product constant.",
                "Find the time that keeps workers × time equal to 12."),
            LessonStageData.Choice("PRACTICE 3 OF 5",
                "What stays constant in an inverse variation relationship?",
                "",
                new[] {"The product xy", "The sum x+y", "Neither x nor y"}, 0,
                "In xy=k, the product of the two quantities stays constant.",
                "It is the PRODUCT of the two quantities that stays fixed, not their sum."),
            LessonStageData.Choice("PRACTICE 4 OF 5",
                "1 worker takes 12 hours. How long would 12 workers take?",
                "",
                new[] {"1 hour", "12 hours", "6 hours"}, 0,
                "12 × 1 = 12, matching the constant product.",
                "Find the time that keeps workers × time equal to 12."),
            LessonStageData.Choice("PRACTICE 5 OF 5",
                "How does inverse variation visually contrast with direct variation?",
                "",
                new[] {"One increases together, the other trades off — more of one means less of the other",
                       "They are identical relationships",
                       "Inverse variation has no pattern"}, 0,
                "Direct variation grows together; inverse variation trades off — more workers means less time.",
                "The key contrast is that direct variation grows together while inverse variation trades off."),
            LessonStageData.Complete("💎", "Lesson Complete: Inverse Variation"),
        };
    }

    // =====================================================================
    // Ratios lesson 14: Speed, Distance & Time
    // =====================================================================
    static LessonStageData[] RatiosL14()
    {
        // Speed, distance and time lesson. RlTravel receives 60 and 2, the speed and time from the
        // Teach stage, and 60 × 2 = 120 km matches that stage's worked example. The CHECK wrong
        // options follow a pattern: 83 is 80 + 3 and 27 is roughly 80 ÷ 3. These are the errors
        // the corrective hint names. The second and third practice items rearrange the formula to
        // find speed (150 ÷ 3 = 50) and time (120 ÷ 60 = 2). The last practice item ties all three
        // forms to the formula triangle.
        return new[] {
            LessonStageData.Teach(
                "SEE",
                "Distance = Speed × Time",
                "D = S × T",
                "Traveling at 60 km/h for 2 hours covers 60 × 2 = 120 km."),
            LessonStageData.RlTravel(
                "TRY IT", "Live Travel Simulation",
                "Adjust the speed and time sliders and watch the distance — and the runner — update live.",
                60, 2),
            LessonStageData.Choice("CHECK",
                "Speed = 80 km/h, Time = 3 hours. What is the distance?",
                "",
                new[] {"240 km", "83 km", "27 km"}, 0,
                "80 × 3 = 240 km.",
                "Distance = Speed × Time. Multiply, do not add."),
            LessonStageData.Choice("PRACTICE 1 OF 5",
                "Speed = 50 km/h, Time = 4 hours. What is the distance?",
                "",
                new[] {"200 km", "54 km", "46 km"}, 0,
                "50 × 4 = 200 km.",
                "Multiply speed by time."),
            LessonStageData.Choice("PRACTICE 2 OF 5",
                "Distance = 150 km, Time = 3 hours. What is the speed?",
                "",
                new[] {"50 km/h", "450 km/h", "147 km/h"}, 0,
                "Speed = Distance ÷ Time = 150 ÷ 3 = 50.",
                "Rearrange the formula: Speed = Distance ÷ Time."),
            LessonStageData.Choice("PRACTICE 3 OF 5",
                "Distance = 120 km, Speed = 60 km/h. What is the time?",
                "",
                new[] {"2 hours", "180 hours", "60 hours"}, 0,
                "Time = Distance ÷ Speed = 120 ÷ 60 = 2.",
                "Rearrange the formula: Time = Distance ÷ Speed."),
            LessonStageData.Choice("PRACTICE 4 OF 5",
                "If speed doubles while time stays the same, what happens to distance?",
                "",
                new[] {"Distance doubles too", "Distance stays the same", "Distance is cut in half"}, 0,
                "Since D = S × T, doubling S while T stays fixed doubles D.",
                "Distance depends directly on speed when time is held constant."),
            LessonStageData.Choice("PRACTICE 5 OF 5",
                "Why does the formula triangle (D over S and T) help you remember all three versions?",
                "",
                new[] {"Covering any one letter shows how to find it from the other two",
                       "It is purely decorative",
                       "It only works for distance"}, 0,
                "Covering D shows S×T; covering S or T shows a division of the other two.",
                "The triangle is a memory tool for rearranging the same formula three ways."),
            LessonStageData.Complete("💎", "Lesson Complete: Speed, Distance & Time"),
        };
    }

    // =====================================================================
    // Ratios lesson 15: Density
    // =====================================================================
    static LessonStageData[] RatiosL15()
    {
        // Density lesson. RlDensity gets three parallel arrays, paired by index: names {Iron,
        // Wood, Sponge}, masses {10, 4, 2} and volumes {2, 2, 2}. Dividing mass by volume gives
        // densities of 5, 2 and 1. All three volumes are equal, so any difference in density comes
        // only from mass, as the Teach stage and the last practice item state. Iron's 10 ÷ 2 = 5
        // g/cm³ is the figure reused in the CHECK question. The three arrays must stay the same
        // length, and each volume must stay non-zero for the division to mean anything.
        return new[] {
            LessonStageData.Teach(
                "SEE",
                "How Tightly Packed Is the Mass?",
                "Density = Mass ÷ Volume",
                "Same-sized blocks can have very different masses — that difference is density."),
            LessonStageData.RlDensity(
                "TRY IT", "The Magic Laboratory",
                "Three same-sized blocks. Click each to reveal its density.",
                new[] {"Iron", "Wood", "Sponge"},
                new[] {10, 4, 2}, new[] {2, 2, 2}),
            LessonStageData.Choice("CHECK",
                "Mass = 10g, Volume = 2cm³. What is the density?",
                "",
                new[] {"5 g/cm³", "20 g/cm³", "8 g/cm³"}, 0,
                "10 ÷ 2 = 5 g/cm³.",
                "Density = Mass ÷ Volume."),
            LessonStageData.Choice("PRACTICE 1 OF 5",
                "Mass = 12g, Volume = 4cm³. What is the density?",
                "",
                new[] {"3 g/cm³", "48 g/cm³", "8 g/cm³"}, 0,
                "12 ÷ 4 = 3 g/cm³.",
                "Divide mass by volume."),
            LessonStageData.Choice("PRACTICE 2 OF 5",
                "Two blocks are the same size. Block A is heavier than Block B. Which has greater density?",
                "",
                new[] {"Block A", "Block B", "They are equal"}, 0,
                "With equal volume, more mass means greater density.",
                "Since volume is the same, the heavier block has more mass packed into that space."),
            LessonStageData.Choice("PRACTICE 3 OF 5",
                "Mass = 6g, Volume = 3cm³. What is the density?",
                "",
                new[] {"2 g/cm³", "18 g/cm³", "9 g/cm³"}, 0,
                "6 ÷ 3 = 2 g/cm³.",
                "Divide mass by volume."),
            LessonStageData.Choice("PRACTICE 4 OF 5",
                "What does density actually measure?",
                "",
                new[] {"How much mass is packed into a given volume",
                       "The total weight of an object",
                       "The size of an object"}, 0,
                "Density describes how tightly mass is packed into a space, not the total amount.",
                "Density is about mass PER unit of volume, not total mass or total size."),
            LessonStageData.Choice("PRACTICE 5 OF 5",
                "Why can two same-sized blocks have different densities?",
                "",
                new[] {"Because they contain different amounts of mass in the same space",
                       "Because volume changes between them",
                       "They cannot have different densities"}, 0,
                "Equal volume with different mass means the material is packed differently.",
                "With equal volume, any density difference comes entirely from differing mass."),
            LessonStageData.Complete("💎", "Lesson Complete: Density"),
        };
    }
}
