/*
 * Builds the stage data for the last rounding practice and for the lessons on adding, subtracting
 * and multiplying decimals, as static members of the partial SlimeBlobClickHandler. Each lesson
 * method returns an array whose order is the order the stages appear: an opening Teach stage, a
 * try-it stage, the numbered helper stages, then a Complete stage. Each helper builds a fresh
 * AlgPlaneSpec figure from literal coordinates and text. It then hands that figure, with the
 * question, the answer options and the explanations, to a LessonStageData factory. No fields are
 * read or written, so the methods can be called in any order and any number of times.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using Unity.Profiling;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Final rounding practice: a number line from 4.6 to 4.7 with 4.67 marked. The line runs from
    /// 2 to 14, so 12 units cover 0.1 and each hundredth is 1.2 units. That puts 4.67 at 2 + 7 ×
    /// 1.2 = 10.4, past the 4.65 midpoint tick at 8, so it rounds up to 4.7.
    /// </summary>
    private static LessonStageData Frac26_7()
    {
        string phase = "PRACTICE 5 OF 5";
        string title = "Why do we only need to check ONE digit to decide how to round?";
        string rule = "";
        // The first segment is the line itself at height 4.5. The three short segments cross it at
        // 2, 8 and 14, which are where the labels 4.6, 4.65 and 4.7 are placed in TextPos. TextPos
        // has one entry per TextValues string, in the same order.
        AlgPlaneSpec graph = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f,
            Geo = true,
            Points = new[] { new[] { 10.4f, 4.5f, 2f, 0f } },
            Segments = new[]
            {
                new[] { 2f, 4.5f, 14f, 4.5f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2f, 4.3f, 2f, 4.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8f, 4.3f, 8f, 4.7f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 14f, 4.3f, 14f, 4.7f, 7f, 0f, 0f, 0f, 0f, 0f }
            },
            TextValues = new[] { "4.6", "4.65", "4.7", "4.67", "Which end is it closer to?" },
            TextPos = new[]
            {
                new[] { 2f, 3.8f, 6f, 14f },
                new[] { 8f, 3.8f, 6f, 14f },
                new[] { 14f, 3.8f, 6f, 14f },
                new[] { 10.4f, 5.45f, 2f, 17f },
                new[] { 8f, 9.2f, 2f, 15f }
            }
        };
        // The correct option is listed first and the 0 after the array is its index. Reordering
        // the options needs that index changed with them. The two closing strings explain the
        // answer.
        return LessonStageData.AlGraphChoice(phase, title, rule, graph,
            new[] { "Because that digit alone tells you which side of the midpoint the value falls on", "You actually need to check every digit", "Rounding does not depend on any specific digit" },
            0,
            "The digit right after your rounding place determines whether you are closer to the upper or lower value.",
            "That single digit is enough to know which endpoint the number is closer to.");
    }

    // ── Lesson 27: Adding Decimals ───────────────────────────────────────────
    private static LessonStageData[] FractionsL27()
    {
        // Stages run in array order: the worked example, a quick choice, the six figure-based
        // stages from Frac27_2 to Frac27_7, then the completion card. The "PRACTICE n OF 5" labels
        // are literal strings inside each helper, so moving a helper in this list does not
        // renumber them.
        return new[]
        {
            LessonStageData.Teach("SEE", "Decimal Points Must Align", "12.45 + 3.70 = 16.15", "Lining up the decimal points lines up matching place values — ones with ones, tenths with tenths."),
            LessonStageData.Choice("TRY IT", "Add the Decimals", "What is 12.45 + 3.7?", new[] { "16.15", "17.15", "15.15" }, 0, "Correct!", "", false, 0, null, "apple"),
            Frac27_2(), Frac27_3(), Frac27_4(), Frac27_5(), Frac27_6(), Frac27_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Adding Decimals")
        };
    }

    /// <summary>
    /// Check stage showing 12.45 + 3.70 as a column sum. TextValues lists the glyphs of the top
    /// number, then the bottom number, then the operator, the answer mark and two captions. The
    /// tens digit 1 is listed after the ones digit 2 but carries the smaller first coordinate,
    /// 7.05, so list order need not follow reading order.
    /// </summary>
    private static LessonStageData Frac27_2()
    {
        string phase = "CHECK";
        string title = "12.45 + 3.70 =";
        string rule = "";
        // Digit columns sit at first coordinates 7.05, 8, 9 and 9.95, with the decimal point at
        // 8.5 in both rows; this keeps matching place values stacked. The segment under the sum
        // starts at 5.53 because this sum has a tens column, and the plus sign moves out to 5.9.
        AlgPlaneSpec graph = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f,
            Geo = true,
            Segments = new[] { new[] { 5.53f, 5.3f, 11.09f, 5.3f, 7f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new[] { "2", "1", ".", "4", "5", "3", ".", "7", "0", "+", "?", "Add like on paper", "line up the decimal points" },
            TextPos = new[]
            {
                new[] { 8f, 7.4f, 7f, 34f }, new[] { 7.05f, 7.4f, 7f, 34f }, new[] { 8.5f, 7.25f, 2f, 34f },
                new[] { 9f, 7.4f, 7f, 34f }, new[] { 9.95f, 7.4f, 7f, 34f }, new[] { 8f, 6f, 7f, 34f },
                new[] { 8.5f, 5.85f, 2f, 34f }, new[] { 9f, 6f, 7f, 34f }, new[] { 9.95f, 6f, 7f, 34f },
                new[] { 5.9f, 6f, 2f, 34f }, new[] { 8.5f, 4.1f, 2f, 36f },
                new[] { 8f, 9.2f, 2f, 15f }, new[] { 8.5f, 2.3f, 6f, 15f }
            }
        };
        // 16.15 comes from working column by column. Hundredths: 5 + 0 = 5. Tenths: 4 + 7 = 11,
        // carry 1. Ones: 2 + 3 + 1 = 6. Tens: 1. The option 15.15 is that result without the
        // carry.
        return LessonStageData.AlGraphChoice(phase, title, rule, graph,
            new[] { "16.15", "15.15", "12.82" }, 0,
            "Adding place-by-place: 12.45 + 3.70 = 16.15.",
            "Line up the decimal points and add each column separately.");
    }

    /// <summary>
    /// Same column layout as Frac27_2 but with no tens column, so the sign sits at 6.85 and the
    /// segment starts at 6.48. The top row has no hundredths glyph; the 5 of 2.35 still fills the
    /// 9.95 column, which keeps the segment end at 11.09.
    /// </summary>
    private static LessonStageData Frac27_3()
    {
        string phase = "PRACTICE 1 OF 5";
        string title = "4.6 + 2.35 =";
        string rule = "";
        AlgPlaneSpec graph = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f,
            Geo = true,
            Segments = new[] { new[] { 6.48f, 5.3f, 11.09f, 5.3f, 7f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new[] { "4", ".", "6", "2", ".", "3", "5", "+", "?", "Add like on paper", "line up the decimal points" },
            TextPos = new[]
            {
                new[] { 8f, 7.4f, 7f, 34f }, new[] { 8.5f, 7.25f, 2f, 34f }, new[] { 9f, 7.4f, 7f, 34f },
                new[] { 8f, 6f, 7f, 34f }, new[] { 8.5f, 5.85f, 2f, 34f }, new[] { 9f, 6f, 7f, 34f },
                new[] { 9.95f, 6f, 7f, 34f }, new[] { 6.85f, 6f, 2f, 34f }, new[] { 8.5f, 4.1f, 2f, 36f },
                new[] { 8f, 9.2f, 2f, 15f }, new[] { 8.5f, 2.3f, 6f, 15f }
            }
        };
        // Padding 4.6 to 4.60 gives 0 + 5 = 5 hundredths, 6 + 3 = 9 tenths and 4 + 2 = 6 ones, so
        // 6.95.
        return LessonStageData.AlGraphChoice(phase, title, rule, graph,
            new[] { "6.95", "4.95", "6.41" }, 0,
            "4.60 + 2.35 = 6.95.",
            "Write 4.6 as 4.60, align the decimal points, then add.");
    }

    /// <summary>
    /// Both rows fill all three columns, so this figure has twelve strings and twelve positions.
    /// The sum carries twice. Hundredths: 5 + 5 = 10, leaving 0 and carrying 1. Tenths: 7 + 2 + 1 =
    /// 10, leaving 0 and carrying 1 into the ones. The result is 1.00.
    /// </summary>
    private static LessonStageData Frac27_4()
    {
        string phase = "PRACTICE 2 OF 5";
        string title = "0.75 + 0.25 =";
        string rule = "";
        AlgPlaneSpec graph = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f,
            Geo = true,
            Segments = new[] { new[] { 6.48f, 5.3f, 11.09f, 5.3f, 7f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new[] { "0", ".", "7", "5", "0", ".", "2", "5", "+", "?", "Add like on paper", "line up the decimal points" },
            TextPos = new[]
            {
                new[] { 8f, 7.4f, 7f, 34f }, new[] { 8.5f, 7.25f, 2f, 34f }, new[] { 9f, 7.4f, 7f, 34f },
                new[] { 9.95f, 7.4f, 7f, 34f }, new[] { 8f, 6f, 7f, 34f }, new[] { 8.5f, 5.85f, 2f, 34f },
                new[] { 9f, 6f, 7f, 34f }, new[] { 9.95f, 6f, 7f, 34f }, new[] { 6.85f, 6f, 2f, 34f },
                new[] { 8.5f, 4.1f, 2f, 36f }, new[] { 8f, 9.2f, 2f, 15f }, new[] { 8.5f, 2.3f, 6f, 15f }
            }
        };
        return LessonStageData.AlGraphChoice(phase, title, rule, graph,
            new[] { "1.00", "0.100", "1.75" }, 0,
            "0.75 + 0.25 = 1.00.",
            "Add the hundredths, then the tenths, carrying if needed.");
    }

    /// <summary>
    /// Conceptual question on the Frac27_2 figure with the bottom row's trailing 0 removed. The
    /// bottom number reads 3.7, and its 7 still sits in the tenths column under the 4.
    /// </summary>
    private static LessonStageData Frac27_5()
    {
        string phase = "PRACTICE 3 OF 5";
        string title = "Why must the decimal points be aligned before adding?";
        string rule = "";
        AlgPlaneSpec graph = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f,
            Geo = true,
            Segments = new[] { new[] { 5.53f, 5.3f, 11.09f, 5.3f, 7f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new[] { "2", "1", ".", "4", "5", "3", ".", "7", "+", "?", "Add like on paper", "line up the decimal points" },
            TextPos = new[]
            {
                new[] { 8f, 7.4f, 7f, 34f }, new[] { 7.05f, 7.4f, 7f, 34f }, new[] { 8.5f, 7.25f, 2f, 34f },
                new[] { 9f, 7.4f, 7f, 34f }, new[] { 9.95f, 7.4f, 7f, 34f }, new[] { 8f, 6f, 7f, 34f },
                new[] { 8.5f, 5.85f, 2f, 34f }, new[] { 9f, 6f, 7f, 34f }, new[] { 5.9f, 6f, 2f, 34f },
                new[] { 8.5f, 4.1f, 2f, 36f }, new[] { 8f, 9.2f, 2f, 15f }, new[] { 8.5f, 2.3f, 6f, 15f }
            }
        };
        // With the figure above, shifting 3.7 one column right would add the 7 to the 5 hundredths
        // instead of to the 4 tenths. The chosen answer describes exactly that mismatch.
        return LessonStageData.AlGraphChoice(phase, title, rule, graph,
            new[] { "So digits of the same place value are added together", "Alignment is only for neatness, not necessity", "Decimal points never actually need aligning" },
            0,
            "Aligning decimal points ensures tenths add with tenths, hundredths with hundredths, and so on.",
            "Without alignment, you would accidentally add digits from different place values together.");
    }

    /// <summary>
    /// The top row has no hundredths glyph, and 0.08 puts its 8 in the 9.95 column. The sum is
    /// therefore 9.20 + 0.08 = 9.28 with no carrying.
    /// </summary>
    private static LessonStageData Frac27_6()
    {
        string phase = "PRACTICE 4 OF 5";
        string title = "9.2 + 0.08 =";
        string rule = "";
        AlgPlaneSpec graph = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f,
            Geo = true,
            Segments = new[] { new[] { 6.48f, 5.3f, 11.09f, 5.3f, 7f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new[] { "9", ".", "2", "0", ".", "0", "8", "+", "?", "Add like on paper", "line up the decimal points" },
            TextPos = new[]
            {
                new[] { 8f, 7.4f, 7f, 34f }, new[] { 8.5f, 7.25f, 2f, 34f }, new[] { 9f, 7.4f, 7f, 34f },
                new[] { 8f, 6f, 7f, 34f }, new[] { 8.5f, 5.85f, 2f, 34f }, new[] { 9f, 6f, 7f, 34f },
                new[] { 9.95f, 6f, 7f, 34f }, new[] { 6.85f, 6f, 2f, 34f }, new[] { 8.5f, 4.1f, 2f, 36f },
                new[] { 8f, 9.2f, 2f, 15f }, new[] { 8.5f, 2.3f, 6f, 15f }
            }
        };
        return LessonStageData.AlGraphChoice(phase, title, rule, graph,
            new[] { "9.28", "9.10", "9.208" }, 0,
            "9.20 + 0.08 = 9.28.",
            "Write 9.2 as 9.20, align the decimal points, then add.");
    }

    /// <summary>
    /// 3.5 + 1.5 has only ones and tenths, so there are ten strings and the segment ends at 10.14
    /// instead of 11.09. Tenths: 5 + 5 = 10, leaving 0 and carrying 1. Ones: 3 + 1 + 1 = 5, giving
    /// 5.0. The option 4.10 is 3 + 1 = 4 with the 10 written in place and no carry.
    /// </summary>
    private static LessonStageData Frac27_7()
    {
        string phase = "PRACTICE 5 OF 5";
        string title = "3.5 + 1.5 =";
        string rule = "";
        AlgPlaneSpec graph = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f,
            Geo = true,
            Segments = new[] { new[] { 6.48f, 5.3f, 10.14f, 5.3f, 7f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new[] { "3", ".", "5", "1", ".", "5", "+", "?", "Add like on paper", "line up the decimal points" },
            TextPos = new[]
            {
                new[] { 8f, 7.4f, 7f, 34f }, new[] { 8.5f, 7.25f, 2f, 34f }, new[] { 9f, 7.4f, 7f, 34f },
                new[] { 8f, 6f, 7f, 34f }, new[] { 8.5f, 5.85f, 2f, 34f }, new[] { 9f, 6f, 7f, 34f },
                new[] { 6.85f, 6f, 2f, 34f }, new[] { 8.5f, 4.1f, 2f, 36f },
                new[] { 8f, 9.2f, 2f, 15f }, new[] { 8.5f, 2.3f, 6f, 15f }
            }
        };
        return LessonStageData.AlGraphChoice(phase, title, rule, graph,
            new[] { "5.0", "4.10", "5.10" }, 0,
            "3.5 + 1.5 = 5.0.",
            "Add the tenths first: 5+5=10, carry the 1 to the ones place.");
    }

    // ── Lesson 28: Subtracting Decimals ──────────────────────────────────────
    private static LessonStageData[] FractionsL28()
    {
        // Same stage order as lesson 27: worked example, quick choice, Frac28_2 to Frac28_7, then
        // the completion card. Padding 8.5 to 8.50 turns the quick choice into 8.50 − 3.25 = 5.25.
        return new[]
        {
            LessonStageData.Teach("SEE", "Same Alignment Rule, Now Subtracting", "8.50 − 3.25 = 5.25", "Just like addition, line up the decimal points so each place value subtracts correctly."),
            LessonStageData.Choice("TRY IT", "Subtract the Decimals", "What is 8.5 - 3.25?", new[] { "5.25", "6.25", "4.25" }, 0, "Correct!", "", false, 0, null, "apple"),
            Frac28_2(), Frac28_3(), Frac28_4(), Frac28_5(), Frac28_6(), Frac28_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Subtracting Decimals")
        };
    }

    /// <summary>
    /// Check stage for 5.00 − 2.75, using the lesson 27 layout with a minus glyph in the operator
    /// slot at 6.85 and the caption changed to subtraction.
    /// </summary>
    private static LessonStageData Frac28_2()
    {
        string phase = "CHECK";
        string title = "5.00 − 2.75 =";
        string rule = "";
        AlgPlaneSpec graph = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f,
            Geo = true,
            Segments = new[] { new[] { 6.48f, 5.3f, 11.09f, 5.3f, 7f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new[] { "5", ".", "0", "0", "2", ".", "7", "5", "−", "?", "Subtract like on paper", "line up the decimal points" },
            TextPos = new[]
            {
                new[] { 8f, 7.4f, 7f, 34f }, new[] { 8.5f, 7.25f, 2f, 34f }, new[] { 9f, 7.4f, 7f, 34f },
                new[] { 9.95f, 7.4f, 7f, 34f }, new[] { 8f, 6f, 7f, 34f }, new[] { 8.5f, 5.85f, 2f, 34f },
                new[] { 9f, 6f, 7f, 34f }, new[] { 9.95f, 6f, 7f, 34f }, new[] { 6.85f, 6f, 2f, 34f },
                new[] { 8.5f, 4.1f, 2f, 36f }, new[] { 8f, 9.2f, 2f, 15f }, new[] { 8.5f, 2.3f, 6f, 15f }
            }
        };
        // 5.00 − 2.75 needs a borrow from the ones. The 5 ones become 4 ones and 10 tenths, and
        // then 9 tenths and 10 hundredths. Working the columns: 10 − 5 = 5, 9 − 7 = 2, 4 − 2 = 2,
        // giving 2.25. The option 3.25 is what the ones column gives without the borrow.
        return LessonStageData.AlGraphChoice(phase, title, rule, graph,
            new[] { "2.25", "3.25", "2.75" }, 0,
            "5.00 − 2.75 = 2.25, regrouping through the ones and tenths places.",
            "Line up the decimal points and subtract, regrouping (borrowing) when a digit is too small.");
    }

    /// <summary>
    /// The top row shows no hundredths glyph, so that column is empty above the 5. Padding gives
    /// 6.40, and the 0 hundredths must borrow from the 4 tenths: 10 − 5 = 5, 3 − 1 = 2, 6 − 2 = 4,
    /// giving 4.25.
    /// </summary>
    private static LessonStageData Frac28_3()
    {
        string phase = "PRACTICE 1 OF 5";
        string title = "6.4 − 2.15 =";
        string rule = "";
        AlgPlaneSpec graph = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f,
            Geo = true,
            Segments = new[] { new[] { 6.48f, 5.3f, 11.09f, 5.3f, 7f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new[] { "6", ".", "4", "2", ".", "1", "5", "−", "?", "Subtract like on paper", "line up the decimal points" },
            TextPos = new[]
            {
                new[] { 8f, 7.4f, 7f, 34f }, new[] { 8.5f, 7.25f, 2f, 34f }, new[] { 9f, 7.4f, 7f, 34f },
                new[] { 8f, 6f, 7f, 34f }, new[] { 8.5f, 5.85f, 2f, 34f }, new[] { 9f, 6f, 7f, 34f },
                new[] { 9.95f, 6f, 7f, 34f }, new[] { 6.85f, 6f, 2f, 34f }, new[] { 8.5f, 4.1f, 2f, 36f },
                new[] { 8f, 9.2f, 2f, 15f }, new[] { 8.5f, 2.3f, 6f, 15f }
            }
        };
        return LessonStageData.AlGraphChoice(phase, title, rule, graph,
            new[] { "4.25", "4.15", "4.55" }, 0,
            "6.40 − 2.15 = 4.25.",
            "Write 6.4 as 6.40, align the decimal points, then subtract.");
    }

    /// <summary>
    /// Both zeros in the top row force a borrow chain from the 1 in the ones. Working the columns:
    /// 10 − 5 = 5 hundredths, 9 − 3 = 6 tenths, 0 − 0 = 0 ones, giving 0.65. The option 1.35 is the
    /// sum, not the difference.
    /// </summary>
    private static LessonStageData Frac28_4()
    {
        string phase = "PRACTICE 2 OF 5";
        string title = "1.00 − 0.35 =";
        string rule = "";
        AlgPlaneSpec graph = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f,
            Geo = true,
            Segments = new[] { new[] { 6.48f, 5.3f, 11.09f, 5.3f, 7f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new[] { "1", ".", "0", "0", "0", ".", "3", "5", "−", "?", "Subtract like on paper", "line up the decimal points" },
            TextPos = new[]
            {
                new[] { 8f, 7.4f, 7f, 34f }, new[] { 8.5f, 7.25f, 2f, 34f }, new[] { 9f, 7.4f, 7f, 34f },
                new[] { 9.95f, 7.4f, 7f, 34f }, new[] { 8f, 6f, 7f, 34f }, new[] { 8.5f, 5.85f, 2f, 34f },
                new[] { 9f, 6f, 7f, 34f }, new[] { 9.95f, 6f, 7f, 34f }, new[] { 6.85f, 6f, 2f, 34f },
                new[] { 8.5f, 4.1f, 2f, 36f }, new[] { 8f, 9.2f, 2f, 15f }, new[] { 8.5f, 2.3f, 6f, 15f }
            }
        };
        return LessonStageData.AlGraphChoice(phase, title, rule, graph,
            new[] { "0.65", "0.75", "1.35" }, 0,
            "1.00 − 0.35 = 0.65.",
            "Regroup through the whole to subtract the hundredths and tenths.");
    }

    /// <summary>
    /// Uses the same strings and positions as Frac28_2, so the question refers to the same
    /// subtraction. An edit to one figure is not carried to the other.
    /// </summary>
    private static LessonStageData Frac28_5()
    {
        string phase = "PRACTICE 3 OF 5";
        string title = "Why does subtracting 5.00 − 2.75 require regrouping (borrowing)?";
        string rule = "";
        AlgPlaneSpec graph = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f,
            Geo = true,
            Segments = new[] { new[] { 6.48f, 5.3f, 11.09f, 5.3f, 7f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new[] { "5", ".", "0", "0", "2", ".", "7", "5", "−", "?", "Subtract like on paper", "line up the decimal points" },
            TextPos = new[]
            {
                new[] { 8f, 7.4f, 7f, 34f }, new[] { 8.5f, 7.25f, 2f, 34f }, new[] { 9f, 7.4f, 7f, 34f },
                new[] { 9.95f, 7.4f, 7f, 34f }, new[] { 8f, 6f, 7f, 34f }, new[] { 8.5f, 5.85f, 2f, 34f },
                new[] { 9f, 6f, 7f, 34f }, new[] { 9.95f, 6f, 7f, 34f }, new[] { 6.85f, 6f, 2f, 34f },
                new[] { 8.5f, 4.1f, 2f, 36f }, new[] { 8f, 9.2f, 2f, 15f }, new[] { 8.5f, 2.3f, 6f, 15f }
            }
        };
        return LessonStageData.AlGraphChoice(phase, title, rule, graph,
            new[] { "Because 0 tenths and 0 hundredths are too small to subtract from directly", "Regrouping is never actually needed", "Subtraction with decimals never involves borrowing" },
            0,
            "Since the tenths and hundredths digits in 5.00 are both 0, you must borrow from the ones place.",
            "When the top digit is smaller than the bottom digit, you regroup from the place to its left.");
    }

    /// <summary>
    /// The top number has a tens digit, listed as "0" then "1" with the 1 at 7.05. So the sign
    /// moves to 5.9 and the segment starts at 5.53, and with no hundredths the segment ends at
    /// 10.14. Since 5 tenths is less than 8 tenths, the ten is borrowed down: 15 − 8 = 7 tenths, 9
    /// − 4 = 5 ones, giving 5.7.
    /// </summary>
    private static LessonStageData Frac28_6()
    {
        string phase = "PRACTICE 4 OF 5";
        string title = "10.5 − 4.8 =";
        string rule = "";
        AlgPlaneSpec graph = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f,
            Geo = true,
            Segments = new[] { new[] { 5.53f, 5.3f, 10.14f, 5.3f, 7f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new[] { "0", "1", ".", "5", "4", ".", "8", "−", "?", "Subtract like on paper", "line up the decimal points" },
            TextPos = new[]
            {
                new[] { 8f, 7.4f, 7f, 34f }, new[] { 7.05f, 7.4f, 7f, 34f }, new[] { 8.5f, 7.25f, 2f, 34f },
                new[] { 9f, 7.4f, 7f, 34f }, new[] { 8f, 6f, 7f, 34f }, new[] { 8.5f, 5.85f, 2f, 34f },
                new[] { 9f, 6f, 7f, 34f }, new[] { 5.9f, 6f, 2f, 34f }, new[] { 8.5f, 4.1f, 2f, 36f },
                new[] { 8f, 9.2f, 2f, 15f }, new[] { 8.5f, 2.3f, 6f, 15f }
            }
        };
        return LessonStageData.AlGraphChoice(phase, title, rule, graph,
            new[] { "5.7", "6.3", "5.3" }, 0,
            "10.5 − 4.8 = 5.7.",
            "Align the decimal points, then subtract, regrouping as needed.");
    }

    /// <summary>
    /// Every top digit is at least the digit below it, so no borrowing is needed: 5 − 0, 2 − 0, 7 −
    /// 3, giving 4.25. The option 4.00 keeps only the ones difference.
    /// </summary>
    private static LessonStageData Frac28_7()
    {
        string phase = "PRACTICE 5 OF 5";
        string title = "7.25 − 3.00 =";
        string rule = "";
        AlgPlaneSpec graph = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f,
            Geo = true,
            Segments = new[] { new[] { 6.48f, 5.3f, 11.09f, 5.3f, 7f, 0f, 0f, 0f, 0f, 0f } },
            TextValues = new[] { "7", ".", "2", "5", "3", ".", "0", "0", "−", "?", "Subtract like on paper", "line up the decimal points" },
            TextPos = new[]
            {
                new[] { 8f, 7.4f, 7f, 34f }, new[] { 8.5f, 7.25f, 2f, 34f }, new[] { 9f, 7.4f, 7f, 34f },
                new[] { 9.95f, 7.4f, 7f, 34f }, new[] { 8f, 6f, 7f, 34f }, new[] { 8.5f, 5.85f, 2f, 34f },
                new[] { 9f, 6f, 7f, 34f }, new[] { 9.95f, 6f, 7f, 34f }, new[] { 6.85f, 6f, 2f, 34f },
                new[] { 8.5f, 4.1f, 2f, 36f }, new[] { 8f, 9.2f, 2f, 15f }, new[] { 8.5f, 2.3f, 6f, 15f }
            }
        };
        return LessonStageData.AlGraphChoice(phase, title, rule, graph,
            new[] { "4.25", "4.00", "3.25" }, 0,
            "7.25 − 3.00 = 4.25.",
            "Subtract each aligned place value separately.");
    }

    // ── Lesson 29: Multiplying Decimals ──────────────────────────────────────
    private static LessonStageData[] FractionsL29()
    {
        // This lesson has no separate Choice stage. The interactive Frac29_1 takes the TRY IT slot
        // before the CHECK stage Frac29_2.
        return new[]
        {
            LessonStageData.Teach("SEE", "Same Area Model as Fractions", "0.3 × 0.4 = 0.12", "3 tenths × 4 tenths = 12 hundredths. Count the decimal places in each factor — they add up in the answer."),
            Frac29_1(), Frac29_2(), Frac29_3(), Frac29_4(), Frac29_5(), Frac29_6(), Frac29_7(),
            LessonStageData.Complete("🥧", "Lesson Complete: Multiplying Decimals")
        };
    }

    /// <summary>
    /// The plane spec passed here carries only bounds, size, zoom and the Geo flag, with no
    /// segments, polygons or text. The closing message states the expected result: 3 × 4 = 12 of
    /// the 100 cells, which is 0.12.
    /// </summary>
    private static LessonStageData Frac29_1()
    {
        return LessonStageData.AlGeoLab(
            "TRY IT",
            "Build 0.3 × 0.4 on a 10 by 10 grid: 0.4 across and 0.3 up. The overlap is the answer.",
            new AlgPlaneSpec { XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f, Geo = true },
            105,
            1,
            0,
            new[] { 4f, 3f, 10f, 10f },
            new[] { 0, 10, 0, 0, 10, 0 },
            "The overlap is 12 of 100 squares: 0.3 × 0.4 = 0.12!",
            null);
    }

    /// <summary>
    /// Draws a 10 by 10 grid of cells 0.64 units on a side. There are eleven vertical lines from
    /// 1.8 to 8.2 and eleven horizontal lines from 1.6 to 8.0, since 1.8 + 10 × 0.64 = 8.2 and 1.6
    /// + 10 × 0.64 = 8.0. Moving the grid means shifting every line and polygon corner by the same
    /// amount.
    /// </summary>
    private static LessonStageData Frac29_2()
    {
        string phase = "CHECK";
        string title = "0.3 × 0.4 =";
        string rule = "";
        // After the first two values of each polygon entry come its corners. The first polygon
        // covers x 1.8 to 3.72, three columns of 0.64, over the full height. The second covers y
        // 1.6 to 4.16, four rows, over the full width. The third is their overlap of 3 × 4 = 12
        // cells, matching the "0.3 wide" and "0.4 tall" labels.
        AlgPlaneSpec graph = new AlgPlaneSpec
        {
            XMin = 0, XMax = 16, YMin = 0, YMax = 10, Width = 520, Height = 325, Zoom = 1.35f,
            Geo = true,
            Segments = new[]
            {
                new[] { 1.8f, 1.6f, 1.8f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 2.44f, 1.6f, 2.44f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.08f, 1.6f, 3.08f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 3.72f, 1.6f, 3.72f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 4.36f, 1.6f, 4.36f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5f, 1.6f, 5f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 5.64f, 1.6f, 5.64f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.28f, 1.6f, 6.28f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 6.92f, 1.6f, 6.92f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 7.56f, 1.6f, 7.56f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 8.2f, 1.6f, 8.2f, 8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 1.6f, 8.2f, 1.6f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 2.24f, 8.2f, 2.24f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 2.88f, 8.2f, 2.88f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 3.52f, 8.2f, 3.52f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 4.16f, 8.2f, 4.16f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 4.8f, 8.2f, 4.8f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 5.44f, 8.2f, 5.44f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 6.08f, 8.2f, 6.08f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 6.72f, 8.2f, 6.72f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 7.36f, 8.2f, 7.36f, 7f, 0f, 0f, 0f, 0f, 0f },
                new[] { 1.8f, 8f, 8.2f, 8f, 7f, 0f, 0f, 0f, 0f, 0f }
            },
            Polys = new[]
            {
                new[] { 0f, 0.35f, 1.8f, 1.6f, 3.72f, 1.6f, 3.72f, 8f, 1.8f, 8f },
                new[] { 5f, 0.35f, 1.8f, 1.6f, 8.2f, 1.6f, 8.2f, 4.16f, 1.8f, 4.16f },
                new[] { 2f, 0.7f, 1.8f, 1.6f, 3.72f, 1.6f, 3.72f, 4.16f, 1.8f, 4.16f }
            },
            TextValues = new[] { "0.3 wide", "0.4 tall", "overlap = product", "0.3 × 0.4 on a 10 by 10 grid" },
            TextPos = new[]
            {
                new[] { 12f, 7.2f, 0f, 20f },
                new[] { 12f, 5.8f, 5f, 20f },
                new[] { 12f, 4.4f, 2f, 20f },
                new[] { 8f, 9.4f, 2f, 15f }
            }
        };
        // 12 cells out of 100 is 12 hundredths, or 0.12. The option 0.7 is the sum 0.3 + 0.4, and
        // 1.2 misplaces the decimal point by one place.
        return LessonStageData.AlGraphChoice(phase, title, rule, graph,
            new[] { "0.12", "0.7", "1.2" }, 0,
            "12 out of 100 overlapping cells gives 0.12.",
            "Multiply 3 × 4 = 12, then place it over the combined 100 grid cells: 0.12.");
    }
}
